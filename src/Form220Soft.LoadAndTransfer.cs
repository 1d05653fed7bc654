/*
 * A Windows Forms form for setting up a 220 transmitter: the user picks a sensor from the shared
 * sensor table by group, then a connection, a measuring range in °C, °F, K or mV, cold-junction
 * data and sensor error corrections, and can read these from a Transmitter220 configuration or
 * write them to one. Module220Global.ActivePcSensor is the state everything shares: it is set from
 * the type list through NoList and gives the limits that the unit labels and range checks use. The
 * range is kept as text in LowerRangeValueK and UpperRangeValueK, in Kelvin or the linear unit.
 * ChangeUnitInput shows these values in the chosen unit, and LoweRangeText and UpperRangeText turn
 * typed values back. HandleRangeValue then marks values that are out of range and turns transfer
 * off, and it turns transfer on only after a read from the device.
 */
namespace MineTra
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class Form220Soft : Form
	{
		/// <summary>
		/// Each time the form becomes active the panel parameters are cleared again, as on load.
		/// </summary>
		public void Form220Soft_Activated(object sender, EventArgs e)
		{
			Module220UpdateFormVariables.Clear_PanelParameters();
		}

		/// <summary>
		/// The load order matters: the sensor table is set up first, then the type list, then the
		/// active sensor, and only then the connection list, which depends on that sensor's family.
		/// </summary>
		public void Form220Soft_Load(object sender, EventArgs e)
		{
			PanelErrorCorrection.Visible = false;
			PanelEnterDatapair.Visible = false;
			PanelInputConfiguration.Visible = true;
			Width = 700;
			Module220UpdateFormVariables.Clear_PanelParameters();
			Module220Global.InitSensors();
			InitSensorListsSensor();
			// The starting sensor is taken straight from slot 3 of SensorArray, not from the type
			// list, and its family decides the connection choices filled next.
			Module220Global.ActivePcSensor = Module220Global.SensorArray[3];
			InitComboConnections(this);
			ComboBoxType.Text = Module220Global.ActivePcSensor.Name;
			ComboBoxUnit.Text = "°C";
			TextBoxLowerRangeValue.Text = "0";
			TextBoxUpperRangeValue.Text = "100";
			// UnitText and the two Kelvin strings must match the range shown: 0 and 100 °C are
			// 273.15 and 373.15 K, the values every later conversion starts from.
			UnitText = "°C";
			LowerRangeValueK = "273.15"; //Conversion degree C to K
			UpperRangeValueK = "373.15";
			LabelSensorBreak.ForeColor = Color.DimGray;
			TextBoxSensorBreak.Enabled = false;
			PanelEnterDatapair.Left = 0;
			PanelEnterDatapair.Top = 70;
			PanelErrorCorrection.Left = 0;
			PanelErrorCorrection.Top = 70;
		}

		/// <summary>
		/// Closing only hides the form and tells FormConfiSoft that the form is no longer open, so
		/// the same instance and its values can be shown again.
		/// </summary>
		public void Form220Soft_FormClosed(object sender, FormClosedEventArgs e)
		{
			Hide();
			FormConfiSoft.Default.MyForm220SoftStatus = false;
		}

		/// <summary>
		/// Fills the type list in the order of SensorList numbers 0, 1, 2 and so on, taking for
		/// each number the lowest SensorArray index (1 to 125) that carries it. A sensor is listed
		/// only if its group is MySensorGroup and its Status is 1, and NoList records its Number at
		/// the same position. Example: indices 7, 2 and 9 with lists 0, 1 and 2 are listed as 7, 2,
		/// 9.
		/// </summary>
		public void InitSensorListsSensor()
		{
			object Ref = 0;
			object i = 1;
			ComboBoxType.Items.Clear();
			bool flag = false;
			short num = 0;
			// The scan stops after a full pass over 1 to 125 finds no sensor with the current list
			// number, so list numbers after a gap are never reached.
			while (Conversions.ToInteger(i) <= 125)
			{
				int index = Convert.ToInt32(i);
				if (Module220Global.SensorArray[index].SensorList == Convert.ToByte(Ref))
				{
					// The first sensor listed becomes the combo's text, so after a refill the list
					// never shows an entry from the old group.
					if (Module220Global.SensorArray[index].SensorGroup == MySensorGroup && Module220Global.SensorArray[index].Status == 1)
					{
						int index2 = num;
						ComboBoxType.Items.Insert(index2, Module220Global.SensorArray[index].Name);
						NoList[index2] = Module220Global.SensorArray[index].Number;
						if (num == 0)
						{
							ComboBoxType.Text = Module220Global.SensorArray[index].Name;
						}
						num = checked((short)unchecked(num + 1));
					}
					// The list number advances even when the sensor is skipped for its group or
					// status, so each group is drawn from one shared numbering.
					flag = true;
				}
				// On a match the scan restarts: i becomes 0 and then 1 after the add below, and
				// Ref moves to the next list number.
				if (flag)
				{
					i = 0;
					flag = false;
					checked
					{
						Ref = Convert.ToInt32(Ref) + 1;
					}
				}
				i = Operators.AddObject(i, 1);
			}
		}

		/// <summary>
		/// Switches to the resistance group and refills the type list; the Sensor Output side is
		/// set to Ohm with a default 0 to 4000 range.
		/// </summary>
		public void RadioButtonResistance_CheckedChanged(object sender, EventArgs e)
		{
			MySensorGroup = 1;
			InitSensorListsSensor();
			LabelLowerRangeValueOutPut.Text = "Lower range value (Ohm)";
			LabelUpperRangeValueOutPut.Text = "Upper range value (Ohm)";
			LabelMinMaxLowerRangeValueOutput.Text = "Min: 0,00 - Max: 3990,00";
			LabelMinMaxUpperRangeValueOutput.Text = "Min: 10,00 - Max: 4000,00";
			// These defaults match the limits in the labels above, and FormToConfiguration reads
			// them when the sensor output range is used.
			TextBoxC220HigerRangeOutputValue.Text = "4000.00";
			TextBoxC220LowerRangeOutputValue.Text = "0.00";
			LabelPanelDataPairUnitColumn1.Text = ComboBoxUnit2.Text;
			LabelPanelDataPairUnitColumn2.Text = ComboBoxUnit2.Text;
			LabelPanelDataPairUnitColumn3.Text = ComboBoxUnit2.Text;
			LabelPanelDataPairUnitColumn4.Text = ComboBoxUnit2.Text;
			LabelPanelDataPairUnitColumn5.Text = ComboBoxUnit2.Text;
			LabelSecondList1.Text = "Ohm";
			LabelSecondList2.Text = "Ohm";
			LabelSecondList3.Text = "Ohm";
			LabelSecondList4.Text = "Ohm";
			LabelSecondList5.Text = "Ohm";
		}

		/// <summary>
		/// Switches to the voltage group; the output side works in mV with a default 0 to 1000
		/// range.
		/// </summary>
		public void RadioButtonVoltage_CheckedChanged(object sender, EventArgs e)
		{
			MySensorGroup = 2;
			InitSensorListsSensor();
			LabelLowerRangeValueOutPut.Text = "Lower range value (mV)";
			LabelUpperRangeValueOutPut.Text = "Upper range value (mV)";
			LabelMinMaxLowerRangeValueOutput.Text = "Min: -10,00 - Max: 998,00";
			LabelMinMaxUpperRangeValueOutput.Text = "Min: -8,00 - Max: 1000,00";
			TextBoxC220HigerRangeOutputValue.Text = "1000.00";
			TextBoxC220LowerRangeOutputValue.Text = "0.00";
			LabelSecondList1.Text = "mV";
			LabelSecondList2.Text = "mV";
			LabelSecondList3.Text = "mV";
			LabelSecondList4.Text = "mV";
			LabelSecondList5.Text = "mV";
		}

		public void RadioButtonOther_CheckedChanged(object sender, EventArgs e)
		{
			// Its resistance input takes its range in Sensor Output, in Ohm as the resistance group's.
			RadioButtonResistance_CheckedChanged(sender, e);
			MySensorGroup = 3;
			InitSensorListsSensor();
		}

		/// <summary>
		/// Fills the connection list with the texts of the Module220Text codes allowed for the
		/// active sensor's family and selects the first one. Families 1–3 get codes 1–4, family 4
		/// gets 5–11, family 5 gets 5 and 9, families 6 and 7 get 12 and 13, family 8 gets 14 and
		/// 15, family 9 gets 16 and 17, and family 10 gets 18 and 19. Any other family leaves the
		/// list empty.
		/// </summary>
		public void InitComboConnections(object Form)
		{
			ComboBoxSensorConnection.Items.Clear();
			if (Module220Global.ActivePcSensor.Family == 1 || Module220Global.ActivePcSensor.Family == 2 || Module220Global.ActivePcSensor.Family == 3)
			{
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(1));
				ComboBoxSensorConnection.Text = Module220Text.InputConnectionText(1);
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(2));
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(3));
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(4));
			}
			else if (Module220Global.ActivePcSensor.Family == 5)
			{
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(5));
				ComboBoxSensorConnection.Text = Module220Text.InputConnectionText(5);
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(9));
			}
			else if (Module220Global.ActivePcSensor.Family == 4)
			{
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(5));
				ComboBoxSensorConnection.Text = Module220Text.InputConnectionText(5);
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(6));
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(7));
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(8));
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(9));
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(10));
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(11));
			}
			else if (Module220Global.ActivePcSensor.Family == 6 || Module220Global.ActivePcSensor.Family == 7)
			{
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(12));
				ComboBoxSensorConnection.Text = Module220Text.InputConnectionText(12);
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(13));
			}
			else if (Module220Global.ActivePcSensor.Family == 8)
			{
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(14));
				ComboBoxSensorConnection.Text = Module220Text.InputConnectionText(14);
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(15));
			}
			else if (Module220Global.ActivePcSensor.Family == 9)
			{
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(16));
				ComboBoxSensorConnection.Text = Module220Text.InputConnectionText(16);
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(17));
			}
			else if (Module220Global.ActivePcSensor.Family == 10)
			{
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(18));
				ComboBoxSensorConnection.Text = Module220Text.InputConnectionText(18);
				ComboBoxSensorConnection.Items.Add(Module220Text.InputConnectionText(19));
			}
		}

		public void ComboBoxType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected (a read before any transfer puts back an
			// empty type), which has no NoList entry. The order matters: connections, then unit
			// labels, then the enable state, then range validation against the new sensor's limits.
			if (ComboBoxType.SelectedIndex < 0)
				return;
			// NoList maps the list position to the sensor's Number, which is used as its
			// SensorArray index. Position 0 is the first sensor InitSensorListsSensor listed.
			Module220Global.ActivePcSensor = Module220Global.SensorArray[Conversions.ToInteger(NoList[ComboBoxType.SelectedIndex])];
			// The voltage input's range is in mV, as its limits; the temperature sensors' in °C, °F or K.
			ComboBoxUnit.Text = Module220Global.ActivePcSensor.Family == Module220Global.FAMILY_VOLTAGE ? "mV" : ComboBoxUnit.Text == "mV" ? "°C" : ComboBoxUnit.Text;
			InitComboConnections(this);
			ChangeUnitInput();
			UpdateForm();
			HandleRangeValue();
		}

		/// <summary>
		/// A sensor that uses data pairs gets the data-pair entry instead of error correction, and
		/// a sensor with OutTrue shows the output and MR2 groups in place of the input group.
		/// </summary>
		public void UpdateForm()
		{
			if (Module220Global.ActivePcSensor.Datapair)
			{
				ButtonEnterDatapair.Enabled = true;
				ButtonErrorCorrection.Enabled = false;
				GroupBoxErrorCorrection.Enabled = false;
			}
			else
			{
				ButtonEnterDatapair.Enabled = false;
				ButtonErrorCorrection.Enabled = true;
				GroupBoxErrorCorrection.Enabled = true;
			}
			if (Module220Global.ActivePcSensor.OutTrue)
			{
				GroupBoxOutputValue.Enabled = true;
				GroupBoxMR2.Visible = true;
				GroupBoxInput.Visible = false;
			}
			else
			{
				GroupBoxOutputValue.Enabled = false;
				GroupBoxMR2.Visible = false;
				GroupBoxInput.Visible = true;
			}
		}

		/// <summary>
		/// Redraws the range boxes and every unit label from the Kelvin strings in the unit now
		/// selected. The allowed lower range runs from MinLimit to MaxLimit minus
		/// MinMeasurementRange, so the minimum span always fits. For "Ohm" only the labels change,
		/// and the range values and UnitText stay as they were.
		/// </summary>
		public void ChangeUnitInput()
		{
			if (ComboBoxUnit.Text == "°C")
			{
				// Example: 273.15 K shows as 0 and 373.15 K as 100 °C, rounded to two decimals.
				double lower = double.Parse(LowerRangeValueK) - 273.15;
				lower = double.Parse(Convert.ToString(Math.Round(double.Parse(lower.ToString()), 2)));
				TextBoxLowerRangeValue.Text = lower.ToString();
				double upper = double.Parse(UpperRangeValueK) - 273.15;
				upper = double.Parse(Convert.ToString(Math.Round(double.Parse(upper.ToString()), 2)));
				TextBoxUpperRangeValue.Text = upper.ToString();
				MinLimitText = Conversion.Str(Conversion.Val(Module220Global.ActivePcSensor.MinLimit.ToString()) - 273.15);
				MinLimitMaxText = Conversion.Str(Conversion.Val(Module220Global.ActivePcSensor.MaxLimit.ToString()) - 273.15 - Conversion.Val(Module220Global.ActivePcSensor.MinMeasurementRange.ToString()));
				LabelLowerRangeValue.Text = "Lower range value (°C)";
				LabelUpperRangeValue.Text = "Upper range value (°C)";
				LabelMinMaxLowerRangeValue.Text = "Min: " + Conversions.ToString(MinLimitText) + " - Max: " + Conversions.ToString(MinLimitMaxText);
				LabelSensorErrorLowerValue.Text = "Sensor error lower value (±°C)";
				LabelSensorErrorUpperValue.Text = "Sensor error upper value (±°C)";
				LabelBiasCh1.Text = "Bias, Ch1 (°C)";
				LabelBiasCh2.Text = "Bias, Ch2 (°C)";
				LabelExtCJC.Text = "Ext. CJC (°C)";
				UnitText = "°C";
			}
			if (ComboBoxUnit.Text == "°F")
			{
				// Example: 373.15 × 9/5 − 459.67 gives 212 °F.
				double lower = double.Parse(LowerRangeValueK) * 9.0 / 5.0 - 459.67;
				lower = Math.Round(lower, 2);
				TextBoxLowerRangeValue.Text = lower.ToString();
				double upper = double.Parse(UpperRangeValueK) * 9.0 / 5.0 - 459.67;
				upper = Math.Round(upper, 2);
				TextBoxUpperRangeValue.Text = upper.ToString();
				MinLimitText = Module220Global.ActivePcSensor.MinLimit * 9.0 / 5.0 - 459.67;
				MinLimitMaxText = Module220Global.ActivePcSensor.MaxLimit * 9.0 / 5.0 - 459.67;
				// A span is a difference, so it is only scaled by 9/5 and gets no offset.
				double minSpan = Module220Global.ActivePcSensor.MinMeasurementRange * 9.0 / 5.0;
				MinLimitMaxText = Convert.ToDouble(MinLimitMaxText) - minSpan;
				MinLimitMaxText = Math.Round(Convert.ToDouble(MinLimitMaxText), 2);
				LabelLowerRangeValue.Text = "Lower range value (°F)";
				LabelUpperRangeValue.Text = "Upper range value (°F)";
				LabelMinMaxLowerRangeValue.Text = "Min: " + MinLimitText + " - Max: " + MinLimitMaxText;
				LabelSensorErrorLowerValue.Text = "Sensor error lower value (±°F)";
				LabelSensorErrorUpperValue.Text = "Sensor error upper value (±°F)";
				LabelBiasCh1.Text = "Bias, Ch1 (°F)";
				LabelBiasCh2.Text = "Bias, Ch2 (°F)";
				LabelExtCJC.Text = "Ext. CJC (°F)";
				UnitText = "°F";
			}
			// In K and mV the stored values are shown without any conversion.
			if (ComboBoxUnit.Text == "K" || ComboBoxUnit.Text == "mV")
			{
				double lower = double.Parse(LowerRangeValueK) * 1.0;
				lower = double.Parse(Convert.ToString(Math.Round(double.Parse(lower.ToString()), 2)));
				TextBoxLowerRangeValue.Text = lower.ToString();
				double upper = double.Parse(UpperRangeValueK) * 1.0;
				upper = double.Parse(Convert.ToString(Math.Round(double.Parse(upper.ToString()), 2)));
				TextBoxUpperRangeValue.Text = upper.ToString();
				MinLimitText = Conversion.Str(Conversion.Val(Module220Global.ActivePcSensor.MinLimit.ToString()));
				MinLimitMaxText = Conversion.Str(Conversion.Val(Module220Global.ActivePcSensor.MaxLimit.ToString()) - Conversion.Val(Module220Global.ActivePcSensor.MinMeasurementRange.ToString()));
				LabelLowerRangeValue.Text = "Lower range value (" + ComboBoxUnit.Text + ")";
				LabelUpperRangeValue.Text = "Upper range value (" + ComboBoxUnit.Text + ")";
				LabelMinMaxLowerRangeValue.Text = "Min: " + Conversions.ToString(MinLimitText) + " - Max: " + Conversions.ToString(MinLimitMaxText);
				LabelSensorErrorLowerValue.Text = "Sensor error lower value (±" + ComboBoxUnit.Text + ")";
				LabelSensorErrorUpperValue.Text = "Sensor error upper value (±" + ComboBoxUnit.Text + ")";
				LabelBiasCh1.Text = "Bias, Ch1 (K)";
				LabelBiasCh2.Text = "Bias, Ch2 (K)";
				LabelExtCJC.Text = "Ext. CJC (K)";
				UnitText = ComboBoxUnit.Text;
			}
			if (ComboBoxUnit.Text == "Ohm")
			{
				LabelLowerRangeValue.Text = "Lower range value (Ohm)";
				LabelUpperRangeValue.Text = "Upper range value (Ohm)";
				LabelMinMaxLowerRangeValue.Text = "Min: 0";
				LabelMinMaxUpperRangeValue.Text = "Max: 400";
				LabelSensorErrorLowerValue.Text = "Sensor error lower value (±Ohm)";
				LabelSensorErrorUpperValue.Text = "Sensor error upper value (±Ohm)";
				LabelBiasCh1.Text = "Bias, Ch1 (Ohm)";
				LabelBiasCh2.Text = "Bias, Ch2 (Ohm)";
				LabelExtCJC.Text = "Ext. CJC (Ohm)";
			}
		}

		/// <summary>
		/// Reads the lower range box into LowerRangeValue and from it works out LowerRangeValueK in
		/// the current unit.
		/// </summary>
		public void LoweRangeText()
		{
			bool isNumeric = Information.IsNumeric(TextBoxLowerRangeValue.Text);
			// An empty box or a lone minus sign counts as 0 without rewriting the box, so the user
			// can clear the field or start a negative number.
			if (string.IsNullOrEmpty(TextBoxLowerRangeValue.Text))
			{
				LowerRangeValue = "0";
			}
			else if (Operators.CompareString(TextBoxLowerRangeValue.Text, "-", false) == 0)
			{
				LowerRangeValue = "0";
			}
			else
			{
				// Text that is not numeric is replaced by the last accepted value, so
				// LowerRangeValue always holds a number.
				if (!isNumeric)
				{
					TextBoxLowerRangeValue.Text = LowerRangeValue;
				}
				else
				{
					LowerRangeValue = TextBoxLowerRangeValue.Text;
				}
			}
			// Example: 25 °C gives 298.15 K; 32 °F gives (32 + 459.67) × 5/9 = 273.15 K.
			if (ComboBoxUnit.Text == "°C")
			{
				double kelvin = double.Parse(LowerRangeValue) + 273.15;
				kelvin = double.Parse(Convert.ToString(Math.Round(double.Parse(kelvin.ToString()), 2)));
				LowerRangeValueK = kelvin.ToString();
			}
			if (ComboBoxUnit.Text == "°F")
			{
				// This is the reverse of the °F display in ChangeUnitInput; rounding to two
				// decimals keeps the round trip stable, so 80.33 °F returns to 300 K.
				double kelvin = (double.Parse(LowerRangeValue) + 459.67) * 5.0 / 9.0;
				kelvin = Math.Round(kelvin, 2);
				LowerRangeValueK = Convert.ToString(kelvin);
			}
			if (ComboBoxUnit.Text == "K" || ComboBoxUnit.Text == "mV")
			{
				double kelvin = double.Parse(LowerRangeValue) * 1.0;
				kelvin = double.Parse(Convert.ToString(Math.Round(double.Parse(kelvin.ToString()), 2)));
				LowerRangeValueK = kelvin.ToString();
			}
		}

		/// <summary>
		/// The same as LoweRangeText for the upper box, filling UpperRangeValue and
		/// UpperRangeValueK.
		/// </summary>
		public void UpperRangeText()
		{
			bool isNumeric = Information.IsNumeric(TextBoxUpperRangeValue.Text);
			if (string.IsNullOrEmpty(TextBoxUpperRangeValue.Text))
			{
				UpperRangeValue = "0";
			}
			else if (Operators.CompareString(TextBoxUpperRangeValue.Text, "-", false) == 0)
			{
				UpperRangeValue = "0";
			}
			else
			{
				if (!isNumeric)
				{
					TextBoxUpperRangeValue.Text = UpperRangeValue;
				}
				else
				{
					UpperRangeValue = TextBoxUpperRangeValue.Text;
				}
			}
			if (ComboBoxUnit.Text == "°C")
			{
				double kelvin = double.Parse(UpperRangeValue) + 273.15;
				kelvin = double.Parse(Convert.ToString(Math.Round(double.Parse(kelvin.ToString()), 2)));
				UpperRangeValueK = kelvin.ToString();
			}
			if (ComboBoxUnit.Text == "°F")
			{
				double kelvin = (double.Parse(UpperRangeValue) + 459.67) * 5.0 / 9.0;
				kelvin = Math.Round(kelvin, 2);
				UpperRangeValueK = kelvin.ToString();
			}
			if (ComboBoxUnit.Text == "K" || ComboBoxUnit.Text == "mV")
			{
				double kelvin = double.Parse(UpperRangeValue) * 1.0;
				kelvin = double.Parse(Convert.ToString(Math.Round(double.Parse(kelvin.ToString()), 2)));
				UpperRangeValueK = kelvin.ToString();
			}
		}

		/// <summary>
		/// Checks both range ends in Kelvin against the active sensor. Lower must lie between
		/// MinLimit and MaxRange minus MinMeasurementRange, and upper between lower plus
		/// MinMeasurementRange and MaxLimit. A bad end turns its box red, shows its warning and
		/// turns off both transfer commands. Good values turn transfer back on only after a read
		/// from the device (ReadFromDeviceTrue).
		/// </summary>
		public void HandleRangeValue()
		{
			string s = LowerRangeValueK;
			s = Convert.ToString(double.Parse(s) * 1.0);
			double maxLower = Module220Global.ActivePcSensor.MaxRange - Module220Global.ActivePcSensor.MinMeasurementRange;
			if (double.Parse(s) < Module220Global.ActivePcSensor.MinLimit)
			{
				LabelValidOutsideValidRange.Visible = true;
				TextBoxLowerRangeValue.BackColor = Color.Red;
				ButtonTransferToTransmitter.Enabled = false;
				TransferToTransmitterToolStripMenuItem.Enabled = false;
			}
			else if (double.Parse(s) >= Module220Global.ActivePcSensor.MinLimit && double.Parse(s) <= maxLower)
			{
				LabelValidOutsideValidRange.Visible = false;
				TextBoxLowerRangeValue.BackColor = Color.White;
				if (ReadFromDeviceTrue)
				{
					ButtonTransferToTransmitter.Enabled = true;
					TransferToTransmitterToolStripMenuItem.Enabled = true;
				}
			}
			else if (double.Parse(s) > maxLower)
			{
				LabelValidOutsideValidRange.Visible = true;
				TextBoxLowerRangeValue.BackColor = Color.Red;
				ButtonTransferToTransmitter.Enabled = false;
				TransferToTransmitterToolStripMenuItem.Enabled = false;
			}
			// Example: a lower value of 273.15 K with a MinMeasurementRange of 10 gives a minimum
			// upper value of 283.15 K, shown as "Min: 10" in °C.
			UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + Module220Global.ActivePcSensor.MinMeasurementRange);
			string text = UpperRangeValueK;
			text = Convert.ToString(double.Parse(text) * 1.0);
			if (double.Parse(text) < double.Parse(UpperRangeValueKMin))
			{
				LabelValidOutsideValidRange2.Visible = true;
				TextBoxUpperRangeValue.BackColor = Color.Red;
				ButtonTransferToTransmitter.Enabled = false;
				TransferToTransmitterToolStripMenuItem.Enabled = false;
			}
			else if (double.Parse(text) >= double.Parse(UpperRangeValueKMin) && double.Parse(text) <= Module220Global.ActivePcSensor.MaxLimit)
			{
				LabelValidOutsideValidRange2.Visible = false;
				TextBoxUpperRangeValue.BackColor = Color.White;
				if (ReadFromDeviceTrue)
				{
					ButtonTransferToTransmitter.Enabled = true;
					TransferToTransmitterToolStripMenuItem.Enabled = true;
				}
			}
			else if (double.Parse(text) > Module220Global.ActivePcSensor.MaxLimit)
			{
				LabelValidOutsideValidRange2.Visible = true;
				TextBoxUpperRangeValue.BackColor = Color.Red;
				ButtonTransferToTransmitter.Enabled = false;
				TransferToTransmitterToolStripMenuItem.Enabled = false;
			}
			// The upper limit label is rebuilt in UnitText, which ChangeUnitInput keeps in step
			// with the unit box.
			double maxCelsius;
			double minCelsius;
			double maxFahrenheit;
			double minFahrenheit;
			double maxKelvin;
			double minKelvin;
			if (Operators.CompareString(UnitText, "°C", false) == 0)
			{
				maxCelsius = Module220Global.ActivePcSensor.MaxLimit - 273.15;
				minCelsius = double.Parse(UpperRangeValueKMin) - 273.15;
				minCelsius = double.Parse(Convert.ToString(Math.Round(double.Parse(minCelsius.ToString()), 2)));
				LabelMinMaxUpperRangeValue.Text = "Min: " + minCelsius + " - Max: " + maxCelsius;
			}
			if (Operators.CompareString(UnitText, "°F", false) == 0)
			{
				maxFahrenheit = Module220Global.ActivePcSensor.MaxLimit * 9.0 / 5.0 - 459.67;
				minFahrenheit = double.Parse(UpperRangeValueKMin) * 9.0 / 5.0 - 459.67;
				minFahrenheit = Math.Round(minFahrenheit, 2);
				LabelMinMaxUpperRangeValue.Text = "Min: " + minFahrenheit + " - Max: " + maxFahrenheit;
			}
			if (Operators.CompareString(UnitText, "K", false) == 0 || UnitText == "mV")
			{
				maxKelvin = Module220Global.ActivePcSensor.MaxLimit;
				minKelvin = double.Parse(UpperRangeValueKMin) * 1.0;
				minKelvin = double.Parse(Convert.ToString(Math.Round(double.Parse(minKelvin.ToString()), 2)));
				LabelMinMaxUpperRangeValue.Text = "Min: " + minKelvin + " - Max: " + maxKelvin;
			}
			// The lower check runs first, so a valid upper value could turn transfer back on; this
			// final check keeps it off while the lower value is flagged.
			if (LabelValidOutsideValidRange.Visible)
			{
				TextBoxLowerRangeValue.BackColor = Color.Red;
				ButtonTransferToTransmitter.Enabled = false;
				TransferToTransmitterToolStripMenuItem.Enabled = false;
			}
		}

		/// <summary>
		/// A unit change redraws the values and labels in the new unit, then checks the range
		/// again.
		/// </summary>
		public void ComboBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			ChangeUnitInput();
			HandleRangeValue();
		}

		public void ButtonTransferToTransmitter_Click(object sender, EventArgs e)
		{
			// ReadButton tells TimerTransfer_Tick which direction is in progress. The form is
			// disabled until the device's answer says done or failed.
			ReadButton = false;
			TimerTransfer.Enabled = true;
			// The reference and measured texts of the error correction panel are stored for the
			// write. With system correction the measured values go to the _ma fields, otherwise to
			// the Measured fields, and simErrorCorrectionSystem records which one was used.
			simErrorCh1MinReference = TextBoxCh1MinR.Text;
			simErrorCh1MaxReference = TextBoxCh1MaxR.Text;
			simErrorCh2MinReference = TextBoxCh2MinR.Text;
			simErrorCh2MaxReference = TextBoxCh2MaxR.Text;
			if (RadioButtonSystemErrorCorrection.Checked)
			{
				simErrorCh1MaxMeasure_ma = TextBoxCh1MaxM.Text;
				simErrorCh1MinMeasure_ma = TextBoxCh1MinM.Text;
				simErrorCh2MaxMeasure_ma = TextBoxCh2MaxM.Text;
				simErrorCh2MinMeasure_ma = TextBoxCh2MinM.Text;
				simErrorCorrectionSystem = true;
			}
			else
			{
				simErrorCh1MaxMeasured = TextBoxCh1MaxM.Text;
				simErrorCh1MinMeasured = TextBoxCh1MinM.Text;
				simErrorCh2MaxMeasured = TextBoxCh2MaxM.Text;
				simErrorCh2MinMeasured = TextBoxCh2MinM.Text;
				simErrorCorrectionSystem = false;
			}
			Enabled = false;
			// The form's values go into the shared configuration (the one last read, so the
			// device's other settings stay), which Transmitter220 packs and writes with status 1.
			Transmitter220 configuration = ModuleC220Globals.UserConfigurationReadWrite ?? new Transmitter220(Module1.transmitterName);
			FormToConfiguration(configuration);
			configuration.InitWriteToTransmitter();
		}

		public void ButtonReadFromTransmitter_Click(object sender, EventArgs e)
		{
			ReadButton = true; //TRUE = Read FALSE = Write
			TimerTransfer.Enabled = true;
			Enabled = false;
			// A new configuration is read with status 2; TimerTransfer_Tick shows it once done.
			new Transmitter220(Module1.transmitterName).InitReadFromTransmitter();
		}

		/// <summary>
		/// The form's sensor, connection, range, unit, tag, descriptor and error corrections into
		/// the configuration. The sensor is the predefined one of the same name (its "0,00385"
		/// written "0.00385" here), or for the linear inputs the one of their device code; the
		/// connection is its Module220Text code (CONNECTION_*).
		/// </summary>
		public void FormToConfiguration(Transmitter220 configuration)
		{
			// The two linear inputs are found by their input names. Any other sensor is found by
			// matching its predefined name, with commas read as points, against the type text. If
			// nothing matches, sensor is null.
			Sensor sensor = ComboBoxType.Text == Module220Global.Inp_Voltage.Name ? PredefinedSensors220.TheSENSOR_VOLT()
				: ComboBoxType.Text == Module220Global.Inp_Resistance.Name ? PredefinedSensors220.TheSENSOR_RES()
				: PredefinedSensors220.AllSensors.Find(s => s.Name.Replace(',', '.') == ComboBoxType.Text);
			// A null sensor leaves Channel1 as it was, so the configuration last read keeps its
			// sensor.
			if (sensor != null)
				configuration.Channel1 = sensor;
			// Finds the connection code by checking each code's text against the combo. The search
			// stops at CONNECTION_CURRENT_2, which also becomes the result when no text matches.
			short connection = 1;
			while (connection < Module220Global.CONNECTION_CURRENT_2 && Module220Text.InputConnectionText(connection) != ComboBoxSensorConnection.Text)
				connection++;
			// For RTD codes the wire count is the code plus one, so code 2 gives 3 wires.
			// ConfigurationToForm subtracts the one again.
			if (connection <= Module220Global.CONNECTION_RTD_4)
				configuration.ConnectionSensor1.Wires = connection + 1;
			// The dual RTD connection writes 3 wires for both sensors.
			if (connection == Module220Global.CONNECTION_RTD_2X3)
				configuration.ConnectionSensor1.Wires = configuration.ConnectionSensor2.Wires = 3;
			// A "2 x" connection puts the same sensor on the second channel; any other connection
			// clears it.
			configuration.Channel2 = ComboBoxSensorConnection.Text.StartsWith("2 x") ? configuration.Channel1 : null;
			configuration.CJC = Transmitter220.CJCType.None;
			// The CJC type starts as none and is then set from the thermocouple codes: internal,
			// fixed (external) or taken from channel 2 (remote).
			if (connection == Module220Global.CONNECTION_TC_1_INT_CJC || connection == Module220Global.CONNECTION_TC_2_INT_CJC)
				configuration.CJC = Transmitter220.CJCType.Internal;
			if (connection == Module220Global.CONNECTION_TC_1_EXT_CJC || connection == Module220Global.CONNECTION_TC_2_EXT_CJC)
				configuration.CJC = Transmitter220.CJCType.Fixed;
			if (connection == Module220Global.CONNECTION_TC_1_REMOTE_CJC)
				configuration.CJC = Transmitter220.CJCType.Channel2;
			TemperatureUnit unit = new TemperatureUnit(ComboBoxUnit.Text);
			// The fixed cold-junction value is typed in the form's unit and stored in K.
			// Conversion.Val reads the leading number of the text, or 0 if there is none.
			configuration.ColdJunctionTemperature = new AbsoluteTemperature((decimal)Conversion.Val(TextBoxExtCJC.Text), unit)[TemperatureUnit.K];
			// Stored in hundredths of K: 20 °C is 293.15 K, which becomes 29315.
			configuration.ColdJunctionTemperatureCK = (long)(configuration.ColdJunctionTemperature * 100M);
			// The range is kept in Kelvin (LowerRangeValueK), for a linear input in mV or Ω as its
			// limits, or in Sensor Output where the form takes it there (OutTrue); the device takes
			// hundredths of K, or thousandths of mV or Ω.
			decimal scale = configuration.Channel1 is OtherStandard ? 1000M : 100M;
			bool sensorOutput = sensor is OtherStandard && Module220Global.ActivePcSensor.OutTrue;
			configuration.RangeLower = sensorOutput ? (decimal)Conversion.Val(TextBoxC220LowerRangeOutputValue.Text) : decimal.Parse(LowerRangeValueK);
			// The cast to long cuts off any digits past the scale: 373.15 K becomes 37315, and
			// 4000 Ω becomes 4000000.
			configuration.RangeLowerCK = (long)(configuration.RangeLower * scale);
			configuration.RangeUpper = sensorOutput ? (decimal)Conversion.Val(TextBoxC220HigerRangeOutputValue.Text) : decimal.Parse(UpperRangeValueK);
			configuration.RangeUpperCK = (long)(configuration.RangeUpper * scale);
			configuration.SystemUnit = ComboBoxUnit.Text;
			configuration.Tag = TextBoxTag.Text;
			configuration.Description = TextBoxDescription.Text;
			// Sensor errors are differences in the form's unit, held as (273.15 + K) × 100.
			configuration.ErrorCorrectionCh1LowerCK = CorrectionCK(TextBoxSensorErrorLower.Text, unit);
			configuration.ErrorCorrectionCh1UpperCK = CorrectionCK(TextBoxSensorErrorUpper.Text, unit);
			configuration.ErrorCorrectionCh2LowerCK = CorrectionCK(TextBoxSensorErrorLower2.Text, unit);
			configuration.ErrorCorrectionCh2UpperCK = CorrectionCK(TextBoxSensorErrorUpper2.Text, unit);
		}

		/// <summary>
		/// Turns a sensor error typed in the form's unit into the device value: the difference in
		/// K, plus 273.15, times 100. Example: +0.5 °C gives 27365 and 0 gives 27315.
		/// Convert.ToInt64 rounds to the nearest whole number, so 1 °F (27370.56) gives 27371.
		/// </summary>
		static long CorrectionCK(string text, TemperatureUnit unit)
		{
			return Convert.ToInt64((273.15 + (double)new DifferenceTemperature(Conversion.Val(text), unit)[TemperatureUnit.K]) * 100.0);
		}

		/// <summary>
		/// The reverse of CorrectionCK: 27365 becomes 0.5 K, which is then written in the given
		/// unit with up to two decimals.
		/// </summary>
		static string CorrectionText(long correctionCK, TemperatureUnit unit)
		{
			return new DifferenceTemperature((correctionCK - 27315) / 100.0, TemperatureUnit.K).ToString("0.##", unit);
		}

		/// <summary>
		/// The configuration read into the form, the way FormToConfiguration puts it, and the
		/// device's Id, serial number and software version into the device information.
		/// </summary>
		public void ConfigurationToForm(Transmitter220 configuration)
		{
			// A configuration with no sensor gives an empty type name, which selects nothing in
			// the type list.
			string name = configuration.Channel1 == null ? "" : configuration.Channel1.Name.Replace(',', '.');
			// The linear sensors are shown by their input names, the reverse of
			// FormToConfiguration.
			name = configuration.Channel1 == PredefinedSensors220.TheSENSOR_VOLT() ? Module220Global.Inp_Voltage.Name
				: configuration.Channel1 == PredefinedSensors220.TheSENSOR_RES() ? Module220Global.Inp_Resistance.Name : name;
			// The sensor's group button is checked before the name is set, so the type list is
			// rebuilt for that group first. If several active sensors share the name, the last one
			// found decides the group.
			foreach (Module220Global.SensorType sensor in Module220Global.SensorArray)
			{
				if (sensor.Name == name && sensor.Status == Module220Global.ACTIVE)
					(sensor.SensorGroup == Module220Global.GROUP_VOLTAGE ? RadioButtonVoltage : sensor.SensorGroup == Module220Global.GROUP_OTHER ? RadioButtonOther : RadioButtonResistance).Checked = true;
			}
			ComboBoxType.Text = name;
			short connection;
			// Works the connection code back from the sensor kind. A thermocouple's code comes
			// from its CJC type; an RTD's code is the wire count minus one, or the dual RTD code
			// when a second channel exists. Any other sensor gets the resistance or voltage code,
			// plus one for two channels; with no sensor at all the voltage code is used.
			if (configuration.Channel1 is ThermocoupleStandard)
			{
				connection = configuration.CJC == Transmitter220.CJCType.None ? Module220Global.CONNECTION_TC_1_NO_CJC
					: configuration.CJC == Transmitter220.CJCType.Internal ? Module220Global.CONNECTION_TC_1_INT_CJC
					: configuration.CJC == Transmitter220.CJCType.Fixed ? Module220Global.CONNECTION_TC_1_EXT_CJC : Module220Global.CONNECTION_TC_1_REMOTE_CJC;
				// With a second thermocouple the code moves 4 higher, to the two-sensor variant
				// with the same CJC. Remote CJC already uses channel 2 for the cold junction, so
				// its code stays.
				if (configuration.Channel2 != null && connection != Module220Global.CONNECTION_TC_1_REMOTE_CJC)
					connection += 4;
			}
			else if (configuration.Channel1 is RTDSensor)
				connection = configuration.Channel2 != null ? Module220Global.CONNECTION_RTD_2X3 : (short)(configuration.ConnectionSensor1.Wires - 1);
			else
				connection = (short)((configuration.Channel1 != null && configuration.Channel1.Output == OutputType.Resistance ? Module220Global.CONNECTION_RESISTANCE_1 : Module220Global.CONNECTION_VOLTAGE_1) + (configuration.Channel2 != null ? 1 : 0));
			ComboBoxSensorConnection.Text = Module220Text.InputConnectionText(connection);
			decimal scale = configuration.Channel1 is OtherStandard ? 1000M : 100M;
			// Example: 37315 divided by 100 gives "373.15"; for an OtherStandard sensor the device
			// values are in thousandths, so the divisor is 1000.
			LowerRangeValueK = (configuration.RangeLowerCK / scale).ToString();
			UpperRangeValueK = (configuration.RangeUpperCK / scale).ToString();
			// An OtherStandard sensor's range goes into the Sensor Output boxes and the unit box
			// is left as it is. For other sensors the stored unit is restored before the values
			// are redrawn.
			if (configuration.Channel1 is OtherStandard)
			{
				TextBoxC220LowerRangeOutputValue.Text = LowerRangeValueK;
				TextBoxC220HigerRangeOutputValue.Text = UpperRangeValueK;
			}
			else
				ComboBoxUnit.Text = configuration.SystemUnit;
			// The values are drawn and checked only after the sensor, unit and Kelvin strings are
			// all in place, since both steps read them.
			ChangeUnitInput();
			HandleRangeValue();
			TemperatureUnit unit = new TemperatureUnit(ComboBoxUnit.Text);
			// The unit is taken after the redraw, so the CJC value and the sensor errors are shown
			// in the same unit as the range.
			TextBoxExtCJC.Text = new AbsoluteTemperature(configuration.ColdJunctionTemperatureCK / 100M, TemperatureUnit.K).ToString("0.00", unit);
			// Trim removes any white space around the text fields read from the device.
			TextBoxTag.Text = configuration.Tag.Trim();
			TextBoxDescription.Text = configuration.Description.Trim();
			TextBoxSensorErrorLower.Text = CorrectionText(configuration.ErrorCorrectionCh1LowerCK, unit);
			TextBoxSensorErrorUpper.Text = CorrectionText(configuration.ErrorCorrectionCh1UpperCK, unit);
			TextBoxSensorErrorLower2.Text = CorrectionText(configuration.ErrorCorrectionCh2LowerCK, unit);
			TextBoxSensorErrorUpper2.Text = CorrectionText(configuration.ErrorCorrectionCh2UpperCK, unit);
			TextBoxProductID.Text = configuration.Id.Trim();
			TextBoxSerialNumber.Text = configuration.SerialNumber.Trim();
			TextBoxSoftWareVer.Text = configuration.OPMVersion.Trim();
		}

		/// <summary>
		/// The menu commands run the same code as the buttons, and HandleRangeValue turns both on
		/// and off together.
		/// </summary>
		public void TransferToTransmitterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ButtonTransferToTransmitter_Click(sender, e);
		}

		public void ReadFromTransmitterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ButtonReadFromTransmitter_Click(sender, e);
		}

		/// <summary>
		/// Exit only hides the form, just as closing it does, and marks it as no longer open in
		/// FormConfiSoft.
		/// </summary>
		public void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Hide();
			FormConfiSoft.Default.MyForm220SoftStatus = false;
		}

		/// <summary>
		/// Converts the shown lower value to Kelvin in the current unit, checks both ends again and
		/// copies the shown text to the output-side box.
		/// </summary>
		public void TextBoxLowerRangeValue_TextChanged(object sender, EventArgs e)
		{
			LoweRangeText();
			HandleRangeValue();
			TextBoxLowerRangeValueOut.Text = TextBoxLowerRangeValue.Text;
		}

		/// <summary>
		/// The same as the lower box handler, for the upper range value and its output-side copy.
		/// </summary>
		public void TextBoxUpperRangeValue_TextChanged(object sender, EventArgs e)
		{
			UpperRangeText();
			HandleRangeValue();
			TextBoxUpperRangeValueOut.Text = TextBoxUpperRangeValue.Text;
		}
	}
}
