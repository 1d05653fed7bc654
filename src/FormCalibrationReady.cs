/*
 * Shows a fixed "Calibration ready" message. OK carries DialogResult.OK, so under ShowDialog the
 * button, or Enter through AcceptButton, closes the form and the caller gets OK. Default keeps one
 * instance and builds a new one once the old one is disposed.
 */
using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// Tells the operator that the IPM calibration is ready (ModuleCalibration).
    /// </summary>
    public class FormCalibrationReady : Form
    {
        internal Label LabelReady;
        internal Button ButtonOK;

        public FormCalibrationReady()
        {
            LabelReady = new Label();
            ButtonOK = new Button();
            SuspendLayout();
            LabelReady.Location = new System.Drawing.Point(12, 20);
            LabelReady.Size = new System.Drawing.Size(260, 20);
            LabelReady.Name = "LabelReady";
            LabelReady.Text = "Calibration ready";
            ButtonOK.Location = new System.Drawing.Point(105, 55);
            ButtonOK.Size = new System.Drawing.Size(75, 23);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Text = "OK";
            ButtonOK.DialogResult = DialogResult.OK;
            Controls.Add(LabelReady);
            Controls.Add(ButtonOK);
            AcceptButton = ButtonOK;
            ClientSize = new System.Drawing.Size(284, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FormCalibrationReady";
            Text = "Calibration";
            ResumeLayout(false);
        }

        private static FormCalibrationReady defaultInstance;

        public static FormCalibrationReady Default
        {
            get
            {
                // A form shown with Show is disposed when it closes, so the next read builds a new
                // one. A form closed after ShowDialog is not disposed and is reused.
                if (defaultInstance == null || defaultInstance.IsDisposed)
                    defaultInstance = new FormCalibrationReady();
                return defaultInstance;
            }
        }
    }
}
