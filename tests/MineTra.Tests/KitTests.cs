/*
 * Tests of connecting the USB kit. Each test writes the answer the device should give into the
 * file named by MINETRA_SIM_DEVICE_FILE, starts the kit the way the main window does, then polls
 * Module1 statics or form state until they change. UI work goes through OnUi and waits through
 * UiThread.WaitFor. The forms are the shared Default instances, and Module1 and the registry are
 * shared too, so a test can see state left by an earlier one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MineTra.Tests.UiThread;

namespace MineTra.Tests
{
    /// <summary>
    /// The USB kit through FormCommunication as FormConfiSoft starts it (Show then Hide), against
    /// the kit stand-in of stubs/with-device. The forms live on one thread with a message loop, as
    /// in the program, so their timers and BeginInvoke calls run.
    /// </summary>
    public class KitTests
    {
        /// <summary>
        /// Every wait in this class passes the limit 8 to UiThread.WaitFor.
        /// </summary>
        private static bool WaitFor(Func<bool> condition) => UiThread.WaitFor(condition, 8);

        /// <summary>
        /// Overwrites the whole file each time with the text and one trailing newline. A multi-line
        /// answer is passed with embedded "\n", as in the version test.
        /// </summary>
        private static void PlayDevice(string text) =>
            File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), text + "\n");

        // FormConfiSoft's Timer1 does this to start the kit; then the Connect button asks the kit.
        private static void ConnectKit() => OnUi(() =>
        {
            // Showing the form once creates its window handle, which Hide keeps. The hidden form
            // can then still take BeginInvoke calls.
            FormCommunication.Default.Show();
            FormCommunication.Default.Hide();
            FormCommunication.Default.ButtonConnect_Click(null, EventArgs.Empty);
            // OnUi takes a function with a result, so the action returns a dummy true.
            return true;
        });

        /// <summary>
        /// Returns null when no form of that type name is open.
        /// </summary>
        private static Form OpenMessageBox() => OnUi(() =>
            Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));

        [Fact]
        public void ConnectFindsTheKitPortAndDetectsTheDevice()
        {
            PlayDevice("MICROPAQ");
            ConnectKit();
            // The expected text ends in two spaces, so the value is matched exactly as Module1
            // holds it. The failure message shows what was actually read.
            Assert.True(WaitFor(() => Module1.ConnectedDeviceText == "MICROPAQ  "), "device: " + Module1.ConnectedDeviceText);
            Assert.Equal(Environment.GetEnvironmentVariable("MINETRA_SIM_PORT"), Module1.ComPortNameText);
            Assert.True(Module1.USBConnectedTrue);
        }

        [Fact]
        public void KitVersionCheckAcceptsTheWorkingVersionAndRefusesAnOlderOne()
        {
            PlayDevice("USB\nV  1.2.07E");
            ConnectKit();
            Assert.True(WaitFor(() => FormCommunication.Default.LabelVersionConfigurationKit.Text == "V  1.2.07E"));
            // Gives a refusal message box time to appear, so the null check below really means the
            // version was accepted.
            Thread.Sleep(300);
            Assert.Null(OpenMessageBox());

            // Reconnects in the same test with an older version, reusing the kit state from the
            // first run.
            PlayDevice("USB\nV  1.2.06A");
            ConnectKit();
            Assert.True(WaitFor(() => OpenMessageBox() != null), "no message for an older kit");
            Form box = OpenMessageBox();
            // The message text is kept in a private field, so it is read by reflection on the UI
            // thread.
            string text = OnUi(() => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            // Closes the box so OpenMessageBox in later tests does not find it.
            OnUi(() => { box.Close(); return true; });
            Assert.StartsWith(FormCommunication.ERROR_CONFIGKIT_VER + "V  1.2.06A", text);
        }

        [Fact]
        public void TreeAndStartLabelFollowTheDetectedDevice()
        {
            OnUi(() => { FormConfiSoft.Default.Show(); return true; });
            PlayDevice("201");
            ConnectKit();
            Assert.True(WaitFor(() => FormConfiSoft.Default.LabelStartProgram.Text == "Start 201 Soft"), "label: " + FormConfiSoft.Default.LabelStartProgram.Text);
            // Single fails if there is no "201 Soft" node under the first root, or more than one.
            Assert.True(OnUi(() => FormConfiSoft.Default.TreeView1.Nodes[0].Nodes.Cast<TreeNode>()
                .Single(n => n.Text == "201 Soft").Nodes[0].Text == "C201"));
        }

        [Fact]
        public void MainWindowLoadsWhenNotAllProgramsAreShownAndNo220SettingIsStored()
        {
            // Turns the full registry path into one relative to HKEY_CURRENT_USER by dropping the
            // hive name and its backslash. For example, "HKEY_CURRENT_USER\A\B" becomes "A\B".
            string key = Module1.MyMineTraString.Substring(Microsoft.Win32.Registry.CurrentUser.Name.Length + 1);
            Microsoft.Win32.Registry.SetValue(Module1.MyMineTraString, "ShowAllProgram", "False");
            using (var settings = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key, true))
                settings.DeleteValue("Show220Soft", false);
            try
            {
                OnUi(() => { FormConfiSoft.Default.FormConfiSoft_Load(null, EventArgs.Empty); return true; });
                Assert.False(Module1.Show220Soft);
            }
            finally
            {
                // Restores ShowAllProgram and reloads the window so later tests see the usual
                // setting.
                Microsoft.Win32.Registry.SetValue(Module1.MyMineTraString, "ShowAllProgram", "True");
                OnUi(() => { FormConfiSoft.Default.FormConfiSoft_Load(null, EventArgs.Empty); return true; });
            }
        }
    }
}
