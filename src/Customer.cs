using System;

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
        /// <summary>
        /// Millisecond is only 0 to 999, so two customers created in different seconds can share an
        /// Id.
        /// </summary>
        public int Id = DateTime.Now.Millisecond;
        /// <summary>
        /// Minus one means no installation number has been assigned yet.
        /// </summary>
        public int InstallationNumber = -1;
    }
}
