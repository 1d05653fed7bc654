/*
 * Exercises the 530 and 1601 transmitter families end to end. Each test selects a family with Play
 * and reads it through a transmitter's Init/Try polling pair. It then changes the configuration
 * and writes it and reads it back, or loads it into Form_530/Form_1601 and checks what the form's
 * Transmitter getter hands on. Private form members are reached by reflection, and handlers are
 * called directly with Application.DoEvents between them, so WinForms events run on the test
 * thread. The 530 answers through FormCommunication's 9600 baud field and the 1601 through its
 * RS485 field; both are static, so exchanges run one after another.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MineTra;
using MineTra._330;
using Xunit;
using static MineTra.Tests.SC1504Device;

namespace MineTra.Tests
{
    /// <summary>
    /// The 530 (9600 baud port) and 1601 (RS485 wrap) families against the device stand-in
    /// (stubs/sim/sc1504.py), through Transmitter_530 / Transmitter_1601 and FormCommunication.
    /// </summary>
    public class P530Tests
    {
        private static string Exchange485(string request)
        {
            // Clearing the shared answer first lets Wait tell this reply from one left by an
            // earlier exchange. Wait then polls for up to 5 seconds and returns the empty string
            // if nothing came.
            FormCommunication.AnswerFrom_RS485_Port = "";
            FormCommunication.Default.OpenAndSendTo_485_Comport(request);
            return Wait(() => FormCommunication.AnswerFrom_RS485_Port);
        }

        private static Transmitter_530 Read530()
        {
            var transmitter = new Transmitter_530("530");
            // The read is started here and finished by polling TryReadFromTransmitter through
            // Pump. Pump keeps pumping messages while the poll returns Wait, for up to 15 seconds,
            // so a timeout ends as Wait and fails the assertion.
            transmitter.InitReadFromTransmitter();
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryReadFromTransmitter));
            return transmitter;
        }

        private static Transmitter_1601 Read1601()
        {
            var transmitter = new Transmitter_1601("1601");
            // Same Init-then-poll read as Read530, for the family answering over RS485.
            transmitter.InitReadFromTransmitter();
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryReadFromTransmitter));
            return transmitter;
        }

        [Fact]
        public void Written530ConfigurationAndTableAreReadBack()
        {
            // Play selects the 530 family and resets ReadHistory, so the read below gives the
            // device's current configuration.
            Play("530");
            var transmitter = Read530();
            var tabel = new DataTable();
            tabel.Columns.Add("In", typeof(string));
            tabel.Columns.Add("Out", typeof(string));
            // Thirty rows with In = 100 + i and Out = 273 + 5i. The last row (i = 29) is 129 →
            // 418, which is what the read-back checks.
            for (int i = 0; i < 30; i++)
                tabel.Rows.Add((100 + i).ToString(), (273 + 5 * i).ToString());
            transmitter.My530.SensorType = 3;
            transmitter.My530.CustomTableSwitch = 1;
            transmitter.My530.HartRawUnitCode = 37;
            transmitter.My530.HartOutputUnitCode = 35;
            transmitter.My530.MainCustomTabel.MyCustomTabel = tabel;
            // The float span is in kelvin and is read back unchanged as the decimal
            // RangeUpper/RangeLower: 413.15f comes back as 413.15m.
            transmitter.My530.SpanHiFloat = 413.15f;
            transmitter.My530.SpanLoFloat = 263.15f;
            transmitter.My530.Tag = "TT 53";
            // The 530 write returns Done directly, with no polling step, so the read-back can
            // follow at once.
            Assert.Equal(CommunicationStatus.Done, transmitter.InitWriteToTransmitter());

            var read = Read530();
            Assert.Equal("01.01.00", read.My530.APIVersion);
            Assert.Equal(3, read.SensorNumber);
            Assert.Equal(413.15m, read.RangeUpper);
            Assert.Equal(263.15m, read.RangeLower);
            Assert.Equal("TT 53", read.Tag);
            DataTable back = read.My530.MainCustomTabel.MyCustomTabel;
            Assert.Equal(30, back.Rows.Count);
            Assert.Equal(129m, Convert.ToDecimal(back.Rows[29][0]));
            Assert.Equal(418m, Convert.ToDecimal(back.Rows[29][1]));
            Assert.Equal(35, read.My530.HartOutputUnitCode);
            // LoopVoltage is only checked to be non-zero, to show the read filled it from the
            // device.
            Assert.NotEqual(0u, read.My530.LoopVoltage);
        }

        [Fact]
        public void Written1601ConfigurationAndDeviceTableAreReadBackOverRs485()
        {
            Play("1601");
            var transmitter = Read1601();
            var tabel = new DataTable();
            tabel.Columns.Add("Resistance(ohm)", typeof(string));
            tabel.Columns.Add("°C", typeof(string));
            // 28 rows with In = 100 + i and Out = 5i; the last (i = 27) is 127 → 135.
            for (int i = 0; i < 28; i++)
                tabel.Rows.Add((100 + i).ToString(), (5 * i).ToString());
            // UnitNumber 32 matches the Unit given to My330 below.
            var custom = new CustomTabel { MyCustomTabel = tabel, UnitNumber = 32, IsTemperature = true };
            string part1 = "", part2 = "";
            // The table travels on its own: BuilNewWriteUserTabel splits it into two frames, and
            // each is sent over RS485. Each reply must start with STX and a first field of 00, the
            // status that CheckAnswer accepts.
            Assert.True(new SC1504().BuilNewWriteUserTabel(custom, ref part1, ref part2, true));
            Assert.StartsWith("\u000200", Exchange485(part1));
            Assert.StartsWith("\u000200", Exchange485(part2));

            transmitter.My330.SensorType = 203;
            transmitter.My330.Unit = 32;
            // The 1601 span is an integer in thousandths of a kelvin (393150 = 393.15 K). Unlike
            // the 330, it comes back as RangeUpper without being divided.
            transmitter.My330.SpanHi = 393150;
            transmitter.My330.SpanLo = 263150;
            transmitter.My330.Tag = "TT 1601";
            // The configuration is written after both table frames; the read below checks that
            // both reached the device.
            Assert.Equal(CommunicationStatus.Done, transmitter.InitWriteToTransmitter());

            var read = Read1601();
            Assert.Equal(203, read.SensorNumber);
            Assert.Equal(393150, read.RangeUpper);
            Assert.Equal(263150, read.RangeLower);
            Assert.Equal("TT 1601", read.Tag);
            // The private label code is compared as the exact string the device returns.
            Assert.Equal("005B", read.My330.Private_label_distribute_code);
            DataTable back = read.My330.MainCustomTabel.MyCustomTabel;
            Assert.Equal(28, back.Rows.Count);
            Assert.Equal(127m, Convert.ToDecimal(back.Rows[27][0]));
            Assert.Equal(135m, Convert.ToDecimal(back.Rows[27][1]));
        }

        [Fact]
        public void TableEnteredInThe530FormGoesOutWithItsConfiguration()
        {
            // Fills the unit setting only when it is empty, since the form needs one; an existing
            // unit is left as it is and not restored.
            if (string.IsNullOrEmpty(MineTra.Properties.Settings.Default.CurrentTemperatureUnit))
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            using (var form = new Form_530(new Transmitter_530("C/R530")))
            {
                form.Show();
                // Index 20 is the linearization-table resistance entry. The checkbox and the tab
                // switch make the Linearization grid the editor of the table.
                Control<ComboBox>(form, "comboBoxSensors").SelectedIndex = 20; // Lin table; Resistance
                Control<CheckBox>(form, "checkBoxLinearize").Checked = true;
                Control<TabControl>(form, "TabControl").SelectedTab = Control<TabPage>(form, "TabLinearization");
                // DoEvents lets the selection and tab handlers run, so the grid's DataSource is
                // the DataTable the save handler reads.
                Application.DoEvents();
                var grid = (DataTable)Control<DataGridView>(form, "DataGridViewCustomTab").DataSource;
                grid.Rows.Add("100", "0");
                grid.Rows.Add("138.5", "100");
                grid.Rows.Add("175.86", "200");
                // buttonSaveTabel_Click is private, so it is invoked by reflection with a null
                // sender; it takes the grid rows into the form's table.
                form.GetType().GetMethod("buttonSaveTabel_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                // A red field: the form says so (the main view then refuses Write and Save; the
                // Transmitter getter would give a default Transmitter_530).
                Control<TextBox>(form, "TextBoxRangeUpper").Text = "abc";
                // With a non-numeric limit, both ValidateChildren and IsValidationOk must report
                // failure.
                Assert.False(form.ValidateChildren() || form.IsValidationOk);
                Control<TextBox>(form, "TextBoxLowerRange").Text = "10";
                Control<TextBox>(form, "TextBoxRangeUpper").Text = "150";
                form.ValidateChildren(); // each limit is taken in on its own pass; the next one sees both
                Assert.True(form.ValidateChildren());

                // With 150 °C as the upper limit, the getter gives SpanHiFloat 150 + 273.15 =
                // 423.15 K. SensorType is 203 for the table sensor chosen at index 20, and the
                // three saved rows travel with it.
                var transmitter = (Transmitter_530)form.Transmitter;
                Assert.Equal(1, transmitter.My530.CustomTableSwitch);
                Assert.Equal(203, transmitter.My530.SensorType);
                Assert.Equal(3, transmitter.My530.MainCustomTabel.MyCustomTabel.Rows.Count);
                Assert.Equal(423.15f, transmitter.My530.SpanHiFloat, 2);
            }
        }

        /// <summary>A 530 configuration written to the device, read back into its form and handed
        /// on again, as the main view does for Read then Write.</summary>
        private static Transmitter_530 ThroughThe530Form(Action<Transmitter_530> configure)
        {
            Play("530");
            // Reads first, so only the table and the caller's changes differ from what the device
            // already holds.
            var written = Read530();
            var tabel = new DataTable();
            tabel.Columns.Add("In", typeof(string));
            tabel.Columns.Add("Out", typeof(string));
            // A five-row table (100..104 → 0..20), so every configuration written carries a table.
            for (int i = 0; i < 5; i++)
                tabel.Rows.Add((100 + i).ToString(), (5 * i).ToString());
            written.My530.MainCustomTabel.MyCustomTabel = tabel;
            // The caller's changes are applied after the table is attached, so they can also
            // switch the table on.
            configure(written);
            Assert.Equal(CommunicationStatus.Done, written.InitWriteToTransmitter());
            // The form is built from a second read, as after Read in the main view. Show runs its
            // load so the getter sees filled controls, and form.Transmitter is taken before using
            // disposes the form.
            using (var form = new Form_530(Read530()))
            {
                form.Show();
                return (Transmitter_530)form.Transmitter;
            }
        }

        [Fact]
        public void A530ReadIntoItsFormIsHandedOnWithItsCorrectionModeAndSpan()
        {
            string unit = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
            // The unit is forced to °C so the form converts spans the same way on every run; it is
            // restored in finally even when an assertion fails.
            MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            try
            {
                // System error correction (switch 2) stays system error correction.
                Transmitter_530 handed = ThroughThe530Form(t => t.My530.SensorCorrectionSwitch = 2);
                Assert.Equal(2, handed.My530.SensorCorrectionSwitch);

                // A table sensor 130 span is kept divided by 1000 on the device (2000 mV as 2).
                handed = ThroughThe530Form(t =>
                {
                    t.My530.SensorType = 130;
                    t.My530.CustomTableSwitch = 1;
                    // Unit class 0x53 and code 0x3a are written as given; the 0.5..2 span must
                    // survive the form's conversion in and out.
                    t.My530.HartOutputUnitClass = 0x53;
                    t.My530.HartOutputUnitCode = 0x3a;
                    t.My530.SpanLoFloat = 0.5f;
                    t.My530.SpanHiFloat = 2f;
                });
                Assert.Equal(130, handed.My530.SensorType);
                Assert.Equal(2f, handed.My530.SpanHiFloat, 3);
                Assert.Equal(0.5f, handed.My530.SpanLoFloat, 3);

                // A sensor 208 span read in °C goes out as it came in.
                handed = ThroughThe530Form(t =>
                {
                    t.My530.SensorType = 208;
                    t.My530.CustomTableSwitch = 1;
                    t.My530.HartOutputUnitCode = 0x20;
                    // 273.15..373.15 K is 0..100 °C. The form shows it in °C and must give back
                    // the same kelvin floats to two decimals.
                    t.My530.SpanLoFloat = 273.15f;
                    t.My530.SpanHiFloat = 373.15f;
                });
                Assert.Equal(208, handed.My530.SensorType);
                Assert.Equal(373.15f, handed.My530.SpanHiFloat, 2);
                Assert.Equal(273.15f, handed.My530.SpanLoFloat, 2);
            }
            finally
            {
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = unit;
            }
        }

        [Fact]
        public void A530FormShowsAndKeepsTheErrorCorrectionOfAResistanceInOhm()
        {
            Play("530");
            // Read first; the fields below are then set only in memory, not written, before the
            // form is built on them.
            var transmitter = Read530();
            transmitter.My530.SensorType = 3;
            // Sensor(3) matches SensorType 3 and is set before the form reads the transmitter.
            transmitter.My530.MyCompleteSensor = new MineTra._330.Sensor(3);
            transmitter.My530.SpanLoFloat = 0f;
            transmitter.My530.SpanHiFloat = 200f;
            // Switch 1, with low measured 1 and high measured 199 at reference 200. The helper
            // checks that the boxes show 1 and 199, types 198 over the high one, and the float
            // comes back as 198 with no scaling.
            transmitter.My530.SensorCorrectionSwitch = 1;
            transmitter.My530.SensorCorrectionLoMeasuredFloat = 1f;
            transmitter.My530.SensorCorrectionHiMeasuredFloat = 199f;
            transmitter.My530.SensorCorrectionHiReferenceFloat = 200f;
            var edited = (Transmitter_530)EditTheErrorCorrectionOfAResistance(() => new Form_530(transmitter), form => form.TextError_Leave, form => form.TextError_Validating);
            Assert.Equal(198f, edited.My530.SensorCorrectionHiMeasuredFloat);
        }

        [Fact]
        public void SystemCorrectionMeasurementOfA530ResistanceSensorStoresTheReading()
        {
            Play("530");
            var written = Read530();
            written.My530.SensorType = 3; // Ohms 3 wire
            // Written first so the form is built on a resistance sensor read back from the device.
            Assert.Equal(CommunicationStatus.Done, written.InitWriteToTransmitter());
            using (var form = new Form_530(Read530()))
            {
                form.Show();
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                FieldInfo mode = typeof(Form_530).GetField("SysMode330", flags);
                // SysMode330 and timerMeasure_Tick_1 are private; the test drives the form's
                // measuring state machine itself instead of waiting on its timer.
                MethodInfo tick = typeof(Form_530).GetMethod("timerMeasure_Tick_1", flags);
                // Upper point, the kit connected: the measurement asks the device for one reading.
                typeof(Form_530).GetField("UpperMeasuring", flags).SetValue(form, true);
                // The field is an enum, so 40 must be boxed as that enum type before SetValue.
                // Reading it back with (int) unboxes it, which needs int as the enum's underlying
                // type.
                mode.SetValue(form, Enum.ToObject(mode.FieldType, 40)); // SysWriting
                var watch = Stopwatch.StartNew();
                // Each tick moves the state on, and DoEvents lets the device's answer arrive
                // between ticks. The loop stops on 80 or after 5 seconds, and the assertion below
                // then reports a timeout as a wrong mode.
                while ((int)mode.GetValue(form) != 80 && watch.Elapsed.TotalSeconds < 5) // SysFinishOk
                {
                    tick.Invoke(form, new object[] { null, EventArgs.Empty });
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal(80, (int)mode.GetValue(form));
                // The reading is kept as a decimal in errorCorrectionMeasuringUpper and shown with
                // the same digits in TextBoxMeasuredHigh.
                Assert.Equal(296.15m, (decimal)typeof(Form_530).GetField("errorCorrectionMeasuringUpper", flags).GetValue(form));
                Assert.Equal("296.15", Control<TextBox>(form, "TextBoxMeasuredHigh").Text);
            }
        }

        [Fact]
        public void SystemCorrectionMeasurementOfA1601ResistanceSensorStoresTheReading()
        {
            Play("1601");
            var written = Read1601();
            written.My330.SensorType = 3; // Ohms 3 wire
            Assert.Equal(CommunicationStatus.Done, written.InitWriteToTransmitter());
            // Same measurement as the 530 test, through Form_1601 with the same private names;
            // only the stored reading is checked.
            using (var form = new Form_1601(Read1601()))
            {
                form.Show();
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                FieldInfo mode = typeof(Form_1601).GetField("SysMode330", flags);
                MethodInfo tick = typeof(Form_1601).GetMethod("timerMeasure_Tick_1", flags);
                // Upper point, the kit connected: the measurement asks the device for one reading.
                typeof(Form_1601).GetField("UpperMeasuring", flags).SetValue(form, true);
                mode.SetValue(form, Enum.ToObject(mode.FieldType, 40)); // SysWriting
                var watch = Stopwatch.StartNew();
                while ((int)mode.GetValue(form) != 80 && watch.Elapsed.TotalSeconds < 5) // SysFinishOk
                {
                    tick.Invoke(form, new object[] { null, EventArgs.Empty });
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal(80, (int)mode.GetValue(form));
                Assert.Equal(296.15m, (decimal)typeof(Form_1601).GetField("errorCorrectionMeasuringUpper", flags).GetValue(form));
            }
        }

        [Fact]
        public void A1601FormKeepsTheFractionOfATypedRange()
        {
            string unit = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
            MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            try
            {
                Play("1601");
                using (var form = new Form_1601(Read1601()))
                {
                    form.Show();
                    // As leaving the boxes does: Leave, then Validating.
                    TextBox upper = Control<TextBox>(form, "TextBoxRangeUpper");
                    // Each box gets Leave, then Validating, the order focus loss raises them. The
                    // text must keep its fraction.
                    upper.Text = "100.5";
                    form.TextRangeUpper_Leave(upper, EventArgs.Empty);
                    form.TextRangeUpper_Validating(upper, new System.ComponentModel.CancelEventArgs());
                    TextBox lower = Control<TextBox>(form, "TextBoxLowerRange");
                    lower.Text = "0.5";
                    form.TextRangeLowerNew_Leave(lower, EventArgs.Empty);
                    form.TextRangeLowerNew_Validating(lower, new System.ComponentModel.CancelEventArgs());
                    Assert.Equal("100.5", upper.Text);
                    Assert.Equal("0.5", lower.Text);
                    var handed = (Transmitter_1601)form.Transmitter;
                    // Spans come out in thousandths of a kelvin: (100.5 + 273.15) × 1000 = 373650
                    // and (0.5 + 273.15) × 1000 = 273650.
                    Assert.Equal(373650, handed.My330.SpanHi);
                    Assert.Equal(273650, handed.My330.SpanLo);
                }
            }
            finally
            {
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = unit;
            }
        }

        [Fact]
        public void A530TableWithAFractionalFirstOutputTakesItsUpperLimitFromTheLastRow()
        {
            if (string.IsNullOrEmpty(MineTra.Properties.Settings.Default.CurrentTemperatureUnit))
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            int boxes = 0;
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            // A WinForms Timer ticks on this thread even while a modal message runs its own
            // message loop. Each open form whose type is named MessageBoxForm is closed and
            // counted, so a message raised by the save handler returns without a click.
            answer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    boxes++;
                    box.Close();
                }
            };
            answer.Start();
            try
            {
                using (var form = new Form_530(new Transmitter_530("C/R530")))
                {
                    form.Show();
                    Control<ComboBox>(form, "comboBoxSensors").SelectedIndex = 20; // Lin table; Resistance
                    Control<CheckBox>(form, "checkBoxLinearize").Checked = true;
                    Control<TabControl>(form, "TabControl").SelectedTab = Control<TabPage>(form, "TabLinearization");
                    Application.DoEvents();
                    var grid = (DataTable)Control<DataGridView>(form, "DataGridViewCustomTab").DataSource;
                    // Only the first Out value, 0.5, is not a whole number.
                    grid.Rows.Add("100", "0.5");
                    grid.Rows.Add("138.5", "100");
                    grid.Rows.Add("175.86", "200");
                    form.GetType().GetMethod("buttonSaveTabel_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { null, EventArgs.Empty });
                    // The row that is not a whole number is reported once; the last row still sets
                    // the upper limit.
                    Assert.Equal(1, boxes);
                    // rangeMaxUpper is 200, the last row's Out, even though the first row drew a
                    // message.
                    Assert.Equal(200m, (decimal)typeof(Form_530).GetField("rangeMaxUpper", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                }
            }
            finally
            {
                // Disposing stops the timer so it cannot close forms in later tests.
                answer.Dispose();
            }
        }

        [Fact]
        public void ReadHistoryOf530ReturnsTheConfigurationBeforeTheLastWrite()
        {
            Play("530");
            // Two writes, with the upper limit 400 and then 410; each round reads first so only
            // SpanHiFloat changes.
            foreach (float upper in new[] { 400f, 410f })
            {
                var transmitter = Read530();
                transmitter.My530.SpanHiFloat = upper;
                Assert.Equal(CommunicationStatus.Done, transmitter.InitWriteToTransmitter());
            }
            // With ReadHistory set, the read returns the configuration from before the last write:
            // 400, not 410. It is reset in finally so later reads get the current configuration.
            Module1.ReadHistory = true;
            try
            {
                Assert.Equal(400m, Read530().RangeUpper);
            }
            finally
            {
                Module1.ReadHistory = false;
            }
        }

        [Fact]
        public void MonitorParsesOne530LogAnswer()
        {
            Play("530");
            var transmitter = Read530();
            var sc = new SC1504();
            // An extended log request on the 9600 baud port; Exchange9600 clears the shared answer
            // first and waits up to 5 seconds.
            string answer = Exchange9600(sc.BuildExtendedLogCommand("00", "0", true));
            string current = "", temperature = "";
            var loop = new SC1504.LogDataBlockFloat();
            var sensor = new SC1504.LogDataBlockFloat();
            var uncorrected = new SC1504.LogDataBlockFloat();
            var cjc = new SC1504.LogDataBlockFloat();
            // The 530 parser fills LogDataBlockFloat blocks. The bounds are wide so the check does
            // not rely on one exact reading.
            Assert.True(sc.SortLogAnswer_530(answer, ref current, ref temperature, ref loop, ref sensor, ref uncorrected, ref cjc));
            Assert.Equal(transmitter.SensorNumber, sensor.Number);
            Assert.InRange(sensor.MessuredValueFloat, 200f, 400f);
            Assert.InRange(loop.MessuredValue, 3800, 20500);
        }

        [Fact]
        public void MonitorParsesOne1601LogAnswerOverRs485()
        {
            Play("1601");
            var transmitter = Read1601();
            var sc = new SC1504();
            // The same request over RS485. The 1601 answer is parsed by the integer SortLogAnswer,
            // so the sensor bounds are those of the 530 test times 1000.
            string answer = Exchange485(sc.BuildExtendedLogCommand("00", "0", true));
            string current = "", temperature = "";
            var loop = new SC1504.LogDataBlock();
            var sensor = new SC1504.LogDataBlock();
            var uncorrected = new SC1504.LogDataBlock();
            var cjc = new SC1504.LogDataBlock();
            Assert.True(sc.SortLogAnswer(answer, ref current, ref temperature, ref loop, ref sensor, ref uncorrected, ref cjc));
            Assert.Equal(transmitter.SensorNumber, sensor.Number);
            Assert.InRange(sensor.MessuredValue, 200000, 400000);
            Assert.InRange(loop.MessuredValue, 3800, 20500);
        }
    
        /// <summary>No printer here: the page handler the PrintDocument calls draws on a bitmap.</summary>
        private static Bitmap Print(TransmitterBase transmitter)
        {
            // 850 × 1100 is a letter page in the hundredths of an inch that PrintPageEventArgs
            // uses. The handler gets a 750 × 1000 margin rectangle and no page settings (null).
            var page = new Bitmap(850, 1100);
            using (Graphics g = Graphics.FromImage(page))
            {
                var args = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                // OnPrintProtocolPage is non-public. It is called with the transmitter's
                // PrintDocument as sender, as its PrintPage event would, and the protocol must fit
                // on one page.
                transmitter.GetType().GetMethod("OnPrintProtocolPage", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(transmitter, new object[] { transmitter.PrintDocument, args });
                Assert.False(args.HasMorePages);
            }
            return page;
        }

        /// <summary>The page's pixels down to the print time at its foot.</summary>
        private static byte[] AboveTheFoot(Bitmap page)
        {
            // Only the first 900 pixel rows are locked, leaving out the foot where the print time
            // is drawn, so two prints made moments apart can compare equal. The fixed 32bpp ARGB
            // format gives both pages the same byte layout.
            BitmapData data = page.LockBits(new Rectangle(0, 0, page.Width, 900), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // Stride × Height covers every locked row, row padding included; UnlockBits must
            // follow the copy.
            var pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            page.UnlockBits(data);
            return pixels;
        }

        [Fact]
        public void ProtocolOfReadDevicesPrintsOnePage()
        {
            // As the main window sets them when it opens a project.
            if (string.IsNullOrEmpty(MineTra.Properties.Settings.Default.CurrentTemperatureUnit))
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            // transmitterName is set before printing, as the main window would. The 530 page is
            // printed only to check that it fits one page, and its bitmap is disposed at once.
            Module1.transmitterName = "1601";
            Play("530");
            Print(Read530()).Dispose();
            Play("1601");
            Transmitter_1601 read = Read1601();
            // The main window prints the 1601 as its form hands it on (RangeUpper in K): the same
            // range and 4..20 mA table as the transmitter read from the device.
            using (var form = new Form_1601(read))
            {
                form.Show();
                // The transmitter read from the device and the one the form's getter hands on must
                // give the same pixels above the foot.
                using (Bitmap fromDevice = Print(read))
                using (Bitmap fromForm = Print(form.Transmitter))
                    Assert.True(AboveTheFoot(fromDevice).SequenceEqual(AboveTheFoot(fromForm)));
            }
        }
    }
}
