/*
 * Shows and checks a transmitter's measuring range, error-correction points, ambient temperatures
 * and fixed cold-junction temperature, and filters text typed or pasted into the device info
 * boxes. UpdateTemperatureValues fills the text boxes and unit labels from the stored fields. The
 * Leave handlers parse user input, round it and store it. The Validating handlers check input
 * against sensor or table limits and report problems through SetError and ClearError. In
 * temperature mode the range and correction fields are kept in kelvin and converted to and from
 * the unit in Properties.Settings.Default.CurrentTemperatureUnit each time they are shown or read.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MineTra;

namespace MineTra
{
    public partial class Form_530 : FormTransmitter
    {
        /// <summary>
        /// Takes one of two paths depending on the Temperature flag, and both end in
        /// UpdateErrorLimitLabel. In temperature mode every value is wrapped as a kelvin
        /// AbsoluteTemperature and printed in the display unit. In the other mode values are
        /// printed as plain decimals and unit labels come from the sensor type or the linearization
        /// table.
        /// </summary>
        protected override void UpdateTemperatureValues()
        {
            if (this.Temperature)
            {
                // Display unit chosen in settings, used for formatting and as the label text.
                // Example: rangeLower 273.15 K shown with "0.#" becomes "0" if the setting is
                // Celsius.
                TemperatureUnit unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                TextBoxLowerRange.Text = new AbsoluteTemperature(this.rangeLower, TemperatureUnit.K).ToString("0.#", unt);
                TextBoxRangeUpper.Text = new AbsoluteTemperature(this.rangeUpper, TemperatureUnit.K).ToString("0.#", unt);
                // Error-correction reference and measured points get two decimals ("0.##") while
                // the range boxes get one ("0.#").
                this.TextBoxReferenceHigh.Text = new AbsoluteTemperature(this.errorCorrectionReferenceUpper, TemperatureUnit.K).ToString("0.##", unt);
                this.TextBoxReferenceLow.Text = new AbsoluteTemperature(this.errorCorrectionReferenceLower, TemperatureUnit.K).ToString("0.##", unt);
                this.TextBoxMeasuredHigh.Text = new AbsoluteTemperature(this.errorCorrectionMeasuringUpper, TemperatureUnit.K).ToString("0.##", unt);
                this.TextBoxMeasuredLow.Text = new AbsoluteTemperature(this.errorCorrectionMeasuringLower, TemperatureUnit.K).ToString("0.##", unt);

                // Ambient values are formatted with no decimals. Any exception from these three
                // conversions is caught and shown once as a message box, so the unit labels and
                // limits below are still filled.
                try
                {
                    this.textBoxMaxAmbientTemperature.Text = new AbsoluteTemperature(this.MaxAmbientTemperature, TemperatureUnit.K).ToString("0.", unt);
                    this.textBoxMinAmbientTemperature.Text = new AbsoluteTemperature(this.MinAmbientTemperature, TemperatureUnit.K).ToString("0.", unt);
                    this.textBoxCurrentTemperature.Text = new AbsoluteTemperature(this.CurrentAmbientTemperature, TemperatureUnit.K).ToString("0.", unt);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error in ambient temperature");
                }

                // Every unit label, the ambient ones included, shows the same temperature unit in
                // this mode.
                this.LabelRangeLowerUnit.Text = unt.ToString();
                LabelRangeUpperUnit.Text = unt.ToString();
                LabelErrorLowerUnit.Text = unt.ToString();
                LabelErrorUpperUnit.Text = unt.ToString();
                labelLogTemperature.Text = unt.ToString();
                labelPlintTempUnit.Text = unt.ToString();
                labelUnitMaxAmbient.Text = unt.ToString();
                labelUnitMinAmbient.Text = unt.ToString();
                labelUnitCurrent.Text = unt.ToString();
                LabelErrorCorrectionLowerReferenceUnit.Text = unt.ToString();
                LabelErrorCorrectionUpperReferenceUnit.Text = unt.ToString();

                // Sensor limit texts come from resource format strings. The culture argument is
                // the TemperatureUnit, which is passed as the format provider so the
                // AbsoluteTemperature arguments are rendered in the display unit.
                var MinSpanking = new AbsoluteTemperature(this.MinSpann, TemperatureUnit.C);
                var Maxgr = new AbsoluteTemperature(this.rangeMaxUpper, TemperatureUnit.K);
                var Mingr = new AbsoluteTemperature(this.rangeMinLower, TemperatureUnit.K);

                LabelSensorLimit.Text = string.Format(unt, My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                LabeLowerSensorLimit.Text = string.Format(unt, My.Resources.Resources.LowerSensorLimits, Mingr, MinSpanking);

                // Fixed cold-junction temperature is stored in kelvin and shown with two decimals.
                this.TextFixedCJC.Text = new AbsoluteTemperature(this.fixedTemperature, TemperatureUnit.K).ToString("0.##", unt);
                this.LabelFixedUnit.Text = unt.ToString();
            }
            else
            {
                // Only the ambient-temperature labels and boxes use this unit in non-temperature
                // mode; the range itself is in the sensor's own unit.
                TemperatureUnit unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                TextBoxLowerRange.Text = System.Convert.ToString(this.rangeLower);
                TextBoxRangeUpper.Text = System.Convert.ToString(this.rangeUpper);

                // The measured boxes serve as scratch space here. They first hold the device
                // correction values, rounded to 3 decimals, so those strings can be copied into
                // the two Device...String fields. They are then overwritten with the
                // measuring-point values.
                TextBoxMeasuredLow.Text = System.Convert.ToString(decimal.Round(this.errorCorrectionLower, 3));
                TextBoxMeasuredHigh.Text = System.Convert.ToString(decimal.Round(this.errorCorrectionUpper, 3));
                DeviceErrorCorrectionLowerString = TextBoxMeasuredLow.Text;
                DeviceErrorCorrectionUpperString = TextBoxMeasuredHigh.Text;
                // Only these values stay visible in the measured boxes.
                TextBoxMeasuredLow.Text = System.Convert.ToString(decimal.Round(this.errorCorrectionMeasuringLower, 3));
                TextBoxMeasuredHigh.Text = System.Convert.ToString(decimal.Round(this.errorCorrectionMeasuringUpper, 3));

                // In this mode the reference points always equal the range ends, so they are
                // copied from the range boxes just filled.
                TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
                TextBoxReferenceLow.Text = TextBoxLowerRange.Text;

                // Default unit comes from the sensor type. Types 205 and up use the unit stored in
                // MyCompleteTabel instead.
                PhysicalQuantity unity = new PhysicalQuantity(0, this.UpDateUnit(this.SensorType));
                if (FormTransmitter.SensorType >= 205)
                {
                    unity = new PhysicalQuantity(FormTransmitter.MyCompleteTabel.UnitNumber, FormTransmitter.MyCompleteTabel.UnitName);
                }
                // Linearize checked means the range is entered through a table (FormTabel limits).
                // Engineering additionally means the table's own unit is shown rather than a
                // temperature unit.
                if (checkBoxLinearize.Checked)
                {

                    if (checkBoxEngineering.Checked)
                    {
                        // Range and correction labels take the table unit. The ambient labels keep
                        // the temperature unit because ambient values are always temperatures.
                        unity = new PhysicalQuantity(FormTransmitter.MyCompleteTabel.UnitNumber, FormTransmitter.MyCompleteTabel.UnitName);
                        LabelRangeLowerUnit.Text = unity.Unit.ToString();
                        LabelRangeUpperUnit.Text = unity.Unit.ToString();
                        LabelErrorLowerUnit.Text = unity.Unit.ToString();
                        LabelErrorUpperUnit.Text = unity.Unit.ToString();
                        labelLogTemperature.Text = unity.Unit.ToString();
                        labelPlintTempUnit.Text = unity.Unit.ToString();
                        labelUnitMaxAmbient.Text = unt.ToString();
                        labelUnitMinAmbient.Text = unt.ToString();
                        labelUnitCurrent.Text = unt.ToString();
                        LabelErrorCorrectionLowerReferenceUnit.Text = unity.Unit.ToString();
                        LabelErrorCorrectionUpperReferenceUnit.Text = unity.Unit.ToString();
                        // If SelectedItem cannot be cast to Unit, the exception is swallowed and
                        // the freshly constructed Unit is used for the limit text.
                        Unit service = new Unit();
                        try
                        {
                            service = (Unit)ComboOtherUnit.SelectedItem;
                        }
                        catch
                        {
                            //Nothing to do
                        }
                        // Limits here come from FormTabel, not from the rangeMaxUpper,
                        // rangeMinLower and MinSpann fields.
                        PhysicalQuantity Maxgr = new PhysicalQuantity(FormTabel.MaxUpper, service);
                        PhysicalQuantity Mingr = new PhysicalQuantity(FormTabel.MaxLower, service);
                        PhysicalQuantity Minsn = new PhysicalQuantity(FormTabel.MinSpann, service);
                        LabelSensorLimit.Text = string.Format(My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                        LabeLowerSensorLimit.Text = string.Format(My.Resources.Resources.LowerSensorLimits, Mingr, Minsn);
                    }
                    else
                    {
                        // Linearized without engineering units: all labels show the temperature
                        // unit, and the sensor limits are wrapped as Celsius values.
                        LabelRangeLowerUnit.Text = unt.ToString();
                        LabelRangeUpperUnit.Text = unt.ToString();
                        LabelErrorLowerUnit.Text = unt.ToString();
                        LabelErrorUpperUnit.Text = unt.ToString();
                        labelLogTemperature.Text = unt.ToString();
                        labelPlintTempUnit.Text = unt.ToString();
                        labelUnitMaxAmbient.Text = unt.ToString();
                        labelUnitMinAmbient.Text = unt.ToString();
                        labelUnitCurrent.Text = unt.ToString();
                        LabelErrorCorrectionLowerReferenceUnit.Text = unt.ToString();
                        LabelErrorCorrectionUpperReferenceUnit.Text = unt.ToString();
                        var MinSpanking = new AbsoluteTemperature(this.MinSpann, TemperatureUnit.C);
                        var Maxgr = new AbsoluteTemperature(this.rangeMaxUpper, TemperatureUnit.C);
                        var Mingr = new AbsoluteTemperature(this.rangeMinLower, TemperatureUnit.C);
                        LabelSensorLimit.Text = string.Format(unt, My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                        LabeLowerSensorLimit.Text = string.Format(unt, My.Resources.Resources.LowerSensorLimits, Mingr, MinSpanking);
                    }

                }
                else
                {
                    // Plain (non-linearized) mode: range and correction labels show the sensor's
                    // unit string.
                    System.String UnitString;
                    UnitString = unity.Unit.ToString();
                    LabelRangeLowerUnit.Text = UnitString.ToString();
                    LabelRangeUpperUnit.Text = UnitString.ToString();
                    LabelErrorLowerUnit.Text = UnitString.ToString();
                    LabelErrorUpperUnit.Text = UnitString.ToString();
                    labelLogTemperature.Text = UnitString.ToString();
                    labelPlintTempUnit.Text = UnitString.ToString();
                    labelUnitMaxAmbient.Text = unt.ToString();
                    labelUnitMinAmbient.Text = unt.ToString();
                    labelUnitCurrent.Text = unt.ToString();
                    LabelErrorCorrectionLowerReferenceUnit.Text = UnitString.ToString();
                    LabelErrorCorrectionUpperReferenceUnit.Text = UnitString.ToString();
                    // For sensor types 83 and 4, the limits are reloaded from a
                    // MineTra._330.Sensor. Its MaxUpper, MaxLower and Spann are divided by 1000 to
                    // get the stored decimals; for example, a MaxUpper of 20000 becomes 20. This
                    // also overwrites the Temperature flag, which changes the branch taken by
                    // every later call in this class.
                    if (FormTransmitter.SensorType == 83 | FormTransmitter.SensorType == 4)
                    {
                        MineTra._330.Sensor Sensor = new MineTra._330.Sensor();
                        Sensor = new MineTra._330.Sensor(SensorType, true);
                        this.rangeMaxUpper = (decimal)Sensor.MaxUpper / 1000;
                        this.rangeMinLower = (decimal)Sensor.MaxLower / 1000;
                        this.MinSpann = (decimal)Sensor.Spann / 1000;
                        this.Temperature = Sensor.Temperature;
                        PhysicalQuantity Maxgr = new PhysicalQuantity(this.rangeMaxUpper, this.UpDateUnit(this.SensorType));
                        PhysicalQuantity Mingr = new PhysicalQuantity(this.rangeMinLower, this.UpDateUnit(this.SensorType));
                        PhysicalQuantity Minsn = new PhysicalQuantity(this.MinSpann, this.UpDateUnit(this.SensorType));
                        LabelSensorLimit.Text = string.Format(My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                        LabeLowerSensorLimit.Text = string.Format(My.Resources.Resources.LowerSensorLimits, Mingr, Minsn);
                    }
                    else
                    {
                        // Other sensor types show their limits as temperatures in the display
                        // unit.
                        var MinSpanking = new AbsoluteTemperature(this.MinSpann, unt);
                        var Maxgr = new AbsoluteTemperature(this.rangeMaxUpper, unt);
                        var Mingr = new AbsoluteTemperature(this.rangeMinLower, unt);
                        LabelSensorLimit.Text = string.Format(unt, My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                        LabeLowerSensorLimit.Text = string.Format(unt, My.Resources.Resources.LowerSensorLimits, Mingr, MinSpanking);
                    }

                }

                // Same ambient block as in temperature mode; the ambient values are always kept in
                // kelvin whatever the mode.
                try
                {
                    this.textBoxMaxAmbientTemperature.Text = new AbsoluteTemperature(this.MaxAmbientTemperature, TemperatureUnit.K).ToString("0.", unt);
                    this.textBoxMinAmbientTemperature.Text = new AbsoluteTemperature(this.MinAmbientTemperature, TemperatureUnit.K).ToString("0.", unt);
                    this.textBoxCurrentTemperature.Text = new AbsoluteTemperature(this.CurrentAmbientTemperature, TemperatureUnit.K).ToString("0.", unt);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error in ambient temperature");
                }
            }
            // Runs on both paths so the maximum-correction hint always matches the current range.
            UpdateErrorLimitLabel();

        }

        /// <summary>
        /// A resource or culture refresh only needs the displayed values rebuilt, since every label
        /// and box text is produced by UpdateTemperatureValues.
        /// </summary>
        public override void ApplyDynamicResources()
        {
            UpdateTemperatureValues();
        }

       
        /// <summary>
        /// The maximum allowed error correction is 10 % of the span. In temperature mode it is
        /// capped at 5 K; in the other mode there is no cap.
        /// </summary>
        private void UpdateErrorLimitLabel()
        {
            if (this.Temperature)
            {
                var unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                // Example: rangeLower 273.15 and rangeUpper 373.15 give a span of 100 K, so 10 K,
                // which the cap below lowers to 5 K. A 20 K span gives 2 K, which is kept.
                DifferenceTemperature Maxerr = new DifferenceTemperature((double)(0.1M * (rangeUpper - rangeLower)), TemperatureUnit.K);
                DifferenceTemperature newMaxerr = new DifferenceTemperature(5, TemperatureUnit.K);
                if (Maxerr > newMaxerr)
                {
                    Maxerr = newMaxerr;
                }

                LabelErrorLimit.Text = string.Format(unt, My.Resources.Resources.MaxErrorCorrectionIs, Maxerr);
            }
            else
            {
                // Example: a range of 4 to 20 gives 1.6 in the sensor unit. A reversed range gives
                // a negative value.
                Double Maxerror1 = (double)(0.1M * (rangeUpper - rangeLower));
                PhysicalQuantity Maxerror = new PhysicalQuantity((decimal)Maxerror1, this.UpDateUnit(this.SensorType));

                LabelErrorLimit.Text = string.Format(My.Resources.Resources.MaxErrorCorrectionIs, Maxerror);
            }

        }

        /// <summary>
        /// Checks the upper range end for the current mode. Each failure calls SetError and returns
        /// early, which skips the error-limit refresh and ClearError. e.Cancel is never set, so
        /// errors are only reported, not enforced by focus.
        /// </summary>
        public void TextRangeUpper_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Remains 0 if parsing fails, but every failing parse returns before the value is
            // used.
            decimal newValue = 0;
            TemperatureUnit unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            if (Temperature)
            {
                // decimal.TryParse uses the current culture, so the decimal separator must match
                // the user's locale.
                if (!decimal.TryParse(TextBoxRangeUpper.Text, out newValue))
                {
                    SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                else
                {
                    // Text is read in the display unit and re-expressed in kelvin, the unit
                    // rangeUpper and the limits are stored in. Example: 100 entered in Celsius
                    // becomes 373.15.
                    var newat = new AbsoluteTemperature(newValue, unt);
                    var wk = newat[TemperatureUnit.K];
                    newValue = wk;
                    // rangeUpper is written before the limit checks, so a value that then fails a
                    // check is still stored.
                    rangeUpper = newValue;
                    if (newValue > rangeMaxUpper)
                    {
                        SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                        return;
                    }
                    // Span is measured against the stored rangeLower, not the lower text box. With
                    // rangeLower 273.15 and MinSpann 10, an upper end below 283.15 fails.
                    if (newValue - rangeLower < MinSpann)
                    {
                        SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);
                        return;
                    }
                }
            }
            else
            {
                // Non-temperature mode without linearization: same checks, but no unit conversion.
                if (!checkBoxLinearize.Checked)
                {
                    if (!decimal.TryParse(TextBoxRangeUpper.Text, out newValue))
                    {
                        SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
                        return;
                    }
                    else
                    {
                        rangeUpper = newValue;
                        if (newValue > rangeMaxUpper)
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (newValue - rangeLower < MinSpann)
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                }
                else
                {
                    // Linearized without engineering units: the upper end is checked against
                    // FormTabel.MaxUpper and against the lower text box, with no minimum-span
                    // test.
                    if (!checkBoxEngineering.Checked)
                    {
                        if (!decimal.TryParse(TextBoxRangeUpper.Text, out newValue))
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
                            return;
                        }
                        else if (!decimal.TryParse(TextBoxLowerRange.Text, out decimal lowerrange))
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
                            return;
                        }
                        else
                        {
                            // rangeUpper is stored before checking, as in the other branches.
                            rangeUpper = newValue;
                            if (newValue > FormTabel.MaxUpper)
                            {
                                SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                                return;
                            }
                            if (newValue > FormTabel.MaxUpper)
                            {
                                SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                                return;
                            }
                            // An upper end below the lower box is reported on the upper box. Equal
                            // ends pass.
                            if (newValue < lowerrange)
                            {
                                SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Linearized with engineering units: the span is checked against
                        // FormTabel.MinSpann and the stored rangeLower.
                        if (!decimal.TryParse(TextBoxRangeUpper.Text, out newValue))
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
                            return;
                        }
                        else
                        {
                            rangeUpper = newValue;
                            if (newValue > FormTabel.MaxUpper)
                            {
                                SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                                return;
                            }
                            if (newValue - rangeLower < FormTabel.MinSpann)
                            {
                                SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);
                                return;
                            }
                        }
                    }

                }

            }
            // Reached only when every check for the active mode passed.
            UpdateErrorLimitLabel();
            ClearError(TextBoxRangeUpper);

        }
        /// <summary>
        /// Normalizes the upper range text after editing. Text that does not parse leaves both the
        /// field and the box unchanged.
        /// </summary>
        public void TextRangeUpper_Leave(System.Object sender, EventArgs e)
        {
            var unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal newValue = 0;
            if (Temperature)
            {
                if (decimal.TryParse(TextBoxRangeUpper.Text, out newValue))
                {
                    var newat = new AbsoluteTemperature(newValue, unt);
                    var wk = newat[TemperatureUnit.K];
                    // The kelvin value is stored rounded to 3 decimals, but shown back with one
                    // decimal in the display unit. Example: 99.96 °C is stored as 373.11 K and
                    // shown as "100".
                    var rounded = decimal.Round(wk, 3);
                    rangeUpper = rounded;
                    TextBoxRangeUpper.Text = new AbsoluteTemperature(this.rangeUpper, TemperatureUnit.K).ToString("0.#", unt);
                    // An empty reference box is filled from the range end, so a new range gives
                    // default correction reference points.
                    if (TextBoxReferenceHigh.Text == "")
                    {
                        TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
                    }
                }
            }
            else
            {
                // Non-temperature mode stores the value rounded to 3 decimals and shows
                // decimal.ToString output.
                if (decimal.TryParse(TextBoxRangeUpper.Text, out newValue))
                {
                    decimal rounded = decimal.Round(newValue, 3);
                    this.rangeUpper = rounded;
                    TextBoxRangeUpper.Text = this.rangeUpper.ToString();

                    if (TextBoxReferenceHigh.Text == "")
                    {
                        TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
                    }
                }
            }

        }

        /// <summary>
        /// Checks the lower range end. Unlike the upper-end check, it never writes rangeLower; the
        /// value is stored only by TextRangeLowerNew_Leave. A passing check also redraws the sensor
        /// limit labels for the active mode.
        /// </summary>
        public void TextRangeLowerNew_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (Temperature)
            {
                TemperatureUnit unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                decimal newValue = 0M;
                if (!decimal.TryParse(TextBoxLowerRange.Text, out newValue))
                {
                    SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                else
                {
                    // Converts the entered value from the display unit to kelvin so it can be
                    // compared with rangeMinLower and rangeUpper.
                    AbsoluteTemperature newat = new AbsoluteTemperature(newValue, unt);
                    var wk = newat[TemperatureUnit.K];
                    decimal Decwk = wk;
                    newValue = Decwk;
                    // Example: with rangeMinLower 73.15 K, entering -250 °C (23.15 K) fails here.
                    if (newValue < rangeMinLower)
                    {
                        SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                        return;
                    }
                    if (rangeUpper - newValue < MinSpann)
                    {
                        SetError(TextBoxLowerRange, My.Resources.Resources.SpanTooNarrow);
                        return;
                    }
                    // Sensor limit texts are rebuilt the same way as in UpdateTemperatureValues
                    // for temperature mode.
                    var MinSpanking = new AbsoluteTemperature(this.MinSpann, TemperatureUnit.C);
                    var Maxgr = new AbsoluteTemperature(this.rangeMaxUpper, TemperatureUnit.K);
                    var Mingr = new AbsoluteTemperature(this.rangeMinLower, TemperatureUnit.K);
                    LabelSensorLimit.Text = string.Format(unt, My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                    LabeLowerSensorLimit.Text = string.Format(unt, My.Resources.Resources.LowerSensorLimits, Mingr, MinSpanking);
                }
            }
            else
            {
                // Plain sensor mode: the value is checked against rangeMinLower, then against
                // rangeUpper for sensor types 2 to 4, then against the minimum span.
                if (!checkBoxLinearize.Checked)
                {
                    decimal newValue = 0M;
                    if (!decimal.TryParse(TextBoxLowerRange.Text, out newValue))
                    {
                        SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
                        return;
                    }
                    if (newValue < this.rangeMinLower)
                    {
                        SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                        return;
                    }
                    // For sensor types 2, 3 and 4, a lower end above rangeUpper is reported as out
                    // of range. Other types fall through to the span test.
                    switch (SensorType)
                    {
                        case 0x2:
                        case 0x3:
                        case 0x4:
                            {
                                if (newValue > this.rangeUpper)
                                {
                                    SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                                    return;
                                }

                                break;
                            }
                    }
                    // Example: rangeUpper 20 and MinSpann 2 reject any lower end above 18.
                    if (rangeUpper - newValue < MinSpann)
                    {
                        SetError(TextBoxLowerRange, My.Resources.Resources.SpanTooNarrow);
                        return;
                    }
                    // Limit labels are shown in the unit UpDateUnit returns for the sensor type.
                    PhysicalQuantity Maxgr = new PhysicalQuantity(rangeMaxUpper, UpDateUnit(SensorType));
                    PhysicalQuantity Mingr = new PhysicalQuantity(rangeMinLower, UpDateUnit(SensorType));
                    PhysicalQuantity Minsn = new PhysicalQuantity(MinSpann, UpDateUnit(SensorType));
                    LabelSensorLimit.Text = string.Format(My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                    LabeLowerSensorLimit.Text = string.Format(My.Resources.Resources.LowerSensorLimits, Mingr, Minsn);
                }
                else
                {
                    // Linearized without engineering units: the value is checked against the
                    // stored rangeMinLower and rangeUpper. The labels use FormTabel limits wrapped
                    // in the display temperature unit.
                    if (!checkBoxEngineering.Checked)
                    {
                        if (!decimal.TryParse(TextBoxLowerRange.Text, out decimal newValue))
                        {
                            SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
                            return;
                        }
                        if (newValue < rangeMinLower)
                        {
                            SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        // Equal ends pass this check because there is no span test in this branch.
                        if (newValue > rangeUpper)
                        {
                            SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                            return;
                        }

                        // Unlike UpdateTemperatureValues, these FormTabel limits are wrapped in
                        // the display unit, not in Celsius.
                        TemperatureUnit unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                        AbsoluteTemperature MinSpanking = new AbsoluteTemperature(FormTabel.MinSpann, unt);
                        AbsoluteTemperature Maxgr = new AbsoluteTemperature(FormTabel.MaxUpper, unt);
                        AbsoluteTemperature Mingr = new AbsoluteTemperature(FormTabel.MaxLower, unt);
                        LabelSensorLimit.Text = string.Format(unt, My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                        LabeLowerSensorLimit.Text = string.Format(unt, My.Resources.Resources.LowerSensorLimits, Mingr, MinSpanking);
                    }
                    else
                    {
                        // Engineering units: the value is compared with the table limits and with
                        // the upper text box, not with the stored rangeUpper.
                        if (!decimal.TryParse(TextBoxLowerRange.Text, out decimal newValue))
                        {
                            SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
                            return;
                        }
                        // A non-numeric upper box also blocks the lower value, and the error is
                        // shown on the lower box.
                        if (!decimal.TryParse(TextBoxRangeUpper.Text, out decimal Uppervalue))
                        {
                            SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
                            return;
                        }
                        if (newValue < FormTabel.MaxLower)
                        {
                            SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (newValue > FormTabel.MaxUpper)
                        {
                            SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (newValue > Uppervalue)
                        {
                            SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        // If the cast fails, the exception is swallowed and a new Unit is used for
                        // the label text.
                        Unit service = new Unit();
                        try
                        {
                            service = (Unit)ComboOtherUnit.SelectedItem;
                        }
                        catch
                        {
                            //Nothing to do
                        }
                        PhysicalQuantity Maxgr = new PhysicalQuantity(FormTabel.MaxUpper, service);
                        PhysicalQuantity Mingr = new PhysicalQuantity(FormTabel.MaxLower, service);
                        PhysicalQuantity Minsn = new PhysicalQuantity(FormTabel.MinSpann, service);
                        LabelSensorLimit.Text = string.Format(My.Resources.Resources.UpperSensorMaxValue, Maxgr);
                        LabeLowerSensorLimit.Text = string.Format(My.Resources.Resources.LowerSensorLimits, Mingr, Minsn);
                    }

                }
            }
            {
                // A plain block reached only when no check returned early; it refreshes the error
                // hint and clears the lower box's error.
                UpdateErrorLimitLabel();
                ClearError(TextBoxLowerRange);
            }
        }
        /// <summary>
        /// Mirror of TextRangeUpper_Leave for the lower end: it converts to kelvin, rounds to 3
        /// decimals, stores rangeLower and rewrites the box, then fills an empty reference-low box.
        /// </summary>
        public void TextRangeLowerNew_Leave(System.Object sender, System.EventArgs e)
        {
            var unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal newValue = 0;
            if (Temperature)
            {
                if (decimal.TryParse(TextBoxLowerRange.Text, out newValue))
                {
                    var newat = new AbsoluteTemperature(newValue, unt);
                    var wk = newat[TemperatureUnit.K];
                    // Rounding happens in kelvin, before the one-decimal display conversion below.
                    var rounded = decimal.Round(wk, 3);
                    rangeLower = rounded;
                    TextBoxLowerRange.Text = new AbsoluteTemperature(rangeLower, TemperatureUnit.K).ToString("0.#", unt);
                    if (TextBoxReferenceLow.Text == "")
                    {
                        TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                    }
                }
            }
            else
            {
                if (decimal.TryParse(TextBoxLowerRange.Text, out newValue))
                {
                    decimal rounded = decimal.Round(newValue, 3);
                    this.rangeLower = rounded;
                    // decimal.ToString keeps trailing zeros of the rounded value, so 4.500 stays
                    // "4.500".
                    TextBoxLowerRange.Text = this.rangeLower.ToString();

                    if (TextBoxReferenceLow.Text == "")
                    {
                        TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a fixed cold-junction temperature only between 233.15 K and 358.15 K inclusive,
        /// which is -40 °C to 85 °C. The text is read in the display unit.
        /// </summary>
        public void TextFixedCJC_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal newValue = 0;
            if (!decimal.TryParse(TextFixedCJC.Text, out newValue))
            {
                SetError(TextFixedCJC, My.Resources.Resources.MustBeNumeric);
                return;
            }
            else
            {
                var newgrad = new AbsoluteTemperature(newValue, new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit));
                // The comparison is between AbsoluteTemperature values, so the bounds hold
                // whatever the display unit is.
                if (newgrad < new AbsoluteTemperature((decimal)233.15D, TemperatureUnit.K))
                {
                    SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                    return;
                }
                if (newgrad > new AbsoluteTemperature((decimal)358.15D, TemperatureUnit.K))
                {
                    SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                    return;
                }
                try
                {
                    TemperatureUnit unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                    // The value is converted to kelvin and rounded to two decimals by formatting
                    // with "0.##" and parsing back. A failure in that round trip is swallowed and
                    // leaves fixedTemperature unchanged.
                    this.fixedTemperature = decimal.Parse(new AbsoluteTemperature(decimal.Parse(TextFixedCJC.Text), unt).ToString("0.##", TemperatureUnit.K));
                }
                catch
                {
                    //dononthinh
                }

            }
            ClearError(TextFixedCJC);
        }

        /// <summary>
        /// Stores the fixed temperature when the box is left and rewrites the box with two
        /// decimals. Only values below 0 K are rejected here; the narrower window is enforced by
        /// TextFixedCJC_Validating.
        /// </summary>
        public void TextFixedCJC_Leave(System.Object sender, EventArgs e)
        {
            decimal newValue = 0;
            if (!decimal.TryParse(TextFixedCJC.Text, out newValue))
            {
                SetError(TextFixedCJC, My.Resources.Resources.MustBeNumeric);
            }
            else
            {
                var newgrad = new AbsoluteTemperature(newValue, new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit));
                // Example: -300 °C is below 0 K and is rejected; -50 °C passes here.
                if (newgrad < new AbsoluteTemperature(0, TemperatureUnit.K))
                {
                    SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                    return;
                }
                TemperatureUnit unt = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                // fixedTemperature is kept in kelvin, rounded to two decimals through the "0.##"
                // string.
                this.fixedTemperature = decimal.Parse(new AbsoluteTemperature(decimal.Parse(TextFixedCJC.Text), unt).ToString("0.##", TemperatureUnit.K));
                // The box keeps the display-unit number, rounded to two decimals; only the stored
                // field is in kelvin.
                TextFixedCJC.Text = System.Convert.ToString(System.Math.Round(decimal.Parse(TextFixedCJC.Text), 2));

                ClearError(TextFixedCJC);
            }
        }

        //Blocks pasting text that contains control or non-ASCII characters into the DeviceInfo boxes
        public void TextDevInfo_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Both Ctrl+V and Shift+Insert are treated as paste. Other key combinations pass
            // unchecked.
            if (((e.KeyCode == Keys.V) & (e.Control)) | ((e.KeyCode == Keys.Insert) & (e.Shift)))
            {
                if (Clipboard.ContainsText())
                {
                    string text = Clipboard.GetText();
                    for (int i = 0; i < text.Length; i++)
                    {
                        char ch = text[i];
                        // Pasted text may contain codes 32 to 127. One character outside that
                        // range blocks the whole paste, and the loop stops at the first such
                        // character.
                        if (((Strings.AscW(ch) < 32) | (Strings.AscW(ch) > 127)))
                        {
                            e.SuppressKeyPress = true;
                            break;
                        }
                    }
                }
            }
        }

        //This method will remove all caracters that are not accepteble to edit device info
        public void TextDevInfo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Typed characters must be 32 to 126, so code 127 is rejected here though pasting
            // allows it.
            if (((Strings.AscW(e.KeyChar) > 126) || (Strings.AscW(e.KeyChar) < 32)))
            {
                // Backspace (8) is let through so the user can still delete text.
                if (Strings.AscW(e.KeyChar) != 8)
                    e.Handled = true;
            }
        }
    }

}
