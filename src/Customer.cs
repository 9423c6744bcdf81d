using System;
using System.Threading;

namespace A400
{
    public class Customer
    {
        /// <summary>
        /// Customer's Name in this montage
        /// </summary>
        public string CustomerName;
        /// <summary>
        /// Customer's number which customer gives us
        /// </summary>
        public string CustomerNumber;
        private static int lastId = (int)(DateTime.UtcNow - new DateTime(2000, 1, 1)).TotalSeconds;
        /// <summary>
        /// Each customer takes the next number. The count starts at the seconds since 2000, so a later
        /// start of the program does not give out the Ids of an earlier one again.
        /// </summary>
        public int Id = Interlocked.Increment(ref lastId);
        /// <summary>
        /// Minus one means no installation number has been assigned yet.
        /// </summary>
        public int InstallationNumber = -1;
    }
}
