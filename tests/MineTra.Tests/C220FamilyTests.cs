/*
 * Tests the 220 transmitter family against a connected device and against Transmitter220's own
 * printing and lookup code. Each device test starts with Connect, which writes the device identity
 * to the file named by MINETRA_SIM_DEVICE_FILE, clicks Connect and waits for that identity in
 * FormParameter's answer label. Form work goes through Do and OnUi from UiThread, so controls are
 * read and changed on the UI thread. Print calls Transmitter220's private page handler by
 * reflection, drawing onto bitmaps that HasInk then checks. BareForm220 builds a Form220 without
 * its constructor, and tests that replace ModuleC220Globals.UserConfigurationReadWrite put the
 * saved value back in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MineTra.Tests.UiThread;

namespace MineTra.Tests
{
    /// <summary>
    /// The 220 family: Transmitter220 and 220 Soft against the C220X of stubs/with-device, reached
    /// through FormCommunication and FormParameter on one UI thread with a message loop.
    /// </summary>
    public class C220FamilyTests
    {
        /// <summary>
        /// Uses a 90 second limit unless the caller passes a shorter one, as Connect does with 30
        /// and the monitoring test with 20.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int seconds = 90) => UiThread.WaitFor(condition, seconds);

        /// <summary>The kit is started and connected as FormConfiSoft does, with a C220X on it.</summary>
        private static void Connect()
        {
            // The identity is written before the connect click, because the wait below expects
            // exactly "C220X" in the answer.
            File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), "C220X\n");
            Do(() =>
            {
                // Clearing the label first means the wait below can only succeed on an answer from
                // this connect, not on text left by an earlier test.
                FormParameter.Default.LabelAnswerString.Text = "";
                FormCommunication.Default.Show();
                FormCommunication.Default.Hide();
                FormCommunication.Default.ButtonConnect_Click(null, EventArgs.Empty);
            });
            // The failure message names the step, so a timeout here reads as "no Device Id" rather
            // than as a later write or read failure.
            Assert.True(WaitFor(() => FormParameter.Default.LabelAnswerString.Text.Contains(">P0002 C220X"), 30), "no Device Id");
        }

        [Fact]
        public void Transmitter220WrittenToTheDeviceIsReadBack()
        {
            Connect();
            var written = new Transmitter220("C520");
            written.SetSensorType_ch1((int)SensorNumber220.PT1000_385_NO);
            written.ConnectionSensor1.Wires = 3;
            written.RangeLowerCK = 27315;
            written.RangeUpperCK = 47315;
            written.LowPassFilterLevel = 6;
            written.Tag = "TT220";
            // Channel 2 unused, as read from a device that keeps ModuleUser's correction limits.
            written.ErrorCorrectionCh2UpperCK = written.ErrorCorrectionCh2LowerCK = 0xFFFFFFFF;
            // The write is started on the UI thread and then polled from the test thread until
            // TryWaitForWriteComplete reports Done.
            Do(() => written.InitWriteToTransmitter());
            Assert.True(WaitFor(() => written.TryWaitForWriteComplete() == CommunicationStatus.Done), "write");

            // A fresh object, so every asserted value below can only have come from the device,
            // not from the written instance.
            var read = new Transmitter220("C520");
            Do(() => read.InitReadFromTransmitter());
            Assert.True(WaitFor(() => read.TryReadFromTransmitter() == CommunicationStatus.Done), "read");
            Assert.Equal(SensorNumber220.PT1000_385_NO, read.Channel1.Number);
            Assert.Equal(3, read.ConnectionSensor1.Wires);
            Assert.Equal(27315, read.RangeLowerCK);
            Assert.Equal(47315, read.RangeUpperCK);
            Assert.Equal(6, read.LowPassFilterLevel);
            // The tag is compared trimmed, so padding around the tag read back does not fail the
            // test.
            Assert.Equal("TT220", read.Tag.Trim());
            Assert.Equal(0xFFFFFFFF, read.ErrorCorrectionCh2UpperCK);
        }

        [Fact]
        public void Form220SoftTransfersTheFormAndReadsItBack()
        {
            Connect();
            // The window is created and shown on the UI thread, and the next assertion requires
            // Default to return this same instance.
            Form220Soft form = OnUi(() => { var f = new Form220Soft(); f.Show(); return f; });
            try
            {
                Assert.Same(form, OnUi(() => Form220Soft.Default));
                Do(() =>
                {
                    form.RadioButtonVoltage.Checked = true;
                    form.ComboBoxType.Text = "Voltage linear";
                    form.TextBoxLowerRangeValue.Text = "10";
                    form.TextBoxUpperRangeValue.Text = "500";
                    form.TextBoxTag.Text = "TT-CHK82";
                    form.TextBoxSensorErrorUpper.Text = "0.5";
                    form.ButtonTransferToTransmitter_Click(null, EventArgs.Empty);
                });
                // The test treats the form becoming enabled again as the end of the transfer; the
                // read below is waited for in the same way.
                Assert.True(WaitFor(() => form.Enabled), "transfer");
                // A new window, as after a restart, reads what the device holds.
                Do(() => form.Close());
                // The read is clicked within the same UI call that shows the new window, so its
                // fields start from the device and not from typed text.
                form = OnUi(() => { var f = new Form220Soft(); f.Show(); f.ButtonReadFromTransmitter_Click(null, EventArgs.Empty); return f; });
                Assert.True(WaitFor(() => form.Enabled), "read");
                // Besides the typed values, the window must show a connection and unit that follow
                // from the voltage choice, plus the product, serial number and software version
                // reported by the device.
                Assert.Equal(new[] { "Voltage linear", "1 x Voltage mV", "10", "500", "mV", "TT-CHK82", "0.5", "C220X", "SIM0000001", "01.02.00" },
                    OnUi(() => new[] { form.ComboBoxType.Text, form.ComboBoxSensorConnection.Text, form.TextBoxLowerRangeValue.Text,
                        form.TextBoxUpperRangeValue.Text, form.ComboBoxUnit.Text, form.TextBoxTag.Text, form.TextBoxSensorErrorUpper.Text,
                        form.TextBoxProductID.Text, form.TextBoxSerialNumber.Text, form.TextBoxSoftWareVer.Text }));
                // An upper value of 1500 for "Voltage linear" must disable the transfer button, as
                // the assertion message states.
                Do(() => form.TextBoxUpperRangeValue.Text = "1500");
                Assert.False(OnUi(() => form.ButtonTransferToTransmitter.Enabled), "Voltage linear up to 1500 mV");
            }
            finally
            {
                // This closes whichever window is current, which is the second one if the test got
                // past the read.
                Do(() => form.Close());
            }
        }

        [Fact]
        public void EveryPredefinedSensorIsFoundByItsDeviceCode()
        {
            var transmitter = new Transmitter220("C520");
            // Every enum value is tried except the four skipped below.
            foreach (SensorNumber220 number in Enum.GetValues(typeof(SensorNumber220)))
            {
                // Current inputs and the two ULIN codes are not in the catalogue.
                if (number == SensorNumber220.SENSOR_CURRENT_NO || number == SensorNumber220.SENSOR_CURRENT_HI_NO
                    || number == SensorNumber220.RTD_ULIN_NO || number == SensorNumber220.TC_ULIN_NO)
                    continue;
                // Both channels are set from the same code, so each lookup must return a sensor
                // whose Number is that code.
                transmitter.SetSensorType_ch1((int)number);
                transmitter.SetSensorType_ch2((int)number);
                // This check names the failing code when the lookup gives null, before the Number
                // access on the next line would throw.
                Assert.True(transmitter.Channel1 != null, number.ToString());
                Assert.Equal(number, transmitter.Channel1.Number);
                Assert.Equal(number, transmitter.Channel2.Number);
                Assert.NotNull(Transmitter220.MinRange(transmitter.Channel1));
            }
        }

        [Fact]
        public void PrintsBothProtocolPagesEveryTime()
        {
            var transmitter = new Transmitter220("C520");
            transmitter.Channel1 = new CustomSensor();
            // The same transmitter is printed twice, so a second print must still produce two
            // pages with ink on the custom sensor page.
            for (int run = 0; run < 2; run++)
            {
                List<Bitmap> pages = Print(transmitter);
                Assert.Equal(2, pages.Count);
                Assert.True(HasInk(pages[1]), "custom sensor page blank in print " + (run + 1));
            }
        }

        [Fact]
        public void Monitoring220ShowsTheLiveValuesOfTheUserLog()
        {
            Connect();
            var transmitter = new Transmitter220("C520");
            FormMonitoring220 form = OnUi(() => { var f = new FormMonitoring220(transmitter); f.Show(); return f; });
            try
            {
                Assert.True(WaitFor(() => form.TextBoxInputSignalsCh1.Text != "" && form.TextBoxCurrentLoop.Text != "", 20),
                    "ch1 [" + OnUi(() => form.TextBoxInputSignalsCh1.Text) + "] log [" + OnUi(() => FormParameter.Default.TextBoxLogFiled_2.Text) + "]");
                // The live loop current shown must parse as a decimal of at least 3.5.
                Assert.True(decimal.Parse(OnUi(() => form.TextBoxCurrentLoop.Text)) >= 3.5m);
            }
            finally
            {
                Do(() => form.Close());
            }
        }

        [Fact]
        public void Monitoring220ShowsTheOtherValuesWhenTheDifferenceIsNotValidAndClosesItsLog()
        {
            var transmitter = new Transmitter220("C520");
            transmitter.SetSensorType_ch1((int)SensorNumber220.PT100_385_NO);
            transmitter.SetSensorType_ch2((int)SensorNumber220.PT100_385_NO);
            // The global is replaced below, so it is saved here and restored in finally.
            Transmitter220 saved = ModuleC220Globals.UserConfigurationReadWrite;
            // A GUID in the name gives each run its own log file in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "monitoring220-" + Guid.NewGuid().ToString("N") + ".csv");
            // The form is created but not shown; its update timer is driven by calling the tick
            // handler directly.
            FormMonitoring220 form = OnUi(() => new FormMonitoring220(transmitter));
            try
            {
                Do(() =>
                {
                    ModuleC220Globals.UserConfigurationReadWrite = transmitter;
                    // Field 5 is "Not valid", yet TextBoxDiffTemp must still be filled, and field
                    // 4's "12000 (12 mA)" must appear as 12 in the loop box.
                    FormParameter.Default.TextBoxLogFiled_2.Text = "29815 (25 °C)";
                    FormParameter.Default.TextBoxLogFiled_3.Text = "29815 (25 °C)";
                    FormParameter.Default.TextBoxLogFiled_5.Text = "Not valid";
                    FormParameter.Default.TextBoxLogFiled_6.Text = "29815 (25 °C)";
                    FormParameter.Default.TextBoxLogFiled_4.Text = "12000 (12 mA)";
                    form.TimerUpdateForm_Tick(null, EventArgs.Empty);
                });
                Assert.Equal("Not valid", OnUi(() => form.TextBoxDif.Text));
                Assert.NotEqual("", OnUi(() => form.TextBoxDiffTemp.Text));
                Assert.Equal(12m, decimal.Parse(OnUi(() => form.TextBoxCurrentLoop.Text)));

                // Logging started, then the interval box is cleared before the form closes.
                Do(() =>
                {
                    // A 600 interval is set, AnswerFileDialog supplies the path, and Button2
                    // starts logging to that file.
                    form.TextBox3.Text = "600";
                    BaseTests.AnswerFileDialog(path);
                    form.Button2_Click(null, EventArgs.Empty);
                });
                Do(() =>
                {
                    // The interval is cleared before the closing handler runs; the file must still
                    // exist and start with "Time".
                    form.TextBox3.Text = "";
                    form.Close_FormClosing(null, new FormClosingEventArgs(CloseReason.UserClosing, false));
                });
                Assert.StartsWith("Time", File.ReadAllText(path));
            }
            finally
            {
                // The log timer is stopped before Dispose so no tick can run on a disposed form.
                Do(() => { form.TimerLogToFile.Enabled = false; form.Dispose(); });
                ModuleC220Globals.UserConfigurationReadWrite = saved;
                File.Delete(path);
            }
        }

        [Fact]
        public void PrintsAProtocolWithNoSensorOnChannel1()
        {
            var transmitter = new Transmitter220("C520");
            // With no sensor on channel 1, the protocol must be a single page.
            transmitter.Channel1 = null;
            transmitter.SetSensorType_ch2((int)SensorNumber220.PT100_385_NO);
            Assert.Single(Print(transmitter));
        }

        [Fact]
        public void PrintsTheTableOfANonLinearOtherSensorWithFractionalOutputs()
        {
            Transmitter220 saved = ModuleC220Globals.UserConfigurationReadWrite;
            try
            {
                for (int channel = 1; channel <= 2; channel++)
                {
                    var transmitter = new Transmitter220("C520");
                    // A non-linear "Other" sensor with a fractional input point of 1500.5 is
                    // placed on channel 1, then on channel 2, with the other channel set to PT100.
                    var sensor = new CustomSensor { Input = InputType.Other, IsLinear = false, MinLimit = new PhysicalQuantity(0M, "bar"), MaxLimit = new PhysicalQuantity(10M, "bar") };
                    sensor.DataPoints.Add(new[] { 1500.5M, 0M });
                    sensor.DataPoints.Add(new[] { 2000M, 10000M });
                    transmitter.SetSensorType_ch1((int)SensorNumber220.PT100_385_NO);
                    transmitter.SetSensorType_ch2((int)SensorNumber220.PT100_385_NO);
                    if (channel == 1) transmitter.Channel1 = sensor; else transmitter.Channel2 = sensor;
                    // The global is set to the transmitter being printed, and both runs must still
                    // give two pages.
                    ModuleC220Globals.UserConfigurationReadWrite = transmitter;
                    Assert.Equal(2, Print(transmitter).Count);
                }
            }
            finally
            {
                ModuleC220Globals.UserConfigurationReadWrite = saved;
            }
        }

        /// <summary>Form220 without its constructor, which needs WPF; its text boxes are plain ones.</summary>
        static Form220 BareForm220()
        {
            // GetUninitializedObject skips both the constructor and the field initialisers, so
            // every field starts out null.
            var form = (Form220)FormatterServices.GetUninitializedObject(typeof(Form220));
            // Suppressing the finaliser keeps it from running on this half-built object.
            GC.SuppressFinalize(form);
            // Only TextBox and RichTextBox fields get new controls; every other control stays
            // null, so only methods that touch text boxes alone can be called.
            foreach (FieldInfo field in typeof(Form220).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (field.FieldType == typeof(TextBox) || field.FieldType == typeof(RichTextBox))
                    field.SetValue(form, Activator.CreateInstance(field.FieldType));
            return form;
        }

        [Fact]
        public void Form220ErrorCorrectionIsCalculatedWhileAChannel2FieldIsNotANumber()
        {
            Form220 form = BareForm220();
            form.TextOutputMin.Text = "4";
            form.TextOutputMax.Text = "20";
            form.TextBoxCh1MaxR.Text = "100";
            // A channel 2 value that is not a number must not stop the calculation, which writes
            // "0" to channel 2's upper error.
            form.TextBoxCh2MaxR.Text = "abc";
            form.ButtonCalculate_Click(null, EventArgs.Empty);
            Assert.Equal("0", form.TextBoxSensorErrorUpper2.Text);
        }

        [Fact]
        public void Form220MapsTheTypeCodeOfA142U1xxx1ToItsNumberAndBack()
        {
            Form220 form = BareForm220();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // The private mapping methods are called by reflection, once in each direction, so the
            // type code and number must map back to each other.
            Assert.Equal("4001170001", typeof(Form220).GetMethod("Get_4000_number", flags).Invoke(form, new object[] { "VTT142U1xxx1xx000" }));
            Assert.Equal("VTT142U1xxx1xx000", typeof(Form220).GetMethod("Replace_4000_number", flags).Invoke(form, new object[] { "4001170001" }));
        }

        static List<Bitmap> Print(TransmitterBase transmitter)
        {
            // The handler is invoked as a PrintPage event would invoke it, with a null sender.
            MethodInfo onPage = typeof(Transmitter220).GetMethod("OnPrintProtocolPage", BindingFlags.NonPublic | BindingFlags.Instance);
            var pages = new List<Bitmap>();
            bool more;
            do
            {
                // Each page is 850 by 1100 pixels, with the margin rectangle running from (50, 50)
                // to (800, 1050).
                var page = new Bitmap(850, 1100);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    var e = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                    onPage.Invoke(transmitter, new object[] { null, e });
                    more = e.HasMorePages;
                }
                pages.Add(page);
            } while (more && pages.Count < 5);
            return pages;
        }

        static bool HasInk(Bitmap page)
        {
            // Every second pixel in each direction is checked, at most 425 × 550 = 233,750 reads
            // on a page, and the first red value below 128 counts as ink; a plain white page, with
            // red at 255, gives false.
            for (int x = 0; x < page.Width; x += 2)
                for (int y = 0; y < page.Height; y += 2)
                    if (page.GetPixel(x, y).R < 128)
                        return true;
            return false;
        }
    }
}
