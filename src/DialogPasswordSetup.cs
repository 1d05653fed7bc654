using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MineTra
{
    /// <summary>
    /// Setup of the 520 calibration station: which instruments it uses and on which ports, kept
    /// under FormCalibration520.RegisterParameters, and the file the next HART number is drawn from.
    /// </summary>
    public class DialogPasswordSetup : Form
    {
        // The values FormCalibration520_Load reads once "Init" is set, with their first values.
        private static readonly string[,] Settings =
        {
            { "Martel", "Off" }, { "34405A", "On" }, { "34410A", "Off" }, { "MartelComPort", "COM1" },
            { "CurrentUSBName", "UsbDevice1" }, { "Fluke_525A", "On" }, { "MeaTest_M612", "Off" },
            { "RtdSimulatorPort", "COM2" }, { "HART_Use_SerialFile", "false" }, { "HART_SerialFile", "" },
        };
        private readonly TextBox[] values = new TextBox[Settings.GetLength(0)];
        internal Button ButtonOK;
        internal Button ButtonCancel;

        public DialogPasswordSetup()
        {
            SuspendLayout();
            for (int i = 0; i < values.Length; i++)
            {
                Controls.Add(new Label { Text = Settings[i, 0], Location = new System.Drawing.Point(12, 15 + 26 * i), Size = new System.Drawing.Size(130, 20) });
                values[i] = new TextBox { Name = "TextBox_" + Settings[i, 0], Location = new System.Drawing.Point(150, 12 + 26 * i), Size = new System.Drawing.Size(220, 20) };
                Controls.Add(values[i]);
            }
            ButtonOK = new Button { Text = "OK", Location = new System.Drawing.Point(214, 20 + 26 * values.Length), Size = new System.Drawing.Size(75, 23) };
            ButtonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(295, 20 + 26 * values.Length), Size = new System.Drawing.Size(75, 23) };
            ButtonOK.Click += ButtonOK_Click;
            Controls.Add(ButtonOK);
            Controls.Add(ButtonCancel);
            CancelButton = ButtonCancel;
            ClientSize = new System.Drawing.Size(384, 55 + 26 * values.Length);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "DialogPasswordSetup";
            Text = "Calibration station setup";
            Load += DialogPasswordSetup_Load;
            ResumeLayout(false);
        }

        private static DialogPasswordSetup defaultInstance;

        public static DialogPasswordSetup Default
        {
            get
            {
                if (defaultInstance == null || defaultInstance.IsDisposed)
                    defaultInstance = new DialogPasswordSetup();
                return defaultInstance;
            }
        }

        private static string RegisterPath
        {
            get { return FormCalibration520.Default.RegisterParameters; }
        }

        public void DialogPasswordSetup_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < values.Length; i++)
                values[i].Text = (string)Registry.GetValue(RegisterPath, Settings[i, 0], null) ?? Settings[i, 1];
        }

        public void ButtonOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < values.Length; i++)
                Registry.SetValue(RegisterPath, Settings[i, 0], values[i].Text);
            Registry.SetValue(RegisterPath, "Init", "true");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Takes the next HART number from the number file and writes the file back one higher.
        /// Returns false when the file can't be read or holds no number.
        /// </summary>
        public bool ReadAndIncHartNumber(ref string NewValueString, ref string file, ref uint number)
        {
            file = (string)Registry.GetValue(RegisterPath, "HART_SerialFile", null);
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(SingleInstance.TemProIIPath, "HARTNUMBER.TXT");
            try
            {
                if (!uint.TryParse(File.ReadAllText(file).Trim(), out number))
                    return false;
                File.WriteAllText(file, (number + 1).ToString());
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            NewValueString = number.ToString();
            return true;
        }
    }
}
