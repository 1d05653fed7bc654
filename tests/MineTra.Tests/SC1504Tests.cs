/*
 * Checks the SC1504 protocol code and the 330 family, first generation and G2, against the device
 * selected by Play. Configurations and tables are written and read back through the Init/Try
 * polling pairs, and the 330 forms are driven directly, partly through private members by
 * reflection. The reply parsers are also fed frames built by Answer, with no device involved. The
 * first-generation 330 holds spans, correction points and table values as integers in thousandths,
 * while the G2 holds floats, and several tests check that scaling, including hexadecimal table
 * pairs.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MineTra;
using MineTra._330;
using Xunit;
using static MineTra.Tests.SC1504Device;

namespace MineTra.Tests
{
    /// <summary>
    /// The SC1504 protocol and the 330 family against the device stand-in (stubs/sim/sc1504.py),
    /// through Transmitter_330 / Transmitter_330_G2 and FormCommunication as the program joins them.
    /// </summary>
    public class SC1504Tests
    {
        private static string Answer(params string[] fields)
        {
            // Builds a reply frame: the fields joined by the record separator U+001E, framed by
            // STX and ETX, then the checksum computed on the body alone and a closing CR. For
            // example, Answer("00", "00") gives STX, 00, RS, 00, ETX, the checksum and CR.
            string body = string.Join("\u001E", fields);
            return "\u0002" + body + "\u0003" + new Checksum(body).AsciiCheckSum + "\r";
        }

        private static Transmitter_330 Read330()
        {
            var transmitter = new Transmitter_330("C/R330");
            // Init starts the read and Pump polls the Try step for up to 15 seconds; any status
            // but Done fails the test.
            transmitter.InitReadFromTransmitter();
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryReadFromTransmitter));
            return transmitter;
        }

        private static Transmitter_330_G2 Read330G2()
        {
            var transmitter = new Transmitter_330_G2("C/R330 G2");
            // Same Init-then-poll read for the G2.
            transmitter.InitReadFromTransmitter();
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryReadFromTransmitter));
            return transmitter;
        }

        // The G2 without the table a test before may have written: the form's load saves the table
        // it gets, and its temperatures with decimals each show a message box there.
        private static Transmitter_330_G2 Read330G2WithoutTable()
        {
            var transmitter = Read330G2();
            // Switch off and an empty CustomTabel, so the form loads with no rows to save.
            transmitter.My330_G2.CustomTableSwitch = 0;
            transmitter.My330_G2.MainCustomTabel = new CustomTabel();
            return transmitter;
        }

        [Fact]
        public void G1WrittenConfigurationAndTableAreReadBack()
        {
            Play("330");
            var transmitter = Read330();
            var tabel = new DataTable();
            tabel.Columns.Add("Resistance(ohm)", typeof(string));
            tabel.Columns.Add("°C", typeof(string));
            // 30 rows with In = 100 + i and Out = 5i; the last is 129 → 145.
            for (int i = 0; i < 30; i++)
                tabel.Rows.Add((100 + i).ToString(), (5 * i).ToString());
            transmitter.My330.SensorType = 203;
            transmitter.My330.Unit = 32;
            transmitter.My330.MainCustomTabel = new CustomTabel { MyCustomTabel = tabel, UnitNumber = 32, IsTemperature = true };
            // Spans are integers in thousandths of a kelvin: 393150 reads back as RangeUpper
            // 393.15 and 263150 as 263.15.
            transmitter.My330.SpanHi = 393150;
            transmitter.My330.SpanLo = 263150;
            transmitter.My330.Tag = "TT 330";
            Assert.Equal(CommunicationStatus.Done, transmitter.InitWriteToTransmitter());
            // Unlike the 530 and G2 writes, this write is followed by polling
            // TryWaitForWriteComplete. The read-back starts only once it reports Done.
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryWaitForWriteComplete));

            var read = Read330();
            Assert.Equal(203, read.SensorNumber);
            Assert.Equal(393.15m, read.RangeUpper);
            Assert.Equal(263.15m, read.RangeLower);
            Assert.Equal("TT 330", read.Tag);
            DataTable back = read.My330.MainCustomTabel.MyCustomTabel;
            Assert.Equal(30, back.Rows.Count);
            Assert.Equal(129m, Convert.ToDecimal(back.Rows[29][0]));
            Assert.Equal(145m, Convert.ToDecimal(back.Rows[29][1]));
            Assert.NotEqual(0u, read.My330.LoopVoltage);
        }

        [Fact]
        public void G1TableWithARowThatDoesNotConvertIsNotWritten()
        {
            Play("330");
            var transmitter = Read330();
            // The sensor type read from the device is kept so it can be restored below.
            byte sensor = transmitter.My330.SensorType;
            var tabel = new DataTable();
            tabel.Columns.Add("In", typeof(string));
            tabel.Columns.Add("Out", typeof(string));
            tabel.Rows.Add("100", "0");
            // Out 3000000 in unit 36 is the row that does not convert; with sensor 203 the whole
            // write is refused with ErrorState.
            tabel.Rows.Add("110", "3000000");
            tabel.Rows.Add("120", "10");
            transmitter.My330.SensorType = 203;
            transmitter.My330.MainCustomTabel = new CustomTabel { MyCustomTabel = tabel, UnitNumber = 36 };
            Assert.Equal(CommunicationStatus.ErrorState, transmitter.InitWriteToTransmitter());

            // With the original sensor type back, the same transmitter, still carrying this table,
            // writes with Done.
            transmitter.My330.SensorType = sensor;
            Assert.Equal(CommunicationStatus.Done, transmitter.InitWriteToTransmitter());
        }

        [Fact]
        public void G2WrittenConfigurationAndTableAreReadBack()
        {
            Play("330G2");
            var transmitter = Read330G2();
            var tabel = new DataTable();
            tabel.Columns.Add("In", typeof(string));
            tabel.Columns.Add("Out", typeof(string));
            // The G2 keeps decimal table values as given: row 1's In reads back as 138.5 and row
            // 2's Out as 473.15.
            tabel.Rows.Add("100", "273.15");
            tabel.Rows.Add("138.5", "373.15");
            tabel.Rows.Add("175.86", "473.15");
            transmitter.My330_G2.SensorType = 202;
            transmitter.My330_G2.CustomTableSwitch = 1;
            transmitter.My330_G2.HartRawUnitCode = 37;
            transmitter.My330_G2.HartOutputUnitCode = 35;
            transmitter.My330_G2.MainCustomTabel.MyCustomTabel = tabel;
            // The G2 span is a float in kelvin and comes back both as the same float and as the
            // decimal RangeUpper 423.15.
            transmitter.My330_G2.SpanHiFloat = 423.15f;
            transmitter.My330_G2.SpanLoFloat = 253.15f;
            transmitter.My330_G2.Tag = "TT 33";
            Assert.Equal(CommunicationStatus.Done, transmitter.InitWriteToTransmitter());

            var read = Read330G2();
            Assert.Equal(202, read.SensorNumber);
            Assert.Equal(423.15f, read.My330_G2.SpanHiFloat);
            Assert.Equal(253.15f, read.My330_G2.SpanLoFloat);
            Assert.Equal(423.15m, read.RangeUpper);
            Assert.Equal("TT 33", read.Tag);
            DataTable back = read.My330_G2.MainCustomTabel.MyCustomTabel;
            Assert.Equal(3, back.Rows.Count);
            Assert.Equal(138.5m, Convert.ToDecimal(back.Rows[1][0]));
            Assert.Equal(473.15m, Convert.ToDecimal(back.Rows[2][1]));
            Assert.Equal(35, read.My330_G2.HartOutputUnitCode);
        }

        [Fact]
        public void G2FormGivesItsTransmitterWithAnEmptyAssemblyNumberAndPollingAddress()
        {
            Play("330G2");
            if (string.IsNullOrEmpty(MineTra.Properties.Settings.Default.CurrentTemperatureUnit))
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            using (var form = new Form_330_G2(Read330G2WithoutTable()))
            {
                form.Show();
                // The boxes are changed after Show, so the getter reads them as the user left
                // them. Empty assembly number and HART boxes must not stop it building the
                // transmitter.
                Control<TextBox>(form, "TextTag").Text = "TT 34";
                Control<TextBox>(form, "textBoxHartAssemblyNumber").Text = "";
                Control<CheckBox>(form, "CheckBoxFixedCurrentMode").Checked = true;
                Control<TextBox>(form, "TextBoxHART").Text = "";

                var transmitter = (Transmitter_330_G2)form.Transmitter;

                Assert.Equal("TT 34", transmitter.My330_G2.Tag);
                // With these boxes, the getter gives multidrop mode 0 even though fixed current
                // mode is checked.
                Assert.Equal(0, transmitter.My330_G2.HartMultiDropMode);
            }
        }

        [Fact]
        public void G2KelvinTableGivesItsRangeFromTheFirstAndLastRow()
        {
            Play("330G2");
            if (string.IsNullOrEmpty(MineTra.Properties.Settings.Default.CurrentTemperatureUnit))
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            using (var form = new Form_330_G2(Read330G2WithoutTable()))
            {
                form.Show();
                // A table in kelvin for the customised temperature sensor (0xD0), saved by its Save
                // button: the range comes from the first and the last row.
                var type = typeof(Form_330_G2);
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // These members are private. Setting them directly gives the form the customised
                // sensor and unit code 35 for both the output and the table.
                type.GetField("SensorType", flags).SetValue(form, (byte)0xD0);
                var sc = (SC1504)type.GetField("FormTransmitter", flags).GetValue(form);
                sc.HartOutputUnitCode = 35;
                ((CustomTabel)type.GetField("FormTabel", flags).GetValue(form)).UnitNumber = 35;
                var tabel = (DataTable)type.GetField("InPutTabelData", flags).GetValue(form);
                tabel.Clear();
                // Whole numbers only, so saving raises no message about decimals.
                tabel.Rows.Add("100", "273");
                tabel.Rows.Add("139", "373");
                tabel.Rows.Add("176", "473");
                // DoEvents lets the grid bound to this table take in the new rows before the save
                // handler reads them.
                Application.DoEvents();

                type.GetMethod("buttonSaveTabel_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });

                // The range is the first row's Out (273) and the last row's Out (473).
                Assert.Equal(273m, (decimal)type.GetField("rangeMinLower", flags).GetValue(form));
                Assert.Equal(473m, (decimal)type.GetField("rangeMaxUpper", flags).GetValue(form));
            }
        }

        [Fact]
        public void G2TablePasteKeepsTheRowsAfterAnEmptyLine()
        {
            Play("330G2");
            if (string.IsNullOrEmpty(MineTra.Properties.Settings.Default.CurrentTemperatureUnit))
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            using (var form = new Form_330_G2(Read330G2WithoutTable()))
            {
                form.Show();
                var type = typeof(Form_330_G2);
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                var tabel = (DataTable)type.GetField("InPutTabelData", flags).GetValue(form);
                tabel.Clear();
                // Tab-separated rows with an empty line between the second and third; pasterows
                // reads this clipboard text.
                Clipboard.SetText("100\t273\r\n139\t373\r\n\r\n176\t473\r\n");

                type.GetMethod("pasterows", flags).Invoke(form, null);

                // The empty line is skipped without ending the paste, so all three rows arrive and
                // the third holds 473.
                Assert.Equal(3, tabel.Rows.Count);
                Assert.Equal("473", tabel.Rows[2][1]);
            }
        }

        [Fact]
        public void ReadMoreGivesTheFactoryIdentity()
        {
            Play("330");
            var transmitter = new Transmitter_330("C/R330");
            // The read-more pair reads the factory identity; both strings only have to be filled.
            transmitter.InitReadMoreFromTransmitter();
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryReadMoreFromTransmitter));
            Assert.False(string.IsNullOrWhiteSpace(transmitter.SerialNumber));
            Assert.False(string.IsNullOrWhiteSpace(transmitter.SoftwareVer));
        }

        [Fact]
        public void ReadMoreInTheFormShowsTheIdentityAndKeepsLiveValuesAndTheLogTab()
        {
            Play("330");
            // As the main window: the form shows the read transmitter; Read more takes it from the
            // form, reads the identity into it and hands it back.
            using (var form = new Form_330(Read330()))
            {
                form.Show();
                // The loop voltage is taken before Read more, to check that the identity read
                // leaves the live values the form shows unchanged.
                string loopVoltage = Control<TextBox>(form, "textBoxLoopVoltage").Text;
                TransmitterBase transmitter = form.Transmitter;
                transmitter.InitReadMoreFromTransmitter();
                Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryReadMoreFromTransmitter));
                // Setting Transmitter hands the object back as the main window does. The serial
                // number box must then match Module202.ReadDevice202Factory.SerialNumber.
                form.Transmitter = transmitter;

                Assert.Equal(Module202.ReadDevice202Factory.SerialNumber, Control<TextBox>(form, "TextSerialNumber").Text);
                Assert.NotEqual("0", loopVoltage);
                Assert.Equal(loopVoltage, Control<TextBox>(form, "textBoxLoopVoltage").Text);
                // The log and simulation tab must still be among the form's tabs after the
                // hand-back.
                Assert.Contains(Control<TabPage>(form, "TabLogAndSimulation"), Control<TabControl>(form, "TabControl").TabPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void G1FormShowsAndKeepsTheErrorCorrectionOfAResistanceInOhm()
        {
            Play("330");
            var transmitter = Read330();
            transmitter.My330.MyCompleteSensor = new MineTra._330.Sensor(3);
            transmitter.My330.SensorType = 3;
            transmitter.My330.SpanLo = 0;
            transmitter.My330.SpanHi = 200000;
            transmitter.My330.SensorCorrectionSwitch = 1;
            // The 330 holds correction points in thousandths: 1000 and 199000 show as 1 and 199,
            // and 198 typed into the high box comes back as 198000.
            transmitter.My330.SensorCorrectionLoMeasuredValue = 1000;
            transmitter.My330.SensorCorrectionHiMeasuredValue = 199000;
            transmitter.My330.SensorCorrectionHiReferenceValue = 200000;
            var edited = (Transmitter_330)EditTheErrorCorrectionOfAResistance(() => new Form_330(transmitter), form => form.TextError_Leave, form => form.TextError_Validating);
            Assert.Equal(198000, edited.My330.SensorCorrectionHiMeasuredValue);
        }

        [Fact]
        public void G2FormShowsAndKeepsTheErrorCorrectionOfAResistanceInOhm()
        {
            Play("330G2");
            var transmitter = Read330G2WithoutTable();
            transmitter.My330_G2.SensorType = 3;
            transmitter.My330_G2.MyCompleteSensor = new MineTra._330.Sensor(3);
            transmitter.My330_G2.SpanLoFloat = 0f;
            transmitter.My330_G2.SpanHiFloat = 200f;
            transmitter.My330_G2.SensorCorrectionSwitch = 1;
            // The G2 holds the same points as floats, so 198 comes back unscaled.
            transmitter.My330_G2.SensorCorrectionLoMeasuredFloat = 1f;
            transmitter.My330_G2.SensorCorrectionHiMeasuredFloat = 199f;
            transmitter.My330_G2.SensorCorrectionHiReferenceFloat = 200f;
            var edited = (Transmitter_330_G2)EditTheErrorCorrectionOfAResistance(() => new Form_330_G2(transmitter), form => form.TextError_Leave, form => form.TextError_Validating);
            Assert.Equal(198f, edited.My330_G2.SensorCorrectionHiMeasuredFloat);
        }

        [Fact]
        public void MonitorParsesOneExtendedLogAnswer()
        {
            Play("330");
            var transmitter = Read330();
            var sc = new SC1504();
            // An extended log request over the 9600 baud port. The parser fills the loop, sensor,
            // uncorrected and cjc blocks, and the bounds are wide enough not to rely on one exact
            // reading.
            string answer = Exchange9600(sc.BuildExtendedLogCommand("00", "0", true));
            string current = "", temperature = "";
            var loop = new SC1504.LogDataBlock();
            var sensor = new SC1504.LogDataBlock();
            var uncorrected = new SC1504.LogDataBlock();
            var cjc = new SC1504.LogDataBlock();
            Assert.True(sc.SortLogAnswer(answer, ref current, ref temperature, ref loop, ref sensor, ref uncorrected, ref cjc));
            Assert.Equal(transmitter.SensorNumber, sensor.Number);
            Assert.InRange(sensor.MessuredValue, 200000, 400000);
            Assert.InRange(loop.MessuredValue, 3800, 20500);
            // The cjc block is held to the same integer bounds as the sensor.
            Assert.InRange(cjc.MessuredValue, 200000, 400000);
        }

        [Fact]
        public void AnswerCheckRejectsAnErrorCodeAndNamesSensorFaults()
        {
            var sc = new SC1504();
            string status = "", device = "";
            // A first field of 0A makes CheckAnswer fail. With 00 it passes, and the third field
            // sets the device text: 26 gives Sensor short and 47 gives Sensor open.
            Assert.False(sc.CheckAnswer(Answer("0A", "00", "00", "08"), ref status, ref device));
            Assert.True(sc.CheckAnswer(Answer("00", "00", "26", "0A"), ref status, ref device));
            Assert.Equal("Sensor short", device);
            Assert.True(sc.CheckAnswer(Answer("00", "00", "47", "0A"), ref status, ref device));
            Assert.Equal("Sensor open", device);
            // UpDateFromReadGeneric_01 refuses an answer whose first field is 09.
            Assert.False(SC1504.UpDateFromReadGeneric_01(Answer("09", "00", "00", "01"), sc));
        }

        [Fact]
        public void TableInMillivoltsReadInTwoBlocksKeepsItsUpperLimitInThousandths()
        {
            var tabel = new CustomTabel();
            int rows = 0;
            // Each pair is eight hex digits: In = i × 1000 and Out = i × 2000. The last, i = 29,
            // is 00007148:0000E290, which is 29000:58000.
            string[] pairs = Enumerable.Range(0, 30).Select(i => (i * 1000).ToString("X8") + ":" + (i * 2000).ToString("X8")).ToArray();
            // The seventh field is the block index, 00 then 01: 25 pairs come in the first answer
            // and the remaining 5 in the second. tabel and rows are passed by ref across both
            // calls, and 1E is 30 in hex, the total number of pairs.
            Assert.True(SC1504.UpDateFromReadTabel_44(Answer(new[] { "00", "00", "00", "44", "00", "1E", "00" }.Concat(pairs.Take(25)).ToArray()), ref tabel, ref rows, 36));
            Assert.True(SC1504.UpDateFromReadTabel_44(Answer(new[] { "00", "00", "00", "44", "00", "1E", "01" }.Concat(pairs.Skip(25)).ToArray()), ref tabel, ref rows, 36));
            Assert.Equal(30, tabel.MyCustomTabel.Rows.Count);
            // MaxUpper stays in thousandths: the last Out is 58000, not 58.
            Assert.Equal(58000, tabel.MaxUpper);
        }

        [Fact]
        public void TableTemperaturesTravelInMillikelvin()
        {
            var tabel = new CustomTabel();
            int rows = 0;
            // 000186A0 is 100000 and 00042AFE is 273150, that is 273.15 K; the second pair is
            // 110000 and 373150 (373.15 K).
            string answer = Answer("00", "00", "00", "44", "00", "02", "00", "000186A0:00042AFE", "0001ADB0:0005B19E");
            // Read with unit 33, the outputs come out as 32 and 212, the Fahrenheit values of
            // 273.15 K and 373.15 K.
            Assert.True(SC1504.UpDateFromReadTabel_44(answer, ref tabel, ref rows, 33));
            Assert.Equal(32m, Convert.ToDecimal(tabel.MyCustomTabel.Rows[0][1]));
            Assert.Equal(212m, Convert.ToDecimal(tabel.MyCustomTabel.Rows[1][1]));

            foreach (var unit in new[] { ConvertInfo.Units.Kelvin, ConvertInfo.Units.Fahrenheit })
            {
                var points = new DataTable();
                points.Columns.Add("In", typeof(string));
                points.Columns.Add("Out", typeof(string));
                // The same point, given as 373.15 K or as 212 °F, must be written as the same
                // value 0005B19E (373150), and its input 138.5 as 00021D04 (138500).
                points.Rows.Add("138.5", unit == ConvertInfo.Units.Kelvin ? "373.15" : "212");
                string frame1 = "", frame2 = "";
                new SC1504().BuilNewWriteUserTabel(new CustomTabel { MyCustomTabel = points, UnitNumber = (int)unit, IsTemperature = true },
                                                   ref frame1, ref frame2, false);
                Assert.EndsWith("00021D04:0005B19E", frame1);
            }
        }
    }
}
