/*
 * Maps settings between the controls of a Windows Forms editor and a Transmitter_330_G2 device
 * object, in both directions. The Transmitter setter loads a device object into controls and form
 * fields. It keeps the device object, its sensor and its custom table in FormTransmitter,
 * FormSensor and FormTabel. The getter builds a fresh Transmitter_330_G2 from the controls and
 * takes status values, lock status, the custom table and the sensor number lookup from those kept
 * objects, so it relies on an earlier set. Both directions convert milli-unit integers to
 * decimals, convert Kelvin spans to or from the temperature unit chosen in the application
 * settings, and switch between sensor numbers 129 and 130 by the upper span.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	public partial class Form_330_G2 : FormTransmitter
	{

		#region Properties
		/// <summary>
		/// The getter and setter are inverse paths: the setter fills controls and fields from a
		/// device object, and the getter rebuilds a new device object from them, so a field added
		/// here usually needs handling in both accessors.
		/// </summary>
		public override TransmitterBase Transmitter
		{
			// Each read creates a new object, so changes made to a returned transmitter never flow
			// back into the form.
			get
			{
				Transmitter_330_G2 _Transmitter = new Transmitter_330_G2("C/R330_G2");

				// If validation fails, the caller gets a transmitter that carries only what its
				// constructor sets and none of the form values.
				if(IsValidationOk == false)
				{
					return _Transmitter;
				}
				//-- CJCSelectType ------------------------------------
				if (RadioFixed.Checked)
				{
					// CJC codes are 3 for fixed, 2 for external and 1 for internal; the setter
					// maps the same three codes back to the radio buttons.
					_Transmitter.My330_G2.CJCSelectType = 3;
					// The fixed temperature is stored in thousandths as an unsigned integer, for
					// example 23.5 becomes 23500; the setter divides by 1000 to restore it.
					_Transmitter.My330_G2.CJCFixedValue = Convert.ToUInt32(fixedTemperature * 1000);
				}
				else if (RadioExternal.Checked)
				{
					_Transmitter.My330_G2.CJCSelectType = 2;
				}
				else
				{
					_Transmitter.My330_G2.CJCSelectType = 1;
				}
				//-- SpanLoFloat, SpanHiFloat -------------------------
				_Transmitter.My330_G2.SpanLoFloat = (float)rangeLower;
				_Transmitter.My330_G2.SpanHiFloat = (float)rangeUpper;
				//-- ComboBoxTransmitter by Name --------------------------
				_Transmitter.ComboBoxTransmitterName = comboBoxSensors.Text;
				_Transmitter.My330_G2.MyCompleteSensor.ComboBoxName = comboBoxSensors.Text;
				//-- ComboBoxTransmitter by Connection --------------------
				_Transmitter.ComboBoxTransmitterConnection = comboBoxConnection.Text;
				_Transmitter.My330_G2.MyCompleteSensor.ConnectionName = comboBoxConnection.Text;
				//-- SensorType auslesen aus ComboBox  -------------------------
				int I = -1;
				I = this.comboBoxConnection.SelectedIndex;
				// The sensor number comes from the pair of combo indexes through the sensor object
				// the setter stored in FormSensor, so this line needs a prior set.
				_Transmitter.SensorNumber = this.FormSensor.SensorNumberFromCombobox_530(this.comboBoxSensors.SelectedIndex, I);
                _Transmitter.My330_G2.SensorType = _Transmitter.SensorNumber;
                //-------------HART Descriptions ---------------------------
				_Transmitter.My330_G2.HartOutputUnitClass = HartSensorClass;
				_Transmitter.My330_G2.HartOutputUnitCode = HartSensorCode;
				_Transmitter.My330_G2.HartRawUnitClass = HartRawSensorClass;
				_Transmitter.My330_G2.HartRawUnitCode = HartRawSensorCode;
				//-- Spezifische User- bzw. Custom-Einstellungen ---------
				if (CustomSwitch == 1)
				{
					_Transmitter.My330_G2.CustomTableSwitch = 1;
					_Transmitter.My330_G2.MainCustomTabel = FormTabel;
					_Transmitter.My330_G2.MyCompleteTabel.MyCustomTabel = FormTabel.MyCustomTabel;
					// With a custom table the spans entered in the output unit are converted to
					// Kelvin, which the setter converts back with ConvertKelvinToOutputSpann.
					_Transmitter.My330_G2.SpanLoFloat = ConvertHartOutputSpannToKelvin((float)rangeLower, _Transmitter.My330_G2.HartOutputUnitCode);
					_Transmitter.My330_G2.SpanHiFloat = ConvertHartOutputSpannToKelvin((float)rangeUpper, _Transmitter.My330_G2.HartOutputUnitCode);
				}
				else
				{
					// Sensor number 130 is rewritten here depending on the upper span; the setter
					// applies the reverse switch from 129 to 130 when the upper range exceeds 100.
					if (_Transmitter.My330_G2.SensorType == 130)
					{
						if (_Transmitter.My330_G2.SpanHiFloat <= 100)
						{
							// An upper span of 100 or less switches to sensor 129 with unit class
							// 83 and unit code 36 and keeps the span unchanged.
							_Transmitter.My330_G2.SensorType = 129;
							_Transmitter.SensorNumber = 129;
							_Transmitter.My330_G2.HartOutputUnitClass = 83;
							_Transmitter.My330_G2.HartOutputUnitCode = 36;
							_Transmitter.My330_G2.HartRawUnitClass = 83;
							_Transmitter.My330_G2.HartRawUnitCode = 36;
							_Transmitter.My330_G2.SpanLoFloat = _Transmitter.My330_G2.SpanLoFloat;
							_Transmitter.My330_G2.SpanHiFloat = _Transmitter.My330_G2.SpanHiFloat;
						}
						else
						{
							// Above 100 the span is divided by 1000, for example 500 becomes 0.5,
							// and unit code 58 is set; the setter multiplies by 1000 for sensor
							// 130 to restore the displayed value.
							_Transmitter.My330_G2.SpanLoFloat = _Transmitter.My330_G2.SpanLoFloat / 1000;
							_Transmitter.My330_G2.SpanHiFloat = _Transmitter.My330_G2.SpanHiFloat / 1000;
							_Transmitter.My330_G2.HartOutputUnitClass = 83;
							_Transmitter.My330_G2.HartOutputUnitCode = 58;
							_Transmitter.My330_G2.HartRawUnitClass = 83;
							_Transmitter.My330_G2.HartRawUnitCode = 58;
						}
					}
				}
				MineTra._330.CustomTabel _CustomTabel = new MineTra._330.CustomTabel();

				//-- ComplettSensor  ----------------
				MineTra._330.Sensor _Sensor = new MineTra._330.Sensor(_Transmitter.SensorNumber, true);
				// The sensor object is created after the 129 switch above, so it reflects the
				// final sensor number.
				if (_Transmitter.My330_G2.SensorType > 200)
				{
					switch (_Transmitter.My330_G2.SensorType)
					{
                        case 205:
                        case 206:
                        case 207:
                        case 208:
                            // For sensor numbers 205 to 208 the output unit follows the
                            // application's temperature setting; any setting other than the three
                            // known strings falls back to Celsius.
                            switch (MineTra.Properties.Settings.Default.CurrentTemperatureUnit)
                            {
                                case "°C":
                                    _Transmitter.My330_G2.HartOutputUnitCode = (byte)HartUnitCodes.DegreeCelsius;
                                    break;
                                case "°F":
                                    _Transmitter.My330_G2.HartOutputUnitCode = (byte)HartUnitCodes.DegreeFahrenheit;
                                    break;
                                case "K":
                                    _Transmitter.My330_G2.HartOutputUnitCode = (byte)HartUnitCodes.DegreeKelvin;
                                    break;
							default:
								_Transmitter.My330_G2.HartOutputUnitCode = (byte)HartUnitCodes.DegreeCelsius;
								break;
							}
								
							_Transmitter.My330_G2.HartOutputUnitClass = (byte)HartUnitClasses.Temperature;
							_Transmitter.My330_G2.HartRawUnitClass = 83;
							_Transmitter.My330_G2.HartRawUnitCode = 36;
						
							// Only 208 restores the spans straight from the form range; 205 to 207
							// keep what earlier steps stored.
							if (_Transmitter.My330_G2.SensorType == 208)
							{
								_Transmitter.My330_G2.SpanLoFloat = (float)rangeLower;
								_Transmitter.My330_G2.SpanHiFloat = (float)rangeUpper;
							}
							break;
					}
					
				}

				// This replaces the sensor object named earlier, so the Temperature check further
				// down reads the sensor built from the final sensor number.
				_Transmitter.My330_G2.MyCompleteSensor = _Sensor;
				//-- PtxResistance..........
				if (PtxResistance < 10)
				{
					// Resistances below 10 are raised to 10 before scaling; the clamp also writes
					// back to the form field.
					PtxResistance = 10;
				}
				// Stored in thousandths, for example 100 becomes 100000; the setter divides by
				// 1000 for display.
				_Transmitter.My330_G2.PtXResistanceZeroDegreeCelsius = Convert.ToUInt32(PtxResistance * 1000);
				//-- PtXSwitch---------------------------------
				_Transmitter.My330_G2.PtXSwitch = PTxSwitch;
				//--CableResistance..........
				_Transmitter.My330_G2.RTD_2wireLoopResistance = Convert.ToUInt32(CableResistance * 1000);
				//------Angeschlossener Sensor--------------------------
				//-- Sensor Break-----------------------------
				if (RadioDownScale.Checked == true)
				{
					// Downscale uses switch 1 with value 3550, and any other choice uses switch 2
					// with value 22000; the setter shows only switch 1 as downscale.
					_Transmitter.My330_G2.SensorBreakSwitch = 1;
					_Transmitter.SensorBreak = Transmitter_330_G2.ErrorIndication.DownScale;
					_Transmitter.My330_G2.SensorBreakValue = 3550;
					
				}
				else
				{
					_Transmitter.My330_G2.SensorBreakSwitch = 2;
					_Transmitter.SensorBreak = Transmitter_330_G2.ErrorIndication.UpScale;
					_Transmitter.My330_G2.SensorBreakValue = 22000;
				
				}
				//-- Sensor Short------------------------------
				if (RadioDownScaleShort.Checked == true)
				{
					_Transmitter.My330_G2.SensorSCSwitch = 1;
					_Transmitter.SensorShort = Transmitter_330_G2.ErrorIndication.DownScale;
					_Transmitter.My330_G2.SensorSCValue = 3550;
				}
				else
				{
					_Transmitter.My330_G2.SensorSCSwitch = 2;
					_Transmitter.SensorShort = Transmitter_330_G2.ErrorIndication.UpScale;
					_Transmitter.My330_G2.SensorSCValue = 22000;
				}
				//-- ErrorCorrection--------------------------
				if (_Transmitter.My330_G2.MyCompleteSensor.Temperature == true)
				{
					if (CheckBoxErrorCorrection.Checked)
					{
						_Transmitter.ErrorCorrectionSwitch = true;
						if (RadioButtonSystemErrorCorrection.Checked)
						{
							// Switch 2 selects system correction and 1 sensor correction; the
							// setter checks the system radio only for 2.
							_Transmitter.My330_G2.SensorCorrectionSwitch = 2;
						}
						else
						{
							_Transmitter.My330_G2.SensorCorrectionSwitch = 1;
						}
					}
					else
					{
						_Transmitter.ErrorCorrectionSwitch = false;
						_Transmitter.My330_G2.SensorCorrectionSwitch = 0;
					}
				}
				else
				{
					_Transmitter.ErrorCorrectionSwitch = false;
					_Transmitter.My330_G2.SensorCorrectionSwitch = 0;
				}
				_Transmitter.ErrorCorrectionLower = errorCorrectionLower;
				// Each correction point is written both as a float and as a thousandths integer;
				// the cast truncates toward zero, so 1.2345 becomes 1234.
				_Transmitter.My330_G2.SensorCorrectionLoMeasuredValue = (int)((double)errorCorrectionMeasuringLower * 1000.0);
				_Transmitter.My330_G2.SensorCorrectionLoMeasuredFloat = (float)errorCorrectionMeasuringLower;
				_Transmitter.My330_G2.SensorCorrectionLoReferenceValue = (int)((double)errorCorrectionReferenceLower * 1000.0);
				_Transmitter.My330_G2.SensorCorrectionLoReferenceFloat = (float)errorCorrectionReferenceLower;
				_Transmitter.ErrorCorrectionUpper = errorCorrectionUpper;
				_Transmitter.My330_G2.SensorCorrectionHiMeasuredValue = (int)((double)errorCorrectionMeasuringUpper * 1000.0);
				_Transmitter.My330_G2.SensorCorrectionHiMeasuredFloat = (float)errorCorrectionMeasuringUpper;
				_Transmitter.My330_G2.SensorCorrectionHiReferenceValue = (int)((double)errorCorrectionReferenceUpper * 1000.0);
				_Transmitter.My330_G2.SensorCorrectionHiReferenceFloat = (float)errorCorrectionReferenceUpper;
				
				//---InverseOutput-----------------------------------
				if (checkBoxInverseOutput.Checked)
				{
					_Transmitter.My330_G2.OutputInverted = 1;
				}
				else
				{
					_Transmitter.My330_G2.OutputInverted = 0;
				}
				//-- Gerätebeschreibung----------------------
				_Transmitter.My330_G2.Tag = TextTag.Text;
				_Transmitter.My330_G2.ConfigUserSign = TextUserSign.Text;
				_Transmitter.My330_G2.ConfigDate = TextConfigDate.Text;
				_Transmitter.My330_G2.Descriptor = textBoxDescriptor.Text;
				_Transmitter.My330_G2.Message = textBoxMessage.Text;
				_Transmitter.My330_G2.HartLongTag = textBoxHartLongTag.Text;
				// An empty or non-numeric assembly number leaves the device value at its default,
				// like the counters below.
				uint assemblyNumber;
				if (UInt32.TryParse(textBoxHartAssemblyNumber.Text, out assemblyNumber))
				{
					_Transmitter.My330_G2.HartFinalAssemblyNumber = assemblyNumber;
				}
				//-- ComboBoxFilter  -Value ------------------------
				_Transmitter.FilterLevel = ComboFilterLevel.SelectedIndex;
				// The filter index is written twice, once as an int and once as a byte for the
				// device object.
				_Transmitter.My330_G2.MainFilter = (byte)ComboFilterLevel.SelectedIndex;
				//-- TB TextHourCounter-Value -----------------------
				try
				{
					// Convert.ToInt32 throws on empty or non-numeric text, so the counters then
					// keep their defaults; only empty text is replaced by "0" in the box.
					_Transmitter.Hour24Counter = Convert.ToInt32(TextHourCounter.Text);
					_Transmitter.My330_G2.RuntimeCounter = (uint)Convert.ToInt32(TextHourCounter.Text);
				}
				catch (Exception ex)
				{
					if (TextHourCounter.Text == "")
					{
						TextHourCounter.Text = "0";
					}
				}
				try
				{
					// Same handling as the hour counter: a parse failure leaves the counter at its
					// default.
					_Transmitter.My330_G2.ConfigurationCounter = (uint)Convert.ToInt32(textConfigurationCounter.Text);
				}
				catch (Exception ex)
				{
					if (textConfigurationCounter.Text == "")
					{
						textConfigurationCounter.Text = "0";
					}
				}
				//-- TB TextVONumber-Value --------------------------
				_Transmitter.VoNumber = TextVONumber.Text;
				_Transmitter.My330_G2.PONumber = TextVONumber.Text;
				//-- TB TextProductId-Value --------------------------
				_Transmitter.ProductId = TextProductId.Text;
				_Transmitter.My330_G2.ProductID = TextProductId.Text;

				if (_Transmitter.ProductId != "")
				{
					_Transmitter.TransmitterConnected = true;
				}

				//-- TB TextSoftwareVer-Value ------------------------
				_Transmitter.SoftwareVer = TextSoftwareVer.Text;
				_Transmitter.My330_G2.Firmware = TextSoftwareVer.Text;
				//-- TB TextSerialNumber-Value -----------------------
				_Transmitter.SerialNumber = TextSerialNumber.Text;
				_Transmitter.My330_G2.SNBatch = TextSerialNumber.Text;
				//-- TB TextHardwareVersion-Value --------------------
				_Transmitter.HW = TextHardwareVersion.Text;
				_Transmitter.My330_G2.HWVersion = TextHardwareVersion.Text;

				_Transmitter.TypeOfTransmitter = _Transmitter.Name;
				// The password is taken as the box shows it, whatever it holds at the time.
				_Transmitter.My330_G2.Password = Conversions.ToString(this.textBoxPassword.Text);
				_Transmitter.My330_G2.UnLockStatus = this.FormTransmitter.UnLockStatus;
				// The device's status values (loop voltage, temperatures) pass through from the
				// device object last assigned, as the lock status does.
				_Transmitter.My330_G2.LoopVoltage = this.FormTransmitter.LoopVoltage;
				_Transmitter.My330_G2.MaxVoltageLoop = this.FormTransmitter.MaxVoltageLoop;
				_Transmitter.My330_G2.DeviceTemperature = this.FormTransmitter.DeviceTemperature;
				_Transmitter.My330_G2.AmbientTemperaturMax = this.FormTransmitter.AmbientTemperaturMax;
				_Transmitter.My330_G2.AmbientTemperaturMin = this.FormTransmitter.AmbientTemperaturMin;
				_Transmitter.My330_G2.CVD_R0 = this.CVD_R0;
				_Transmitter.My330_G2.CVD_A = this.CVD_A;
				_Transmitter.My330_G2.CVD_B = this.CVD_B;
				_Transmitter.My330_G2.CVD_C = this.CVD_C;
				if (CheckBoxFixedCurrentMode.Checked)
				{
					// Mode 0 goes together with the polling address typed in the box. Otherwise
					// mode 1 is used with address 0. Text outside 0 to 255 leaves the address at
					// its default.
					_Transmitter.My330_G2.HartMultiDropMode = 0;
					byte pollingAddress;
					if (Byte.TryParse(TextBoxHART.Text, out pollingAddress))
					{
						_Transmitter.My330_G2.HartBusAddress = pollingAddress;
					}
				}
				else
				{
					_Transmitter.My330_G2.HartMultiDropMode = 1;
					_Transmitter.My330_G2.HartBusAddress = 0;
				}
				_Transmitter.My330_G2.HartLongTag = textBoxHartLongTag.Text;
				_Transmitter.My330_G2.MainCustomTabel = this.FormTransmitter.MainCustomTabel;
				_Transmitter.My330_G2.MyCompleteTabel = this.FormTransmitter.MyCompleteTabel;
				_Transmitter.My330_G2.TransmitterErrorSwitch = this.FormTransmitter.TransmitterErrorSwitch;
				
				_Transmitter.TransmitterConnected = false;
				Module1.ReadHistory = false;
				return _Transmitter;
			}
			set
			{
				// The cast throws InvalidCastException if a different transmitter type is passed.
				Transmitter_330_G2 trans = (Transmitter_330_G2)value;
				// Kept so that the getter can read back lock status, voltages, temperatures and
				// the custom table from this device object.
				this.FormTransmitter = trans.My330_G2;

				//----Customs Table holen ---------------------
				this.FormTabel = trans.My330_G2.MainCustomTabel;
				// After this line MainCustomTabel and MyCompleteTabel of the device refer to the
				// same table as the form.
				trans.My330_G2.MyCompleteTabel = this.FormTabel;


				// The getter calls SensorNumberFromCombobox_530 on this object to turn combo
				// indexes back into a sensor number.
				this.FormSensor = trans.My330_G2.MyCompleteSensor;
				//--CJCSelectType....
				switch (trans.My330_G2.CJCSelectType)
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
						// Thousandths back to degrees, for example 23500 becomes 23.5.
						fixedTemperature = trans.My330_G2.CJCFixedValue / (decimal)1000;
						break;
					// Unknown codes check the internal radio without clearing the other two.
					default:
						RadioInternal.Checked = true;
						break;
				}
				//--SpanLoFloat, SpanHiFloat.......
				rangeLower = (decimal)(trans.My330_G2.SpanLoFloat);
				rangeUpper = (decimal)(trans.My330_G2.SpanHiFloat);

                // With a custom table the device span is held in Kelvin; for the listed sensor
                // numbers it is shown in the unit from the settings when the device output unit is
                // a temperature unit.
                if (trans.My330_G2.CustomTableSwitch == 1)
                {
                    CustomSwitch = 1;
                    // Celsius is the fallback when the settings hold none of the three known unit
                    // strings.
                    byte HStatus = (byte)HartUnitCodes.DegreeCelsius;
                    switch (trans.My330_G2.MyCompleteSensor.SensorNumber)
                    {
                        case 2:
                        case 3:
                        case 4:
                        case 129:
                        case 130:
                        case 83:
                            
                            switch (MineTra.Properties.Settings.Default.CurrentTemperatureUnit)
                            {
                                case "°C":
                                    HStatus = (byte)HartUnitCodes.DegreeCelsius;
                                    break;
                                case "°F":
                                    HStatus = (byte)HartUnitCodes.DegreeFahrenheit;
                                    break;
                                case "K":
                                    HStatus = (byte)HartUnitCodes.DegreeKelvin;
                                    break;
                            }
                            if (trans.My330_G2.HartOutputUnitCode == (byte)HartUnitCodes.DegreeCelsius
                                || trans.My330_G2.HartOutputUnitCode == (byte)HartUnitCodes.DegreeFahrenheit
                                || trans.My330_G2.HartOutputUnitCode == (byte)HartUnitCodes.DegreeKelvin)
                            {
                                
                                // Converted and rounded to two decimals, so a span that does not
                                // convert exactly is shown rounded.
                                rangeLower = (decimal)ConvertKelvinToOutputSpann((float)rangeLower, HStatus);
                                rangeLower = Decimal.Round(rangeLower, 2);

                                rangeUpper = (decimal)ConvertKelvinToOutputSpann((float)rangeUpper, HStatus);
                                rangeUpper = Decimal.Round(rangeUpper, 2);
                            }
                            break;
                        // Same Kelvin-to-display conversion as above, for sensor numbers 202, 203,
                        // 204 and 208.
                        case 202:
                        case 203:
                        case 204:
                        case 208:
                            
                            switch (MineTra.Properties.Settings.Default.CurrentTemperatureUnit)
                            {
                                case "°C":
                                    HStatus = (byte)HartUnitCodes.DegreeCelsius;
                                    break;
                                case "°F":
                                    HStatus = (byte)HartUnitCodes.DegreeFahrenheit;
                                    break;
                                case "K":
                                    HStatus = (byte)HartUnitCodes.DegreeKelvin;
                                    break;                                   
                            }
                            if (trans.My330_G2.HartOutputUnitCode == (byte)HartUnitCodes.DegreeCelsius || trans.My330_G2.HartOutputUnitCode == (byte)HartUnitCodes.DegreeFahrenheit || trans.My330_G2.HartOutputUnitCode == (byte)HartUnitCodes.DegreeKelvin)
                            {
                                rangeLower = (decimal)ConvertKelvinToOutputSpann((float)rangeLower, HStatus);
                                rangeLower = Decimal.Round(rangeLower, 2);

                                rangeUpper = (decimal)ConvertKelvinToOutputSpann((float)rangeUpper, HStatus);
                                rangeUpper = Decimal.Round(rangeUpper, 2);
                            }
                            break;
                    }

                }              
				else if (trans.My330_G2.MyCompleteSensor.SensorNumber == 129)
				{
					// Reverse of the getter's switch: sensor 129 with an upper range above 100
					// becomes 130 and gets a new sensor object.
					if (rangeUpper > 100)
					{
						trans.My330_G2.SensorType = 130;
						trans.My330_G2.MyCompleteSensor.SensorNumber = 130;
						MineTra._330.Sensor _Sensor = new MineTra._330.Sensor(trans.My330_G2.MyCompleteSensor.SensorNumber, true);
						trans.My330_G2.MyCompleteSensor = _Sensor;
					}
					else
					{
						rangeLower = rangeLower;
						rangeUpper = rangeUpper;
					}
				}
				else if (trans.My330_G2.MyCompleteSensor.SensorNumber == 130)
				{

					// Sensor 130 spans are stored divided by 1000, so they are multiplied back,
					// for example 0.5 becomes 500.
					rangeLower = (decimal)trans.My330_G2.SpanLoFloat * 1000;
					rangeUpper = (decimal)trans.My330_G2.SpanHiFloat * 1000;
				}
				else
				{
					rangeLower = (decimal)(trans.My330_G2.SpanLoFloat);
					rangeUpper = (decimal)(trans.My330_G2.SpanHiFloat);
				}
				// For sensor numbers above 200 the Temperature flag comes from the custom table
				// rather than from the sensor object.
				if (trans.My330_G2.MyCompleteSensor.SensorNumber > 200)
				{
					Temperature = false;
					if (trans.My330_G2.MyCompleteTabel.IsTemperature)
					{
						Temperature = true;
					}

					switch (trans.My330_G2.MyCompleteSensor.SensorNumber)
					{
						case 205:
						case 206:
						case 207:
							rangeLower = (decimal)trans.My330_G2.SpanLoFloat;
							rangeUpper = (decimal)trans.My330_G2.SpanHiFloat;
							break;
						case 208:
							Temperature = true;
							this.FormTabel.IsTemperature = true;
							// For 208 the displayed range is converted to Kelvin with the device
							// output unit code and written back into the device spans, which this
							// form then shows.
							trans.My330_G2.SpanLoFloat = ConvertHartOutputSpannToKelvin((float)rangeLower, trans.My330_G2.HartOutputUnitCode);
							trans.My330_G2.SpanHiFloat = ConvertHartOutputSpannToKelvin((float)rangeUpper, trans.My330_G2.HartOutputUnitCode);
							rangeLower = (decimal)trans.My330_G2.SpanLoFloat;
							rangeUpper = (decimal)trans.My330_G2.SpanHiFloat;
							break;
					}

					string SensorName = trans.My330_G2.MyCompleteSensor.ComboBoxName;

					// Failures while selecting the combo entries are ignored here, leaving the
					// combos as they were; the branch below has no such guard.
					try
					{
						comboBoxConnection.Text = trans.My330_G2.MyCompleteSensor.ConnectionName;
						comboBoxConnection.SelectedIndex = trans.My330_G2.MyCompleteSensor.IndexNumberToConnectionCombobox(trans.My330_G2.MyCompleteSensor.Connection);
						comboBoxSensors.SelectedIndex = trans.My330_G2.MyCompleteSensor.IndexNumberToSensorCombobox_530(trans.My330_G2.MyCompleteSensor.SensorNumber);

					}
					catch (Exception ex)
					{
					}
				}
				else
				{
					string SensorName = trans.My330_G2.MyCompleteSensor.ComboBoxName;
					Temperature = trans.My330_G2.MyCompleteSensor.Temperature;
					comboBoxConnection.Text = trans.My330_G2.MyCompleteSensor.ConnectionName;
					comboBoxConnection.SelectedIndex = trans.My330_G2.MyCompleteSensor.IndexNumberToConnectionCombobox(trans.My330_G2.MyCompleteSensor.Connection);
					comboBoxSensors.SelectedIndex = trans.My330_G2.MyCompleteSensor.IndexNumberToSensorCombobox_530(trans.My330_G2.MyCompleteSensor.SensorNumber);
				}
				//-- TB textBoxResistance-Value ----------------------------
				textBoxResistance.Text = (trans.My330_G2.PtXResistanceZeroDegreeCelsius / (decimal)1000).ToString();
				//-- TB textBoxCableResistance-Value -----------------------
				textBoxCableResistance.Text = (trans.My330_G2.RTD_2wireLoopResistance / (decimal)1000).ToString();
				//-- TB WWUser-Werte ------------------------
				CVD_R0 = trans.My330_G2.CVD_R0;
				// The four CVD values are kept in fields because the getter copies them from
				// there, not from the text boxes.
				textBox_Dusen_R0.Text = CVD_R0.ToString();
				CVD_A = trans.My330_G2.CVD_A;
				textBox_Dusen_A.Text = CVD_A.ToString();
				CVD_B = trans.My330_G2.CVD_B;
				textBox_Dusen_B.Text = CVD_B.ToString();
				CVD_C = trans.My330_G2.CVD_C;
				textBox_Dusen_C.Text = CVD_C.ToString();
				//-- RadioDownUpSensoBreak ---------------
				RadioDownScale.Enabled = true;
				RadioUpScale.Enabled = true;
				// Only code 1 shows downscale; 0, 2 and any other value show upscale.
				switch (trans.My330_G2.SensorBreakSwitch)
				{
					case 0:
						RadioUpScale.Checked = true;
						RadioDownScale.Checked = false;
						break;
					case 1:
						RadioDownScale.Checked = true;
						RadioUpScale.Checked = false;
						break;
					case 2:
						RadioUpScale.Checked = true;
						RadioDownScale.Checked = false;
						break;
					default:
						RadioUpScale.Checked = true;
						RadioDownScale.Checked = false;
						break;
				}
				//-- RadioDownUpSensoBreak ---------------
				RadioDownScaleShort.Enabled = true;
				RadioUpScaleShort.Enabled = true;
				// Same mapping for sensor short: only code 1 shows downscale.
				switch (trans.My330_G2.SensorSCSwitch)
				{
					case 0:
						RadioUpScaleShort.Checked = true;
						RadioDownScaleShort.Checked = false;
						break;
					case 1:
						RadioDownScaleShort.Checked = true;
						RadioUpScaleShort.Checked = false;
						break;
					case 2:
						RadioUpScaleShort.Checked = true;
						RadioDownScaleShort.Checked = false;
						break;
					default:
						RadioUpScaleShort.Checked = true;
						RadioDownScaleShort.Checked = false;
						break;
				}
				//-- ErrorCorrection-------------------------------
				if (trans.My330_G2.SensorCorrectionSwitch != 0)
				{
					// Any nonzero switch enables correction and the sensor radio; code 2 then
					// moves the choice to the system radio.
					RadioButtonSensorErrorCorrection.Checked = true;
					if (trans.My330_G2.SensorCorrectionSwitch == 2)
					{
						RadioButtonSystemErrorCorrection.Checked = true;
					}
					CheckBoxErrorCorrection.Checked = true;
					TextBoxReferenceLow.Enabled = true;
					TextBoxReferenceHigh.Enabled = true;
					TextBoxMeasuredLow.Enabled = true;
					TextBoxMeasuredHigh.Enabled = true;
				}
				else
				{
					CheckBoxErrorCorrection.Checked = false;
					TextBoxReferenceLow.Enabled = false;
					TextBoxReferenceHigh.Enabled = false;
					TextBoxMeasuredLow.Enabled = false;
					TextBoxMeasuredHigh.Enabled = false;
				}
				errorCorrectionLower = (decimal)(trans.My330_G2.SensorCorrectionLoMeasuredValue / 1000.0);
				errorCorrectionLower = (decimal)trans.My330_G2.SensorCorrectionLoMeasuredFloat;
				errorCorrectionReferenceLower = (decimal)(trans.My330_G2.SensorCorrectionLoReferenceValue / 1000.0);
				errorCorrectionReferenceLower = (decimal)trans.My330_G2.SensorCorrectionLoReferenceFloat;

				errorCorrectionMeasuringLower = (decimal)(trans.My330_G2.SensorCorrectionLoMeasuredValue / 1000.0);
				errorCorrectionMeasuringLower = (decimal)trans.My330_G2.SensorCorrectionLoMeasuredFloat;

				errorCorrectionUpper = (decimal)(trans.My330_G2.SensorCorrectionHiMeasuredValue / 1000.0);
				errorCorrectionUpper = (decimal)trans.My330_G2.SensorCorrectionHiMeasuredFloat;
				errorCorrectionReferenceUpper = (decimal)(trans.My330_G2.SensorCorrectionHiReferenceValue / 1000.0);
				errorCorrectionReferenceUpper = (decimal)trans.My330_G2.SensorCorrectionHiReferenceFloat;
				
				errorCorrectionMeasuringUpper = (decimal)(trans.My330_G2.SensorCorrectionHiMeasuredValue / 1000.0);
				errorCorrectionMeasuringUpper = (decimal)trans.My330_G2.SensorCorrectionHiMeasuredFloat;
				//-- InverseOutput-------------------------------
				if (trans.My330_G2.OutputInverted == 0)
				{
					checkBoxInverseOutput.Checked = false;
				}
				else
				{
					checkBoxInverseOutput.Checked = true;
				}
				// A lock status of 0 shows "0000", clears the checkbox and empties
				// Module1.Password; any other status shows a masked placeholder.
				if (trans.My330_G2.UnLockStatus == 0)
				{
					this.textBoxPassword.Text = "0000";
					checkBoxPassword.Checked = false;
					Module1.Password = "";
				}
				else
				{
					this.textBoxPassword.Text = "********";
					checkBoxPassword.Checked = true;
				}
				//--TB TextTag-Value....................
				TextTag.Text = trans.My330_G2.Tag.Trim();
				TextUserSign.Text = trans.My330_G2.ConfigUserSign.Trim();
				TextConfigDate.Text = trans.My330_G2.ConfigDate;
				textBoxDescriptor.Text = trans.My330_G2.Descriptor.Trim();
				textBoxMessage.Text = trans.My330_G2.Message.Trim();
				//....ComboBoxFilter/Value....................
				this.ComboFilterLevel.SelectedIndex = trans.FilterLevel;
				// The SelectedIndex setter throws when MainFilter is outside the combo's items, so
				// the message appears and the index falls back to the transmitter's FilterLevel.
				try
				{
					ComboFilterLevel.SelectedIndex = trans.My330_G2.MainFilter;
				}
				catch (Exception ex)
				{
					MessageBox.Show("Check filter");
					ComboFilterLevel.SelectedIndex = trans.FilterLevel;
				}
				
				//--- TextHourCounter-Value....................
				TextHourCounter.Text = trans.My330_G2.RuntimeCounter.ToString();
				//--TextVONumber-Value....................
				TextVONumber.Text = trans.My330_G2.PONumber;
				//--TextProductId-Value....................
				TextProductId.Text = trans.My330_G2.ProductID; ;
				//--TextSoftwareVer-Value....................
				TextSoftwareVer.Text = trans.My330_G2.Firmware;
				//--TextSerialNumber-Value....................
				TextSerialNumber.Text = trans.My330_G2.SNBatch;
				//--TextHardwareVersion-Value....................
				TextHardwareVersion.Text = trans.My330_G2.HWVersion;
				//--textConfigurationCounter-Value....................
				textConfigurationCounter.Text = trans.My330_G2.ConfigurationCounter.ToString();
				textBoxMaxLoopVoltage.Text = trans.My330_G2.MaxVoltageLoop.ToString();
				MaxAmbientTemperature = trans.My330_G2.AmbientTemperaturMax;
				MinAmbientTemperature = trans.My330_G2.AmbientTemperaturMin;
				CurrentAmbientTemperature = trans.My330_G2.DeviceTemperature;
				//--textBoxLoopVoltage-Value....................
				decimal loopCurrent;
				// Thousandths to units, shown with at most one decimal: 23456 becomes "23.5", and
				// anything below 1, such as 500, is shown as "0".
				loopCurrent = (decimal)trans.My330_G2.LoopVoltage / 1000;
				if (loopCurrent < 1)
				{
					loopCurrent = 0;
				}
				textBoxLoopVoltage.Text = loopCurrent.ToString("0.#");
				//---Tabwechsel----------------------------------

				this.TabControl.SelectedIndex = 0;


				//--if Noverbindung Then........
				if (!(trans.TransmitterConnected))
				{
					// The log and simulation tab is removed when the transmitter is not flagged as
					// connected.
					TabControl.TabPages.Remove(TabLogAndSimulation);
				}
				// The flag is cleared after use, so a later set of the same object also removes
				// the tab unless the flag is raised again.
				trans.TransmitterConnected = false;

				//-- CheckBoxFixedCurrentMode -------------------
				if (trans.My330_G2.HartMultiDropMode == 0)
				{
					CheckBoxFixedCurrentMode.Checked = true;
				}
				else
				{
					CheckBoxFixedCurrentMode.Checked = false;
				}
				//-- TextPollingAddressReadBack......
				try
				{
					// A failure while showing the polling address is ignored and the box keeps its
					// previous text.
					this.TextBoxHART.Text = trans.My330_G2.HartBusAddress.ToString();
				}
				catch (Exception ex)
				{ }
                textBoxHartLongTag.Text = trans.My330_G2.HartLongTag;
				textBoxHartAssemblyNumber.Text = trans.My330_G2.HartFinalAssemblyNumber.ToString();
                textBoxHartSerialNumber.Text = trans.My330_G2.HartSerialNumber.ToString();
                this.Text = trans.Name;
				// The window title is the transmitter name, followed by " - " and the file name
				// only when one is set.
				if (FileName != "")
				{
					this.Text += " - " + FileName;
				}

				//-- Transmitter letztendlich bereitgestellt ------------------
                this.FormTransmitter = trans.My330_G2;
                UpdateTemperatureValues();
			}
		}
		#endregion


		protected override void UpdateSimulationCurrentValues()
		{

		}
		


		/// <summary>
		/// Returns the unit text for a sensor number: 2, 3, 4, 201, 202, 203 and 204 give "Ohm", 83
		/// gives "%", 129 and 130 give "mV", and any other number gives an empty string, for
		/// example 50 returns "".
		/// </summary>
		public string UpDateUnit(byte Sensor)
		{
			string SensorUnit = "";

			byte ES = Sensor;
			// The split at 83 only selects which switch is searched; numbers not listed in either
			// switch keep the empty default.
			if (ES <= 83)
			{
				switch (ES)
				{
					case 2:
					case 3:
					case 4:
						SensorUnit = "Ohm";
						break;
					case 83:
						SensorUnit = "%";
						break;
				}
			}
			else
			{
				switch (ES)
				{
					case 129:
					case 130:
						SensorUnit = "mV";
						break;
					case 201:
					case 202:
					case 203:
					case 204:
						SensorUnit = "Ohm";
						break;
				}
			}

			return SensorUnit;
		}

	}
}
