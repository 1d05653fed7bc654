using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MineTra
{
    /// <summary>
    /// Setup of the 520 calibration station: which instruments it uses and on which ports, kept
    /// under FormCalibration520.RegisterParameters, the user and factory files of the product chosen
    /// on the station (under its own key), and the file the next HART number is drawn from.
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
        // The files of the product chosen on the station, kept under its own key (ReadDefaultFiles).
        private static readonly string[,] ProductFiles = { { "UserFile", null }, { "FactoryFile", null } };
        private readonly TextBox[] values = new TextBox[Settings.GetLength(0) + ProductFiles.GetLength(0)];
        internal Button ButtonOK;
        internal Button ButtonCancel;

        public DialogPasswordSetup()
        {
            SuspendLayout();
            for (int i = 0; i < values.Length; i++)
            {
                Controls.Add(new Label { Text = SettingName(i), Location = new System.Drawing.Point(12, 15 + 26 * i), Size = new System.Drawing.Size(130, 20) });
                values[i] = new TextBox { Name = "TextBox_" + SettingName(i), Location = new System.Drawing.Point(150, 12 + 26 * i), Size = new System.Drawing.Size(220, 20) };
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

        private static string Product
        {
            get { return FormCalibration520.Default.ComboBoxProductSelect.SelectedIndex < 0 ? null : FormCalibration520.Default.ComboBoxProductSelect.Text; }
        }

        private static bool IsProductFile(int i)
        {
            return i >= Settings.GetLength(0);
        }

        private static string SettingName(int i)
        {
            return IsProductFile(i) ? ProductFiles[i - Settings.GetLength(0), 0] : Settings[i, 0];
        }

        // A setting's key: the station's, or for the files the chosen product's (null: none chosen).
        private static string KeyOf(int i)
        {
            return !IsProductFile(i) ? RegisterPath : Product == null ? null : RegisterPath + Product;
        }

        public void DialogPasswordSetup_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < values.Length; i++)
            {
                string first = !IsProductFile(i) ? Settings[i, 1] : Path.Combine(SingleInstance.TemProIIPath, SettingName(i) == "UserFile" ? "ICT.CAL" : "FACTORY.CAL");
                values[i].Enabled = KeyOf(i) != null;
                values[i].Text = KeyOf(i) == null ? "" : (string)Registry.GetValue(KeyOf(i), SettingName(i), null) ?? first;
            }
        }

        public void ButtonOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < values.Length; i++)
                if (KeyOf(i) != null)
                    Registry.SetValue(KeyOf(i), SettingName(i), values[i].Text);
            Registry.SetValue(RegisterPath, "Init", "true");
            if (Product != null)
                FormCalibration520.Default.ComboBoxProductSelect_SelectedIndexChanged(FormCalibration520.Default.ComboBoxProductSelect, EventArgs.Empty);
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
