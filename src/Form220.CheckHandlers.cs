/*
 * Keeps the transmitter configuration form consistent as the user edits it. Check-box and radio
 * handlers turn dependent inputs on only while their option applies, and clear errors on inputs
 * they turn off. Key handlers keep typed and pasted text in two text boxes within character code
 * 127. UpdateTemperatureValues converts values held in kelvin into the unit chosen in the
 * application settings. UpdateAllTabPages and UpdateSensorTab each skip re-entry through a busy
 * flag; the sensor tab works out which channels are usable from Sensor1 and Sensor2 and rebuilds
 * the wiring choices from that.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MineTra.My.Resources;
using System.Runtime.Remoting.Lifetime;

namespace MineTra
{
	public partial class Form220 : FormTransmitter
	{
		/// <summary>
		/// The filter level label and combo follow the low-pass check box, so a filter level can
		/// only be edited while filtering is switched on.
		/// </summary>
		public void CheckLowPassFilter_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = CheckLowPassFilter.Checked;
            LabelFilterLevel.Enabled = isChecked;
            ComboFilterLevel.Enabled = isChecked;
		}
		/// <summary>
		/// Stops the validation timer while the output-function list is open, so validation does
		/// not run against a selection that is still being chosen.
		/// </summary>
		public void ComboOutputFunction_DropDown(object sender, System.EventArgs e)
		{
			timerValidate.Stop();
		}
		/// <summary>
		/// Restarts the validation timer that the drop-down handler stopped; the two handlers must
		/// run as a pair, or periodic validation stays off.
		/// </summary>
		public void ComboOutputFunction_DropDownClosed(object sender, System.EventArgs e)
		{
			timerValidate.Start();
		}
		public void CheckSensorBreak_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = CheckSensorBreak.Checked;
            // Switchover needs both sensor-break and short-circuit monitoring. Turning either off
            // unchecks and disables it, and it comes back only once both are on.
            if (!isChecked)
            {
                CheckBoxSwitchover.Checked = false;
                CheckBoxSwitchover.Enabled = false;
            }
            else if (CheckSensorShortCircuit.Checked)
            {
                CheckBoxSwitchover.Enabled = true;
            }
            RadioSensorBreakDown.Enabled = isChecked;
            RadioSensorBreakUp.Enabled = isChecked;
            RadioSensorBreakOther.Enabled = isChecked;
            // The output box and its mA label stay off unless monitoring is on and the "other"
            // radio is chosen. With only the monitoring box checked and "down" selected, the box
            // stays disabled.
            TextSensorBreakOutput.Enabled = isChecked && RadioSensorBreakOther.Checked;
            LabelSensorBreakmA.Enabled = isChecked && RadioSensorBreakOther.Checked;
            if (!isChecked)
            {
                // The output box can no longer be edited here, so ClearError is called on it to
                // drop any error mark it still carries.
                ClearError(TextSensorBreakOutput);
            }
		}
		public void CheckSensorShortCircuit_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = CheckSensorShortCircuit.Checked;
            // Mirrors the sensor-break handler with the two check boxes swapped, so either handler
            // leaves switchover enabled only when both are checked.
            if (!isChecked)
            {
                CheckBoxSwitchover.Checked = false;
                CheckBoxSwitchover.Enabled = false;
            }
            else if (CheckSensorBreak.Checked)
            {
                CheckBoxSwitchover.Enabled = true;
            }
            RadioSensorShortCircuitDown.Enabled = isChecked;
            RadioSensorShortCircuitUp.Enabled = isChecked;
            RadioSensorShortCircuitOther.Enabled = isChecked;
            TextSensorShortCircuitOutput.Enabled = isChecked && RadioSensorShortCircuitOther.Checked;
            LabelSensorShortCircuitmA.Enabled = isChecked && RadioSensorShortCircuitOther.Checked;
            // The output box is now disabled, so any error set on it is cleared as well.
            if (!isChecked)
            {
                ClearError(TextSensorShortCircuitOutput);
            }
		}
		public void CheckSensorLowIsolation_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = CheckSensorLowIsolation.Checked;
            LabelLimitIsolation.Enabled = isChecked;
            TextLimitIsolation.Enabled = isChecked;
            LabelLimitIsolationUnit.Enabled = isChecked;
            RadioSensorLowIsolationDown.Enabled = isChecked;
            RadioSensorLowIsolationUp.Enabled = isChecked;
            RadioSensorLowIsolationOther.Enabled = isChecked;
            // As with the other monitors, the custom output value is editable only when
            // low-isolation monitoring is on and its "other" radio is selected.
            TextSensorLowIsolationOutput.Enabled = isChecked && RadioSensorLowIsolationOther.Checked;
            LabelSensorLowIsolationmA.Enabled = isChecked && RadioSensorLowIsolationOther.Checked;
            if (!isChecked)
            {
                // Both the isolation limit and the output value go inactive, so errors are cleared
                // on both boxes.
                ClearError(TextLimitIsolation);
                ClearError(TextSensorLowIsolationOutput);
            }
		}
		public void CheckSensorDrift_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = CheckSensorDrift.Checked;
            LabelTemperatureDifference.Enabled = isChecked;
            TextSensorDrift.Enabled = isChecked;
            LabelDriftUnit.Enabled = isChecked;
            RadioSensorDriftDown.Enabled = isChecked;
            RadioSensorDriftUp.Enabled = isChecked;
            TextSensorDriftOutput.Enabled = isChecked && RadioSensorDriftOther.Checked;
            LabelSensorDriftmA.Enabled = isChecked && RadioSensorDriftOther.Checked;
            // When the SIL check box is on, the "other" output choice for drift stays disabled
            // even while drift monitoring is checked.
            RadioSensorDriftOther.Enabled = CheckBoxSILOn.Checked ? false : isChecked;
            // Turning drift monitoring on also forces error indication on through both the radio
            // button and the check box; turning it off leaves those settings unchanged.
            if (isChecked)
            {
                RadioIndicateError.Checked = true;
                CheckBoxIndicateError.Checked = true;
            }
            else
            {
                ClearError(TextSensorDrift);
                ClearError(TextSensorDriftOutput);
            }
		}
		/// <summary>
		/// Runs when the "other" radio changes either way, so the custom output box follows it. The
		/// parent check-box handler also enables that box only while this radio is checked.
		/// </summary>
		public void RadioSensorBreakOther_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = RadioSensorBreakOther.Checked;
            TextSensorBreakOutput.Enabled = isChecked;
            LabelSensorBreakmA.Enabled = isChecked;
            if (!isChecked)
            {
                ClearError(TextSensorBreakOutput);
            }
		}
		public void RadioSensorShortCircuitOther_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = RadioSensorShortCircuitOther.Checked;
            TextSensorShortCircuitOutput.Enabled = isChecked;
            LabelSensorShortCircuitmA.Enabled = isChecked;
            if (!isChecked)
            {
                ClearError(TextSensorShortCircuitOutput);
            }
		}
		public void RadioSensorLowIsolationOther_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = RadioSensorLowIsolationOther.Checked;
            TextSensorLowIsolationOutput.Enabled = isChecked;
            LabelSensorLowIsolationmA.Enabled = isChecked;
            if (!isChecked)
            {
                ClearError(TextSensorLowIsolationOutput);
            }
		}
		public void RadioSensorDriftOther_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = RadioSensorDriftOther.Checked;
            TextSensorDriftOutput.Enabled = isChecked;
            LabelSensorDriftmA.Enabled = isChecked;
            if (!isChecked)
            {
                ClearError(TextSensorDriftOutput);
            }
		}
		public void RadioSwitchover_CheckedChanged(object sender, System.EventArgs e)
		{
			bool isChecked = RadioSwitchover.Checked;
		}
		public void TextDevInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// C# gives & precedence over |, and | over &&, so this reads as (Ctrl+V or
			// Shift+Insert) and the clipboard holds text; the non-short-circuit & and | only
			// combine plain booleans here.
			if ((e.KeyCode == Keys.V) & e.Control | (e.KeyCode == Keys.Insert) & e.Shift && Clipboard.ContainsText())
			{
                string clp = Clipboard.GetText();
                foreach(char sign in clp)
                {
                    // Only codes 32 to 127 pass. A clipboard text with a tab, a line break or any
                    // non-ASCII letter suppresses the whole paste keystroke rather than filtering
                    // out single characters.
                    if (Strings.AscW(sign) < 32 | Strings.AscW(sign) > 127)
                    {
                        e.SuppressKeyPress = true;
                        break;
                    }

                }
			}
		}
		public void TextDevInfo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only characters above 127 are rejected. Control characters such as backspace still
			// reach the box, so editing keys keep working.
			if (Strings.AscW(e.KeyChar) > 127)
			{
				e.Handled = true;
			}
		}
		public void TextPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // Same paste filter as the device-info box. Clipboard text holding any character
            // outside 32 to 127 suppresses the paste keystroke.
            if ((e.KeyCode == Keys.V) & e.Control | (e.KeyCode == Keys.Insert) & e.Shift && Clipboard.ContainsText())
            {
                string clp = Clipboard.GetText();
                foreach (char sign in clp)
                {
                    if (Strings.AscW(sign) < 32 | Strings.AscW(sign) > 127)
                    {
                        e.SuppressKeyPress = true;
                        break;
                    }

                }
            }
		}
		public void TextPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Typed characters above 127 are dropped, matching the device-info box.
			if (Strings.AscW(e.KeyChar) > 127)
			{
				e.Handled = true;
			}
		}
		protected override void UpdateTemperatureValues()
		{
			// The target unit comes from the application settings, and every conversion below
			// reads from kelvin, as the TemperatureUnit.K argument shows. The "0.##" format prints
			// at most two decimals and drops trailing zeros.
			TemperatureUnit tu = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
			// Range, drift, unit labels and error-correction values only make sense for
			// temperature input, so they are rewritten only then. The fixed cold-junction value
			// after this block is refreshed for every input type.
			if (inputQuantity == InputType.Temperature)
			{
				TextLowerValue.Text = new AbsoluteTemperature(rangeLower, TemperatureUnit.K).ToString("0.##", tu);
                TextUpperValue.Text = new AbsoluteTemperature(rangeUpper, TemperatureUnit.K).ToString("0.##", tu);

                LabelRangeLowerUnit.Text = tu.ToString();
                LabelRangeUpperUnit.Text = tu.ToString();

                LabelRangeLowerUnit2.Text = tu.ToString();
                LabelRangeUpperUnit2.Text = tu.ToString();

                ValueLabelRangeLimits.DisplayUnit = tu;
				
				LabelDriftUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel1MaxReferenceUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel1MaxMeasuredUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel1MinReferenceUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel1MinMeasuredUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel2MaxReferenceUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel2MaxMeasuredUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel2MinReferenceUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel2MinMeasuredUnit.Text = tu.ToString();
				LabelErrorCorrectionChannel1LowerUnit.Text = "± " + tu.ToString();
				LabelErrorCorrectionChannel1UpperUnit.Text = "± " + tu.ToString();
				LabelErrorCorrectionChannel2LowerUnit.Text = "± " + tu.ToString();
				LabelErrorCorrectionChannel2UpperUnit.Text = "± " + tu.ToString();
				// Each stored error-correction point is a kelvin string. An empty string leaves
				// its box blank instead of being parsed, and a string that is not a number makes
				// decimal.Parse throw a FormatException.
				if (string.IsNullOrEmpty(Ch1MaxRKShow))
				{
					TextBoxCh1MaxR.Text = "";
				}
				else
				{
					TextBoxCh1MaxR.Text = new AbsoluteTemperature(decimal.Parse(Ch1MaxRKShow), TemperatureUnit.K).ToString("0.##", tu);
				}
				if (string.IsNullOrEmpty(Ch1MaxMKShow))
				{
					TextBoxCh1MaxM.Text = "";
				}
				else
				{
					TextBoxCh1MaxM.Text = new AbsoluteTemperature(decimal.Parse(Ch1MaxMKShow), TemperatureUnit.K).ToString("0.##", tu);
				}
				if (string.IsNullOrEmpty(Ch1MinRKShow))
				{
					TextBoxCh1MinR.Text = "";
				}
				else
				{
					TextBoxCh1MinR.Text = new AbsoluteTemperature(decimal.Parse(Ch1MinRKShow), TemperatureUnit.K).ToString("0.##", tu);
				}
				if (string.IsNullOrEmpty(Ch1MinMKShow))
				{
					TextBoxCh1MinM.Text = "";
				}
				else
				{
					TextBoxCh1MinM.Text = new AbsoluteTemperature(decimal.Parse(Ch1MinMKShow), TemperatureUnit.K).ToString("0.##", tu);
				}
				if (string.IsNullOrEmpty(Ch2MaxRKShow))
				{
					TextBoxCh2MaxR.Text = "";
				}
				else
				{
					TextBoxCh2MaxR.Text = new AbsoluteTemperature(decimal.Parse(Ch2MaxRKShow), TemperatureUnit.K).ToString("0.##", tu);
				}
				if (string.IsNullOrEmpty(Ch2MaxMKShow))
				{
					TextBoxCh2MaxM.Text = "";
				}
				else
				{
					TextBoxCh2MaxM.Text = new AbsoluteTemperature(decimal.Parse(Ch2MaxMKShow), TemperatureUnit.K).ToString("0.##", tu);
				}
				if (string.IsNullOrEmpty(Ch2MinRKShow))
				{
					TextBoxCh2MinR.Text = "";
				}
				else
				{
					TextBoxCh2MinR.Text = new AbsoluteTemperature(decimal.Parse(Ch2MinRKShow), TemperatureUnit.K).ToString("0.##", tu);
				}
				if (string.IsNullOrEmpty(Ch2MinMKShow))
				{
					TextBoxCh2MinM.Text = "";
				}
				else
				{
					TextBoxCh2MinM.Text = new AbsoluteTemperature(decimal.Parse(Ch2MinMKShow), TemperatureUnit.K).ToString("0.##", tu);
				}
				// Error bands and drift are temperature differences, so they go through
				// DifferenceTemperature rather than AbsoluteTemperature, after a cast from their
				// stored type to double.
				TextBoxSensorErrorLower.Text = new DifferenceTemperature((double)ErrorCorrectionCh1Lower, TemperatureUnit.K).ToString("0.##", tu);
				TextBoxSensorErrorUpper.Text = new DifferenceTemperature((double)ErrorCorrectionCh1Upper, TemperatureUnit.K).ToString("0.##", tu);
				TextBoxSensorErrorLower2.Text = new DifferenceTemperature((double)ErrorCorrectionCh2Lower, TemperatureUnit.K).ToString("0.##", tu);
				TextBoxSensorErrorUpper2.Text = new DifferenceTemperature((double)ErrorCorrectionCh2Upper, TemperatureUnit.K).ToString("0.##", tu);
				// With inverted output the lower range end is shown at the maximum output label
				// and the upper end at the minimum, so the labels follow the output direction
				// rather than the range order.
				if (CheckInvertOutput.Checked)
				{
					LabelOutputMaxValue.Text = new AbsoluteTemperature(rangeLower, TemperatureUnit.K).ToString("0.##", tu);
					LabelOutputMinValue.Text = new AbsoluteTemperature(rangeUpper, TemperatureUnit.K).ToString("0.##", tu);
				}
				else
				{
					LabelOutputMinValue.Text = new AbsoluteTemperature(rangeLower, TemperatureUnit.K).ToString("0.##", tu);
					LabelOutputMaxValue.Text = new AbsoluteTemperature(rangeUpper, TemperatureUnit.K).ToString("0.##", tu);
				}
				TextSensorDrift.Text = new DifferenceTemperature((double)sensorDrift, TemperatureUnit.K).ToString("0.##", tu);
			}
			TextFixedCJC.Text = new AbsoluteTemperature(fixedTemperature, TemperatureUnit.K).ToString("0.##", tu);
			LabelFixedUnit.Text = tu.ToString();
		}
		//Update all tab pages
		private void UpdateAllTabPages()
		{
			// The busy flag turns nested calls into no-ops. It is set before the tab updates and
			// cleared only after ValidateChildren returns.
			if (UpdateAllTabPages_isUpdating)
				return;
			UpdateAllTabPages_isUpdating = true;
			// Tabs are refreshed in a fixed order of sensor, function, error monitoring and device
			// information, and only then is the form validated.
			UpdateSensorTab();
			UpdateFunctionTab();
			UpdateErrorMonitoringTab();
			UpdateDeviceInformationTab();
			ValidateChildren();
			UpdateAllTabPages_isUpdating = false;
		}
		//Update Sensor tab page
		private void UpdateSensorTab()
		{
			// Prevent recursion
			if (UpdateSensorTab_isUpdating)
				return;
			// Any event raised by the control changes below that calls back into this method
			// returns at once while the flag is set.
			UpdateSensorTab_isUpdating = true;

			bool isChannel1Visible = false;
			bool isChannel2Visible = false;

			// -----------------------------------------------------
			// Update Sensor1 data
			// -----------------------------------------------------
			if (Sensor1 == null)
			{
				LabelSensor1.Text = My.Resources.Resources.None;
				isChannel1Visible = false;
				GroupBoxChannel1.Enabled = false;
				GroupBoxErrorCorrection1.Enabled = false;
			}
			else
			{
				LabelSensor1.Text = Sensor1.Name;
				isChannel1Visible = true;
				GroupBoxChannel1.Enabled = true;
				GroupBoxErrorCorrection1.Enabled = true;
			}

			// -----------------------------------------------------
			// Update Sensor2 data
			// -----------------------------------------------------
			if (Sensor2 == null)
			{
				LabelSensor2.Text = My.Resources.Resources.None;
				isChannel2Visible = false;
				GroupBoxChannel2.Enabled = false;
				GroupBoxErrorCorrection2.Enabled = false;
			}
			else
			{
				LabelSensor2.Text = Sensor2.Name;
				isChannel2Visible = true;
				GroupBoxChannel2.Enabled = true;
				GroupBoxErrorCorrection2.Enabled = true;
			}

			// -----------------------------------------------------
			// Show or hide details button to show the custom sensor details
			// -----------------------------------------------------
			ButtonDetails1.Visible = Sensor1 is CustomSensor;
			ButtonDetails2.Visible = Sensor2 is CustomSensor;

			// Custom sensors and OtherStandard sensors override the earlier enabling, so their
			// channel and error-correction groups are disabled even though a sensor is assigned.
			if (Sensor1 is CustomSensor)
			{
				isChannel1Visible = false;
				GroupBoxChannel1.Enabled = false;
				GroupBoxErrorCorrection1.Enabled = false;
			}

			if (Sensor2 is CustomSensor)
			{
				isChannel2Visible = false;
				GroupBoxChannel2.Enabled = false;
				GroupBoxErrorCorrection2.Enabled = false;
			}
            if (Sensor1 is OtherStandard)
            {
                isChannel1Visible = false;
                GroupBoxChannel1.Enabled = false;
                GroupBoxErrorCorrection1.Enabled = false;
            }

            if (Sensor2 is OtherStandard)
            {
                isChannel2Visible = false;
                GroupBoxChannel2.Enabled = false;
                GroupBoxErrorCorrection2.Enabled = false;
            }
			// The shared groups are disabled only when neither channel remains usable. One usable
			// channel is enough to keep them on.
			if (isChannel1Visible == false & isChannel2Visible == false)
			{
				GroupBox14.Enabled = false;
				GroupBoxErrorCorrection.Enabled = false;
			}
			else
			{
				GroupBox14.Enabled = true;
				GroupBoxErrorCorrection.Enabled = true;
			}

			// -----------------------------------------------------
			// Update "Fixed CJC" visibility according to thermocouple chosen / used channels and type b selection
			// -----------------------------------------------------
			if (this.IsSensorTC(1) == false & this.IsSensorTC(2) == false)
			{
				GroupCJC.Visible = false;
			}
			else
			{
				// The checks for type 'B' thermocouples only run when at least one channel holds a
				// thermocouple.
				bool isTCType_B1 = Sensor1 is ThermocoupleStandard ? ((ThermocoupleStandard)Sensor1).TCType == 'B' : false;
				bool isTCType_B2 = Sensor2 is ThermocoupleStandard ? ((ThermocoupleStandard)Sensor2).TCType == 'B' : false;
				GroupCJC.Visible = true;
				// Convert.ToBoolean of a bool returns it unchanged. The CJC group is enabled when
				// any channel holds a thermocouple other than type B: Sensor1 type B with Sensor2
				// type K still enables it through channel 2.
				GroupCJC.Enabled = Convert.ToBoolean(this.IsSensorTC(1) && !isTCType_B1 ? true : this.IsSensorTC(2) && !isTCType_B2);

				// Update text fields of radio "external sensor" dependent on the used channel(s)
				if (this.IsSensorTC(1) && this.IsSensorResistance(2))
				{
					RadioExternal.Text = "External sensor on Channel 2";
					RadioExternal.Enabled = true;
				}
				else if (this.IsSensorTC(2) && this.IsSensorResistance(1))
				{
					RadioExternal.Text = "External sensor on Channel 1";
					RadioExternal.Enabled = true;
				}
				else
				{
					RadioExternal.Text = "External sensor";
					RadioExternal.Enabled = false;
					// The external option is not valid for this channel layout, so a checked
					// external radio is moved back to internal and no CJC source is left selected
					// while disabled.
					if (RadioExternal.Checked)
						RadioInternal.Checked = true;
				}
			}

			// -----------------------------------------------------
			// Update the connection chart
			// -----------------------------------------------------
			// SENSOR 1
			// -----------------------------------------------------
			if (this.IsSensorResistance(1))
			{
				// BeginUpdate and EndUpdate hold off redrawing while the item list is cleared and
				// rebuilt. The earlier selection index is kept, and a missing selection (-1)
				// defaults to index 1, the second item.
				ComboConnection1.BeginUpdate();
				int index = ComboConnection1.SelectedIndex;
				if (index == -1)
				{
					index = 1;
				}
				ComboConnection1.Items.Clear();
				ComboConnection1.Items.Add(My.Resources.Resources.TwoWire);
				ComboConnection1.Items.Add(My.Resources.Resources.ThreeWire);
				if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R") {
					ComboConnection1.Items.Add(My.Resources.Resources.FourWire);
				}
				// For other transmitter names, four-wire is offered only when the other channel is
				// empty. If a second sensor exists and four-wire (index 2) was selected, the
				// choice falls back to index 1, because that item is no longer in the list.
				if (Module1.transmitterName != "R520" && Module1.transmitterName != "TT 51 R") {
					if (Sensor2 == null)
					{
						ComboConnection1.Items.Add(My.Resources.Resources.FourWire);
					}
					else if (index == 2)
					{
						index = 1;
					}
				}
				ComboConnection1.SelectedIndex = index;
				ComboConnection1.Visible = true;
				ComboConnection1.EndUpdate();
				// Sensors with the pot, volt or high-volt numbers pass the resistance check but
				// have no wiring choice, so the combo is hidden again after being shown.
				if (Sensor1.Number == SensorNumber220.SENSOR_POT_NO)
				{
					ComboConnection1.Visible = false;
				}
				if (Sensor1.Number == SensorNumber220.SENSOR_VOLT_NO)
				{
					ComboConnection1.Visible = false;
				}
				if (Sensor1.Number == SensorNumber220.SENSOR_VOLT_HI_NO)
				{
					ComboConnection1.Visible = false;
				}

				// The wire-resistance entry applies only to index 0, the two-wire item, since it
				// is the only connection offered here that needs the lead resistance typed in.
				TextWireResistance1.Visible = ComboConnection1.SelectedIndex == 0;
				TextWireResistance1.Enabled = ComboConnection1.SelectedIndex == 0;
				LabelOhm1.Visible = ComboConnection1.SelectedIndex == 0;
			}
			else
			{
				// Non-resistance sensors have no wiring choice, so the combo and the
				// wire-resistance controls are hidden and disabled.
				ComboConnection1.Visible = false;

				TextWireResistance1.Visible = false;
				TextWireResistance1.Enabled = false;
				LabelOhm1.Visible = false;
			}
			// SENSOR 2
			// -----------------------------------------------------
			if (this.IsSensorResistance(2))
			{
				// Same rebuild as channel 1, with the roles swapped: four-wire for channel 2 is
				// offered for the other transmitter names only when Sensor1 is empty.
				ComboConnection2.BeginUpdate();
				int index = ComboConnection2.SelectedIndex;
				if (index == -1)
				{
					index = 1;
				}
				ComboConnection2.Items.Clear();
				ComboConnection2.Items.Add(My.Resources.Resources.TwoWire);
				ComboConnection2.Items.Add(My.Resources.Resources.ThreeWire);
				if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R") {
					ComboConnection2.Items.Add(My.Resources.Resources.FourWire);
				}
				if (Module1.transmitterName != "R520" && Module1.transmitterName != "TT 51 R") {
					if (Sensor1 == null)
					{
						ComboConnection2.Items.Add(My.Resources.Resources.FourWire);
					}
					else if (index == 2)
					{
						index = 1;
					}
				}
				ComboConnection2.SelectedIndex = index;
				ComboConnection2.Visible = true;
				ComboConnection2.EndUpdate();
				if (Sensor2.Number == SensorNumber220.SENSOR_POT_NO)
				{
					ComboConnection2.Visible = false;
				}
				if (Sensor2.Number == SensorNumber220.SENSOR_VOLT_NO)
				{
					ComboConnection2.Visible = false;
				}
				if (Sensor2.Number == SensorNumber220.SENSOR_VOLT_HI_NO)
				{
					ComboConnection2.Visible = false;
				}

				// As on channel 1, the lead-resistance box shows only for two-wire wiring.
				TextWireResistance2.Visible = ComboConnection2.SelectedIndex == 0;
				TextWireResistance2.Enabled = ComboConnection2.SelectedIndex == 0;
				LabelOhm2.Visible = ComboConnection2.SelectedIndex == 0;
			}
			else
			{
				ComboConnection2.Visible = false;

				TextWireResistance2.Visible = false;
				TextWireResistance2.Enabled = false;
				LabelOhm2.Visible = false;
			}
			// SHARED
			// -----------------------------------------------------
			LabelConnection.Visible = Convert.ToBoolean(this.IsSensorResistance(1) || this.IsSensorResistance(2) ? true : false);

			// The shared wire-resistance heading is shown when either resistance channel has
			// two-wire selected. The check compares the selected item's text with the two-wire
			// resource string, not its index.
			LabelWireResistance.Visible = Convert.ToBoolean(this.IsSensorResistance(1) && ComboConnection1.SelectedItem != null && ComboConnection1.SelectedItem.ToString() == My.Resources.Resources.TwoWire
				|| this.IsSensorResistance(2) && ComboConnection2.SelectedItem != null && ComboConnection2.SelectedItem.ToString() == My.Resources.Resources.TwoWire ? true : false);

			// Invalidate queues a repaint of the connection chart so it redraws with the sensor
			// and wiring choices just applied.
			GroupConnectionChart.Invalidate();

			// The flag is cleared only at the end, so calls made during the update are skipped
			// rather than run again.
			UpdateSensorTab_isUpdating = false;
		}
	}
}
