/*
 * Edits one Transmitter220 configuration through a Windows Forms dialog by converting it to and
 * from the form's controls. The Transmitter getter builds a new Transmitter220 from the controls,
 * parsing text boxes and storing most numeric settings twice: as a decimal and as a scaled integer
 * field (CK, microA, mOhm, kOhm). The setter does the reverse: it decodes the scaled fields,
 * writes the decoded values back onto the object it was given, fills the controls and then
 * refreshes all tab pages. Sensor1 and Sensor2 drive most branches, through helpers that classify
 * them, count them and pick range limits according to the selected output function. Two lookup
 * tables translate in both directions between a fixed set of Id strings and a second set of
 * identifiers.
 */
namespace MineTra
{
    using global::MineTra.Properties;
    using global::MineTra.Services;
    using global::CommonServiceLocator;
    using global::Microsoft.VisualBasic;
    using global::Microsoft.VisualBasic.CompilerServices;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Drawing;
    using global::System.Runtime.CompilerServices;
    using global::System.Windows.Forms;

    public partial class Form220 : FormTransmitter
    {
        // Fields
        private decimal fixedTemperature = 293.15M;
        private string PasswordNewValue = "";

        // Methods
        public Form220() : this(new Transmitter220(Module1.transmitterName))
        {
        }

        /// <summary>
        /// Builds the form around an existing transmitter. The steps run in a set order: the
        /// controls are created first, then the sensor-error options are brought into line, and
        /// only then is the transmitter loaded, because the Transmitter setter writes into those
        /// controls.
        /// </summary>
        public Form220(Transmitter220 transmitter)
        {
            // Must run first, because every later statement in this constructor touches
            // designer-created controls.
            this.InitializeComponent();
            this.CheckLowPassFilter.ForeColor = Color.Black;
            this.CheckSensorBreak.ForeColor = Color.Black;
            this.CheckSensorShortCircuit.ForeColor = Color.Black;
            this.CheckSensorLowIsolation.ForeColor = Color.Black;
            this.CheckSensorDrift.ForeColor = Color.Black;
            // The four CheckedChanged handlers are called directly, with null sender and null
            // event args, so they must not depend on either argument; this lets the controls they
            // manage match the checkboxes' initial state before any user action.
            this.CheckSensorBreak_CheckedChanged(null, null);
            this.CheckSensorShortCircuit_CheckedChanged(null, null);
            this.CheckSensorLowIsolation_CheckedChanged(null, null);
            this.CheckSensorDrift_CheckedChanged(null, null);
            // Runs the Transmitter setter, which fills every tab from the transmitter and may
            // overwrite Module1.transmitterName with the transmitter's name.
            this.Transmitter = transmitter;
            // Reads Module1.transmitterName only after the setter has run, so the label shows the
            // name the setter may have just stored, not the name in effect before it ran.
            this.labelTransmitterName.Text = Module1.transmitterName;
            this.UpdateFormPassword();
        }

        /// <summary>
        /// Responds to a resource refresh by re-running UpdateAllTabPages, the same refresh the
        /// Transmitter setter ends with.
        /// </summary>
        public override void ApplyDynamicResources()
        {
            this.UpdateAllTabPages();
        }

        /// <summary>
        /// Looks up the companion identifier for one of ten fixed Id strings. The match is an
        /// exact, case-sensitive string comparison. Any other Id, including null, leaves str at its
        /// initial value, so the setter then shows an empty Jaldeto box.
        /// </summary>
        private string Get_4000_number(string IdNumber)
        {
            string str = "";
            // Each pair here must be kept identical to the reversed pair in Replace_4000_number,
            // or the two tables will stop being inverses of each other.
            switch (IdNumber)
            {
                case "VTT141U0xxx0xx000":
                    str = "4001027201";
                    break;

                case "VTT141U2xxx0xx000":
                    str = "4001169601";
                    break;

                case "VTT141U0xxx1xx000":
                    str = "4001169701";
                    break;

                case "VTT141U1xxx0xx000":
                    str = "4001027202";
                    break;

                case "VTT141U1xxx1xx000":
                    str = "4001027203";
                    break;

                case "VTT142U0xxx0xx000":
                    str = "4001027301";
                    break;

                case "VTT142U2xxx0xx000":
                    str = "4001169801";
                    break;

                case "VTT142U0xxx1xx000":
                    str = "4001169901";
                    break;

                case "VTT142U1xxx0xx000":
                    str = "4001027302";
                    break;

                case "VTT142U1xxx1xx000":
                    str = "4001170001";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Does the reverse of Get_4000_number: it maps each of the ten companion identifiers back
        /// to its Id string. Unlike Get_4000_number, any value it does not know is returned
        /// unchanged instead of as an empty string.
        /// </summary>
        private string Replace_4000_number(string IdNumber)
        {
            string str = IdNumber;
            switch (IdNumber)
            {
                case "4001027201":
                    str = "VTT141U0xxx0xx000";
                    break;

                case "4001169601":
                    str = "VTT141U2xxx0xx000";
                    break;

                case "4001169701":
                    str = "VTT141U0xxx1xx000";
                    break;

                case "4001027202":
                    str = "VTT141U1xxx0xx000";
                    break;

                case "4001027203":
                    str = "VTT141U1xxx1xx000";
                    break;

                case "4001027301":
                    str = "VTT142U0xxx0xx000";
                    break;

                case "4001169801":
                    str = "VTT142U2xxx0xx000";
                    break;

                case "4001169901":
                    str = "VTT142U0xxx1xx000";
                    break;

                case "4001027302":
                    str = "VTT142U1xxx0xx000";
                    break;

                case "4001170001":
                    str = "VTT142U1xxx1xx000";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Reports whether channel 1 or 2 holds a sensor whose Output is Resistance. An empty
        /// channel (null sensor) gives false, and any number other than 1 or 2 throws with the
        /// InvalidSensorNumber resource message.
        /// </summary>
        private bool IsSensorResistance(int number)
        {
            int num = number;
            // Subtracting 1 maps channel numbers 1 and 2 onto cases 0 and 1. Any other value, 0 or
            // 3 for example, falls through to the throw below.
            switch ((num - 1))
            {
                case 0:
                    if (this.Sensor1 != null)
                    {
                        return (this.Sensor1.Output == OutputType.Resistance);
                    }
                    return false;

                case 1:
                    if (this.Sensor2 != null)
                    {
                        return (this.Sensor2.Output == OutputType.Resistance);
                    }
                    return false;
            }
            throw new Exception(My.Resources.Resources.InvalidSensorNumber);
        }

        /// <summary>
        /// Same channel rules as IsSensorResistance: null sensor gives false and any number other
        /// than 1 or 2 throws.
        /// </summary>
        private bool IsSensorTC(int number)
        {
            int num = number;
            switch ((num - 1))
            {
                case 0:
                    if (this.Sensor1 != null)
                    {
                        // A channel counts as a thermocouple when its sensor is a
                        // ThermocoupleStandard, or a CustomSensor whose input is Temperature and
                        // whose output is Voltage. The non-short-circuit | and & operators
                        // evaluate every operand, which works here only because the sensor was
                        // null-checked just above.
                        return ((this.Sensor1 is ThermocoupleStandard) | ((((this.Sensor1 is CustomSensor) & (this.Sensor1.Input == InputType.Temperature)) & (this.Sensor1.Output == OutputType.Voltage))));
                    }
                    return false;

                case 1:
                    if (this.Sensor2 != null)
                    {
                        return ((this.Sensor2 is ThermocoupleStandard) | ((((this.Sensor2 is CustomSensor) & (this.Sensor2.Input == InputType.Temperature)) & (this.Sensor2.Output == OutputType.Voltage))));
                    }
                    return false;
            }
            throw new Exception(My.Resources.Resources.InvalidSensorNumber);
        }

        /// <summary>
        /// When validation failed, brings the tab holding the first recorded error control to the
        /// front. This needs errorControls to hold at least one entry whenever IsValidationOk is
        /// false.
        /// </summary>
        public void ShowTabWithError()
        {
            if (!this.IsValidationOk)
            {
                this.TabControl.SelectTab(TabPage.GetTabPageOfComponent(this.errorControls[0]));
            }
        }

        /// <summary>
        /// Converts between the form's controls and a Transmitter220. Reading this property builds
        /// a new object on each call. Writing it loads a given object into the controls and also
        /// changes that object.
        /// </summary>
        public override TransmitterBase Transmitter
        {
            get
            {
                // Each read builds a new object from the current control state, so later edits in
                // the form never reach a transmitter that was read earlier. Text fields go through
                // decimal.Parse, double.Parse and long.Parse with no checks, so text that cannot
                // be parsed throws out of this getter.
                Transmitter220 transmitter = new Transmitter220(Module1.transmitterName);
                transmitter.Channel1 = this.Sensor1;
                transmitter.Channel2 = this.Sensor2;
                // Wire count and wire resistance are only written for a channel whose sensor is a
                // resistance type. For other channels they keep the defaults of the new
                // Transmitter220.
                if (this.IsSensorResistance(1))
                {
                    // Combo indexes 0, 1 and 2 become 2, 3 and 4 wires. Any other index, such as
                    // -1 when nothing is selected, leaves Wires at its default.
                    switch (this.ComboConnection1.SelectedIndex)
                    {
                        case 0:
                            transmitter.ConnectionSensor1.Wires = 2;
                            break;

                        case 1:
                            transmitter.ConnectionSensor1.Wires = 3;
                            break;

                        case 2:
                            transmitter.ConnectionSensor1.Wires = 4;
                            break;
                    }
                    // Lead resistance is read only for the 2-wire connection. 3-wire and 4-wire
                    // connections leave it at its default.
                    if (transmitter.ConnectionSensor1.Wires == 2)
                    {
                        transmitter.ConnectionSensor1.WireResistance = decimal.Parse(this.TextWireResistance1.Text);
                        // Scales the text by 1000 and truncates toward zero: "1.5" becomes 1500,
                        // and "0.0004" becomes 0.
                        transmitter.WireResistanceSensor1mOhm = (long)(double.Parse(this.TextWireResistance1.Text) * 1000.0);
                    }
                }
                if (this.IsSensorResistance(2))
                {
                    switch (this.ComboConnection2.SelectedIndex)
                    {
                        case 0:
                            transmitter.ConnectionSensor2.Wires = 2;
                            break;

                        case 1:
                            transmitter.ConnectionSensor2.Wires = 3;
                            break;

                        case 2:
                            transmitter.ConnectionSensor2.Wires = 4;
                            break;
                    }
                    if (transmitter.ConnectionSensor2.Wires == 2)
                    {
                        transmitter.ConnectionSensor2.WireResistance = decimal.Parse(this.TextWireResistance2.Text);
                        transmitter.WireResistanceSensor2mOhm = (long)(double.Parse(this.TextWireResistance2.Text) * 1000.0);
                    }
                }
                // Cold-junction settings are written only if at least one channel is a
                // thermocouple, and the radios are read in order: Fixed, then External, and
                // Internal when neither of those is checked.
                if (this.IsSensorTC(1) || this.IsSensorTC(2))
                {
                    if (this.RadioFixed.Checked)
                    {
                        transmitter.CJC = Transmitter220.CJCType.Fixed;
                        transmitter.ColdJunctionTemperature = this.fixedTemperature;
                        // The fixed temperature is stored times 100 and truncated: 293.15 becomes
                        // 29315.
                        transmitter.ColdJunctionTemperatureCK = (long)(this.fixedTemperature * 100M);
                    }
                    else if (this.RadioExternal.Checked)
                    {
                        // For external compensation, the channel with the resistance sensor is
                        // taken as the cold-junction source: Channel1 when sensor 1 is a
                        // resistance, otherwise Channel2. The setter shows both of these cases
                        // with the same RadioExternal button.
                        if (this.IsSensorResistance(1))
                        {
                            transmitter.CJC = Transmitter220.CJCType.Channel1;
                        }
                        else
                        {
                            transmitter.CJC = Transmitter220.CJCType.Channel2;
                        }
                    }
                    else
                    {
                        transmitter.CJC = Transmitter220.CJCType.Internal;
                    }
                }
                // The scale factor depends on IsTemperature, which reads the selected output
                // function. Temperature ranges are stored times 100, so 100.5 becomes 10050; other
                // ranges are stored times 1000, so 2.5 becomes 2500. Both cases truncate toward
                // zero.
                if (this.IsTemperature)
                {
                    transmitter.RangeLower = this.rangeLower;
                    transmitter.RangeLowerCK = (long)(this.rangeLower * 100M);
                    transmitter.RangeUpper = this.rangeUpper;
                    transmitter.RangeUpperCK = (long)(this.rangeUpper * 100M);
                }
                else
                {
                    transmitter.RangeLower = this.rangeLower;
                    transmitter.RangeLowerCK = (long)(this.rangeLower * 1000M);
                    transmitter.RangeUpper = this.rangeUpper;
                    transmitter.RangeUpperCK = (long)(this.rangeUpper * 1000M);
                }
                transmitter.OutputFunction = this.outputFunction;
                // Output limits are parsed twice, once as decimal and once as double, and the
                // double is scaled by 1000 into the microA fields: "4" becomes 4000 and "20"
                // becomes 20000.
                transmitter.OutputLower = decimal.Parse(this.TextOutputMin.Text);
                transmitter.OutputLowermicroA = (long)(double.Parse(this.TextOutputMin.Text) * 1000.0);
                transmitter.OutputUpper = decimal.Parse(this.TextOutputMax.Text);
                transmitter.OutputUppermicroA = (long)(double.Parse(this.TextOutputMax.Text) * 1000.0);
                transmitter.OutputIsInverted = this.CheckInvertOutput.Checked;
                transmitter.EnableLowPassFilter = this.CheckLowPassFilter.Checked;
                // Combo index 0 becomes filter level 1, and so on. With no selection (-1) the
                // stored level is 0.
                transmitter.LowPassFilterLevel = this.ComboFilterLevel.SelectedIndex + 1;
                // When neither the 50 Hz nor the 60 Hz radio is checked, rejection of both
                // frequencies is chosen.
                if (this.RadioButton50.Checked)
                {
                    transmitter.LineFrequencyRejection = Transmitter220.LineFrequency.Freq50Hz;
                }
                else if (this.RadioButton60.Checked)
                {
                    transmitter.LineFrequencyRejection = Transmitter220.LineFrequency.Freq60Hz;
                }
                else
                {
                    transmitter.LineFrequencyRejection = Transmitter220.LineFrequency.Freq50And60Hz;
                }
                // Each sensor-error block below follows the same pattern: Enable comes from the
                // checkbox, and Indication is set only when the checkbox is ticked and one of its
                // three radios is checked. Otherwise the defaults of the new object stay in place.
                transmitter.SensorBreak.Enable = this.CheckSensorBreak.Checked;
                if (this.CheckSensorBreak.Checked)
                {
                    if (this.RadioSensorBreakDown.Checked)
                    {
                        transmitter.SensorBreak.Indication = Transmitter220.ErrorIndication.DownScale;
                    }
                    else if (this.RadioSensorBreakUp.Checked)
                    {
                        transmitter.SensorBreak.Indication = Transmitter220.ErrorIndication.UpScale;
                    }
                    else if (this.RadioSensorBreakOther.Checked)
                    {
                        transmitter.SensorBreak.Indication = Transmitter220.ErrorIndication.OtherValue;
                        // The custom output value is parsed as decimal and stored again times 1000
                        // and truncated: 3.6 becomes 3600.
                        transmitter.SensorBreak.Value = decimal.Parse(this.TextSensorBreakOutput.Text);
                        transmitter.SensorBreakOthermicroA = (long)(transmitter.SensorBreak.Value * 1000M);
                    }
                }
                transmitter.SensorShortCircuit.Enable = this.CheckSensorShortCircuit.Checked;
                if (this.CheckSensorShortCircuit.Checked)
                {
                    if (this.RadioSensorShortCircuitDown.Checked)
                    {
                        transmitter.SensorShortCircuit.Indication = Transmitter220.ErrorIndication.DownScale;
                    }
                    else if (this.RadioSensorShortCircuitUp.Checked)
                    {
                        transmitter.SensorShortCircuit.Indication = Transmitter220.ErrorIndication.UpScale;
                    }
                    else if (this.RadioSensorShortCircuitOther.Checked)
                    {
                        transmitter.SensorShortCircuit.Indication = Transmitter220.ErrorIndication.OtherValue;
                        transmitter.SensorShortCircuit.Value = decimal.Parse(this.TextSensorShortCircuitOutput.Text);
                        transmitter.SensorShortCircuitOthermicroA = (long)(transmitter.SensorShortCircuit.Value * 1000M);
                    }
                }
                transmitter.SensorLowIsolation.Enable = this.CheckSensorLowIsolation.Checked;
                // The isolation limit is parsed both with decimal.Parse and with long.Parse, so
                // both parses must succeed and the text must be a whole number for this getter to
                // return.
                if (this.CheckSensorLowIsolation.Checked)
                {
                    transmitter.IsolationLimit = decimal.Parse(this.TextLimitIsolation.Text);
                    transmitter.IsolationLimitkOhm = long.Parse(this.TextLimitIsolation.Text);
                    if (this.RadioSensorLowIsolationDown.Checked)
                    {
                        transmitter.SensorLowIsolation.Indication = Transmitter220.ErrorIndication.DownScale;
                    }
                    else if (this.RadioSensorLowIsolationUp.Checked)
                    {
                        transmitter.SensorLowIsolation.Indication = Transmitter220.ErrorIndication.UpScale;
                    }
                    else if (this.RadioSensorLowIsolationOther.Checked)
                    {
                        transmitter.SensorLowIsolation.Indication = Transmitter220.ErrorIndication.OtherValue;
                        transmitter.SensorLowIsolation.Value = decimal.Parse(this.TextSensorLowIsolationOutput.Text);
                        transmitter.SensorLowIsolationOthermicroA = (long)(transmitter.SensorLowIsolation.Value * 1000M);
                    }
                }
                // Drift detection and backup switchover need two sensors. With fewer than two,
                // both are switched off whatever the controls show.
                if (this.NoOfSensors == 2)
                {
                    transmitter.SensorDrift.Enable = this.CheckSensorDrift.Checked;
                    if (this.CheckSensorDrift.Checked)
                    {
                        transmitter.MaxDrift = this.sensorDrift;
                        // Drift is scaled by 100 and then offset by 27315: a drift of 1.5 becomes
                        // 150 + 27315 = 27465. The setter undoes this by subtracting 27315 and
                        // dividing by 100.
                        transmitter.MaxDriftCK = (long)((this.sensorDrift * 100M) + 27315M);
                        if (this.RadioSensorDriftDown.Checked)
                        {
                            transmitter.SensorDrift.Indication = Transmitter220.ErrorIndication.DownScale;
                        }
                        else if (this.RadioSensorDriftUp.Checked)
                        {
                            transmitter.SensorDrift.Indication = Transmitter220.ErrorIndication.UpScale;
                        }
                        else if (this.RadioSensorDriftOther.Checked)
                        {
                            transmitter.SensorDrift.Indication = Transmitter220.ErrorIndication.OtherValue;
                            transmitter.SensorDrift.Value = decimal.Parse(this.TextSensorDriftOutput.Text);
                            transmitter.SensorDriftOthermicroA = (long)(transmitter.SensorDrift.Value * 1000M);
                        }
                    }
                    transmitter.EnableBackupSwitchover = this.RadioSwitchover.Checked;
                }
                else
                {
                    transmitter.SensorDrift.Enable = false;
                    transmitter.EnableBackupSwitchover = false;
                }
                // Only the down and up radios are mapped. If neither is checked,
                // SystemError.Indication keeps its default, and SystemError.Enable is not touched
                // here.
                if (this.RadioButtonSystemErrorDown.Checked)
                {
                    transmitter.SystemError.Indication = Transmitter220.ErrorIndication.DownScale;
                }
                else if (this.RadioButtonSystemErrorUp.Checked)
                {
                    transmitter.SystemError.Indication = Transmitter220.ErrorIndication.UpScale;
                }
                transmitter.ErrorCorrectionCh1Lower = this.ErrorCorrectionCh1Lower;
                // Each correction value is offset by 273.15 and then scaled by 100 in double
                // arithmetic. Convert.ToInt64 rounds to the nearest integer rather than
                // truncating: 0.5 becomes 27365.
                transmitter.ErrorCorrectionCh1LowerCK = Convert.ToInt64((double)((273.15 + ((double)this.ErrorCorrectionCh1Lower)) * 100.0));
                transmitter.ErrorCorrectionCh1Upper = this.ErrorCorrectionCh1Upper;
                transmitter.ErrorCorrectionCh1UpperCK = Convert.ToInt64((double)((273.15 + ((double)this.ErrorCorrectionCh1Upper)) * 100.0));
                transmitter.ErrorCorrectionCh2Lower = this.ErrorCorrectionCh2Lower;
                transmitter.ErrorCorrectionCh2LowerCK = Convert.ToInt64((double)((273.15 + ((double)this.ErrorCorrectionCh2Lower)) * 100.0));
                transmitter.ErrorCorrectionCh2Upper = this.ErrorCorrectionCh2Upper;
                transmitter.ErrorCorrectionCh2UpperCK = Convert.ToInt64((double)((273.15 + ((double)this.ErrorCorrectionCh2Upper)) * 100.0));
                transmitter.Tag = this.TextTag.Text;
                transmitter.Description = this.TextDescription.Text;
                transmitter.Message = this.TextMessage.Text;
                // The plain text fields are copied as they are. JaldetoId is taken from its own
                // text box here, while the setter recomputes it from Id through Get_4000_number.
                transmitter.Id = this.TextId.Text;
                transmitter.JaldetoId = this.textBoxIdJaldeto.Text;
                transmitter.SerialNumber = this.TextSerialNumber.Text;
                transmitter.Version = this.TextVersion.Text;
                transmitter.IPMVersion = this.TextIPMVersion.Text;
                transmitter.OPMVersion = this.TextOPMVersion.Text;
                transmitter.VONumber = this.TextVONumber.Text;
                transmitter.HARTSerielNumber = this.TextBoxHARTSerialNumber.Text;
                // When the two new-password boxes match, the flag is set: true for non-empty text,
                // false for empty. When they differ, PasswordChangeTrue keeps whatever value it
                // had before.
                if (this.TextBoxChangePasswor1.Text == this.TextBoxChangePassword2.Text)
                {
                    if (string.IsNullOrEmpty(this.TextBoxChangePasswor1.Text))
                    {
                        this.PasswordChangeTrue = false;
                    }
                    else
                    {
                        this.PasswordChangeTrue = true;
                    }
                }
                // A confirmed change sends the new password. Otherwise the text of the
                // current-password box is sent.
                if (this.PasswordChangeTrue)
                {
                    transmitter.Password = this.TextBoxChangePassword2.Text;
                }
                else
                {
                    transmitter.Password = this.TextBoxPassword.Text;
                }
                transmitter.HARTid = this.TextBoxHART.Text;
                transmitter.SIL = this.CheckBoxSILOn.Checked;
                transmitter.FixedCurrentMood = this.CheckBoxFixedCurrentMood.Checked;
                // SIL on forces calibrator mode off. With SIL off, calibrator mode is on only when
                // both short-circuit and sensor-break detection are unchecked: for example,
                // ticking only sensor break gives false.
                if (transmitter.SIL)
                {
                    transmitter.CalibratorMode = false;
                }
                else if (!this.CheckSensorShortCircuit.Checked && !this.CheckSensorBreak.Checked)
                {
                    transmitter.CalibratorMode = true;
                }
                else
                {
                    transmitter.CalibratorMode = false;
                }
                // Records the application's current temperature-unit setting. The setter uses this
                // field to select that unit again when the transmitter is loaded.
                transmitter.SystemUnit = Settings.Default.CurrentTemperatureUnit;
                return transmitter;
            }
            // Loads a transmitter into the form. The cast throws InvalidCastException for any
            // other TransmitterBase type. Besides filling controls, this setter writes decoded
            // decimal values back onto the object it was given, so the caller's object changes.
            set
            {
                Transmitter220 transmitter = (Transmitter220)value;
                // The sensors must be assigned first, because IsSensorResistance, IsSensorTC,
                // NoOfSensors and the limit properties all read Sensor1 and Sensor2.
                this.Sensor1 = transmitter.Channel1;
                this.Sensor2 = transmitter.Channel2;
                if (this.IsSensorResistance(1))
                {
                    this.ComboConnection1.SelectedItem = transmitter.ConnectionSensor1.Wires;
                    // Wire counts 2, 3 and 4 select combo indexes 0, 1 and 2. Any other count
                    // leaves the index set by the SelectedItem assignment above.
                    switch ((transmitter.ConnectionSensor1.Wires - 2))
                    {
                        case 0:
                            this.ComboConnection1.SelectedIndex = 0;
                            break;

                        case 1:
                            this.ComboConnection1.SelectedIndex = 1;
                            break;

                        case 2:
                            this.ComboConnection1.SelectedIndex = 2;
                            break;
                    }
                    if (transmitter.ConnectionSensor1.Wires == 2)
                    {
                        // Lead resistance is decoded from milliohms: 1500 becomes 1.5, written
                        // onto the transmitter and shown in the text box.
                        transmitter.ConnectionSensor1.WireResistance = (decimal)(transmitter.WireResistanceSensor1mOhm / 1000.0);
                        this.TextWireResistance1.Text = transmitter.ConnectionSensor1.WireResistance.ToString();
                    }
                }
                if (this.IsSensorResistance(2))
                {
                    this.ComboConnection2.SelectedItem = transmitter.ConnectionSensor2.Wires;
                    switch ((transmitter.ConnectionSensor2.Wires - 2))
                    {
                        case 0:
                            this.ComboConnection2.SelectedIndex = 0;
                            break;

                        case 1:
                            this.ComboConnection2.SelectedIndex = 1;
                            break;

                        case 2:
                            this.ComboConnection2.SelectedIndex = 2;
                            break;
                    }
                    if (transmitter.ConnectionSensor2.Wires == 2)
                    {
                        transmitter.ConnectionSensor2.WireResistance = (decimal)(transmitter.WireResistanceSensor2mOhm / 1000.0);
                        this.TextWireResistance2.Text = transmitter.ConnectionSensor2.WireResistance.ToString();
                    }
                }
                // Channel1 and Channel2 both check RadioExternal. The getter later works out which
                // of the two channels to use from which sensor is a resistance type.
                if (this.IsSensorTC(1) || this.IsSensorTC(2))
                {
                    switch (transmitter.CJC)
                    {
                        case Transmitter220.CJCType.Fixed:
                            this.RadioFixed.Checked = true;
                            // The fixed cold-junction value is decoded by dividing by 100 (29315
                            // becomes 293.15) and kept in fixedTemperature, which the getter reads
                            // back.
                            transmitter.ColdJunctionTemperature = (decimal)(transmitter.ColdJunctionTemperatureCK / 100.0);
                            this.fixedTemperature = transmitter.ColdJunctionTemperature;
                            break;

                        case Transmitter220.CJCType.Internal:
                            this.RadioInternal.Checked = true;
                            break;

                        case Transmitter220.CJCType.Channel1:
                        case Transmitter220.CJCType.Channel2:
                            this.RadioExternal.Checked = true;
                            break;
                    }
                }
                // Decoding must use the same scale the getter used: divide by 100 for temperature
                // and by 1000 otherwise.
                if (this.IsTemperature)
                {
                    transmitter.RangeLower = (decimal)(transmitter.RangeLowerCK / 100.0);
                    this.rangeLower = transmitter.RangeLower;
                    transmitter.RangeUpper = (decimal)(transmitter.RangeUpperCK / 100.0);
                    this.rangeUpper = transmitter.RangeUpper;
                }
                else
                {
                    // Only the low 32 bits of the stored long are used, taken as a signed int, so
                    // a stored 4294967295 (0xFFFFFFFF) reads as -1 and decodes to -0.001, while
                    // 2500 decodes to 2.5. Offset 0 holds the low-order bytes on little-endian
                    // hardware, where BitConverter uses that byte order.
                    byte[] bytes = BitConverter.GetBytes(transmitter.RangeLowerCK);
                    int num2 = BitConverter.ToInt32(bytes, 0);
                    transmitter.RangeLower = (decimal)(num2 / 1000.0);
                    this.rangeLower = transmitter.RangeLower;
                    bytes = BitConverter.GetBytes(transmitter.RangeUpperCK);
                    num2 = BitConverter.ToInt32(bytes, 0);
                    transmitter.RangeUpper = (decimal)(num2 / 1000.0);
                    this.rangeUpper = transmitter.RangeUpper;
                }
                this.outputFunction = transmitter.OutputFunction;
                // Output limits are decoded from the microA fields: 4000 becomes 4 and 20000
                // becomes 20.
                transmitter.OutputLower = (decimal)(transmitter.OutputLowermicroA / 1000.0);
                this.TextOutputMin.Text = transmitter.OutputLower.ToString();
                transmitter.OutputUpper = (decimal)(transmitter.OutputUppermicroA / 1000.0);
                this.TextOutputMax.Text = transmitter.OutputUpper.ToString();
                this.CheckInvertOutput.Checked = transmitter.OutputIsInverted;
                this.CheckLowPassFilter.Checked = transmitter.EnableLowPassFilter;
                // The filter-level combo is set only when the filter is enabled, so a disabled
                // filter leaves the previous selection in place.
                if (transmitter.EnableLowPassFilter)
                {
                    this.ComboFilterLevel.SelectedIndex = transmitter.LowPassFilterLevel - 1;
                }
                switch (transmitter.LineFrequencyRejection)
                {
                    case Transmitter220.LineFrequency.Freq50Hz:
                        this.RadioButton50.Checked = true;
                        break;

                    case Transmitter220.LineFrequency.Freq60Hz:
                        this.RadioButton60.Checked = true;
                        break;

                    case Transmitter220.LineFrequency.Freq50And60Hz:
                        this.RadioButton5060.Checked = true;
                        break;
                }
                // Each error block sets its checkbox from Enable, picks the radio that matches
                // Indication, and decodes the custom value by dividing by 1000 (3600 becomes 3.6)
                // only for OtherValue.
                this.CheckSensorBreak.Checked = transmitter.SensorBreak.Enable;
                if (transmitter.SensorBreak.Enable)
                {
                    switch (transmitter.SensorBreak.Indication)
                    {
                        case Transmitter220.ErrorIndication.DownScale:
                            this.RadioSensorBreakDown.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.UpScale:
                            this.RadioSensorBreakUp.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.OtherValue:
                            this.RadioSensorBreakOther.Checked = true;
                            transmitter.SensorBreak.Value = (decimal)(transmitter.SensorBreakOthermicroA / 1000.0);
                            this.TextSensorBreakOutput.Text = transmitter.SensorBreak.Value.ToString();
                            break;
                    }
                }
                this.CheckSensorShortCircuit.Checked = transmitter.SensorShortCircuit.Enable;
                if (transmitter.SensorShortCircuit.Enable)
                {
                    switch (transmitter.SensorShortCircuit.Indication)
                    {
                        case Transmitter220.ErrorIndication.DownScale:
                            this.RadioSensorShortCircuitDown.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.UpScale:
                            this.RadioSensorShortCircuitUp.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.OtherValue:
                            this.RadioSensorShortCircuitOther.Checked = true;
                            transmitter.SensorShortCircuit.Value = (decimal)(transmitter.SensorShortCircuitOthermicroA / 1000.0);
                            this.TextSensorShortCircuitOutput.Text = transmitter.SensorShortCircuit.Value.ToString();
                            break;
                    }
                }
                this.CheckSensorLowIsolation.Checked = transmitter.SensorLowIsolation.Enable;
                if (transmitter.SensorLowIsolation.Enable)
                {
                    // The box shows IsolationLimit, and IsolationLimitkOhm is then rebuilt from it
                    // by truncating the decimal.
                    this.TextLimitIsolation.Text = transmitter.IsolationLimit.ToString();
                    transmitter.IsolationLimitkOhm = (long)transmitter.IsolationLimit;
                    switch (transmitter.SensorLowIsolation.Indication)
                    {
                        case Transmitter220.ErrorIndication.DownScale:
                            this.RadioSensorLowIsolationDown.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.UpScale:
                            this.RadioSensorLowIsolationUp.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.OtherValue:
                            this.RadioSensorLowIsolationOther.Checked = true;
                            transmitter.SensorLowIsolation.Value = (decimal)(transmitter.SensorLowIsolationOthermicroA / 1000.0);
                            this.TextSensorLowIsolationOutput.Text = transmitter.SensorLowIsolation.Value.ToString();
                            break;
                    }
                }
                this.CheckSensorDrift.Checked = transmitter.SensorDrift.Enable;
                if (transmitter.SensorDrift.Enable)
                {
                    this.CheckSensorDrift.Checked = true;
                    // Reverses the getter's encoding: 27465 minus 27315 is 150, and 150 divided by
                    // 100 gives a drift of 1.5.
                    transmitter.MaxDrift = (decimal)((transmitter.MaxDriftCK - 27315L) / 100.0);
                    this.sensorDrift = transmitter.MaxDrift;
                    switch (transmitter.SensorDrift.Indication)
                    {
                        case Transmitter220.ErrorIndication.DownScale:
                            this.RadioSensorDriftDown.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.UpScale:
                            this.RadioSensorDriftUp.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.OtherValue:
                            this.RadioSensorDriftOther.Checked = true;
                            transmitter.SensorDrift.Value = (decimal)(transmitter.SensorDriftOthermicroA / 1000.0);
                            this.TextSensorDriftOutput.Text = transmitter.SensorDrift.Value.ToString();
                            break;
                    }
                }
                this.RadioSwitchover.Checked = transmitter.EnableBackupSwitchover;
                this.CheckBoxSwitchover.Checked = transmitter.EnableBackupSwitchover;
                // The switchover checkbox is disabled unless both sensor break and short circuit
                // are enabled. Nothing in this setter enables it again.
                if (!this.CheckSensorBreak.Checked || !this.CheckSensorShortCircuit.Checked)
                {
                    this.CheckBoxSwitchover.Enabled = false;
                }
                // Radios are set only when SystemError is enabled, and only for UpScale or
                // DownScale.
                if (transmitter.SystemError.Enable)
                {
                    switch (transmitter.SystemError.Indication)
                    {
                        case Transmitter220.ErrorIndication.UpScale:
                            this.RadioButtonSystemErrorUp.Checked = true;
                            break;

                        case Transmitter220.ErrorIndication.DownScale:
                            this.RadioButtonSystemErrorDown.Checked = true;
                            break;
                    }
                }
                // Reverses the getter's correction encoding: 27365 divided by 100, minus 273.15,
                // gives 0.5 for channel 1 lower. The same applies to the three other values, which
                // are then shown in their text boxes.
                transmitter.ErrorCorrectionCh1Lower = Convert.ToDecimal((double)((transmitter.ErrorCorrectionCh1LowerCK / 100.0) - 273.15));
                this.ErrorCorrectionCh1Lower = transmitter.ErrorCorrectionCh1Lower;
                transmitter.ErrorCorrectionCh1Upper = Convert.ToDecimal((double)((transmitter.ErrorCorrectionCh1UpperCK / 100.0) - 273.15));
                this.ErrorCorrectionCh1Upper = transmitter.ErrorCorrectionCh1Upper;
                transmitter.ErrorCorrectionCh2Lower = Convert.ToDecimal((double)((transmitter.ErrorCorrectionCh2LowerCK / 100.0) - 273.15));
                this.ErrorCorrectionCh2Lower = transmitter.ErrorCorrectionCh2Lower;
                transmitter.ErrorCorrectionCh2Upper = Convert.ToDecimal((double)((transmitter.ErrorCorrectionCh2UpperCK / 100.0) - 273.15));
                this.ErrorCorrectionCh2Upper = transmitter.ErrorCorrectionCh2Upper;
                this.TextBoxSensorErrorLower.Text = transmitter.ErrorCorrectionCh1Lower.ToString();
                this.TextBoxSensorErrorUpper.Text = transmitter.ErrorCorrectionCh1Upper.ToString();
                this.TextBoxSensorErrorLower2.Text = transmitter.ErrorCorrectionCh2Lower.ToString();
                this.TextBoxSensorErrorUpper2.Text = transmitter.ErrorCorrectionCh2Upper.ToString();
                this.TextTag.Text = transmitter.Tag;
                this.TextDescription.Text = transmitter.Description;
                this.TextMessage.Text = transmitter.Message;
                this.TextId.Text = transmitter.Id;
                // The Jaldeto box is always recomputed from Id and then written back onto the
                // transmitter, so an unknown Id gives an empty JaldetoId. Update forces both boxes
                // to repaint at once.
                this.textBoxIdJaldeto.Text = this.Get_4000_number(transmitter.Id);
                transmitter.JaldetoId = this.textBoxIdJaldeto.Text;
                this.TextId.Update();
                this.textBoxIdJaldeto.Update();
                this.TextSerialNumber.Text = transmitter.SerialNumber;
                this.TextVersion.Text = transmitter.Version;
                this.TextIPMVersion.Text = transmitter.IPMVersion;
                this.TextOPMVersion.Text = transmitter.OPMVersion;
                this.TextVONumber.Text = transmitter.VONumber;
                this.TextBoxHARTSerialNumber.Text = transmitter.HARTSerielNumber;
                this.TextBoxHART.Text = transmitter.HARTid;
                this.CheckBoxSILOn.Checked = transmitter.SIL;
                if (this.CheckBoxSILOn.Checked)
                {
                    transmitter.CalibratorMode = false;
                }
                this.CheckBoxFixedCurrentMood.Checked = transmitter.FixedCurrentMood;
                // A stored unit name switches the application-wide temperature unit through
                // ITemperatureService, which the service locator must be able to resolve.
                if (!string.IsNullOrEmpty(transmitter.SystemUnit))
                {
                    ((ITemperatureService)ServiceLocator.Current.GetInstance(typeof(ITemperatureService))).SelectTemperature(transmitter.SystemUnit);
                }
                // The window title is the transmitter name, followed by " - " and the file name
                // when FileName is non-empty.
                this.Text = transmitter.Name;
                if (!string.IsNullOrEmpty(this.FileName))
                {
                    this.Text = this.Text + " - " + this.FileName;
                }
                // The shared Module1.transmitterName is replaced only by a non-empty name, so a
                // blank name keeps the previous one.
                if (!string.IsNullOrEmpty(transmitter.Name))
                {
                    Module1.transmitterName = transmitter.Name;
                }
                // Runs last, after every control has its new value, so the tab pages refresh from
                // the complete configuration.
                this.UpdateAllTabPages();
            }
        }

        /// <summary>
        /// Upper input limit for the selected output function: Sensor1's limit for Channel1,
        /// Sensor2's for Channel2. For any other function it returns the smaller of the two
        /// sensors' maxima, which needs both sensors to be non-null.
        /// </summary>
        private decimal MaxLimit
        {
            get
            {
                // The unit argument given to the limit indexer is TemperatureUnit.K for
                // temperature inputs and null for all others.
                object calculationInputUnit = null;
                if (this.IsTemperature)
                {
                    calculationInputUnit = TemperatureUnit.K;
                }
                else
                {
                    calculationInputUnit = null;
                }
                // Operators.CompareString with textCompare false compares strings ordinally and
                // treats null as equal to an empty string, and 0 means a match.
                if (Operators.CompareString((string)this.ComboOutputFunction.SelectedItem, My.Resources.Resources.Channel1, false) == 0)
                {
                    return this.Sensor1.MaxLimit[calculationInputUnit];
                }
                if (Operators.CompareString((string)this.ComboOutputFunction.SelectedItem, My.Resources.Resources.Channel2, false) == 0)
                {
                    return this.Sensor2.MaxLimit[calculationInputUnit];
                }
                // Sensor1's maximum is returned only when it is strictly smaller; when the two are
                // equal, Sensor2's is used.
                if (this.Sensor1.MaxLimit < this.Sensor2.MaxLimit)
                {
                    return this.Sensor1.MaxLimit[calculationInputUnit];
                }
                return this.Sensor2.MaxLimit[calculationInputUnit];
            }
        }

        /// <summary>
        /// Lower input limit, chosen the same way as MaxLimit. For any function other than a single
        /// channel it returns the larger of the two minima.
        /// </summary>
        private decimal MinLimit
        {
            get
            {
                object calculationInputUnit = null;
                if (this.IsTemperature)
                {
                    calculationInputUnit = TemperatureUnit.K;
                }
                else
                {
                    calculationInputUnit = null;
                }
                if (Operators.CompareString((string)this.ComboOutputFunction.SelectedItem, My.Resources.Resources.Channel1, false) == 0)
                {
                    return this.Sensor1.MinLimit[calculationInputUnit];
                }
                if (Operators.CompareString((string)this.ComboOutputFunction.SelectedItem, My.Resources.Resources.Channel2, false) == 0)
                {
                    return this.Sensor2.MinLimit[calculationInputUnit];
                }
                // When Sensor1's minimum is smaller, Sensor2's is returned; when the two are
                // equal, Sensor1's is.
                if (this.Sensor1.MinLimit < this.Sensor2.MinLimit)
                {
                    return this.Sensor2.MinLimit[calculationInputUnit];
                }
                return this.Sensor1.MinLimit[calculationInputUnit];
            }
        }

        /// <summary>
        /// Minimum allowed span from Transmitter220.MinRange, chosen like MinLimit. For any
        /// function other than a single channel, the larger of the two sensors' minimum ranges
        /// wins.
        /// </summary>
        private decimal MinSpan
        {
            get
            {
                object calculationInputUnit = null;
                if (this.IsTemperature)
                {
                    calculationInputUnit = TemperatureUnit.K;
                }
                else
                {
                    calculationInputUnit = null;
                }
                if (Operators.CompareString((string)this.ComboOutputFunction.SelectedItem, My.Resources.Resources.Channel1, false) == 0)
                {
                    return Transmitter220.MinRange(this.Sensor1)[calculationInputUnit];
                }
                if (Operators.CompareString((string)this.ComboOutputFunction.SelectedItem, My.Resources.Resources.Channel2, false) == 0)
                {
                    return Transmitter220.MinRange(this.Sensor2)[calculationInputUnit];
                }
                if (Transmitter220.MinRange(this.Sensor1) < Transmitter220.MinRange(this.Sensor2))
                {
                    return Transmitter220.MinRange(this.Sensor2)[calculationInputUnit];
                }
                return Transmitter220.MinRange(this.Sensor1)[calculationInputUnit];
            }
        }

        /// <summary>
        /// Counts the non-null channels: 0 when both are null, 1 when exactly one is, 2 when both
        /// are set.
        /// </summary>
        private int NoOfSensors
        {
            get
            {
                if ((this.Sensor1 == null) && (this.Sensor2 == null))
                {
                    return 0;
                }
                if ((this.Sensor1 == null) || (this.Sensor2 == null))
                {
                    return 1;
                }
                return 2;
            }
        }

        /// <summary>
        /// Reports external cold-junction compensation only while the CJC group is enabled. A
        /// checked RadioExternal inside a disabled group gives false.
        /// </summary>
        private bool IsExternalCJC
        {
            get
            {
                if (this.GroupCJC.Enabled)
                {
                    return this.RadioExternal.Checked;
                }
                return false;
            }
        }

        /// <summary>
        /// Tells whether the measured quantity is a temperature, checking Sensor1 for Channel1 and
        /// Sensor2 for Channel2.
        /// </summary>
        private bool IsTemperature
        {
            get
            {
                if (Operators.CompareString((string)this.ComboOutputFunction.SelectedItem, My.Resources.Resources.Channel1, false) == 0)
                {
                    return (this.Sensor1.Input == InputType.Temperature);
                }
                if (Operators.CompareString((string)this.ComboOutputFunction.SelectedItem, My.Resources.Resources.Channel2, false) == 0)
                {
                    return (this.Sensor2.Input == InputType.Temperature);
                }
                // Any output function other than Channel1 or Channel2, including no selection,
                // falls back to Sensor1's input type, so Sensor1 must be non-null here.
                return (this.Sensor1.Input == InputType.Temperature);
            }
        }
    }
}
