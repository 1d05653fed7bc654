/*
 * Checks that text written through FormSaveFile reads back unchanged through FormOpenFile, using a
 * temporary file that is deleted whatever the outcome. Before each click handler runs,
 * AnswerFileDialog arms a timer that polls the open forms for the dialog and fills in the path, so
 * no user is needed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MineTra.Tests
{
    public class BaseTests
    {
        /// <summary>
        /// Once the file dialog is up, types the path into its editable file name box and presses
        /// its accept button, as a user would.
        /// </summary>
        internal static void AnswerFileDialog(string path)
        {
            // A Windows Forms timer ticks on this thread's message loop, so it can fire while a
            // modal loop runs on the same thread.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    var name = All(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    // A form qualifies only if it has both an accept button and a drop-down combo
                    // box; until one appears the timer keeps polling, and if none ever does it
                    // never stops.
                    if (form.AcceptButton == null || name == null) continue;
                    // Stopped before answering so that one call fills in exactly one dialog.
                    timer.Stop();
                    name.Text = path;
                    form.AcceptButton.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var descendant in All(child)) yield return descendant;
            }
        }

        [Fact]
        public void SavedConfigurationFileOpensWithTheSameText()
        {
            string path = Path.Combine(Path.GetTempPath(), "base-test-" + Guid.NewGuid().ToString("N") + ".i201");
            string text = "201 configuration file;2026-12-13;FileType=i201;Pt100Type=Pt100;Unit=°C;TAG=TT-101;";
            try
            {
                FormSaveFile.Default.RichTextBoxSave.Clear();
                FormSaveFile.Default.SaveFileName = "201.i201";
                FormSaveFile.Default.SaveFileType = My.Resources.Resources.ConfigurationFiles + " (*.i201)|*.i201";
                FormSaveFile.Default.RichTextBoxSave.AppendText(text);
                AnswerFileDialog(path);
                FormSaveFile.Default.ButtonSave_Click(null, EventArgs.Empty);

                // Cleared so that the assertion below proves this open set it.
                FormOpenFile.Default.ReadyReadFile = false;
                FormOpenFile.Default.RichTextBoxOpenFile.Clear();
                FormOpenFile.Default.OpenFileType = My.Resources.Resources.ConfigurationFiles + " (*.i201)|*.i201";
                AnswerFileDialog(path);
                FormOpenFile.Default.ButtonOpenFile_Click(null, EventArgs.Empty);

                Assert.True(FormOpenFile.Default.ReadyReadFile);
                Assert.Equal(text, FormOpenFile.Default.RichTextBoxOpenFile.Text);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
