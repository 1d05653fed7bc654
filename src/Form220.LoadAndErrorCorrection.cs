/*
 * Validates the form's numeric entries, turns reference and measured temperatures into sensor
 * error corrections, and keeps dependent controls consistent when options such as SIL, switchover
 * or fixed current change. Entries are typed in the temperature unit from settings and converted
 * to kelvin, which is the unit used for rangeLower, rangeUpper and the ErrorCorrection fields.
 * ButtonCalculate_Click reads the eight Ch1/Ch2 MaxR, MaxM, MinR and MinM boxes plus TextOutputMin
 * and TextOutputMax, then stores four corrections and shows them in the current unit.
 * TextBoxCh1MaxRall_Validating reruns that calculation for whichever box raised it. The measure
 * buttons start a timer, and its tick copies a live reading from FormParameter.Default into one
 * measured box.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra;

public partial class Form220 : FormTransmitter
{
    // CALCULATE MEASUREMENT CORRECTION RANGE VALUE
    public void TextBoxCh2MaxR_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // An empty box is accepted. A numeric entry is converted to kelvin and must lie within a
        // tenth of the span (rangeUpper - rangeLower) on either side of rangeUpper, with both
        // bounds included. Example: a range of 273.15 K to 373.15 K gives a difference of 10, so
        // 363.15 K to 383.15 K is accepted and 390 K sets OutsideRange. Each error path returns
        // before ClearError, so the error stays on the box.
        if (!string.IsNullOrEmpty(TextBoxCh2MaxR.Text))
        {
            var currentTempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal test;

            if (!decimal.TryParse(TextBoxCh2MaxR.Text, out test))
            {
                SetError(TextBoxCh2MaxR, My.Resources.Resources.MustBeNumeric);
                return;
            }

            string temp;
            // The comparisons below parse this "0.##" kelvin string rather than the raw entry in
            // the current unit.
            temp = new AbsoluteTemperature(decimal.Parse(TextBoxCh2MaxR.Text), currentTempUnit).ToString("0.##", TemperatureUnit.K);
            decimal difference = Convert.ToDecimal(rangeUpper - rangeLower) / new decimal(10);
            decimal lower = Convert.ToDecimal(rangeUpper) - difference;
            decimal upper = Convert.ToDecimal(rangeUpper) + difference;

            if (!string.IsNullOrEmpty(TextBoxCh2MaxR.Text))
            {
                if (decimal.Parse(temp) < lower)
                {
                    SetError(TextBoxCh2MaxR, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (decimal.Parse(temp) > upper)
                {
                    SetError(TextBoxCh2MaxR, My.Resources.Resources.OutsideRange);
                    return;
                }

            }
        }

        // Reached for an empty box or for an entry inside the window.
        ClearError(TextBoxCh2MaxR);
    }

    /// <summary>
    /// Checks only that a non-empty entry is a decimal number. No range window applies to this box,
    /// and an empty box clears the error.
    /// </summary>
    public void TextBoxCh2MaxM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!string.IsNullOrEmpty(TextBoxCh2MaxM.Text))
        {
            var currentTempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal test;
            if (!decimal.TryParse(TextBoxCh2MaxM.Text, out test))
            {
                SetError(TextBoxCh2MaxM, My.Resources.Resources.MustBeNumeric);
                return;
            }
        }

        ClearError(TextBoxCh2MaxM);
    }

    /// <summary>
    /// Same check as the Ch2 MaxR box, but the window is centred on rangeLower. With a range of
    /// 273.15 K to 373.15 K, kelvin values from 263.15 to 283.15 are accepted.
    /// </summary>
    public void TextBoxCh2MinR_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!string.IsNullOrEmpty(TextBoxCh2MinR.Text))
        {
            var currentTempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal test;

            if (!decimal.TryParse(TextBoxCh2MinR.Text, out test))
            {
                SetError(TextBoxCh2MinR, My.Resources.Resources.MustBeNumeric);
                return;
            }

            string temp;
            temp = new AbsoluteTemperature(decimal.Parse(TextBoxCh2MinR.Text), currentTempUnit).ToString("0.##", TemperatureUnit.K);
            decimal difference = Convert.ToDecimal(rangeUpper - rangeLower) / new decimal(10);
            decimal lower = Convert.ToDecimal(rangeLower) - difference;
            decimal upper = Convert.ToDecimal(rangeLower) + difference;

            if (!string.IsNullOrEmpty(TextBoxCh2MinR.Text))
            {
                if (decimal.Parse(temp) > upper)
                {
                    SetError(TextBoxCh2MinR, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (decimal.Parse(temp) < lower)
                {
                    SetError(TextBoxCh2MinR, My.Resources.Resources.OutsideRange);
                    return;
                }

            }
        }

        ClearError(TextBoxCh2MinR);
    }

    /// <summary>
    /// Same numeric-only rule as the Ch2 MaxM box: an empty or numeric entry clears the error, and
    /// anything else sets MustBeNumeric.
    /// </summary>
    public void TextBoxCh2MinM_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!string.IsNullOrEmpty(TextBoxCh2MinM.Text))
        {
            var currentTempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal test;
            if (!decimal.TryParse(TextBoxCh2MinM.Text, out test))
            {
                SetError(TextBoxCh2MinM, My.Resources.Resources.MustBeNumeric);
                return;
            }
        }

        ClearError(TextBoxCh2MinM);
    }
    /// <summary>
    /// Works on whichever TextBox raised the event, so several boxes can share this handler. A
    /// numeric entry triggers a full recalculation through ButtonCalculate_Click before the error
    /// is cleared. An empty box clears the error without recalculating. A non-numeric entry sets
    /// MustBeNumeric and skips the calculation.
    /// </summary>
    public void TextBoxCh1MaxRall_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        decimal test;
        var item = (System.Windows.Forms.TextBox)sender;

        if (!string.IsNullOrEmpty(item.Text))
        {
            if (!decimal.TryParse(item.Text, out test))
            {
                SetError(item, My.Resources.Resources.MustBeNumeric);
                return;
            }
            ButtonCalculate_Click(sender, e);
        }

        ClearError(item);
    }


    /// <summary>
    /// Requires an integer from 0 through 63 inclusive. An empty box fails int.TryParse and gets
    /// MustBeNumeric. A number outside the range, such as 64 or -1, gets InvalidValue.
    /// </summary>
    public void TextBoxHART_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        int val;


        if (!int.TryParse(TextBoxHART.Text, out val))
        {
            SetError(TextBoxHART, My.Resources.Resources.MustBeNumeric);
            return;
        }
        else if (!(val >= 0 & val <= 63))
        {
            SetError(TextBoxHART, My.Resources.Resources.InvalidValue);
            return;
        }
        ClearError(TextBoxHART);
    }
    /// <summary>
    /// The confirmation is valid only when it equals the first password box exactly, using a
    /// case-sensitive ordinal comparison. Two empty boxes count as a match.
    /// </summary>
    public void TextBoxChangePassword2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (TextBoxChangePassword2.Text != TextBoxChangePasswor1.Text)
        {
            SetError(TextBoxChangePassword2, My.Resources.Resources.InvalidValue);
            return;
        }

        ClearError(TextBoxChangePassword2);
    }

    /// <summary>
    /// Turns the reference (R) and measured (M) temperatures of both channels into lower and upper
    /// corrections in kelvin. Each entry is converted to kelvin, made relative to rangeLower, and
    /// combined with the output range E..F taken from TextOutputMin and TextOutputMax. Results go
    /// to the ErrorCorrection fields and the four sensor error boxes. For channel 1 only, the
    /// intermediate values also go to RichTextBox1. The KShow fields receive the kelvin text of
    /// each valid entry.
    /// </summary>
    public void ButtonCalculate_Click(object sender, System.EventArgs e)
    {

        TemperatureUnit currentTempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

        decimal test;
        string Ch1MaxR = TextBoxCh1MaxR.Text;
        string Ch1MaxM = TextBoxCh1MaxM.Text;
        string Ch1MinR = TextBoxCh1MinR.Text;
        string Ch1MinM = TextBoxCh1MinM.Text;
        string Ch2MaxR = TextBoxCh2MaxR.Text;
        string Ch2MaxM = TextBoxCh2MaxM.Text;
        string Ch2MinR = TextBoxCh2MinR.Text;
        string Ch2MinM = TextBoxCh2MinM.Text;


        // An empty, lone "-" or other non-numeric entry (its validator flags it) counts as 0 for
        // the calculation, and its kelvin display is blanked.
        if (!decimal.TryParse(Ch1MaxR, out test))
        {
            Ch1MaxR = "0";
            Ch1MaxRKShow = "";
        }
        else
        {
            Ch1MaxRKShow = new AbsoluteTemperature(decimal.Parse(Ch1MaxR), currentTempUnit).ToString("0.##", TemperatureUnit.K);
        }
        if (!decimal.TryParse(Ch1MaxM, out test))
        {
            Ch1MaxM = "0";
            Ch1MaxMKShow = "";
        }
        else
        {
            Ch1MaxMKShow = new AbsoluteTemperature(decimal.Parse(Ch1MaxM), currentTempUnit).ToString("0.##", TemperatureUnit.K);
        }
        if (!decimal.TryParse(Ch1MinR, out test))
        {
            Ch1MinR = "0";
            Ch1MinRKShow = "";
        }
        else
        {
            Ch1MinRKShow = new AbsoluteTemperature(decimal.Parse(Ch1MinR), currentTempUnit).ToString("0.##", TemperatureUnit.K);
        }
        if (!decimal.TryParse(Ch1MinM, out test))
        {
            Ch1MinM = "0";
            Ch1MinMKShow = "";
        }
        else
        {
            Ch1MinMKShow = new AbsoluteTemperature(decimal.Parse(Ch1MinM), currentTempUnit).ToString("0.##", TemperatureUnit.K);
        }
        if (!decimal.TryParse(Ch2MaxR, out test))
        {
            Ch2MaxR = "0";
            Ch2MaxRKShow = "";
        }
        else
        {
            Ch2MaxRKShow = new AbsoluteTemperature(decimal.Parse(Ch2MaxR), currentTempUnit).ToString("0.##", TemperatureUnit.K);
        }
        if (!decimal.TryParse(Ch2MaxM, out test))
        {
            Ch2MaxM = "0";
            Ch2MaxMKShow = "";
        }
        else
        {
            Ch2MaxMKShow = new AbsoluteTemperature(decimal.Parse(Ch2MaxM), currentTempUnit).ToString("0.##", TemperatureUnit.K);
        }
        if (!decimal.TryParse(Ch2MinR, out test))
        {
            Ch2MinR = "0";
            Ch2MinRKShow = "";
        }
        else
        {
            Ch2MinRKShow = new AbsoluteTemperature(decimal.Parse(Ch2MinR), currentTempUnit).ToString("0.##", TemperatureUnit.K);
        }
        if (!decimal.TryParse(Ch2MinM, out test))
        {
            Ch2MinM = "0";
            Ch2MinMKShow = "";
        }
        else
        {
            Ch2MinMKShow = new AbsoluteTemperature(decimal.Parse(Ch2MinM), currentTempUnit).ToString("0.##", TemperatureUnit.K);
        }

        // Blanked entries hold "0" here. That "0" is converted from the current unit like any
        // other entry rather than being taken as 0 K. Each value is rounded to two decimals
        // through the "0.##" kelvin string.
        decimal m1 = decimal.Parse(new AbsoluteTemperature(decimal.Parse(Ch1MaxR), currentTempUnit).ToString("0.##", TemperatureUnit.K));
        decimal m2 = decimal.Parse(new AbsoluteTemperature(decimal.Parse(Ch1MaxM), currentTempUnit).ToString("0.##", TemperatureUnit.K));
        decimal m3 = decimal.Parse(new AbsoluteTemperature(decimal.Parse(Ch1MinR), currentTempUnit).ToString("0.##", TemperatureUnit.K));
        decimal m4 = decimal.Parse(new AbsoluteTemperature(decimal.Parse(Ch1MinM), currentTempUnit).ToString("0.##", TemperatureUnit.K));
        decimal n1 = decimal.Parse(new AbsoluteTemperature(decimal.Parse(Ch2MaxR), currentTempUnit).ToString("0.##", TemperatureUnit.K));
        decimal n2 = decimal.Parse(new AbsoluteTemperature(decimal.Parse(Ch2MaxM), currentTempUnit).ToString("0.##", TemperatureUnit.K));
        decimal n3 = decimal.Parse(new AbsoluteTemperature(decimal.Parse(Ch2MinR), currentTempUnit).ToString("0.##", TemperatureUnit.K));
        decimal n4 = decimal.Parse(new AbsoluteTemperature(decimal.Parse(Ch2MinM), currentTempUnit).ToString("0.##", TemperatureUnit.K));

        // k is the span in kelvin. The a values belong to channel 1 and the b values to channel 2,
        // each taken as an offset above rangeLower. Pairing: a1/b1 are MaxR, a2/b2 are MinR, a3/b3
        // are MaxM and a4/b4 are MinM.
        decimal k = rangeUpper - rangeLower;
        decimal a1 = m1 - rangeLower;
        decimal b1 = n1 - rangeLower;
        decimal a2 = m3 - rangeLower;
        decimal b2 = n3 - rangeLower;
        decimal a3 = m2 - rangeLower;
        decimal b3 = n2 - rangeLower;
        decimal a4 = m4 - rangeLower;
        decimal b4 = n4 - rangeLower;
        decimal c2 = 0;
        decimal c3 = 0;
        decimal E = 0;
        decimal F = 0;
        decimal c4 = 0;
        decimal d4 = 0;
        decimal x1c1 = 0;
        decimal x2c1 = 0;
        decimal k2c1 = 0;
        decimal a2c1 = 0;


        try
        {
            // A non-numeric output range throws FormatException, and the handler resets E and F to
            // 0. The channel 2 block then divides by zero and leaves its corrections at 0.
            E = decimal.Parse(TextOutputMin.Text);
            F = decimal.Parse(TextOutputMax.Text);

            // c4 is kelvin per output unit, and x1c1 and x2c1 are the output values of the two
            // reference temperatures. k2c1 is the measured kelvin change per output unit between
            // them. c2 is the value of the line through both measured points at output E, and c3
            // is its value at F minus the span. Example: span 100, E 4, F 20, a2 0, a1 100, a4 1,
            // a3 99 gives c4 6.25, d4 25, x1c1 4, x2c1 20, k2c1 6.125, c2 1 and c3 -1.
            c4 = k / (F - E);
            d4 = E * c4;
            x1c1 = (a2 + d4) / c4;
            // Equal output limits, a zero span, or equal MinR and MaxR throw
            // DivideByZeroException. Values assigned before the throw are kept, so c4, d4 and the
            // x values can still be shown while c2 and c3 stay 0.
            x2c1 = (a1 + d4) / c4;
            k2c1 = (a3 - a4) / (x2c1 - x1c1);
            a2c1 = x1c1 * k2c1;
            c2 = a4 + k2c1 * E - a2c1;
            a2c1 = x2c1 * k2c1;
            c3 = a3 + k2c1 * F - a2c1 - k;

            // Only the two corrections are rounded; the intermediate values shown in RichTextBox1
            // keep full decimal precision.
            c2 = Math.Round(c2, 2);
            c3 = Math.Round(c3, 2);




        }
        catch (FormatException)
        {
            E = 0;
            F = 0;
        }
        catch (DivideByZeroException)
        {
        }
        if (!decimal.TryParse(c2.ToString(), out test))
        {
            c2 = 0;
        }
        if (!decimal.TryParse(c3.ToString(), out test))
        {
            c3 = 0;
        }


        decimal c4new = 0;
        decimal d4new = 0;
        decimal c5;
        decimal d5;
        decimal x1c2;
        decimal x2c2;
        decimal k2c2;
        decimal a2c2;

        try
        {

            // Channel 2 repeats the channel 1 algebra with the b offsets. It reuses E and F from
            // the first block, so this block must stay after it. It also catches division by zero,
            // for example when channel 2's MinR and MaxR are equal.
            c5 = k / (F - E);
            d5 = E * c5;
            x1c2 = (b2 + d5) / c5;
            x2c2 = (b1 + d5) / c5;
            k2c2 = (b3 - b4) / (x2c2 - x1c2);
            a2c2 = x1c2 * k2c2;
            c4new = b4 + k2c2 * E - a2c2;
            a2c2 = x2c2 * k2c2;
            d4new = b3 + k2c2 * F - a2c2 - k;

            c4new = Math.Round(c4new, 2);
            d4new = Math.Round(d4new, 2);
        }

        catch (FormatException)
        {
        }
        catch (DivideByZeroException)
        {
        }

        if (!decimal.TryParse(c4new.ToString(), out test))
        {
            c4new = 0;
        }
        if (!decimal.TryParse(d4new.ToString(), out test))
        {
            d4new = 0;
        }

        // Only channel 1 intermediates are listed here. "k" is c4, kelvin per output unit, not the
        // span k. "a2" shows the last value a2c1 took, which is x2c1 times k2c1.
        RichTextBox1.Text = "k = " + c4 + "\na = " + d4 + "\nx1 = " + x1c1 + "\nx2 = " + x2c1 + "\nk2 = " + k2c1 + "\na2 = " + a2c1 + "\nNewx1 = " + c2 + "\nNewx2 = " + c3;


        // The channel 2 lower correction comes from c4new and the upper from d4new; they play the
        // same roles as c2 and c3.
        ErrorCorrectionCh1Upper = c3;
        ErrorCorrectionCh1Lower = c2;
        ErrorCorrectionCh2Upper = d4new;
        ErrorCorrectionCh2Lower = c4new;

        // The corrections are stored in kelvin and converted only for display, through
        // DifferenceTemperature rather than AbsoluteTemperature.
        TextBoxSensorErrorLower.Text = new DifferenceTemperature((double)c2, TemperatureUnit.K).ToString("0.##", currentTempUnit);

        TextBoxSensorErrorUpper.Text = new DifferenceTemperature(Convert.ToDouble(c3), TemperatureUnit.K).ToString("0.##", currentTempUnit);
        TextBoxSensorErrorLower2.Text = new DifferenceTemperature(Convert.ToDouble(c4new), TemperatureUnit.K).ToString("0.##", currentTempUnit);

        TextBoxSensorErrorUpper2.Text = new DifferenceTemperature(Convert.ToDouble(d4new), TemperatureUnit.K).ToString("0.##", currentTempUnit);
    }
    /// <summary>
    /// Resets the eight inputs to empty, sets every stored and displayed correction to zero, and
    /// blanks the kelvin displays. RichTextBox1 and the output range boxes are left unchanged.
    /// </summary>
    public void ButtonClear_Click(object sender, System.EventArgs e)
    {

        TextBoxCh1MaxR.Text = "";
        TextBoxCh1MaxM.Text = "";
        TextBoxCh1MinR.Text = "";
        TextBoxCh1MinM.Text = "";
        TextBoxCh2MaxR.Text = "";
        TextBoxCh2MaxM.Text = "";
        TextBoxCh2MinR.Text = "";
        TextBoxCh2MinM.Text = "";

        TextBoxSensorErrorLower.Text = "0";
        TextBoxSensorErrorUpper.Text = "0";
        TextBoxSensorErrorLower2.Text = "0";
        TextBoxSensorErrorUpper2.Text = "0";

        ErrorCorrectionCh1Upper = 0;
        ErrorCorrectionCh1Lower = 0;
        ErrorCorrectionCh2Upper = 0;
        ErrorCorrectionCh2Lower = 0;

        Ch1MaxRKShow = "";
        Ch1MaxMKShow = "";
        Ch1MinRKShow = "";
        Ch1MinMKShow = "";
        Ch2MaxRKShow = "";
        Ch2MaxMKShow = "";
        Ch2MinRKShow = "";
        Ch2MinMKShow = "";

    }
    // INVERT OUTPUT
    public void CheckInvertOutput_CheckedChanged(object sender, System.EventArgs e)
    {
        // rangeLower and rangeUpper are kept in kelvin and converted here only for the labels.
        // When the output is inverted the labels swap, so the output minimum shows rangeUpper and
        // the maximum shows rangeLower.
        var currentTempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

        if (CheckInvertOutput.Checked)
        {
            LabelOutputMaxValue.Text = new AbsoluteTemperature(rangeLower, TemperatureUnit.K).ToString("0.##", currentTempUnit);
            LabelOutputMinValue.Text = new AbsoluteTemperature(rangeUpper, TemperatureUnit.K).ToString("0.##", currentTempUnit);
        }
        else
        {
            LabelOutputMinValue.Text = new AbsoluteTemperature(rangeLower, TemperatureUnit.K).ToString("0.##", currentTempUnit);
            LabelOutputMaxValue.Text = new AbsoluteTemperature(rangeUpper, TemperatureUnit.K).ToString("0.##", currentTempUnit);
        }

    }
    // INDICATE ERROR
    public void CheckBoxIndicateError_CheckedChanged(object sender, System.EventArgs e)
    {
        // Keeps RadioIndicateError matching the check box whether the box was checked or
        // unchecked.
        if (CheckBoxIndicateError.Checked)
        {
            RadioIndicateError.Checked = true;

        }
        else
        {
            RadioIndicateError.Checked = false;
        }
    }
    // SWITCHOVER
    public void CheckBoxSwitchover_CheckedChanged(object sender, System.EventArgs e)
    {
        // Switchover and sensor drift exclude each other: turning switchover on unchecks and locks
        // drift. Turning it off re-enables drift only when ComboOutputFunction shows the Channel1,
        // Channel2 or Average resource string.
        if (CheckBoxSwitchover.Checked)
        {
            RadioSwitchover.Checked = true;
            CheckSensorDrift.Enabled = false;
            CheckSensorDrift.Checked = false;

        }
        else
        {
            RadioSwitchover.Checked = false;
            CheckSensorDrift.Enabled = ((((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel1)
                        || ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel2))
                        || ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Average));
        }

    }

    /// <summary>
    /// Asks the SaveConfiguration question with Yes, No and Cancel. Yes returns true and No returns
    /// false. Cancel falls through to default, which for bool? is null.
    /// </summary>
    public override bool? Close()
    {
        DialogResult res;
        res = MessageBox.Show(My.Resources.Resources.SaveConfiguration, "Exit", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

        if ((res != DialogResult.Cancel))
        {
            switch (res)
            {
                case DialogResult.Yes:
                    return true;
                case DialogResult.No:
                    return false;
            }
        }
        return default;
    }


    /// <summary>
    /// Sets the window title from Module1.transmitterName and uses the ID in TextId to decide
    /// whether SIL can be switched on. It also picks the system error picture from the name prefix.
    /// It then aligns the HART, drift and textBoxIdJaldeto controls with the check boxes already
    /// set.
    /// </summary>
    public void Form220_Load(object sender, System.EventArgs e)
    {
        Text = Module1.transmitterName;

        // An empty ID leaves SIL selectable.
        if (string.IsNullOrEmpty(TextId.Text))
        {
            CheckBoxSILOn.Enabled = true;
        }
        else
        {
            string temp = TextId.Text.ToString();
            bool SILEvalible = false;

            // For IDs starting with "VGD" or "VTT", the 12th character (index 11) must be "1". For
            // IDs starting with "70", the 8th character (index 7) must be "S". Any other prefix
            // leaves SILEvalible false. Substring throws when the ID is too short to reach that
            // index, for example an 11-character "VGD" ID.
            if (temp.ToString().StartsWith("VGD") || temp.ToString().StartsWith("VTT"))
            {

                temp = temp.ToString().Substring(11, 1);
                if (temp == "1")
                {
                    SILEvalible = true;
                }
                else
                {
                    SILEvalible = false;
                }
            }
            else if (temp.ToString().StartsWith("70"))
            {
                temp = temp.ToString().Substring(7, 1);
                if (temp == "S")
                {
                    SILEvalible = true;
                }
                else
                {
                    SILEvalible = false;
                }
            }


            if (SILEvalible == true)
            {
                CheckBoxSILOn.Enabled = true;
            }
            else
            {
                // When SIL is not available the box is also unchecked, so a SIL setting cannot
                // stay on for an ID that does not allow it.
                CheckBoxSILOn.Enabled = false;
                CheckBoxSILOn.Checked = false;
            }
        }


        // A null name is treated as empty, so neither picture is chosen and PictureBox2 keeps its
        // current image.
        string name = Module1.transmitterName ?? "";
        if (name.StartsWith("C520") || name.StartsWith("TT 51 C"))
        {
            PictureBox2.Image = My.Resources.Resources.SystemErrorC520;
        }
        else if (name.StartsWith("R520") || name.StartsWith("TT 51 R"))
        {
            PictureBox2.Image = My.Resources.Resources.SystemErrorR520;
        }


        // Same HART reset as unchecking fixed current mode; HART is editable only while fixed
        // current is on.
        if (CheckBoxFixedCurrentMood.Checked == false)
        {
            TextBoxHART.Text = "0";
            TextBoxHART.Enabled = false;

        }
        // Applies the switchover rule from CheckBoxSwitchover_CheckedChanged to a value that is
        // already set when the form loads.
        if (CheckBoxSwitchover.Checked == true)
        {
            CheckSensorDrift.Checked = false;
            CheckSensorDrift.Enabled = false;

        }
        // A non-empty textBoxIdJaldeto is placed at TextId's position and brought to the front, so
        // it is drawn over TextId.
        if (textBoxIdJaldeto.Text != "")
        {
            textBoxIdJaldeto.Location = TextId.Location;
            textBoxIdJaldeto.Visible = true;
            textBoxIdJaldeto.BringToFront();
        }


    }


    public void GroupRedundancy_Enter(object sender, System.EventArgs e)
    {

    }

    public void TabControl_SelectedIndexChanged(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Turning SIL on locks the fault responses. Break and short-circuit detection are forced on
    /// and low isolation is forced off. Each "Other" choice is disabled, its custom output cleared,
    /// and a selected "Other" moved to "Down". System error current is forced up, and the output
    /// range is fixed at 4 to 20, which ButtonCalculate_Click later reads as E and F. The main
    /// window is told through FormSIL when it is a MainView.
    /// </summary>
    public void CheckBoxSILOn_CheckedChanged(object sender, System.EventArgs e)
    {
        if (CheckBoxSILOn.Checked)
        {var mv = System.Windows.Application.Current.MainWindow as MineTra.Views.MainView;
            if (mv != null)
                mv.FormSIL = true;

            // Isolation break on feedback
            CheckSensorBreak.Checked = true;
            CheckSensorBreak.Enabled = false;
            RadioSensorBreakOther.Enabled = false;
            TextSensorBreakOutput.Text = "";
            if (RadioSensorBreakOther.Checked)
            {
                RadioSensorBreakDown.Checked = true;
            }

            // Isolation short circuit feedback
            CheckSensorShortCircuit.Checked = true;
            CheckSensorShortCircuit.Enabled = false;
            RadioSensorShortCircuitOther.Enabled = false;
            TextSensorShortCircuitOutput.Text = "";
            if (RadioSensorShortCircuitOther.Checked)
            {
                RadioSensorShortCircuitDown.Checked = true;
            }

            // Line resistance low feedback
            CheckSensorLowIsolation.Checked = false;
            CheckSensorLowIsolation.Enabled = false;
            RadioSensorLowIsolationOther.Enabled = false;
            TextSensorLowIsolationOutput.Text = "";
            if (RadioSensorLowIsolationOther.Checked)
            {
                RadioSensorLowIsolationDown.Checked = true;
            }

            // Sensor drift feedback
            RadioSensorDriftOther.Enabled = false;
            TextSensorDriftOutput.Text = "";
            if (RadioSensorDriftOther.Checked)
            {
                RadioSensorDriftDown.Checked = true;
            }

            // System errors curren output
            RadioButtonSystemErrorUp.Checked = true;
            RadioButtonSystemErrorDown.Enabled = false;

            // Measuring range
            TextOutputMin.Text = "4";
            TextOutputMin.Enabled = false;
            TextOutputMax.Text = "20";
            TextOutputMax.Enabled = false;

            PanelNamur.Visible = false;

        }
        else
        {
            // Turning SIL off only re-enables the controls. It does not restore the checks,
            // outputs or range values changed when SIL went on, and PanelNamur stays hidden.
            var mv = System.Windows.Application.Current.MainWindow as MineTra.Views.MainView;
            if (mv != null)
                mv.FormSIL = false;

            // Isolation break on feedback
            CheckSensorLowIsolation.Enabled = true;
            CheckSensorBreak.Enabled = true;
            RadioSensorBreakOther.Enabled = true;

            // Isolation short circuit feedback
            CheckSensorShortCircuit.Enabled = true;
            RadioSensorShortCircuitOther.Enabled = true;

            // Line resistance low feedback
            CheckSensorLowIsolation.Enabled = true;
            RadioSensorLowIsolationOther.Enabled = true;

            // Sensor drift feedback
            CheckSensorDrift.Enabled = true;
            RadioSensorDriftOther.Enabled = true;

            // Measuring range
            TextOutputMin.Enabled = true;
            TextOutputMax.Enabled = true;

            // System errors curren output
            RadioButtonSystemErrorDown.Enabled = true;
        }
    }


    /// <summary>
    /// Copies the password text to the main window's FormPassword on every change. When the main
    /// window is not a MainView, nothing is stored.
    /// </summary>
    void UpdateFormPassword()
    {
        var mv = System.Windows.Application.Current.MainWindow as MineTra.Views.MainView;
        if (mv != null)
            mv.FormPassword = TextBoxPassword.Text;
    }
    public void TextBoxPassword_TextChanged(object sender, System.EventArgs e)
    {
        UpdateFormPassword();
    }

    public void TextBoxCh1MaxR_TextChanged(object sender, System.EventArgs e)
    {
    }
    public void TextBoxCh1MaxM_TextChanged(object sender, System.EventArgs e)
    {
    }
    public void TextBoxCh1MinR_TextChanged(object sender, System.EventArgs e)
    {
    }
    public void TextBoxCh1MinM_TextChanged(object sender, System.EventArgs e)
    {
    }
    public void TextBoxCh2MaxR_TextChanged(object sender, System.EventArgs e)
    {
    }
    public void TextBoxCh2MaxM_TextChanged(object sender, System.EventArgs e)
    {
    }
    public void TextBoxCh2MinR_TextChanged(object sender, System.EventArgs e)
    {
    }
    public void TextBoxCh2MinM_TextChanged(object sender, System.EventArgs e)
    {
    }

    // FIXEC CURRENT / mA
    public void CheckBoxFixedCurrentMood_CheckedChanged(object sender, System.EventArgs e)
    {
        // Fixed current mode and inverted output exclude each other. Turning fixed current on
        // unchecks and locks invert, replaces the output value group with the fixed group placed
        // at (22, 67), and makes HART editable. Turning it off reverses the visibility and resets
        // HART to 0 and disables it.
        if (CheckBoxFixedCurrentMood.Checked)
        {
            CheckInvertOutput.Checked = false;
            CheckInvertOutput.Enabled = false;
            GroupBoxOutputValue.Visible = false;
            GroupBoxOutputFixed.Visible = true;
            GroupBoxOutputFixed.Location = new System.Drawing.Point(22, 67);
            TextBoxHART.Enabled = true;

        }
        else if (!CheckBoxFixedCurrentMood.Checked)
        {
            CheckInvertOutput.Enabled = true;
            GroupBoxOutputValue.Visible = true;
            GroupBoxOutputFixed.Visible = false;
            TextBoxHART.Text = "0";
            TextBoxHART.Enabled = false;
        }


    }

    /// <summary>
    /// This checks RadioButtonSensorErrorCorrection. With sensor error correction chosen, the four
    /// measure buttons are hidden and Label27, Label25, Label23 and Label21 are shown; otherwise
    /// the reverse.
    /// </summary>
    public void RadioButtonSystemErrorCorrection_CheckedChanged(object sender, System.EventArgs e)
    {
        if (RadioButtonSensorErrorCorrection.Checked)
        {
            ButtonMeasure1.Visible = false;
            ButtonMeasure2.Visible = false;
            ButtonMeasure3.Visible = false;
            ButtonMeasure4.Visible = false;

            Label27.Visible = true;
            Label25.Visible = true;
            Label23.Visible = true;
            Label21.Visible = true;

        }
        else
        {

            ButtonMeasure1.Visible = true;
            ButtonMeasure2.Visible = true;
            ButtonMeasure3.Visible = true;
            ButtonMeasure4.Visible = true;

            Label27.Visible = false;
            Label25.Visible = false;
            Label23.Visible = false;
            Label21.Visible = false;
        }

    }


    /// <summary>
    /// Each measure button shows progress, records in MeasureNo which box to fill, calls
    /// FormParameter.Default.ButtonUserLog_Click, and disables the form until TimerWaitMeasure
    /// fires. Button 1 fills Ch1 MaxM, 2 fills Ch1 MinM, 3 fills Ch2 MaxM and 4 fills Ch2 MinM.
    /// </summary>
    public void ButtonMeasure1_Click(object sender, System.EventArgs e)
    {
        CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IProgressService>().ReportProgress(null, true);
        MeasureNo = "1";
        FormParameter.Default.ButtonUserLog_Click(sender, e);
        TimerWaitMeasure.Enabled = true;
        this.Enabled = false;
    }
    /// <summary>
    /// Same sequence as ButtonMeasure1_Click with MeasureNo "2", which fills TextBoxCh1MinM.
    /// </summary>
    public void ButtonMeasure2_Click(object sender, System.EventArgs e)
    {
        CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IProgressService>().ReportProgress(null, true);
        MeasureNo = "2";
        FormParameter.Default.ButtonUserLog_Click(sender, e);
        TimerWaitMeasure.Enabled = true;
        this.Enabled = false;
    }
    /// <summary>
    /// Same sequence with MeasureNo "3", which fills TextBoxCh2MaxM from the channel 2 reading.
    /// </summary>
    public void ButtonMeasure3_Click(object sender, System.EventArgs e)
    {
        CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IProgressService>().ReportProgress(null, true);
        MeasureNo = "3";
        FormParameter.Default.ButtonUserLog_Click(sender, e);
        TimerWaitMeasure.Enabled = true;
        this.Enabled = false;
    }
    /// <summary>
    /// Same sequence with MeasureNo "4", which fills TextBoxCh2MinM from the channel 2 reading.
    /// </summary>
    public void ButtonMeasure4_Click(object sender, System.EventArgs e)
    {
        CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IProgressService>().ReportProgress(null, true);
        MeasureNo = "4";
        FormParameter.Default.ButtonUserLog_Click(sender, e);
        TimerWaitMeasure.Enabled = true;
        this.Enabled = false;
    }

    /// <summary>
    /// One-shot wait: the tick re-enables the form and stops the timer before DoMeasure, so
    /// DoMeasure runs once per button press.
    /// </summary>
    public void TimerWaitMeasure_Tick(object sender, System.EventArgs e)
    {
        this.Enabled = true;
        TimerWaitMeasure.Enabled = false;
        DoMeasure(sender, e);
    }
    /// <summary>
    /// Reads the live value for the measurement chosen by MeasureNo, which must hold "1" to "4"
    /// because int.Parse throws otherwise. Channel 1 readings come from TextBoxLogFiled_2 and
    /// channel 2 readings from TextBoxLogFiled_3. A reading is taken only when that channel's
    /// status text is "Sensor Ok" or the matching "not active" text. Otherwise "Sensor not
    /// connected" is shown and the box is left unchanged.
    /// </summary>
    void DoMeasure(object sender, System.EventArgs e)
    {
        TemperatureUnit currentTempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);


        string temp;
        int temp_pos;
        if (int.Parse(MeasureNo) == 1)
        {

            try
            {
                if (FormParameter.Default.TextBoxStatusChannel1.Text == "Sensor Ok" | FormParameter.Default.TextBoxStatusChannel1.Text == "Channel 1 not active")
                {

                    // Convert sensor value to K format
                    temp = FormParameter.Default.TextBoxLogFiled_2.Text;
                    // The log text is read up to its first space and divided by 100 to get kelvin;
                    // for example, "29315 ..." gives 293.15 K, shown in the current unit. Without
                    // a space, IndexOf returns -1 and Remove throws. Like a parse failure, that
                    // lands in the catch and shows "Error in communication".
                    temp_pos = temp.IndexOf(" ");
                    temp = temp.Remove(temp_pos);
                    decimal val = decimal.Parse(temp) / 100;
                    temp = val.ToString();
                    temp = new AbsoluteTemperature(decimal.Parse(temp), TemperatureUnit.K).ToString("0.##", currentTempUnit);

                    TextBoxCh1MaxM.Text = temp;
                }
                else
                {
                    Interaction.MsgBox("Sensor not connected", MsgBoxStyle.Information, null);
                }

            }
            catch (Exception)
            {
                Interaction.MsgBox("Error in communication", MsgBoxStyle.Information, null);
            }
        }

        if (int.Parse(MeasureNo) == 2)
        {
            try
            {
                if (FormParameter.Default.TextBoxStatusChannel1.Text == "Sensor Ok" | FormParameter.Default.TextBoxStatusChannel1.Text == "Channel 1 not active")
                {

                    // Convert sensor value to K format
                    temp = FormParameter.Default.TextBoxLogFiled_2.Text;
                    temp_pos = temp.IndexOf(" ");
                    temp = temp.Remove(temp_pos);
                    decimal val = decimal.Parse(temp) / 100;
                    temp = val.ToString();
                    temp = new AbsoluteTemperature(decimal.Parse(temp), TemperatureUnit.K).ToString("0.##", currentTempUnit);

                    TextBoxCh1MinM.Text = temp;
                }
                else
                {
                    Interaction.MsgBox("Sensor not connected", MsgBoxStyle.Information, null);
                }

            }
            catch (Exception)
            {
                Interaction.MsgBox("Error in communication", MsgBoxStyle.Information, null);
            }


        }

        if (int.Parse(MeasureNo) == 3)
        {
            try
            {
                // Channel 2 checks its own status box and reads TextBoxLogFiled_3, but parses the
                // text the same way as channel 1.
                if (FormParameter.Default.TextBoxStatusChannel2.Text == "Sensor Ok" | FormParameter.Default.TextBoxStatusChannel2.Text == "Channel 2 not active")
                {
                    {
                        // Convert sensor value to K format
                        temp = FormParameter.Default.TextBoxLogFiled_3.Text;
                        temp_pos = temp.IndexOf(" ");
                        temp = temp.Remove(temp_pos);
                        decimal val = decimal.Parse(temp) / 100;
                        temp = val.ToString();
                        temp = new AbsoluteTemperature(decimal.Parse(temp), TemperatureUnit.K).ToString("0.##", currentTempUnit);

                        TextBoxCh2MaxM.Text = temp;
                    }

                }
                else
                {
                    Interaction.MsgBox("Sensor not connected", MsgBoxStyle.Information, null);
                }

            }
            catch (Exception)
            {
                Interaction.MsgBox("Error in communication", MsgBoxStyle.Information, null);
            }
        }

        if (int.Parse(MeasureNo) == 4)
        {
            try
            {
                if (FormParameter.Default.TextBoxStatusChannel2.Text == "Sensor Ok" | FormParameter.Default.TextBoxStatusChannel2.Text == "Channel 2 not active")
                {
                    {
                        // Convert sensor value to K format
                        temp = FormParameter.Default.TextBoxLogFiled_3.Text;
                        temp_pos = temp.IndexOf(" ");
                        temp = temp.Remove(temp_pos);
                        decimal val = decimal.Parse(temp) / 100;
                        temp = val.ToString();
                        temp = new AbsoluteTemperature(decimal.Parse(temp), TemperatureUnit.K).ToString("0.##", currentTempUnit);

                        TextBoxCh2MinM.Text = temp;
                    }

                }
                else
                {
                    Interaction.MsgBox("Sensor not connected", MsgBoxStyle.Information, null);
                }

            }
            catch (Exception)
            {
                Interaction.MsgBox("Error in communication", MsgBoxStyle.Information, null);
            }
        }


        {
            // Called a second time after the branch for MeasureNo has run, whether or not the
            // reading succeeded.
            FormParameter.Default.ButtonUserLog_Click(sender, e);
        }
        // Ends the progress display started by the measure button.
        CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IProgressService>().ReportReady();
    }

    private void ValueLabelRangeLimits_Click(object sender, System.EventArgs e)
    {

    }

    private void TextTag_TextChanged(object sender, System.EventArgs e)
    {

    }
}
