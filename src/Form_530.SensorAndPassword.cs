/*
 * Drives the sensor-selection and password parts of the transmitter configuration form. When the
 * sensor combo changes, the handler shows or hides the wiring, cable-resistance, cold-junction and
 * linearization controls for that sensor family. It then derives a sensor number from the sensor
 * and connection indices, looks up the HART unit code and class, and stores range limits in the
 * shared FormTransmitter state before refreshing the connection chart and temperature values.
 * Saving a new password connects to the modem, sends a write-password command and waits for the
 * 9600 port answer. The linearization tab handlers set raw and displayed HART units by sensor type
 * and fill the custom table, whose grid supports copy and tab-separated paste.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using Microsoft.VisualBasic;
using MineTra._330;

namespace MineTra
{
	public partial class Form_530 : FormTransmitter
	{

		/// <summary>
		/// Resets a fixed set of controls before the switch: the edit button, the load-pot label,
		/// the zero-resistance labels and the Van Dusen group are hidden, the engineering box is
		/// shown and PTxSwitch is 0. Each case then turns on only what its sensor family needs. A
		/// control that a case does not touch keeps the base state or whatever the previous
		/// selection left on it.
		/// </summary>
		private void comboBoxSensors_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
            int Selection = 0;

            SavedTabel = false;
            buttonEditTabel.Visible = false;
            labelMinimumLoadPot.Visible = false;
            labelPtXZeroRes.Visible = false;
            labelPtXZero.Visible = false;
            groupBoxVanDusen.Visible = false;
            checkBoxEngineering.Visible = true;

            PTxSwitch = 0;
            var ComboBox = ((ComboBox)sender);
            Selection = ComboBox.SelectedIndex;
            // The case labels are positions in the sensor combo, not sensor numbers. The sensor
            // number is worked out from this index and the connection index after the switch.
            switch (Selection)
            {
                // Normal Pt50, Pt100, Pt200, Pt200-12, Pt500,  Pt1000, Ni1000
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 20:
                    {
                        checkBoxSensorShort.Visible = false;
                        checkBoxLinearize.Visible = false;

                        checkBoxLinearize.Enabled = true;
                        checkBoxLinearize.Checked = false;
                        groupBoxSensorShort.Visible = true;
                        labelPlintTemp.Visible = false;
                        labelPlintTempUnit.Visible = false;
                        textBoxPlintTemp.Visible = false;

                        // Only connection index 0 shows the cable-resistance field. With nothing
                        // chosen (-1), the connection combo is forced to index 1. Setting
                        // SelectedIndex in code raises that combo's own SelectedIndexChanged
                        // before this handler carries on.
                        if (comboBoxConnection.SelectedIndex == 0)
                        {
                            labelCableResistance.Visible = true;
                            textBoxCableResistance.Visible = true;
                        }
                        else if (comboBoxConnection.SelectedIndex == 1)
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                        }
                        else if (comboBoxConnection.SelectedIndex == 2)
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                        }
                        else if (comboBoxConnection.SelectedIndex == -1)
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                            comboBoxConnection.SelectedIndex = 1;
                        }
                        else
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                        }

                        labelConnection.Visible = true;
                        comboBoxConnection.Visible = true;

                        // Index 5 is the only one in this group that asks for the resistance at
                        // zero and sets PTxSwitch to 1. The label text comes from the resource
                        // string, formatted with the current temperature unit as format provider
                        // and a zero-degree Celsius temperature as argument.
                        if (Selection == 5)
                        {
                            labelResistance.Visible = true;
                            textBoxResistance.Visible = true;
                            var uni = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                            labelPtXZero.Text = labelPtXZero.Text = string.Format(uni, My.Resources.Resources.ResistanceAtZero, new AbsoluteTemperature(0, TemperatureUnit.C));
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
                        // Indices 7 and 20 both show the linearize box, disable the
                        // error-correction group and hide the sensor-short group. Every other
                        // index in this group leaves error correction enabled.
                        if (Selection == 7)
                        {
                            checkBoxLinearize.Visible = true;
                            GroupBoxErrorCorrectionType.Enabled = false;
                            groupBoxSensorShort.Visible = false;
                        }
                        else
                        {
                            GroupBoxErrorCorrectionType.Enabled = true;
                        }
                        if (Selection == 20)
                        {
                            checkBoxLinearize.Visible = true;
                            GroupBoxErrorCorrectionType.Enabled = false;
                            groupBoxSensorShort.Visible = false;
                        }
                        break;
                    }

                // Floating Ohm 0-10000
                case 8:
                    {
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

                        // These HART values do not survive this handler, because the class and
                        // code are always reassigned from the sensor-type lookup after the switch.
                        HartSensorClass = 81;
                        HartSensorCode = 57;
                        break;
                    }

                // Type N, Type R, Type S, Type B, Type C, Type L, Type U
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                    {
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

                        // Thermocouple selections show the cold-junction group in front, together
                        // with the terminal temperature field.
                        GroupCJC.Visible = true;
                        GroupCJC.BringToFront();

                        labelPlintTemp.Visible = true;
                        labelPlintTempUnit.Visible = true;
                        textBoxPlintTemp.Visible = true;

                        if (Selection == 19)
                        {
                            GroupCJC.Visible = false;
                            labelPlintTemp.Visible = false;
                            labelPlintTempUnit.Visible = false;
                            textBoxPlintTemp.Visible = false;
                        }
                        break;
                    }

                // ITS 90
                case 19:
                    {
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
                    }

                // millivolt, v
                case 21:
                    {
                        checkBoxLinearize.Visible = true;
                        // Linearization is checked and locked for this index, so the linearization
                        // tab stays in place. If checkBoxLinearize_CheckedChanged is wired to this
                        // box, the change inserts the tab and recalculates the temperature values.
                        checkBoxLinearize.Checked = true;
                        checkBoxLinearize.Enabled = false;
                        checkBoxEngineering.Visible = false;// One unit Does not need checkBoxEngineering
                        checkBoxEngineering.Checked = false;
                        ComboOtherUnit.Visible = false; //Must be temp
                        groupBoxSensorShort.Visible = false;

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

                        // HartSensorClass and HartSensorCode are replaced after the switch. The
                        // raw class and code set here persist into the form state.
                        HartSensorClass = 83;
                        HartSensorCode = 36; //Assume raw to start with.
                        HartRawSensorClass = 83;
                        HartRawSensorCode = 36;
                        break;
                    }

                // ohm
                case 22:
                    {
                        // Index 22 shows cable resistance only for connection 0. Unlike the RTD
                        // group, it does not force a connection when none is selected.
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

                        HartSensorClass = 83;
                        HartSensorCode = 36; //Assume raw to start with.
                        HartRawSensorClass = 83;
                        HartRawSensorCode = 36;
                        break;
                    }
                // Any index that is not listed, for example 24 or above, shows this message and
                // still runs the common sensor lookup below the switch.
                default:
                    {
                        MessageBox.Show("Error in comboBoxSensors_SelectedIndexChanged");
                        break;
                    }
                
                // Own Sensor
                case 23:
                    {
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
                    }
            }

            var Unit = ComboBox.Text;
            ComboBox = comboBoxConnection;
            string Connection = ComboBox.Text;

            // Converts the combo index and the connection index into the sensor number. The HART
            // unit code is then found from that number and the current temperature unit setting,
            // and the class is found from the code. This replaces any HART code or class a case
            // set above.
            _330.Sensor Sensor = new _330.Sensor();
            SensorType = Sensor.SensorNumberFromCombobox_530(Selection, comboBoxConnection.SelectedIndex);
            HartSensorCode = (byte)ModuleC220Globals.UnitCode(SensorType, Properties.Settings.Default.CurrentTemperatureUnit);
            HartSensorClass = (byte)(ModuleC220Globals.UnitClass(HartSensorCode));
            FormTransmitter.SensorType = SensorType;

            // The sensor's limits are held in thousandths, so each is divided by 1000m. For
            // example, a MaxUpper of 850000 gives a rangeMaxUpper of 850.
            Sensor = new _330.Sensor(SensorType, true);

            rangeMaxUpper = Sensor.MaxUpper / 1000m;
            rangeMinLower = Sensor.MaxLower / 1000m;
            MinSpann = Sensor.Spann / 1000m;
            Temperature = Sensor.Temperature;
            // This sensor object is shared through FormTransmitter. buttonEditTabel_Click compares
            // its SensorNumber with a table number.
            FormTransmitter.MyCompleteSensor = Sensor;

            // Runs after the sensor, ranges and Temperature flag are stored, so both refreshes
            // work from the new selection.
            Update_ConnectionChart();
            UpdateTemperatureValues();
		}

		private void checkBoxSensorShort_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void checkBoxSensorBreak_CheckedChanged(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// The fixed cold-junction value can be edited only while the fixed option is chosen.
		/// </summary>
		private void RadioFixed_CheckedChanged(object sender, EventArgs e)
		{
			if (RadioFixed.Checked) {
				TextFixedCJC.Enabled = true;
			} else {
				TextFixedCJC.Enabled = false;
			}
		}

		/// <summary>
		/// Counts Delay down by one per tick and stops at zero. buttonSaveNewPassword_Click uses
		/// this count as the timeout for its connection wait.
		/// </summary>
		private void timerAnswer_Tick(object sender, EventArgs e)
		{
			if (Delay > 0) {
				Delay -= 1;
			}
		}

        private void tabPageSensors_Click(object sender, EventArgs e)
        {
            
        }

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// With unlock status 1 or 2, the write-protect box cannot be cleared here: unchecking it
		/// checks it again. That re-entry takes the checked branch and enables the password field.
		/// An active password change is cancelled and its fields disabled. With any other status,
		/// the password field follows the box. When the password text equals the literal below, the
		/// change-password box follows it too.
		/// </summary>
		private void checkBoxPassword_CheckedChanged(object sender, EventArgs e)
		{
			if (FormTransmitter.UnLockStatus == 1 | FormTransmitter.UnLockStatus == 2) {
				if (this.checkBoxPassword.Checked) {
					textBoxPassword.Enabled = true;
				} else {
					textBoxPassword.Enabled = true;
					checkBoxPassword.Checked = true;
                    if (checkBoxChangePassword.Checked)
                    {
                        checkBoxChangePassword.Checked = false;
                        textBoxNewPassword.Enabled = false;
                        textBoxNewPassword_2.Enabled = false;
                        textBoxPassword.Enabled = false;
                        buttonSaveNewPassword.Enabled = false;
                    }
				}
			} else {
				if (this.checkBoxPassword.Checked) {
					textBoxPassword.Enabled = true;
                    if (textBoxPassword.Text == "0000")
                    {
                        checkBoxChangePassword.Checked = true;
                    }
				} else {
					textBoxPassword.Enabled = false;
                    if (textBoxPassword.Text == "0000")
                    {
                        checkBoxChangePassword.Checked = false;
                    }
				}
			}
		}

		/// <summary>
		/// Checking enables both new-password fields, the current-password field and the save
		/// button. Unchecking disables the new fields and the save button. With unlock status 1,
		/// unchecking also clears the write-protect box, which raises
		/// checkBoxPassword_CheckedChanged with its own unlock-status rules.
		/// </summary>
		private void checkBoxChangePassword_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxChangePassword.Checked) {
				textBoxNewPassword.Enabled = true;
				textBoxNewPassword_2.Enabled = true;
				textBoxPassword.Enabled = true;
				buttonSaveNewPassword.Enabled = true;
			} else {
				textBoxNewPassword.Enabled = false;
				textBoxNewPassword_2.Enabled = false;
				buttonSaveNewPassword.Enabled = false;
				if (FormTransmitter.UnLockStatus == 1) {
					//Protected transmitter - uncheck write protection
					checkBoxPassword.Checked = false;
				}
			}
		}

		/// <summary>
		/// The two new-password entries must match exactly before any communication starts. After a
		/// connection has been made, every outcome ends with DisconnectTransmitter.
		/// </summary>
		private void buttonSaveNewPassword_Click(object sender, EventArgs e)
        {
			if (textBoxNewPassword.Text != textBoxNewPassword_2.Text) {
				//Passwords do not match
				MessageBox.Show("Passwords do not match");
			} else {
				//Connect to HART-modem
				Delay = 15;
				// Delay is set to 15 and the timer counts it down, so the connection wait lasts at
				// most 15 ticks. DoEvents keeps the timer and the connection code running while
				// the loop polls for a connected-device text. On timeout the text is set to a
				// non-empty error value, which is what ends the loop.
				FormCommunication.Default.ButtonConnect_Click(this, System.EventArgs.Empty);
				timerAnswer.Enabled = true;
				while (Module1.ConnectedDeviceText == "") {
					System.Windows.Forms.Application.DoEvents();
					if (Delay == 0) {
						Module1.ConnectedDeviceText = "Error";
						MessageBox.Show(My.Resources.Resources.ErrorCommunication);
						DisconnectTransmitter();
					}
				}
				timerAnswer.Enabled = false;
				// A non-zero Delay means the connection answered before the timeout. A timeout
				// leaves Delay at 0, and the password command is skipped.
				if (Delay != 0) {
					//Commands for 9600 port coding
					//Command for new password
					FormCommunication.AnswerFrom_9600_Port = "";
					string OldPassword = textBoxPassword.Text;
					string NewPassword = textBoxNewPassword.Text;
					// The answer field is cleared just before this, so the wait loop below only
					// sees the reply to this command. The command is built for address "00" from
					// the old and the new password.
					string SensorCommand = FormTransmitter.BuildWriteNewPasswordCommand_07("00", OldPassword, NewPassword, true);
					bool IsDirectModemCommand = false;
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(SensorCommand, IsDirectModemCommand);

					// Polls up to 20 times with a 100 ms sleep, about two seconds in all. The
					// counter reaching 0 is the sign that no answer arrived.
					int counter = 20;
					while (FormCommunication.AnswerFrom_9600_Port == "" & counter != 0) {
						Application.DoEvents();
						Thread.Sleep(100);
						counter += -1;
					}
					if (counter == 0) {
						MessageBox.Show(My.Resources.Resources.ErrorCommunication);
						DisconnectTransmitter();
					} else {
						string ErrorMessage = "";
						string ErrorSignal = "";
						// CheckAnswer returns false for a rejected or malformed reply and fills
						// ErrorMessage, which is shown before disconnecting.
						if (!FormTransmitter.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ErrorMessage, ref ErrorSignal)) {
							MessageBox.Show(ErrorMessage);
							DisconnectTransmitter();
						} else {
							// On success, the new password becomes the current one in the text box
							// and in Module1.Password, with the cursor put at its end. Unchecking
							// the change box then runs its handler, which disables the
							// new-password fields again.
							textBoxPassword.Text = textBoxNewPassword.Text;
							textBoxPassword.Focus();
							textBoxPassword.Select(textBoxPassword.TextLength, 0);
							this.textBoxPassword.Update();
							Module1.Password = textBoxPassword.Text;
							textBoxNewPassword.Text = "";
							textBoxNewPassword_2.Text = "";
							checkBoxChangePassword.Checked = false;
							DisconnectTransmitter();
						}
					}
				}
			}
		}

		/// <summary>
		/// Module1.ReadHistory simply mirrors the check box.
		/// </summary>
		private void checkBoxReadPrevious_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxReadPrevious.Checked) {
				Module1.ReadHistory = true;
			} else {
				Module1.ReadHistory = false;
			}
		}

		/// <summary>
		/// Opens the table dialog with the shared transmitter and the connection text. On OK, the
		/// table becomes FormTabel, sets the Temperature flag and supplies the range limits in
		/// thousandths, with MinSpann set to 0. If the table number differs from the current
		/// sensor, the sensor combo text changes to that sensor's name. If this changes the
		/// selected item, the sensor handler runs and its range assignments replace the ones made
		/// here.
		/// </summary>
		private void buttonEditTabel_Click(object sender, EventArgs e)
		{
			string sens = comboBoxConnection.Text;
            System.Windows.Forms.Form Form = new DialogTabel(ref FormTransmitter, ref sens);
			var result = Form.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK) {
				CustomTabel TabelObject = FormTransmitter.MyCompleteTabel;
				FormTabel = FormTransmitter.MyCompleteTabel;
				Temperature = false;
				if (TabelObject.IsTemperature) {
					Temperature = true;
				}
				rangeMaxUpper = TabelObject.MaxUpper / 1000m;
				rangeMinLower = TabelObject.MaxLower / 1000m;
				MinSpann = 0;
				if (FormTransmitter.MyCompleteSensor.SensorNumber != TabelObject.TabelNumber) {
					_330.Sensor LocalSensor = new _330.Sensor((byte)TabelObject.TabelNumber, true);
					comboBoxSensors.Text = LocalSensor.ComboBoxName;
				}
				UpdateTemperatureValues();
			}
		}

		/// <summary>
		/// Any change of the cold-junction source redraws the connection chart.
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
		/// CheckBoxErrorCorrection is kept as the inverse of the Off radio button.
		/// </summary>
		private void RadioButtonSensorErrorCorrectionOff_CheckedChanged(object sender, EventArgs e)
		{
			if (RadioButtonSensorErrorCorrectionOff.Checked) {
				CheckBoxErrorCorrection.Checked = false;
			} else {
				CheckBoxErrorCorrection.Checked = true;
			}
		}

		/// <summary>
		/// The HART current field can be edited only in fixed-current mode.
		/// </summary>
		private void CheckBoxFixedCurrentMood_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBoxFixedCurrentMode.Checked) {
				TextBoxHART.Enabled = true;
			} else {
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
		/// Parses with the current culture once the field is validated. On failure the error
		/// message is shown on the field and CVD_R0 keeps its previous value. The A, B and C
		/// handlers below follow the same rule.
		/// </summary>
		private void textBoxCVD_R0_Validated(object sender, EventArgs e)
		{
			try {
				CVD_R0 = float.Parse(textBox_Dusen_R0.Text);
				ClearError(textBox_Dusen_R0);
			} catch (Exception) {
				SetError(textBox_Dusen_R0, My.Resources.Resources.MustBeNumeric);
			}
		}

		private void textBox_Dusen_R0_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

		}

		/// <summary>
		/// Parse failure leaves CVD_A unchanged and marks the field.
		/// </summary>
		private void textBoxCVD_A_Validated(object sender, EventArgs e)
		{
			try {
				CVD_A = float.Parse(textBox_Dusen_A.Text);
				ClearError(textBox_Dusen_A);
			} catch (Exception) {
				SetError(textBox_Dusen_A, My.Resources.Resources.MustBeNumeric);
			}
		}

		/// <summary>
		/// Parse failure leaves CVD_B unchanged and marks the field.
		/// </summary>
		private void textBoxCVD_B_Validated(object sender, EventArgs e)
		{
			try {
				CVD_B = float.Parse(textBox_Dusen_B.Text);
				ClearError(textBox_Dusen_B);
			} catch (Exception) {
				SetError(textBox_Dusen_B, My.Resources.Resources.MustBeNumeric);
			}
		}

		/// <summary>
		/// Parse failure leaves CVD_C unchanged and marks the field.
		/// </summary>
		private void textBoxCVD_C_Validated(object sender, EventArgs e)
		{
			try {
				CVD_C = float.Parse(textBox_Dusen_C.Text);
				ClearError(textBox_Dusen_C);
			} catch (Exception) {
				SetError(textBox_Dusen_C, My.Resources.Resources.MustBeNumeric);
			}
		}

        /// <summary>
        /// The tab is removed before being inserted, so it never appears twice and always sits in
        /// the second position. CustomSwitch is 1 while linearization is on and 0 otherwise.
        /// Temperature values are recalculated either way.
        /// </summary>
        private void checkBoxLinearize_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxLinearize.Checked) {
				TabControl.TabPages.Remove(TabLinearization);
				TabControl.TabPages.Insert(1, TabLinearization);
				CustomSwitch = 1;
			} else {
				TabControl.TabPages.Remove(TabLinearization);
				CustomSwitch = 0;
			}
			UpdateTemperatureValues();
		}

		private void TabLinearization_Click(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Clears all three input-kind radios, then sets the raw and displayed HART unit codes and
		/// checks one input radio according to SensorType. With engineering units, the display unit
		/// comes from the other-unit combo or from fixed codes. Without them, the temperature
		/// setting maps to 32 for °C, 33 for °F and 35 for K, with class 64. An unknown setting
		/// shows a message and leaves the code assigned earlier. A SensorType that is not listed
		/// changes no HART value and checks no radio.
		/// </summary>
		private void TabLinearization_Enter(object sender, EventArgs e)
		{
			timerValidate.Stop();
			string TabName = TabControl.SelectedTab.Name;
			string Tabtext = TabControl.SelectedTab.Text;
			TabPage SelectedTab = TabControl.SelectedTab;
			TabPage TabLinear = TabControl.TabPages["TabLinearization"];
			RadioButtonResistance.Checked = false;
			RadioButtonVoltage.Checked = false;
			radioButtonPercent.Checked = false;

			switch (SensorType) {
				case 2:
				case 3:
				case 4:
				case 202:
				case 203:
				case 204:
					{
						HartRawSensorCode = 37;
						HartRawSensorClass = 85;
						HartSensorCode = 37;
						HartSensorClass = 85;
						// For these resistance types, the chosen engineering unit is copied into
						// the table (name, id and class) and becomes the displayed HART code and
						// class.
						if (checkBoxEngineering.Checked) {
							Temperature = false;
							Unit UnitRecord = new Unit();
							UnitRecord = (Unit)ComboOtherUnit.SelectedItem;
							FormTabel.UnitName = UnitRecord.Name;
							FormTabel.UnitNumber = UnitRecord.Id;
							FormTabel.UnitClass = ModuleC220Globals.UnitClass(UnitRecord.Id);
							HartSensorCode = (byte)UnitRecord.Id;
							HartSensorClass = (byte)FormTabel.UnitClass;
						} else {
							var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
							switch (Properties.Settings.Default.CurrentTemperatureUnit) {
								case ("°C"):
									HartSensorCode = 32;
									break;
								case ("°F"):
									HartSensorCode = 33;
									break;
								case ("K"):
									HartSensorCode = 35;
									break;
								default:
									MessageBox.Show("Internal Error Not defined temperature");
									break;
							}
							HartSensorClass = 64;
							FormTabel.UnitName = Properties.Settings.Default.CurrentTemperatureUnit;
							FormTabel.UnitNumber = HartSensorCode;
						}
						RadioButtonResistance.Checked = true;
						break;
					}
				case 130:
					{
						HartRawSensorCode = 58;
						HartRawSensorClass = 83;
						if (checkBoxEngineering.Checked) {
							HartSensorClass = 83;
							HartSensorCode = 58;
						} else {
							var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
							switch (Properties.Settings.Default.CurrentTemperatureUnit) {
								case ("°C"):
									HartSensorCode = 32;
									break;
								case ("°F"):
									HartSensorCode = 33;
									break;
								case ("K"):
									HartSensorCode = 35;
									break;
								default:
									MessageBox.Show("Internal Error Not defined temperature");
									break;
							}
							HartSensorClass = 64;
						}
						RadioButtonVoltage.Checked = true;
						break;
					}
				case 129:
					{
						HartRawSensorCode = 36;
						HartRawSensorClass = 83;
						if (checkBoxEngineering.Checked) {
							HartSensorClass = 83;
							HartSensorCode = 36;
						} else {
							var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
							switch (Properties.Settings.Default.CurrentTemperatureUnit) {
								case ("°C"):
									HartSensorCode = 32;
									break;
								case ("°F"):
									HartSensorCode = 33;
									break;
								case ("K"):
									HartSensorCode = 35;
									break;
								default:
									MessageBox.Show("Internal Error Not defined temperature");
									break;
							}
							HartSensorClass = 64;
						}
						RadioButtonVoltage.Checked = true;
						break;
					}
				case 83:
					{
						HartRawSensorCode = 57;
						HartRawSensorClass = 81;
						if (checkBoxEngineering.Checked) {
							HartSensorClass = 81;
							HartSensorCode = 57;
						} else {
							var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
							switch (Properties.Settings.Default.CurrentTemperatureUnit) {
								case ("°C"):
									HartSensorCode = 32;
									break;
								case ("°F"):
									HartSensorCode = 33;
									break;
								case ("K"):
									HartSensorCode = 35;
									break;
								default:
									MessageBox.Show("Internal Error Not defined temperature");
									break;
							}
							HartSensorClass = 64;
						}
						radioButtonPercent.Checked = true;
						break;
					}
				case 208:
					{
						// For this type, only the code is set in engineering mode; HartSensorClass
						// keeps its previous value.
						if (checkBoxEngineering.Checked) {
							HartSensorCode = 83;
						} else {
							var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
							switch (Properties.Settings.Default.CurrentTemperatureUnit) {
								case ("°C"):
									HartSensorCode = 32;
									break;
								case ("°F"):
									HartSensorCode = 33;
									break;
								case ("K"):
									HartSensorCode = 35;
									break;
								default:
									MessageBox.Show("Internal Error Not defined temperature");
									break;
							}
							HartSensorClass = 64;
						}
						RadioButtonTC.Checked = true;
						break;
					}
			}


			// Runs the validation tick handler directly with null arguments so the table is
			// checked once straight away. The second grid column's header is then used as the unit
			// label for both custom range bounds, and the main range texts are copied across.
			timerValidateCustomTabel_Tick(null, null);
			labelCustomLowerUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
			labelCustomUpperUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
			textBoxCustomLowerRange.Text = TextBoxLowerRange.Text;
			textBoxCustomUpperRange.Text = TextBoxRangeUpper.Text;
		}
		/// <summary>
		/// The custom-table validation timer runs only while the linearization tab is the selected
		/// tab.
		/// </summary>
		private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			string TabName = TabControl.SelectedTab.Name;
			string Tabtext = TabControl.SelectedTab.Text;
			if (TabControl.SelectedTab == TabControl.TabPages["TabLinearization"]) {
				timerValidateCustomTabel.Enabled = true;
			} else {
				timerValidateCustomTabel.Enabled = false;
			}
		}

		/// <summary>
		/// Renumbers every row whenever rows are added. UpdatingRowNumber is true only while the
		/// renumbering runs.
		/// </summary>
		private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            UpdatingRowNumber = true;
            UpDateRowsNumber();
            UpdatingRowNumber = false;
		}

		/// <summary>
		/// Row headers are numbered from 1, so the first row shows "1". An exception part way
		/// through is swallowed and leaves the remaining rows with their old header text.
		/// </summary>
		private void UpDateRowsNumber()
        {
            int i = 0;
            try
            {
                foreach (DataGridViewRow Row in DataGridViewCustomTab.Rows)
                {
                    DataGridViewCustomTab.Rows[i].HeaderCell.Value = (1 + i).ToString();
                    i = i + 1;
                }
            }
            catch (Exception)
            {
            }
		}

        /// <summary>
        /// Ctrl+C and Ctrl+V are handled here and marked Handled, so the grid's own handling of
        /// those keys does not run as well.
        /// </summary>
        private void DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    CopyRows();
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.V)
                {
                    pasterows();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Every data error in the grid shows the same message, whatever its cause.
        /// </summary>
        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Non-numerical value in the table");
        }

        /// <summary>
        /// Copies the selected cells in the grid's own clipboard format. Nothing is copied when no
        /// cell is selected.
        /// </summary>
        private void CopyRows()
        {
            if (DataGridViewCustomTab.SelectedCells.Count > 0)
            {
                Clipboard.SetDataObject(DataGridViewCustomTab.GetClipboardContent());
            }
            int Colums;
            Colums = DataGridViewCustomTab.SelectedColumns.Count;
        }

        /// <summary>
        /// Pastes clipboard text as table rows: lines are split on line feed, carriage returns are
        /// removed, and each line is split on tab into cells. For example, "0\t100\r\n50\t119\r\n"
        /// gives three parts, the last one empty, and adds two rows.
        /// </summary>
        private void pasterows()
        {
            if (Clipboard.ContainsText())
            {
                string var;
                string Save;
                string[] lines = null;
                string[] cells = null;
                int Index = 0;

                var = Convert.ToString(Clipboard.GetText().First());
                var = Clipboard.GetText();
                // Splitting on line feed means text ending in a newline yields an empty final
                // line, and that line counts toward the length check below.
                lines = var.Split(Convert.ToChar(10));
                foreach (string line in lines)
                {
                    var Check = lines[Index];
                    var t = lines[Index].GetType();
                    Index = Index + 1;
                }

                // An empty table needs more than two split lines. A single pair followed by a
                // newline splits into two parts and is rejected before any row is added.
                if ((lines.Length <= 2) && (InPutTabelData.Rows.Count < 1))
                {
                    MessageBox.Show("There must be at least 2 data pairs");
                    return;
                }


                Index = 0;
                foreach (string line in lines)
                {
                    var Check = lines[Index];
                    if (lines[Index].Contains("\r"))
                    {
                        lines[Index] = Convert.ToString(lines[Index].Replace("\r", ""));
                    }

                    Index = Index + 1;
                }

                Index = 0;
                foreach (string line in lines)
                {
                    var Check = lines[Index];
                    try
                    {
                        // Cells are separated by tabs. A line whose first cell is empty, such as
                        // the trailing empty line, is skipped without adding a row.
                        cells = lines[Index].Split(Convert.ToChar(9));
                        if (cells[0] != "")
                        {
                            try
                            {
                                // The table is capped at 50 rows and the check runs before each
                                // add, so a paste stops once 50 rows exist. Rows added before that
                                // point stay.
                                if (InPutTabelData.Rows.Count >= 50)
                                {
                                    MessageBox.Show("Max 50 points");
                                    break;
                                }

                                // A row that the table refuses shows its first cell in the message
                                // and ends the paste. Rows already added are kept.
                                InPutTabelData.Rows.Add(cells);
                                Index = Index + 1;
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Invalid indata " + cells[0]);
                                break;
                            }
                        }
                        else
                        {
                            Index = Index + 1;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }


                Save = "";
                foreach (char i in var)
                {
                    if (Strings.Asc(i) < 32)
                    {
                        if (Strings.Asc(i) == Strings.Asc("\r"))
                        {
                            Save = Save + i;
                        }
                    }
                }
            }
        }
    }
}
