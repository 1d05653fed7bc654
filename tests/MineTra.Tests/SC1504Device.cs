using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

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

        /// <summary>
        /// An empty answer means no answer yet. After 5 s the empty string is returned.
        /// </summary>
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
            // Fields are found by name, so a renamed field fails here with a
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static string Exchange9600(string request)
        {
            // The answer is cleared first so Wait cannot return the answer from an earlier
            // exchange.
            FormCommunication.AnswerFrom_9600_Port = "";
            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(request, false);
            return Wait(() => FormCommunication.AnswerFrom_9600_Port);
        }
    }
}
