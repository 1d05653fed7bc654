/*
 * Moves a transmitter configuration between a Transmitter_1601 device object and the controls of a
 * WinForms form, and keeps the form's temperature text and range checks in step. Reading
 * Transmitter builds a new device object from the controls and fields. Assigning it pushes a
 * device object's values back into them, then calls UpdateTemperatureValues to redraw the
 * converted text. Temperatures are held in fields in kelvin and stored on the device as integers
 * in thousandths, so the getter multiplies by 1000 and the setter divides by 1000. The shared
 * FormTransmitter object carries device-only values (lock status, loop voltage, custom tables)
 * from the last assignment into the next read, and the display and range-check methods all depend
 * on the Temperature flag and the temperature unit in settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace MineTra
{
	public partial class Form_1601 : FormTransmitter
	{
		/// <summary>
		/// Reading and writing are not symmetric: the getter returns a new object built from the
		/// form, while the setter loads an existing object into the form and keeps its My330 as
		/// FormTransmitter for later reads.
		/// </summary>
		public override TransmitterBase Transmitter
		{
			get
			{
				// A new object is made on every read, so changes to a returned object do not reach
				// the form unless it is assigned back. The private label code is copied before the
				// validation check, so even an early-returned object carries it.
				Transmitter_1601 transmitter_ = new Transmitter_1601(Module1.transmitterName);
				transmitter_.My330.Private_label_distribute_code = this.FormTransmitter.Private_label_distribute_code;
				// When validation fails, the object goes back with only its name and private label
				// code set, and none of the control values below.
				if (!this.IsValidationOk)
				{
					return transmitter_;
				}
				// The radios map to CJCSelectType 3 for fixed, 2 for external and 1 for internal,
				// the same codes the setter reads back. Only the fixed choice sends a value; for
				// example, a fixedTemperature of 298.15 becomes CJCFixedValue 298150.
				if (this.RadioFixed.Checked == true)
				{
					transmitter_.My330.CJCSelectType = 3;
					transmitter_.My330.CJCFixedValue = Convert.ToUInt32(this.fixedTemperature * 1000m);
				}
				else if (this.RadioExternal.Checked == true)
				{
					transmitter_.My330.CJCSelectType = 2;
				}
				else
				{
					transmitter_.My330.CJCSelectType = 1;
				}
				// RangeLower and RangeUpper get the whole part, SpanLo and SpanHi the value in
				// thousandths; 273.15 gives RangeLower 273 and SpanLo 273150. The int cast
				// truncates toward zero, so digits past the third decimal are dropped.
				transmitter_.RangeLower = (int)this.rangeLower;
				transmitter_.My330.SpanLo = (int)(this.rangeLower * 1000m);
				transmitter_.RangeUpper = (int)this.rangeUpper;
				transmitter_.My330.SpanHi = (int)(this.rangeUpper * 1000m);
				transmitter_.ComboBoxTransmitterName = this.comboBoxSensors.Text;
				transmitter_.My330.MyCompleteSensor.ComboBoxName = this.comboBoxSensors.Text;
				transmitter_.ComboBoxTransmitterConnection = this.comboBoxConnection.Text;
				transmitter_.My330.MyCompleteSensor.ConnectionName = this.comboBoxConnection.Text;
				int selectedIndex = this.comboBoxConnection.SelectedIndex;
				// The sensor number comes from both combo indexes together; the combo texts are
				// sent as well so the setter side can show the same choices.
				transmitter_.SensorNumber = FormSensor.SensorNumberFromCombobox_330(this.comboBoxSensors.SelectedIndex, selectedIndex, false);
				transmitter_.My330.SensorType = transmitter_.SensorNumber;
				// Sensor 130 with an upper span of at most 100000 (100 in the sensor's unit, mV
				// per UpDateUnit) is sent as 129 instead. For example, SpanHi 50000 gives 129,
				// while SpanHi 150000 keeps 130.
				if (transmitter_.My330.SensorType == 130 && transmitter_.My330.SpanHi <= 100000)
				{
					transmitter_.My330.SensorType = 129;
					transmitter_.SensorNumber = 129;
				}
				_330.CustomTabel customTabel = new _330.CustomTabel();
				_330.Sensor sensor = new _330.Sensor(transmitter_.SensorNumber);
				// Numbers above 200 are custom-table sensors, whose limits, minimum span and
				// temperature flag come from the shared MyCompleteTabel rather than the new
				// Sensor. This path also changes this.Temperature, so reading the property has a
				// side effect on the form.
				if (transmitter_.My330.SensorType > 200)
				{
					customTabel = this.FormTransmitter.MyCompleteTabel;
					sensor.MaxUpper = customTabel.MaxUpper;
					sensor.MaxLower = customTabel.MaxLower;
					sensor.Temperature = customTabel.IsTemperature;
					sensor.Spann = customTabel.MinSpann;
					this.Temperature = customTabel.IsTemperature;
					// Only a non-temperature table sets the device unit, taken from the table's
					// UnitNumber.
					if (!this.Temperature)
					{
						transmitter_.My330.Unit = (byte)this.FormTransmitter.MyCompleteTabel.UnitNumber;
					}
				}
				// The Temperature flag of the sensor attached here decides below whether
				// ErrorCorrectionSwitch may be true.
				transmitter_.My330.MyCompleteSensor = sensor;
				// PtxResistance is passed through as the raw device value the setter stored, while
				// the cable resistance is scaled from the form field, so 1.5 becomes 1500.
				transmitter_.My330.PtXResistanceZeroDegreeCelsius = this.PtxResistance;
				transmitter_.My330.RTD_2wireLoopResistance = Convert.ToUInt32(this.CableResistance * 1000m);
				// Sensor break detection is switched on for every validated read; only the
				// direction is chosen, 3550 for down-scale or 22000 for up-scale. The setter reads
				// any value of 22000 or more back as up-scale.
				transmitter_.My330.SensorBreakSwitch = 1;
				if (this.RadioDownScale.Checked == true)
				{
					transmitter_.SensorBreak = Transmitter_1601.ErrorIndication.DownScale;
					transmitter_.My330.SensorBreakValue = 3550;
				}
				else
				{
					transmitter_.SensorBreak = Transmitter_1601.ErrorIndication.UpScale;
					transmitter_.My330.SensorBreakValue = 22000;
				}
				// The short-circuit value is sent even when detection is off, so the chosen
				// direction survives a round trip through the device; only SensorSCSwitch records
				// whether it is active.
				if (this.checkBoxSensorShort.Checked == true)
				{
					transmitter_.My330.SensorSCSwitch = 1;
					if (this.RadioDownScaleShort.Checked == true)
					{
						transmitter_.SensorShort = Transmitter_1601.ErrorIndication.DownScale;
						transmitter_.My330.SensorSCValue = 3550;
					}
					else
					{
						transmitter_.SensorShort = Transmitter_1601.ErrorIndication.UpScale;
						transmitter_.My330.SensorSCValue = 22000;
					}
				}
				else
				{
					transmitter_.My330.SensorSCSwitch = 0;
					if (this.RadioDownScaleShort.Checked == true)
					{
						transmitter_.My330.SensorSCValue = 3550;
					}
					else
					{
						transmitter_.My330.SensorSCValue = 22000;
					}
				}
				// ErrorCorrectionSwitch ends up true only when the sensor measures temperature and
				// the box is checked.
				if (transmitter_.My330.MyCompleteSensor.Temperature)
				{
					if (this.CheckBoxErrorCorrection.Checked == true)
					{
						transmitter_.ErrorCorrectionSwitch = true;
						transmitter_.My330.SensorCorrectionSwitch = 1;
					}
					else
					{
						transmitter_.ErrorCorrectionSwitch = false;
						transmitter_.My330.SensorCorrectionSwitch = 0;
					}
				}
				else
				{
					transmitter_.ErrorCorrectionSwitch = false;
					transmitter_.My330.SensorCorrectionSwitch = 0;
				}
				// The device switch set above is overwritten here, so its final value depends only
				// on the check boxes: 0 when correction is off, 2 for system correction, otherwise
				// 1, whatever the sensor type.
				transmitter_.My330.SensorCorrectionSwitch = 0;
				if (this.CheckBoxErrorCorrection.Checked == true)
				{
					if (this.RadioButtonSystemErrorCorrection.Checked == true)
					{
						transmitter_.My330.SensorCorrectionSwitch = 2;
					}
					else
					{
						transmitter_.My330.SensorCorrectionSwitch = 1;
					}
				}
				transmitter_.ErrorCorrectionLower = this.errorCorrectionLower;
				// Correction points are sent in thousandths through double, and the int cast
				// truncates, so 0.1234 becomes 123.
				transmitter_.My330.SensorCorrectionLoMeasuredValue = (int)((double)this.errorCorrectionMeasuringLower * 1000.0);
				transmitter_.My330.SensorCorrectionLoReferenceValue = (int)((double)this.errorCorrectionReferenceLower * 1000.0);
				transmitter_.ErrorCorrectionUpper = this.errorCorrectionUpper;
				transmitter_.My330.SensorCorrectionHiMeasuredValue = (int)((double)this.errorCorrectionMeasuringUpper * 1000.0);
				transmitter_.My330.SensorCorrectionHiReferenceValue = (int)((double)this.errorCorrectionReferenceUpper * 1000.0);
				// Inverse output swaps the current span ends to CLSpanHi 4000 and CLSpanLo 20000;
				// the setter treats any CLSpanHi below 20000 as inverse.
				if (this.checkBoxInverseOutput.Checked == true)
				{
					transmitter_.My330.CLSpanHi = 4 * 1000;
					transmitter_.My330.CLSpanLo = 20 * 1000;
				}
				else
				{
					transmitter_.My330.CLSpanHi = 20 * 1000;
					transmitter_.My330.CLSpanLo = 4 * 1000;
				}
				transmitter_.My330.Tag = this.TextTag.Text;
				transmitter_.My330.ConfigUserSign = this.TextUserSign.Text;
				transmitter_.My330.ConfigDate = this.TextConfigDate.Text;
				transmitter_.My330.Descriptor = this.textBoxDescriptor.Text;
				transmitter_.My330.Message = this.textBoxMessage.Text;
				transmitter_.FilterLevel = this.ComboFilterLevel.SelectedIndex;
				transmitter_.My330.MainFilter = (byte)this.ComboFilterLevel.SelectedIndex;
				// Convert.ToInt32 throws on text that is not a whole number, and then the counter
				// is not set. Only an empty box is rewritten as "0"; other bad text is left as
				// typed.
				try
				{
					transmitter_.Hour24Counter = Convert.ToInt32(this.TextHourCounter.Text);
					transmitter_.My330.RuntimeCounter = (uint)Convert.ToInt32(this.TextHourCounter.Text);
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
					transmitter_.My330.ConfigurationCounter = (uint)Convert.ToInt32(this.textConfigurationCounter.Text);
				}
				catch (Exception)
				{
					if (this.textConfigurationCounter.Text == "")
					{
						this.textConfigurationCounter.Text = "0";
					}
				}
				// Each identity text is written both to the wrapper property and to My330 under
				// the device's own field name.
				transmitter_.VoNumber = this.TextVONumber.Text;
				transmitter_.My330.PONumber = this.TextVONumber.Text;
				transmitter_.ProductId = this.TextProductId.Text;
				transmitter_.My330.ProductID = this.TextProductId.Text;
				// The true set here is reset to false near the end of the getter, so an object
				// returned on this path does not report a connection.
				if (transmitter_.ProductId != "")
				{
					transmitter_.TransmitterConnected = true;
				}
				transmitter_.SoftwareVer = this.TextSoftwareVer.Text;
				transmitter_.My330.Firmware = this.TextSoftwareVer.Text;
				transmitter_.SerialNumber = this.TextSerialNumber.Text;
				transmitter_.My330.SNBatch = this.TextSerialNumber.Text;
				transmitter_.HW = this.TextHardwareVersion.Text;
				transmitter_.My330.HWVersion = this.TextHardwareVersion.Text;
				// TypeOfTransmitter copies the name passed to the constructor from
				// Module1.transmitterName.
				transmitter_.TypeOfTransmitter = transmitter_.Name;
				// The password sent is the box text; after a locked device is loaded, that text is
				// the mask set by the setter unless the user has typed over it.
				transmitter_.My330.Password = this.textBoxPassword.Text;
				transmitter_.My330.UnLockStatus = this.FormTransmitter.UnLockStatus;
				// The device's status values (loop voltage, temperatures) pass through from the
				// device object last assigned, as the lock status does.
				transmitter_.My330.LoopVoltage = this.FormTransmitter.LoopVoltage;
				transmitter_.My330.MaxVoltageLoop = this.FormTransmitter.MaxVoltageLoop;
				transmitter_.My330.DeviceTemperature = this.FormTransmitter.DeviceTemperature;
				transmitter_.My330.AmbientTemperaturMax = this.FormTransmitter.AmbientTemperaturMax;
				transmitter_.My330.AmbientTemperaturMin = this.FormTransmitter.AmbientTemperaturMin;
				transmitter_.My330.CVD_type = this.FormTransmitter.CVD_type;
				transmitter_.My330.CVD_R0 = this.FormTransmitter.CVD_R0;
				transmitter_.My330.CVD_A = this.FormTransmitter.CVD_A;
				transmitter_.My330.CVD_B = this.FormTransmitter.CVD_B;
				transmitter_.My330.CVD_C = this.FormTransmitter.CVD_C;
				transmitter_.My330.CVD_alpha = this.FormTransmitter.CVD_alpha;
				transmitter_.My330.CVD_beta = this.FormTransmitter.CVD_beta;
				transmitter_.My330.CVD_delta = this.FormTransmitter.CVD_delta;
				// Both custom tables pass through from FormTransmitter unchanged.
				transmitter_.My330.MainCustomTabel = this.FormTransmitter.MainCustomTabel;
				transmitter_.My330.MyCompleteTabel = this.FormTransmitter.MyCompleteTabel;
				transmitter_.TransmitterConnected = false;
				// Each validated read also clears Module1.ReadHistory.
				Module1.ReadHistory = false;
				return transmitter_;
			}
			// The setter settles the private label, pushes sensor, range, fault handling,
			// correction, output, lock and identity values into the controls, and redraws
			// temperatures last. value must be a Transmitter_1601, or the cast throws
			// InvalidCastException.
			set
			{
				Transmitter_1601 transmitter_ = (Transmitter_1601)value;
				// FormTransmitter is set before the brand checks because they may write a private
				// label code into it.
				this.FormTransmitter = transmitter_.My330;
				// Code "F000" and the names "EvominiX" and "TT" select the PeltaDor variant. For
				// other devices an empty distribute code is filled in from the brand name, and
				// unknown brands leave it empty.
				if (transmitter_.My330.Private_label_distribute_code == "F000")
				{
					this.PeltaDorVersion = true;
					// The brand is looked up through the service locator on each assignment. Only
					// "TTX-Set" sets TTxSet, and this setter does not clear it.
					string value2 = CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IBrandService>().BrandName;
					if (value2 == "TTX-Set")
					{
						this.TTxSet = true;
					}
				}
				else
				{
					if (transmitter_.Name == "EvominiX" || transmitter_.Name == "TT")
					{
						this.PeltaDorVersion = true;
						this.FormTransmitter.Private_label_distribute_code = "F000";
						string value2 = CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IBrandService>().BrandName;
						if (value2 == "TTX-Set")
						{
							this.TTxSet = true;
						}
					}
					else
					{
						this.PeltaDorVersion = false;
						if (this.FormTransmitter.Private_label_distribute_code == "")
						{
							MineTra.Services.IBrandService brandService = CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IBrandService>();
							if (brandService.BrandName == "Symeza")
							{
								this.FormTransmitter.Private_label_distribute_code = "005B";
							}
							else if (brandService.BrandName == "Jaldeto")
							{
								this.FormTransmitter.Private_label_distribute_code = "0045";
							}
						}
					}
				}
				// The device's MyCompleteTabel is replaced with its MainCustomTabel, so both refer
				// to what FormTabel now holds.
				this.FormTabel = transmitter_.My330.MainCustomTabel;
				transmitter_.My330.MyCompleteTabel = this.FormTabel;
				this.FormSensor = transmitter_.My330.MyCompleteSensor;
				byte cJCSelectType = transmitter_.My330.CJCSelectType;
				// Codes 1–3 match the getter's radio mapping. Any other value checks Internal and
				// leaves the other radios as they are, and fixedTemperature is loaded only for
				// code 3, where 298150 becomes 298.15.
				switch (cJCSelectType)
				{
					case 1:
						this.RadioInternal.Checked = true;
						this.RadioExternal.Checked = false;
						this.RadioFixed.Checked = false;
						break;
					case 2:
						this.RadioInternal.Checked = false;
						this.RadioExternal.Checked = true;
						this.RadioFixed.Checked = false;
						break;
					case 3:
						this.RadioInternal.Checked = false;
						this.RadioExternal.Checked = false;
						this.RadioFixed.Checked = true;
						this.fixedTemperature = transmitter_.My330.CJCFixedValue / 1000m;
						break;
					default:
						this.RadioInternal.Checked = true;
						break;
				}
				// Device spans are divided back from thousandths, so SpanLo 273150 gives 273.150.
				// The sensor limits become the bounds the validating handler checks against.
				this.rangeLower = transmitter_.My330.SpanLo / 1000m;
				this.rangeUpper = transmitter_.My330.SpanHi / 1000m;
				this.rangeMinLower = transmitter_.My330.MyCompleteSensor.MaxLower / 1000m;
				this.rangeMaxUpper = transmitter_.My330.MyCompleteSensor.MaxUpper / 1000m;
				// MinSpann is fixed at 20, so the upper range must sit at least 20 above the
				// lower; a lower of 273.15 K needs an upper of at least 293.15 K.
				this.MinSpann = 20m;
				this.SensorType = transmitter_.My330.MyCompleteSensor.SensorNumber;
				// The resistance boxes show the stored values divided by 1000, while PtxResistance
				// keeps the raw value that the getter sends back unchanged.
				this.textBoxResistance.Text = (transmitter_.My330.PtXResistanceZeroDegreeCelsius / 1000m).ToString();
				this.textBoxCableResistance.Text = (transmitter_.My330.RTD_2wireLoopResistance / 1000m).ToString();
				this.PtxResistance = transmitter_.My330.PtXResistanceZeroDegreeCelsius;
				this.FeatureSensorLock = 0;
				// With the feature lock set, the device's feature limits replace the sensor limits
				// loaded above; otherwise FeatureSensorLock stays 0.
				if (transmitter_.My330.FeatureSensorLock == 1)
				{
					this.FeatureSensorLock = transmitter_.My330.FeatureSensorLock;
					this.rangeMinLower = transmitter_.My330.FeatureLimitSpanLo / 1000m;
					this.rangeMaxUpper = transmitter_.My330.FeatureLimitSpanHi / 1000m;
				}
				// With break detection off, the radios still show the stored direction but are
				// disabled; 22000 or more means up-scale.
				if (transmitter_.My330.SensorBreakSwitch == 1)
				{
					if (transmitter_.My330.SensorBreakValue >= 22000)
					{
						this.RadioUpScale.Checked = true;
						this.RadioDownScale.Checked = false;
					}
					else
					{
						this.RadioUpScale.Checked = false;
						this.RadioDownScale.Checked = true;
					}
					this.RadioDownScale.Enabled = true;
					this.RadioUpScale.Enabled = true;
				}
				else
				{
					if (transmitter_.My330.SensorBreakValue >= 22000)
					{
						this.RadioDownScale.Checked = false;
						this.RadioUpScale.Checked = true;
					}
					else
					{
						this.RadioDownScale.Checked = true;
						this.RadioUpScale.Checked = false;
					}
					this.RadioDownScale.Enabled = false;
					this.RadioUpScale.Enabled = false;
				}
				// Short-circuit handling follows the same rule, and switch 1 also checks the box
				// and enables its radios.
				if (transmitter_.My330.SensorSCSwitch == 1)
				{
					this.checkBoxSensorShort.Checked = true;
					if (transmitter_.My330.SensorSCValue >= 22000)
					{
						this.RadioUpScaleShort.Checked = true;
						this.RadioDownScaleShort.Checked = false;
					}
					else
					{
						this.RadioUpScaleShort.Checked = false;
						this.RadioDownScaleShort.Checked = true;
					}
					this.RadioDownScaleShort.Enabled = true;
					this.RadioUpScaleShort.Enabled = true;
				}
				else
				{
					this.checkBoxSensorShort.Checked = false;
					if (transmitter_.My330.SensorSCValue >= 22000)
					{
						this.RadioDownScaleShort.Checked = false;
						this.RadioUpScaleShort.Checked = true;
					}
					else
					{
						this.RadioDownScaleShort.Checked = true;
						this.RadioUpScaleShort.Checked = false;
					}
					this.RadioDownScaleShort.Enabled = false;
					this.RadioUpScaleShort.Enabled = false;
				}
				// Any nonzero switch enables correction and its four boxes; 2 also selects system
				// correction, otherwise the sensor radio checked first stays selected.
				if (transmitter_.My330.SensorCorrectionSwitch != 0)
				{
					this.RadioButtonSensorErrorCorrection.Checked = true;
					if (transmitter_.My330.SensorCorrectionSwitch == 2)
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
				// errorCorrectionLower and Upper mirror the measured points, and all six values
				// are divided by 1000 through double, so 373150 becomes 373.15.
				this.errorCorrectionLower = (decimal)(transmitter_.My330.SensorCorrectionLoMeasuredValue / 1000.0);
				this.errorCorrectionReferenceLower = (decimal)(transmitter_.My330.SensorCorrectionLoReferenceValue / 1000.0);
				this.errorCorrectionMeasuringLower = (decimal)(transmitter_.My330.SensorCorrectionLoMeasuredValue / 1000.0);
				this.errorCorrectionUpper = (decimal)(transmitter_.My330.SensorCorrectionHiMeasuredValue / 1000.0);
				this.errorCorrectionReferenceUpper = (decimal)(transmitter_.My330.SensorCorrectionHiReferenceValue / 1000.0);
				this.errorCorrectionMeasuringUpper = (decimal)(transmitter_.My330.SensorCorrectionHiMeasuredValue / 1000.0);
				if (transmitter_.My330.CLSpanHi >= 20000)
				{
					this.checkBoxInverseOutput.Checked = false;
				}
				else
				{
					this.checkBoxInverseOutput.Checked = true;
				}
				// UnLockStatus 0 shows the default "0000" and clears Module1.Password; any other
				// status shows only a mask and leaves Module1.Password as it is.
				if (transmitter_.My330.UnLockStatus == 0)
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
				// The tag box and, further down, the hardware box are each set twice, and the
				// My330 value written second is what remains.
				this.TextTag.Text = transmitter_.Tag;
				this.TextTag.Text = transmitter_.My330.Tag;
				this.TextUserSign.Text = transmitter_.My330.ConfigUserSign;
				this.TextConfigDate.Text = transmitter_.My330.ConfigDate;
				this.textBoxDescriptor.Text = transmitter_.My330.Descriptor;
				this.textBoxMessage.Text = transmitter_.My330.Message;
				// MainFilter is applied after FilterLevel. If it is outside the combo's index
				// range, the assignment throws, a message is shown and FilterLevel is used again.
				this.ComboFilterLevel.SelectedIndex = transmitter_.FilterLevel;
				try
				{
					this.ComboFilterLevel.SelectedIndex = transmitter_.My330.MainFilter;
				}
				catch (Exception)
				{
					MessageBox.Show("Check filter");
					this.ComboFilterLevel.SelectedIndex = transmitter_.FilterLevel;
				}
				this.TextHourCounter.Text = transmitter_.My330.RuntimeCounter.ToString();
				this.TextVONumber.Text = transmitter_.My330.PONumber;
				this.TextProductId.Text = transmitter_.My330.ProductID;
				this.TextSoftwareVer.Text = transmitter_.My330.Firmware;
				this.TextSerialNumber.Text = transmitter_.My330.SNBatch;
				this.TextHardwareVersion.Text = transmitter_.HW;
				this.TextHardwareVersion.Text = transmitter_.My330.HWVersion;
				this.textConfigurationCounter.Text = transmitter_.My330.ConfigurationCounter.ToString();
				this.textBoxMaxLoopVoltage.Text = transmitter_.My330.MaxVoltageLoop.ToString();
				this.MaxAmbientTemperature = transmitter_.My330.AmbientTemperaturMax;
				this.MinAmbientTemperature = transmitter_.My330.AmbientTemperaturMin;
				this.CurrentAmbientTemperature = transmitter_.My330.DeviceTemperature;
				// Loop voltage is stored in thousandths. Results under 1 show as 0, and "0.#"
				// keeps one decimal, so 23456 becomes 23.456 and is shown as "23.5".
				decimal num = transmitter_.My330.LoopVoltage / 1000m;
				if (num < 1m)
				{
					num = 0m;
				}
				this.textBoxLoopVoltage.Text = num.ToString("0.#");
				this.TabControl.SelectedIndex = 0;
				// The log and simulation tab is shown only once a device has filled in a real
				// product ID ("Product ID" is the box's unfilled text), as after Read more.
				this.TabControl.TabPages.Remove(this.TabLogAndSimulation);
				// The page was just removed, so inserting it here at index 4 cannot add it twice
				// when the setter runs again.
				if (this.TextProductId.Text != "Product ID")
					this.TabControl.TabPages.Insert(4, this.TabLogAndSimulation);
				transmitter_.TransmitterConnected = false;
				// The window title is the device name, followed by " - " and the file name when
				// one is set.
				this.Text = transmitter_.Name;
				if (this.FileName != "")
				{
					this.Text = this.Text + " - " + this.FileName;
				}
				this.FormTransmitter = transmitter_.My330;
				// UpdateTemperatureValues reads the range, correction, ambient and CJC fields
				// loaded above, so it must run after them.
				this.UpdateTemperatureValues();
			}
		}

		protected override void UpdateSimulationCurrentValues()
		{
		}

		/// <summary>
		/// Returns a unit name for a sensor code: Ohm for 2–4, % for 83, mV for 129–130, the
		/// UnitName of a newly made CustomTabel for 201–204, and an empty string for every other
		/// code.
		/// </summary>
		public string UpDateUnit(byte Sensor)
		{
			string result = "";
			switch (Sensor)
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
					_330.CustomTabel customTabel = new _330.CustomTabel();
					result = customTabel.UnitName;
					break;
			}
			return result;
		}

		/// <summary>
		/// Converts the kelvin fields into the unit chosen in settings, writes them into the boxes
		/// and unit labels, then refreshes the error limit label.
		/// </summary>
		protected override void UpdateTemperatureValues()
		{
			// Temperature is set to true here, which also decides which branch
			// UpdateErrorLimitLabel takes at the end.
			this.Temperature = true;
			if (this.Temperature)
			{
				TemperatureUnit temperatureUnit = new TemperatureUnit(global::MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
				// Range and correction values use "0.##", so 373.15 K in °C shows as "100";
				// ambient values use "0." and show no decimals.
				this.TextBoxLowerRange.Text = new AbsoluteTemperature(this.rangeLower, TemperatureUnit.K).ToString("0.##", temperatureUnit);
				this.TextBoxRangeUpper.Text = new AbsoluteTemperature(this.rangeUpper, TemperatureUnit.K).ToString("0.##", temperatureUnit);
				this.TextBoxReferenceHigh.Text = new AbsoluteTemperature(this.errorCorrectionReferenceUpper, TemperatureUnit.K).ToString("0.##", temperatureUnit);
				this.TextBoxReferenceLow.Text = new AbsoluteTemperature(this.errorCorrectionReferenceLower, TemperatureUnit.K).ToString("0.##", temperatureUnit);
				this.TextBoxMeasuredHigh.Text = new AbsoluteTemperature(this.errorCorrectionMeasuringUpper, TemperatureUnit.K).ToString("0.##", temperatureUnit);
				this.TextBoxMeasuredLow.Text = new AbsoluteTemperature(this.errorCorrectionMeasuringLower, TemperatureUnit.K).ToString("0.##", temperatureUnit);
				// A failing ambient conversion shows a message, but the unit labels and limits
				// below are still updated.
				try
				{
					this.textBoxMaxAmbientTemperature.Text = new AbsoluteTemperature(this.MaxAmbientTemperature, TemperatureUnit.K).ToString("0.", temperatureUnit);
					this.textBoxMinAmbientTemperature.Text = new AbsoluteTemperature(this.MinAmbientTemperature, TemperatureUnit.K).ToString("0.", temperatureUnit);
					this.textBoxCurrentTemperature.Text = new AbsoluteTemperature(this.CurrentAmbientTemperature, TemperatureUnit.K).ToString("0.", temperatureUnit);
				}
				catch (Exception)
				{
					MessageBox.Show("Error in ambient temperature");
				}
				this.LabelRangeLowerUnit.Text = temperatureUnit.ToString();
				this.LabelRangeUpperUnit.Text = temperatureUnit.ToString();
				this.LabelErrorLowerUnit.Text = temperatureUnit.ToString();
				this.LabelErrorUpperUnit.Text = temperatureUnit.ToString();
				this.labelLogTemperature.Text = temperatureUnit.ToString();
				this.labelPlintTempUnit.Text = temperatureUnit.ToString();
				this.labelUnitMaxAmbient.Text = temperatureUnit.ToString();
				this.labelUnitMinAmbient.Text = temperatureUnit.ToString();
				this.labelUnitCurrent.Text = temperatureUnit.ToString();
				this.LabelErrorCorrectionLowerReferenceUnit.Text = temperatureUnit.ToString();
				this.LabelErrorCorrectionUpperReferenceUnit.Text = temperatureUnit.ToString();
				// MinSpann is taken as a 20 °C difference, which equals 20 K. The unit is passed
				// as format provider so the limit texts print in the chosen unit.
				DifferenceTemperature differenceTemperature = new DifferenceTemperature((double)this.MinSpann, TemperatureUnit.C);
				new AbsoluteTemperature(this.MinSpann, TemperatureUnit.C);
				AbsoluteTemperature absoluteTemperature = new AbsoluteTemperature(this.rangeMaxUpper, TemperatureUnit.K);
				AbsoluteTemperature absoluteTemperature2 = new AbsoluteTemperature(this.rangeMinLower, TemperatureUnit.K);
				this.LabelSensorLimit.Text = string.Format(temperatureUnit, My.Resources.Resources.UpperSensorMaxValue, new object[]
				{
					absoluteTemperature
				});
				this.LabeLowerSensorLimit.Text = string.Format(temperatureUnit, My.Resources.Resources.LowerSensorLimits, new object[]
				{
					absoluteTemperature2,
					differenceTemperature
				});
				// The fixed CJC value is shown in the same unit with two decimals at most.
				this.TextFixedCJC.Text = new AbsoluteTemperature(this.fixedTemperature, TemperatureUnit.K).ToString("0.##", temperatureUnit);
				this.LabelFixedUnit.Text = temperatureUnit.ToString();
			}
			else
			{
				TemperatureUnit temperatureUnit2 = new TemperatureUnit(global::MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
				this.TextBoxLowerRange.Text = Convert.ToString(this.rangeLower);
				this.TextBoxRangeUpper.Text = Convert.ToString(this.rangeUpper);
				this.TextBoxMeasuredLow.Text = Convert.ToString(decimal.Round(this.errorCorrectionLower, 3));
				this.TextBoxMeasuredHigh.Text = Convert.ToString(decimal.Round(this.errorCorrectionUpper, 3));
				this.DeviceErrorCorrectionLowerString = this.TextBoxMeasuredLow.Text;
				this.DeviceErrorCorrectionUpperString = this.TextBoxMeasuredHigh.Text;
				this.TextBoxMeasuredLow.Text = Convert.ToString(decimal.Round(this.measuredValueLower, 3));
				this.TextBoxMeasuredHigh.Text = Convert.ToString(decimal.Round(this.measuredValueUpper, 3));
				this.TextBoxReferenceHigh.Text = this.TextBoxRangeUpper.Text;
				this.TextBoxReferenceLow.Text = this.TextBoxLowerRange.Text;
				PhysicalQuantity physicalQuantity = new PhysicalQuantity(0m, this.UpDateUnit(this.SensorType));
				if (this.FormTransmitter.SensorType >= 200)
				{
					PhysicalQuantity physicalQuantity2 = new PhysicalQuantity(FormTransmitter.MyCompleteTabel.UnitNumber, this.FormTransmitter.MyCompleteTabel.UnitName);
					physicalQuantity = physicalQuantity2;
				}
				physicalQuantity.Unit.ToString();
				this.LabelRangeLowerUnit.Text = physicalQuantity.Unit.ToString();
				this.LabelRangeUpperUnit.Text = physicalQuantity.Unit.ToString();
				this.LabelErrorLowerUnit.Text = physicalQuantity.Unit.ToString();
				this.LabelErrorUpperUnit.Text = physicalQuantity.Unit.ToString();
				this.labelLogTemperature.Text = physicalQuantity.Unit.ToString();
				this.labelPlintTempUnit.Text = physicalQuantity.Unit.ToString();
				this.labelUnitMaxAmbient.Text = temperatureUnit2.ToString();
				this.labelUnitMinAmbient.Text = temperatureUnit2.ToString();
				this.labelUnitCurrent.Text = temperatureUnit2.ToString();
				this.LabelErrorCorrectionLowerReferenceUnit.Text = physicalQuantity.Unit.ToString();
				this.LabelErrorCorrectionUpperReferenceUnit.Text = physicalQuantity.Unit.ToString();
				try
				{
					this.textBoxMaxAmbientTemperature.Text = new AbsoluteTemperature(this.MaxAmbientTemperature, TemperatureUnit.K).ToString("0.", temperatureUnit2);
					this.textBoxMinAmbientTemperature.Text = new AbsoluteTemperature(this.MinAmbientTemperature, TemperatureUnit.K).ToString("0.", temperatureUnit2);
					this.textBoxCurrentTemperature.Text = new AbsoluteTemperature(this.CurrentAmbientTemperature, TemperatureUnit.K).ToString("0.", temperatureUnit2);
				}
				catch (Exception)
				{
					MessageBox.Show("Error in ambient temperature");
				}
				PhysicalQuantity physicalQuantity3 = new PhysicalQuantity(this.rangeMaxUpper, this.UpDateUnit(this.SensorType));
				PhysicalQuantity physicalQuantity4 = new PhysicalQuantity(this.rangeMinLower, this.UpDateUnit(this.SensorType));
				PhysicalQuantity physicalQuantity5 = new PhysicalQuantity(this.MinSpann, this.UpDateUnit(this.SensorType));
				this.LabelSensorLimit.Text = string.Format(null, My.Resources.Resources.UpperSensorMaxValue, new object[]
				{
					physicalQuantity3
				});
				this.LabeLowerSensorLimit.Text = string.Format(null, My.Resources.Resources.LowerSensorLimits, new object[]
				{
					physicalQuantity4,
					physicalQuantity5
				});
			}
			this.UpdateErrorLimitLabel();
		}

		public override void ApplyDynamicResources()
		{
			// Redraws through UpdateTemperatureValues, so every converted box and unit label picks
			// up the current unit setting and resource texts.
			UpdateTemperatureValues();
		}

		/// <summary>
		/// Computes the largest allowed error correction and writes it into LabelErrorLimit.
		/// </summary>
		private void UpdateErrorLimitLabel()
		{
			DifferenceTemperature differenceTemperature;
			if (this.Temperature)
			{
				TemperatureUnit temperatureUnit = new TemperatureUnit(global::MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
				// The limit is a tenth of the span, capped at 5 K. A range of 273.15–373.15 K
				// gives 10 K, capped to 5, while 273.15–293.15 K gives 2 K.
				differenceTemperature =
					new DifferenceTemperature(0.1 * (double)(this.rangeUpper - this.rangeLower),
						TemperatureUnit.K);
				DifferenceTemperature differenceTemperature2 = new DifferenceTemperature(5.0, TemperatureUnit.K);
				if (differenceTemperature > differenceTemperature2)
				{
					differenceTemperature = differenceTemperature2;
				}

				LabelErrorLimit.Text = string.Format(
					 temperatureUnit,
					 My.Resources.Resources.MaxErrorCorrectionIs,
					 new object[1] { differenceTemperature }
				 );
			}
			else
			{
				new TemperatureUnit(global::MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
				DifferenceTemperature differenceTemperature3 =
					new DifferenceTemperature(0.1 * (double)(this.rangeUpper - this.rangeLower),
						TemperatureUnit.K);
				DifferenceTemperature differenceTemperature4 =
					new DifferenceTemperature(0.1 * (double)(this.rangeUpper - this.rangeLower),
						TemperatureUnit.K);
				// Here the label shows a tenth of the span in the sensor's unit from UpDateUnit,
				// with no cap; a range of 0–50 mV gives 5 mV.
				PhysicalQuantity physicalQuantity = new PhysicalQuantity(this.MinSpann, this.UpDateUnit(this.SensorType));
				physicalQuantity.Unit.ToString();
				double value = 0.1 * (double)(this.rangeUpper - this.rangeLower);
				PhysicalQuantity physicalQuantity2 = new PhysicalQuantity((decimal)value, this.UpDateUnit(this.SensorType));
				if (differenceTemperature3 > differenceTemperature4)
				{
					differenceTemperature3 = differenceTemperature4;
				}

				LabelErrorLimit.Text = string.Format(
                     null,
					 My.Resources.Resources.MaxErrorCorrectionIs,
					 new object[1] { physicalQuantity2 }
				 );
			}
		}

		/// <summary>
		/// Checks the typed upper range. Parsing uses the current culture, and each failure sets an
		/// error on the box and returns before ClearError.
		/// </summary>
		public void TextRangeUpper_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			decimal num = new decimal(0);
			TemperatureUnit temperatureUnit = new TemperatureUnit(global::MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
			// In temperature mode, the text is read in the unit from settings and converted to
			// kelvin before the checks, so 100 in °C becomes 373.15.
			if (this.Temperature)
			{
				if (!decimal.TryParse(this.TextBoxRangeUpper.Text, out num))
				{
					SetError(this.TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
					return;
				}
				decimal num2 = new AbsoluteTemperature(num, temperatureUnit)[TemperatureUnit.K];
				num = decimal.Round(num2, 3);
				num = num2;
				// rangeUpper is stored before the range checks, so a value rejected below still
				// stays in the field.
				this.rangeUpper = num;
				// The upper value must not exceed rangeMaxUpper and must lie at least MinSpann
				// above rangeLower.
				if (num > this.rangeMaxUpper)
				{
					SetError(this.TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
					return;
				}
				if (num - this.rangeLower < this.MinSpann)
				{
					SetError(this.TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);
					return;
				}
			}
			else if (!decimal.TryParse(this.TextBoxRangeUpper.Text, out num))
			{
				SetError(this.TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
				return;
			}
			else
			{
				this.rangeUpper = num;
				if (num > this.rangeMaxUpper)
				{
					SetError(this.TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
					return;
				}
				if (num - this.rangeLower < this.MinSpann)
				{
					SetError(this.TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);
					return;
				}
			}
			// Only input that passes every check refreshes the error limit label and clears the
			// box's error.
			this.UpdateErrorLimitLabel();
			ClearError(this.TextBoxRangeUpper);
		}

		/// <summary>
		/// Rewrites the upper range in the display unit, rounded to three decimals, while
		/// rangeUpper keeps full precision. If the reference-high box is empty, it is filled with
		/// the same text.
		/// </summary>
		public void TextRangeUpper_Leave(object sender, System.EventArgs e)
		{
			TemperatureUnit temperatureUnit = new TemperatureUnit(global::MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
			decimal num = new decimal(0);
			if (this.Temperature)
			{
				// For example, 100.12345 °C is stored as 373.27345 K and shown again as "100.123".
				// Unparsable text leaves both the field and the box unchanged.
				if (decimal.TryParse(this.TextBoxRangeUpper.Text, out num))
				{
					decimal num2 = new AbsoluteTemperature(num, temperatureUnit)[TemperatureUnit.K];
					decimal num3 = num2;
					this.rangeUpper = num3;
					this.TextBoxRangeUpper.Text = decimal.Round(new AbsoluteTemperature(num3, TemperatureUnit.K)[temperatureUnit], 3).ToString("0.###");
					if (this.TextBoxReferenceHigh.Text == "")
					{
						this.TextBoxReferenceHigh.Text = this.TextBoxRangeUpper.Text;
						return;
					}
				}
			}
			else
			{
				// Outside temperature mode, the stored value itself is rounded to three decimals,
				// so 12.34567 becomes 12.346 in both rangeUpper and the box.
				if (decimal.TryParse(this.TextBoxRangeUpper.Text, out num))
				{
					decimal num4 = decimal.Round(num, 3);
					this.rangeUpper = num4;
					this.TextBoxRangeUpper.Text = this.rangeUpper.ToString();
					if (this.TextBoxReferenceHigh.Text == "")
					{
						this.TextBoxReferenceHigh.Text = this.TextBoxRangeUpper.Text;
					}
				}
			}
		}
	}
}
