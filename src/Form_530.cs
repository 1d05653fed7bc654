/*
 * Converts a C/R530 transmitter configuration between this form's controls and fields and a
 * Transmitter_530 device object, in both directions. The Transmitter getter builds a fresh object
 * from the entered values, scaling numbers to the device's integer units and fixing sensor type
 * and HART unit codes for some sensor numbers. The setter does the reverse: it fills controls and
 * fields from a device object and reverses the same span scaling. Both accessors share
 * FormTransmitter, FormTabel, FormSensor and the range and error-correction fields. The getter
 * copies lock status, loop voltage, temperatures, tables and the error switch from
 * FormTransmitter, which holds the device object that the setter last loaded.
 */
using System;
using System.Windows.Forms;

namespace MineTra
{
	public partial class Form_530 : FormTransmitter
	{
		/// <summary>
		/// Reading this property builds a new device object on each call, and writing it reloads
		/// the form. Neither accessor touches the other's result object, so changes made to a
		/// returned object are not seen by the form.
		/// </summary>
		public override TransmitterBase Transmitter
		{
			get
			{
				// When validation fails, the object comes back with only its name set and every
				// other field left at the defaults of Transmitter_530, so callers get a usable but
				// unconfigured object rather than null.
				Transmitter_530 transmitter_530 = new Transmitter_530("C/R530");

                if (!IsValidationOk)
                {
                    return transmitter_530;
                }

                // The cold-junction mode is stored as 3 for fixed, 2 for external and 1 for
                // internal. Internal is the fallback when neither of the other two radios is
                // checked. The setter maps the same numbers back to the radios.
                if (RadioFixed.Checked)
                {
                    transmitter_530.My530.CJCSelectType = 3;
                    // The fixed value is stored in thousandths: 23.5 becomes 23500.
                    // Convert.ToUInt32 rounds to the nearest integer and throws OverflowException
                    // for values below zero. The setter divides by 1000M to get 23.5 back.
                    transmitter_530.My530.CJCFixedValue = Convert.ToUInt32(fixedTemperature * 1000);
                }
				else if (RadioExternal.Checked)
				{
					transmitter_530.My530.CJCSelectType = 2;
				}
				else
				{
					transmitter_530.My530.CJCSelectType = 1;
				}

                // These plain spans hold for standard sensors. The custom-table branch and the
                // sensor 130 handling below overwrite them.
                transmitter_530.My530.SpanLoFloat = (float)rangeLower;
                transmitter_530.My530.SpanHiFloat = (float)rangeUpper;

                transmitter_530.ComboBoxTransmitterName = this.comboBoxSensors.Text;
                transmitter_530.My530.MyCompleteSensor.ComboBoxName = this.comboBoxSensors.Text;
                transmitter_530.ComboBoxTransmitterConnection = this.comboBoxConnection.Text;
                transmitter_530.My530.MyCompleteSensor.ConnectionName = this.comboBoxConnection.Text;
                int selectedIndex = this.comboBoxConnection.SelectedIndex;

                // The sensor number comes from both combo indexes together, so the same sensor
                // entry can give different numbers for different connection choices. SensorType
                // mirrors it and is the value that the checks below test.
                transmitter_530.SensorNumber = this.FormSensor.SensorNumberFromCombobox_530(this.comboBoxSensors.SelectedIndex, selectedIndex);
                transmitter_530.My530.SensorType = transmitter_530.SensorNumber;
                transmitter_530.My530.HartOutputUnitClass = HartSensorClass;
                transmitter_530.My530.HartOutputUnitCode = HartSensorCode;
                transmitter_530.My530.HartRawUnitClass = HartRawSensorClass;
                transmitter_530.My530.HartRawUnitCode = HartRawSensorCode;

                // With a custom table, the spans are rewritten in Kelvin based on the HART output
                // unit code copied just above. The order matters: the code must be assigned before
                // the conversion reads it.
                if ((CustomSwitch == 1))
				{
					transmitter_530.My530.CustomTableSwitch = 1;
					transmitter_530.My530.MainCustomTabel = this.FormTabel;
					transmitter_530.My530.MyCompleteTabel.MyCustomTabel = this.FormTabel.MyCustomTabel;

					transmitter_530.My530.SpanLoFloat = ConvertHartOutputSpannToKelvin((float)rangeLower, transmitter_530.My530.HartOutputUnitCode);
					transmitter_530.My530.SpanHiFloat = ConvertHartOutputSpannToKelvin((float)rangeUpper, transmitter_530.My530.HartOutputUnitCode);

                        // This runs the same split as the non-custom sensor 130 branch below,
                        // except that here the test at 100 applies to the span after the Kelvin
                        // conversion, not to the raw upper range.
                        if (transmitter_530.My530.SensorType == 130)
                        {
                            if (transmitter_530.My530.SpanHiFloat <= 100)
                            {
                                //Onset Ohm
                                transmitter_530.My530.SensorType = 129;
                                transmitter_530.SensorNumber = 129;
                                transmitter_530.My530.HartOutputUnitClass = 0x53;
                                transmitter_530.My530.HartOutputUnitCode = 0x24;
                                transmitter_530.My530.HartRawUnitClass = 0x53;
                                transmitter_530.My530.HartRawUnitCode = 0x24;

                                transmitter_530.My530.SpanLoFloat = transmitter_530.My530.SpanLoFloat;
                                transmitter_530.My530.SpanHiFloat = transmitter_530.My530.SpanHiFloat;
                            }
                            else
                            {
                                //Onset mV
                                transmitter_530.My530.SpanLoFloat = transmitter_530.My530.SpanLoFloat / 1000;
                                transmitter_530.My530.SpanHiFloat = transmitter_530.My530.SpanHiFloat / 1000;

                                transmitter_530.My530.HartOutputUnitClass = 0x53;
                                transmitter_530.My530.HartOutputUnitCode = 0x3a;
                                transmitter_530.My530.HartRawUnitClass = 0x53;
                                transmitter_530.My530.HartRawUnitCode = 0x3a;
                            }
                        }

                }
				else if (transmitter_530.My530.SensorType == 130)
				{
                    // An upper range of 100 or less turns sensor 130 into 129 and keeps the span.
                    // For example, 0 to 50 stays 0 to 50 as sensor 129. An upper range of 500
                    // stays 130 with a span of 0 to 0.5 after the division by 1000. The setter
                    // multiplies by 1000 again when it loads sensor 130.
                    if(transmitter_530.My530.SpanHiFloat<=100)
                    {
                        //Onset Ohm
                        transmitter_530.My530.SensorType = 129;
                        transmitter_530.SensorNumber = 129;
						transmitter_530.My530.HartOutputUnitClass = 0x53;
                        transmitter_530.My530.HartOutputUnitCode = 0x24;
                        transmitter_530.My530.HartRawUnitClass = 0x53;
                        transmitter_530.My530.HartRawUnitCode = 0x24;

                        transmitter_530.My530.SpanLoFloat = transmitter_530.My530.SpanLoFloat;
                        transmitter_530.My530.SpanHiFloat = transmitter_530.My530.SpanHiFloat;
                    }
                    else
                    {
                        //Onset mV
                        transmitter_530.My530.SpanLoFloat = transmitter_530.My530.SpanLoFloat / 1000;
                        transmitter_530.My530.SpanHiFloat = transmitter_530.My530.SpanHiFloat / 1000;

                        transmitter_530.My530.HartOutputUnitClass = 0x53;
					    transmitter_530.My530.HartOutputUnitCode = 0x3a;
					    transmitter_530.My530.HartRawUnitClass = 0x53;
					    transmitter_530.My530.HartRawUnitCode = 0x3a;
                    }
				}

				new _330.CustomTabel();
				// The sensor object is built from SensorNumber after any change from 130 to 129,
				// so it describes the final type. It is attached at the assignment further down.
				_330.Sensor sensor = new _330.Sensor(transmitter_530.SensorNumber, true);
				if (transmitter_530.My530.SensorType > 200)
				{
					byte b = transmitter_530.My530.SensorType;

					byte b2 = b;
					// For sensor types 205 to 208, the output unit code follows the application's
					// temperature-unit setting: °F gives 0x21, K gives 0x23, and °C, any other
					// text or a null setting gives 0x20. The setter uses the same three codes (32,
					// 33, 35 in decimal) to decide whether to convert stored spans.
					if (b2 == 205 || b2 == 206 || b2 == 207 || b2 == 208)
					{
                        string currentTemperatureUnit = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
                        string text = currentTemperatureUnit;
                        if (text != null)
					    {
                            if (!(text == "°C"))
						    {
                                if (text == "°F")
							    {
								    transmitter_530.My530.HartOutputUnitCode = 0x21;
							    }
							    else
							    {
                                    if (text == "K")
								    {
									    transmitter_530.My530.HartOutputUnitCode = 0x23;
								    }
								    else
								    {
									    transmitter_530.My530.HartOutputUnitCode = 0x20;
								    }
							    }
						    }
						    else
						    {
							    transmitter_530.My530.HartOutputUnitCode = 0x20;
						    }
					    }
					    else
					    {
						    transmitter_530.My530.HartOutputUnitCode = 0x20;
					    }
					    // These class and raw-unit codes are fixed for all four table types,
					    // whatever unit setting was chosen above.
					    transmitter_530.My530.HartOutputUnitClass = 0x40;
					    transmitter_530.My530.HartRawUnitClass = 0x53;
					    transmitter_530.My530.HartRawUnitCode = 0x24;

					    // Type 208 goes back to the unconverted form ranges. This undoes any
					    // Kelvin conversion done in the custom-table branch. The setter's 208
					    // branch converts them to Kelvin again.
					    if (transmitter_530.My530.SensorType == 208)
					    {
						    transmitter_530.My530.SpanLoFloat = (float)rangeLower;
						    transmitter_530.My530.SpanHiFloat = (float)rangeUpper;
					    }
					}
				}
				// This replaces the sensor object on the device with the one built from the final
				// sensor number.
				transmitter_530.My530.MyCompleteSensor = sensor;
				// The minimum Pt resistance is 10, and the clamp writes back into the form's own
				// property as well. A value of 100 is stored as 100000. A value of 5 becomes 10
				// and is stored as 10000.
				if (PtxResistance < 10)
				{
					PtxResistance = 10;
				}
				transmitter_530.My530.PtXResistanceZeroDegreeCelsius = Convert.ToUInt32(PtxResistance * 1000);
				transmitter_530.My530.PtXSwitch = PTxSwitch;
				// Cable resistance is stored in thousandths, with the same Convert.ToUInt32
				// rounding and the same error for negative values as the fixed cold-junction
				// value.
				transmitter_530.My530.RTD_2wireLoopResistance = Convert.ToUInt32(CableResistance * 1000);
				// Sensor break pairs switch 1 with value 3550 for downscale and switch 2 with
				// value 22000 otherwise. The setter treats 0, 2 and any unknown switch value as
				// upscale.
				if (RadioDownScale.Checked)
				{
					transmitter_530.My530.SensorBreakSwitch = 1;
					transmitter_530.SensorBreak = Transmitter_530.ErrorIndication.DownScale;
					transmitter_530.My530.SensorBreakValue = 3550;
				}
				else
				{
					transmitter_530.My530.SensorBreakSwitch = 2;
					transmitter_530.SensorBreak = Transmitter_530.ErrorIndication.UpScale;
					transmitter_530.My530.SensorBreakValue = 22000;
				}
				// Short-circuit handling uses the same switch and value pairs as sensor break, but
				// it is driven by its own radio pair.
				if (RadioDownScaleShort.Checked)
				{
					transmitter_530.My530.SensorSCSwitch = 1;
					transmitter_530.SensorShort = Transmitter_530.ErrorIndication.DownScale;
					transmitter_530.My530.SensorSCValue = 3550;
				}
				else
				{
					transmitter_530.My530.SensorSCSwitch = 2;
					transmitter_530.SensorShort = Transmitter_530.ErrorIndication.UpScale;
					transmitter_530.My530.SensorSCValue = 22000;
				}
                // Error correction is only switched on for sensors flagged as temperature sensors.
                // The device switch is 2 for system correction, 1 for sensor correction and 0 for
                // off.
                if (transmitter_530.My530.MyCompleteSensor.Temperature)
                {
					if (CheckBoxErrorCorrection.Checked)
					{
						transmitter_530.ErrorCorrectionSwitch = true;
						transmitter_530.My530.SensorCorrectionSwitch = (byte)(RadioButtonSystemErrorCorrection.Checked ? 2 : 1);
					}
					else
					{
						transmitter_530.ErrorCorrectionSwitch = false;
						transmitter_530.My530.SensorCorrectionSwitch = 0;
					}
				}
                else
                {
                    transmitter_530.ErrorCorrectionSwitch = false;
                    transmitter_530.My530.SensorCorrectionSwitch = 0;
                }
                transmitter_530.ErrorCorrectionLower = this.errorCorrectionLower;
				// Each correction point is stored twice: as an integer in thousandths, truncated
				// toward zero by the int cast (0.1234 gives 123), and as a float. The setter reads
				// back the float copies.
				transmitter_530.My530.SensorCorrectionLoMeasuredValue = (int)((double)errorCorrectionMeasuringLower * 1000.0);
				transmitter_530.My530.SensorCorrectionLoMeasuredFloat = (float)errorCorrectionMeasuringLower;

				transmitter_530.My530.SensorCorrectionLoReferenceValue = (int)((double)errorCorrectionReferenceLower * 1000.0);
				transmitter_530.My530.SensorCorrectionLoReferenceFloat = (float)errorCorrectionReferenceLower;

				transmitter_530.ErrorCorrectionUpper = this.errorCorrectionUpper;
				transmitter_530.My530.SensorCorrectionHiMeasuredValue = (int)((double)errorCorrectionMeasuringUpper * 1000.0);
				transmitter_530.My530.SensorCorrectionHiMeasuredFloat = (float)errorCorrectionMeasuringUpper;

				transmitter_530.My530.SensorCorrectionHiReferenceValue = (int)((double)errorCorrectionReferenceUpper * 1000.0);
				transmitter_530.My530.SensorCorrectionHiReferenceFloat = (float)errorCorrectionReferenceUpper;

				if (checkBoxInverseOutput.Checked)
				{
					transmitter_530.My530.OutputInverted = 1;
				}
				else
				{
					transmitter_530.My530.OutputInverted = 0;
				}

				transmitter_530.My530.Tag = this.TextTag.Text;
				transmitter_530.My530.ConfigUserSign = this.TextUserSign.Text;
				transmitter_530.My530.ConfigDate = this.TextConfigDate.Text;
				transmitter_530.My530.Descriptor = this.textBoxDescriptor.Text;
				transmitter_530.My530.Message = this.textBoxMessage.Text;
				transmitter_530.My530.HartLongTag = this.textBoxHartLongTag.Text;
				// An empty or non-numeric assembly number leaves the device value at its default,
				// like the counters below.
				uint assemblyNumber;
				if (UInt32.TryParse(this.textBoxHartAssemblyNumber.Text, out assemblyNumber))
				{
					transmitter_530.My530.HartFinalAssemblyNumber = assemblyNumber;
				}
                // The filter level is the combo box index. It is kept both on the wrapper and as a
                // byte on the device.
                transmitter_530.FilterLevel = ComboFilterLevel.SelectedIndex;
                transmitter_530.My530.MainFilter = (byte)ComboFilterLevel.SelectedIndex;

                // Empty or non-numeric text makes Convert.ToInt32 throw. The catch then leaves the
                // device counter at its default, and only an empty box is reset to "0" so the form
                // shows a number.
                try
				{
					transmitter_530.Hour24Counter = Convert.ToInt32(this.TextHourCounter.Text);
					transmitter_530.My530.RuntimeCounter = (uint)Convert.ToInt32(this.TextHourCounter.Text);
				}
				catch (Exception)
				{
					if (this.TextHourCounter.Text == "")
					{
						this.TextHourCounter.Text = "0";
					}
				}
				try
				{
					transmitter_530.My530.ConfigurationCounter = (uint)Convert.ToInt32(this.textConfigurationCounter.Text);
				}
				catch (Exception)
				{
					if (this.textConfigurationCounter.Text == "")
					{
						this.textConfigurationCounter.Text = "0";
					}
				}
				transmitter_530.VoNumber = this.TextVONumber.Text;
				transmitter_530.My530.PONumber = this.TextVONumber.Text;
				transmitter_530.ProductId = this.TextProductId.Text;
				transmitter_530.My530.ProductID = this.TextProductId.Text;
				if (transmitter_530.ProductId != "")
				{
					transmitter_530.TransmitterConnected = true;
				}
				transmitter_530.SoftwareVer = this.TextSoftwareVer.Text;
				transmitter_530.My530.Firmware = this.TextSoftwareVer.Text;
				transmitter_530.SerialNumber = this.TextSerialNumber.Text;
				transmitter_530.My530.SNBatch = this.TextSerialNumber.Text;
				transmitter_530.HW = this.TextHardwareVersion.Text;
				transmitter_530.My530.HWVersion = this.TextHardwareVersion.Text;
				transmitter_530.TypeOfTransmitter = transmitter_530.Name;
				transmitter_530.My530.Password = this.textBoxPassword.Text;
				// These values are not entered on this form. They pass through from
				// FormTransmitter, so the getter relies on the setter having been called first.
				transmitter_530.My530.UnLockStatus = this.FormTransmitter.UnLockStatus;
				// The device's status values (loop voltage, temperatures) pass through from the
				// device object last assigned, as the lock status does.
				transmitter_530.My530.LoopVoltage = this.FormTransmitter.LoopVoltage;
				transmitter_530.My530.MaxVoltageLoop = this.FormTransmitter.MaxVoltageLoop;
				transmitter_530.My530.DeviceTemperature = this.FormTransmitter.DeviceTemperature;
				transmitter_530.My530.AmbientTemperaturMax = this.FormTransmitter.AmbientTemperaturMax;
				transmitter_530.My530.AmbientTemperaturMin = this.FormTransmitter.AmbientTemperaturMin;
                // The Callendar-Van Dusen coefficients are copied unchanged. The setter both
                // stores them back in the fields and shows them in the text boxes.
                transmitter_530.My530.CVD_R0 = CVD_R0;
                transmitter_530.My530.CVD_A = CVD_A;
                transmitter_530.My530.CVD_B = CVD_B;
                transmitter_530.My530.CVD_C = CVD_C;
                
                // Fixed-current mode writes multidrop mode 0 with the entered bus address;
                // otherwise mode 1 and address 0. Text outside 0 to 255 leaves the address at
                // its default.
                if (this.CheckBoxFixedCurrentMode.Checked)
				{
					transmitter_530.My530.HartMultiDropMode = 0;
					byte pollingAddress;
					if (Byte.TryParse(this.TextBoxHART.Text, out pollingAddress))
					{
						transmitter_530.My530.HartBusAddress = pollingAddress;
					}
				}
				else
				{
					transmitter_530.My530.HartMultiDropMode = 1;
					transmitter_530.My530.HartBusAddress = 0;
				}
				transmitter_530.My530.HartLongTag = this.textBoxHartLongTag.Text;
				// The table references come from FormTransmitter. They replace any custom table
				// assigned in the custom-table branch above.
				transmitter_530.My530.MainCustomTabel = this.FormTransmitter.MainCustomTabel;
				transmitter_530.My530.MyCompleteTabel = this.FormTransmitter.MyCompleteTabel;
				transmitter_530.My530.TransmitterErrorSwitch = this.FormTransmitter.TransmitterErrorSwitch;
				// The returned object always leaves with TransmitterConnected false. Reading the
				// property also clears the shared Module1.ReadHistory flag.
				transmitter_530.TransmitterConnected = false;
				Module1.ReadHistory = false;

				return transmitter_530;
			}

			set
			{
				// A value that is not a Transmitter_530 throws InvalidCastException here, before
				// any control is changed.
				Transmitter_530 transmitter_530 = (Transmitter_530)value;
				// Storing the device object here is what later lets the getter pass through lock
				// status, voltages and tables.
				this.FormTransmitter = transmitter_530.My530;
				FormTabel = transmitter_530.My530.MainCustomTabel;
                // After this line, both table fields of the incoming device refer to the same
                // table object as the form.
                transmitter_530.My530.MyCompleteTabel = FormTabel;

                FormSensor = transmitter_530.My530.MyCompleteSensor;

				byte b = transmitter_530.My530.CJCSelectType;
				byte b2 = b;
				// For a mode of 0 or above 3, the default case checks Internal without clearing
				// the other radios. The three known modes set all three radios explicitly.
				switch (b2)
				{
				case 1:
					RadioInternal.Checked = true;
					RadioExternal.Checked = false;
					RadioFixed.Checked = false;
					break;
				case 2:
					RadioInternal.Checked = false;
					RadioExternal.Checked = true;
					RadioFixed.Checked = false;
					break;
				case 3:
					RadioInternal.Checked = false;
					RadioExternal.Checked = false;
					RadioFixed.Checked = true;
					// The fixed value comes back from thousandths: 23500 shows as 23.5.
					this.fixedTemperature = transmitter_530.My530.CJCFixedValue / 1000M;
					break;
				default:
					RadioInternal.Checked = true;
					break;
				}
                // These are provisional ranges. Most of the branches below rework them for custom
                // tables and sensors 129, 130 and 205 to 208.
                rangeLower = (decimal)transmitter_530.My530.SpanLoFloat;
                rangeUpper = (decimal)transmitter_530.My530.SpanHiFloat;

                if (transmitter_530.My530.CustomTableSwitch == 1)
				{
					CustomSwitch = 1;
					// The display unit code starts at 32 (°C) and follows the temperature-unit
					// setting: 33 for °F, 35 for K. Any other text keeps 32.
					byte b3 = 32;
					switch (transmitter_530.My530.MyCompleteSensor.SensorNumber)
					{
					case 2:
					case 3:
					case 4:
					case 83:
					case 202:
					case 203:
					case 204:
					case 210:
					    string currentTemperatureUnit = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
					    string text2 = currentTemperatureUnit;
					    if (text2 != null)
					    {
						    if (!(text2 == "°C"))
						    {
							    if (text2 == "°F")
							    {
								    b3 = 33;
							    }
							    else
							    {
								    if (text2 == "K")
								    {
									    b3 = 35;
								    }
							    }
						    }
					    }
					    // Stored Kelvin spans are converted only when the device's output unit is
					    // one of the three temperature codes. Other units keep the span as loaded.
					    if (transmitter_530.My530.HartOutputUnitCode == 32 || transmitter_530.My530.HartOutputUnitCode == 33 || transmitter_530.My530.HartOutputUnitCode == 35)
					    {
                            this.rangeLower = (decimal)this.ConvertKelvinToOutputSpann((float)this.rangeLower, b3);
                            // decimal.Round with two places uses banker's rounding, so 12.345
                            // becomes 12.34. The same rounding applies to the upper range.
                            this.rangeLower = decimal.Round(this.rangeLower, 2);
                            this.rangeUpper = (decimal)this.ConvertKelvinToOutputSpann((float)this.rangeUpper, b3);
                            this.rangeUpper = decimal.Round(this.rangeUpper, 2);

                        }
					    break;
					case 129:
					case 130:
                        string currentTemperatureUnit2 = MineTra.Properties.Settings.Default.CurrentTemperatureUnit;
                        string text3 = currentTemperatureUnit2;
                        if (text3 != null)
						{
                            if (!(text3 == "°C"))
							{
                                if (text3 == "°F")
								{
									b3 = 33;
								}
								else
								{
                                    if (text3 == "K")
									{
										b3 = 35;
									}
								}
							}
						}
						if (transmitter_530.My530.HartOutputUnitCode == 32 || transmitter_530.My530.HartOutputUnitCode == 33 || transmitter_530.My530.HartOutputUnitCode == 35)
						{
							this.rangeLower = (decimal)this.ConvertKelvinToOutputSpann((float)this.rangeLower, b3);
							this.rangeLower = decimal.Round(this.rangeLower, 2);
							this.rangeUpper = (decimal)this.ConvertKelvinToOutputSpann((float)this.rangeUpper, b3);
							this.rangeUpper = decimal.Round(this.rangeUpper, 2);
						}
						// Sensor 130 spans are held in units 1000 times smaller, so the form range
						// is multiplied back. A span of 0.5 shows as 500.
						if (transmitter_530.My530.MyCompleteSensor.SensorNumber == 130)
						{
							this.rangeLower = this.rangeLower * 1000;
							this.rangeUpper = this.rangeUpper * 1000;
						}
						break;
					}
				}
                else if (transmitter_530.My530.MyCompleteSensor.SensorNumber == 129)
                {
                    // A sensor 129 device with an upper range above 100 is reclassified as 130.
                    // The device's sensor object is rebuilt for that number, which changes the
                    // sensor combo selection below.
                    if (rangeUpper > 100)
                    {
                        transmitter_530.My530.SensorType = 130;
                        transmitter_530.My530.MyCompleteSensor.SensorNumber = 130;
                        _330.Sensor sensor2 = new _330.Sensor(transmitter_530.My530.MyCompleteSensor.SensorNumber, true);
                        transmitter_530.My530.MyCompleteSensor = sensor2;
                    }
                    else
                    {
                        this.rangeLower = this.rangeLower;
                        this.rangeUpper = this.rangeUpper;
                    }
                    
                }
                else if (transmitter_530.My530.MyCompleteSensor.SensorNumber == 130)
                {
                    // This reverses the getter's division by 1000: a stored 0 to 0.5 shows as 0 to
                    // 500.
                    rangeLower = (decimal)transmitter_530.My530.SpanLoFloat * 1000;
                    rangeUpper = (decimal)transmitter_530.My530.SpanHiFloat * 1000;
                }
                else
				{
					this.rangeLower = (decimal)transmitter_530.My530.SpanLoFloat;
					this.rangeUpper = (decimal)transmitter_530.My530.SpanHiFloat;
				}
				// Table-based sensor numbers above 200 take their temperature flag from the table.
				// Types 205 to 207 reload the raw stored span into the form.
				if (transmitter_530.My530.MyCompleteSensor.SensorNumber > 200)
				{
					this.Temperature = false;
					if (transmitter_530.My530.MyCompleteTabel.IsTemperature)
					{
						this.Temperature = true;
					}
					byte b4 = transmitter_530.My530.MyCompleteSensor.SensorNumber;
					byte b5 = b4;
					if (b5 != 205)
					{
						if (b5 != 206)
						{
							if (b5 != 207)
							{
                                if (b5 == 208)
                                {
                                    this.Temperature = true;
                                    this.FormTabel.IsTemperature = true;
                                    // For 208, the incoming device's span is overwritten with the
                                    // Kelvin conversion of the form range. This setter therefore
                                    // changes the object it was given.
                                    transmitter_530.My530.SpanLoFloat = this.ConvertHartOutputSpannToKelvin((float)this.rangeLower, transmitter_530.My530.HartOutputUnitCode);
                                    transmitter_530.My530.SpanHiFloat = this.ConvertHartOutputSpannToKelvin((float)this.rangeUpper, transmitter_530.My530.HartOutputUnitCode);
                                }
							}
							else
							{
								this.rangeLower = (decimal)transmitter_530.My530.SpanLoFloat;
								this.rangeUpper = (decimal)transmitter_530.My530.SpanHiFloat;
							}
						}
						else
						{
							this.rangeLower = (decimal)transmitter_530.My530.SpanLoFloat;
							this.rangeUpper = (decimal)transmitter_530.My530.SpanHiFloat;
						}
					}
					else
					{
						this.rangeLower = (decimal)transmitter_530.My530.SpanLoFloat;
						this.rangeUpper = (decimal)transmitter_530.My530.SpanHiFloat;
					}
					string text4 = transmitter_530.My530.MyCompleteSensor.ComboBoxName;
					// Any exception from restoring the combo boxes is swallowed here, leaving the
					// previous selection. The non-table branch below has no such guard, so its
					// exceptions reach the caller.
					try
					{
						this.comboBoxConnection.Text = transmitter_530.My530.MyCompleteSensor.ConnectionName;
						this.comboBoxConnection.SelectedIndex = transmitter_530.My530.MyCompleteSensor.IndexNumberToConnectionCombobox(transmitter_530.My530.MyCompleteSensor.Connection);
						this.comboBoxSensors.SelectedIndex = transmitter_530.My530.MyCompleteSensor.IndexNumberToSensorCombobox_530(transmitter_530.My530.MyCompleteSensor.SensorNumber);
					}
					catch (Exception)
					{
					}
				}
				else
				{
					string text5 = transmitter_530.My530.MyCompleteSensor.ComboBoxName;
					this.Temperature = transmitter_530.My530.MyCompleteSensor.Temperature;
					// The text is set before SelectedIndex, so the index lookup has the final say
					// when it finds a match.
					this.comboBoxConnection.Text = transmitter_530.My530.MyCompleteSensor.ConnectionName;
                    this.comboBoxConnection.SelectedIndex = transmitter_530.My530.MyCompleteSensor.IndexNumberToConnectionCombobox(transmitter_530.My530.MyCompleteSensor.Connection);
                    this.comboBoxSensors.SelectedIndex = transmitter_530.My530.MyCompleteSensor.IndexNumberToSensorCombobox_530(transmitter_530.My530.MyCompleteSensor.SensorNumber);
                }
				// Stored thousandths are shown as plain decimals: 100000 shows as 100.
				this.textBoxResistance.Text = (transmitter_530.My530.PtXResistanceZeroDegreeCelsius / 1000M).ToString();
				this.textBoxCableResistance.Text = (transmitter_530.My530.RTD_2wireLoopResistance / 1000M).ToString();
                
                this.CVD_R0 = transmitter_530.My530.CVD_R0;
                this.textBox_Dusen_R0.Text = CVD_R0.ToString();
                this.CVD_A = transmitter_530.My530.CVD_A;
                this.textBox_Dusen_A.Text = CVD_A.ToString();
                this.CVD_B = transmitter_530.My530.CVD_B;
                this.textBox_Dusen_B.Text = CVD_B.ToString();
                this.CVD_C = transmitter_530.My530.CVD_C;
                this.textBox_Dusen_C.Text = CVD_C.ToString();

                this.RadioDownScale.Enabled = true;
				this.RadioUpScale.Enabled = true;
				// Sensor break: only switch 1 checks downscale. Switch 0, switch 2 and unknown
				// values all check upscale, so the getter writes back 2 for them.
				b = transmitter_530.My530.SensorBreakSwitch;
				b2 = b;
				switch (b2)
				{
				case 0:
					this.RadioUpScale.Checked = true;
					this.RadioDownScale.Checked = false;
					break;
				case 1:
					this.RadioDownScale.Checked = true;
					this.RadioUpScale.Checked = false;
					break;
				case 2:
					this.RadioUpScale.Checked = true;
					this.RadioDownScale.Checked = false;
					break;
				default:
					this.RadioUpScale.Checked = true;
					this.RadioDownScale.Checked = false;
					break;
				}
				this.RadioDownScaleShort.Enabled = true;
				this.RadioUpScaleShort.Enabled = true;
				// Short-circuit handling uses the same mapping as sensor break: only switch 1
				// checks downscale.
				b = transmitter_530.My530.SensorSCSwitch;
				b2 = b;
				switch (b2)
				{
				case 0:
					this.RadioUpScaleShort.Checked = true;
					this.RadioDownScaleShort.Checked = false;
					break;
				case 1:
					this.RadioDownScaleShort.Checked = true;
					this.RadioUpScaleShort.Checked = false;
					break;
				case 2:
					this.RadioUpScaleShort.Checked = true;
					this.RadioDownScaleShort.Checked = false;
					break;
				default:
					this.RadioUpScaleShort.Checked = true;
					this.RadioDownScaleShort.Checked = false;
					break;
				}
				// Any non-zero switch turns correction on and enables the four text boxes. The
				// sensor radio is checked first, so a value of 2 ends with the system radio
				// selected.
				if (transmitter_530.My530.SensorCorrectionSwitch != 0)
				{
					this.RadioButtonSensorErrorCorrection.Checked = true;
					if (transmitter_530.My530.SensorCorrectionSwitch == 2)
					{
						this.RadioButtonSystemErrorCorrection.Checked = true;
					}
					this.CheckBoxErrorCorrection.Checked = true;
					this.TextBoxReferenceLow.Enabled = true;
					this.TextBoxReferenceHigh.Enabled = true;
					this.TextBoxMeasuredLow.Enabled = true;
					this.TextBoxMeasuredHigh.Enabled = true;
				}
				else
				{
					this.CheckBoxErrorCorrection.Checked = false;
					this.TextBoxReferenceLow.Enabled = false;
					this.TextBoxReferenceHigh.Enabled = false;
					this.TextBoxMeasuredLow.Enabled = false;
					this.TextBoxMeasuredHigh.Enabled = false;
				}
				// Each field is assigned twice. The second assignment, from the float copy, is the
				// one that remains.
				this.errorCorrectionLower = (decimal)(transmitter_530.My530.SensorCorrectionLoMeasuredValue / 1000.0);
				this.errorCorrectionLower = (decimal)transmitter_530.My530.SensorCorrectionLoMeasuredFloat;
				this.errorCorrectionReferenceLower = (decimal)(transmitter_530.My530.SensorCorrectionLoReferenceValue / 1000.0);
				this.errorCorrectionReferenceLower = (decimal)transmitter_530.My530.SensorCorrectionLoReferenceFloat;
				this.errorCorrectionMeasuringLower = (decimal)(transmitter_530.My530.SensorCorrectionLoMeasuredValue / 1000.0);
				this.errorCorrectionMeasuringLower = (decimal)transmitter_530.My530.SensorCorrectionLoMeasuredFloat;
				this.errorCorrectionUpper = (decimal)(transmitter_530.My530.SensorCorrectionHiMeasuredValue / 1000.0);
				this.errorCorrectionUpper = (decimal)transmitter_530.My530.SensorCorrectionHiMeasuredFloat;
				this.errorCorrectionReferenceUpper = (decimal)(transmitter_530.My530.SensorCorrectionHiReferenceValue / 1000.0);
				this.errorCorrectionReferenceUpper = (decimal)transmitter_530.My530.SensorCorrectionHiReferenceFloat;
				this.errorCorrectionMeasuringUpper = (decimal)(transmitter_530.My530.SensorCorrectionHiMeasuredValue / 1000.0);
				this.errorCorrectionMeasuringUpper = (decimal)transmitter_530.My530.SensorCorrectionHiMeasuredFloat;

				// Any non-zero stored value checks the inverse-output box.
				if (transmitter_530.My530.OutputInverted == 0)
				{
					checkBoxInverseOutput.Checked = false;
				}
				else
				{
					checkBoxInverseOutput.Checked = true;
				}
				// A locked device shows a masked password and leaves Module1.Password as it was.
				// An unlocked one shows "0000" and clears the shared password.
				if (transmitter_530.My530.UnLockStatus == 0)
				{
					this.textBoxPassword.Text = "0000";
					this.checkBoxPassword.Checked = false;
					Module1.Password = "";
				}
				else
				{
					this.textBoxPassword.Text = "********";
					this.checkBoxPassword.Checked = true;
				}
				this.TextTag.Text = transmitter_530.My530.Tag.Trim();
				this.TextUserSign.Text = transmitter_530.My530.ConfigUserSign.Trim();
				this.TextConfigDate.Text = transmitter_530.My530.ConfigDate;
				this.textBoxDescriptor.Text = transmitter_530.My530.Descriptor.Trim();
				this.textBoxMessage.Text = transmitter_530.My530.Message.Trim();
                
				// SelectedIndex throws ArgumentOutOfRangeException for an index outside the list.
				// That happens when the device filter has no entry, and then a message is shown
				// and the wrapper's FilterLevel is used again.
				this.ComboFilterLevel.SelectedIndex = transmitter_530.FilterLevel;
                
                try
                {
                    this.ComboFilterLevel.SelectedIndex = transmitter_530.My530.MainFilter;
                }
                catch (Exception)
                {
                    MessageBox.Show("Check filter");
                    this.ComboFilterLevel.SelectedIndex = transmitter_530.FilterLevel;
                }

				this.TextHourCounter.Text = transmitter_530.My530.RuntimeCounter.ToString();
				this.TextVONumber.Text = transmitter_530.My530.PONumber;
				this.TextProductId.Text = transmitter_530.My530.ProductID;
				this.TextSoftwareVer.Text = transmitter_530.My530.Firmware;
				this.TextSerialNumber.Text = transmitter_530.My530.SNBatch;
				this.TextHardwareVersion.Text = transmitter_530.My530.HWVersion;
				this.textConfigurationCounter.Text = transmitter_530.My530.ConfigurationCounter.ToString();
				this.textBoxMaxLoopVoltage.Text = transmitter_530.My530.MaxVoltageLoop.ToString();
				this.MaxAmbientTemperature = transmitter_530.My530.AmbientTemperaturMax;
				this.MinAmbientTemperature = transmitter_530.My530.AmbientTemperaturMin;
				this.CurrentAmbientTemperature = transmitter_530.My530.DeviceTemperature;
				// The loop voltage is shown after dividing by 1000. Results under 1 are shown as
				// 0, and the "0.#" format keeps at most one decimal place.
				decimal num = transmitter_530.My530.LoopVoltage / 1000u;
				if (num < 1)
				{
					num = 0;
				}
				this.textBoxLoopVoltage.Text = num.ToString("0.#");
				this.TabControl.SelectedIndex = 0;
				// The log and simulation tab is removed for devices not marked connected, and the
				// flag is then cleared on the incoming object.
				if (!transmitter_530.TransmitterConnected)
				{
					this.TabControl.TabPages.Remove(this.TabLogAndSimulation);
				}
				transmitter_530.TransmitterConnected = false;
				// Multidrop mode 0 checks fixed-current mode, matching what the getter writes when
				// that box is checked.
				if (transmitter_530.My530.HartMultiDropMode == 0)
				{
					this.CheckBoxFixedCurrentMode.Checked = true;
				}
				else
				{
					this.CheckBoxFixedCurrentMode.Checked = false;
				}
				try
				{
					this.TextBoxHART.Text = transmitter_530.My530.HartBusAddress.ToString();
				}
				catch (Exception)
				{
				}
				// These HART fields are shown as they are stored. The getter reads back the long
				// tag and assembly number, but not the HART serial number.
				this.textBoxHartLongTag.Text = transmitter_530.My530.HartLongTag;
				this.textBoxHartAssemblyNumber.Text = transmitter_530.My530.HartFinalAssemblyNumber.ToString();
				this.textBoxHartSerialNumber.Text = transmitter_530.My530.HartSerialNumber.ToString();
				// The window title is the transmitter name, followed by the file name when one is
				// set.
				this.Text = transmitter_530.Name;
				if (this.FileName != "")
				{
					this.Text = this.Text + " - " + this.FileName;
				}
				this.FormTransmitter = transmitter_530.My530;
				// The temperature displays are refreshed last, after the ranges, the Temperature
				// flag and FormTransmitter are all in place.
				this.UpdateTemperatureValues();
			}
		}

		/// <summary>
		/// This 530 form performs no simulation current update. The override does nothing.
		/// </summary>
		protected override void UpdateSimulationCurrentValues()
		{
		}

		/// <summary>
		/// Returns a unit label for a sensor number: "Ohm" for 2 to 4 and 201 to 204, "%" for 83,
		/// "mV" for 129 and 130.
		/// </summary>
		public string UpDateUnit(byte Sensor)
		{
			string result = "";
			byte b = Sensor;
			byte b2 = b;
			// Numbers not listed, such as 205 to 210, fall through and return an empty string.
			switch (b2)
			{
			case 2:
			case 3:
			case 4:
				result = "Ohm";
				break;
			case 83:
				result = "%";
				break;
			case 129:
			case 130:
				result = "mV";
				break;
			case 201:
			case 202:
			case 203:
			case 204:
				result = "Ohm";
				break;
			}
			return result;
		}
		
	}
}
