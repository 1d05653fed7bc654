/*
 * Holds a log of device answers in RichTextBoxAnswer, which other code writes to and reads back
 * line by line. Default keeps one shared instance and replaces it with a new, empty one once it is
 * disposed, so closing a window shown with Show discards the log. The text box is anchored on all
 * four sides, so it grows with the window while Clear stays at the bottom left.
 */
using System;
using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// Debug view of the device answers: one answer per line, read back line by line by the
    /// calibration file readers (ModuleCalibration).
    /// </summary>
    public class FormDebugView : Form
    {
        internal RichTextBox RichTextBoxAnswer;
        internal Button ButtonClear;

        public FormDebugView()
        {
            RichTextBoxAnswer = new RichTextBox();
            ButtonClear = new Button();
            SuspendLayout();
            RichTextBoxAnswer.Location = new System.Drawing.Point(12, 12);
            RichTextBoxAnswer.Size = new System.Drawing.Size(560, 340);
            RichTextBoxAnswer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            RichTextBoxAnswer.Name = "RichTextBoxAnswer";
            ButtonClear.Location = new System.Drawing.Point(12, 360);
            ButtonClear.Size = new System.Drawing.Size(75, 23);
            ButtonClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ButtonClear.Name = "ButtonClear";
            ButtonClear.Text = "Clear";
            ButtonClear.Click += ButtonClear_Click;
            Controls.Add(RichTextBoxAnswer);
            Controls.Add(ButtonClear);
            ClientSize = new System.Drawing.Size(584, 395);
            Name = "FormDebugView";
            Text = "Debug view";
            ResumeLayout(false);
        }

        private static FormDebugView defaultInstance;

        public static FormDebugView Default
        {
            get
            {
                if (defaultInstance == null || defaultInstance.IsDisposed)
                    defaultInstance = new FormDebugView();
                return defaultInstance;
            }
        }

        /// <summary>
        /// The Clear button calls this. Because it is public, other code can call it too; it
        /// empties the text box, so a reader that runs afterwards finds no lines.
        /// </summary>
        public void ButtonClear_Click(object sender, EventArgs e)
        {
            RichTextBoxAnswer.Clear();
        }
    }
}
