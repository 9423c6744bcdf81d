/*
 * xUnit tests that drive MainWindow directly against the definitions in the settings. They check
 * displayed and computed rows, saving and reopening, skipping bad lines, and report output. Device
 * exchanges are played by a one-shot loopback listener, and pointing Settings.Default.AdresaA400
 * at it is state that several tests share. One test answers the modal customer prompt from an
 * Application.Idle handler.
 */
namespace A400.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using A400.Properties;
    using A400.Utils;
    using Xunit;

    public class MainWindowTests
    {
        /// <summary>
        /// Field 218 holds a non-number, and 270 is a ';' list for the MINA/MAXA functions.
        /// </summary>
        private const string Sample = "11|A400\n22|10:15\n23|2026-12-01\n29|Poznámka\n32|2\n40|21.5\n"
            + "195|40\n208|21.4\n213|23\n218|x\n270|3.5;4;2.5\n";

        private static string Row(MainWindow window, int number)
        {
            // Single throws unless exactly one row has the number, so a missing or duplicated
            // definition fails the test.
            return (string)window.Table.Rows.Cast<DataGridViewRow>()
                .Single(row => (int)row.Cells[0].Value == number).Cells[2].Value;
        }

        [Fact]
        public void TableShowsEveryTypeAndFunction()
        {
            var window = new MainWindow();
            window.ReadMeasurement(Sample);
            // There is one row per definition, whether or not the sample holds that field.
            Assert.Equal(Settings.Default.DefiniceA400.Count, window.Table.Rows.Count);
            Assert.Equal("A400", Row(window, 11));
            Assert.Equal("10:15", Row(window, 22));
            // Field 23 arrives as an ISO date and is shown in the definition's date format.
            Assert.Equal("01.12.2026", Row(window, 23));
            Assert.Equal("21.5", Row(window, 40));
            Assert.Equal("23", Row(window, 901));
            Assert.Equal("Zemní plyn", Row(window, 910));
            Assert.Equal("50.00", Row(window, 911));
            Assert.Equal("2.5", Row(window, 916));
            Assert.Equal("4", Row(window, 917));
            Assert.Equal("1.5", Row(window, 918));
        }

        [Fact]
        public void FunctionWithMissingInputStaysEmpty()
        {
            var window = new MainWindow();
            // Only field 194 is given, so functions that need absent fields stay null while 915,
            // built from 194 alone, is computed.
            window.ReadMeasurement("194|40\n");
            Assert.Null(Row(window, 913));
            Assert.Null(Row(window, 901));
            Assert.Null(Row(window, 918));
            Assert.Equal("50.00", Row(window, 915));
        }

        [Fact]
        public void SavedMeasurementOpensToTheSameTable()
        {
            var window = new MainWindow();
            window.ReadMeasurement(Sample);
            var path = Path.GetTempFileName();
            window.SaveMeasurement(path);
            var opened = new MainWindow();
            opened.OpenMeasurement(path);
            foreach (var definition in window.Values)
            {
                // Reopening recomputes the derived rows, so every displayed value, computed ones
                // included, must match.
                Assert.Equal(definition.Value, Row(opened, definition.Key));
            }
            // Only received fields are written, one line each.
            Assert.Equal(window.Measurement.Count, File.ReadAllLines(path).Length);
        }

        [Fact]
        public void BadLinesAreSkipped()
        {
            var path = Path.GetTempFileName();
            // Three lines are skipped: one with no separator, one with an empty number, and one
            // with a non-integer number. The last line splits at its first bar only.
            File.WriteAllText(path, "bez oddělovače\n|5\nx|6\n11|A|400\n");
            var window = new MainWindow();
            window.OpenMeasurement(path);
            Assert.Equal("A|400", Row(window, 11));
            Assert.Single(window.Measurement);
        }

        /// <summary>
        /// Plays the device for one command on a free port of this machine and points the setting at it.
        /// </summary>
        private static Task<string> Device(string answer)
        {
            // Port 0 lets the system pick a free port, read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Settings.Default.AdresaA400 = "localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var command = new StreamReader(client.GetStream(), Encoding.UTF8).ReadLine();
                    var bytes = Encoding.UTF8.GetBytes(answer);
                    client.GetStream().Write(bytes, 0, bytes.Length);
                    // The listener stops after one exchange, and the task returns the command line
                    // it read.
                    listener.Stop();
                    return command;
                }
            });
        }

        [Fact]
        public async Task ReceiveFillsTheTable()
        {
            // The listener is already started when Device returns, so the window's connection is
            // queued even before the task accepts it.
            var device = Device(Sample);
            var window = new MainWindow();
            window.Receive();
            Assert.Equal("Zemní plyn", Row(window, 910));
            Assert.Equal("READ", await device);
        }

        [Fact]
        public async Task SendKeepsTheInstallationNumber()
        {
            Form prompt = null;
            EventHandler answer = null;
            // The handler runs once the modal prompt's loop goes idle. It unsubscribes first so it
            // acts only once, then fills the prompt's only text box and clicks its accept button.
            answer = (sender, e) =>
            {
                Application.Idle -= answer;
                prompt = Application.OpenForms.Cast<Form>().Single(form => form.Text == "Zákazník");
                prompt.Controls.OfType<TextBox>().Single().Text = "Jan Novák";
                prompt.AcceptButton.PerformClick();
            };
            Application.Idle += answer;
            var name = Prompt.ShowDialog("Jméno zákazníka:", "Zákazník");
            Assert.True(prompt.IsDisposed);
            var window = new MainWindow();
            // "7\r\n" is trimmed by SendCustomer and parsed as 7.
            var device = Device("7\r\n");
            var customer = window.SendCustomer(name, "123");
            Assert.Equal(7, customer.InstallationNumber);
            Assert.Equal("CUSTOMER|" + customer.Id + "|123|Jan Novák", await device);
            var refusing = Device("chyba");
            // An answer that is not a number leaves the default installation number.
            Assert.Equal(-1, window.SendCustomer("Jan Novák", "123").InstallationNumber);
            Assert.NotEqual(customer.Id, new Customer().Id);
            await refusing;
        }

        [Fact]
        public void NoDeviceThrowsSocketException()
        {
            // Starting and stopping a listener yields a port that nothing listens on, so the
            // connection is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            listener.Stop();
            Settings.Default.AdresaA400 = "localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            // Receive is called without the Device wrapper, so the exception is not turned into a
            // message box.
            Assert.ThrowsAny<SocketException>(() => new MainWindow().Receive());
        }

        [Fact]
        public void ReportFillsTheTemplate()
        {
            // A 100-character note checks that a long value is put into the report whole.
            var note = new string('n', 99) + "!";
            var window = new MainWindow();
            window.ReadMeasurement(Sample.Replace("Poznámka", note));
            var template = Path.GetTempFileName();
            var report = Path.GetTempFileName();
            File.WriteAllText(template, "Datum: <%23%>\nPalivo: <%910%>\nPoznámka: <%29%>\n<%GRAPH4PA%>\n");
            window.GenerateReport(template, report);
            var lines = File.ReadAllLines(report);
            Assert.Equal(new[] { "Datum: 01.12.2026", "Palivo: Zemní plyn", "Poznámka: " + note }, lines.Take(3));
            // The report holds its own copy of the chart; the temporary file it was made from is gone.
            Assert.False(File.Exists(Path.ChangeExtension(lines[3], null)));
            // The fourth line names the PNG copy, whose width matches the chart's 600.
            using (var picture = new Bitmap(lines[3]))
            {
                Assert.Equal(600, picture.Width);
            }
        }
    }
}
