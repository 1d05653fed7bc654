/*
 * Keeps the transmitter's measuring range in kelvin behind a display in °C, °F or K, and moves
 * configuration between this form and FormCalibration. Typed range values are stored as strings,
 * converted to whole kelvin plus a .15-offset calibration value, and then checked once by
 * TimerUpperRangeValueKMin. That check sets the valid flags, red highlighting and the minimum
 * upper range. UpdateUnit turns the stored kelvin values back into the display unit after a read
 * or a unit change. Reading and transferring both start FormCalibration.ButtonRead_Click, disable
 * this form and poll Module1.CommandStatus with a timer until it leaves "START"; a transfer then
 * copies this form's values into FormCalibration and calls ButtonSharpAndCustom_Click.
 */
using Microsoft.VisualBasic;
using System;

namespace MineTra
{
    partial class FormMicroPAQSoft
    {

        /// <summary>
        /// Runs on every edit of the lower range box. It keeps LowerRangeValue as the last numeric
        /// text, converts it to whole kelvin in LowerRangeValueK and to LowerRangeValueCal, and
        /// then arms the validation timer instead of validating here.
        /// </summary>
        public void TextBoxLowerRangeValue_TextChanged(System.Object sender, System.EventArgs e)
        {
            bool TextNumeric;

            // The numeric test is taken before the branches but only matters when the text is
            // neither empty nor a lone minus sign.
            TextNumeric = Information.IsNumeric(TextBoxLowerRangeValue.Text);
            

            if (String.IsNullOrEmpty(TextBoxLowerRangeValue.Text))
            {
                // An empty box counts as 0 for the conversions below, while the box itself stays
                // empty so the user can keep typing.
                LowerRangeValue = "0";
            }
            else
            {
                // A lone "-" is the first keystroke of a negative value; it is treated as 0 until
                // a digit follows rather than being rejected.
                if (TextBoxLowerRangeValue.Text == "-")
                {
                    LowerRangeValue = "0";
                }
                else
                {
                    if (TextNumeric == false)
                    {
                        // Non-numeric text is undone by writing back the last accepted value; this
                        // assignment raises TextChanged again, which then takes the numeric
                        // branch. E.g. typing "2a" after "2" restores "2".
                        TextBoxLowerRangeValue.Text = LowerRangeValue;
                    }
                    else
                    {
                        // Only text that passed the numeric test is stored, so LowerRangeValue
                        // always holds the last accepted input or "0".
                        LowerRangeValue = TextBoxLowerRangeValue.Text;
                    }
                }
            }

            // The conversion branch is chosen by the saved unit setting, not by UnitText; a
            // setting matching none of the three leaves the kelvin fields unchanged.
            if (Properties.Settings.Default.CurrentTemperatureUnit == "°C")
            {
                double kelvin;
                // Example: 25 °C gives 298.15, which is rounded below to 298, so LowerRangeValueK
                // becomes "298" and LowerRangeValueCal becomes "298.15".
                kelvin = double.Parse(LowerRangeValue, System.Globalization.CultureInfo.CurrentCulture) + 273.15;
                // Rounding to zero digits leaves a whole-number string, which is what long.Parse
                // in TimerUpperRangeValueKMin_Tick needs.
                kelvin = Math.Round(kelvin, 0);
                LowerRangeValueK = kelvin.ToString();
                LowerRangeValueCal = (double.Parse(kelvin.ToString(), System.Globalization.CultureInfo.InvariantCulture) + 0.15).ToString();
            }

            if (Properties.Settings.Default.CurrentTemperatureUnit == "°F")
            {
                double kelvin;
                // Fahrenheit to kelvin: (77 + 459.67) * 5 / 9 = 298.15, rounded to 298, with a
                // calibration value of 298.15.
                kelvin = ((double.Parse(LowerRangeValue, System.Globalization.CultureInfo.CurrentCulture) + 459.67) * 5 / 9);
                kelvin = Math.Round(kelvin, 0);
                LowerRangeValueK = kelvin.ToString();
                // The calibration value is the rounded kelvin plus 0.15, not the exact converted
                // value; e.g. 80 °F gives 299.82, so the kelvin value is 300 and the calibration
                // value is 300.15.
                LowerRangeValueCal = (kelvin + 0.15).ToString();
            }

            if (Properties.Settings.Default.CurrentTemperatureUnit == "K")
            {
                double kelvin;
                // Kelvin input only needs rounding: 298.4 becomes 298, with a calibration value of
                // 298.15.
                kelvin = double.Parse(LowerRangeValue, System.Globalization.CultureInfo.CurrentCulture) * 1;
                kelvin = Math.Round(kelvin, 0);
                LowerRangeValueK = kelvin.ToString();
                LowerRangeValueCal = (kelvin + 0.15).ToString();
            }
            // Validation happens later in TimerUpperRangeValueKMin_Tick, which reads
            // LowerRangeValueK and UpperRangeValueK together and then turns the timer off again.
            TimerUpperRangeValueKMin.Enabled = true;

        }


        /// <summary>
        /// Applies the same steps as the lower box to the upper range, filling UpperRangeValue,
        /// UpperRangeValueK and UpperRangeValueCal.
        /// </summary>
        public void TextBoxUpperRangeValue_TextChanged(System.Object sender, System.EventArgs e)
        {
            bool TextNumeric;

            TextNumeric = Information.IsNumeric(TextBoxUpperRangeValue.Text);

            if (String.IsNullOrEmpty(TextBoxUpperRangeValue.Text))
            {
                UpperRangeValue = "0";
            }
            else
            {
                if (TextBoxUpperRangeValue.Text == "-")
                {
                    UpperRangeValue = "0";
                }
                else
                {
                    if (TextNumeric == false)
                    {
                        // Non-numeric text is reverted to the last accepted UpperRangeValue, which
                        // raises this handler again with numeric text.
                        TextBoxUpperRangeValue.Text = UpperRangeValue;
                    }
                    else
                    {
                        UpperRangeValue = TextBoxUpperRangeValue.Text;
                    }
                }
            }

            if (Properties.Settings.Default.CurrentTemperatureUnit == "°C")
            {
                double Kelvin;
                // Example: 850 °C gives 1123.15, which is rounded to 1123, the upper limit the
                // validation tick accepts.
                Kelvin = double.Parse(UpperRangeValue) + 273.15;
                Kelvin = double.Parse(Convert.ToString(Math.Round(double.Parse(Kelvin.ToString()), 0)));
                UpperRangeValueK = Kelvin.ToString();
                UpperRangeValueCal = Convert.ToString((double.Parse(Kelvin.ToString()) + 0.15));
            }
            if (Properties.Settings.Default.CurrentTemperatureUnit == "°F")
            {
                double Kelvin;
                // 1562 °F gives (1562 + 459.67) * 5 / 9 = 1123.15, which is rounded to 1123.
                Kelvin = ((double.Parse(UpperRangeValue) + 459.67) * 5 / 9);
                Kelvin = Math.Round(Kelvin, 0);
                UpperRangeValueK = Convert.ToString(Kelvin);
                UpperRangeValueCal = Convert.ToString((Kelvin + 0.15));
            }
            
            if (Properties.Settings.Default.CurrentTemperatureUnit == "K")
            {
                double Kelvin;
                Kelvin = double.Parse(UpperRangeValue) * 1;
                Kelvin = double.Parse(Convert.ToString(Math.Round(double.Parse(Kelvin.ToString()), 0)));
                UpperRangeValueK = Kelvin.ToString();
                UpperRangeValueCal = Convert.ToString((double.Parse(Kelvin.ToString()) + 0.15));
            }
            // Both range boxes arm the same timer, so the lower and upper ranges are always
            // re-checked together.
            TimerUpperRangeValueKMin.Enabled = true;
          

        }

        /// <summary>
        /// On leaving the box, it shows the stored upper value rounded to a whole number, e.g.
        /// "849.6" becomes "850". This assignment raises TextChanged, which recomputes the kelvin
        /// values from the rounded text.
        /// </summary>
        public void TextBoxUpperRangeValue_TextLeave(System.Object sender, System.EventArgs e)
        {
           
            TextBoxUpperRangeValue.Text = Convert.ToString(Math.Round(double.Parse(Convert.ToString(double.Parse(UpperRangeValue) * 1)), 0));       
        }


        /// <summary>
        /// Performs a one-shot validation. It checks LowerRangeValueK against 223 to 323 K, clamps
        /// it, derives UpperRangeValueKMin from it, checks UpperRangeValueK against that minimum
        /// and 1123 K, updates labels and colours, and finally disables its own timer.
        /// </summary>
        public void TimerUpperRangeValueKMin_Tick(System.Object sender, System.EventArgs e)
        {
            long CheckRangeLowerK;
            long CheckRangeUpperK;
            

            // long.Parse throws unless LowerRangeValueK is a whole-number string; the TextChanged
            // handlers store it already rounded.
            CheckRangeLowerK = long.Parse(LowerRangeValueK);
            // 223 to 323 K is the accepted lower range, that is -50 to 50 °C or -58 to 122 °F,
            // matching the presets UpdateUnit puts into the combo box.
            if (CheckRangeLowerK < 223)
            {
                ValidLowerRange = false;
                LabelValidOutsideValidRange.Visible = true;
                LabelValueOutsideValidRangeCal.Visible = true;
                TextBoxLowerRangeValue.BackColor = System.Drawing.Color.Red;
                TextBoxLowerRangeValueCal.BackColor = System.Drawing.Color.Red;
                // ButtonTrueFalse is called after every change of a validity flag in this method.
                ButtonTrueFalse(sender, e);
            }
            else if ((CheckRangeLowerK >= 223) && (CheckRangeLowerK <= 323))
            {
                ValidLowerRange = true;
                LabelValidOutsideValidRange.Visible = false;
                LabelValueOutsideValidRangeCal.Visible = false;
                TextBoxLowerRangeValue.BackColor = System.Drawing.Color.White;
                TextBoxLowerRangeValueCal.BackColor = System.Drawing.Color.White;
                ButtonTrueFalse(sender, e);
            }
            else if (CheckRangeLowerK > 323)
            {              
                ValidLowerRange = false;
                LabelValidOutsideValidRange.Visible = true;
                LabelValueOutsideValidRangeCal.Visible = true;
                TextBoxLowerRangeValue.BackColor = System.Drawing.Color.Red;
                TextBoxLowerRangeValueCal.BackColor = System.Drawing.Color.Red;
                ButtonTrueFalse(sender, e);
            }
            
            //Minimale obere Range festlegen

            if (CheckRangeLowerK < 223)
            {
                // Below the range, the stored lower value is clamped to 223 and no new minimum is
                // computed in this branch; the display box keeps its text.
                LowerRangeValueK = "223";
            }
            else if (CheckRangeLowerK == 223)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 20);
            }
            else if (CheckRangeLowerK >= 224 && CheckRangeLowerK <= 228)
            {
                // Every branch from here to 323 adds either 20 or 50; only 223, 248, 273, 298 and
                // 323 take the 20.
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 229 && CheckRangeLowerK <= 237)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK == 238)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 239 && CheckRangeLowerK <= 247)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK == 248)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 20);
            }
            else if (CheckRangeLowerK >= 249 && CheckRangeLowerK <= 253)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 254 && CheckRangeLowerK <= 262)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 263 && CheckRangeLowerK <= 267)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 268 && CheckRangeLowerK <= 272)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK == 273)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 20);
            }
            else if (CheckRangeLowerK >= 274 && CheckRangeLowerK <= 278)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 279 && CheckRangeLowerK <= 287)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 288 && CheckRangeLowerK <= 292)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 293 && CheckRangeLowerK <= 297)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK == 298)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 20);
            }
            else if (CheckRangeLowerK >= 299 && CheckRangeLowerK <= 303)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 304 && CheckRangeLowerK <= 317)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK) + 50);
            }
            else if (CheckRangeLowerK >= 318 && CheckRangeLowerK <= 322)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK)+50);
            }
            else if (CheckRangeLowerK == 323)
            {
                UpperRangeValueKMin = Convert.ToString(double.Parse(LowerRangeValueK)+20);
            }
            else if (CheckRangeLowerK > 323)
            {
                // Above the range, the value is clamped to 323 K, again without computing a new
                // minimum.
                LowerRangeValueK = "323";
            }


            // long.Parse here needs UpperRangeValueKMin to hold a whole-number string; the
            // branches above build one from the whole-kelvin lower value.
            CheckRangeUpperK = long.Parse(UpperRangeValueK);
            // The upper range is valid from UpperRangeValueKMin up to 1123 K inclusive. E.g. with
            // a lower value of 298, an upper value of 310 is shown red, 318 or 1123 is accepted,
            // and 1124 is red.
            if (CheckRangeUpperK < long.Parse(UpperRangeValueKMin))
            {
                ValidUpperRange = false;
                LabelValidOutsideValidRange2.Visible = true;
                LabelValueOutsideValidRangeCal2.Visible = true;
                TextBoxUpperRangeValue.BackColor = System.Drawing.Color.Red;
                ButtonTrueFalse(sender, e);
            }
            else if ((CheckRangeUpperK >= long.Parse(UpperRangeValueKMin)) && (CheckRangeUpperK <= 1123))
            {
                ValidUpperRange = true;
                LabelValidOutsideValidRange2.Visible = false;
                LabelValueOutsideValidRangeCal2.Visible = false;
                TextBoxUpperRangeValue.BackColor = System.Drawing.Color.White;
                ButtonTrueFalse(sender, e);
            }
            else if (CheckRangeUpperK > 1123)
            {
                ValidUpperRange = false;
                LabelValidOutsideValidRange2.Visible = true;
                LabelValueOutsideValidRangeCal2.Visible = true;
                TextBoxUpperRangeValue.BackColor = System.Drawing.Color.Red;
                ButtonTrueFalse(sender, e);
            }
            
            // The allowed-range label uses UnitText, the unit UpdateUnit last applied; the maximum
            // is a fixed text for each unit.
            if (UnitText == "°C")
            {
                double Celsius;

                // Example: a minimum of 318 K gives 44.85 °C, which is rounded to 45 and shown as
                // "Min: 45 - Max 850".
                Celsius = double.Parse(UpperRangeValueKMin) - 273.15;
                Celsius = double.Parse(Convert.ToString(Math.Round(double.Parse(Celsius.ToString()), 0)));
                LabelMinMaxUpperRangeValue.Text = "Min: " + Celsius + " - Max 850";
                LabelMinMaxUpperRangeValueCal.Text = "Min: " + Celsius + " - Max 850";
            }
            if (UnitText == "°F")
            {
                double Fahrenheit;

                // 318 K gives 318 * 9 / 5 - 459.67 = 112.73, which is rounded to 113 °F.
                Fahrenheit = (double.Parse(UpperRangeValueKMin) * 9 / 5) - 459.67;
                Fahrenheit = Math.Round(Fahrenheit, 0);
                LabelMinMaxUpperRangeValue.Text = "Min: " + Fahrenheit + " - Max 1562";
                LabelMinMaxUpperRangeValueCal.Text = "Min: " + Fahrenheit + " - Max 1562";
            }
            if (UnitText == "K")
            {
                double Kelvin;

                Kelvin = double.Parse(UpperRangeValueKMin) * 1;
              
                Kelvin = double.Parse(Convert.ToString(Math.Round(double.Parse(Kelvin.ToString()), 0)));
                LabelMinMaxUpperRangeValue.Text = "Min: " + Kelvin + " - Max 1123" ;
                LabelMinMaxUpperRangeValueCal.Text = "Min: " + Kelvin + " - Max 1123";
            }

            // Re-derives ValidLowerRange from the label set by the first check, so the flag and
            // the red colour again follow that result after the minimum-upper step.
            if (LabelValidOutsideValidRange.Visible == true)
            {
                ValidLowerRange = false;
                TextBoxLowerRangeValue.BackColor = System.Drawing.Color.Red;
                ButtonTrueFalse(sender, e);
            }
            else
            {
                ValidLowerRange = true;
                ButtonTrueFalse(sender, e);
            }

            //Pruefe, wenn der Messfehler parallel veraendert wird
            SensorErrorSpannValue(sender, e);

            // The timer is switched off last, so each arming leads to one run of this check.
            TimerUpperRangeValueKMin.Enabled = false;
        }
        /// <summary>
        /// Rewrites every unit-dependent control from the stored kelvin values for the saved unit
        /// setting, then records that unit in UnitText. Setting TextBoxLowerRangeValue and
        /// TextBoxUpperRangeValue raises their TextChanged handlers, which recompute the kelvin
        /// values from the rounded display text and re-arm validation.
        /// </summary>
        private void UpdateUnit()
        {
            if (Properties.Settings.Default.CurrentTemperatureUnit == "°C")
            {
                double Celsius;

                // Example: LowerRangeValueK "298" gives 24.85, which is shown as 25.
                Celsius = double.Parse(LowerRangeValueK, System.Globalization.CultureInfo.InvariantCulture) - 273.15;
                Celsius = Math.Round(Celsius, 0);
                TextBoxLowerRangeValue.Text = Celsius.ToString();

                //ComboBox
                ComboBoxLowerRangeValue.Items.Clear();
                
                // The five presets -50, -25, 0, 25 and 50 °C are the same points as 223, 248, 273,
                // 298 and 323 K in the validation tick.
                ComboBoxLowerRangeValue.Items.Add("-50");
                ComboBoxLowerRangeValue.Items.Add("-25");
                ComboBoxLowerRangeValue.Items.Add("0");
                ComboBoxLowerRangeValue.Items.Add("25");
                ComboBoxLowerRangeValue.Items.Add("50");

                ComboBoxLowerRangeValue.Text =Celsius.ToString();


                //Fixed Text Boxes
                double UpperCelsius;

                UpperCelsius = double.Parse(UpperRangeValueK, System.Globalization.CultureInfo.InvariantCulture) - 273.15;
                UpperCelsius = Math.Round(UpperCelsius, 0);
                TextBoxUpperRangeValue.Text = UpperCelsius.ToString();

                //Message
                LabelLowerRangeValue.Text = My.Resources.Resources.LowerRangeValue + " (" + "°C"+ ")";
                LabelUpperRangeValue.Text = My.Resources.Resources.UpperRangeValue + " (" + "°C" + ")";
                LabelLowerRangeValueCal.Text = My.Resources.Resources.LowerRangeValue + " (" + "°C" + ")";
                LabelUpperRangeValueCal.Text = My.Resources.Resources.UpperRangeValue + " (" + "°C" + ")";
                // These limits match the 223 to 323 K window that TimerUpperRangeValueKMin_Tick
                // checks.
                LabelMinMaxLowerRangeValue.Text = "Min: " + -50 + " - Max: " + 50;
                LabelMinMaxLowerRangeValueCal.Text = "Min: " + -50 + " - Max: " + 50;

                LabelSensorErrorLowerValue.Text = My.Resources.Resources.SensorErrorLowerValue + " (" + "±°C" + ")";
                LabelSensorErrorUpperValue.Text = My.Resources.Resources.SensorErrorUpperValue + " (" + "±°C" + ")";

                // Sensor errors are differences, so in °C they equal the kelvin figure and are
                // only rounded to two decimals.
                this.TextBoxSensorErrorLower.Text = Convert.ToString(Math.Round(SensorErrorLowerValueK, 2));
                this.TextBoxSensorErrorUpper.Text = Convert.ToString(Math.Round(SensorErrorUpperValueK, 2));

                //MIN und MAX festlegen (Range)
                SensorErrorSpannValue(null, null);

                // UnitText is set last; TimerUpperRangeValueKMin_Tick reads it to choose the unit
                // of the upper-range label.
                UnitText = "°C";

            }
            if (Properties.Settings.Default.CurrentTemperatureUnit == "°F")
            {
                double Fahrenheit;

                // Example: 298 K gives 298 * 9 / 5 - 459.67 = 76.73, which is rounded to 77 °F,
                // one of the presets below.
                Fahrenheit = (double.Parse(LowerRangeValueK, System.Globalization.CultureInfo.InvariantCulture) * 9 / 5) - 459.67;
                Fahrenheit = Math.Round(Fahrenheit, 0);
                TextBoxLowerRangeValue.Text = Fahrenheit.ToString();

                //ComboBox
                ComboBoxLowerRangeValue.Items.Clear();

                // The presets -58, -13, 32, 77 and 122 °F are the rounded conversions of 223, 248,
                // 273, 298 and 323 K.
                ComboBoxLowerRangeValue.Items.Add("-58");
                ComboBoxLowerRangeValue.Items.Add("-13");
                ComboBoxLowerRangeValue.Items.Add("32");
                ComboBoxLowerRangeValue.Items.Add("77");
                ComboBoxLowerRangeValue.Items.Add("122");

                ComboBoxLowerRangeValue.Text = Convert.ToString(Fahrenheit);
         

                //Fixed Text Boxes
                double UpperFahrenheit;

                UpperFahrenheit = (double.Parse(UpperRangeValueK, System.Globalization.CultureInfo.InvariantCulture) * 9 / 5) - 459.67;
                UpperFahrenheit = Math.Round(UpperFahrenheit, 0);
                TextBoxUpperRangeValue.Text =Convert.ToString( UpperFahrenheit);

                //Message
                LabelLowerRangeValue.Text = My.Resources.Resources.LowerRangeValue + " (" + "°F" + ")";
                LabelUpperRangeValue.Text = My.Resources.Resources.UpperRangeValue + " (" + "°F" + ")";
                LabelLowerRangeValueCal.Text = My.Resources.Resources.LowerRangeValue + " (" + "°F" + ")";
                LabelUpperRangeValueCal.Text = My.Resources.Resources.UpperRangeValue + " (" + "°F" + ")";
                LabelMinMaxLowerRangeValue.Text = "Min: " + -58 + " - Max: " + 122;
                LabelMinMaxLowerRangeValueCal.Text = "Min: " + -58 + " - Max: " + 122;

                LabelSensorErrorLowerValue.Text = My.Resources.Resources.SensorErrorLowerValue + " (" + "±°F" + ")";
                LabelSensorErrorUpperValue.Text = My.Resources.Resources.SensorErrorUpperValue + " (" + "±°F" + ")";

                Double SensorErrorFahrenheit;
                // A temperature difference converts by 9/5 only, without the 459.67 offset; e.g.
                // 0.5 K becomes 0.9 °F.
                SensorErrorFahrenheit = SensorErrorLowerValueK * 9 / 5;
                SensorErrorFahrenheit = Math.Round(SensorErrorFahrenheit, 2);
                this.TextBoxSensorErrorLower.Text = Convert.ToString(SensorErrorFahrenheit);
                SensorErrorFahrenheit = SensorErrorUpperValueK * 9 / 5;
                SensorErrorFahrenheit = Math.Round(SensorErrorFahrenheit, 2);
                this.TextBoxSensorErrorUpper.Text = Convert.ToString(SensorErrorFahrenheit);

                //MIN und MAX festlegen (Range)
                SensorErrorSpannValue(null, null);

                UnitText = "°F";
            }
            if (Properties.Settings.Default.CurrentTemperatureUnit == "K")
            {
                double dummie;

                // A kelvin display needs rounding only, with no conversion.
                dummie = double.Parse(LowerRangeValueK, System.Globalization.CultureInfo.InvariantCulture) * 1;
                dummie = Math.Round(dummie, 0);
                TextBoxLowerRangeValue.Text = dummie.ToString();

                // ComboBox
                ComboBoxLowerRangeValue.Items.Clear();

                ComboBoxLowerRangeValue.Items.Add("223");
                ComboBoxLowerRangeValue.Items.Add("248");
                ComboBoxLowerRangeValue.Items.Add("273");
                ComboBoxLowerRangeValue.Items.Add("298");
                ComboBoxLowerRangeValue.Items.Add("323");

                ComboBoxLowerRangeValue.Text = dummie.ToString();

                //Fixed Text Boxes
                double Kelvin;

                Kelvin = double.Parse(UpperRangeValueK) * 1;
                Kelvin = Math.Round(Kelvin, 0);
                TextBoxUpperRangeValue.Text = Kelvin.ToString();


                //Message
                LabelLowerRangeValue.Text = My.Resources.Resources.LowerRangeValue + " (" + "K" + ")";
                LabelUpperRangeValue.Text = My.Resources.Resources.UpperRangeValue + " (" + "K" + ")";
                LabelLowerRangeValueCal.Text = My.Resources.Resources.LowerRangeValue + " (" + "K" + ")";
                LabelUpperRangeValueCal.Text = My.Resources.Resources.UpperRangeValue + " (" + "K" + ")";
                // The kelvin limits are exactly the window used in TimerUpperRangeValueKMin_Tick.
                LabelMinMaxLowerRangeValue.Text = "Min: " + 223 + " - Max: " + 323;
                LabelMinMaxLowerRangeValueCal.Text = "Min: " + 223 + " - Max: " + 323;

                LabelSensorErrorLowerValue.Text = My.Resources.Resources.SensorErrorLowerValue + " (" + "±K" + ")";
                LabelSensorErrorUpperValue.Text = My.Resources.Resources.SensorErrorUpperValue + " (" + "±K" + ")";

                this.TextBoxSensorErrorLower.Text = Convert.ToString(Math.Round(SensorErrorLowerValueK, 2));
                this.TextBoxSensorErrorUpper.Text = Convert.ToString(Math.Round(SensorErrorUpperValueK, 2));

                //MIN und MAX festlegen (Range)
                SensorErrorSpannValue(null, null);

                UnitText = "K";

            }
        }
        /// <summary>
        /// Starts a read through FormCalibration.ButtonRead_Click and then polls for its result
        /// with TimerWaitRead. The form stays disabled, and both forms show the wait cursor, until
        /// the tick handler sees a status other than "START".
        /// </summary>
        public void ButtonReadFromTransmitter_Click(System.Object sender, System.EventArgs e)
        {
            UseWaitCursor = true;
            FormConfiSoft.Default.UseWaitCursor = true;
            FormCalibration.Default.ButtonRead_Click(sender, e);
            TimerWaitRead.Enabled = true;
            this.Enabled = false;
            ButtonTrueFalse(sender, e);
        }
        
        

        /// <summary>
        /// The menu entry reuses the button handler.
        /// </summary>
        public void ReadFromTransmitterToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ButtonReadFromTransmitter_Click(sender, e);
        }

        /// <summary>
        /// Polls Module1.CommandStatus; while it is "START", the tick does nothing and the timer
        /// keeps running.
        /// </summary>
        public void TimerWaitRead_Tick(System.Object sender, System.EventArgs e)
        {
            if (Module1.CommandStatus != "START")
            {
                switch (Module1.CommandStatus)
                {
                    // On "DONE", copies the read results from FormCalibration's text boxes into
                    // this form's fields and controls.
                    case "DONE":
                        this.Enabled = true;

                        // The device range arrives in kelvin. UpdateUnit, called after both kelvin
                        // fields are set, converts them into the display unit.
                        LowerRangeValueK = FormCalibration.Default.TextBoxLowerRange.Text;
                        TextBoxLowerRangeValue.Text = LowerRangeValue;
                        ComboBoxLowerRangeValue.Text = LowerRangeValue;

                        UpperRangeValueK = FormCalibration.Default.TextBoxUpperRange.Text;
                        TextBoxUpperRangeValue.Text = UpperRangeValue;

                        // int.Parse throws if the RTD type text is not a number. Codes 1, 2 and 3
                        // map to the three alpha choices; any other code leaves the combo box
                        // unchanged.
                        PT100Type = FormCalibration.Default.TextBoxRTDType.Text;
                        if (int.Parse(PT100Type) == 1)
                        {
                            ComboBoxType.Text = "Pt100 (α=0.00385)";
                        }
                        if (int.Parse(PT100Type) == 2)
                        {
                            ComboBoxType.Text = "Pt100 (α=0.003902)";
                        }
                        if (int.Parse(PT100Type) == 3)
                        {
                            ComboBoxType.Text = "Pt100 (α=0.003916)";
                        }

                        // Connection code 2 or 3 selects the matching radio button; any other code
                        // changes neither.
                        WireResistanceNo = FormCalibration.Default.TextBoxConnection.Text;
                        if (int.Parse(WireResistanceNo) == 2)
                        {
                            RadioButtonWire2.Checked = true;
                            RadioButtonWire3.Checked = false;
                            WireResistance = FormCalibration.Default.TextBoxRCompensation.Text;

                            // The device field is scaled by 100, so e.g. "150" becomes 1.5;
                            // TimerPreeWaitTransfer_Tick multiplies by 100 when writing back.
                            WireResistance = Convert.ToString(double.Parse(WireResistance) / 100);

                            WireResistanceText = WireResistance;
                            TextBoxWireResistance.Text = WireResistanceText;
                        }
                        if (int.Parse(WireResistanceNo) == 3)
                        {
                            RadioButtonWire2.Checked = false;
                            RadioButtonWire3.Checked = true;
                            // A three-wire connection carries no compensation value, so zero is
                            // stored.
                            WireResistance = "0";
                            TextBoxWireResistance.Text = "0,00";
                        }

                        TagID = FormCalibration.Default.TextBoxTag.Text;
                        TextBoxTagID.Text = TagID;

                        TextBoxFactoryID.Text = FormCalibration.Default.TextBoxFactoryId.Text;
                        TextBoxProductID.Text = FormCalibration.Default.TextBoxProductId.Text;



                        TextBoxSoftWareVer.Text = FormCalibration.Default.TextBoxSoftWare.Text;
                        TextBoxPcNumder.Text = FormCalibration.Default.TextBoxPcNumber.Text;
                        TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text;
                        TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text;

                        // Conversion.Val reads the leading number of the text and yields 0 when
                        // there is none, so these two fields do not throw on non-numeric text.
                        TextBoxSensorErrorLower.Text = Convert.ToString(Conversion.Val(FormCalibration.Default.TextBoxErrorCorrectionLower.Text));
                        TextBoxSensorErrorUpper.Text = Convert.ToString(Conversion.Val(FormCalibration.Default.TextBoxErrorCorrectionUpper.Text));


                        //Zum Schluss die Einheit des Transmitters (°C,°F,K)
                        UpdateUnit();

                        // Polling stops only after the copy and the unit update are finished.
                        TimerWaitRead.Enabled = false;
                        SensorBreak = FormCalibration.Default.TextBoxSensorBrak.Text;
                        
                        // A null field is treated as code 0, down-scale. Codes other than 0 or 1
                        // leave the combo box unchanged, and int.Parse throws on non-numeric text.
                        if (SensorBreak == null) 
                        {
                            SensorBreak = "0";
                        }
                        
                        if (int.Parse(SensorBreak) == 0)
                        {
                           
                            ComboBoxErrorIndication.Text = My.Resources.Resources.DownScale;
                        }
                        else if (int.Parse(SensorBreak) == 1)
                        {
                            ComboBoxErrorIndication.Text = My.Resources.Resources.UpScale;
                           
                        }

                        // Marks that device data is loaded; TabPageCal_Leave enables the transfer
                        // controls only once this flag is true.
                        ReadFromDeviceTrue = true;

                        UseWaitCursor = false;
                        FormConfiSoft.Default.UseWaitCursor = false;

                        break;
                         
                    // "ERROR" and any other status only end the wait and unlock the form, leaving
                    // all fields as they were.
                    case "ERROR":

                        this.Enabled = true;


                        TimerWaitRead.Enabled = false;

                        UseWaitCursor = false;
                        FormConfiSoft.Default.UseWaitCursor = false;

                        break;

                    default:
                        this.Enabled = true;


                        TimerWaitRead.Enabled = false;

                        UseWaitCursor = false;
                        FormConfiSoft.Default.UseWaitCursor = false;

                        break;
                }
              

                
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button; only Yes starts the transfer.
        /// </summary>
        public void ButtonTransferToTransmitter_Click(System.Object sender, System.EventArgs e)
        {
            //Messagebox      
            String Message;
            MsgBoxStyle Buttons = MsgBoxStyle.OkOnly;
            String Title;

            Message = My.Resources.Resources.DeviceSettingsReplaced + "\n" + My.Resources.Resources.DoYouWantToContinue;
            Buttons = MsgBoxStyle.YesNo | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2;
            Title = My.Resources.Resources.TransferToTransmitter;
            MsgBoxResult Result = Interaction.MsgBox(Message, Buttons, Title);

            if (Result == MsgBoxResult.Yes) // User chose Yes.
            {

                UseWaitCursor = true;
                FormConfiSoft.Default.UseWaitCursor = true;
                this.Enabled = false;
                // A transfer begins with a read, and TimerPreeWaitTransfer waits for that read
                // before anything is written.
                FormCalibration.Default.ButtonRead_Click(sender, e);
                TimerPreeWaitTransfer.Enabled = true;
            }
        }

        /// <summary>
        /// First stage of a transfer. Once the preceding read reports "DONE", it overwrites
        /// FormCalibration's fields with this form's values, calls ButtonSharpAndCustom_Click, and
        /// hands the waiting over to TimerWaitTransfer.
        /// </summary>
        public void TimerPreeWaitTransfer_Tick(System.Object sender, System.EventArgs e)
        {
            String PTType;

            if (Module1.CommandStatus != "START")
            {
                switch (Module1.CommandStatus)
                {
                    case "DONE":
                        this.Enabled = true;
                        TimerPreeWaitTransfer.Enabled = false;

                        // The range is sent in whole kelvin as stored, whatever the display unit
                        // is.
                        FormCalibration.Default.TextBoxUpperRange.Text = UpperRangeValueK;
                        FormCalibration.Default.TextBoxLowerRange.Text = LowerRangeValueK;
                        FormCalibration.Default.TextBoxTag.Text = TextBoxTagID.Text;


                        FormCalibration.Default.TextBoxConnection.Text = WireResistanceNo;
                        // This reverses the read scaling: 1.5 in the text box becomes 150.
                        // double.Parse throws if the box does not hold a number.
                        FormCalibration.Default.TextBoxRCompensation.Text = Convert.ToString(double.Parse(TextBoxWireResistance.Text) * 100);
                        
                        //Parameter fuer den RTD-Typ
                        PTType = ComboBoxType.Text;
                        // Maps the combo text back to RTD codes 1 to 3; unrecognised text leaves
                        // the code from the preceding read.
                        switch (PTType)
                        {
                            case "Pt100 (α=0.00385)":
                                FormCalibration.Default.TextBoxRTDType.Text = "1";
                                break;
                            case "Pt100 (α=0.003902)":
                                FormCalibration.Default.TextBoxRTDType.Text = "2";
                                break;
                            case "Pt100 (α=0.003916)":
                                FormCalibration.Default.TextBoxRTDType.Text = "3";
                                break;
                            default:
                                break;
                        }

                        // The error indication becomes sensor-break code 0 or 1; if neither
                        // resource text matches, the value from the read stays.
                        if (ComboBoxErrorIndication.Text == My.Resources.Resources.DownScale)
                        {
                            
                            SensorBreak = "0";
                            FormCalibration.Default.TextBoxSensorBrak.Text = "0";
                        }
                        else if (ComboBoxErrorIndication.Text == My.Resources.Resources.UpScale)
                        {
                            SensorBreak = "1";
                            FormCalibration.Default.TextBoxSensorBrak.Text = "1";
                        }

                        // The sensor error is always sent in kelvin, whatever unit the text boxes
                        // show.
                        FormCalibration.Default.TextBoxErrorCorrectionLower.Text = SensorErrorLowerValueK.ToString();
                        FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = SensorErrorUpperValueK.ToString();
                        FormCalibration.Default.ButtonSharpAndCustom_Click(sender, e);

                        // The form stays disabled until TimerWaitTransfer ticks; that tick does
                        // not look at CommandStatus.
                        TimerWaitTransfer.Enabled = true;
                        this.Enabled = false;
                        ReadFromDeviceTrue = true;
                        break;
                    // A failed read ends the transfer without writing any fields.
                    case "ERROR":
                        this.Enabled = true;
                        TimerPreeWaitTransfer.Enabled = false;
                        UseWaitCursor = false;
                        FormConfiSoft.Default.UseWaitCursor = false;
                        break;
                    default:
                        this.Enabled = true;
                        TimerPreeWaitTransfer.Enabled = false;
                        UseWaitCursor = false;
                        FormConfiSoft.Default.UseWaitCursor = false;
                        break;
                }
            }
        }
        /// <summary>
        /// The menu entry reuses the button handler, including its confirmation dialog.
        /// </summary>
        public void TransferToTransmitterToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ButtonTransferToTransmitter_Click(sender, e);
        }

        /// <summary>
        /// Second stage of a transfer: after one interval, it unlocks the form, clears both wait
        /// cursors and stops itself.
        /// </summary>
        public void TimerWaitTransfer_Tick(System.Object sender, System.EventArgs e)
        {

            this.Enabled = true;

            UseWaitCursor = false;
            FormConfiSoft.Default.UseWaitCursor = false;

            TimerWaitTransfer.Enabled = false;
        }

        /// <summary>
        /// Forwards the calibration tab's lower box into the main lower box, whose TextChanged
        /// handler validates the value and refreshes LowerRangeValueCal. Copying back shows the
        /// accepted text, and the kelvin-plus-0.15 value goes to FormCalibration.TextBoxMinTemp;
        /// e.g. 25 in °C sends "298.15".
        /// </summary>
        public void TextBoxLowerRangeValueCal_TextChanged(System.Object sender, System.EventArgs e)
        {
            TextBoxLowerRangeValue.Text = TextBoxLowerRangeValueCal.Text;
            TextBoxLowerRangeValueCal.Text = TextBoxLowerRangeValue.Text;
            FormCalibration.Default.TextBoxMinTemp.Text = LowerRangeValueCal;
        }

        /// <summary>
        /// Works the same way for the upper range into TextBoxMaxTemp; e.g. 850 in °C sends
        /// "1123.15".
        /// </summary>
        public void TextBoxUpperRangeValueCal_TextChanged(System.Object sender, System.EventArgs e)
        {
            TextBoxUpperRangeValue.Text = TextBoxUpperRangeValueCal.Text;
            TextBoxUpperRangeValueCal.Text = TextBoxUpperRangeValue.Text;
            FormCalibration.Default.TextBoxMaxTemp.Text = UpperRangeValueCal;
        }

        /// <summary>
        /// A chosen preset goes through the lower box's TextChanged handler just like typed text.
        /// </summary>
        public void ComboBoxLowerRangeValue_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            TextBoxLowerRangeValue.Text = ComboBoxLowerRangeValue.Text;
        }

        /// <summary>
        /// Reading and transferring are locked while the calibration tab is active.
        /// </summary>
        public void TabPageCal_Enter(System.Object sender, System.EventArgs e)
        {
            ButtonTransferToTransmitter.Enabled = false;
            TransferToTransmitterToolStripMenuItem.Enabled = false;
            ButtonReadFromTransmitter.Enabled = false;
            ReadFromTransmitterToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// On leaving the tab, reading is always allowed again; transfer is allowed only once a
        /// completed read or transfer has set ReadFromDeviceTrue.
        /// </summary>
        public void TabPageCal_Leave(System.Object sender, System.EventArgs e)
        {
            if (ReadFromDeviceTrue == true)
            {
                ButtonTransferToTransmitter.Enabled = true;
                TransferToTransmitterToolStripMenuItem.Enabled = true;
            }

            ButtonReadFromTransmitter.Enabled = true;
            ReadFromTransmitterToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Starts the initial calibration in FormCalibration and unlocks the first button of the
        /// Start, Measure, MeasureLin, Final chain.
        /// </summary>
        public void ButtonInitialMicroPAQ_Click(System.Object sender, System.EventArgs e)
        {
            FormCalibration.Default.ButtonInitialCalibration_Click(sender, e);
            ButtonStart.Enabled = true;
        }
      

        /// <summary>
        /// Each button of the chain only enables the next one.
        /// </summary>
        public void ButtonStart_Click(System.Object sender, System.EventArgs e)
        {
            ButtonMeasure.Enabled = true;
        }


        public void ButtonMeasure_Click(System.Object sender, System.EventArgs e)
        {
            ButtonMeasureLin.Enabled = true;
        }


        public void ButtonMeasureLin_Click(System.Object sender, System.EventArgs e)
        {
            ButtonFinal.Enabled = true;
        }


        /// <summary>
        /// The final step locks the whole chain again, so a new run has to start from
        /// ButtonInitialMicroPAQ. The form stays disabled until TimerSim ticks.
        /// </summary>
        public void ButtonFinal_Click(System.Object sender, System.EventArgs e)
        {
            ButtonStart.Enabled = false;
            ButtonMeasure.Enabled = false;
            ButtonMeasureLin.Enabled = false;
            ButtonFinal.Enabled = false;

            TimerSim.Enabled = true;

            this.Enabled = false;

        }

        /// <summary>
        /// One-shot: unlocks the form after one interval and then stops.
        /// </summary>
        public void TimerSim_Tick(System.Object sender, System.EventArgs e)
        {

            this.Enabled = true;
           
            TimerSim.Enabled = false;
           
        }

        /// <summary>
        /// Each tick is passed on to ModuleDravaZo.MicroPaqTimer.
        /// </summary>
        public void TimerWaitAnswer_Tick(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.MicroPaqTimer();
        }
        /// <summary>
        /// Opens the print dialog, sets its ready text to "False", and then starts
        /// TimerPrintDialog.
        /// </summary>
        public void ButtonPrint_Click(System.Object sender, System.EventArgs e)
        {
            FormPrintDialog.Default.Show();
            FormPrintDialog.Default.TextBoxPrintReady.Text = "False";
            TimerPrintDialog.Enabled = true;
        }
    }

}
