/*
 * Rebuilds the output-function choices and range display from the configured sensors, sets which
 * error-monitoring options are shown, enabled and checked, and checks and reformats the numeric
 * text boxes on the configuration tabs. UpdateFunctionTab sets inputQuantity and outputFunction.
 * The TextValue handlers write rangeLower and rangeUpper, which the channel 1 calibration
 * validators use as the centre of their accepted bands. Temperatures are typed in the unit from
 * the CurrentTemperatureUnit setting and held in kelvin. Validating handlers report problems only
 * through SetError and ClearError and never set e.Cancel, so focus is free to leave a box that has
 * an error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MineTra;

public partial class Form220 : FormTransmitter
{
    /// <summary>
    /// Fills ComboOutputFunction for the current sensor setup and then shows the lower limit, upper
    /// limit and minimum span for the chosen function. UpdateFunctionTab_isUpdating is set for the
    /// whole run, so any call that comes back in during the update returns at once, including the
    /// nested call made when the sensors cannot be combined.
    /// </summary>
    private void UpdateFunctionTab()
    {
        if (UpdateFunctionTab_isUpdating)
            return;
        // Combined functions (differences, minimum, maximum, average) are offered only with two
        // sensors of the same input type whose limit units print alike. The NoOfSensors test
        // short-circuits first, so the sensor properties are not read unless two sensors are
        // configured.
        var flag = NoOfSensors == 2 &&
                   Sensor1.Input == Sensor2.Input && Sensor1.MaxLimit.Unit.ToString() ==
                   Sensor2.MinLimit.Unit.ToString();
        UpdateFunctionTab_isUpdating = true;
        // Taken before Items.Clear, which drops the selection. It is used only to fall back to
        // Channel1 when the old pick (index 2 to 6) no longer exists among the two remaining
        // items.
        var selectedIndex = ComboOutputFunction.SelectedIndex;
        ComboOutputFunction.BeginUpdate();
        if (NoOfSensors == 2)
        {
            if (!IsExternalCJC)
            {
                // Item indices follow the order of the Add calls: Channel1 0, Channel2 1, Ch1-Ch2
                // 2, Ch2-Ch1 3, Minimum 4, Maximum 5, Average 6. The switch on outputFunction must
                // use the same numbering.
                switch (flag)
                {
                    case false:
                        ComboOutputFunction.Items.Clear();
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Channel1);
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Channel2);
                        if (selectedIndex > 1)
                            ComboOutputFunction.SelectedIndex = 0;
                        switch (outputFunction)
                        {
                            case Transmitter220.OutputFunctionType.Channel1:
                                ComboOutputFunction.SelectedIndex = 0;
                                break;
                            case Transmitter220.OutputFunctionType.Channel2:
                                ComboOutputFunction.SelectedIndex = 1;
                                break;
                        }

                        break;
                    default:
                        ComboOutputFunction.Items.Clear();
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Channel1);
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Channel2);
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Ch1MinusCh2);
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Ch2MinusCh1);
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Minimum);
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Maximum);
                        ComboOutputFunction.Items.Add(My.Resources.Resources.Average);
                        switch (outputFunction)
                        {
                            case Transmitter220.OutputFunctionType.Channel1:
                                ComboOutputFunction.SelectedIndex = 0;
                                break;
                            case Transmitter220.OutputFunctionType.Channel2:
                                ComboOutputFunction.SelectedIndex = 1;
                                break;
                            case Transmitter220.OutputFunctionType.Channel1MinusChannel2:
                                ComboOutputFunction.SelectedIndex = 2;
                                break;
                            case Transmitter220.OutputFunctionType.Channel2MinusChannel1:
                                ComboOutputFunction.SelectedIndex = 3;
                                break;
                            case Transmitter220.OutputFunctionType.Minimum:
                                ComboOutputFunction.SelectedIndex = 4;
                                break;
                            case Transmitter220.OutputFunctionType.Maximum:
                                ComboOutputFunction.SelectedIndex = 5;
                                break;
                            case Transmitter220.OutputFunctionType.Average:
                                ComboOutputFunction.SelectedIndex = 6;
                                break;
                        }

                        break;
                }
            }
            else if (IsSensorTC(1))
            {
                ComboOutputFunction.Items.Clear();
                ComboOutputFunction.Items.Add(My.Resources.Resources.Channel1);
                ComboOutputFunction.SelectedIndex = 0;
                outputFunction = Transmitter220.OutputFunctionType.Channel1;
            }
            else
            {
                ComboOutputFunction.Items.Clear();
                ComboOutputFunction.Items.Add(My.Resources.Resources.Channel2);
                ComboOutputFunction.SelectedIndex = 0;
                outputFunction = Transmitter220.OutputFunctionType.Channel2;
            }
        }
        else if (Sensor1 != null)
        {
            ComboOutputFunction.Items.Clear();
            ComboOutputFunction.Items.Add(My.Resources.Resources.Channel1);
            ComboOutputFunction.SelectedIndex = 0;
            outputFunction = Transmitter220.OutputFunctionType.Channel1;
        }
        else if (Sensor2 != null)
        {
            ComboOutputFunction.Items.Clear();
            ComboOutputFunction.Items.Add(My.Resources.Resources.Channel2);
            ComboOutputFunction.SelectedIndex = 0;
            outputFunction = Transmitter220.OutputFunctionType.Channel2;
        }
        else
        {
            // With no sensors the combo is empty and SelectedItem is null. None of the string
            // tests below match, a1 stays null, and the range display is cleared.
            ComboOutputFunction.Items.Clear();
        }

        ComboOutputFunction.EndUpdate();

        // a1 is the lowest allowed range value, a2 the highest, and a3 the minimum span. They go
        // to ValueLabelRangeLimits in that order.
        PhysicalQuantity a1 = null, a2 = null, a3 = null;
        bool flag2 = true;
        // The test uses the displayed resource text, not the index, because index 0 can mean
        // Channel2 when only that channel was added.
        if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel1)
        {
            a1 = Sensor1.MinLimit;
            a2 = Sensor1.MaxLimit;
            a3 = Transmitter220.MinRange(Sensor1);
            inputQuantity = Sensor1.Input;
        }
        else if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel2)
        {
            a1 = Sensor2.MinLimit;
            a2 = Sensor2.MaxLimit;
            a3 = Transmitter220.MinRange(Sensor2);
            inputQuantity = Sensor2.Input;
        }
        else if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Ch1MinusCh2 ||
                 (string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Ch2MinusCh1 ||
                 (string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Minimum ||
                 (string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Maximum ||
                 (string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Average)
        {
            // Combining two channels needs one common measurement: both temperature, both Other,
            // or two custom sensors with the same MeasurementUnit.
            if ((Sensor1.Input == InputType.Temperature & Sensor2.Input == InputType.Temperature) ||
                (Sensor1.Input == InputType.Other & Sensor2.Input == InputType.Other) ||
                Sensor1 is CustomSensor && Sensor2 is CustomSensor &&
                ((CustomSensor)Sensor1).MeasurementUnit == ((CustomSensor)Sensor2).MeasurementUnit)
            {
                inputQuantity = Sensor1.Input;
                // The combined range is the overlap of both sensors, taking the larger minimum,
                // the smaller maximum and the larger minimum span. With sensor 1 at -50..500 and
                // sensor 2 at 0..800 in the same unit, a1 = 0 and a2 = 500.
                if (Sensor1.MinLimit < Sensor2.MinLimit)
                    a1 = Sensor2.MinLimit;
                else
                    a1 = Sensor1.MinLimit;
                if (Sensor1.MaxLimit < Sensor2.MaxLimit)
                    a2 = Sensor1.MaxLimit;
                else
                    a2 = Sensor2.MaxLimit;
                if (Transmitter220.MinRange(Sensor1) < Transmitter220.MinRange(Sensor2))
                    a3 = Transmitter220.MinRange(Sensor2);
                else
                    a3 = Transmitter220.MinRange(Sensor1);
            }
            else
            {
                // Setting flag2 false sends control to the else branch below, which clears every
                // range field and sets inputQuantity to Other.
                flag2 = false;
                UpdateFunctionTab();
            }
        }

        if (flag2 && a1 != null)
        {
            ValueLabelRangeLimits.PhysicalQuantities = new PhysicalQuantity[3] { a1, a2, a3 };
            // For temperatures, UpdateTemperatureValues fills the text boxes and unit labels.
            // Other quantities show rangeLower and rangeUpper as stored, with the limits' own
            // units.
            if (inputQuantity == InputType.Temperature)
                UpdateTemperatureValues();
            else
            {
                ValueLabelRangeLimits.DisplayUnit = null;
                TextLowerValue.Text = rangeLower.ToString();
                TextUpperValue.Text = rangeUpper.ToString();
                LabelRangeLowerUnit.Text = a1.Unit.ToString();
                LabelRangeUpperUnit.Text = a2.Unit.ToString();
                LabelRangeLowerUnit2.Text = a1.Unit.ToString();
                LabelRangeUpperUnit2.Text = a2.Unit.ToString();
            }

            GroupMeasureRange.Enabled = true;
            ValueLabelRangeLimits.Visible = true;
        }
        else
        {
            inputQuantity = InputType.Other;

            ValueLabelRangeLimits.PhysicalQuantities = null;
            TextLowerValue.Text = "";
            TextUpperValue.Text = "";
            LabelRangeLowerUnit.Text = "";
            LabelRangeUpperUnit.Text = "";
            LabelRangeLowerUnit2.Text = "";
            LabelRangeUpperUnit2.Text = "";
            ValueLabelRangeLimits.DisplayUnit = null;

            ValueLabelRangeLimits.Visible = false;
            GroupMeasureRange.Enabled = false;
        }

        // These blocks only ever enable the range boxes, when a non-custom sensor exists. If both
        // sensors are custom, the boxes keep whatever enabled state was set elsewhere.
        if (Sensor1 is not CustomSensor && Sensor1 != null)
        {
            TextLowerValue.Enabled = true;
            TextUpperValue.Enabled = true;
        }

        if (Sensor2 is not CustomSensor && Sensor2 != null)
        {
            TextLowerValue.Enabled = true;
            TextUpperValue.Enabled = true;
        }

        if (ComboOutputFunction.SelectedIndex == 0)
        {
            if (Sensor1 is not CustomSensor && Sensor1 != null)
            {
                TextLowerValue.Enabled = true;
                TextUpperValue.Enabled = true;
            }
        }
        else if (ComboOutputFunction.SelectedIndex == 1 && Sensor2 is not CustomSensor && Sensor2 != null)
        {
            TextLowerValue.Enabled = true;
            TextUpperValue.Enabled = true;
        }

        // Cleared only at the end, so every nested call made above was ignored.
        UpdateFunctionTab_isUpdating = false;
    }

    /// <summary>
    /// Sets visibility, enabled and checked state of the error-monitoring controls from the sensor
    /// types, connection choice, transmitter name and output function. It has its own re-entry
    /// guard.
    /// </summary>
    private void UpdateErrorMonitoringTab()
    {
        if (UpdateErrorMonitoringTab_isUpdating)
            return;

        UpdateErrorMonitoringTab_isUpdating = true;
        GroupRedundancy.Visible = NoOfSensors == 2 && !IsExternalCJC;

        var flag1 = false;
        var flag2 = false;
        var flag3 = false;
        var flag4 = false;
        var flag5 = false;
        var flag6 = false;
        var flag7 = false;
        var flag8 = false;
        // flag1 and flag2 mark resistance sensors, flag3 and flag4 mark thermocouples, and flag5
        // and flag6 mark connection choice 1 or 2 for sensor 1.
        flag1 = IsSensorResistance(1);
        flag2 = IsSensorResistance(2);
        flag5 = ComboConnection1.SelectedIndex == 1;
        flag6 = ComboConnection1.SelectedIndex == 2;
        flag3 = IsSensorTC(1);
        flag4 = IsSensorTC(2);
        // The net result is flag7 = not(both resistance and connection 1) and (any thermocouple or
        // resistance sensor). Two resistance sensors with connection 1 give false, one
        // thermocouple gives true, and two voltage sensors give false.
        flag7 = !(flag1 && flag2 && flag5);
        if (flag7)
        {
            if (flag3 | flag4)
                flag7 = true;
            else if (flag1 | flag2)
                flag7 = true;
            else
                flag7 = false;
        }

        // Same rule as flag7, but tested against connection choice 2. It is used for the
        // transmitter names tested below.
        flag8 = !(flag1 && flag2 && flag6);
        if (flag8)
        {
            if (flag3 | flag4)
                flag8 = true;
            else if (flag1 | flag2)
                flag8 = true;
            else
                flag8 = false;
        }

        if (Module1.transmitterName == "R520" | Module1.transmitterName == "TT 51 R")
        {
            GroupSensorLowIsolation.Visible = flag8;
            // When shown, the low-isolation check starts out ticked. The next two tests untick it
            // when no isolation limit is entered or SIL is on.
            CheckSensorLowIsolation.Checked = flag8;
        }
        else
        {
            GroupSensorLowIsolation.Visible = flag7;
            CheckSensorLowIsolation.Checked = flag7;
        }

        if (TextLimitIsolation.Text == "")
            CheckSensorLowIsolation.Checked = false;
        if (CheckBoxSILOn.Checked)
            CheckSensorLowIsolation.Checked = false;
        // Switchover is allowed for single channels and Average, but not for differences, Minimum
        // or Maximum. An empty combo gives a null SelectedItem, which passes every test.
        var switchoverAllowed = (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Ch1MinusCh2 &&
                                (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Ch2MinusCh1 &&
                                (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Minimum &&
                                (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Maximum;
        CheckBoxSwitchover.Enabled = switchoverAllowed;
        RadioSwitchover.Enabled = switchoverAllowed;

        CheckBoxSwitchover.Enabled = (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Ch1MinusCh2 &&
                                     (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Ch2MinusCh1 &&
                                     (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Minimum &&
                                     (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Maximum;
        // The switchover checkbox also needs both sensor-break and short-circuit monitoring
        // ticked. Once disabled it is also unticked, so no hidden setting stays on.
        if (!(CheckSensorBreak.Checked && CheckSensorShortCircuit.Checked))
            CheckBoxSwitchover.Enabled = false;
        if (!CheckBoxSwitchover.Enabled)
            CheckBoxSwitchover.Checked = false;
        // If the disallowed switchover radio was chosen, the selection moves to the indicate-error
        // choice.
        if (RadioSwitchover.Checked && !switchoverAllowed)
            RadioIndicateError.Checked = true;
        // Drift monitoring uses the same output-function rule as switchover.
        CheckSensorDrift.Enabled = (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Ch1MinusCh2 &&
                                   (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Ch2MinusCh1 &&
                                   (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Minimum &&
                                   (string)ComboOutputFunction.SelectedItem != My.Resources.Resources.Maximum;
        if (!CheckSensorDrift.Enabled)
            CheckSensorDrift.Checked = false;
        // Inside the branch the condition is known to be true, so drift monitoring is disabled and
        // unticked when both sensors are resistance-number sensors or both are voltage-number
        // sensors. Any exception, such as a null sensor, is swallowed, and the earlier drift state
        // stands.
        if (NoOfSensors == 2)
            try
            {
                if ((Sensor1.Number == SensorNumber220.SENSOR_RES_NO & Sensor2.Number == SensorNumber220.SENSOR_RES_NO) |
                    (Sensor1.Number == SensorNumber220.SENSOR_VOLT_NO & Sensor2.Number ==
                        SensorNumber220.SENSOR_VOLT_NO))
                {
                    CheckSensorDrift.Enabled = !((Sensor1.Number == SensorNumber220.SENSOR_RES_NO &
                                                  Sensor2.Number == SensorNumber220.SENSOR_RES_NO) |
                                                 (Sensor1.Number == SensorNumber220.SENSOR_VOLT_NO &
                                                  Sensor2.Number == SensorNumber220.SENSOR_VOLT_NO));
                    if (!CheckSensorDrift.Enabled)
                        CheckSensorDrift.Checked = false;
                }
            }
            catch (Exception)
            {
            }

        UpdateErrorMonitoringTab_isUpdating = false;
    }

    private void UpdateDeviceInformationTab()
    {
    }

    /// <summary>
    /// Accepts 0 up to a ceiling set by the transmitter name: 100 for R520 and TT 51 R, 40 for C520
    /// and TT 51 C, and 25 for any other name. Both ends are inclusive, so 30 is rejected at the
    /// default ceiling but accepted for C520.
    /// </summary>
    public void TextWireResistance_Validating(object sender, CancelEventArgs e)
    {
        var textBox = (TextBox)sender;
        decimal result = 0;
        var maxResistance = 25;
        if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
            maxResistance = 100;
        else if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
            maxResistance = 40;
        else
            maxResistance = 25;
        if (!decimal.TryParse(textBox.Text, out result))
        {
            SetError(textBox, My.Resources.Resources.MustBeNumeric);
            return;
        }

        if (result < 0 | result > maxResistance)
        {
            SetError(textBox, My.Resources.Resources.OutsideRange);
            return;
        }

        ClearError(textBox);
    }

    /// <summary>
    /// Applies the same checks as the Validating handler and, on success, also rewrites the text
    /// rounded to three decimals.
    /// </summary>
    public void TextWireResistance_Leave(object sender, EventArgs e)
    {
        var textBox = (TextBox)sender;
        decimal result = 0;
        var maxResistance = 25;
        if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
            maxResistance = 100;
        else if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
            maxResistance = 40;
        else
            maxResistance = 25;
        if (!decimal.TryParse(textBox.Text, out result))
        {
            SetError(textBox, My.Resources.Resources.MustBeNumeric);
            return;
        }

        if (result < 0 | result > maxResistance)
        {
            SetError(textBox, My.Resources.Resources.OutsideRange);
            return;
        }

        // Math.Round on decimal rounds halves to even, so 1.2345 becomes 1.234.
        textBox.Text = Convert.ToString(Math.Round(result, 3));
        ClearError(textBox);
    }

    /// <summary>
    /// Rejects non-numeric input and temperatures below 0 K in the current display unit. A valid
    /// value is stored in fixedTemperature as kelvin.
    /// </summary>
    public void TextFixedCJC_Validating(object sender, CancelEventArgs e)
    {
        decimal result = 0;
        if (!decimal.TryParse(TextFixedCJC.Text, out result))
        {
            SetError(TextFixedCJC, My.Resources.Resources.MustBeNumeric);
            return;
        }

        var me = new AbsoluteTemperature(result, new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit));
        if (me < new AbsoluteTemperature(0, TemperatureUnit.K))
        {
            SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
            return;
        }

        var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
        // The kelvin value goes through "0.##" text and back, so fixedTemperature keeps at most
        // two decimals. For instance, 25 in degrees Celsius is stored as 298.15.
        fixedTemperature = decimal.Parse(new AbsoluteTemperature(decimal.Parse(TextFixedCJC.Text), currentTemperatureUnit).ToString(
            "0.##", TemperatureUnit.K));
        ClearError(TextFixedCJC);
    }

    /// <summary>
    /// Repeats the Validating logic and then rewrites the box to two decimals in the display unit.
    /// The stored kelvin value is rounded separately.
    /// </summary>
    public void TextFixedCJC_Leave(object sender, EventArgs e)
    {
        decimal result = 0;
        if (!decimal.TryParse(TextFixedCJC.Text, out result))
        {
            SetError(TextFixedCJC, My.Resources.Resources.MustBeNumeric);
            return;
        }

        var me = new AbsoluteTemperature(result, new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit));
        if (me < new AbsoluteTemperature(0, TemperatureUnit.K))
        {
            SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
            return;
        }

        var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
        fixedTemperature = decimal.Parse(new AbsoluteTemperature(decimal.Parse(TextFixedCJC.Text), currentTemperatureUnit).ToString(
            "0.##", TemperatureUnit.K));
        TextFixedCJC.Text = Convert.ToString(Math.Round(result, 2));
        ClearError(TextFixedCJC);
    }

    /// <summary>
    /// Checks both range boxes together whatever the sender, so an error on either box is refreshed
    /// when either is validated. For temperatures, the values are converted to kelvin before being
    /// compared with MinLimit, MaxLimit and MinSpan.
    /// </summary>
    public void TextValue_Validating(object sender, CancelEventArgs e)
    {
        object temperatureUnit = null;
        var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
        var flag = false;
        var flag2 = false;
        var text = "";
        var text2 = "";
        if (IsTemperature)
            temperatureUnit = TemperatureUnit.K;
        decimal result = 0;
        if (!decimal.TryParse(TextLowerValue.Text, out result))
        {
            text = My.Resources.Resources.MustBeNumeric;
            flag = true;
        }
        else
        {
            // rangeLower is overwritten as soon as the text parses, even when the limit check
            // below then fails. Later readers of rangeLower can therefore see an out-of-range
            // value.
            if (IsTemperature)
                rangeLower = new AbsoluteTemperature(result, currentTemperatureUnit)[temperatureUnit];
            else
                rangeLower = result;

            if (rangeLower < MinLimit)
            {
                text = My.Resources.Resources.OutsideRange;
                flag = true;
            }
        }

        if (!decimal.TryParse(TextUpperValue.Text, out result))
        {
            text2 = My.Resources.Resources.MustBeNumeric;
            flag2 = true;
        }
        else
        {
            if (IsTemperature)
                rangeUpper = new AbsoluteTemperature(result, currentTemperatureUnit)[temperatureUnit];
            else
                rangeUpper = result;

            if (rangeUpper > MaxLimit)
            {
                text2 = My.Resources.Resources.OutsideRange;
                flag2 = true;
            }
        }

        // Order and span are checked only when both values parsed and passed their own limits.
        // With MinSpan 10, a range of 0 to 5 flags both boxes as too narrow.
        if (!flag && !flag2)
        {
            if (rangeUpper < rangeLower)
            {
                text = My.Resources.Resources.LowerExceedsUpper;
                text2 = My.Resources.Resources.LowerExceedsUpper;
                flag = true;
                flag2 = true;
            }
            else if (rangeUpper - rangeLower < MinSpan)
            {
                text = My.Resources.Resources.SpanTooNarrow;
                text2 = My.Resources.Resources.SpanTooNarrow;
                flag = true;
                flag2 = true;
            }
        }

        if (flag)
            SetError(TextLowerValue, text);
        else
            ClearError(TextLowerValue);
        if (flag2)
            SetError(TextUpperValue, text2);
        else
            ClearError(TextUpperValue);
        new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
        // Inverted output maps the lower range value to the maximum output label and the upper
        // value to the minimum.
        if (CheckInvertOutput.Checked)
        {
            LabelOutputMaxValue.Text = TextLowerValue.Text;
            LabelOutputMinValue.Text = TextUpperValue.Text;
        }
        else
        {
            LabelOutputMinValue.Text = TextLowerValue.Text;
            LabelOutputMaxValue.Text = TextUpperValue.Text;
        }
    }

    /// <summary>
    /// Normalises the box that lost focus. If it parses, the value is stored into rangeLower or
    /// rangeUpper depending on the sender. The output labels are refreshed even when the text does
    /// not parse.
    /// </summary>
    public void TextValue_Leave(object sender, EventArgs e)
    {
        var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
        var textBox = (TextBox)sender;
        decimal result = 0;
        decimal result2 = 0;
        if (decimal.TryParse(textBox.Text, out result))
        {
            if (IsTemperature)
            {
                // Temperatures are rounded to two decimals in kelvin and then shown back in the
                // display unit. The text can therefore differ slightly from what was typed, while
                // the stored value is in kelvin.
                var me = new AbsoluteTemperature(result, currentTemperatureUnit)[TemperatureUnit.K];
                result2 = decimal.Round(me, 2);
                textBox.Text = new AbsoluteTemperature(result2, TemperatureUnit.K)[currentTemperatureUnit].ToString("0.##");
            }
            else
            {
                // Other quantities are rounded to three decimals, and "0.###" drops trailing
                // zeros, so 2.500 shows as 2.5.
                result2 = decimal.Round(result, 3);
                textBox.Text = result2.ToString("0.###");
            }

            if (sender.Equals(TextLowerValue))
                rangeLower = result2;
            else
                rangeUpper = result2;
        }

        new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
        if (CheckInvertOutput.Checked)
        {
            LabelOutputMaxValue.Text = TextLowerValue.Text;
            LabelOutputMinValue.Text = TextUpperValue.Text;
        }
        else
        {
            LabelOutputMinValue.Text = TextLowerValue.Text;
            LabelOutputMaxValue.Text = TextUpperValue.Text;
        }
    }

    /// <summary>
    /// Output minimum and maximum are compared after rounding to one decimal. The minimum must be
    /// at least 4, the maximum at most 20, and the minimum strictly below the maximum. For example,
    /// 3.96 rounds to 4.0 and is accepted.
    /// </summary>
    public void TextOutput_Validating(object sender, CancelEventArgs e)
    {
        decimal result = 0;
        decimal result2 = 0;
        var flag = false;
        var flag2 = false;
        var text = "";
        var text2 = "";
        if (!decimal.TryParse(TextOutputMin.Text, out result))
        {
            text = My.Resources.Resources.MustBeNumeric;
            flag = true;
        }
        else
        {
            result = decimal.Round(result, 1);
            if (result < 4)
            {
                text = My.Resources.Resources.OutputMinTooSmall;
                flag = true;
            }
        }

        if (!decimal.TryParse(TextOutputMax.Text, out result2))
        {
            text2 = My.Resources.Resources.MustBeNumeric;
            flag2 = true;
        }
        else
        {
            result2 = decimal.Round(result2, 1);
            if (result2 > 20)
            {
                text2 = "";
                flag2 = true;
            }
        }

        // Equal values, such as 12 and 12, flag both boxes.
        if (!flag && !flag2 && result >= result2)
        {
            text = My.Resources.Resources.MustBeLessThanMax;
            text2 = My.Resources.Resources.MustBeGreaterThanMin;
            flag = true;
            flag2 = true;
        }

        if (flag)
            SetError(TextOutputMin, text);
        else
            ClearError(TextOutputMin);
        if (flag2)
            SetError(TextOutputMax, text2);
        else
            ClearError(TextOutputMax);
    }

    /// <summary>
    /// Rounds the output box to one decimal, with halves going to even. Unparseable text is left as
    /// typed.
    /// </summary>
    public void TextOutput_Leave(object sender, EventArgs e)
    {
        decimal result = 0;
        var textBox = (TextBox)sender;
        if (decimal.TryParse(textBox.Text, out result))
            textBox.Text = Convert.ToString(decimal.Round(result, 1));
    }

    /// <summary>
    /// An error current is valid only outside the configured output range and within 3.55 to 22.
    /// With outputs 4 to 20, 3.6 and 21.5 pass, while 12, 3.5 and 22.1 fail. The output min and max
    /// boxes are read with decimal.Parse, which throws if either one does not hold a number.
    /// </summary>
    public void TextErrorOutput_Validating(object sender, CancelEventArgs e)
    {
        decimal result = 0;
        var textBox = (TextBox)sender;
        var me = decimal.Parse(TextOutputMin.Text);
        if (!decimal.TryParse(textBox.Text, out result))
        {
            SetError(textBox, My.Resources.Resources.MustBeNumeric);
            return;
        }

        // Rounding comes before the bound checks, so 3.56 becomes 3.6 and passes. 3.549 becomes
        // 3.5 and fails.
        result = decimal.Round(result, 1);
        me = decimal.Round(me, 1);
        var result2 = decimal.Parse(TextOutputMax.Text);
        result2 = decimal.Round(result2, 1);
        if (result < me | result > result2)
        {
            if ((double)result < 3.55 | result > 22)
            {
                SetError(textBox, My.Resources.Resources.InvalidValue);
                return;
            }

            ClearError(textBox);
            return;
        }

        SetError(textBox, My.Resources.Resources.InvalidValue);
    }

    /// <summary>
    /// Rounds the error-output box to one decimal when it parses.
    /// </summary>
    public void TextErrorOutput_Leave(object sender, EventArgs e)
    {
        decimal result = 0;
        var textBox = (TextBox)sender;
        if (decimal.TryParse(textBox.Text, out result))
        {
            result = decimal.Round(result, 1);
            textBox.Text = result.ToString();
        }
    }

    /// <summary>
    /// Accepts only whole numbers from 10 to 1000 inclusive. Text with decimals fails int.TryParse
    /// and is reported as non-numeric.
    /// </summary>
    public void TextLimitIsolation_Validating(object sender, CancelEventArgs e)
    {
        var result = 0;
        if (!int.TryParse(TextLimitIsolation.Text, out result))
        {
            SetError(TextLimitIsolation, My.Resources.Resources.MustBeNumeric);
            return;
        }

        if (result < 10 || result > 1000)
        {
            SetError(TextLimitIsolation, My.Resources.Resources.InvalidValue);
            return;
        }

        ClearError(TextLimitIsolation);
    }

    /// <summary>
    /// The drift is a temperature difference, so it is converted to kelvin without an offset; a
    /// difference of 9 °F equals 5 K. Values from 0.1 to 20 K inclusive are stored in sensorDrift.
    /// </summary>
    public void TextSensorDrift_Validating(object sender, CancelEventArgs e)
    {
        var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
        decimal result = 0;
        if (!decimal.TryParse(TextSensorDrift.Text, out result))
        {
            SetError(TextSensorDrift, My.Resources.Resources.MustBeNumeric);
            return;
        }

        var me = new DifferenceTemperature(Convert.ToDouble(result), currentTemperatureUnit)[TemperatureUnit.K];
        if (me < 0.1m | me > 20)
        {
            SetError(TextSensorDrift, My.Resources.Resources.OutsideRange);
            return;
        }

        sensorDrift = me;
        ClearError(TextSensorDrift);
    }

    /// <summary>
    /// The Namur panel is shown when at least one monitored fault (break, drift, low isolation,
    /// short circuit) is both ticked and set to its "Other" choice. Otherwise it is hidden.
    /// </summary>
    public void RadioSensor_Validating(object sender, CancelEventArgs e)
    {
        var num = 0;
        if (RadioSensorBreakOther.Checked && CheckSensorBreak.Checked)
            num++;
        if (RadioSensorDriftOther.Checked && CheckSensorDrift.Checked)
            num++;
        if (RadioSensorLowIsolationOther.Checked && CheckSensorLowIsolation.Checked)
            num++;
        if (RadioSensorShortCircuitOther.Checked && CheckSensorShortCircuit.Checked)
            num++;
        if (num == 0)
        {
            PanelNamur.Visible = false;
            return;
        }

        PanelNamur.Visible = true;
    }

    /// <summary>
    /// An empty box is accepted. Otherwise the value is read as an absolute temperature in the
    /// display unit, converted to kelvin, and must lie within one tenth of the range span on either
    /// side of rangeUpper. With a range of 273.15 to 373.15, that band is 363.15 to 383.15.
    /// </summary>
    public void TextBoxCh1MaxR_Validating(object sender, CancelEventArgs e)
    {
        if (!string.IsNullOrEmpty(TextBoxCh1MaxR.Text))
        {
            var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal result;
            if (!decimal.TryParse(TextBoxCh1MaxR.Text, out result))
            {
                SetError(TextBoxCh1MaxR, My.Resources.Resources.MustBeNumeric);
                return;
            }

            var text = new AbsoluteTemperature(decimal.Parse(TextBoxCh1MaxR.Text), currentTemperatureUnit).ToString("0.##",
                TemperatureUnit.K);
            var me = (rangeUpper - rangeLower) / 10;
            var me2 = rangeUpper - me;
            var me3 = rangeUpper + me;
            if (!string.IsNullOrEmpty(TextBoxCh1MaxR.Text))
            {
                if (decimal.Parse(text) < me2)
                {
                    SetError(TextBoxCh1MaxR, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (decimal.Parse(text) > me3)
                {
                    SetError(TextBoxCh1MaxR, My.Resources.Resources.OutsideRange);
                    return;
                }
            }
        }

        ClearError(TextBoxCh1MaxR);
    }

    /// <summary>
    /// Only checks that a non-empty entry is numeric. There is no range test.
    /// </summary>
    public void TextBoxCh1MaxM_Validating(object sender, CancelEventArgs e)
    {
        if (!string.IsNullOrEmpty(TextBoxCh1MaxM.Text))
        {
            var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal result;
            if (!decimal.TryParse(TextBoxCh1MaxM.Text, out result))
            {
                SetError(TextBoxCh1MaxM, My.Resources.Resources.MustBeNumeric);
                return;
            }
        }

        ClearError(TextBoxCh1MaxM);
    }

    /// <summary>
    /// Same band rule as the maximum box, but centred on rangeLower. With a range of 273.15 to
    /// 373.15, the band is 263.15 to 283.15.
    /// </summary>
    public void TextBoxCh1MinR_Validating(object sender, CancelEventArgs e)
    {
        if (!string.IsNullOrEmpty(TextBoxCh1MinR.Text))
        {
            var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal result;
            if (!decimal.TryParse(TextBoxCh1MinR.Text, out result))
            {
                SetError(TextBoxCh1MinR, My.Resources.Resources.MustBeNumeric);
                return;
            }

            var text = new AbsoluteTemperature(decimal.Parse(TextBoxCh1MinR.Text), currentTemperatureUnit).ToString("0.##",
                TemperatureUnit.K);
            var me = (rangeUpper - rangeLower) / 10;
            var me2 = rangeLower - me;
            var me3 = rangeLower + me;
            if (!string.IsNullOrEmpty(TextBoxCh1MinR.Text))
            {
                if (decimal.Parse(text) > me3)
                {
                    SetError(TextBoxCh1MinR, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (decimal.Parse(text) < me2)
                {
                    SetError(TextBoxCh1MinR, My.Resources.Resources.OutsideRange);
                    return;
                }
            }
        }

        ClearError(TextBoxCh1MinR);
    }

    /// <summary>
    /// Only checks that a non-empty entry is numeric. Empty text is accepted.
    /// </summary>
    public void TextBoxCh1MinM_Validating(object sender, CancelEventArgs e)
    {
        if (!string.IsNullOrEmpty(TextBoxCh1MinM.Text))
        {
            var currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal result;
            if (!decimal.TryParse(TextBoxCh1MinM.Text, out result))
            {
                SetError(TextBoxCh1MinM, My.Resources.Resources.MustBeNumeric);
                return;
            }
        }

        ClearError(TextBoxCh1MinM);
    }
}
