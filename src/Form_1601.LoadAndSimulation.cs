/*
 * Checks, converts and stores the values a user types into a transmitter configuration form. These
 * cover the measuring range, a fixed cold-junction temperature, error-correction points, cable and
 * probe resistance and a simulated loop current. Temperatures are typed in the display unit held
 * in application settings and are kept in kelvin fields. Leave handlers and several Validating
 * handlers store values, and the Validating handlers report problems through SetError and
 * ClearError. The load handler fills the sensor and connection choices and shows or hides controls
 * by version, lock feature and product ID. Simulation and monitoring buttons coordinate through
 * one another's Enabled state and send commands through the shared FormCommunication.Default
 * instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MineTra.My;
using MineTra.Properties;
namespace MineTra
{
    public partial class Form_1601 : FormTransmitter
    {
        // Validates measuring range, must be within sensor limits!
        public void TextRangeLowerNew_Validating(object sender, CancelEventArgs e)
        {
            // The unit is read from settings on every call, so a unit change takes effect the next
            // time the box is validated. Problems are reported through SetError alone and e.Cancel
            // is never set, so focus moves on even when an error is shown.
            var TemperatureUnit = new MineTra.TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            bool OK;

            // Temperature selects the branch. Temperature entries are converted to kelvin before
            // any check. Other sensor types are compared as typed, in the sensor's own unit.
            if (Temperature)
            {
                var v = default(decimal);
                // TryParse uses the current culture, so the decimal separator must match the
                // user's regional settings. A failed parse stops here and leaves the limit labels
                // unchanged.
                OK = decimal.TryParse(TextBoxLowerRange.Text, out v);
                if (OK == false)
                {
                    SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.MustBeNumeric);
                    return;
                }
                // From here on, every comparison is kelvin against kelvin, since rangeMinLower,
                // rangeUpper and MinSpann are treated as kelvin in this branch.
                v = new MineTra.AbsoluteTemperature(v, TemperatureUnit)[MineTra.TemperatureUnit.K];
                if (v < rangeMinLower)
                {
                    SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }
                // The distance from the entry up to the current upper end must be at least
                // MinSpann. With rangeUpper 373.15 and MinSpann 10, an entry of 368 leaves 5.15
                // and is rejected as too narrow, while 363.15 leaves exactly 10 and passes.
                if (rangeUpper - v < MinSpann)
                {
                    SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.SpanTooNarrow);
                    return;
                }
                var DiffTemp = new MineTra.DifferenceTemperature(Convert.ToDouble(MinSpann), MineTra.TemperatureUnit.C);
                var absTemp = new MineTra.AbsoluteTemperature(MinSpann, MineTra.TemperatureUnit.C);
                // Upper sesnor limts in
                MineTra.AbsoluteTemperature sensorMaxUpper = new MineTra.AbsoluteTemperature(rangeMaxUpper, MineTra.TemperatureUnit.K);
                // Lower sensor limits
                MineTra.AbsoluteTemperature sensorMinUpper = new MineTra.AbsoluteTemperature(rangeMinLower, MineTra.TemperatureUnit.K);
                // The settings unit is passed to string.Format as the format provider, so the
                // placeholders are formatted through it rather than through the current culture.
                this.LabelSensorLimit.Text = string.Format(TemperatureUnit, MineTra.My.Resources.Resources.UpperSensorMaxValue, sensorMaxUpper);
                this.LabeLowerSensorLimit.Text = string.Format(TemperatureUnit, MineTra.My.Resources.Resources.LowerSensorLimits, sensorMinUpper, DiffTemp);
            }
            else
            {
                var v = default(decimal);
                OK = decimal.TryParse(TextBoxLowerRange.Text, out v);
                if (OK == false)
                {
                    SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.MustBeNumeric);
                    return;
                }
                // No unit conversion is done here; the typed value is compared directly with
                // rangeMinLower.
                if (v < rangeMinLower)
                {
                    SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }
                // For SensorType 2, 3 and 4 the lower end may be at most half the upper end. With
                // rangeUpper 20, an entry of 10 passes and 10.5 is rejected. Other sensor types
                // skip this check.
                switch (SensorType)
                {
                    case 2:
                    case 3:
                    case 4:
                        {
                            if (v > rangeUpper / 2)
                            {
                                SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.OutsideRange);
                                return;
                            }

                            break;
                        }
                }

                // Same span rule as in the temperature branch, applied in the sensor's own unit.
                if (rangeUpper - v < MinSpann)
                {
                    SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.SpanTooNarrow);
                    return;
                }
                // Upper sesnor limts in
                var pqSensorMaxUpper = new MineTra.PhysicalQuantity(rangeMaxUpper, UpDateUnit(SensorType));
                // Lower sensor limits
                var pqSensorMinLower = new MineTra.PhysicalQuantity(rangeMinLower, UpDateUnit(SensorType));
                var pqMinSpann = new MineTra.PhysicalQuantity(MinSpann, UpDateUnit(SensorType));
                this.LabelSensorLimit.Text = string.Format(MineTra.My.Resources.Resources.UpperSensorMaxValue, pqSensorMaxUpper);
                this.LabeLowerSensorLimit.Text = string.Format(MineTra.My.Resources.Resources.LowerSensorLimits, pqSensorMinLower, pqMinSpann);
            }

            // Reached only when every check above passed, so the error-limit label is refreshed
            // only for an accepted lower end.
            UpdateErrorLimitLabel();
            ClearError(TextBoxLowerRange);
        }

        /// <summary>
        /// Commits the lower range to rangeLower. In WinForms, Leave fires before Validating, so
        /// the value is stored as soon as it parses, before the range and span checks run. An
        /// unparseable entry returns without touching rangeLower or the text.
        /// </summary>
        public void TextRangeLowerNew_Leave(object sender, EventArgs e)
        {
            var TemperatureUnit = new MineTra.TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            var v = default(decimal);

            if (Temperature)
            {
                if (!decimal.TryParse(TextBoxLowerRange.Text, out v))
                    return;
                // Stored in kelvin, but shown again in the display unit, rounded to three
                // decimals.
                var t = new MineTra.AbsoluteTemperature(v, TemperatureUnit)[MineTra.TemperatureUnit.K];
                var t1 = t;
                rangeLower = t1;
                // decimal.Round rounds halves to even, and the "0.###" format drops trailing
                // zeros, so a value that comes back as 20.000 shows as 20.
                TextBoxLowerRange.Text = decimal.Round(new MineTra.AbsoluteTemperature(t1, MineTra.TemperatureUnit.K)[TemperatureUnit], 3).ToString("0.###");

                // Set reference temperature the  same  as the range initially
                if (TextBoxReferenceLow.Text == "")
                {
                    // Only an empty reference box is filled, so a reference the user already
                    // entered is never overwritten. It receives the rounded display text, not the
                    // raw entry.
                    TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                }
            }
            else
            {
                if (!decimal.TryParse(TextBoxLowerRange.Text, out v))
                    return;
                // Math.Round defaults to banker's rounding, so 1.2345 becomes 1.234 and 1.2355
                // becomes 1.236. The box text is then rewritten with the rounded value.
                var t = Math.Round(v, 3);
                rangeLower = t;
                TextBoxLowerRange.Text = rangeLower.ToString();

                // Set reference to the same value as you add to      the sensor signal range
                if (TextBoxReferenceLow.Text == "")
                {
                    TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                }
            }
        }

        // Fixed CJC
        public void TextFixedCJC_Validating(object sender, CancelEventArgs e)
        {
            var v = default(decimal);
            // An unparseable entry returns before fixedTemperature is touched, so it keeps its
            // last accepted value.
            if (!decimal.TryParse(TextFixedCJC.Text, out v))
            {
                SetError(TextFixedCJC, MineTra.My.Resources.Resources.MustBeNumeric);
                return;
            }

            // The entry is wrapped in the settings unit and compared against bounds given in
            // kelvin. The allowed range is 233.15 K to 358.15 K inclusive, which is −40 °C to 85
            // °C.
            var absTemp = new MineTra.AbsoluteTemperature(v, new MineTra.TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit));

            if (absTemp < new AbsoluteTemperature(233.15m, MineTra.TemperatureUnit.K))
            {
                SetError(TextFixedCJC, MineTra.My.Resources.Resources.OutsideRange);
                return;
            }

            if (absTemp > new AbsoluteTemperature(358.15m, MineTra.TemperatureUnit.K))
            {
                SetError(TextFixedCJC, MineTra.My.Resources.Resources.OutsideRange);
                return;
            }

            MineTra.TemperatureUnit TemperatureUnit = new MineTra.TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            // The value is formatted in kelvin with at most two decimals by "0.##" and parsed
            // back, which limits fixedTemperature to hundredths of a kelvin. The text is parsed a
            // second time here rather than reusing v; the text is unchanged, so the result is the
            // same.
            fixedTemperature = decimal.Parse((new AbsoluteTemperature(decimal.Parse(TextFixedCJC.Text), TemperatureUnit)).ToString("0.##", MineTra.TemperatureUnit.K));
            ClearError(TextFixedCJC);
        }

        public void TextFixedCJC_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Watches Ctrl+V and Shift+Insert. It scans the clipboard text and suppresses the key when
        /// any character falls outside codes 32 to 127, which rules out tabs and line breaks. Text
        /// made only of allowed characters is left to the normal paste.
        /// </summary>
        public void TextDevInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Single & and | evaluate both operands. On bool values they give the same result as
            // && and ||.
            if ((e.KeyCode == Keys.V & e.Control) | (e.KeyCode == Keys.Insert & e.Shift))
            {
                if (Clipboard.ContainsText() == true)
                {
                    string sClipped = Clipboard.GetText();
                    int i = 0;
                    for (i = 0; i < sClipped.Length; i++)
                    {
                        //Verify that the text does not contain characters outside our desired set
                        char c = sClipped[i];
                        // This accepts code 127, one more than TextDevInfo_KeyPress allows for
                        // typed characters.
                        if (Strings.AscW(c) < 32 | Strings.AscW(c) > 127)
                        {
                            //Found one. Stop the paste and exit the function.
                            e.SuppressKeyPress = true;
                            // One bad character decides the outcome, so the scan stops at the
                            // first one.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets typed characters through only in the printable range 32 to 126, plus backspace.
        /// Anything else, such as Ctrl+A (code 1) or 'é' (code 233), is marked handled and never
        /// reaches the box.
        /// </summary>
        public void TextDevInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Strings.AscW(e.KeyChar) > 126 || Strings.AscW(e.KeyChar) < 32)
            {
                // (int)Keys.Back is 8, the same code the backspace character carries in KeyPress.
                if (Strings.AscW(e.KeyChar) != (int)Keys.Back) // To allow back space
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter as TextDevInfo_KeyPress, but the range starts at 33, so a space (32) cannot
        /// be typed into a password. Backspace is still let through.
        /// </summary>
        public void PasswordText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Strings.AscW(e.KeyChar) > 126 || Strings.AscW(e.KeyChar) < 33)
            {
                if (Strings.AscW(e.KeyChar) != (int)Keys.Back) // To allow back space
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shared by the measured and reference boxes for both the high and low points. The sender
        /// decides which test runs, and at most one branch matches. All values are compared in
        /// kelvin, rounded to three decimals.
        /// </summary>
        public void TextError_Validating(object sender, CancelEventArgs e)
        {
            var TemperatureUnit = new MineTra.TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);

            var v = default(decimal); // Measured
            var v1 = default(decimal); // Reference

            // sender must be a TextBox; any other control throws InvalidCastException here.
            TextBox b = (TextBox)sender;
            bool OK = decimal.TryParse(b.Text, out v);
            if (OK == false)
            {
                SetError((Control)sender, MineTra.My.Resources.Resources.MustBeNumeric);
                return;
            }

            // Converted and rounded exactly as TextError_Leave stores it, so the validated value
            // matches the stored one.
            decimal meas_value = new MineTra.AbsoluteTemperature(v, TemperatureUnit)[MineTra.TemperatureUnit.K];
            v = Math.Round(meas_value, 3);

            // The tolerance is 10% of the configured span, capped at 5. A range of 273.15 to
            // 373.15 gives 10, which is cut to 5. A range of 273.15 to 293.15 gives 2, which is
            // kept. The sum is computed in double and cast back to decimal.
            var err_limit = (decimal)(0.1d * (double)(rangeUpper - rangeLower));
            var err_limit1 = (new MineTra.AbsoluteTemperature(err_limit, MineTra.TemperatureUnit.K)[MineTra.TemperatureUnit.K]);
            var err_limit2 = new MineTra.AbsoluteTemperature(5m, MineTra.TemperatureUnit.K)[MineTra.TemperatureUnit.K];
            // 10% of sensor range o maximum +/- 5 C
            if (err_limit1 > err_limit2)
            {
                err_limit = err_limit2;
            }
            else
            {
                err_limit = err_limit1;
            }

            // Measured high must lie within err_limit of the value in the reference high box,
            // converted the same way. With a reference of 373.15 K and err_limit 5, measured
            // values from 368.15 to 378.15 pass. The reference box must therefore hold a number
            // before the measured box can validate.
            if (sender.Equals(TextBoxMeasuredHigh))
            {
                OK = decimal.TryParse(TextBoxReferenceHigh.Text, out v1);
                if (OK == false)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.MustBeNumeric);
                    return;
                }

                v1 = new MineTra.AbsoluteTemperature(v1, TemperatureUnit)[MineTra.TemperatureUnit.K];
                v1 = Math.Round(v1, 3);
                // Both ends of the window are inclusive; only values strictly beyond v1 ±
                // err_limit fail.
                if (Math.Abs(v) > v1 + err_limit)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }
                if (Math.Abs(v) < v1 - err_limit)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                ClearError(TextBoxMeasuredHigh);
            }

            // Same window test for the low pair, against the reference low box.
            if (sender.Equals(TextBoxMeasuredLow))
            {
                OK = decimal.TryParse(TextBoxReferenceLow.Text, out v1);
                if (OK == false)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.MustBeNumeric);
                    return;
                }

                v1 = new MineTra.AbsoluteTemperature(v1, TemperatureUnit)[MineTra.TemperatureUnit.K];
                v1 = Math.Round(v1, 3);
                if (Math.Abs(v) > v1 + err_limit)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }
                if (Math.Abs(v) < v1 - err_limit)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                ClearError(TextBoxMeasuredLow);
            }

            // A reference must sit within err_limit of the matching range end, here rangeUpper,
            // and also within a fixed 5 of it. With rangeUpper 373.15 and err_limit 2, references
            // from 371.15 to 375.15 pass.
            if (sender.Equals(TextBoxReferenceHigh))
            {
                if (Math.Abs(v) > err_limit + rangeUpper)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(v) < rangeUpper - err_limit)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(v) > rangeUpper + 5)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(v) < rangeUpper - 5)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                ClearError(TextBoxReferenceHigh);
            }

            // Same tests for the low reference, against rangeLower as last set by
            // TextRangeLowerNew_Leave.
            if (sender.Equals(TextBoxReferenceLow))
            {
                if (Math.Abs(v) > err_limit + rangeLower)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(v) < rangeLower - err_limit)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(v) > rangeLower + 5)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(v) < rangeLower - 5)
                {
                    SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                    return;
                }

                ClearError(TextBoxReferenceLow);
            }
        }

        /// <summary>
        /// Stores the kelvin value of whichever of the four boxes lost focus into its
        /// errorCorrection field, rounded to three decimals. Because Leave fires before Validating,
        /// the value is kept even if TextError_Validating then flags it. An unparseable entry
        /// leaves every field unchanged.
        /// </summary>
        public void TextError_Leave(object sender, EventArgs e)
        {
            var TemperatureUnit = new MineTra.TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            var TextBox1 = (TextBox)sender;
            var v = default(decimal);
            bool OK = decimal.TryParse(TextBox1.Text, out v);
            if (OK == true)
            {
                var v1 = new MineTra.AbsoluteTemperature(v, TemperatureUnit)[MineTra.TemperatureUnit.K];
                v = Math.Round(v1, 3);
                if (sender.Equals(TextBoxMeasuredHigh))
                {
                    errorCorrectionMeasuringUpper = v;
                }

                if (sender.Equals(TextBoxMeasuredLow))
                {
                    errorCorrectionMeasuringLower = v;
                }

                if (sender.Equals(TextBoxReferenceHigh))
                {
                    errorCorrectionReferenceUpper = v;
                }

                if (sender.Equals(TextBoxReferenceLow))
                {
                    errorCorrectionReferenceLower = v;
                }
            }
        }

        /// <summary>
        /// Checks only while textBoxCableResistance is visible; when it is hidden, the handler just
        /// clears the marker. Values from 0 to 40 inclusive are accepted and stored unscaled in
        /// CableResistance, unlike the probe resistance, which is stored in thousandths.
        /// </summary>
        public void TextboxWireResistance_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxCableResistance.Visible)
            {
                var TemperatureUnit = new MineTra.TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
                var v = default(decimal);
                bool OK = decimal.TryParse(textBoxCableResistance.Text, out v);
                if (OK == false)
                {
                    SetError(textBoxCableResistance, MineTra.My.Resources.Resources.MustBeNumeric);
                    return;
                }

                // The upper bound is tested first, so 41 reports MustBeLessThanMax and -1 reports
                // MustBeGreaterThanMin.
                if (v > 40)
                {
                    SetError(textBoxCableResistance, MineTra.My.Resources.Resources.MustBeLessThanMax);
                    return;
                }
                if (v < 0)
                {
                    SetError(textBoxCableResistance, MineTra.My.Resources.Resources.MustBeGreaterThanMin);
                    return;
                }

                CableResistance = v;
                ClearError((Control)sender);
            }
            else
            {
                ClearError((Control)sender);
            }
        }

        /// <summary>
        /// Checks the probe resistance against the band for the selected sensor type and stores it
        /// scaled by 1000. It also shows or hides the locked-probe marks. A hidden box only has its
        /// error cleared.
        /// </summary>
        public void TextboxResistance_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxResistance.Visible)
            {
                var TemperatureUnit = new MineTra.TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);

                var v = default(decimal);
                bool OK = decimal.TryParse(textBoxResistance.Text, out v);
                if (OK == false)
                {
                    SetError(textBoxResistance, MineTra.My.Resources.Resources.MustBeNumeric);
                    return;
                }

                // Index 0 is the Pt100 entry that Form1601_Load adds first, and every other index
                // is treated as Pt1000. The combo's item order must therefore stay in step with
                // this test.
                if (comboBoxSensors.SelectedIndex == 0)
                {
                    // Pt100
                    if (v > 101)
                    {
                        SetError(textBoxResistance, MineTra.My.Resources.Resources.MustBeLessThanMax);
                        return;
                    }
                    if (v < 99)
                    {
                        SetError(textBoxResistance, MineTra.My.Resources.Resources.MustBeGreaterThanMin);
                        return;
                    }

                    // Stored as an unsigned integer in thousandths, so 100.25 becomes 100250.
                    // Convert.ToUInt32 rounds halves to even, so 100.0005 gives 100000.5 and then
                    // 100000.
                    Pt100Resistance = System.Convert.ToUInt32(v * 1000);
                    // When PeltaDorVersion is set, any value other than 100000 thousandths shows
                    // the locked-probe picture and both marker labels, unless TTxSet is true. In
                    // every other case all three are hidden.
                    if (PeltaDorVersion)
                    {
                        if (Pt100Resistance != 100000)
                        {
                            // NOT PT100, lock
                            if (TTxSet == false)
                            {
                                pictureBoxLockedProbe.Visible = true;
                                labelItalMarkOnSensor_A.Visible = true;
                                labelItalMarkOnSensor_B.Visible = true;
                            }
                            else
                            {
                                pictureBoxLockedProbe.Visible = false;
                                labelItalMarkOnSensor_A.Visible = false;
                                labelItalMarkOnSensor_B.Visible = false;
                            }
                        }
                        else
                        {
                            // Is PT100, Unlock
                            pictureBoxLockedProbe.Visible = false;
                            labelItalMarkOnSensor_A.Visible = false;
                            labelItalMarkOnSensor_B.Visible = false;
                        }
                    }
                    else
                    {
                        // Not ItalCoopie, unlock
                        pictureBoxLockedProbe.Visible = false;
                        labelItalMarkOnSensor_A.Visible = false;
                        labelItalMarkOnSensor_B.Visible = false;
                    }
                }
                else
                {
                    // Pt1000
                    if (v > 1010)
                    {
                        // The Pt1000 band is 990 to 1010 inclusive, ten times the Pt100 band.
                        SetError(textBoxResistance, MineTra.My.Resources.Resources.MustBeLessThanMax);
                        return;
                    }
                    if (v < 990)
                    {
                        SetError(textBoxResistance, MineTra.My.Resources.Resources.MustBeGreaterThanMin);
                        return;
                    }

                    Pt1000Resistance = System.Convert.ToUInt32(v * 1000);
                    // Same marker rule as the Pt100 branch, with 1000000 thousandths as the only
                    // value that clears the marks.
                    if (PeltaDorVersion)
                    {
                        if (Pt1000Resistance != 1000000)
                        {
                            // NOT PT1000, lock
                            if (TTxSet == false)
                            {
                                pictureBoxLockedProbe.Visible = true;
                                labelItalMarkOnSensor_A.Visible = true;
                                labelItalMarkOnSensor_B.Visible = true;
                            }
                            else
                            {
                                pictureBoxLockedProbe.Visible = false;
                                labelItalMarkOnSensor_A.Visible = false;
                                labelItalMarkOnSensor_B.Visible = false;
                            }
                        }
                        else
                        {
                            // Is PT1000, Unlock
                            pictureBoxLockedProbe.Visible = false;
                            labelItalMarkOnSensor_A.Visible = false;
                            labelItalMarkOnSensor_B.Visible = false;
                        }
                    }
                    else
                    {
                        // Not ItalCoopie, unlock
                        pictureBoxLockedProbe.Visible = false;
                        labelItalMarkOnSensor_A.Visible = false;
                        labelItalMarkOnSensor_B.Visible = false;
                    }
                }

                // PtxResistance gets the same scaled value for either type. Form1601_Load reads it
                // to pick between the two sensor entries.
                PtxResistance = System.Convert.ToUInt32(v * 1000);

                ClearError((Control)sender);
            }
            else
            {
                ClearError((Control)sender);
            }
        }

        /// <summary>
        /// Asks whether to save the configuration and maps the answer to a tri-state result. Yes
        /// gives true and No gives false. Cancel, or any other dialog result, gives null.
        /// </summary>
        public override Nullable<bool> Close()
        {
            Nullable<bool> result = null;
            DialogResult dialogResult = MessageBox.Show(MineTra.My.Resources.Resources.SaveConfiguration, "Exit", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (dialogResult)
            {
                case DialogResult.Yes:
                    {
                        return true;
                    }

                case DialogResult.No:
                    {
                        return false;
                    }

                case DialogResult.Cancel:
                    {
                        return result;
                    }
            }

            return result;
        }


        /// <summary>
        /// Sets up the form on load. It fills the sensor list and picks the connection and sensor
        /// entries from SensorType and PtxResistance. It then applies the lock feature, sets the
        /// window title, switches system error correction by product ID and adjusts controls for
        /// PeltaDorVersion.
        /// </summary>
        public void Form1601_Load(object sender, EventArgs e)
        {
            // Item order matters: TextboxResistance_Validating treats index 0 as Pt100 and any
            // other index as Pt1000.
            this.comboBoxSensors.Items.Clear();
            this.comboBoxSensors.Items.Add("RTD Pt100, a = 0.003850");
            this.comboBoxSensors.Items.Add("RTD Pt1000, a = 0.003850");

            // SensorType 62 selects connection index 0 and 63 selects index 1. Any other value
            // selects index 2.
            switch (SensorType)
            {
                case 62:
                    {
                        this.comboBoxConnection.SelectedIndex = 0;
                        break;
                    }

                case 63:
                    {
                        this.comboBoxConnection.SelectedIndex = 1;
                        break;
                    }

                default:
                    {
                        this.comboBoxConnection.SelectedIndex = 2;
                        break;
                    }
            }

            // PtxResistance is in thousandths, so 101000 equals 101, the Pt100 upper limit in
            // TextboxResistance_Validating. Anything above it is taken as a Pt1000 value. Only the
            // matching per-type field receives the value; the other keeps what it held.
            if (PtxResistance <= 101000)
            {
                Pt100Resistance = PtxResistance;
                this.comboBoxSensors.SelectedIndex = 0;
            }
            else
            {
                Pt1000Resistance = PtxResistance;
                this.comboBoxSensors.SelectedIndex = 1;
            }

            // With the lock feature at 1, the connection, sensor type and resistance cannot be
            // changed, and two labels are hidden.
            if (FeatureSensorLock == 1)
            {
                this.comboBoxConnection.Enabled = false; // Specific sensors are locked.
                this.comboBoxSensors.Enabled = false;
                this.textBoxResistance.Enabled = false;
                this.labelCableResistance.Visible = false;
                this.labelConnection.Visible = false;
            }

            // Set  the form (window title) to the transmitters model and Tag name.
            this.Text = Transmitter.Name;

            // Off runs first so the system-correction controls start disabled. They are turned on
            // only when TextProductId no longer shows its "Product ID" text.
            SystemErrorCorrectionOff();
            if (this.TextProductId.Text != "Product ID") // Only if it is a 330/202
            {
                SystemErrorCorrectionOn();
            }
            else
            {
                SystemErrorCorrectionOff();

                // The brand is resolved through the common service locator at load time, so an
                // IBrandService must be registered before the form loads.
                MineTra.Services.IBrandService brandService = CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IBrandService>();
                string brandName = brandService.BrandName;
                GetTransmitterPrivateLabel(brandName);
            }

            this.labelPasswordInfo.Text = MineTra.My.Resources.Resources.PasswordDefault;
            this.labelPlintTemp.Text = MineTra.My.Resources.Resources.TerminalTemp;

            // PeltaDorVersion swaps in its own correction images and notice labels. The other
            // branch instead shows the output picture and every password control.
            if (PeltaDorVersion)
            {
                this.label_M12_Male_Connector.Visible = true;
                this.labelFunctionAvailableOnly_1.Visible = true;
                this.labelFunctionAvailableOnly_2.Visible = true;
                this.PictureBoxSensorCorrection.Image = MineTra.My.Resources.Resources.SensorError_IC_;
                this.PictureBoxSystemCorrection.Image = MineTra.My.Resources.Resources.SystemError_IC_10;
                // The tab caption is replaced only for the "en" language setting; other languages
                // keep their existing caption.
                if (MineTra.Properties.Settings.Default.Language == "en")
                {
                    TabPageConfiguration.Text = "Measuring range"; // Not  the same for different LANGUAGES!!!
                }
            }
            else
            {
                this.label_M12_Male_Connector.Visible = false;
                this.labelFunctionAvailableOnly_1.Visible = false;
                this.labelFunctionAvailableOnly_2.Visible = false;
                this.pictureBoxConnectionOutput.Image = MineTra.My.Resources.Resources.OEM202_Output1;
                this.label1Password.Visible = true;
                this.labelPasswordInfo.Visible = true;
                this.labelNewPassword.Visible = true;
                this.labelNewPassword2.Visible = true;
                this.labelPasswordInfo.Visible = true;
                this.textBoxPassword.Visible = true;
                this.textBoxNewPassword.Visible = true;
                this.textBoxNewPassword_2.Visible = true;
                this.checkBoxPassword.Visible = true;
                this.checkBoxChangePassword.Visible = true;
                this.buttonSaveNewPassword.Visible = true;
            }
        }

        public string GetTransmitterPrivateLabel(string BrandName)
        {
            string picture = "";
            switch (BrandName)
            {
                case "Peltador":
                    {
                        // Peltador - no change
                        break;
                    }

                case "Symeza":
                    {
                        break;
                    }

                case "Jaldeto":
                    {
                        // Krone - maybe no change
                        break;
                    }
            }

            return picture;
        }


        /// <summary>
        /// Rebuilds the filter choices for table 0 or 1 and restores the earlier selection by
        /// position. Any other table value leaves the list empty, and restoring an index of 0 or
        /// more then throws ArgumentOutOfRangeException. An earlier index of -1 (no selection)
        /// restores without error.
        /// </summary>
        private void UpdateFilter(byte FilterTabell)
        {
            int Mem = ComboFilterLevel.SelectedIndex;
            ComboFilterLevel.Items.Clear();
            switch (FilterTabell)
            {
                case 0:
                    {
                        ComboFilterLevel.Items.Add("0.4");
                        ComboFilterLevel.Items.Add("1.0");
                        ComboFilterLevel.Items.Add("1.3");
                        ComboFilterLevel.Items.Add("1.9");
                        ComboFilterLevel.Items.Add("2.4");
                        ComboFilterLevel.Items.Add("3.7");
                        ComboFilterLevel.Items.Add("4.7");
                        ComboFilterLevel.Items.Add("7.2");
                        ComboFilterLevel.Items.Add("9.4");
                        break;
                    }

                case 1:
                    {
                        //Fast responce
                        ComboFilterLevel.Items.Add("0.4");
                        ComboFilterLevel.Items.Add("1.0");
                        ComboFilterLevel.Items.Add("1.3");
                        ComboFilterLevel.Items.Add("1.9");
                        ComboFilterLevel.Items.Add("2.4");
                        ComboFilterLevel.Items.Add("3.7");
                        ComboFilterLevel.Items.Add("4.7");
                        ComboFilterLevel.Items.Add("7.2");
                        ComboFilterLevel.Items.Add("9.4");
                        break;
                    }
            }

            ComboFilterLevel.SelectedIndex = Mem;
        }

        /// <summary>
        /// Disables the system-error-correction radio button, its labels and its picture box.
        /// </summary>
        private void SystemErrorCorrectionOff()
        {
            this.RadioButtonSystemErrorCorrection.Enabled = false;
            this.labelSystemCorrection.Enabled = false;
            this.labelSystemError.Enabled = false;
            this.labelSystemCorrectionCorrection.Enabled = false;
            this.PictureBoxSystemCorrection.Enabled = false;
        }

        /// <summary>
        /// Enables the system-error-correction radio button and labels. When FeatureSensorLock on
        /// FormTransmitter reads 1, the sensor-error-correction controls are disabled at the same
        /// time.
        /// </summary>
        private void SystemErrorCorrectionOn()
        {
            this.RadioButtonSystemErrorCorrection.Enabled = true;
            this.labelSystemCorrection.Enabled = true;
            this.labelSystemError.Enabled = true;
            this.labelSystemCorrectionCorrection.Enabled = true;

            if (this.FormTransmitter.FeatureSensorLock == 1)
            {
                this.labelSensorCorrection.Enabled = false;
                this.labelSensorError.Enabled = false;
                this.labelSensorCorrectionCorrection.Enabled = false;
                this.RadioButtonSensorErrorCorrection.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the four measured and reference boxes only while the error-correction box is
        /// checked.
        /// </summary>
        public void CheckBoxErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBoxErrorCorrection.Checked == true)
            {
                TextBoxMeasuredHigh.Enabled = true;
                TextBoxMeasuredLow.Enabled = true;
                TextBoxReferenceHigh.Enabled = true;
                TextBoxReferenceLow.Enabled = true;
            }
            else
            {
                TextBoxMeasuredHigh.Enabled = false;
                TextBoxMeasuredLow.Enabled = false;
                TextBoxReferenceHigh.Enabled = false;
                TextBoxReferenceLow.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the boxes like CheckBoxErrorCorrection_CheckedChanged and also drives the
        /// measure buttons. These are enabled only when error correction is checked and system
        /// correction is selected. RadioButtonSystemErrorCorrection_CheckedChanged applies the same
        /// rule from its side.
        /// </summary>
        private void CheckBoxErrorCorrection_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.CheckBoxErrorCorrection.Checked == true)
            {
                TextBoxMeasuredHigh.Enabled = true;
                TextBoxMeasuredLow.Enabled = true;
                TextBoxReferenceHigh.Enabled = true;
                TextBoxReferenceLow.Enabled = true;

                if (this.RadioButtonSystemErrorCorrection.Checked == true)
                {
                    this.ButtonMeasureLower.Enabled = true;
                    this.ButtonMeasureUpper.Enabled = true;
                }

                else
                {
                    this.ButtonMeasureLower.Enabled = false;
                    this.ButtonMeasureUpper.Enabled = false;
                }
            }
            else
            {
                TextBoxMeasuredHigh.Enabled = false;
                TextBoxMeasuredLow.Enabled = false;
                TextBoxReferenceHigh.Enabled = false;
                TextBoxReferenceLow.Enabled = false;
                this.ButtonMeasureLower.Enabled = false;
                this.ButtonMeasureUpper.Enabled = false;
            }
        }

        /// <summary>
        /// Starts a measurement of the upper point. TimeOutMeasuring is reset to 0 and
        /// UpperMeasuring is set to true. Both measure buttons are disabled before timerMeasure
        /// starts, so neither button can start another measurement while this one is running.
        /// </summary>
        private void ButtonMeasureUpper_Click(object sender, EventArgs e)
        {
            this.TimeOutMeasuring = 0;
            this.UpperMeasuring = true;
            this.ButtonMeasureUpper.Enabled = false;
            this.ButtonMeasureLower.Enabled = false;
            this.timerMeasure.Enabled = true;
        }

        /// <summary>
        /// Same as ButtonMeasureUpper_Click but with UpperMeasuring false, which is the only state
        /// that tells the two requests apart.
        /// </summary>
        private void ButtonMeasureLower_Click(object sender, EventArgs e)
        {
            this.UpperMeasuring = false;
            this.TimeOutMeasuring = 0;
            this.ButtonMeasureUpper.Enabled = false;
            this.ButtonMeasureLower.Enabled = false;
            this.timerMeasure.Enabled = true;
        }

        public void textBoxSimulationCurrent_Leave(object sender, EventArgs e)
        {
            TextBox b = (TextBox)sender;
        }

        /// <summary>
        /// simulatedcurrent is reset to 0 before parsing, so a non-numeric or out-of-range entry
        /// leaves it at 0 rather than at the last good value.
        /// </summary>
        public void textBoxSimulationCurrent_Validating(object sender, CancelEventArgs e)
        {
            decimal value = 0m;
            TextBox b = (TextBox)sender;
            simulatedcurrent = 0u;

            bool OK = decimal.TryParse(b.Text, out value);
            if (OK == false)
            {
                SetError((Control)sender, MineTra.My.Resources.Resources.MustBeNumeric);
                return;
            }

            // 4 and 20 themselves pass. An accepted value is stored in thousandths, so 12.5
            // becomes 12500, and Convert.ToUInt32 rounds halves to even, so 4.0005 gives 4000.
            if (value < 4 || value > 20)
            {
                SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                return;
            }

            // Must be between 4 and 20
            this.simulatedcurrent = Convert.ToUInt32(value * 1000);
            ClearError(this.textBoxSimulationCurrent);
        }

        /// <summary>
        /// CheckedChanged also fires on unchecking, but this handler acts only when its button
        /// becomes checked. It then shows the sensor values and hides the measure labels and
        /// buttons.
        /// </summary>
        private void RadioButtonSensorErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RadioButtonSensorErrorCorrection.Checked == true)
            {
                LabelSensorLowerValue.Visible = true;
                LabelSensorUpperValue.Visible = true;
                LabelMeasureLower.Visible = false;
                LabelMeasureUpper.Visible = false;
                this.ButtonMeasureLower.Visible = false;
                this.ButtonMeasureUpper.Visible = false;
            }
        }

        /// <summary>
        /// Handles both states. Selecting system correction shows the measure and system-reference
        /// labels and buttons and hides the sensor ones; deselecting reverses this.
        /// </summary>
        private void RadioButtonSystemErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RadioButtonSystemErrorCorrection.Checked == true)
            {
                LabelSensorLowerValue.Visible = false;
                LabelSensorUpperValue.Visible = false;
                LabelReferensHigher.Visible = false;
                LabelReferensLower.Visible = false;
                LabelMeasureLower.Visible = true;
                LabelMeasureUpper.Visible = true;
                LabelSystemReferensLower.Visible = true;
                LabelSystemReferensUpper.Visible = true;
                this.ButtonMeasureLower.Visible = true;
                this.ButtonMeasureUpper.Visible = true;
                // The measure buttons become usable only when error correction is also checked,
                // matching CheckBoxErrorCorrection_CheckedChanged_1.
                if (this.CheckBoxErrorCorrection.Checked == true)
                {
                    this.ButtonMeasureLower.Enabled = true;
                    this.ButtonMeasureUpper.Enabled = true;
                }
                else
                {
                    this.ButtonMeasureLower.Enabled = false;
                    this.ButtonMeasureUpper.Enabled = false;
                }
            }
            else
            {
                LabelReferensHigher.Visible = true;
                LabelReferensLower.Visible = true;
                LabelSensorLowerValue.Visible = true;
                LabelSensorUpperValue.Visible = true;
                this.ButtonMeasureLower.Visible = false;
                this.ButtonMeasureUpper.Visible = false;
                LabelMeasureLower.Visible = false;
                LabelMeasureUpper.Visible = false;
                LabelSystemReferensLower.Visible = false;
                LabelSystemReferensUpper.Visible = false;
            }
        }

        /// <summary>
        /// Closes the link through the shared FormCommunication.Default instance. It calls
        /// OpenComport with "OFF USB" and false, invokes the disconnect handler with null arguments
        /// and stops Timer_500.
        /// </summary>
        private void DisconnectTransmitter()
        {
            FormCommunication Default = FormCommunication.Default;
            Default.OpenComport("OFF USB", false);
            Default.ButtonDisConnect_Click(null, null);
            Default.Timer_500.Enabled = false;
        }

        /// <summary>
        /// A click while the stop button is disabled puts the buttons into the running state and
        /// renames this button "Update". Later clicks skip that block and only resend the command,
        /// so changing the current and clicking again updates a running simulation.
        /// </summary>
        private void buttonStartSimulation_Click(object sender, EventArgs e)
        {
            if (buttonStopSimulation.Enabled == false) // Startint simulation
            {
                buttonStartSimulation.Text = "Update";
                buttonStartMonitor.Enabled = false;
                buttonStopSimulation.Enabled = true;
                if (buttonStartMonitor.Enabled == true) // Do
                {
                    Module1.ConnectedDeviceText = "";
                    Module1.AskForId = false;
                    Delay = 15;
                    FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                    this.timerAnswer.Enabled = true;
                    while (Module1.ConnectedDeviceText == "")
                    {
                        Application.DoEvents();
                        if (Delay == 0)
                        {
                            Module1.ConnectedDeviceText = "Error";
                            MessageBox.Show(MineTra.My.Resources.Resources.ErrorCommunication);
                            buttonStopSimulation_Click(null, null);
                            buttonStopSimulation.Enabled = false;
                            return;
                        }
                    }

                    this.timerAnswer.Enabled = false;
                }
            }

            // Every click sends a fresh command built from simulatedcurrent, which is in
            // thousandths and is 0 after an invalid entry. The stop handler builds the same
            // command with "00" where this passes "01".
            MineTra._330.SC1504 SC1504 = new MineTra._330.SC1504();
            string Data = SC1504.BuildSimulationCommand("00", "01", (int)simulatedcurrent, true);
            FormCommunication.Default.OpenAndSendTo_485_Comport(Data);
        }

        /// <summary>
        /// Sends the stop command, then blocks the UI thread for 100 ms before the possible
        /// disconnect. The link is closed only when buttonStopMonitor is disabled, so a running log
        /// keeps its connection. Null arguments are accepted because neither argument is used.
        /// </summary>
        private void buttonStopSimulation_Click(object sender, EventArgs e)
        {
            buttonStartSimulation.Text = "Start";
            buttonStopSimulation.Enabled = false;
            MineTra._330.SC1504 SC1504 = new MineTra._330.SC1504();
            string Data = SC1504.BuildSimulationCommand("00", "00", (int)simulatedcurrent, true);
            FormCommunication.Default.OpenAndSendTo_485_Comport(Data);
            Thread.Sleep(100);
            if (buttonStopMonitor.Enabled == false)
            {
                DisconnectTransmitter();
            }

            buttonStartMonitor.Enabled = true;
        }

        private void buttonStartMonitor_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts logging only when no simulation is running; otherwise the click does nothing. It
        /// enables buttonStopMonitor, which buttonStopSimulation_Click checks before disconnecting.
        /// It also sets the global LoggingInProgress flag, puts LogMode330 into LogInit and starts
        /// timerLog.
        /// </summary>
        private void buttonStartMonitor_Click(object sender, EventArgs e)
        {
            if (buttonStopSimulation.Enabled == false)
            {
                this.textBoxLogOn.Text = "On";
                this.buttonStartMonitor.Enabled = false;
                Module1.LoggingInProgress = true;
                this.buttonStopMonitor.Enabled = true;
                this.buttonSaveSamples.Enabled = true;
                this.textBoxSampling.Enabled = true;
                this.progressBarLog.Visible = true;
                LogMode330 = LogModeDEf.LogInit;
                timerLog.Enabled = true;
            }
        }
    }
}
