using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace MineTra
{
    public partial class Form220Soft : System.Windows.Forms.Form
    {

        public void ComboBoxUnit2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string argswitchExpr1 = ComboBoxUnit2.Text;
            switch ((argswitchExpr1 ?? "") switch
            {
                "°C" => (int?)0,
                "°F" => (int?)1,
                "K" => (int?)2,
                "mm" => (int?)3,
                "cm" => (int?)4,
                "m" => (int?)5,
                "m3" => (int?)6,
                "gallon" => (int?)7,
                "m/s" => (int?)8,
                "%" => (int?)9,
                "Ohm" => (int?)10,
                _ => (int?)null,
            })
            {
                case 0:
                    {
                        LabelLrV.Text = "Lower range value (°C)";
                        LabelUrV.Text = "Upper range value (°C)";
                        break;
                    }

                case 1:
                    {
                        LabelLrV.Text = "Lower range value (°F)";
                        LabelUrV.Text = "Upper range value (°F)";
                        break;
                    }

                case 2:
                    {
                        LabelLrV.Text = "Lower range value (K)";
                        LabelUrV.Text = "Upper range value (K)";
                        break;
                    }

                case 3:
                    {
                        LabelLrV.Text = "Lower range value (mm)";
                        LabelUrV.Text = "Upper range value (mm)";
                        break;
                    }

                case 4:
                    {
                        LabelLrV.Text = "Lower range value (cm)";
                        LabelUrV.Text = "Upper range value (cm)";
                        break;
                    }

                case 5:
                    {
                        LabelLrV.Text = "Lower range value (m)";
                        LabelUrV.Text = "Upper range value (m)";
                        break;
                    }

                case 6:
                    {
                        LabelLrV.Text = "Lower range value (m3)";
                        LabelUrV.Text = "Upper range value (m3)";
                        break;
                    }

                case 7:
                    {
                        LabelLrV.Text = "Lower range value (gallon)";
                        LabelUrV.Text = "Upper range value (gallon)";
                        break;
                    }

                case 8:
                    {
                        LabelLrV.Text = "Lower range value (m/s)";
                        LabelUrV.Text = "Upper range value (m/s)";
                        break;
                    }

                case 9:
                    {
                        LabelLrV.Text = "Lower range value (%)";
                        LabelUrV.Text = "Upper range value (%)";
                        break;
                    }

                case 10:
                    {
                        LabelLrV.Text = "Lower range value (ohm)";
                        LabelUrV.Text = "Upper range value (ohm)";
                        break;
                    }
            }
        }

        public void ComboBoxSensorShort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (ComboBoxSensorShort.Text == "Other")
            {
                LabelSensorShort.ForeColor = System.Drawing.Color.Black;
                TextBoxSensorShort.Enabled = true;
            }
            else
            {
                LabelSensorShort.ForeColor = System.Drawing.Color.DimGray;
                TextBoxSensorShort.Enabled = false;
            }
        }

        public void RadioButtonSensorErrorCorrection_CheckedChanged(object sender, System.EventArgs e)
        {
            GroupBoxMaxValueCh1.Text = "Max Value " + ComboBoxUnit.Text;
            GroupBoxMinValueCh1.Text = "Min Value " + ComboBoxUnit.Text;
            GroupBoxMaxValueCh2.Text = "Max Value " + ComboBoxUnit.Text;
            GroupBoxMinValueCh2.Text = "Min Value " + ComboBoxUnit.Text;
            LabelCh1mR.Text = "Reference Temperature";
            LabelCh1mM.Text = "Measured Temperature";
            LabelCh1MiR.Text = "Reference Temperature";
            LabelCh1MiM.Text = "Measured Temperature";
            LabelCh2MR.Text = "Reference Temperature";
            LabelCh2MM.Text = "Measured Temperature";
            LabelCh2MiR.Text = "Reference Temperature";
            LabelCh2MiM.Text = "Measured Temperature";
            TextBoxCh1MinR.Text = this.simErrorCh1MinReference;
            TextBoxCh1MaxR.Text = this.simErrorCh1MaxReference;
            TextBoxCh1MaxM.Text = this.simErrorCh1MaxMeasured;
            TextBoxCh1MinM.Text = this.simErrorCh1MinMeasured;
            TextBoxCh2MinR.Text = this.simErrorCh2MinReference;
            TextBoxCh2MaxR.Text = this.simErrorCh2MaxReference;
            TextBoxCh2MaxM.Text = this.simErrorCh2MaxMeasured;
            TextBoxCh2MinM.Text = this.simErrorCh2MinMeasured;
        }

        public void RadioButtonSystemErrorCorrection_CheckedChanged(object sender, System.EventArgs e)
        {
            GroupBoxMaxValueCh1.Text = "Max Value " + ComboBoxUnit.Text;
            GroupBoxMinValueCh1.Text = "Min Value " + ComboBoxUnit.Text;
            GroupBoxMaxValueCh2.Text = "Max Value " + ComboBoxUnit.Text;
            GroupBoxMinValueCh2.Text = "Min Value " + ComboBoxUnit.Text;
            LabelCh1mR.Text = "Reference Temperature";
            LabelCh1mM.Text = "Measured Output (mA)";
            LabelCh1MiR.Text = "Reference Temperature";
            LabelCh1MiM.Text = "Measured Output (mA)";
            LabelCh2MR.Text = "Reference Temperature";
            LabelCh2MM.Text = "Measured Output (mA)";
            LabelCh2MiR.Text = "Reference Temperature";
            LabelCh2MiM.Text = "Measured Output (mA)";
            TextBoxCh1MinR.Text = this.simErrorCh1MinReference;
            TextBoxCh1MaxR.Text = this.simErrorCh1MaxReference;
            TextBoxCh1MinM.Text = this.simErrorCh1MinMeasure_ma;
            TextBoxCh1MaxM.Text = this.simErrorCh1MaxMeasure_ma;
            TextBoxCh2MinR.Text = this.simErrorCh2MinReference;
            TextBoxCh2MaxR.Text = this.simErrorCh2MaxReference;
            TextBoxCh2MinM.Text = this.simErrorCh2MinMeasure_ma;
            TextBoxCh2MaxM.Text = this.simErrorCh2MaxMeasure_ma;
        }

        /// <summary>
        /// Open file for C220
        /// </summary>
        public void ButtonOpenC220File_Click(object sender, System.EventArgs e)
        {
            MineTra.FormOpenFile.Default.ReadyReadFile = false;
            MineTra.FormOpenFile.Default.RichTextBoxOpenFile.Clear();
            MineTra.FormOpenFile.Default.OpenFileType = "220Soft Configuration files (*.i220)|*.i220";
            MineTra.FormOpenFile.Default.ButtonOpenFile_Click(sender, e);
        }

        /// <summary>
        /// Save file for C220
        /// </summary>
        public void ButtonSaveC220File_Click(object sender, System.EventArgs e)
        {
            MineTra.FormSaveFile.Default.RichTextBoxSave.Clear();
            MineTra.FormSaveFile.Default.SaveFileName = "C220.i220";
            MineTra.FormSaveFile.Default.SaveFileType = "220Soft Configuration files (*.i220)|*.i220";
            string nowDate = Strings.Format(DateAndTime.Now, "yyy-MM-dd");
            MineTra.FormSaveFile.Default.RichTextBoxSave.AppendText("220 configuration file" + "\t" + nowDate + "\n");
            MineTra.FormSaveFile.Default.RichTextBoxSave.AppendText("FileType" + "\t" + "i220" + "\n");
            MineTra.FormSaveFile.Default.RichTextBoxSave.AppendText("Pt100Type" + "\t" + ComboBoxType.Text + "\n");
            MineTra.FormSaveFile.Default.RichTextBoxSave.AppendText("SensorConnection" + "\t" + ComboBoxSensorConnection.Text + "\n");
            MineTra.FormSaveFile.Default.ButtonSave_Click(sender, e);
        }

        public void ButtonCancelDatapair_Click(object sender, System.EventArgs e)
        {
            Module220UpdateFormVariables.Clear_EditPanelParameters();
            PanelEnterDatapair.Visible = false;
            PanelInputConfiguration.Visible = true;
        }

        public void ButtonOkDataPair_Click(object sender, System.EventArgs e)
        {
            UpdateNoDataPairsMemory();
            PanelEnterDatapair.Visible = false;
            PanelInputConfiguration.Visible = true;
        }

        public void TextBoxNoOfDatapair_LostFocus(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Print Dialog
        /// </summary>
        public void Button1_Click(object sender, System.EventArgs e)
        {
            MineTra.FormPrintDialog.Default.Show();
            MineTra.FormPrintDialog.Default.TextBoxPrintReady.Text = "False";
        }

        /// <summary>
        /// Apply button for the number of data pairs.
        /// </summary>
        public void ButtonApplyNoOfChannel_Click(object sender, System.EventArgs e)
        {
            int NoOfDatapairs = 0;
            // Checking that the inputed value from the user is a valid number of data pairs
            NoOfDatapairs = (int)Conversion.Val(TextBoxNoOfDatapair.Text);
            if (NoOfDatapairs < 51 & NoOfDatapairs > 1)
            {
                UpdateNoDataPairsTextBox();
            }
            else
            {
                MessageBox.Show(WRONG_NUMBER_OF_DATAPAIR);
                TextBoxNoOfDatapair.Text = "50";
            }
        }
    }
}
