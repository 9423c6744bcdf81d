/*
 * A Windows Forms window that gets numbered fields from a device over TCP or from a text file,
 * shows them in a table, and builds derived rows from definitions in the settings. Receive and
 * OpenMeasurement both go through ReadMeasurement, which fills Measurement and then calls
 * ShowMeasurement to rebuild Values and the table. SaveMeasurement writes only Measurement, so
 * derived rows are computed again when a file is opened. GenerateReport reads Values, so the table
 * must be shown first. Device wraps the network jobs and turns socket and I/O errors into a
 * message box.
 */
namespace A400
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Text;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using A400.Properties;
    using A400.Utils;
    using Word = Microsoft.Office.Interop.Word;

    /// <summary>
    /// Measurement holds the raw input. Values holds what the table shows, and the report reads it.
    /// </summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// The fields that were received or opened, by number, as the device sent them.
        /// </summary>
        public readonly Dictionary<int, string> Measurement = new Dictionary<int, string>();
        /// <summary>
        /// Every defined field by number, as the table shows it, the computed ones included.
        /// </summary>
        public readonly Dictionary<int, string> Values = new Dictionary<int, string>();
        /// <summary>
        /// Read-only and without an empty new-row line, so the grid only ever shows the rows that
        /// ShowMeasurement adds.
        /// </summary>
        public readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public MainWindow()
        {
            Text = @"A400";
            Width = 900;
            Height = 600;
            var tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("Přijmout z přístroje", Resources.receive_from_device,
                (sender, e) => Device(Receive)));
            tools.Items.Add(new ToolStripButton("Odeslat do přístroje", Resources.send_to_device,
                (sender, e) => Device(AskCustomer)));
            tools.Items.Add(new ToolStripButton("Otevřít z disku", Resources.open_from_disk, (sender, e) =>
            {
                var path = AskPath(new OpenFileDialog());
                if (path != null) OpenMeasurement(path);
            }));
            tools.Items.Add(new ToolStripButton("Uložit na disk", Resources.save_to_disk, (sender, e) =>
            {
                var path = AskPath(new SaveFileDialog());
                if (path != null) SaveMeasurement(path);
            }));
            tools.Items.Add(new ToolStripButton("Vytvořit protokol", Resources.generate_report, (sender, e) =>
            {
                var template = AskPath(new OpenFileDialog { Title = "Šablona protokolu" });
                // Cancelling the template dialog skips the second dialog, and cancelling either
                // dialog skips the report.
                var report = template == null ? null : AskPath(new SaveFileDialog { Title = "Uložit protokol" });
                if (report != null) GenerateReport(template, report);
            }));
            Table.Columns.Add("number", "Číslo");
            Table.Columns.Add("label", "Název");
            Table.Columns.Add("value", "Hodnota");
            Table.Columns[0].FillWeight = 10;
            Table.Columns[1].FillWeight = 60;
            Controls.Add(Table);
            // The table is added first so the toolbar takes its strip at the top and the table
            // fills the rest.
            Controls.Add(tools);
            // Measurement is still empty here, so every defined row appears with no received
            // value.
            ShowMeasurement();
        }

        private static string AskPath(FileDialog dialog)
        {
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }

        /// <summary>
        /// Fills the table by the definitions: number|label|type[|format[|function|arguments]].
        /// </summary>
        public void ShowMeasurement()
        {
            Values.Clear();
            Table.Rows.Clear();
            // Rows are built in definition order. A function only sees rows defined before it,
            // because Field reads Values as it fills.
            foreach (var definition in Settings.Default.DefiniceA400)
            {
                // The padding gives the parts that a definition leaves out as empty texts.
                var part = (definition + "|||").Split('|');
                // A definition whose first part is not an integer throws here.
                var number = int.Parse(part[0]);
                string value;
                // A field that was not received leaves value null.
                Measurement.TryGetValue(number, out value);
                // A function replaces any received value for the same number.
                if (part[4] != "")
                {
                    value = Compute(part[4], part[5].Split(','));
                }
                DateTime date;
                // Only type "D" values that parse as dates are reformatted, and part[3] is a
                // composite format with {0} as the date. Other values are shown as the stored
                // text.
                if (part[2] == "D" && DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    value = string.Format(part[3], date);
                }
                Values[number] = value;
                Table.Rows.Add(number, part[1], value);
            }
        }

        private string Compute(string function, string[] args)
        {
            switch (function)
            {
                case "MAX":
                    // Max over nullable decimals skips nulls and gives null if every field is
                    // missing, so the row stays empty.
                    return args.Select(Number).Max()?.ToString();
                case "LIST":
                    // Arguments after the field are code/text pairs. With args "32,1,A,2,B" and
                    // field 32 holding "2", the result is "B". A code with no match, or a trailing
                    // unpaired argument, gives null.
                    var code = Field(args[0]);
                    for (var i = 1; i + 1 < args.Length; i += 2)
                    {
                        if (args[i] == code) return args[i + 1];
                    }
                    return null;
                case "*":
                    // The constant is parsed invariantly. The decimal product keeps both scales,
                    // so 40 × 1.25 gives 50.00 rather than 50.
                    return (Number(args[0]) * decimal.Parse(args[1], CultureInfo.InvariantCulture))?.ToString();
                case "MINA":
                case "MAXA":
                    // The field is a ';'-separated list, with 0 passed to Parse.ToDecimal for each
                    // point. "3.5;4;2.5" gives 2.5 for MINA and 4 for MAXA. A missing field gives
                    // null.
                    var points = Field(args[0])?.Split(';').Select(point => Parse.ToDecimal(point, 0)).ToList();
                    return points == null ? null : (function == "MINA" ? points.Min() : points.Max()).ToString();
                case "DIFF":
                    // For example, 4 − 2.5 gives 1.5. If either field is not a number, the result
                    // is null.
                    return (Number(args[0]) - Number(args[1]))?.ToString();
            }
            // An unknown function name leaves the row empty.
            return null;
        }

        private string Field(string number)
        {
            string value;
            // The argument must be an integer text or int.Parse throws. An undefined or
            // not-yet-computed number gives null.
            Values.TryGetValue(int.Parse(number), out value);
            return value;
        }

        /// <summary>
        /// The field's number, or null where the field is empty or holds no number.
        /// </summary>
        private decimal? Number(string field)
        {
            var text = Field(field);
            // decimal.MinValue marks a failed parse, so a field that really holds that value is
            // also treated as no number.
            var number = Parse.ToDecimal(text, decimal.MinValue);
            return string.IsNullOrEmpty(text) || number == decimal.MinValue ? (decimal?)null : number;
        }

        /// <summary>
        /// Makes the number|value lines the current measurement; other lines are skipped.
        /// </summary>
        public void ReadMeasurement(string lines)
        {
            // Clearing first means fields missing from the new input disappear instead of keeping
            // old values.
            Measurement.Clear();
            foreach (var line in lines.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                // Splitting into at most two parts keeps any further '|' in the value, so
                // "11|A|400" stores "A|400". A repeated number keeps its last value.
                var field = line.Split(new[] { '|' }, 2);
                int number;
                if (field.Length == 2 && int.TryParse(field[0], out number))
                {
                    Measurement[number] = field[1];
                }
            }
            // The displayed and computed rows are rebuilt from the new fields.
            ShowMeasurement();
        }

        public void OpenMeasurement(string path)
        {
            ReadMeasurement(File.ReadAllText(path));
        }

        public void SaveMeasurement(string path)
        {
            // One line per received field in the same number|value form ReadMeasurement reads, so
            // saving and opening round-trip.
            File.WriteAllLines(path, Measurement.Select(field => field.Key + "|" + field.Value));
        }

        /// <summary>
        /// Writes one command line to the device and reads its answer until it closes the connection.
        /// </summary>
        public string Ask(string command)
        {
            // The setting must be "host:port". A missing port or a non-integer port throws before
            // any connection is made.
            var address = Settings.Default.AdresaA400.Split(':');
            using (var client = new TcpClient(address[0], int.Parse(address[1])))
            {
                var stream = client.GetStream();
                var bytes = Encoding.UTF8.GetBytes(command + "\n");
                stream.Write(bytes, 0, bytes.Length);
                // This blocks until the device closes its side, so the device must answer and then
                // disconnect.
                return new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }
        }

        public void Receive()
        {
            ReadMeasurement(Ask("READ"));
        }

        public Customer SendCustomer(string name, string number)
        {
            var customer = new Customer { CustomerName = name, CustomerNumber = number };
            int installation;
            // The answer is trimmed of surrounding whitespace such as the line break. If it is not
            // an integer, InstallationNumber keeps whatever Customer sets by default.
            if (int.TryParse(Ask(string.Join("|", "CUSTOMER", customer.Id, number, name)).Trim(), out installation))
            {
                customer.InstallationNumber = installation;
            }
            return customer;
        }

        private void AskCustomer()
        {
            var name = Prompt.ShowDialog("Jméno zákazníka:", Text);
            // An empty answer to either prompt ends without contacting the device.
            var number = name == "" ? "" : Prompt.ShowDialog("Číslo zákazníka:", Text);
            if (number != "")
            {
                MessageBox.Show("Číslo instalace: " + SendCustomer(name, number).InstallationNumber, Text);
            }
        }

        private void Device(Action job)
        {
            try
            {
                job();
            }
            catch (Exception e) when (e is SocketException || e is IOException)
            {
                MessageBox.Show("Přístroj neodpovídá (" + Settings.Default.AdresaA400 + "): " + e.Message, Text);
            }
        }

        /// <summary>
        /// Fills the template's placeholders &lt;%number%&gt; with the table's values and
        /// &lt;%GRAPH4PA%&gt; with a chart of the 4-Pa values (field 270).
        /// </summary>
        public void GenerateReport(string template, string report)
        {
            var word = new Word.Application();
            var doc = word.Documents.Open(template);
            foreach (var value in Values)
            {
                // Each key becomes a placeholder like <%23%>, and empty rows are replaced by an
                // empty text.
                MsWord.ReplacePlaceholders("<%" + value.Key + "%>", value.Value ?? "", doc.StoryRanges);
            }
            var chart = new Chart { Width = 600, Height = 300 };
            chart.ChartAreas.Add(new ChartArea());
            chart.Series.Add(new Series { ChartType = SeriesChartType.Line });
            // Field 270 must be defined in the settings, or the dictionary indexer throws.
            MsWord.AddChart(Values[270] ?? "", chart, doc);
            // The document is saved before it is closed and before Word quits.
            doc.SaveAs(report);
            doc.Close();
            word.Quit();
        }
    }
}
