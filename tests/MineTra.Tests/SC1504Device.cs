using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MineTra.Tests
{
    /// <summary>
    /// Plugs an SC1504-protocol transmitter into the device stand-in and waits for the program's
    /// answers (SC1504Tests, P530Tests).
    /// </summary>
    internal static class SC1504Device
    {
        public static void Play(string family)
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), "NEW_TRA " + family + "\n");
            Module1.ComPortNameText = Environment.GetEnvironmentVariable("MINETRA_SIM_PORT");
            Module1.ReadHistory = false;
        }

        public static CommunicationStatus Pump(Func<CommunicationStatus> poll, int seconds = 15)
        {
            var watch = Stopwatch.StartNew();
            CommunicationStatus status;
            while ((status = poll()) == CommunicationStatus.Wait && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return status;
        }

        public static string Wait(Func<string> answer)
        {
            var watch = Stopwatch.StartNew();
            while (answer() == "" && watch.Elapsed.TotalSeconds < 5)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return answer();
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Opens the form that create makes, with the unit °C, on a resistance sensor whose
        /// correction points were loaded as 1 Ω (low) and 199 Ω measured at 200 Ω (high): the
        /// measured boxes show them, 198 typed over the high one is kept on leaving, and the
        /// reference box at the range end passes validation. Returns the form's transmitter then.
        /// </summary>
        public static TransmitterBase EditTheErrorCorrectionOfAResistance<F>(Func<F> create, Func<F, EventHandler> leave, Func<F, CancelEventHandler> validate) where F : FormTransmitter
        {
            string unit = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
            MineTra.Properties.Settings.Default.CurrentTemperatureUnit = "°C";
            try
            {
                using (F form = create())
                {
                    form.Show();
                    var measuredHigh = Control<TextBox>(form, "TextBoxMeasuredHigh");
                    Assert.Equal("1", Control<TextBox>(form, "TextBoxMeasuredLow").Text);
                    Assert.Equal("199", measuredHigh.Text);
                    measuredHigh.Text = "198";
                    leave(form)(measuredHigh, EventArgs.Empty);
                    var referenceHigh = Control<TextBox>(form, "TextBoxReferenceHigh");
                    Assert.Equal("200", referenceHigh.Text);
                    validate(form)(referenceHigh, new CancelEventArgs());
                    Assert.NotEqual(Color.LightCoral, referenceHigh.BackColor);
                    return form.Transmitter;
                }
            }
            finally
            {
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = unit;
            }
        }

        public static string Exchange9600(string request)
        {
            FormCommunication.AnswerFrom_9600_Port = "";
            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(request, false);
            return Wait(() => FormCommunication.AnswerFrom_9600_Port);
        }
    }
}
