using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// Base of the transmitter project windows: a validated form that holds the transmitter it edits
    /// and the project file it was opened from or saved to.
    /// </summary>
    public class FormTransmitter : FormValidated
    {
        public virtual TransmitterBase Transmitter { get; set; }

        public string FileName { get; set; }

        protected virtual void UpdateSimulationCurrentValues() {}

        /// <summary>
        /// Asks whether to save before closing: true to save, false to discard, null to stay open.
        /// </summary>
        public new virtual bool? Close()
        {
            switch (MessageBox.Show(My.Resources.Resources.SaveConfiguration, "Exit",
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return true;
                case DialogResult.No:
                    return false;
                default:
                    return null;
            }
        }
    }
}
