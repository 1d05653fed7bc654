namespace MineTra
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.Devices;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class FormMicroPAQSoft : Form
    {
        public void TimerPrintDialog_Tick(object sender, EventArgs e)
        {
            if (FormPrintDialog.Default.TextBoxPrintReady.Text == "True")
            {
                this.TimerPrintDialog.Enabled = false;
                if (FormPrintDialog.Default.PrintType == "Device")
                {
                    this.PrintType = "Device";
                    this.PrintLabelSerialNumber = FormPrintDialog.Default.TextBoxPrintLabelSerialNumber.Text;
                    this.ReadFromDeviceTrue = false;
                    this.ButtonReadFromTransmitter_Click(sender, e);
                    this.TimerWaitPrint.Enabled = true;
                }
                else if (FormPrintDialog.Default.PrintType == "Screen")
                {
                    this.PrintType = "Screen";
                    this.PrintLabelSerialNumber = FormPrintDialog.Default.TextBoxPrintLabelSerialNumber.Text;
                    this.Print201(sender, e);
                }
            }
            else if (FormPrintDialog.Default.TextBoxPrintReady.Text == "Cancel")
            {
                this.TimerPrintDialog.Enabled = false;
            }
        }

        private void tmp(object sender, EventArgs e)
        {
            string text = null;
            string str2 = null;
            MsgBoxStyle style = MsgBoxStyle.OkOnly;
            text = My.Resources.Resources.DoYouWantToRead + "\n" + My.Resources.Resources.ReplaceByDeviceInformation;
            style = MsgBoxStyle.OkCancel | MsgBoxStyle.AbortRetryIgnore | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton3;
            str2 = My.Resources.Resources.PrintType;
            switch (Interaction.MsgBox(text, style, str2))
            {
                case MsgBoxResult.Yes:
                    this.PrintType = "Device";
                    this.ReadFromDeviceTrue = false;
                    this.ButtonReadFromTransmitter_Click(sender, e);
                    this.TimerWaitPrint.Enabled = true;
                    break;

                case MsgBoxResult.No:
                    this.PrintType = "Screen";
                    this.Print201(sender, e);
                    break;
            }
        }

        public void TimerWaitPrint_Tick(object sender, EventArgs e)
        {
            if (this.ReadFromDeviceTrue)
            {
                this.TimerWaitPrint.Enabled = false;
                this.Print201(sender, e);
            }
        }

        public void Print201(object sender, EventArgs e)
        {
            FormPrintProtocolStandard.Default.RichTextBoxPrint.Clear();
            string str = this.LabelConnectedDeviceName.Text.Trim();
            string str2 = this.TextBoxTagID.Text.Trim();
            this.WireResistanceNo.Trim();
            string str3 = this.TextBoxCalibrationDate.Text.Trim();
            string str4 = this.TextBoxSerialNumber.Text.Trim();
            string str5 = "";
            if (this.PrintType == "Screen")
            {
                str3 = "";
                str4 = "";
                str5 = My.Resources.Resources.Screen;
                str = "201";
            }
            else if (this.PrintType == "Device")
            {
                str5 = My.Resources.Resources.Transmitter;
            }
            if (string.IsNullOrEmpty(this.PrintLabelSerialNumber))
            {
                this.PrintLabelSerialNumber = "______________";
            }
            RichTextBox richTextBoxPrint = FormPrintProtocolStandard.Default.RichTextBoxPrint;
            string[] textArray1 = new string[0x48];
            textArray1[0] = My.Resources.Resources.PrintType;
            textArray1[1] = "\t\t\t";
            textArray1[2] = str5;
            textArray1[3] = "\n";
            textArray1[4] = My.Resources.Resources.Transmitter;
            textArray1[5] = "\t\t\t";
            textArray1[6] = str;
            textArray1[7] = "\n";
            textArray1[8] = My.Resources.Resources.Tag;
            textArray1[9] = "\t\t\t\t";
            textArray1[10] = str2;
            textArray1[11] = "\n";
            textArray1[12] = My.Resources.Resources.InputConfiguration;
            textArray1[13] = "\t\t";
            textArray1[14] = this.ComboBoxType.Text;
            textArray1[15] = "\n";
            textArray1[0x10] = My.Resources.Resources.LowerRangeValue;
            textArray1[0x11] = "\t\t";
            textArray1[0x12] = this.ComboBoxLowerRangeValue.Text;
            textArray1[0x13] = " ";
            textArray1[20] = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
            textArray1[0x15] = "\n";
            textArray1[0x16] = My.Resources.Resources.SensorErrorLowerValue;
            textArray1[0x17] = "\t\t";
            textArray1[0x18] = this.TextBoxSensorErrorLower.Text;
            textArray1[0x19] = " ";
            textArray1[0x1a] = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
            textArray1[0x1b] = "\n";
            textArray1[0x1c] = My.Resources.Resources.UpperRangeValue;
            textArray1[0x1d] = "\t\t";
            textArray1[30] = this.TextBoxUpperRangeValue.Text;
            textArray1[0x1f] = " ";
            textArray1[0x20] = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
            textArray1[0x21] = "\n";
            textArray1[0x22] = My.Resources.Resources.SensorErrorUpperValue;
            textArray1[0x23] = "\t\t";
            textArray1[0x24] = this.TextBoxSensorErrorUpper.Text;
            textArray1[0x25] = " ";
            textArray1[0x26] = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
            textArray1[0x27] = "\n";
            textArray1[40] = My.Resources.Resources.SensorBreak;
            textArray1[0x29] = "\t\t\t";
            textArray1[0x2a] = this.ComboBoxErrorIndication.Text;
            textArray1[0x2b] = "\n\n";
            textArray1[0x2c] = My.Resources.Resources.FactoryCalibrationDate;
            textArray1[0x2d] = "\t\t";
            textArray1[0x2e] = str3;
            textArray1[0x2f] = "\n";
            textArray1[0x30] = My.Resources.Resources.CalibrationNumber;
            textArray1[0x31] = "\t\t";
            textArray1[50] = str4;
            textArray1[0x33] = "\n";
            textArray1[0x34] = My.Resources.Resources.LabelSerialNumber;
            textArray1[0x35] = "\t\t";
            textArray1[0x36] = this.PrintLabelSerialNumber;
            textArray1[0x37] = "\n\n\n___________________________________________________________\n\n";
            textArray1[0x38] = My.Resources.Resources.CalibrationProtocol;
            textArray1[0x39] = "\n";
            textArray1[0x3a] = My.Resources.Resources.InString;
            textArray1[0x3b] = " (";
            textArray1[60] = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
            textArray1[0x3d] = ")\t\t";
            textArray1[0x3e] = My.Resources.Resources.Theoretical;
            textArray1[0x3f] = "\t";
            textArray1[0x40] = My.Resources.Resources.Measured;
            textArray1[0x41] = "\t\t";
            textArray1[0x42] = My.Resources.Resources.Diff;
            textArray1[0x43] = " (%)\n\t\t";
            textArray1[0x44] = My.Resources.Resources.Output;
            textArray1[0x45] = " (mA)\t";
            textArray1[70] = My.Resources.Resources.Output;
            textArray1[0x47] = " (mA)\n";
            richTextBoxPrint.AppendText(string.Concat(textArray1));
            double d = double.Parse(this.UpperRangeValue) - double.Parse(this.LowerRangeValue);
            double number = double.Parse(d.ToString()) / 8.0;
            string text = this.LowerRangeValue;
            FormPrintProtocolStandard.Default.RichTextBoxPrint.AppendText(text + "\t\t4\t\t________\t\t________\n");
            for (int index = 1; index <= 7; index++)
            {
                double num2 = double.Parse(this.LowerRangeValue) + (double.Parse(number.ToString()) * index);
                text = Convert.ToString(Math.Round(double.Parse(Convert.ToString(num2)), 2));
                int current = 4 + (2 * index);
                FormPrintProtocolStandard.Default.RichTextBoxPrint.AppendText(text + "\t\t" + current.ToString() + "\t\t________\t\t________\n");
            }
            FormPrintProtocolStandard.Default.RichTextBoxPrint.AppendText(this.UpperRangeValue + "\t\t20\t\t________\t\t________\n\n\n\n\n\n\n\n\n");
            DateTime today = DateTime.Today;
            RichTextBox richTextBox = FormPrintProtocolStandard.Default.RichTextBoxPrint;
            object[] objArray = new object[6] { My.Resources.Resources.DateString, "\t\t", today, "\n\n", My.Resources.Resources.Signature, "\t_________________________" };
            richTextBox.AppendText(string.Concat(objArray));
            FormPrintProtocolStandard.Default.ButtonPrint_Click(sender, e);
        }

        public void ButtonSave_Click(object sender, EventArgs e)
        {
            FormSaveFile.Default.RichTextBoxSave.Clear();
            FormSaveFile.Default.SaveFileName = "201.i201";
            FormSaveFile.Default.SaveFileType = My.Resources.Resources.ConfigurationFiles + " (*.i201)|*.i201";
            string str = Strings.Format(DateAndTime.Now, "yyy-MM-dd");
            RichTextBox richTextBoxSave = FormSaveFile.Default.RichTextBoxSave;
            string[] textArray1 = new string[] { "201 configuration file;", str, ";FileType=i201;Pt100Type=", this.ComboBoxType.Text, ";WireConnectionNo=", this.WireResistanceNo.Trim(), ";WireResistance=", this.TextBoxWireResistance.Text, ";LowerRangeValue=", this.LowerRangeValue, ";UpperRangeValue=", this.UpperRangeValue, ";Unit=", MineTra.Properties.Settings.Default.CurrentTemperatureUnit, ";SensorBreak=", this.ComboBoxErrorIndication.Text, ";SensorErrorLower=", this.SensorErrorLowerValue.ToString(), ";SensorErrorUpper=", this.SensorErrorUpperValue.ToString(), ";TAG=", this.TextBoxTagID.Text.Trim(), ";" };
            richTextBoxSave.AppendText(string.Concat(textArray1));
            FormSaveFile.Default.ButtonSave_Click(sender, e);
        }

        public void ButtonOpen_Click(object sender, EventArgs e)
        {
            FormOpenFile.Default.ReadyReadFile = false;
            FormOpenFile.Default.RichTextBoxOpenFile.Clear();
            FormOpenFile.Default.OpenFileType = My.Resources.Resources.ConfigurationFiles + " (*.i201)|*.i201";
            FormOpenFile.Default.ButtonOpenFile_Click(sender, e);
            this.TimerWaitReadFile.Enabled = true;
        }

        public void TimerWaitReadFile_Tick(object sender, EventArgs e)
        {
            if (FormOpenFile.Default.ReadyReadFile)
            {
                this.TimerWaitReadFile.Enabled = false;
                this.FileString = FormOpenFile.Default.RichTextBoxOpenFile.Text;
                this.ReadFileString(sender, e);
            }
        }

        public void ReadFileString(object sender, EventArgs e)
        {
            short startIndex = (short) ((this.FileString.IndexOf("FileType=") + 9));
            short count = (short) (this.FileString.IndexOf(";", (int) startIndex) - startIndex);
            string text = this.FileString.Substring(startIndex, count);
            if (Operators.CompareString(text, "i201", false) == 0)
            {
                short num3 = (short) ((this.FileString.IndexOf("Unit=") + 5));
                short num4 = (short) (this.FileString.IndexOf(";", (int) num3) - num3);
                string str2 = this.FileString.Substring(num3, num4);
                MineTra.Properties.Settings.Default.CurrentTemperatureUnit = str2;
                short num5 = (short) ((this.FileString.IndexOf("Pt100Type=") + 10));
                short num6 = (short) (this.FileString.IndexOf(";", (int) num5) - num5);
                string str3 = this.FileString.Substring(num5, num6);
                this.ComboBoxType.Text = str3;
                short num7 = (short) ((this.FileString.IndexOf("WireConnectionNo=") + 0x11));
                short num8 = (short) (this.FileString.IndexOf(";", (int) num7) - num7);
                string str4 = this.FileString.Substring(num7, num8);
                this.WireResistanceNo = str4;
                if (int.Parse(this.WireResistanceNo) == 2)
                {
                    this.RadioButtonWire2.Checked = true;
                    this.RadioButtonWire3.Checked = false;
                }
                else if (int.Parse(this.WireResistanceNo) == 3)
                {
                    this.RadioButtonWire2.Checked = false;
                    this.RadioButtonWire3.Checked = true;
                }
                short num9 = (short) ((this.FileString.IndexOf("WireResistance=") + 15));
                short num10 = (short) (this.FileString.IndexOf(";", (int) num9) - num9);
                string str5 = this.FileString.Substring(num9, num10);
                this.TextBoxWireResistance.Text = str5;
                short num11 = (short) ((this.FileString.IndexOf("LowerRangeValue=") + 0x10));
                short num12 = (short) (this.FileString.IndexOf(";", (int) num11) - num11);
                string str6 = this.FileString.Substring(num11, num12);
                this.ComboBoxLowerRangeValue.Text = str6;
                short num13 = (short) ((this.FileString.IndexOf("UpperRangeValue=") + 0x10));
                short num14 = (short) (this.FileString.IndexOf(";", (int) num13) - num13);
                string str7 = this.FileString.Substring(num13, num14);
                this.TextBoxUpperRangeValue.Text = str7;
                short num15 = (short) ((this.FileString.IndexOf("SensorBreak=") + 12));
                short num16 = (short) (this.FileString.IndexOf(";", (int) num15) - num15);
                string str8 = this.FileString.Substring(num15, num16);
                this.ComboBoxErrorIndication.Text = str8;
                short num17 = (short) ((this.FileString.IndexOf("SensorErrorLower=") + 0x11));
                short num18 = (short) (this.FileString.IndexOf(";", (int) num17) - num17);
                string s = this.FileString.Substring(num17, num18);
                this.TextBoxSensorErrorLower.Text = s;
                this.SensorErrorLowerValue = double.Parse(s, CultureInfo.CurrentCulture);
                short num19 = (short) ((this.FileString.IndexOf("SensorErrorUpper=") + 0x11));
                short num20 = (short) (this.FileString.IndexOf(";", (int) num19) - num19);
                string str10 = this.FileString.Substring(num19, num20);
                this.TextBoxSensorErrorUpper.Text = str10;
                this.SensorErrorUpperValue = double.Parse(str10, CultureInfo.CurrentCulture);
                short num21 = (short) ((this.FileString.IndexOf("TAG=") + 4));
                short num22 = (short) (this.FileString.IndexOf(";", (int) num21) - num21);
                string str11 = this.FileString.Substring(num21, num22);
                this.TextBoxTagID.Text = str11;
                this.TimerUppdateAfterLoad.Enabled = true;
            }
            else
            {
                MessageBox.Show(My.Resources.Resources.ErrorNotConfigurationFile);
            }
        }

        public void ToolStripMenuOpen_Click(object sender, EventArgs e)
        {
            this.ButtonOpen_Click(sender, e);
        }

        public void ToolStripMenuSave_Click(object sender, EventArgs e)
        {
            this.ButtonSave_Click(sender, e);
        }

        public void ToolStripMenuPrint_Click(object sender, EventArgs e)
        {
            this.ButtonPrint_Click(sender, e);
        }

        public void ButtonHelp_Click(object sender, EventArgs e)
        {
            string stringParameter = new ServerComputer().FileSystem.CurrentDirectory;
            Help.ShowHelp(this, "file://" + stringParameter + @"\Helpfiles\201SoftHelp.chm");
        }

        public void ToolStripMenuHelp_Click(object sender, EventArgs e)
        {
            this.ButtonHelp_Click(sender, e);
        }

        public void TextBoxSensorErrorLower_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.TextBoxSensorErrorLower.Text))
            {
                this.SensorErrorLowerValue = 0.0;
            }
            else if (Operators.CompareString(this.TextBoxSensorErrorLower.Text, "-", false) == 0)
            {
                this.SensorErrorLowerValue = 0.0;
            }
            else if (!Information.IsNumeric(this.TextBoxSensorErrorLower.Text))
            {
                this.TextBoxSensorErrorLower.Text = this.SensorErrorLowerValue.ToString();
            }
            else
            {
                this.SensorErrorLowerValue = double.Parse(this.TextBoxSensorErrorLower.Text, CultureInfo.CurrentCulture);
            }
            if (Operators.CompareString(MineTra.Properties.Settings.Default.CurrentTemperatureUnit, "°F", false) == 0)
            {
                double d = (this.SensorErrorLowerValue * 5.0) / 9.0;
                d = Math.Round(Convert.ToDouble(d), 2);
                this.SensorErrorLowerValueK = d;
            }
            else
            {
                this.SensorErrorLowerValueK = this.SensorErrorLowerValue;
            }
            double num2 = 0.0 - this.SensorErrorAllowK;
            if (this.SensorErrorLowerValueK > this.SensorErrorAllowK)
            {
                this.ValidLowerError = false;
                this.TextBoxSensorErrorLower.BackColor = Color.Red;
                this.LabelOutsideSensorErrorLow.Visible = true;
                this.ButtonTrueFalse(sender, e);
            }
            else if ((this.SensorErrorLowerValueK >= num2) && (this.SensorErrorLowerValueK <= this.SensorErrorAllowK))
            {
                this.ValidLowerError = true;
                this.TextBoxSensorErrorLower.BackColor = Color.White;
                this.LabelOutsideSensorErrorLow.Visible = false;
                this.ButtonTrueFalse(sender, e);
            }
            else if (this.SensorErrorLowerValueK < num2)
            {
                this.ValidLowerError = false;
                this.TextBoxSensorErrorLower.BackColor = Color.Red;
                this.LabelOutsideSensorErrorLow.Visible = true;
                this.ButtonTrueFalse(sender, e);
            }
        }

        public void TextBoxSensorErrorLower_TextLeave(object sender, EventArgs e)
        {
            this.TextBoxSensorErrorLower.Text = Math.Round(this.SensorErrorLowerValue, 2).ToString();
        }

        public void TextBoxSensorErrorUpper_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.TextBoxSensorErrorUpper.Text))
            {
                this.SensorErrorUpperValue = 0.0;
            }
            else if (Operators.CompareString(this.TextBoxSensorErrorUpper.Text, "-", false) == 0)
            {
                this.SensorErrorUpperValue = 0.0;
            }
            else if (!Information.IsNumeric(this.TextBoxSensorErrorUpper.Text))
            {
                this.TextBoxSensorErrorUpper.Text = this.SensorErrorUpperValue.ToString();
            }
            else
            {
                this.SensorErrorUpperValue = double.Parse(this.TextBoxSensorErrorUpper.Text, CultureInfo.CurrentCulture);
            }
            if (Operators.CompareString(MineTra.Properties.Settings.Default.CurrentTemperatureUnit, "°F", false) == 0)
            {
                double d = (this.SensorErrorUpperValue * 5.0) / 9.0;
                d = Math.Round(d, 2);
                this.SensorErrorUpperValueK = d;
            }
            else
            {
                this.SensorErrorUpperValueK = this.SensorErrorUpperValue;
            }
            double num2 = 0.0 - this.SensorErrorAllowK;
            if (this.SensorErrorUpperValueK > this.SensorErrorAllowK)
            {
                this.ValidUpperError = false;
                this.TextBoxSensorErrorUpper.BackColor = Color.Red;
                this.LabelOutsideSensorErrorUpper.Visible = true;
                this.ButtonTrueFalse(sender, e);
            }
            else if ((this.SensorErrorUpperValueK >= num2) && (this.SensorErrorUpperValueK <= this.SensorErrorAllowK))
            {
                this.ValidUpperError = true;
                this.TextBoxSensorErrorUpper.BackColor = Color.White;
                this.LabelOutsideSensorErrorUpper.Visible = false;
                this.ButtonTrueFalse(sender, e);
            }
            else if (this.SensorErrorUpperValueK < num2)
            {
                this.ValidUpperError = false;
                this.TextBoxSensorErrorUpper.BackColor = Color.Red;
                this.LabelOutsideSensorErrorUpper.Visible = true;
                this.ButtonTrueFalse(sender, e);
            }
        }

        public void TextBoxSensorErrorUpper_TextLeave(object sender, EventArgs e)
        {
            this.TextBoxSensorErrorUpper.Text = Convert.ToString(Math.Round((double) (this.SensorErrorUpperValue * 1.0), 2));
        }

        public void SensorErrorSpannValue(object sender, EventArgs e)
        {
            double num = double.Parse(this.UpperRangeValueCal, CultureInfo.CurrentCulture) - double.Parse(this.LowerRangeValueCal, CultureInfo.CurrentCulture);
            this.SensorErrorAllowK = num / 100.0;
            if (Operators.CompareString(MineTra.Properties.Settings.Default.CurrentTemperatureUnit, "°C", false) == 0)
            {
                this.SensorErrorAllowCurrent = Math.Round(this.SensorErrorAllowK, 2).ToString();
                this.LabelSensorErrorLowerDescription.Text = "Max: ± " + this.SensorErrorAllowCurrent + " °C";
                this.LabelSensorErrorUpperDescription.Text = "Max: ± " + this.SensorErrorAllowCurrent + " °C";
            }
            if (Operators.CompareString(MineTra.Properties.Settings.Default.CurrentTemperatureUnit, "°F", false) == 0)
            {
                double d = (this.SensorErrorAllowK * 9.0) / 5.0;
                d = Math.Round(d, 2);
                this.SensorErrorAllowCurrent = Convert.ToString(d);
                this.LabelSensorErrorLowerDescription.Text = "Max: ± " + this.SensorErrorAllowCurrent + " °F";
                this.LabelSensorErrorUpperDescription.Text = "Max: ± " + this.SensorErrorAllowCurrent + " °F";
            }
            if (Operators.CompareString(MineTra.Properties.Settings.Default.CurrentTemperatureUnit, "K", false) == 0)
            {
                this.SensorErrorAllowCurrent = Math.Round((double) (this.SensorErrorAllowK * 1.0), 2).ToString();
                this.LabelSensorErrorLowerDescription.Text = "Max: ± " + this.SensorErrorAllowCurrent + " K";
                this.LabelSensorErrorUpperDescription.Text = "Max: ± " + this.SensorErrorAllowCurrent + " K";
            }
            this.TextBoxSensorErrorLower_TextChanged(sender, e);
            this.TextBoxSensorErrorUpper_TextChanged(sender, e);
        }

        public void TimerUppdateAfterLoad_Tick(object sender, EventArgs e)
        {
            this.TimerUppdateAfterLoad.Enabled = false;
            this.TextBoxSensorErrorLower_TextChanged(sender, e);
            this.TextBoxSensorErrorUpper_TextChanged(sender, e);
        }

        public void ButtonTrueFalse(object sender, EventArgs e)
        {
            if (((this.ValidLowerError && this.ValidLowerRange) && this.ValidUpperError) && this.ValidUpperRange)
            {
                this.ButtonTransferToTransmitter.Enabled = true;
                this.TransferToTransmitterToolStripMenuItem.Enabled = true;
                this.ButtonPrint.Enabled = true;
                this.ButtonSave.Enabled = true;
                this.ToolStripMenuPrint.Enabled = true;
                this.ToolStripMenuSave.Enabled = true;
            }
            else
            {
                this.ButtonTransferToTransmitter.Enabled = false;
                this.TransferToTransmitterToolStripMenuItem.Enabled = false;
                this.ButtonPrint.Enabled = false;
                this.ButtonSave.Enabled = false;
                this.ToolStripMenuPrint.Enabled = false;
                this.ToolStripMenuSave.Enabled = false;
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
