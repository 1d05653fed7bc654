/*
 * Handles the sensor and password parts of the transmitter configuration form. Choosing a sensor
 * in the sensor combo box shows or hides the wiring, cold-junction, Van Dusen and linearization
 * controls. It then looks up the sensor number and its limits and hands the sensor to the shared
 * FormTransmitter before the connection chart and temperature values are refreshed. The linearize
 * check box adds or removes the linearization tab, and entering that tab sets the raw and
 * displayed HART unit class and code from SensorType; its custom table grid accepts tab-separated
 * clipboard rows. The password handlers enable fields according to the unlock status. Saving a new
 * password connects, sends a write command over the 9600 port, polls for the answer and
 * disconnects.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using MineTra._330;



namespace MineTra
{
    public partial class Form_330_G2 : FormTransmitter
    {
        #region comboBoxSensors_SelectedIndexChanged
        /// <summary>
        /// Runs on every sensor selection. It first resets shared state (the saved-table flag,
        /// PTxSwitch, several labels and group boxes) so each case only turns on what it needs. The
        /// switch then shows the controls for the chosen index. Finally the sensor is rebuilt from
        /// the sensor index and the connection index, so the ranges and HART codes match the new
        /// choice.
        /// </summary>
        private void comboBoxSensors_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            int SelectedIndex = 0;

            // Any sensor change marks the custom table as not saved; the edit-table button is
            // hidden here and no case below shows it again.
            SavedTabel = false;
            buttonEditTabel.Visible = false;
            labelMinimumLoadPot.Visible = false;
            labelPtXZeroRes.Visible = false;
            labelPtXZero.Visible = false;
            groupBoxVanDusen.Visible = false;
            checkBoxEngineering.Visible = true;
            // PTxSwitch stays 0 for every index except 5, which sets it to 1 below.
            PTxSwitch = 0;
            ComboBox ComboBoxTemp = (ComboBox)sender;
            SelectedIndex = ComboBoxTemp.SelectedIndex;
            switch (SelectedIndex)
            {
                // Indexes 0 to 7 and 20 share the wiring controls: the connection combo box and,
                // only for connection index 0, the cable resistance field.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 20: // fail save
                    checkBoxSensorShort.Visible = false;
                    checkBoxLinearize.Visible = false;
                    checkBoxLinearize.Enabled = true;
                    checkBoxLinearize.Checked = false;
                    groupBoxSensorShort.Visible = true;
                    labelPlintTemp.Visible = false;
                    labelPlintTempUnit.Visible = false;
                    textBoxPlintTemp.Visible = false;
                    // Only connection index 0 shows the cable resistance input; indexes 1, 2 and
                    // any other value hide it. With no connection chosen (index -1) the connection
                    // is set to index 1, so the sensor lookup after the switch gets a real
                    // connection index.
                    if(comboBoxConnection.SelectedIndex == 0)
                    {
                        labelCableResistance.Visible = true;
                        textBoxCableResistance.Visible = true;
                    }
                    else
                    {
                        if (comboBoxConnection.SelectedIndex == 1)
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                        }
                        else
                        {
                            if (comboBoxConnection.SelectedIndex == 2)
                            {
                                labelCableResistance.Visible = false;
                                textBoxCableResistance.Visible = false;
                            }
                            else
                            {
                                if(comboBoxConnection.SelectedIndex == -1)
                                {
                                    labelCableResistance.Visible = false;
                                    textBoxCableResistance.Visible = false;
                                    comboBoxConnection.SelectedIndex = 1; // 3 wire default
                                }
                                else
                                {
                                    labelCableResistance.Visible = false;
                                    textBoxCableResistance.Visible = false;
                                }
                            }
                        }
                    }
                    labelConnection.Visible = true;
                    comboBoxConnection.Visible = true;
                    // Only index 5 asks for a resistance value; its zero-point label is formatted
                    // with the user's current temperature unit and a temperature of 0 °C, so the
                    // shown text follows the unit setting.
                    if (SelectedIndex == 5)
                    {
                        labelResistance.Visible = true;
                        textBoxResistance.Visible = true;
                        TemperatureUnit U = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
                        labelPtXZero.Text = labelPtXZero.Text = string.Format(U, My.Resources.Resources.ResistanceAtZero, new AbsoluteTemperature(0m, TemperatureUnit.C));
                        labelPtXZero.Visible = true;
                        labelPtXZeroRes.Visible = true;
                        PTxSwitch = 1;
                    }
                    else
                    {
                        labelResistance.Visible = false;
                        textBoxResistance.Visible = false;
                    }
                    GroupCJC.Visible = false;
                    // Indexes 7 and 20 offer the linearize option instead of error correction and
                    // sensor-short handling; for index 20 the enable set by the else branch is
                    // undone by the next if.
                    if (SelectedIndex == 7)
                    {
                        checkBoxLinearize.Visible = true;
                        GroupBoxErrorCorrectionType.Enabled = false;
                        groupBoxSensorShort.Visible = false;
                    }
                    else
                    {
                        GroupBoxErrorCorrectionType.Enabled = true;
                    }
                    if (SelectedIndex == 20)
                    {
                        checkBoxLinearize.Visible = true;
                        GroupBoxErrorCorrectionType.Enabled = false;
                        groupBoxSensorShort.Visible = false;
                    }
                    break;
                // The millivolt input has no wiring or cold-junction controls and offers
                // linearization; the HART class and code set here are replaced after the switch by
                // values derived from SensorType.
                case 8: // Mili Volt

                    checkBoxSensorShort.Visible = false;
                    checkBoxLinearize.Visible = true;
                    checkBoxLinearize.Enabled = true;
                    groupBoxSensorShort.Visible = false;
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    GroupCJC.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = false;
                    labelMinimumLoadPot.Visible = true;
                    labelPlintTemp.Visible = false;
                    labelPlintTempUnit.Visible = false;
                    textBoxPlintTemp.Visible = false;
                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.mV;  // milli Volt
                    HartSensorCode = (byte)ModuleC220Globals.SensorCode.mV;
                    break;

                // Indexes 9 to 18 show the cold-junction group and terminal temperature field and
                // hide every wiring control; linearize is hidden and unchecked.
                case 9:  // B
                case 10: // E
                case 11: // J
                case 12: // K
                case 13: // L
                case 14: // N
                case 15: // R
                case 16:
                case 17:
                case 18:
                    checkBoxSensorShort.Visible = false;
                    checkBoxLinearize.Visible = false;
                    checkBoxLinearize.Checked = false;
                    groupBoxSensorShort.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = true;
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    GroupCJC.Visible = true;
                    GroupCJC.BringToFront();
                    labelPlintTemp.Visible = true;
                    labelPlintTempUnit.Visible = true;
                    textBoxPlintTemp.Visible = true;
                    if (SelectedIndex == 19) // Int
                    {
                        GroupCJC.Visible = false;
                        labelPlintTemp.Visible = false;
                        labelPlintTempUnit.Visible = false;
                        textBoxPlintTemp.Visible = false;
                    }

                    break;

                // Index 19 is handled like the millivolt input, but without the minimum-load label
                // and without setting HART codes.
                case 19:
                    checkBoxSensorShort.Visible = false;
                    checkBoxLinearize.Visible = true;
                    checkBoxLinearize.Enabled = true;
                    groupBoxSensorShort.Visible = false;
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    GroupCJC.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = false;
                    labelPlintTemp.Visible = false;
                    labelPlintTempUnit.Visible = false;
                    textBoxPlintTemp.Visible = false;
                    break;

                // The user table forces linearization on and locks the check box, and hides the
                // engineering option and the other-unit list. Only HartRawSensorClass and
                // HartRawSensorCode keep the values set here; the two non-raw fields are
                // recomputed after the switch.
                case 21: // U User Tabel
                    groupBoxSensorShort.Visible = false;
                    checkBoxLinearize.Visible = true;
                    checkBoxLinearize.Checked = true;
                    checkBoxLinearize.Enabled = false;

                    checkBoxEngineering.Visible = false;
                    checkBoxEngineering.Checked = false;
                    ComboOtherUnit.Visible = false;


                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    GroupCJC.Visible = true;
                    GroupCJC.BringToFront();
                    GroupBoxErrorCorrectionType.Enabled = false;
                    labelPlintTemp.Visible = true;
                    labelPlintTempUnit.Visible = true;
                    textBoxPlintTemp.Visible = true;
                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.OtherSensor;  // Hart Code for unknown sensor OtherSensor
                    HartSensorCode = (byte)ModuleC220Globals.SensorCode.UserTemperature;  // Hart Code for unkonwn sensor UserTemperature
                    HartRawSensorClass = (byte)ModuleC220Globals.SensorClass.OtherSensor;
                    HartRawSensorCode = (byte)ModuleC220Globals.SensorCode.UserTemperature;
                    break;

                // The Van Dusen choice shows its coefficient group and the wiring controls. Unlike
                // indexes 0 to 7 it picks no default when no connection is selected, so the
                // connection index can still be -1 at the sensor lookup.
                case 22: // VD

                    if (comboBoxConnection.SelectedIndex == 0)
                    {
                        labelCableResistance.Visible = true;
                        textBoxCableResistance.Visible = true;
                    }
                    else
                    {
                        labelCableResistance.Visible = false;
                        textBoxCableResistance.Visible = false;
                    }
                   
                    groupBoxVanDusen.Visible = true;
                    groupBoxVanDusen.BringToFront();
                    groupBoxSensorShort.Visible = true;
                    checkBoxLinearize.Visible = false;
                    checkBoxLinearize.Checked = false;
                    labelConnection.Visible = true;
                    comboBoxConnection.Visible = true;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    GroupCJC.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = false;
                    labelPlintTemp.Visible = false;
                    labelPlintTempUnit.Visible = false;
                    textBoxPlintTemp.Visible = false;
                    // Van Dusen sensors get the same raw HART class and code as the user table.
                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.OtherSensor;  // Hart Code for unknown sensor OtherSensor
                    HartSensorCode = (byte)ModuleC220Globals.SensorCode.UserTemperature;  // Hart Code for unkonwn sensor UserTemperature
                    HartRawSensorClass = (byte)ModuleC220Globals.SensorClass.OtherSensor;
                    HartRawSensorCode = (byte)ModuleC220Globals.SensorCode.UserTemperature;
                    break;

                // The dummy sensor hides all wiring, cold-junction and linearization controls but
                // keeps the terminal temperature field.
                case 23:  // Dummy Sensor
                    checkBoxLinearize.Visible = false;
                    checkBoxLinearize.Checked = false;
                    groupBoxSensorShort.Visible = false;
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    buttonEditTabel.Visible = false;
                    GroupCJC.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = false;
                    labelPlintTemp.Visible = true;
                    labelPlintTempUnit.Visible = true;
                    textBoxPlintTemp.Visible = true;
                    break;

                // Any index outside 0 to 23, including -1 when the selection is cleared, only
                // shows this message; the sensor lookup below still runs with that index.
                default:
                    MessageBox.Show("Error in comboBoxSensors_SelectedIndexChanged");
                    break;
            }
            ComboBoxTemp.Text = ComboBoxTemp.Text;
            ComboBoxTemp = comboBoxConnection;
            ComboBoxTemp.Text = ComboBoxTemp.Text;
            // try to get comSensors identity 530,530P or 530S
            _330.Sensor MySensor = new _330.Sensor();
            // The sensor number is derived from the sensor index together with the connection
            // index, which is why the connection default above is set before this call.
            SensorType = MySensor.SensorNumberFromCombobox_530(SelectedIndex, comboBoxConnection.SelectedIndex);
            // HartSensorCode and HartSensorClass are recomputed here from SensorType and the
            // current temperature unit. The values the cases above gave these two fields do not
            // last past this point, while the raw class and code keep the case values.
            HartSensorCode = (byte)ModuleC220Globals.UnitCode(SensorType, MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            HartSensorClass = (byte)ModuleC220Globals.UnitClass(HartSensorCode);

            // The shared FormTransmitter receives the sensor number and the fully loaded sensor
            // object, so it holds the same selection as this form.
            this.FormTransmitter.SensorType = SensorType;
            MySensor = new _330.Sensor(SensorType, true);
            // Sensor limits are divided by 1000 to get the form's range values; a MaxUpper of
            // 850000 would give 850. MinSpann is scaled the same way.
            rangeMaxUpper = MySensor.MaxUpper/1000m;
            rangeMinLower = MySensor.MaxLower / 1000m;
            MinSpann = MySensor.Spann / 1000m;
            this.Temperature = MySensor.Temperature;
            this.FormTransmitter.MyCompleteSensor = MySensor;
            

            // The chart and temperature values are refreshed last so they see the new visibility,
            // SensorType, ranges and Temperature flag.
            Update_ConnectionChart();
            UpdateTemperatureValues();
        }
        #endregion


        private void checkBoxSensorShort_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxSensorBreak_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The fixed cold-junction value can be typed only while the fixed option is selected.
        /// </summary>
        private void RadioFixed_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioFixed.Checked)
            {
                TextFixedCJC.Enabled = true;
            }
            else
            {
                TextFixedCJC.Enabled = false;
            }
        }

        /// <summary>
        /// Counts Delay down by one per tick and stops at 0; the new-password save loop treats
        /// Delay reaching 0 as a timeout.
        /// </summary>
        private void timerAnswer_Tick(object sender, EventArgs e)
        {
            if(Delay > 0)
            {
                Delay -= 1;
            }
        }

        private void tabPageSensors_Click(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region checkBoxPassword_CheckedChanged
        /// <summary>
        /// Setting Checked from inside these password handlers raises the CheckedChanged handlers
        /// again, so effects chain between this method and checkBoxChangePassword_CheckedChanged.
        /// </summary>
        private void checkBoxPassword_CheckedChanged(object sender, EventArgs e)
        {
            // With a HART or RS232 password lock the password box cannot stay unchecked: an
            // uncheck is undone at once.
            if(FormTransmitter.UnLockStatus == (int)ModuleC220Globals.Lock.Hart || FormTransmitter.UnLockStatus == (int)ModuleC220Globals.Lock.Rs232Password)
            {
                // Hart or RS232
                if (checkBoxPassword.Checked)
                {
                    textBoxPassword.Enabled = true;
                }
                else
                {
                    textBoxPassword.Enabled = true;
                    // This re-enters the method with Checked true. If change-password was on, it
                    // is then cleared, which runs its own handler, and the fields below are
                    // disabled. The end state is password checked, change-password unchecked, and
                    // the current password, both new-password fields and the save button disabled.
                    checkBoxPassword.Checked = true; // only change password allowed when locked
                    if (checkBoxChangePassword.Checked)
                    {
                        checkBoxChangePassword.Checked = false;
                        textBoxNewPassword.Enabled = false;
                        textBoxNewPassword_2.Enabled = false;
                        textBoxPassword.Enabled = false;
                        buttonSaveNewPassword.Enabled = false;
                    }
                }
            }
            else
            {
                // simulation or virgin or engineering
                if (checkBoxPassword.Checked)
                {
                    textBoxPassword.Enabled = true;
                    // When the password text equals the fixed literal on this line, checking or
                    // unchecking the password box also checks or unchecks change-password. Its
                    // handler then enables or disables the new-password fields.
                    if (textBoxPassword.Text == "0000")
                    {

                        checkBoxChangePassword.Checked = true;
                    }
                }
                else
                {
                    textBoxPassword.Enabled = false;
                    if (textBoxPassword.Text == "0000")
                    {
                        checkBoxChangePassword.Checked = false;
                    }
                }
            }
        }
        #endregion

        #region checkBoxChangePassword_CheckedChanged
        /// <summary>
        /// Checking enables both new-password fields, the current-password field and the save
        /// button. Unchecking disables the new-password fields and the save button but leaves the
        /// current-password field as it was.
        /// </summary>
        private void checkBoxChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxChangePassword.Checked)
            {
                // only allow change password
                textBoxNewPassword.Enabled = true;
                textBoxNewPassword_2.Enabled = true;
                textBoxPassword.Enabled = true;
                buttonSaveNewPassword.Enabled = true;
            }
            else
            {
                textBoxNewPassword.Enabled = false;
                textBoxNewPassword_2.Enabled = false;
                buttonSaveNewPassword.Enabled = false;
                // Under an RS232 password lock this uncheck is reverted by
                // checkBoxPassword_CheckedChanged, which re-checks the password box and enables
                // the current-password field; the net effect is that the password box stays
                // checked.
                if (FormTransmitter.UnLockStatus == (int)ModuleC220Globals.Lock.Rs232Password)
                {
                    checkBoxPassword.Checked = false;
                }
                
            }
        }
        #endregion


        #region buttonSaveNewPassword_Click
        /// <summary>
        /// Saving runs in three stages: connect and wait for a device text, send the write-password
        /// command and poll for the reply, then check the reply and store the new password. Every
        /// path after the connection attempt ends with DisconnectTransmitter.
        /// </summary>
        private void buttonSaveNewPassword_Click(object sender, EventArgs e)
            {
            
            // Two empty new-password fields count as matching, so this check alone does not reject
            // an empty new password.
            if(textBoxNewPassword.Text != textBoxNewPassword_2.Text)
            {
                // new passwords are not equal
                MessageBox.Show("Passwords do not match");
                return;
                }

            // Delay is the connect timeout counted in timerAnswer ticks; timerAnswer_Tick lowers
            // it while the loop below waits.
            Delay = 15;
            
            FormCommunication.Default.ButtonConnect_Click(this, System.EventArgs.Empty);
            timerAnswer.Enabled = true;
            // The loop keeps the UI responsive with DoEvents until a device text appears. On
            // timeout the text is set to a non-empty value, which ends the loop, and Delay stays 0
            // so the send stage below is skipped.
            while(Module1.ConnectedDeviceText == "")
                {
                Application.DoEvents(); 
                if (Delay == 0)
                {
                    Module1.ConnectedDeviceText = "Error";
                    MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                    DisconnectTransmitter();
                }
            }
            timerAnswer.Enabled = false;
            if(Delay != 0)
            {
                // The answer buffer is emptied before sending so the poll loop only sees the reply
                // to this command.
                FormCommunication.AnswerFrom_9600_Port = "";
                string Password = textBoxPassword.Text;
                string NewPassword = textBoxNewPassword.Text;
                string SendCommand = FormTransmitter.BuildWriteNewPasswordCommand_07("00", Password, NewPassword, true);
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(SendCommand, false);
                // The reply is polled up to 20 times with a 100 ms sleep each, about two seconds
                // plus the time spent in DoEvents.
                int MaxTimeOut = 20;
                while(FormCommunication.AnswerFrom_9600_Port == "" && MaxTimeOut != 0)
                    {
                    Application.DoEvents();
                    Thread.Sleep(100);
                    MaxTimeOut--;
                    }
                
                if(MaxTimeOut == 0)
                    {
                    MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                    DisconnectTransmitter();
                    return;
                    }

                string Answer = "";
                string AnswerStatus = "";
                // On a rejected reply the Answer string returned by reference is shown, and the
                // connection is closed.
                if (!FormTransmitter.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref Answer, ref AnswerStatus))
                    {
                    MessageBox.Show(Answer);
                    DisconnectTransmitter();
                    return;
                    }
                
                // After a confirmed write, the new password becomes the current one in the text
                // box and in Module1.Password, with the caret placed after the last character.
                // Unchecking change-password then disables the new-password fields through its
                // handler.
                textBoxPassword.Text = textBoxNewPassword.Text;
                textBoxPassword.Focus();
                textBoxPassword.Select(textBoxPassword.TextLength,0);
                textBoxPassword.Update();
                Module1.Password = textBoxPassword.Text;
                textBoxNewPassword.Text = "";
                textBoxNewPassword_2.Text = "";
                checkBoxChangePassword.Checked = false;
                DisconnectTransmitter();
            }
        }
        #endregion

        #region checkBoxReadPrevious_CheckedChanged
        /// <summary>
        /// Module1.ReadHistory mirrors this check box.
        /// </summary>
        private void checkBoxReadPrevious_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxReadPrevious.Checked)
            {
                Module1.ReadHistory = true;
            }
            else
            {
                Module1.ReadHistory = false;
            }
        }
        #endregion

        #region buttonEditTabel_Click
        /// <summary>
        /// Opens the table dialog, passing the shared FormTransmitter and the connection text by
        /// reference. On OK the completed table from FormTransmitter becomes FormTabel and supplies
        /// the Temperature flag and the ranges; MinSpann is set to 0 for tables.
        /// </summary>
        private void buttonEditTabel_Click(object sender, EventArgs e)
        {
            string WriteCommand = comboBoxConnection.Text;
            Form DialogTabelForm = new DialogTabel(ref FormTransmitter, ref WriteCommand);
            DialogResult Res = DialogTabelForm.ShowDialog();
            if(Res == DialogResult.OK)
            {
                CustomTabel UserSensor = new CustomTabel();
                UserSensor = this.FormTransmitter.MyCompleteTabel;
                FormTabel = this.FormTransmitter.MyCompleteTabel;
                Temperature = false;
                if(UserSensor.IsTemperature)
                {
                    Temperature = true;
                }
                // Table limits are scaled by 1000 like the sensor limits; a MaxLower of -50000
                // gives -50.
                rangeMaxUpper = Convert.ToDecimal(UserSensor.MaxUpper)  / 1000m;
                rangeMinLower = Convert.ToDecimal(UserSensor.MaxLower) / 1000m;
                MinSpann = 0;
                // When the table belongs to another sensor number, the sensor combo box text is
                // set to that sensor's name. A text that matches an item changes the selection,
                // and if comboBoxSensors_SelectedIndexChanged_1 is attached it recomputes the
                // ranges and Temperature flag set above.
                if(this.FormTransmitter.MyCompleteSensor.SensorNumber != UserSensor.TabelNumber)
                {
                    _330.Sensor sensor = new _330.Sensor(Convert.ToByte(UserSensor.TabelNumber), true);
                    comboBoxSensors.Text = sensor.ComboBoxName;
                }
                UpdateTemperatureValues();
            }
        }
        #endregion

        /// <summary>
        /// Each change of the external option redraws the connection chart; the internal handler
        /// below does the same.
        /// </summary>
        private void RadioExternal_CheckedChanged(object sender, EventArgs e)
        {
            Update_ConnectionChart();
        }

        private void RadioInternal_CheckedChanged(object sender, EventArgs e)
        {
            Update_ConnectionChart();
        }

        /// <summary>
        /// CheckBoxErrorCorrection is kept as the inverse of the off option, so it becomes checked
        /// as soon as the off option loses its check.
        /// </summary>
        private void RadioButtonSensorErrorCorrectionOff_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonSensorErrorCorrectionOff.Checked)
            {
                CheckBoxErrorCorrection.Checked = false;
            }
            else
            {
                CheckBoxErrorCorrection.Checked = true;
            }
        }
        /// <summary>
        /// The HART text box is editable only in fixed-current mode.
        /// </summary>
        private void CheckBoxFixedCurrentMood_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxFixedCurrentMode.Checked)
            {
                TextBoxHART.Enabled = true;
            }
            else
            {
                TextBoxHART.Enabled = false;
            }
        }

        private void RadioDownScale_CheckedChanged(object sender, EventArgs e)
        {
            

        }
        private void RadioUpScale_CheckedChanged(object sender, EventArgs e)
        {

            

        }

        private void RadioUpScaleShort_CheckedChanged(object sender, EventArgs e)
        {

         

        }

        private void RadioDownScaleShort_CheckedChanged(object sender, EventArgs e)
        {


          

        }





        /// <summary>
        /// Parses the R0 text as a float with the current culture. On failure the error marker is
        /// set and CVD_R0 keeps its previous value. The A, B and C handlers below follow the same
        /// pattern.
        /// </summary>
        private void textBoxCVD_R0_Validated(object sender, EventArgs e)
        {
            try
            {
                CVD_R0 = float.Parse(textBox_Dusen_R0.Text);
                ClearError(textBox_Dusen_R0);
            }
            catch
            {
                SetError(textBox_Dusen_R0, My.Resources.Resources.MustBeNumeric);
            }
        }

        private void textBox_Dusen_R0_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void textBoxCVD_A_Validated(object sender, EventArgs e)
        {
            try
            {
                CVD_A = float.Parse(textBox_Dusen_A.Text);
                ClearError(textBox_Dusen_A);
            }
            catch
            {
                SetError(textBox_Dusen_A, My.Resources.Resources.MustBeNumeric);
            }
        }

        private void textBoxCVD_B_Validated(object sender, EventArgs e)
        {
            try
            {
                CVD_B = float.Parse(textBox_Dusen_B.Text);
                ClearError(textBox_Dusen_B);
            }
            catch
            {
                SetError(textBox_Dusen_B, My.Resources.Resources.MustBeNumeric);
            }
        }

        private void textBoxCVD_C_Validated(object sender, EventArgs e)
        {
            try
            {
                CVD_C = float.Parse(textBox_Dusen_C.Text);
                ClearError(textBox_Dusen_C);
            }
            catch
            {
                SetError(textBox_Dusen_C, My.Resources.Resources.MustBeNumeric);
            }
        }

        /// <summary>
        /// The linearization tab is removed first so the insert cannot add it twice, and it is
        /// inserted at index 1, the second tab. CustomSwitch records the state before
        /// UpdateTemperatureValues runs.
        /// </summary>
        private void checkBoxLinearize_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLinearize.Checked)
            {
                TabControl.TabPages.Remove(TabLinearization);
                TabControl.TabPages.Insert(1, TabLinearization);
                CustomSwitch = 1;
            }
            else
            {
                TabControl.TabPages.Remove(TabLinearization);
                CustomSwitch = 0;
            }
            UpdateTemperatureValues();
        }

        private void TabLinearization_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the linearization tab stops timerValidate and clears the resistance, voltage
        /// and percent options. It then sets the raw and displayed HART class and code for the
        /// current SensorType before validating the table once.
        /// </summary>
        private void TabLinearization_Enter(object sender, EventArgs e)
        {
            timerValidate.Stop();
            {
                string Name = TabControl.SelectedTab.Name;
                string Text = TabControl.SelectedTab.Text;
            }
            {
                TabPage CompareTab = TabControl.SelectedTab;
                bool Test = CompareTab == TabControl.TabPages["TabLinearization"];
            }
            {
                // Only SensorType values with a case below select an input option again; for any
                // other value the three options stay cleared and the HART fields keep their
                // earlier values.
                RadioButtonResistance.Checked = false;
                RadioButtonVoltage.Checked = false;
                radioButtonPercent.Checked = false;
                {
                    Unit U;
                    switch (SensorType)
                    {
                        // With engineering units the displayed code equals the raw one. Otherwise
                        // the displayed code is the temperature unit from the settings and the
                        // class is Temperature. The same pattern repeats in the following cases.
                        case 129:
                            {
                                HartRawSensorCode = (byte)ModuleC220Globals.SensorCode.UserTemperature;
                                HartRawSensorClass = (byte)ModuleC220Globals.SensorClass.OtherSensor;
                                if (checkBoxEngineering.Checked==true)
                                {
                                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.OtherSensor;
                                    HartSensorCode = (byte)ModuleC220Globals.SensorCode.UserTemperature;
                                }
                                else
                                {
                                    TemperatureUnit U1 = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                    string TemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
                                    // Only °C, °F and K are mapped; any other setting shows a
                                    // message and leaves HartSensorCode unchanged, while the class
                                    // is still set to Temperature.
                                    switch (TemperatureUnit)
                                    {
                                        case "°C":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Celsius;
                                                break;
                                            }
                                        case "°F":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Fahrenheit;
                                                break;
                                            }
                                        case "K":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Kelvin;
                                                break;
                                            }
                                        default:
                                            {
                                                MessageBox.Show("Internal Error Not defined temperature");
                                                break;
                                            }
                                    }
                                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.Temperature;
                                }
                                RadioButtonVoltage.Checked = true;
                                break;
                            }

                        case 130:
                            {
                                HartRawSensorCode = (byte)ModuleC220Globals.SensorCode.Volt;
                                HartRawSensorClass = (byte)ModuleC220Globals.SensorClass.OtherSensor;
                                if (checkBoxEngineering.Checked == true)
                                {
                                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.OtherSensor;
                                    HartSensorCode = (byte)ModuleC220Globals.SensorCode.Volt;
                                }
                                else
                                {
                                    TemperatureUnit U1 = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                    string TemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
                                    switch (TemperatureUnit)
                                    {
                                        case "°C":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Celsius;
                                                break;
                                            }
                                        case "°F":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Fahrenheit;
                                                break;
                                            }
                                        case "K":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Kelvin;
                                                break;
                                            }
                                        default:
                                            {
                                                MessageBox.Show("Internal Error Not defined temperature");
                                                break;
                                            }
                                    }
                                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.Temperature;
                                }
                                RadioButtonVoltage.Checked = true;
                                break;
                            }
                        // For these sensor numbers the raw and displayed classes start as ohm. In
                        // engineering mode the displayed unit comes from the item selected in
                        // ComboOtherUnit, which is also written into FormTabel's unit name, number
                        // and class, and Temperature is cleared. Without engineering units
                        // FormTabel gets the settings unit name and the temperature code.
                        case 2:
                        case 3:
                        case 4:
                        case 202:
                        case 203:
                        case 204:
                            {
                                HartRawSensorCode = (byte)ModuleC220Globals.SensorCode.OtherSensor;
                                HartRawSensorClass = (byte)ModuleC220Globals.SensorClass.OhmSensor;
                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.OtherSensor;
                                HartSensorClass = (byte)ModuleC220Globals.SensorClass.OhmSensor;
                                if (checkBoxEngineering.Checked == true)
                                {
                                    Temperature = false;
                                    U = new Unit();
                                    U = (Unit)ComboOtherUnit.SelectedItem;
                                    FormTabel.UnitName = U.Name;
                                    FormTabel.UnitNumber = U.Id;
                                    FormTabel.UnitClass = ModuleC220Globals.UnitClass(U.Id);
                                    HartSensorCode = (byte)U.Id;
                                    HartSensorClass = (byte)FormTabel.UnitClass;
                                }
                                else
                                {
                                    TemperatureUnit U1 = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                    string TemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
                                    switch (TemperatureUnit)
                                    {
                                        case "°C":
                                            {

                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Celsius;
                                                break;
                                            }
                                        case "°F":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Fahrenheit;
                                                break;
                                            }
                                        case "K":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Kelvin;
                                                break;
                                            }
                                        default:
                                            {
                                                MessageBox.Show("Internal Error Not defined temperature");
                                                break;
                                            }
                                    }
                                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.Temperature;
                                    FormTabel.UnitName = Properties.Settings.Default.CurrentTemperatureUnit;
                                    FormTabel.UnitNumber = HartSensorCode;
                                }
                                RadioButtonResistance.Checked = true;
                                break;
                            }

                        // Sensor 83 uses millivolt raw codes but selects the percent option.
                        case 83:
                            {
                                HartRawSensorCode = (byte)ModuleC220Globals.SensorCode.mV;
                                HartRawSensorClass = (byte)ModuleC220Globals.SensorClass.mV;
                                if (checkBoxEngineering.Checked == true)
                                {
                                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.mV;
                                    HartSensorCode = (byte)ModuleC220Globals.SensorCode.mV;
                                }
                                else
                                {
                                    TemperatureUnit U1 = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                    string TemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
                                    switch (TemperatureUnit)
                                    {
                                        case "°C":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Celsius;
                                                break;
                                            }
                                        case "°F":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Fahrenheit;
                                                break;
                                            }
                                        case "K":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Kelvin;
                                                break;
                                            }
                                        default:
                                            {
                                                MessageBox.Show("Internal Error Not defined temperature");
                                                break;
                                            }
                                    }
                                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.Temperature;
                                }
                                radioButtonPercent.Checked = true;
                                break;
                            }

                        // Sensor 208 sets no raw codes; in engineering mode only the displayed
                        // code changes, so the class keeps whatever it held before.
                        case 208:
                            {
                                if (checkBoxEngineering.Checked == true)
                                {
                                    HartSensorCode = (byte)ModuleC220Globals.SensorCode.UserSensor;
                                }
                                else
                                {
                                    TemperatureUnit U1= new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                    string TemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
                                    switch (TemperatureUnit)
                                    {
                                        case "°C":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Celsius;
                                                break;
                                            }
                                        case "°F":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Fahrenheit;
                                                break;
                                            }
                                        case "K":
                                            {
                                                HartSensorCode = (byte)ModuleC220Globals.SensorCode.Kelvin;
                                                break;
                                            }
                                        default:
                                            {
                                                MessageBox.Show("Internal Error Not defined temperature");
                                                break;
                                            }
                                    }
                                    HartSensorClass = (byte)ModuleC220Globals.SensorClass.Temperature;
                                }
                                RadioButtonTC.Checked = true;
                                break;
                            }

                    }
                }
                // The tick handler is called directly so the table is validated at once instead of
                // waiting for the timer. The range labels then take their unit from the header of
                // column 1, and the ranges are copied from the main range boxes.
                timerValidateCustomTabel_Tick(null, null);
                labelCustomLowerUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
                labelCustomUpperUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
                textBoxCustomLowerRange.Text = TextBoxLowerRange.Text;
                textBoxCustomUpperRange.Text = TextBoxRangeUpper.Text;
            }
        }

        /// <summary>
        /// The custom-table validation timer runs only while the linearization tab is selected. The
        /// page is looked up by its key, and once the tab has been removed from the collection that
        /// lookup yields null, so the timer is then disabled.
        /// </summary>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                string Name = TabControl.SelectedTab.Name;
                string Text = TabControl.SelectedTab.Text;
            }
            {
                if (TabControl.SelectedTab == TabControl.TabPages["TabLinearization"])
                {
                    timerValidateCustomTabel.Enabled = true;
                }
                else
                {
                    timerValidateCustomTabel.Enabled = false;
                }
            }
        }

        /// <summary>
        /// UpdatingRowNumber is true only while the row headers are renumbered.
        /// </summary>
        private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            this.UpdatingRowNumber = true;
            UpDateRowsNumber();
            this.UpdatingRowNumber = false;

        }

        /// <summary>
        /// Writes a 1-based number into each row header; with three rows the headers read 1, 2 and
        /// 3. Any exception during numbering is dropped, so headers can be left partly numbered.
        /// </summary>
        private void UpDateRowsNumber()
        {
            int i = 0;
            try
            {
                foreach (DataGridViewRow Row in DataGridViewCustomTab.Rows)
                {
                    DataGridViewCustomTab.Rows[i].HeaderCell.Value = (1 + i).ToString();
                    i += 1;
                }
            }

            catch (Exception)
            {
                // ignore exeptions

            }
        }



        private void DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Each conversion error in the grid shows one message; the handler does nothing else with
        /// the event arguments.
        /// </summary>
        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Non-numerical value in the table");
        }

        /// <summary>
        /// Copies the grid's selected content to the clipboard only when at least one cell is
        /// selected; with none selected the clipboard is untouched.
        /// </summary>
        private void CopyRows()
        {
            if (DataGridViewCustomTab.SelectedCells.Count > 0)
            {
                DataGridViewCell cell = DataGridViewCustomTab.SelectedCells[0];
                System.Windows.Forms.Clipboard.SetDataObject(DataGridViewCustomTab.GetClipboardContent());
            }
            {
                int NRow = DataGridViewCustomTab.SelectedColumns.Count;
            }
        }

        /// <summary>
        /// Adds clipboard text to InPutTabelData, one row per line split on line feeds and one cell
        /// per tab-separated field, up to 50 rows.
        /// </summary>
        private void pasterows()
        {
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                string CatchString = "";
                {
                    string[] Lines = null, FieldNames = null;
                    int i = 0;
                    CatchString = System.Windows.Forms.Clipboard.GetText();
                    Lines = Convert.ToString(CatchString).Split(Convert.ToChar(10));
                    // The minimum-size check counts split lines only when the table is empty. Two
                    // lines with no trailing line feed give 2 entries and are rejected, while the
                    // same two lines followed by a line feed give 3 entries and are accepted.
                    if (Lines.Length <= 2 && InPutTabelData.Rows.Count < 1)
                    {

                        MessageBox.Show("There must be at least 2 data pairs");
                        return;
                    }
                    i = 0;
                    // Lines are cleaned in place: "\r" is stripped from every line. Empty lines are
                    // skipped in the second pass.
                    foreach (string a in Lines) // remove empty entrys
                    {
                        if (Lines[i].Contains("\r"))
                        {
                            Lines[i] = Convert.ToString(Lines[i].Replace("\r", ""));
                        }
                        i += 1;
                    }
                    i = 0;
                    // i follows the position in Lines in both the add and the skip branch, so each
                    // line is read once. A line whose first field is empty, such as the trailing
                    // empty entry, is skipped.
                    foreach (string a in Lines)
                    {
                        try
                        {
                            FieldNames = Lines[i].Split(Convert.ToChar(9));
                            if (FieldNames[0] != "")
                            {
                                try
                                {
                                    // The 50-row limit is checked before every add; rows added
                                    // before the limit or before an invalid line stay in the
                                    // table.
                                    if (InPutTabelData.Rows.Count >= 50)
                                    {
                                        MessageBox.Show("Max 50 points");
                                        return;
                                    }
                                    // The field array is passed as the row's cell values, so the
                                    // first field fills the first column, the second field the
                                    // second column, and so on.
                                    InPutTabelData.Rows.Add(FieldNames);

                                    i += 1;
                                }
                                catch (Exception)
                                {
                                    // An exception from Rows.Add shows the first field of that
                                    // line and ends the paste.
                                    MessageBox.Show("Invalid indata " + FieldNames[0]);
                                    return;
                                }
                            }
                            else
                            {
                                i += 1;
                            }
                        }
                        catch (Exception)
                        {
                            // ignore exeption
                        }
                    }
                }
            }
        }
    }
}
