/*
 * Read-only log window whose one text box fills the client area; other code appends lines to
 * RichTextLog. Default keeps one instance and builds a new, empty one once the old one is
 * disposed.
 */
using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// The production log of calibration station 6: every line of the 520 calibration is copied here.
    /// </summary>
    public class FormMainScorpion : Form
    {
        internal RichTextBox RichTextLog;

        public FormMainScorpion()
        {
            RichTextLog = new RichTextBox();
            RichTextLog.Dock = DockStyle.Fill;
            // ReadOnly stops the user from typing, but code can still set or append text.
            RichTextLog.ReadOnly = true;
            RichTextLog.Name = "RichTextLog";
            Controls.Add(RichTextLog);
            ClientSize = new System.Drawing.Size(600, 400);
            Name = "FormMainScorpion";
            Text = "Calibration log";
        }

        private static FormMainScorpion defaultInstance;

        public static FormMainScorpion Default
        {
            get
            {
                if (defaultInstance == null || defaultInstance.IsDisposed)
                    defaultInstance = new FormMainScorpion();
                return defaultInstance;
            }
        }
    }
}
