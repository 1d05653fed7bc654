/*
 * Tests the 201 / MicroPAQ screens and the Transmitter201 class against the device selected by
 * writing "MICROPAQ" into the file named by MINETRA_SIM_DEVICE_FILE, on the port from
 * MINETRA_SIM_PORT. The static constructor shows and hides FormCommunication and pumps messages so
 * the kit is found before any test runs. Everything runs on the test thread, so Pump keeps calling
 * Application.DoEvents to let the WinForms timers that drive reads and writes tick, and
 * AnswerNextDialog answers modal boxes from a timer while a click handler waits in them. Tests
 * that write to the device first read its settings and write them back in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MineTra;
using Xunit;

namespace MineTra.Tests
{
    /// <summary>
    /// The 201 / MicroPAQ jobs against the stand-in stubs/sim/micropaq.py (run inside stubs/with-device).
    /// </summary>
    public class MicroPaqTests : IClassFixture<MicroPaqTests.Closing>
    {
        public MicroPaqTests()
        {
            // Written again for each test, because other tests write a different device name into
            // the same file.
            PlugMicroPaq();
            // What FormConfiSoft hands over from the program's unit option.
            MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
        }

        static void PlugMicroPaq()
        {
            string file = Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE");
            // With the variable unset or empty nothing is written and the selected device stays as
            // it was.
            if (!string.IsNullOrEmpty(file)) File.WriteAllText(file, "MICROPAQ");
        }

        static MicroPaqTests()
        {
            PlugMicroPaq();
            Module1.ComPortNameText = Environment.GetEnvironmentVariable("MINETRA_SIM_PORT");
            // 9600 is used only when no baud rate was set yet; a rate set earlier is kept.
            if (Module1.BaudrateGlobal == 0) Module1.BaudrateGlobal = 9600;
            // The program's start: the main window starts the kit worker, which finds the kit
            // before 201 Soft opens.
            FormCommunication.Default.Show();
            FormCommunication.Default.Hide();
            // The condition is never true, so this always pumps the full 3000 ms while the kit
            // worker looks for the kit.
            Pump(() => false, 3000);
        }

        /// <summary>201 Soft is closed after the tests, as the user leaves it.</summary>
        public sealed class Closing : IDisposable
        {
            public void Dispose()
            {
                FormMicroPAQSoft.Default.Close();
                // Lets the close be processed while the message loop is still run by this thread.
                Application.DoEvents();
            }
        }

        /// <summary>Runs the message loop (the WinForms timers) until done or 15 s.</summary>
        static bool Pump(Func<bool> done, int ms = 15000)
        {
            var watch = Stopwatch.StartNew();
            // The condition is checked before each pass and once more on return, so a result
            // reached exactly at the timeout still counts as done.
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                // Keeps the loop from spinning at full speed between message passes.
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>Answers the next modal box (message box or file dialog) with result.</summary>
        static void AnswerNextDialog(DialogResult result, params Form[] not)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms passed in not are skipped, so only a box opened on top of them is
                    // answered.
                    if (f.Modal && !not.Contains(f))
                    {
                        // Stopped before the answer so that each call answers exactly one box.
                        timer.Stop();
                        // Setting DialogResult on a modal form ends its ShowDialog with that
                        // value.
                        f.DialogResult = result;
                        return;
                    }
                }
            };
            timer.Start();
        }

        static FormMicroPAQSoft ReadWithForm()
        {
            FormMicroPAQSoft form = FormMicroPAQSoft.Default;
            form.Show();
            form.ButtonReadFromTransmitter_Click(null, EventArgs.Empty);
            // The read is over once TimerWaitRead stops; Pump gives it up to 15 s.
            Assert.True(Pump(() => !form.TimerWaitRead.Enabled), "read did not end");
            Assert.Equal("DONE", Module1.CommandStatus);
            return form;
        }

        [Fact]
        public void ReadFromTransmitterShowsTheDeviceData()
        {
            FormMicroPAQSoft form = ReadWithForm();
            Assert.Equal("85", form.TextBoxFactoryID.Text);
            Assert.Equal("001234", form.TextBoxSerialNumber.Text);
            Assert.Equal("240315", form.TextBoxCalibrationDate.Text);
            Assert.Equal("Pt100 (α=0.00385)", form.ComboBoxType.Text);
            Assert.True(form.ButtonTransferToTransmitter.Enabled);
        }

        [Fact]
        public void EmptyTwoWireResistanceBlocksTransfer()
        {
            FormMicroPAQSoft form = ReadWithForm();
            form.RadioButtonWire2.Checked = true;
            form.TextBoxWireResistance.Text = "";
            Assert.False(form.ButtonTransferToTransmitter.Enabled);
            Assert.False(form.ButtonSave.Enabled);
        }

        [Fact]
        public void TransferToTransmitterWritesTheCustomSettings()
        {
            Transmitter201 before = Read201();
            try
            {
                FormMicroPAQSoft form = ReadWithForm();
                form.TextBoxTagID.Text = "TT-" + DateTime.Now.Second;
                string tag = form.TextBoxTagID.Text;
                // Cleared so that the wait below only sees the READY set by this transfer.
                Module1.WriteSharpAndCustum = "";
                // Answers the first modal box the transfer opens with Yes.
                AnswerNextDialog(DialogResult.Yes, form);
                form.ButtonTransferToTransmitter_Click(null, EventArgs.Empty);
                Assert.True(Pump(() => Module1.WriteSharpAndCustum == "READY" && Module1.CommandStatus == "DONE"), "transfer did not end: " + Module1.WriteSharpAndCustum + " " + Module1.CommandStatus);
                // Cleared before the second read so the assert sees the tag as read from the
                // device.
                form.TextBoxTagID.Text = "";
                ReadWithForm();
                Assert.Equal(tag, form.TextBoxTagID.Text.Trim());
            }
            finally
            {
                Write201(before);
            }
        }

        [Fact]
        public void SavedConfigurationOpensWithTheSameFields()
        {
            FormMicroPAQSoft form = ReadWithForm();
            form.TextBoxTagID.Text = "SAVED-TAG";
            form.ComboBoxType.Text = "Pt100 (α=0.003916)";
            // The file dialog is cancelled: what was to be saved is in FormSaveFile.RichTextBoxSave.
            AnswerNextDialog(DialogResult.Cancel, form);
            // The handler waits in the cancelled file dialog; the saved text has been built by
            // then.
            form.ButtonSave_Click(null, EventArgs.Empty);
            string saved = FormSaveFile.Default.RichTextBoxSave.Text;
            Assert.StartsWith("201 configuration file;", saved);
            form.TextBoxTagID.Text = "OTHER";
            form.ComboBoxType.Text = "Pt100 (α=0.00385)";
            form.FileString = saved;
            // Feeding the saved text back through FileString and ReadFileString must restore both
            // changed fields.
            form.ReadFileString(null, EventArgs.Empty);
            Assert.Equal("SAVED-TAG", form.TextBoxTagID.Text);
            Assert.Equal("Pt100 (α=0.003916)", form.ComboBoxType.Text);
        }

        [Fact]
        public void RtdFollowsThePlatinumTable()
        {
            // IEC 60751 Pt100 table values.
            Assert.Equal(60.26, ModuleXTR108.Rtd(-100f, 100f), 2);
            // At 0 °C the resistance equals the nominal 100 Ω given as the second argument.
            Assert.Equal(100.00, ModuleXTR108.Rtd(0f, 100f), 2);
            Assert.Equal(138.51, ModuleXTR108.Rtd(100f, 100f), 2);
            Assert.Equal(280.98, ModuleXTR108.Rtd(500f, 100f), 2);
        }

        [Fact]
        public void Form201KeepsTheTypedLowerRangeAndRedrawsWhileAFieldIsInvalid()
        {
            // No 201 type set: the lower range is typed in the text box, not chosen in the combo.
            ModuleDravaZo.Connected201Type = "";
            // Ranges are held in kelvin here: 273 to 373.
            var form = new Form_201(new Transmitter_201("TTx") { RangeLowerNew = 273, RangeUpper = 373 });
            try
            {
                form.TextBoxLowerRange.Text = "27";
                form.TextRangeLowerNew_Validating(form.TextBoxLowerRange, new System.ComponentModel.CancelEventArgs());
                // The lower range is typed in °C, set by the test constructor: 27 + 273 = 300 K.
                Assert.Equal(300, ((Transmitter_201)form.Transmitter).RangeLowerNew);

                form.TextRangeUpper.Text = "x";
                // "x" in the upper range fails validation of the form's children.
                Assert.False(form.ValidateChildren());
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "K";
                // After the unit switches to K the lower box shows 300 even though another field
                // is invalid.
                Assert.Equal("300", form.TextBoxLowerRange.Text);
            }
            finally
            {
                // Called directly to end the form's validation handling; the unit is then reset
                // for the other tests.
                form.FormValidated_FormClosing(null, null);
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            }
        }

        static Transmitter201 Read201()
        {
            var t = new Transmitter201("201");
            t.InitReadFromTransmitter();
            CommunicationStatus status = CommunicationStatus.Wait;
            // Each pass calls TryReadFromTransmitter once and keeps its status, until it stops
            // returning Wait.
            Assert.True(Pump(() => (status = t.TryReadFromTransmitter()) != CommunicationStatus.Wait));
            Assert.Equal(CommunicationStatus.Done, status);
            return t;
        }

        static void Write201(Transmitter201 t)
        {
            CommunicationStatus status = CommunicationStatus.Wait;
            Module1.WriteSharpAndCustum = "";
            // The write must be started with Done before its completion is polled.
            Assert.Equal(CommunicationStatus.Done, t.InitWriteToTransmitter());
            // Waits both for the transmitter to stop reporting Wait and for the global write flag
            // to be READY.
            Assert.True(Pump(() => (status = t.TryWaitForWriteComplete()) != CommunicationStatus.Wait && Module1.WriteSharpAndCustum == "READY"));
            Assert.Equal(CommunicationStatus.Done, status);
        }

        [Fact]
        public void Transmitter201WritesWhatItReadsBack()
        {
            Transmitter201 t = Read201();
            string tag = t.Tag;
            int upper = t.RangeUpper;
            try
            {
                t.Tag = "RT-" + DateTime.Now.Second;
                t.RangeUpper = 423;
                Write201(t);
                Transmitter201 back = Read201();
                // Trimmed because the tag may be read back with padding.
                Assert.Equal(t.Tag, back.Tag.Trim());
                Assert.Equal(423, back.RangeUpper);
            }
            finally
            {
                // The stand-in keeps what was written for the tests after this one.
                t.Tag = tag.Trim();
                t.RangeUpper = upper;
                Write201(t);
            }
        }
    }
}
