using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MineTra;
using Microsoft.Win32;
using Xunit;

namespace MineTra.Tests
{
    /// <summary>
    /// The 201 factory calibration (FormFacoryCalibrationMicroPAQ's automatic run) against the
    /// stand-ins: the 201 (stubs/sim/micropaq.py), the Fluke calibrator and the multimeter
    /// (stubs/sim/calibrators.py, stubs/Agilent). Run inside stubs/with-device.
    /// </summary>
    public class FactoryCalibrationTests
    {
        private static readonly string DeviceFile = Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE");

        /// <summary>What StartCalibration201 leaves set up: kit port, calibrator port, 34410 meter, the product.</summary>
        private static FormFacoryCalibrationMicroPAQ Prepare(string product = "Static 201")
        {
            File.WriteAllText(DeviceFile, "MICROPAQ");
            string port = Environment.GetEnvironmentVariable("MINETRA_SIM_PORT");
            Module1.ComPortNameText = port;
            if (Module1.BaudrateGlobal == 0) Module1.BaudrateGlobal = 9600;
            Registry.SetValue(FormCalibration520.Default.RegisterParameters, "CurrentUSBName", "UsbDevice1");
            Registry.SetValue(FormCalibration520.Default.RegisterParameters, "RtdSimulatorPort", port);
            ModuleDravaZo.ReadRegister();
            Registry.SetValue(ModuleDravaZo.RegisterPath, "MyComPort", port);
            StartCalibration201.Default.RadioButtonAgilent33410.Checked = true;
            FormFluke525A.Default.Show();
            FormFluke525A.Default.Hide();
            ReadDevice();
            ModuleDravaZo.SetupProductParameters(FormCalibrationControl.Default.ComboBoxTypeOf201.Text = product);
            FormFacoryCalibrationMicroPAQ form = FormFacoryCalibrationMicroPAQ.Default;
            form.Show();
            FormAgilent.Default.SelfTest();
            FormAgilent.Default.GetDCVStart(null, EventArgs.Empty);
            return form;
        }

        /// <summary>Reads the whole 201 (its type and its memory) through FormCalibration.</summary>
        private static void ReadDevice()
        {
            FormCalibration.Default.ButtonRead_Click(null, EventArgs.Empty);
            var watch = Stopwatch.StartNew();
            while (Module1.CommandStatus != "DONE" && Module1.CommandStatus != "ERROR" && watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.Equal("DONE", Module1.CommandStatus);
        }

        /// <summary>
        /// Runs the message loop (the calibration's timers) until the run stops or time is up. The
        /// warming up samples every 15 ms instead of every 10 s; while the 201 is not busy, the
        /// measurement's settling ticks come every 3 ms instead of 10 ms.
        /// </summary>
        private static void Run(FormFacoryCalibrationMicroPAQ form, int seconds, Func<bool> done = null)
        {
            done = done ?? (() => form.TimerCalibrationMode == FormFacoryCalibrationMicroPAQ.CalibrationStop || form.TimerCalibrationMode == FormFacoryCalibrationMicroPAQ.CalibrationErrorHandler);
            var watch = Stopwatch.StartNew();
            for (int i = 0; watch.Elapsed.TotalSeconds < seconds && !done(); i++)
            {
                Application.DoEvents();
                if (form.TimerWarmingUp.Enabled && i % 5 == 0) form.TimerWarmingUp_Tick(null, EventArgs.Empty);
                if (form.TimerOneMeasure.Enabled && form.TextBoxStatus.Text == "READY") form.TimerOneMeasure_Tick(null, EventArgs.Empty);
                Thread.Sleep(3);
            }
            watch.Restart();
            while (form.TimerCalibration.Enabled && watch.ElapsedMilliseconds < 1000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        [Fact]
        public void AutomaticCalibrationWritesTheMeasuredTableToTheDevice()
        {
            FormFacoryCalibrationMicroPAQ form = Prepare();
            form.ButtonStartCalibration_Click(null, EventArgs.Empty);
            Run(form, 600);
            Assert.True(form.LabelMeasuringStatus.Text == "READY", "stopped in " + form.TimerCalibrationMode + " error " + form.TextBoxErrorCode.Text + " at " + form.LabelNumber.Text
                + ": " + form.TextBoxLowerRange.Text + " " + form.TextBoxUpperRange.Text + " " + form.TextBoxUpperRangeLin.Text + " " + form.LabelFinallyResult.Text + " " + form.TextBoxRTDLow.Text + " " + form.TextBoxRTDHigh.Text + " " + FormCalibrationControl.Default.RichTextBoxInfo.Text);
            Assert.False(FormCalibrationError.Default.Visible);

            // Read the device memory back: the table there is the one measured.
            ModuleDravaZo.PcMeasureArray[1, 1, 2].LowCurrent = 0;
            ReadDevice();
            for (int r = 1; r <= 5; r++)
            {
                ModuleDravaZo.CalibrationDataDef measured = ModuleDravaZo.MeasureArray[r, 1, 2];
                Assert.InRange(measured.LowCurrent, 3900, 4200);
                Assert.InRange(measured.HighCurrent, 19800, 20200);
                Assert.Equal(measured.LowCurrent, ModuleDravaZo.PcMeasureArray[r, 1, 2].LowCurrent);
                Assert.Equal(measured.HighCurrent, ModuleDravaZo.PcMeasureArray[r, 1, 2].HighCurrent);
            }
            Assert.Equal(ModuleDravaZo.MeasureArray[6, 1, 1].HighCurrent, ModuleDravaZo.PcMeasureArray[6, 1, 1].HighCurrent);
        }

        [Fact]
        public void FloatingRs485MeasuresItsZeroAtGain6FirstAndItsCorrectionByteRefusesACurrentFarOff()
        {
            FormFacoryCalibrationMicroPAQ form = Prepare("PeltaDor");
            form.ButtonStartCalibration_Click(null, EventArgs.Empty);
            Run(form, 120, () => form.TimerCalibrationMode == FormFacoryCalibrationMicroPAQ.CalibrationStep_1_1_min + 1);
            form.ButtonStopCalibration_Click(null, EventArgs.Empty);
            Assert.Equal(FormFacoryCalibrationMicroPAQ.CalibrationStep_1_1_min + 1, form.TimerCalibrationModeFloatingZero);
            Assert.Equal("6\t", ModuleDravaZo.TestResult[1].Gain);

            // The correction byte's low point, 223 K, lies below this floating 201's lowest range
            // (233 K): the loop reads 3.5 mA, 0.5 mA off the 4 mA aimed at, a measuring error.
            System.Windows.Forms.Timer answer = AnswerMessageBoxes();
            try
            {
                FormCalibration.Default.ButtonDoCorrectionByte_Click(null, EventArgs.Empty);
                Run(form, 60, () => form.TimerCalibrationMode == FormFacoryCalibrationMicroPAQ.CalibrationErrorHandler && !form.TimerCorrectionByte.Enabled);
                Assert.Equal(FormFacoryCalibrationMicroPAQ.CalibrationErrorHandler, form.TimerCalibrationMode);
                Assert.Contains("Diff to High > 170", FormCalibrationControl.Default.RichTextBoxInfo.Text);
            }
            finally
            {
                answer.Stop();
                FormCalibrationError.Default.Close();
            }
        }

        [Fact]
        public void OnePointCalibrationWritesTheCorrectedRegistersToTheDevice()
        {
            FormFacoryCalibrationMicroPAQ form = Prepare("OEM 201 - Fixed 0 - 100");
            // The report is named by the serial number read from the device; no earlier run's name
            // counts (none is set at program start).
            FormCalibrationControl.Default.SerieNoPrint = null;
            string report = Path.Combine(DateTime.Now.ToString("yyMMdd"), FormCalibration.Default.TextBoxSerialNumber.Text + ".txt");
            if (File.Exists(report)) File.Delete(report);
            form.ButtonStartCalibration_Click(null, EventArgs.Empty);
            Run(form, 120);
            Assert.True(form.LabelMeasuringStatus.Text == "READY", "stopped in " + form.TimerCalibrationMode + " error " + form.TextBoxErrorCode.Text);
            Assert.Equal("61", form.LabelNumber.Text);
            Assert.Contains("Writing to EEProm OK! No=" + FormCalibration.Default.TextBoxSerialNumber.Text, File.ReadAllText(report));
            FormCalibration f = FormCalibration.Default;
            Func<string> registers = () => f.TextRegister_10.Text + f.TextRegister_11.Text + f.TextRegister_12.Text + f.TextRegister_13.Text + f.TextRegister_14.Text;
            string written = registers();
            f.TextRegister_10.Text = "";
            ReadDevice();
            Assert.Equal(written, registers());
        }

        [Fact]
        public void MeterNotAnsweringStopsTheCalibrationWithTheErrorForm()
        {
            string off = Path.Combine(Path.GetDirectoryName(DeviceFile), "dmm.off");
            FormFacoryCalibrationMicroPAQ form = Prepare();
            System.Windows.Forms.Timer answer = AnswerMessageBoxes();
            try
            {
                // The meter stops answering once the run has started.
                File.WriteAllText(off, "");
                Thread.Sleep(200);
                form.ButtonStartCalibration_Click(null, EventArgs.Empty);
                Run(form, 120);
                Assert.Equal(FormFacoryCalibrationMicroPAQ.CalibrationErrorHandler, form.TimerCalibrationMode);
                Assert.True(FormCalibrationError.Default.Visible);
                Assert.Equal(FormFacoryCalibrationMicroPAQ.ZERO_RESULT.ToString(), form.TextBoxErrorCode.Text);
            }
            finally
            {
                answer.Stop();
                File.Delete(off);
                FormCalibrationError.Default.Close();
            }
        }

        [Fact]
        public void AutoCheckFindsTheOutputFollowingTheCalibrator()
        {
            Prepare();
            FormAutoCheck check = FormAutoCheck.Default;
            check.Show();
            check.ButtonStart_Click(check.ButtonStart, EventArgs.Empty);
            var watch = Stopwatch.StartNew();
            while (!check.RichTextBox1.Text.Contains("End ") && watch.Elapsed.TotalSeconds < 120)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // The output (mA) at the points 0, 25, 50, 75, 100 °C of the 0 - 100 °C range on the "Up" line.
            string up = Array.Find(check.RichTextBox1.Lines, l => l.StartsWith("Up"));
            Assert.True(up != null, check.RichTextBox1.Text);
            string[] values = up.Substring(2).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(5, values.Length);
            for (int i = 0; i < 5; i++)
            {
                Assert.InRange(double.Parse(values[i], System.Globalization.CultureInfo.InvariantCulture), 3.9 + 4 * i, 4.1 + 4 * i);
            }
            check.Hide();
        }

        /// <summary>
        /// Reversing measurement with one repeat runs the range up and then down: the "Down" row holds
        /// the output at the five points in the header's ascending order, as the "Up" row does.
        /// </summary>
        [Fact]
        public void AutoCheckReversingRunsTheRangeUpAndDownOnce()
        {
            Prepare();
            FormAutoCheck check = FormAutoCheck.Default;
            check.Show();
            check.RichTextBox1.Clear();
            check.CheckBoxReverse.Checked = true;
            try
            {
                check.ButtonStart_Click(check.ButtonStart, EventArgs.Empty);
                var watch = Stopwatch.StartNew();
                while (!check.RichTextBox1.Text.Contains("End ") && watch.Elapsed.TotalSeconds < 240)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
                Func<string, double[]> row = direction =>
                {
                    string line = Array.Find(check.RichTextBox1.Lines, l => l.StartsWith(direction + "\t"));
                    Assert.True(line != null, check.RichTextBox1.Text);
                    return Array.ConvertAll(line.Substring(direction.Length).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries), v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture));
                };
                double[] up = row("Up"), down = row("Down");
                Assert.Equal(5, up.Length);
                Assert.Equal(5, down.Length);
                for (int i = 0; i < 5; i++)
                {
                    Assert.InRange(down[i], up[i] - 0.01, up[i] + 0.01);
                }
            }
            finally
            {
                check.CheckBoxReverse.Checked = false;
                check.RichTextBox1.Clear();
                check.Hide();
            }
        }

        /// <summary>
        /// FormRegisterControl's sweep (from AutoCheck, the Martel reading the loop): its first zero
        /// adjustment brings the output at the low level (-3 °C) to 4 mA and ends.
        /// </summary>
        [Fact]
        public void RegisterSweepAdjustsTheZeroToFourMilliamps()
        {
            Prepare();
            Registry.SetValue(Registry.CurrentUser.Name + @"\Software\Symeza\\CalibParameter", "ComPort", Environment.GetEnvironmentVariable("MINETRA_CALIBRATOR_PORT"));
            FormAutoCheck.Default.RadioButtonMartel.Checked = true;
            FormRegisterControl sweep = FormRegisterControl.Default;
            sweep.Show();
            sweep.TextBoxLowLevel.Text = "-3";
            sweep.ButtonStart_Click(null, EventArgs.Empty);
            string[] row = new string[0];
            var watch = Stopwatch.StartNew();
            while (row.Length < 8 && watch.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
                Thread.Sleep(5);
                row = Array.Find(sweep.RichTextBoxRegisterTest.Lines, l => l.StartsWith("0\t")) is string l0 ? l0.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries) : row;
            }
            sweep.ButtonStop_Click(null, EventArgs.Empty);
            Assert.True(row.Length >= 8, sweep.RichTextBoxRegisterTest.Text);
            Assert.InRange(double.Parse(row[7], System.Globalization.CultureInfo.InvariantCulture), 3.995, 4.005);
        }

        /// <summary>
        /// The label tool after a read of the 201: while no printer file is chosen it writes no file,
        /// and after an error, a calibration date FFFFFF too, Read can be pressed again.
        /// </summary>
        [Fact]
        public void LabelToolWritesNoPlaceholderFileAndCanReadAgainAfterAnError()
        {
            var label = new FormItalCopySerialNumber();
            var boxes = AnswerMessageBoxes();
            try
            {
                // What the form's Load shows while no printer file was ever chosen.
                label.TextBoxFileName.Text = "Select file";
                FormCalibration.Default.TextBoxSerialNumber.Text = "XY1234";
                foreach (string date in new[] { "240115", "FFFFFF" })
                {
                    FormCalibration.Default.TextBoxCalibrationDate.Text = date;
                    Module1.CommandStatus = "DONE";
                    label.ButtonRead.Enabled = false;
                    label.Timer1_Tick(null, EventArgs.Empty);
                    Assert.True(label.ButtonRead.Enabled, date);
                    Assert.Equal("Read and Save", label.ButtonRead.Text);
                }
                Assert.False(File.Exists("Select file"));
            }
            finally
            {
                boxes.Stop();
                label.Close();
            }
        }

        /// <summary>The instrument chosen on the start form is the one the next start shows.</summary>
        [Fact]
        public void StartFormShowsTheInstrumentChosenLast()
        {
            bool running = Module1.CalibrationProgramRunning;
            StartCalibration201.Default.RadioButtonAgilent33405.Checked = true;
            try
            {
                using (var next = new StartCalibration201())
                {
                    next.StartCalibration201_Load(null, EventArgs.Empty);
                    Assert.True(next.RadioButtonAgilent33405.Checked);
                }
            }
            finally
            {
                StartCalibration201.Default.RadioButtonAgilent33410.Checked = true;
                Module1.CalibrationProgramRunning = running;
            }
        }

        /// <summary>Closes the message boxes FormAgilent shows when no meter answers.</summary>
        private static System.Windows.Forms.Timer AnswerMessageBoxes()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        #region Laboratory instruments
        /// <summary>
        /// The Martel 3001 on its own port (registry ComPort): its answer to "VAL?" arrives under
        /// Mono through the poll and is read as the loop current the multimeter sees.
        /// </summary>
        [Fact]
        public void MartelReadsTheLoopCurrent()
        {
            Registry.SetValue(Registry.CurrentUser.Name + @"\Software\Symeza\\CalibParameter", "ComPort", Environment.GetEnvironmentVariable("MINETRA_CALIBRATOR_PORT"));
            FormMartel3001 martel = FormMartel3001.Default;
            martel.Show();
            martel.ButtonReadMartel_Click(null, EventArgs.Empty);
            var watch = Stopwatch.StartNew();
            while (!martel.TextBoxMartelAnswer.Text.Contains("Ready") && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            decimal meter = decimal.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(DeviceFile), "dmm")), System.Globalization.CultureInfo.InvariantCulture) * 10;
            Assert.InRange(martel.mACurrent, meter - 0.01m, meter + 0.01m);
            Assert.Equal((martel.mACurrent * 10000).ToString("0"), martel.TextBoxMartelCurrentmicroA.Text);
            martel.Hide();
        }

        /// <summary>
        /// With the meter off, FormAgilent's self test says that no instrument was found and ends
        /// there: no identity is shown, and the next use of the form gets a new one.
        /// </summary>
        [Fact]
        public void AgilentWithoutAMeterEndsItsSelfTestAndLeavesANewForm()
        {
            string off = Path.Combine(Path.GetDirectoryName(DeviceFile), "dmm.off");
            StartCalibration201.Default.RadioButtonAgilent33410.Checked = true;
            FormAgilent agilent = FormAgilent.Default;
            System.Windows.Forms.Timer answer = AnswerMessageBoxes();
            try
            {
                File.WriteAllText(off, "");
                Thread.Sleep(200);
                agilent.LabelVendor.Text = "LabelVendor"; // as a new form shows it
                agilent.SelfTest();
            }
            finally
            {
                answer.Stop();
                File.Delete(off);
            }
            Assert.True(agilent.IsDisposed);
            Assert.Equal("LabelVendor", agilent.LabelVendor.Text);
            Assert.False(FormAgilent.Default.IsDisposed);
        }

        /// <summary>
        /// A command to a port that is not there: the Fluke's form says so and goes, and the next
        /// use of it gets a new form.
        /// </summary>
        [Fact]
        public void FlukeSendingToAMissingPortLeavesANewFormForTheNextUse()
        {
            FormFluke525A fluke = FormFluke525A.Default;
            fluke.Show();
            string port = ModuleDravaZo.MyComPort;
            ModuleDravaZo.MyComPort = "/dev/ttyMissing";
            System.Windows.Forms.Timer answer = AnswerMessageBoxes();
            try
            {
                fluke.ButtonDirectCommand_Click(null, EventArgs.Empty);
            }
            finally
            {
                answer.Stop();
                ModuleDravaZo.MyComPort = port;
            }
            Assert.True(fluke.IsDisposed);
            Assert.False(FormFluke525A.Default.IsDisposed);
            FormFluke525A.Default.Close();
        }

        /// <summary>
        /// The Martel set to another port in its port box before the first command: that command
        /// opens the port chosen, with the Martel's framing (9600 8N2); closed, the form lets the
        /// port go, and the next form opens it again.
        /// </summary>
        [Fact]
        public void MartelOpensThePortChosenWithItsFramingAndLetsItGoWhenClosed()
        {
            string chosen = Environment.GetEnvironmentVariable("MINETRA_SIM_PORT");
            Registry.SetValue(Registry.CurrentUser.Name + @"\Software\Symeza\\CalibParameter", "ComPort", Environment.GetEnvironmentVariable("MINETRA_CALIBRATOR_PORT"));
            FormMartel3001.Default.CloseMartelComPort();
            FormMartel3001.Default = null;
            for (int i = 0; i < 2; i++)
            {
                FormMartel3001 martel = FormMartel3001.Default;
                martel.Show();
                martel.ComboBoxSerialPort.Text = chosen;
                martel.ButtonRemote_Click(null, EventArgs.Empty);
                Assert.True(martel.Martel_3001ComPort.IsOpen);
                Assert.Equal(chosen, martel.Martel_3001ComPort.PortName);
                Assert.Equal(System.IO.Ports.StopBits.Two, martel.Martel_3001ComPort.StopBits);
                martel.Close();
                Assert.False(martel.Martel_3001ComPort.IsOpen);
            }
        }

        /// <summary>
        /// Another port chosen in the Martel's port box while its port is open, on line or not:
        /// the next command goes out on the port chosen.
        /// </summary>
        [Fact]
        public void MartelMovesToAnotherPortChosenWhileItsPortIsOpen()
        {
            string first = Environment.GetEnvironmentVariable("MINETRA_CALIBRATOR_PORT");
            string chosen = Environment.GetEnvironmentVariable("MINETRA_SIM_PORT");
            bool onLine = ModuleCalibration.MartelOnLine;
            Registry.SetValue(Registry.CurrentUser.Name + @"\Software\Symeza\\CalibParameter", "ComPort", first);
            FormMartel3001.Default.CloseMartelComPort();
            FormMartel3001.Default = null;
            try
            {
                foreach (bool online in new[] { false, true })
                {
                    ModuleCalibration.MartelOnLine = online;
                    FormMartel3001 martel = FormMartel3001.Default;
                    martel.Show();
                    martel.ButtonRemote_Click(null, EventArgs.Empty);
                    Assert.Equal(first, martel.Martel_3001ComPort.PortName);
                    martel.ComboBoxSerialPort.Text = chosen;
                    martel.ComboBoxSerialPort_SelectedIndexChanged(martel.ComboBoxSerialPort, EventArgs.Empty);
                    martel.ButtonRemote_Click(null, EventArgs.Empty);
                    Assert.True(martel.Martel_3001ComPort.IsOpen);
                    Assert.Equal(chosen, martel.Martel_3001ComPort.PortName);
                    martel.Close();
                }
            }
            finally
            {
                ModuleCalibration.MartelOnLine = onLine;
            }
        }

        /// <summary>
        /// The Fluke 525A's form closed after a command lets its port go; the next form opens it again.
        /// </summary>
        [Fact]
        public void FlukeLetsItsPortGoWhenClosed()
        {
            ModuleDravaZo.MyComPort = Environment.GetEnvironmentVariable("MINETRA_SIM_PORT");
            FormFluke525A.Default.CloseFluke525APort();
            FormFluke525A.Default = null;
            for (int i = 0; i < 2; i++)
            {
                FormFluke525A fluke = FormFluke525A.Default;
                fluke.Show();
                fluke.TextBoxCommand.Text = "100";
                fluke.ButtonSendToFluke525A_Click(null, EventArgs.Empty);
                Assert.True(fluke.Fluke525APort.IsOpen);
                fluke.Close();
                Assert.False(fluke.Fluke525APort.IsOpen);
            }
        }
        #endregion
    }
}
