/*
 * Tests of the 202 transmitter family. The constructor, which xUnit runs before every test, writes
 * "PT1003W" to the device file and sets Module1's port and connected device. Transmitter_202 tests
 * call an Init method and then pump the matching Try method until it answers. Form202Control tests
 * press button handlers and pump until Module202.ComStatus202 reaches ComReady or ComError, as
 * translated by Status. Form_202 tests need no device: they check the correction arithmetic, the
 * filter-level clamp and validation. Pump runs Application.DoEvents on the test thread, so the
 * WinForms timers that drive the serial exchanges fire there.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MineTra;
using Xunit;

namespace MineTra.Tests
{
    /// <summary>
    /// The 202 family against the device stand-in (stubs/sim/pt202.py), through Transmitter_202,
    /// Form202Control and Module202 as the program joins them.
    /// </summary>
    public class Pt202Tests
    {
        public Pt202Tests()
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), "PT1003W\n");
            Module1.ComPortNameText = Environment.GetEnvironmentVariable("MINETRA_SIM_PORT");
            Module1.ConnectedDeviceText = "PT1003W_01";
        }

        /// <summary>Runs the WinForms timers until the poll gives an answer other than Wait.</summary>
        private static CommunicationStatus Pump(Func<CommunicationStatus> poll, int seconds = 10)
        {
            // The poll runs before each pause. The loop ends on the first answer other than Wait,
            // or when the time runs out. On a timeout it returns Wait, so a caller that asserts
            // Done fails.
            var watch = Stopwatch.StartNew();
            CommunicationStatus status;
            while ((status = poll()) == CommunicationStatus.Wait && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return status;
        }

        private static Transmitter_202 Read()
        {
            var transmitter = new Transmitter_202("C/R202");
            // Starts the read; Pump then calls TryReadFromTransmitter until it stops answering
            // Wait.
            transmitter.InitReadFromTransmitter();
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryReadFromTransmitter));
            return transmitter;
        }

        [Fact]
        public void WrittenConfigurationIsReadBack()
        {
            var transmitter = Read();
            // 253.15 and 423.15 are −20 °C and 150 °C in kelvin, the unit the range tests in this
            // file use.
            transmitter.RangeLower = 253.15m;
            transmitter.RangeUpper = 423.15m;
            transmitter.SensorBreak = Transmitter_202.ErrorIndication.DownScale;
            transmitter.SensorShort = Transmitter_202.ErrorIndication.UpScale;
            transmitter.ErrorCorrectionSwitch = true;
            transmitter.ErrorCorrectionLower = -0.25m;
            transmitter.ErrorCorrectionUpper = 0.5m;
            transmitter.Tag = "TT 17";
            transmitter.FilterLevel = 9;
            // Starting the write already reports Done. Completion is then waited for separately
            // through TryWaitForWriteComplete.
            Assert.Equal(CommunicationStatus.Done, transmitter.InitWriteToTransmitter());
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryWaitForWriteComplete));

            // A new transmitter object is used, so every value checked below comes from the device
            // and not from the written object.
            var read = Read();
            Assert.Equal(253.15m, read.RangeLower);
            Assert.Equal(423.15m, read.RangeUpper);
            Assert.Equal(Transmitter_202.ErrorIndication.DownScale, read.SensorBreak);
            Assert.Equal(Transmitter_202.ErrorIndication.UpScale, read.SensorShort);
            Assert.True(read.ErrorCorrectionSwitch);
            Assert.Equal(-0.25m, read.ErrorCorrectionLower);
            Assert.Equal(0.5m, read.ErrorCorrectionUpper);
            // The tag comes back padded, so trailing spaces are trimmed before comparing.
            Assert.Equal("TT 17", read.Tag.TrimEnd());
            Assert.Equal(9, read.FilterLevel);
        }

        [Fact]
        public void IdentityIsRead()
        {
            var transmitter = new Transmitter_202("C/R202");
            transmitter.InitReadMoreFromTransmitter();
            Assert.Equal(CommunicationStatus.Done, Pump(transmitter.TryReadMoreFromTransmitter));
            Assert.False(string.IsNullOrWhiteSpace(transmitter.SerialNumber));
            Assert.False(string.IsNullOrWhiteSpace(transmitter.SoftwareVer));
        }

        [Fact]
        public void ReadUserAndIdFillsTheUserAndTheIdBoxes()
        {
            var control = Form202Control.Default;
            // Both boxes are emptied first, so a non-empty box afterwards proves the read filled
            // it.
            control.TextBox202SpannHigh.Text = "";
            control.TextBox202SerialNumber.Text = "";
            control.ButtonReadUserAndID_Click(null, null);
            Assert.Equal(CommunicationStatus.Done, Pump(() => Status(Module202.ComStatus202)));
            Assert.NotEqual("", control.TextBox202SpannHigh.Text);
            Assert.NotEqual("", control.TextBox202SerialNumber.Text);
        }

        [Fact]
        public void MonitorSampleIsParsed()
        {
            var control = Form202Control.Default;
            control.TextBoxLog2.Text = "";
            control.ButtonStartLog_Click(null, null);
            try
            {
                // The result is not checked: the assertions below fail anyway if the log box stays
                // empty.
                Pump(() => control.TextBoxLog2.Text == "" ? CommunicationStatus.Wait : CommunicationStatus.Done);
            }
            finally
            {
                // Stopping in finally keeps the log timer from running on into later tests.
                control.ButtonStopLog_Click(null, null);
            }
            // The stand-in's input is a Pt100 at 109.735 ohm, about 25 degrees C.
            Assert.InRange(int.Parse(control.TextBoxLog2.Text), 297900, 298400);
            Assert.Equal("Sensor Ok", control.textBoxSensorStatus.Text);
            Assert.InRange(decimal.Parse(control.TextBoxmA.Text), 4m, 20m);
        }

        [Fact]
        public void SimulatedCurrentIsReportedUntilStopped()
        {
            var control = Form202Control.Default;
            // The current is typed in microamperes: 12000 is read back below as 12.000 mA.
            control.TextBoxOutputCurrent.Text = "12000";
            control.ButtonStartSimulation_Click(null, null);
            Assert.Equal(CommunicationStatus.Done, Pump(() => Status(Module202.ComStatus202)));
            control.TextBoxmA.Text = "";
            control.ButtonStartLog_Click(null, null);
            Pump(() => control.TextBoxmA.Text == "" ? CommunicationStatus.Wait : CommunicationStatus.Done);
            control.ButtonStopLog_Click(null, null);
            Assert.Equal(12.000m, decimal.Parse(control.TextBoxmA.Text));
            // Waits until the 9600 exchange state is back at ComInit before the stop is pressed.
            // The result is not checked.
            Pump(() => Module202.Timer_RS232_9600_State == Module202.CommunicationStatusDef.ComInit
                ? CommunicationStatus.Done : CommunicationStatus.Wait);
            control.ButtonStopSimulation_Click(null, null);
            Assert.Equal(CommunicationStatus.Done, Pump(() => Status(Module202.ComStatus202)));
        }

        [Fact]
        public void RefusedFrameIsSentFourTimesThenFails()
        {
            var control = Form202Control.Default;
            // A comma splits the serial number field, so the device refuses the frame with NAK.
            control.TextBox202SerialNumber.Text = "12,34";
            control.TextBoxTimerStatus.Text = "";
            control.ButtonWriteID_Click(null, null);
            // Waits up to 20 s, because the repeated sends take longer than the default 10 s.
            Pump(() => control.TextBoxTimerStatus.Text == "ERROR" || control.TextBoxTimerStatus.Text == "READY"
                ? CommunicationStatus.Done : CommunicationStatus.Wait, 20);
            Assert.Equal(Module202.CommunicationStatusDef.ComError, Module202.ComStatus202);
            // The counter counts repeats after the first send: 3 repeats plus the first frame make
            // four frames.
            Assert.Equal("3", control.TextBoxRepeatCommandCounter.Text);
            Assert.Contains("NACK Error", control.TextBoxCommandError.Text);
        }

        [Fact]
        public void FactoryWriteWithAnEmptyCalibrationBoxSendsNoFrame()
        {
            var control = Form202Control.Default;
            // Keeps the calibration box text so finally can restore it for later tests.
            string r200 = control.TextBoxR200.Text;
            control.TextBoxR200.Text = "";
            control.TextBoxTimerStatus.Text = "";
            try
            {
                control.ButtonSaveFactory_Click(null, null);
                // Expected to time out after 3 s: the status box stays empty because nothing is
                // sent.
                Pump(() => control.TextBoxTimerStatus.Text == "" ? CommunicationStatus.Wait : CommunicationStatus.Done, 3);
                Assert.Contains("Error in Ad high indata", control.TextBoxCommandError.Text);
                Assert.Equal("", control.TextBoxTimerStatus.Text);
                Assert.False(control.TimerCommunication.Enabled);
            }
            finally
            {
                control.TextBoxR200.Text = r200;
            }
        }

        [Fact]
        public void SystemErrorCorrectionIsCalculatedFromTheMeasuredValues()
        {
            // Range 273.15..373.15 K; both measured values read 1 K above the reference.
            var form = new Form_202(new Transmitter_202("C/R202"));
            form.TextBoxReferenceLow.Text = "280";
            form.textBoxMeasuredValueLower.Text = "281";
            form.TextBoxReferenceHigh.Text = "360";
            form.textBoxMeasuredValueUpper.Text = "361";
            // Each correction is measured minus reference: 281 − 280 = 1 and 361 − 360 = 1.
            form.ButtonCalculate_Click(null, null);
            var transmitter = (Transmitter_202)form.Transmitter;
            Assert.Equal(1m, transmitter.ErrorCorrectionLower);
            Assert.Equal(1m, transmitter.ErrorCorrectionUpper);
        }

        [Fact]
        public void SystemErrorCorrectionResetOrLeftSendsNoCalculatedValues()
        {
            // Range 273.15..373.15 K; the device holds corrections of 0.2 K and 0.3 K.
            var form = new Form_202(new Transmitter_202("C/R202") { ErrorCorrectionLower = 0.2m, ErrorCorrectionUpper = 0.3m });
            form.RadioButtonSystemErrorCorrection.Checked = true;
            form.TextBoxReferenceLow.Text = "280";
            form.textBoxMeasuredValueLower.Text = "281";
            form.TextBoxReferenceHigh.Text = "360";
            form.textBoxMeasuredValueUpper.Text = "361";
            form.ButtonCalculate_Click(null, null);
            // Switching back to sensor correction discards the calculated 1 K values. The
            // transmitter keeps the device's 0.2 and 0.3.
            form.RadioButtonSensorErrorCorrection.Checked = true;
            var transmitter = (Transmitter_202)form.Transmitter;
            Assert.Equal(0.2m, transmitter.ErrorCorrectionLower);
            Assert.Equal(0.3m, transmitter.ErrorCorrectionUpper);

            form.RadioButtonSystemErrorCorrection.Checked = true;
            // "abc" makes the calculation fail. The default button must then zero both corrections
            // by itself.
            form.textBoxMeasuredValueUpper.Text = "abc";
            form.ButtonCalculate_Click(null, null);
            // The handler is private, so it is invoked by reflection.
            typeof(Form_202).GetMethod("buttonDefaultSystemValue_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            transmitter = (Transmitter_202)form.Transmitter;
            Assert.Equal(0m, transmitter.ErrorCorrectionLower);
            Assert.Equal(0m, transmitter.ErrorCorrectionUpper);
        }

        [Fact]
        public void FilterLevelAboveTheListShowsTheLastLevel()
        {
            var form = new Form_202(new Transmitter_202("C/R202") { FilterLevel = 20 });
            // 20 lies beyond the selectable levels, so the form shows and returns the last one,
            // 16.
            Assert.Equal(16, ((Transmitter_202)form.Transmitter).FilterLevel);
        }

        [Fact]
        public void InvalidConfigurationIsNotHandedOn()
        {
            var form = new Form_202(new Transmitter_202("C/R202"));
            form.TextBoxRangeUpper.Text = "x";
            Assert.False(form.ValidateChildren());
            // Assert.Throws needs exactly Exception, not a subclass. The invalid range box blocks
            // reading Transmitter.
            Assert.Throws<Exception>(() => form.Transmitter);
        }

        private static CommunicationStatus Status(Module202.CommunicationStatusDef status)
        {
            // Any state other than ComReady or ComError counts as Wait, so Pump keeps running
            // through the intermediate states.
            return status == Module202.CommunicationStatusDef.ComReady ? CommunicationStatus.Done
                : status == Module202.CommunicationStatusDef.ComError ? CommunicationStatus.ErrorState
                : CommunicationStatus.Wait;
        }
    }
}
