/*
 * Shows and checks the transmitter's measuring range, error-correction points, ambient
 * temperatures and fixed cold-junction (CJC) temperature on this form, and filters what can be
 * typed or pasted into the device-info box. Temperature values are stored in Kelvin and converted
 * to and from the unit in the CurrentTemperatureUnit setting. Other quantities stay in sensor
 * units, or in a custom-table or engineering unit when the Linearize and Engineering boxes are
 * checked. The Validating handlers check a typed limit against the sensor limits (rangeMaxUpper,
 * rangeMinLower, MinSpann or the FormTabel values) and then refresh the error-limit label. The
 * Leave handlers round the entry to three decimals, store it in rangeLower or rangeUpper, and fill
 * an empty reference box with the same text.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MineTra._330;

namespace MineTra
{
	public partial class Form_330_G2 : FormTransmitter
	{

		#region updateTemperatures

        /// <summary>Update the valuesin the textboxes from variables.
        /// </summary>
		/// <remarks></remarks>
		protected override void UpdateTemperatureValues()
		{
			// The Temperature flag picks one of two layouts. When it is true, every stored value
			// is treated as Kelvin and shown in unit u. When it is false, values are shown as raw
			// decimals, and the unit labels come from the sensor type, the custom table or the
			// engineering-unit combo.
			if (Temperature) {

				// The settings value is read fresh on every refresh, so calling this method again
				// after the setting changes converts all boxes to the new unit.
				TemperatureUnit u = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);

				// The range limits are shown with at most one decimal, while the reference and
				// measured points below use up to two. For example, a stored 298.15 K is shown as
				// 25 in Celsius.
				TextBoxLowerRange.Text =
				    new AbsoluteTemperature(this.rangeLower, TemperatureUnit.K).ToString(
				        "0.#", u);
				TextBoxRangeUpper.Text =
				    new AbsoluteTemperature(this.rangeUpper, TemperatureUnit.K).ToString(
				        "0.#", u);


				// The error-correction reference points and measured points are also stored in
				// Kelvin and converted to the display unit in the same way.
				this.TextBoxReferenceHigh.Text =
				    new AbsoluteTemperature(this.errorCorrectionReferenceUpper, TemperatureUnit.K)
				        .ToString(
				            "0.##", u);
				this.TextBoxReferenceLow.Text =
				    new AbsoluteTemperature(this.errorCorrectionReferenceLower, TemperatureUnit.K).ToString(
				        "0.##", u);
				this.TextBoxMeasuredHigh.Text =
				    new AbsoluteTemperature(this.errorCorrectionMeasuringUpper, TemperatureUnit.K).ToString(
				        "0.##", u);
				this.TextBoxMeasuredLow.Text =
				    new AbsoluteTemperature(this.errorCorrectionMeasuringLower, TemperatureUnit.K).ToString(
				        "0.##", u);
			    // The ambient readings are shown with no decimals. If formatting them throws, a
			    // message box appears, but the range and unit labels below are still filled in.
			    try
				{
                    this.textBoxMaxAmbientTemperature.Text =
                        new AbsoluteTemperature(MaxAmbientTemperature, TemperatureUnit.K).ToString("0.",
																					  u);
				    this.textBoxMinAmbientTemperature.Text =
                        new AbsoluteTemperature(MinAmbientTemperature, TemperatureUnit.K).ToString("0.",
																					  u);
				    this.textBoxCurrentTemperature.Text =
                       new AbsoluteTemperature(CurrentAmbientTemperature, TemperatureUnit.K).ToString("0.",
																					  u);

				}
				catch (Exception ex)
				{
					MessageBox.Show("Error in ambient temperature");
				}

				// Every unit label gets the same text from u, so all temperature fields on the
				// form show one consistent unit.
				LabelRangeLowerUnit.Text = u.ToString();
				LabelRangeUpperUnit.Text = u.ToString();
				LabelErrorLowerUnit.Text = u.ToString();
				LabelErrorUpperUnit.Text = u.ToString();
				this.labelLogTemperature.Text = u.ToString();
				labelPlintTempUnit.Text = u.ToString();
				labelUnitMaxAmbient.Text = u.ToString();
				labelUnitMinAmbient.Text = u.ToString();
				labelUnitCurrent.Text = u.ToString();
				LabelErrorCorrectionLowerReferenceUnit.Text = u.ToString();
				LabelErrorCorrectionUpperReferenceUnit.Text = u.ToString();

				// MinSpann is wrapped as a temperature difference, not an absolute temperature, so
				// in Fahrenheit it is scaled by 9/5 without an offset.
				DifferenceTemperature spann = new DifferenceTemperature((double)MinSpann, TemperatureUnit.C);

				AbsoluteTemperature spann1 = new AbsoluteTemperature(MinSpann, TemperatureUnit.C);



				// The sensor's absolute limits are stored in Kelvin and are formatted into the
				// resource strings with u as the format provider, so they appear in the display
				// unit.
				AbsoluteTemperature rangeMax = new AbsoluteTemperature(this.rangeMaxUpper, TemperatureUnit.K);
				AbsoluteTemperature rangeMin = new AbsoluteTemperature(this.rangeMinLower, TemperatureUnit.K);

				// The UpperSensorMaxValue resource takes one placeholder (the maximum).
				// LowerSensorLimits takes two: the minimum and the smallest allowed span.
				LabelSensorLimit.Text = String.Format(u, My.Resources.Resources.UpperSensorMaxValue, rangeMax);
				LabeLowerSensorLimit.Text = String.Format(u,
					My.Resources.Resources.LowerSensorLimits, rangeMin, spann);

				// The fixed CJC temperature is stored in Kelvin and shown with up to two decimals
				// in the current unit.
				this.TextFixedCJC.Text =
				    new AbsoluteTemperature(fixedTemperature, TemperatureUnit.K).ToString(
				        "0.##", u);

				LabelFixedUnit.Text = u.ToString();

			} else {

				// In this branch, u is used only for the ambient-temperature labels and boxes,
				// which are always temperatures whatever the sensor measures.
				TemperatureUnit u = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
				TextBoxLowerRange.Text = Convert.ToString(this.rangeLower);
				TextBoxRangeUpper.Text = Convert.ToString(this.rangeUpper);
				// The device's own error-correction values are written into the measured boxes
				// first, only so their rounded text can be copied into the two Device strings
				// below.
				this.TextBoxMeasuredLow.Text = Convert.ToString(decimal.Round(this.errorCorrectionLower, 3));
				this.TextBoxMeasuredHigh.Text =
				    Convert.ToString(decimal.Round(this.errorCorrectionUpper, 3));

				// These copies must be taken before the next two lines overwrite the measured
				// boxes with the measuring-point values.
				this.DeviceErrorCorrectionLowerString = TextBoxMeasuredLow.Text;
				this.DeviceErrorCorrectionUpperString = TextBoxMeasuredHigh.Text;

				// Values are rounded to three decimals before display. For example, 4.12345 is
				// shown as 4.123.
				this.TextBoxMeasuredLow.Text = Convert.ToString(Decimal.Round(this.errorCorrectionMeasuringLower, 3));
				this.TextBoxMeasuredHigh.Text = Convert.ToString(Decimal.Round(this.errorCorrectionMeasuringUpper, 3));
				// Outside temperature mode, the reference points simply mirror the range limits as
				// typed.
				this.TextBoxReferenceHigh.Text = this.TextBoxRangeUpper.Text;
				this.TextBoxReferenceLow.Text = this.TextBoxLowerRange.Text;
                
				PhysicalQuantity iu;
				// The default unit comes from UpDateUnit for the current sensor type. Types 205
				// and above use the unit number and name of the transmitter's custom table
				// instead.
				iu = new PhysicalQuantity(0, UpDateUnit(SensorType));
                if (this.FormTransmitter.SensorType >= 205)
                {
                    CustomTabel completeTabel = this.FormTransmitter.MyCompleteTabel;
                    iu = new PhysicalQuantity(completeTabel.UnitNumber, completeTabel.UnitName);


                }

				// With linearization on, the Engineering box chooses between the custom table's
				// unit (engineering) and the temperature unit u.
				if (this.checkBoxLinearize.Checked)
                {


                    // In engineering mode, the range and error labels take the custom-table unit,
                    // but the three ambient labels still show u.
                    if (checkBoxEngineering.Checked)
                    {
                        CustomTabel completeTabel1 = this.FormTransmitter.MyCompleteTabel;
                        iu = new PhysicalQuantity(completeTabel1.UnitNumber, completeTabel1.UnitName);
                        LabelRangeLowerUnit.Text = iu.Unit.ToString();
                        LabelRangeUpperUnit.Text = iu.Unit.ToString();
                        LabelErrorLowerUnit.Text = iu.Unit.ToString();
                        LabelErrorUpperUnit.Text = iu.Unit.ToString();
                        this.labelLogTemperature.Text = iu.Unit.ToString();
                        labelPlintTempUnit.Text = iu.Unit.ToString();
                        labelUnitMaxAmbient.Text = u.ToString();
                        labelUnitMinAmbient.Text = u.ToString();
                        labelUnitCurrent.Text = u.ToString();
                        LabelErrorCorrectionLowerReferenceUnit.Text = iu.Unit.ToString();
                        LabelErrorCorrectionUpperReferenceUnit.Text = iu.Unit.ToString();

                        // If reading the combo selection throws, the default-constructed Unit is
                        // kept and the limits are formatted with it.
                        Unit selectedUniit = new Unit();
                        try
                        {
                            selectedUniit = (Unit)ComboOtherUnit.SelectedItem;

                        }
                        catch (Exception ex)
                        {
                        }
                        // The limits come from FormTabel, not from the sensor fields. They are
                        // formatted with a null provider, so the PhysicalQuantity's own
                        // formatting, including its unit, is used.
                        PhysicalQuantity max = new PhysicalQuantity(FormTabel.MaxUpper, selectedUniit);
                        PhysicalQuantity min = new PhysicalQuantity(FormTabel.MaxLower, selectedUniit);
                        PhysicalQuantity spann = new PhysicalQuantity(FormTabel.MinSpann, selectedUniit);

                        LabelSensorLimit.Text = String.Format(null,
                        My.Resources.Resources.UpperSensorMaxValue, max);

                        LabeLowerSensorLimit.Text = String.Format(null,
                        My.Resources.Resources.LowerSensorLimits, min, spann);

                    }

                    else
                    {
                        // Linearized but not engineering: the labels use the temperature unit u,
                        // and the FormTabel-independent sensor limits are shown as Celsius
                        // absolute temperatures.
                        LabelRangeLowerUnit.Text = u.ToString();
                        LabelRangeUpperUnit.Text = u.ToString();
                        LabelErrorLowerUnit.Text = u.ToString();
                        LabelErrorUpperUnit.Text = u.ToString();
                        this.labelLogTemperature.Text = u.ToString();
                        labelPlintTempUnit.Text = u.ToString();
                        labelUnitMaxAmbient.Text = u.ToString();
                        labelUnitMinAmbient.Text = u.ToString();
                        labelUnitCurrent.Text = u.ToString();
                        LabelErrorCorrectionLowerReferenceUnit.Text = u.ToString();
                        LabelErrorCorrectionUpperReferenceUnit.Text = u.ToString();

                        // These limits are built as Celsius values and then formatted into u
                        // through the provider argument.
                        AbsoluteTemperature spann = new AbsoluteTemperature(MinSpann, TemperatureUnit.C);

                        AbsoluteTemperature rangeMax = new AbsoluteTemperature(this.rangeMaxUpper, TemperatureUnit.C);
                        AbsoluteTemperature rangeMin = new AbsoluteTemperature(this.rangeMinLower, TemperatureUnit.C);

                        LabelSensorLimit.Text = String.Format(u, My.Resources.Resources.UpperSensorMaxValue, rangeMax);

                        LabeLowerSensorLimit.Text = String.Format(u,
                            My.Resources.Resources.LowerSensorLimits, rangeMin, spann);

                    }
                }

				else
                {
                    // The unit text is taken once from iu, the sensor-type or custom-table unit
                    // chosen above, and reused for every range and error label.
                    string unit = iu.Unit.ToString();
                    LabelRangeLowerUnit.Text = unit.ToString();
                    LabelRangeUpperUnit.Text = unit.ToString();
                    LabelErrorLowerUnit.Text = unit.ToString();
                    LabelErrorUpperUnit.Text = unit.ToString();

                    this.labelLogTemperature.Text = unit.ToString();

                    labelPlintTempUnit.Text = unit.ToString();
                    // Ambient labels keep the temperature unit u even for non-temperature sensors.
                    labelUnitMaxAmbient.Text = u.ToString();
                    labelUnitMinAmbient.Text = u.ToString();
                    labelUnitCurrent.Text = u.ToString();

                    LabelErrorCorrectionLowerReferenceUnit.Text = unit.ToString() ;
                    LabelErrorCorrectionUpperReferenceUnit.Text = unit.ToString();
                    // For sensor types 83 and 4, the limits are reloaded from a new Sensor object.
                    // This overwrites rangeMaxUpper, rangeMinLower, MinSpann and the Temperature
                    // flag before the labels are built.
                    if (this.FormTransmitter.SensorType == 83 || this.FormTransmitter.SensorType == 4)
                    {
                        _330.Sensor sen = new _330.Sensor();
                        sen = new _330.Sensor(SensorType, true);
                        // The Sensor stores its limits scaled by 1000, so dividing gives display
                        // units. For example, a MaxUpper of 20000 becomes 20.
                        this.rangeMaxUpper = (decimal)sen.MaxUpper / 1000;
                        this.rangeMinLower = (decimal)sen.MaxLower / 1000;
                        this.MinSpann = (decimal)sen.Spann / 1000;

						// Temperature is reset from the sensor here, so the next refresh or
						// validation may take the other top-level branch.
						Temperature = sen.Temperature;
                        PhysicalQuantity max = new PhysicalQuantity(rangeMaxUpper, UpDateUnit(SensorType));
                        PhysicalQuantity min = new PhysicalQuantity(rangeMinLower, UpDateUnit(SensorType));
                        PhysicalQuantity spann = new PhysicalQuantity(MinSpann, UpDateUnit(SensorType));

                        LabelSensorLimit.Text = String.Format(null,
                        My.Resources.Resources.UpperSensorMaxValue, max);

                        LabeLowerSensorLimit.Text = String.Format(null,
                        My.Resources.Resources.LowerSensorLimits, min, spann);

                    }
                    else
                    {

                        // For other sensor types, the stored limits are wrapped as absolute
                        // temperatures in u and formatted with u.
                        AbsoluteTemperature spann = new AbsoluteTemperature(MinSpann, u);
                        AbsoluteTemperature rangeMax = new AbsoluteTemperature(this.rangeMaxUpper, u);
                        AbsoluteTemperature rangeMin = new AbsoluteTemperature(this.rangeMinLower, u);

                        LabelSensorLimit.Text = String.Format(u, My.Resources.Resources.UpperSensorMaxValue,
                            rangeMax);

                        LabeLowerSensorLimit.Text = String.Format(u,
                            My.Resources.Resources.LowerSensorLimits, rangeMin, spann);
                    }
                }



				// The ambient boxes are filled in this branch too, with the same error message if
				// formatting throws.
				try
				{
					this.textBoxMaxAmbientTemperature.Text =
                        new AbsoluteTemperature(MaxAmbientTemperature, TemperatureUnit.K).ToString("0.",
																					  u);
					this.textBoxMinAmbientTemperature.Text =
                        new AbsoluteTemperature(MinAmbientTemperature, TemperatureUnit.K).ToString("0.",
																					  u);
					this.textBoxCurrentTemperature.Text =
                       new AbsoluteTemperature(CurrentAmbientTemperature, TemperatureUnit.K).ToString("0.",
																					  u);

				}
				catch (Exception ex)
				{
					MessageBox.Show("Error in ambient temperature");
				}
			}


			// Both branches end by recalculating the maximum error-correction text from the
			// current rangeLower and rangeUpper.
			UpdateErrorLimitLabel();
		}
		#endregion updateTemprratures

		/// <summary>
		/// Re-running the full refresh updates every text box and label to the current unit setting
		/// and the current resource strings.
		/// </summary>
		public override void ApplyDynamicResources()
		{
			UpdateTemperatureValues();
		}

		#region UpdateErrorLimit
		/// <summary>
		/// Writes the largest allowed error correction into LabelErrorLimit, as 10 percent of the
		/// current span.
		/// </summary>
		private void UpdateErrorLimitLabel()
		{
			// In temperature mode, the span rangeUpper − rangeLower is a Kelvin difference, so m
			// is displayed in u as a difference without an offset.
			if (Temperature)
			{
				TemperatureUnit u = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
				//Kelvin

				DifferenceTemperature m = new DifferenceTemperature(0.1 * (double)(rangeUpper - rangeLower), TemperatureUnit.K);
				// The limit is capped at 5 K. For example, a range of 273.15 to 373.15 K gives 0.1
				// × 100 = 10 K, so 5 K is shown. A range of 20 K gives 2 K, which is shown as it
				// is.
				DifferenceTemperature temp = new DifferenceTemperature(5, TemperatureUnit.K);

				// DifferenceTemperature supports comparison, and the smaller of the two values is
				// kept in m.
				if (m > temp) {
					m = temp;
				}

				LabelErrorLimit.Text = String.Format(u,
				    My.Resources.Resources.MaxErrorCorrectionIs, m
				    );
			}
			else
			{
				// In non-temperature mode, the label is built from eff, not from m.
				TemperatureUnit u = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);

				DifferenceTemperature m = new DifferenceTemperature(0.1 * (double)(rangeUpper - rangeLower), TemperatureUnit.K);
				DifferenceTemperature temp = new DifferenceTemperature(0.1 * (double)(rangeUpper - rangeLower), TemperatureUnit.K);

				// MinSpann is wrapped here only to read the sensor-type unit text.
				PhysicalQuantity spann = new PhysicalQuantity(MinSpann, UpDateUnit(SensorType));
				string unitn = spann.Unit.ToString();
				// The limit is 10 percent of the span in sensor units, with no cap. For example, a
				// 4 to 20 range gives 1.6 in the sensor's unit.
				double rangenew = 0.1 * (double)(rangeUpper - rangeLower);
				PhysicalQuantity eff = new PhysicalQuantity((decimal)rangenew, UpDateUnit(SensorType));

				if (m > temp) {
					m = temp;
				}

				// A null provider lets PhysicalQuantity format itself with its unit, such as 1.6
				// followed by the sensor unit text.
				LabelErrorLimit.Text = String.Format(null, My.Resources.Resources.MaxErrorCorrectionIs, eff);


			}
		}
		#endregion

		#region rangeTextboxs

		/// <summary>
		/// Checks the upper range box whenever it loses focus through validation. Errors go through
		/// SetError, and e.Cancel is never set. On success, the error-limit label is refreshed and
		/// the box's error is cleared.
		/// </summary>
		public void TextRangeUpper_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// d stays 0 if parsing fails, but the method returns before d is used in that case.
			decimal d = 0;
			TemperatureUnit u = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
			// The branches mirror UpdateTemperatureValues: temperature mode, plain sensor units,
			// linearized temperature, or linearized engineering unit.
			if (Temperature) {
				if (!decimal.TryParse(TextBoxRangeUpper.Text, out d)) {

					SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);

					return;
				}
				// The typed value is read in the display unit and converted to Kelvin. For
				// example, 100 °C becomes 373.15 K, and that Kelvin value is compared with the
				// Kelvin limits.
				d = new AbsoluteTemperature(d, u)[TemperatureUnit.K];
				// rangeUpper is assigned before the limit checks, so the stored upper limit
				// follows the typed value even while an OutsideRange or SpanTooNarrow error is
				// shown.
				rangeUpper = d;
				if (d > rangeMaxUpper) {
					SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);

                    return;
                }
				// The span rule: upper − lower must be at least MinSpann. For example, with lower
				// 273.15 K, MinSpann 10 and upper 278.15 K, 5 < 10 gives SpanTooNarrow.
				if (d - this.rangeLower < MinSpann)
				{

					SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);

                    return;
                }
			} else {

				// Without linearization, the same three checks run on the raw value in sensor
				// units, with no unit conversion.
				if (!checkBoxLinearize.Checked)
                {
                    if (!decimal.TryParse(TextBoxRangeUpper.Text, out d))
                    {

                        SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);

                        return;
                    }
                    // Here too, rangeUpper takes the typed value before the checks.
                    rangeUpper = d;
                    if (d > rangeMaxUpper)
                    {
                        SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);

                        return;
                    }

                    if (d - this.rangeLower < MinSpann)
                    {

                        SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);

                        return;
                    }
				}
				else
                {
                    // Linearized temperature mode also parses the lower box, so a non-numeric
                    // lower entry is reported on the upper box as well.
                    if (!checkBoxEngineering.Checked)
                    {
                        if (!decimal.TryParse(TextBoxRangeUpper.Text, out d))
                        {

                            SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);



                            return;
                        }

                        decimal lowerLimit;

                        // lowerLimit comes from the text as typed, not from rangeLower, so an
                        // unsaved lower entry is already taken into account.
                        if (!decimal.TryParse(TextBoxLowerRange.Text, out lowerLimit))
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);



                            return;


                        }
                        rangeUpper = d;
                        // In linearized mode, the upper limit comes from FormTabel instead of the
                        // sensor's rangeMaxUpper.
                        if (d > FormTabel.MaxUpper)
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);



                            return;
                        }

                        // This branch only requires upper ≥ lower. An equal pair such as 50 and 50
                        // passes, because no minimum span is checked here.
                        if (d < lowerLimit)
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);

                            return;
                        }



                    }

                    else
                    {
                        // Engineering mode checks against FormTabel's maximum and minimum span,
                        // using the stored rangeLower rather than the lower box text.
                        if (!decimal.TryParse(TextBoxRangeUpper.Text, out d))
                        {

                            SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);



                            return;
                        }

                        rangeUpper = d;
                        if (d > FormTabel.MaxUpper)
                        {
                            SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);



                            return;
                        }
                        // For example, with rangeLower 0, FormTabel.MinSpann 5 and an upper entry
                        // of 3, the result 3 < 5 gives SpanTooNarrow.
                        if (d - this.rangeLower < FormTabel.MinSpann)
                        {

                            SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);


                            return;
                        }
                    }

				}

            }

			// This is reached only when every check in the active branch passed.
			UpdateErrorLimitLabel();

			// Clears any error left on the upper box by an earlier failed validation.
			ClearError(TextBoxRangeUpper);
		}

		#region leave

        /// <summary>
        /// Runs when focus leaves the upper box. It stores the value rounded to three decimals and
        /// rewrites the box in a normalized form. An unparseable entry is left as typed, and
        /// rangeUpper is not changed.
        /// </summary>
        public void TextRangeUpper_Leave(System.Object sender, EventArgs e)
        {
            TemperatureUnit inputUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            decimal input = 0;

            if (Temperature)
            {


                // A failed parse skips the whole update without showing an error, since the
                // Validating handler reports that case.
                if (decimal.TryParse(TextBoxRangeUpper.Text, out input))
                {
                    // The entry is converted to Kelvin and rounded to three decimals. For example,
                    // 25.4567 °C becomes 298.6067 K and is stored as 298.607 K.
                    decimal dvalue = new AbsoluteTemperature(input, inputUnit)[TemperatureUnit.K];
                    decimal fix = decimal.Round(dvalue, 3);
                    rangeUpper = fix;
                    // The box is rewritten from the stored Kelvin value in the display unit with
                    // at most one decimal, so the 298.607 K example is shown as 25.5.
                    TextBoxRangeUpper.Text = new AbsoluteTemperature(this.rangeUpper, TemperatureUnit.K).ToString("0.#", inputUnit);
                    // The reference-high box is filled only when it is empty, so a reference point
                    // the user already entered is kept.
                    if ((TextBoxReferenceHigh.Text == ""))
                    {
                        TextBoxReferenceHigh.Text = this.TextBoxRangeUpper.Text;
                    }
                }
            }
            else
            {


                // Outside temperature mode, the raw number is rounded to three decimals and
                // written back unchanged in unit.
                if (decimal.TryParse(TextBoxRangeUpper.Text, out input))
                {

                    // decimal.Round uses banker's rounding at the midpoint, so 1.2345 becomes
                    // 1.234 and 1.2355 becomes 1.236.
                    decimal fix = decimal.Round(input, 3);
                    this.rangeUpper = fix;
                    TextBoxRangeUpper.Text = this.rangeUpper.ToString();

                    if ((TextBoxReferenceHigh.Text == ""))
                    {
                        TextBoxReferenceHigh.Text = this.TextBoxRangeUpper.Text;
                    }
                }
            }
        }
		#endregion

        #region LowerLimitNewVersion
        /// <summary>
        /// Checks the lower range box. In each branch, after the checks pass, the sensor-limit
        /// labels are redrawn. This handler does not store rangeLower; TextRangeLowerNew_Leave does
        /// that.
        /// </summary>
        public void TextRangeLowerNew_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (this.Temperature)
            {
                // We are working with Temperature
                TemperatureUnit temperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
                // Set the default to 0 in case of empty or invalid tempearture input
                decimal decimalTemper = 0;
                if (!decimal.TryParse(this.TextBoxLowerRange.Text, out decimalTemper))
                {
                    // If not convert to decimal then warn and return
                    SetError(this.TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                // The typed value is converted from the display unit to Kelvin before comparing it
                // with rangeMinLower and rangeUpper, which are both held in Kelvin.
                decimal calculatedLimit = new AbsoluteTemperature(decimalTemper, temperatureUnit)[TemperatureUnit.K];
                decimal decimalLimit = calculatedLimit;
                decimalTemper = decimalLimit;
                // For example, with rangeMinLower 73.15 K, an entry of −250 °C (23.15 K) is
                // rejected as OutsideRange.
                if ((decimalTemper < this.rangeMinLower))
                {
                    // The inputed value is outside the permissable temperature range of the sensor given below the minimum limit
                    SetError(this.TextBoxLowerRange, My.Resources.Resources.OutsideRange);

                    return;
                }
                // If the inputed lower limit is to hight in order to reserve the minimum span
                // provided given the upper limit
                if (((this.rangeUpper - decimalTemper) < MinSpann))
                {
                    SetError(this.TextBoxLowerRange, My.Resources.Resources.SpanTooNarrow);

                    return;
                }
                // MinSpann is formatted as a difference, while the limits are formatted as
                // absolute Kelvin values, all in the current display unit.
                DifferenceTemperature spann = new DifferenceTemperature((double)MinSpann, TemperatureUnit.C);
                AbsoluteTemperature spann1 = new AbsoluteTemperature(MinSpann, TemperatureUnit.C);
                AbsoluteTemperature rangeMax = new AbsoluteTemperature(this.rangeMaxUpper, TemperatureUnit.K);
                AbsoluteTemperature rangeMin = new AbsoluteTemperature(this.rangeMinLower, TemperatureUnit.K);
                // Set the upper limit to a string to display inspect the user
                this.LabelSensorLimit.Text = string.Format(temperatureUnit, global::MineTra.My.Resources.Resources.UpperSensorMaxValue, rangeMax);

                // Set the lower limit to a string to display inspect the user
                this.LabeLowerSensorLimit.Text = string.Format(temperatureUnit, global::MineTra.My.Resources.Resources.LowerSensorLimits, rangeMin, spann);
            }
            else
            {
                // We are not working with Temperature
                // If we are not linearizising the measurement
                if ((this.checkBoxLinearize.Checked == false))
                {

                    // Set the default to 0 if string is null in case of empty or invalid tempearture input
                    decimal decimalTemper = 0;
                    // Convert from the string to decimal
                    if ((decimal.TryParse(this.TextBoxLowerRange.Text, out decimalTemper) == false))
                    {
                        // If not convert to decimal then warn and return
                        SetError(this.TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);

                        return;
                    }
                    // If the inputed temperature is below the the maximum lower limit accepted
                    // given from the datasheet
                    if ((decimalTemper < this.rangeMinLower))
                    {
                        SetError(this.TextBoxLowerRange, My.Resources.Resources.OutsideRange);

                        return;
                    }
                    // check the sensor type to see if the sensor support inputs above the
                    // upper limit
                    switch (SensorType)
                    {
                        // Only sensor types 2, 3 and 4 reject a lower limit above the stored upper
                        // limit. For other types, that case is caught by the span check below
                        // whenever MinSpann is not negative.
                        case 2:
                        case 3:
                        case 4:
                            // If the inputed value is above the maximum limit of the inputed
                            // sensoor then sets the error
                            if (decimalTemper > rangeUpper)
                            {
                                SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);

                                return;
                            }
                            break;

                    }
                    // If the inputed lower limit is to hight in order to reserve the minimum span
                    // provided given the upper limit
                    if (((this.rangeUpper - decimalTemper) < MinSpann))
                    {
                        SetError(this.TextBoxLowerRange, My.Resources.Resources.SpanTooNarrow);

                        return;
                    }
                    // Set the upper limit from the datasheet of the selected sensor and convert to
                    // Physical quantity as a string to be shown inspecting the user
                    PhysicalQuantity currentMaxUppper = new PhysicalQuantity(this.rangeMaxUpper, UpDateUnit(this.SensorType));
                    PhysicalQuantity currentMaxLower = new PhysicalQuantity(this.rangeMinLower, UpDateUnit(this.SensorType));
                    PhysicalQuantity minSpannValue = new PhysicalQuantity(MinSpann, UpDateUnit(SensorType));

                    // Display the text to the user as a string formater inspecting the user
                    LabelSensorLimit.Text = string.Format(null, global::MineTra.My.Resources.Resources.UpperSensorMaxValue, currentMaxUppper);

                    // Display the text to the user as a string inspecting the user
                    LabeLowerSensorLimit.Text = string.Format(null, My.Resources.Resources.LowerSensorLimits, currentMaxLower, minSpannValue);

                    
                }
                else
                {
                    // The senosr measurment is linearizising
                    // checks if working with engineering unit or not
                    if ((this.checkBoxEngineering.Checked == false))
                    {
                        // Set the default to 0 if string is null in case of empty or invalid tempearture input
                        decimal decimalTemper = 0;
                        // Convert from the string to decimal
                        if ((decimal.TryParse(this.TextBoxLowerRange.Text, out decimalTemper) == false))
                        {
                            // If not convert to decimal then warn and return
                            SetError(this.TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);

                            return;
                        }
                        // If the inputed temperature is below the the maximum lower limit accepted
                        // given from the datasheet
                        if ((decimalTemper < this.rangeMinLower))
                        {
                            SetError(this.TextBoxLowerRange, My.Resources.Resources.OutsideRange);

                            return;
                        }
                        if ((decimalTemper > this.rangeUpper))
                        {
                            SetError(this.TextBoxLowerRange, My.Resources.Resources.OutsideRange);

                            return;
                        }

                        // Set the upper limit from the datasheet of the selected sensor and convert to
                        // Absolute Temperature quantity as a string to be shown inspecting the user
                        TemperatureUnit temperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
                        // In linearized temperature mode, the labels show FormTabel's limits
                        // wrapped as absolute temperatures in the current unit.
                        AbsoluteTemperature spann = new AbsoluteTemperature(FormTabel.MinSpann, temperatureUnit);
                        AbsoluteTemperature currentMaxUppper = new AbsoluteTemperature(FormTabel.MaxUpper, temperatureUnit);
                        AbsoluteTemperature currentMaxLower = new AbsoluteTemperature(FormTabel.MaxLower, temperatureUnit);

                        // Display the text to the user as a string inspecting the user
                        LabelSensorLimit.Text = string.Format(temperatureUnit, My.Resources.Resources.UpperSensorMaxValue, currentMaxUppper);

                        // Display the text to the user as a string inspecting the user
                        LabeLowerSensorLimit.Text = string.Format(temperatureUnit, My.Resources.Resources.LowerSensorLimits, currentMaxLower, spann);
                    }
                    else
                    {
                        // We are working with an engiuneering unit
                        decimal decmiallimitLower = 0;
                        // Engineering mode checks both boxes as typed. A bad upper entry is
                        // reported on the lower box, because that is the box being validated.
                        if ((decimal.TryParse(this.TextBoxLowerRange.Text, out decmiallimitLower) == false))
                        {
                            SetError(this.TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);

                            return;
                        }

                        // decmiallimitUpper is used only for the comparison below; the stored
                        // rangeUpper is not read in this branch.
                        decimal decmiallimitUpper = 0;
                        if ((decimal.TryParse(this.TextBoxRangeUpper.Text, out decmiallimitUpper) == false))
                        {
                            SetError(this.TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);

                            return;
                        }

                        // The inputed lower limit must lie within the accepted limits
                        // and not above the upper limit
                        if ((decmiallimitLower < FormTabel.MaxLower))
                        {
                            SetError(this.TextBoxLowerRange, global::MineTra.My.Resources.Resources.OutsideRange);

                            return;
                        }
                        if ((decmiallimitLower > FormTabel.MaxUpper))
                        {
                            SetError(this.TextBoxLowerRange, My.Resources.Resources.OutsideRange);

                            return;
                        }
                        // As with the upper box, equal limits pass here because no minimum span is
                        // checked in engineering mode.
                        if ((decmiallimitLower > decmiallimitUpper))
                        {
                            SetError(this.TextBoxLowerRange, My.Resources.Resources.OutsideRange);

                            return;
                        }
                        // If reading the combo selection throws, the default-constructed Unit is
                        // used to format the limits.
                        Unit selectedUniit = new Unit();
                        try
                        {
                            selectedUniit = (Unit)this.ComboOtherUnit.SelectedItem;

                        }
                        catch (Exception ex)
                        {
                        }
                        PhysicalQuantity max = new PhysicalQuantity(FormTabel.MaxUpper, selectedUniit);
                        PhysicalQuantity min = new PhysicalQuantity(FormTabel.MaxLower, selectedUniit);
                        PhysicalQuantity spann = new PhysicalQuantity(FormTabel.MinSpann, selectedUniit);

                        LabelSensorLimit.Text = string.Format(null, My.Resources.Resources.UpperSensorMaxValue, max);

                        LabeLowerSensorLimit.Text = string.Format(null, My.Resources.Resources.LowerSensorLimits, min, spann);

                    }
                }
            }
            // Update the error limit
            UpdateErrorLimitLabel();
            // Clear the error message
            ClearError(TextBoxLowerRange);
        }


        /// <summary>
        /// The lower-box counterpart of TextRangeUpper_Leave. It stores the value rounded to three
        /// decimals in rangeLower, rewrites the box, and fills an empty reference-low box with the
        /// same text.
        /// </summary>
        public void TextRangeLowerNew_Leave(System.Object sender, EventArgs e)
        {
            TemperatureUnit inputUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            decimal input = 0;
            // In temperature mode, the entry is converted to Kelvin before rounding, so rangeLower
            // keeps the same Kelvin basis as every other range field.
            if (this.Temperature == true)
            {
                if (decimal.TryParse(this.TextBoxLowerRange.Text, out input))
                {
                    // For example, −40 °C converts to 233.15 K and is stored as it is, since it
                    // already has no more than three decimals.
                    decimal dvalue = new AbsoluteTemperature(input, inputUnit)[TemperatureUnit.K];
                    decimal fix = decimal.Round(dvalue, 3);
                    this.rangeLower = fix;
                    // The text is rewritten with at most one decimal in the display unit, so the
                    // stored value can carry more precision than the box shows.
                    this.TextBoxLowerRange.Text = new AbsoluteTemperature(this.rangeLower, TemperatureUnit.K).ToString("0.#", inputUnit);
                    if ((this.TextBoxReferenceLow.Text == ""))
                    {
                        this.TextBoxReferenceLow.Text = this.TextBoxLowerRange.Text;
                    }

                }

            }
            else
            {
                // Outside temperature mode, the raw value is rounded and written back. The text
                // uses decimal.ToString, so trailing zeros kept by the rounding, such as 4.100,
                // stay visible.
                if (decimal.TryParse(this.TextBoxLowerRange.Text, out input))
                {

                    // Rounding to three places uses banker's rounding for midpoint values.
                    decimal fix = decimal.Round(input, 3);
                    rangeLower = fix;
                    TextBoxLowerRange.Text = rangeLower.ToString();
                    if ((TextBoxReferenceLow.Text == ""))
                    {
                        TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                    }
                }
            }
        }

		#endregion

		#endregion

		#region CJC

		#region validatingCjc

        /// <summary>
        /// Checks the fixed cold-junction temperature. The entry must be numeric and lie between
        /// 233.15 K and 358.15 K (−40 °C to 85 °C) after conversion from the display unit. Only
        /// then is fixedTemperature updated.
        /// </summary>
        public void TextFixedCJC_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			decimal d = 0;

			// On a parse failure, fixedTemperature keeps its previous value.
			if (!decimal.TryParse(TextFixedCJC.Text, out d)) {
				SetError(TextFixedCJC, My.Resources.Resources.MustBeNumeric);
				return;

			}

			// Both sides are absolute temperatures, so the comparison works across units. For
			// example, −50 °C is 223.15 K, which is below 233.15 K.
			if (new AbsoluteTemperature(d, new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit)) < new AbsoluteTemperature(233.15m, //Kelvin
                TemperatureUnit.K)) {
                SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                return;
			}
			if (new AbsoluteTemperature(d, new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit)) > new AbsoluteTemperature(358.15m, //Kelvin
			    TemperatureUnit.K)) {
                SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                return;

			}

			// The value is converted to Kelvin, formatted with two decimals, and parsed back.
			// fixedTemperature is therefore Kelvin rounded to two places; 25.456 °C becomes
			// 298.61.
			try {
				TemperatureUnit temp = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
				// If this conversion throws, fixedTemperature is left unchanged and no error is
				// shown.
				fixedTemperature = Decimal.Parse(new AbsoluteTemperature(Decimal.Parse(TextFixedCJC.Text), temp).ToString("0.##", TemperatureUnit.K));
			} catch (Exception ex) {

			}

			// Reached only after both range checks passed.
			ClearError(TextFixedCJC);
		}

        /// <summary>
        /// Runs when focus leaves the CJC box. It checks only that the entry is numeric and not
        /// below absolute zero, then stores the value in Kelvin and rounds the shown text to two
        /// decimals.
        /// </summary>
        public void TextFixedCJC_Leave(System.Object sender, EventArgs e)
        {
            // Two points of digits that user can insert in the field
            decimal d = 0;

            // The same numeric check as in the Validating handler; on failure, neither the field
            // nor the text changes.
            if (!decimal.TryParse(TextFixedCJC.Text, out d))
            {
                SetError(TextFixedCJC, My.Resources.Resources.MustBeNumeric);
                return;
            }

            // The lower bound here is 0 K, so for example −300 °C is rejected, while −50 °C passes
            // this handler's check.
            if (new AbsoluteTemperature(d, new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit)) < new AbsoluteTemperature(0, TemperatureUnit.K))
            {
                SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                return;
            }
            TemperatureUnit inputUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            // The same convert, format and parse step as in validation. It stores Kelvin rounded
            // to two decimals, taken from the unrounded text.
            fixedTemperature = decimal.Parse(new AbsoluteTemperature(decimal.Parse(TextFixedCJC.Text), inputUnit).ToString("0.##", TemperatureUnit.K));
            // The box keeps the user's unit, rounded to two decimals with banker's rounding. For
            // example, 25.456 becomes 25.46.
            TextFixedCJC.Text = System.Convert.ToString(System.Math.Round(d, 2));
            // The error is cleared only when both checks above passed.
            ClearError(TextFixedCJC);

        }
		#endregion

		#endregion

		#region Devinfo

        /// <summary>
        /// Blocks Ctrl+V and Shift+Insert pastes whose clipboard text contains any character with
        /// code below 32 or above 127. The non-short-circuit &amp; binds tighter than |, so the
        /// test reads (V and Control) or (Insert and Shift), and the clipboard is checked only for
        /// those keys.
        /// </summary>
        public void TextDevInfo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // If user has pressed CTRL + V or SHIFT + INS
            if ((e.KeyCode == System.Windows.Forms.Keys.V & e.Control | e.KeyCode == System.Windows.Forms.Keys.Insert & e.Shift) && System.Windows.Forms.Clipboard.ContainsText())
            {
                // The scan stops at the first character out of range. For example, pasted text
                // containing a tab (code 9) or a newline is rejected in full, while plain ASCII
                // text passes.
                char c;
                // Get clipboard text
                string pasteString = Clipboard.GetText();

                // Check for unwated characters
                for (var i = 0; (i <= (pasteString.Length - 1)); i++)
                {
                    // Get a single character
                    c = pasteString[i];
                    // Check if this is an unwanted character
                    if ((Strings.AscW(c) < 32 | Strings.AscW(c) > 127))
                    {
                        // Suppress the Ctrl+V keystroke -- if not, the Leave / TextChanged event runs!!
                        e.SuppressKeyPress = true;

                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Accepts only typed characters with codes 32 to 126, plus backspace. Control characters
        /// and non-ASCII letters such as é are dropped.
        /// </summary>
        public void TextDevInfo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // If key is not valid
            if ((Strings.AscW(e.KeyChar) > 126 | Strings.AscW(e.KeyChar) < 32))
            {
                // If key is not Backspace
                if ((Strings.AscW(e.KeyChar) != 8))
                {
                    // Setting Handled stops the character from reaching the text box, so its text
                    // is left as it was.
                    e.Handled = true;
                }
            }
        }
		#endregion
	}
}
