/*
 * Converts calibration targets and user-entered error readings into new values for four one-byte
 * trim registers of a temperature transducer: a coarse and a fine zero register and a coarse and a
 * fine reference (span) register. AdjustZero_RtdType_3902 moves the coarse zero by an amount
 * derived from the customer range and gain. AdjustErrorCorrection reads the lower and upper error
 * text boxes, then runs AdjustZeroPoint and AdjustRef in that order. Each of those steps a signed
 * error toward zero through the Inc/Dec helpers, which trade fine counts against coarse counts,
 * and then finishes with a proportional fine correction. Every register update is masked with
 * 0xFF, so values wrap modulo 256 rather than saturate.
 */
using System;
using System.Globalization;
using System.Windows.Forms;


namespace MineTra
{
    internal sealed partial class ModuleDravaZo
    {

        /// <summary>
        /// Shifts CoarceZero by a compensation Comp built from the customer span and a per-gain
        /// table of constants. FineZero and Value do not affect the result. LowPoint picks the
        /// direction: "223" and "248" add Comp and "298" and "323" subtract it. Any other LowPoint,
        /// or any Gain outside 1 to 6, leaves CoarceZero unchanged.
        /// </summary>
        private static void AdjustZero_RtdType_3902(string LowPoint, ref byte CoarceZero, byte FineZero, float Value, byte Gain)
        {
            //This routine adjusts the Zero point calibration according with the Pt1000 standard when it has a alfa of 0.003902.
            float USL = 0;
            float LSL = 0;
            float CoarcePitch = 0;
            float FinePitch = 0;
            float Comp = 0;


            // The LowPoint strings are matched exactly as text, so a value such as "223.0" or "
            // 223" falls through every case and changes nothing.
            switch (LowPoint)
            {


                // For "223" the span is taken as an absolute value, so swapping UpperRange and
                // LowerRange gives the same Comp. The "298" and "323" cases use the signed
                // difference instead.
                case "223":

                    if (Gain == 1)
                    {
                        Comp = 0;
                        // Both limits are parsed with the current thread culture and have 273
                        // subtracted. A blank or non-numeric setting throws a FormatException out
                        // of this method before CoarceZero is touched.
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        // Worked example for gain 3 further down, with UpperRange "373" and
                        // LowerRange "273": USL is 100 and LSL is 0, so CoarcePitch = 311 - 100 =
                        // 211, FinePitch = 211/155 ≈ 1.361 and Comp ≈ 2.361. A span wider than the
                        // constant makes CoarcePitch negative and can pull Comp below the base
                        // count.
                        CoarcePitch = 850 - Math.Abs(USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 229;
                        Comp = 1 + FinePitch;
                        // The cast truncates toward zero and the mask wraps. With CoarceZero 100
                        // and Comp 2.361, the sum 102.361 becomes 102. With CoarceZero 254, the
                        // sum 256.361 becomes 256, which masks to 0.
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 2)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 620 - Math.Abs(USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 308;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 3)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 311 - Math.Abs(USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 155;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 4)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 155 - Math.Abs(USL - LSL);
                        // Gains 4, 5 and 6 scale both the base count and the fine term by the same
                        // multiplier (2, 5 and 9). So Comp = k·(1 + CoarcePitch/divisor) with k
                        // equal to that multiplier.
                        FinePitch = (2 * CoarcePitch) / 77;
                        Comp = 2 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 5)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 77 - Math.Abs(USL - LSL);
                        FinePitch = (5 * CoarcePitch) / 38;
                        Comp = 5 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 6)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 38 - Math.Abs(USL - LSL);
                        FinePitch = (9 * CoarcePitch) / 18;
                        Comp = 9 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    break;


                // Uses the same constants as "223" and also adds Comp, so "223" and "248" give
                // identical results for equal inputs.
                case "248":

                    if (Gain == 1)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 850 - Math.Abs(USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 229;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 2)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 620 - Math.Abs(USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 308;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 3)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 311 - Math.Abs(USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 155;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 4)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 155 - Math.Abs(USL - LSL);
                        FinePitch = (2 * CoarcePitch) / 77;
                        Comp = 2 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 5)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 77 - Math.Abs(USL - LSL);
                        FinePitch = (5 * CoarcePitch) / 38;
                        Comp = 5 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    else if (Gain == 6)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 38 - Math.Abs(USL - LSL);
                        FinePitch = (9 * CoarcePitch) / 18;
                        Comp = 9 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero + Comp) & 0xFF);
                    }
                    break;


                // Same per-gain constants as the lower points, but Comp is subtracted and the span
                // keeps its sign. Reversed limits therefore make the span negative and enlarge
                // CoarcePitch.
                case "298":

                    if (Gain == 1)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 850 - (USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 229;
                        Comp = 1 + FinePitch;
                        // Subtraction past zero wraps. CoarceZero 1 minus Comp 2.361 gives -1.361,
                        // which truncates to -1 and masks to 255.
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 2)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 620 - (USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 308;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 3)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 311 - (USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 155;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 4)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 155 - (USL - LSL);
                        FinePitch = (2 * CoarcePitch) / 77;
                        Comp = 2 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 5)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 77 - (USL - LSL);
                        FinePitch = (5 * CoarcePitch) / 38;
                        Comp = 5 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 6)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 38 - (USL - LSL);
                        FinePitch = (9 * CoarcePitch) / 18;
                        Comp = 9 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    break;


                // Behaves exactly like "298" for every gain.
                case "323":

                    if (Gain == 1)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 850 - (USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 229;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 2)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 620 - (USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 308;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 3)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 311 - (USL - LSL);
                        FinePitch = (1 * CoarcePitch) / 155;
                        Comp = 1 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 4)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 155 - (USL - LSL);
                        FinePitch = (2 * CoarcePitch) / 77;
                        Comp = 2 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 5)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 77 - (USL - LSL);
                        FinePitch = (5 * CoarcePitch) / 38;
                        Comp = 5 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    else if (Gain == 6)
                    {
                        Comp = 0;
                        USL = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        LSL = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        CoarcePitch = 38 - (USL - LSL);
                        FinePitch = (9 * CoarcePitch) / 18;
                        Comp = 9 + FinePitch;
                        CoarceZero = (byte)((int)(CoarceZero - Comp) & 0xFF);
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the lower and upper error readings from the calibration form and corrects the zero
        /// registers first, then the reference registers. All four registers are passed by ref, so
        /// the caller receives the adjusted bytes. Gain is forwarded unchanged to both steps.
        /// </summary>
        private static void AdjustErrorCorrection(ref byte CoarceRef, ref byte FineRef, ref byte CoarceZero, ref byte FineZero, byte Gain)
        {

            //This routine adjusts the Zero and Span points calibration for the temperature transducer
            System.Globalization.CultureInfo enCulture = new System.Globalization.CultureInfo("en-US");

            // Both readings default to 0. A text box that is empty or cannot be parsed therefore
            // counts as "no error" and produces no correction for that end.
            float ErrorLow = 0;
            float ErrorHigh = 0;


            // Parsing with en-US and NumberStyles.Number makes '.' the decimal separator and ',' a
            // thousands separator on any machine locale. So "1,5" reads as 15, not 1.5. Any
            // exception from the parse is swallowed and the reading becomes 0.
            try { ErrorLow = (float)double.Parse(FormCalibration.Default.TextBoxErrorCorrectionLower.Text, System.Globalization.NumberStyles.Number, enCulture); }
            catch (Exception) { ErrorLow = 0; }
            try{  ErrorHigh = (float)double.Parse(FormCalibration.Default.TextBoxErrorCorrectionUpper.Text, System.Globalization.NumberStyles.Number, enCulture);}
            catch (Exception) { ErrorHigh = 0;}

            // Both readings are shifted by 273.15 into Kelvin. AdjustZeroPoint subtracts that
            // offset again, and AdjustRef only uses their difference, so the offset cancels in
            // both places.
            ErrorLow = (float)(ErrorLow + 273.15);
            ErrorHigh = (float)(ErrorHigh + 273.15);


            // The zero step must run first: it uses only ErrorLow, while the span step works on
            // the difference ErrorHigh - ErrorLow.
            AdjustZeroPoint(ErrorLow, ref CoarceZero, ref FineZero, Gain);
            AdjustRef(ErrorLow, ErrorHigh, ref CoarceRef, ref FineRef, Gain);

        }

        /// <summary>
        /// Drives the zero registers until the remaining lower error has been consumed, one fine
        /// step at a time. It then adds a proportional fine correction via FineZeroAdjust. A zero
        /// error leaves both registers untouched.
        /// </summary>
        private static void AdjustZeroPoint(float ErrorLow, ref byte CoarceZero, ref byte FineZero, byte Gain)
        {
  
            float DeltaMeasured = 0;

            // Converts back to Celsius and rounds to three decimals. The rounding keeps the loop
            // comparisons stable: a reading entered as 0 gives exactly 0 and skips all stepping.
            DeltaMeasured = (float)(Math.Round((ErrorLow - 273.15), 3)); //This is how much it needs to be corrected

            // Gains 1 to 6 share the same sequence: loop the step helper until DeltaMeasured
            // changes sign, then call FineZeroAdjust with the original ErrorLow. The branches
            // differ only in the Range text handed to FineZeroAdjust.
            if (Gain == 1)
            {
                if (DeltaMeasured != 0)
                {
                    if (DeltaMeasured > 0)
                    {
                        // Each IncZeroPoint call lowers DeltaMeasured by one gain-specific step,
                        // so the loop runs ceil(delta/step) times. With gain 1 and a 0.2 error:
                        // 0.2 → 0.128 → 0.056 → -0.016, which is three calls and three fine
                        // decrements.
                        while (DeltaMeasured > 0)
                            IncZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        // FineZeroAdjust receives CoarceZero by value, so it can only change
                        // FineZero. Its correction depends on the full ErrorLow, not on the
                        // remainder left by the loop.
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                    else
                    {
                        // Mirror case for a negative lower error. DecZeroPoint raises
                        // DeltaMeasured until it reaches zero or above, raising FineZero by one
                        // per call.
                        while (DeltaMeasured < 0)
                            DecZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                }
            }
            else if (Gain == 2)
            {
                if (DeltaMeasured != 0)
                {
                    if (DeltaMeasured > 0)
                    {
                        while (DeltaMeasured > 0)
                            IncZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                    else
                    {
                        while (DeltaMeasured < 0)
                            DecZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                }
            }
            else if (Gain == 3)
            {
                if (DeltaMeasured != 0)
                {
                    if (DeltaMeasured > 0)
                    {
                        while (DeltaMeasured > 0)
                            IncZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                    else
                    {
                        while (DeltaMeasured < 0)
                            DecZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                }
            }
            else if (Gain == 4)
            {
                if (DeltaMeasured != 0)
                {
                    if (DeltaMeasured > 0)
                    {
                        while (DeltaMeasured > 0)
                            IncZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                    else
                    {
                        while (DeltaMeasured < 0)
                            DecZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                }
            }
            else if (Gain == 5)
            {
                if (DeltaMeasured != 0)
                {
                    if (DeltaMeasured > 0)
                    {
                        while (DeltaMeasured > 0)
                            IncZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(CustomerSetting.UpperRange, ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                    else
                    {
                        while (DeltaMeasured < 0)
                            DecZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                }
            }
            else if (Gain == 6)
            {
                if (DeltaMeasured != 0)
                {
                    if (DeltaMeasured > 0)
                    {
                        while (DeltaMeasured > 0)
                            IncZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }
                    else
                    {
                        while (DeltaMeasured < 0)
                            DecZeroPoint(ref DeltaMeasured, ref CoarceZero, ref FineZero, Gain);
                        FineZeroAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - 273), ErrorLow, CoarceZero, ref FineZero, Gain);
                    }

                }
            }
            else
            {
                // Gains outside 1 to 6 leave the registers unchanged. The message appears only
                // while the form's message check box is ticked; otherwise the error passes
                // silently.
                if (FormCalibrationControl.Default.CheckBoxMessage.Checked == true)
                    MessageBox.Show("Error in routine AdjustZeroPoint");
            }





        }

        /// <summary>
        /// Takes one step down on the fine zero register and subtracts that step's temperature
        /// equivalent from ErrorLow. Before the step, any fine value strictly between 128 and 255
        /// is first rebalanced into the coarse register.
        /// </summary>
        private static void IncZeroPoint(ref float ErrorLow, ref byte CoarceZero, ref byte FineZero, byte Gain)
        {
            // Each pass moves one coarse count down and 16 fine counts up, until FineZero leaves
            // the open range 128 to 255. Example: 130 → 146 → … → 242 → 258, which wraps to 2.
            // That is eight passes, so CoarceZero drops by 8 and FineZero ends at 2. The inner if
            // is always true inside this loop.
            while (FineZero < 255 & FineZero > 128)
            {
                if (FineZero < 255)
                {
                    CoarceZero = (byte)((CoarceZero - 1) & 0xFF);
                    FineZero = (byte)((FineZero + 16) & 0xFF);
                }
            }
                // The fine decrement is the same for every gain. Only the temperature credited per
                // count differs, halving roughly with each gain step from 0.072 at gain 1 down to
                // 0.002 at gain 6.
                if (Gain == 1)
                {
                    FineZero = (byte)((FineZero - 1) & 0xFF);
                    // Rounding to three decimals after each subtraction keeps float drift from
                    // accumulating across many calls, so the outer loop ends on the expected
                    // count.
                    ErrorLow = (float)(Math.Round((ErrorLow - 0.072), 3));

                }
                else if (Gain == 2)
                {
                    FineZero = (byte)((FineZero - 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow - 0.036), 3));

                }
                else if (Gain == 3)
                {
                    FineZero = (byte)((FineZero - 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow - 0.018),3));

                }
                else if (Gain == 4)
                {
                    FineZero = (byte)((FineZero - 1) & 0xFF);
                    // With a 0.0085 step and rounding to three places, the amount actually removed
                    // per call can differ slightly from 0.0085. Delta values near a step boundary
                    // may therefore take one call more or less than the exact division suggests.
                    ErrorLow = (float)(Math.Round((ErrorLow - 0.0085),3));

                }
                else if (Gain == 5)
                {
                    FineZero = (byte)((FineZero - 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow - 0.004), 3));

                }
                else if (Gain == 6)
                {
                    FineZero = (byte)((FineZero - 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow - 0.002),3));

                }
                else
                {
                   // For an unknown gain neither FineZero nor ErrorLow changes. Only the optional
                   // message is shown, after the rebalancing loop above has already run.
                   if (FormCalibrationControl.Default.CheckBoxMessage.Checked == true)
                        MessageBox.Show("Error in routine IncZeroPoint,Gain");
                }
           
        }


        /// <summary>
        /// Mirror of IncZeroPoint: takes one step up on the fine zero register and adds the step's
        /// temperature equivalent to ErrorLow. Before the step, any fine value strictly between 0
        /// and 128 is first rebalanced into the coarse register.
        /// </summary>
        private static void DecZeroPoint(ref float ErrorLow, ref byte CoarceZero, ref byte FineZero, byte Gain)
        {

            // Each pass adds one coarse count and removes 16 fine counts, until FineZero leaves
            // the open range 0 to 128. Example: 20 → 4 → -12, which wraps to 244. That is two
            // passes, so CoarceZero rises by 2 and FineZero ends at 244. A FineZero of exactly 0
            // or 128 skips the loop.
            while (FineZero > 0 & FineZero < 128)
            {
                if (FineZero > 0)
                {
                    CoarceZero = (byte)((CoarceZero + 1) & 0xFF);
                    FineZero = (byte)((FineZero - 16) & 0xFF);
                }
            }
                // The per-count temperature values match IncZeroPoint gain for gain, so a step
                // down followed by a step up returns ErrorLow to where it was.
                if (Gain == 1)
                {
                    FineZero = (byte)((FineZero + 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow + 0.072),3));

                }
                else if (Gain == 2)
                {
                    FineZero = (byte)((FineZero + 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow + 0.036),3));

                }
                else if (Gain == 3)
                {
                    FineZero = (byte)((FineZero + 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow + 0.018), 3));

                }
                else if (Gain == 4)
                {
                    FineZero = (byte)((FineZero + 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow + 0.0085), 3));

                }
                else if (Gain == 5)
                {
                    FineZero = (byte)((FineZero + 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow + 0.004), 3));

                }
                else if (Gain == 6)
                {
                    FineZero = (byte)((FineZero + 1) & 0xFF);
                    ErrorLow = (float)(Math.Round((ErrorLow + 0.002), 3));

                }
                else
                {
                   if (FormCalibrationControl.Default.CheckBoxMessage.Checked == true)
                        MessageBox.Show("Error in routine DecZeroPoint,Gain");
                }
 
        }

        /// <summary>
        /// Applies a proportional correction to FineZero from the magnitude and sign of
        /// AdjustPoint, a Kelvin reading. Gains 1 to 5 scale by a fixed factor times
        /// ModuleDravaZo.MyErrorCorrectionFactor; gain 6 also divides by a span figure. CoarceZero
        /// is a by-value copy here and is never written back.
        /// </summary>
        private static void FineZeroAdjust(string Range, float AdjustPoint, byte CoarceZero, ref byte FineZero, byte Gain)
        {
            float comp = 0;
            int pitch = 0;
            int TempFineZero = 0;
            float Span = 0;
            float ErrorHigh = 0;
           
           
            // The error magnitude in Celsius is used for gains 1 to 5. The sign is tested
            // separately below to choose between adding and subtracting.
            ErrorHigh = Math.Abs(AdjustPoint - 273.15f);

            // Span is twice one percent of the customer range, computed with the current culture.
            // A range of 273 to 373 gives 100 × 0.01 × 2 = 2. Span is only used by the gain 6
            // branch.
            Span = (float)((((double.Parse(CustomerSetting.UpperRange)) - (double.Parse(CustomerSetting.LowerRange))) * 0.01) * 2);

             if (Gain == 1)
             {
                 comp = ModuleDravaZo.MyErrorCorrectionFactor;
                 // The product is truncated to int and then masked, so a pitch of 256 or more
                 // wraps. If MyErrorCorrectionFactor were 1, a 2-degree error at gain 1 would give
                 // pitch = (int)(4 × 1 × 2) = 8.
                 pitch = (int)(4.0 * comp * ErrorHigh);
                 pitch = pitch & 0xFF;
                 // A positive error (reading above 273.15 K) raises FineZero by pitch; zero or
                 // negative lowers it. An exact zero subtracts pitch, which is then 0 and changes
                 // nothing.
                 if (AdjustPoint - 273.15 > 0)
                 {
                     // The sum wraps modulo 256. FineZero 250 plus pitch 10 gives 260, which masks
                     // to 4. Convert.ToInt32 receives an int already in 0 to 255, so the byte cast
                     // cannot fail.
                     TempFineZero = Convert.ToInt32((FineZero + pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }
                 else
                 {
                     TempFineZero = Convert.ToInt32((FineZero - pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }

             }

             else if (Gain == 2)
             {
                 comp = ModuleDravaZo.MyErrorCorrectionFactor;
                 // Same scheme as gain 1 with a factor of 15. With factor 1 and a 2-degree error,
                 // pitch is 30: FineZero 100 becomes 130 for a positive error or 70 for a negative
                 // one.
                 pitch = (int)(15.0 * comp * ErrorHigh);
                 pitch = pitch & 0xFF;
                 if (AdjustPoint - 273.15 > 0)
                 {
                     TempFineZero = Convert.ToInt32((FineZero + pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }
                 else
                 {
                     TempFineZero = Convert.ToInt32((FineZero - pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }


             }

             else if (Gain == 3)
             {
                 comp = ModuleDravaZo.MyErrorCorrectionFactor;
                 pitch = (int)(29.0 * comp * ErrorHigh);
                 pitch = pitch & 0xFF;
                 if (AdjustPoint - 273.15 > 0)
                 {
                     TempFineZero = Convert.ToInt32((FineZero + pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }
                 else
                 {
                     TempFineZero = Convert.ToInt32((FineZero - pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }


             }

             else if (Gain == 4)
             {
                 comp = ModuleDravaZo.MyErrorCorrectionFactor;
                 pitch = (int)(60.0 * comp * ErrorHigh);
                 pitch = pitch & 0xFF;
                 if (AdjustPoint - 273.15 > 0)
                 {
                     TempFineZero = Convert.ToInt32((FineZero + pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }
                 else
                 {
                     TempFineZero = Convert.ToInt32((FineZero - pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }


             }
             else if (Gain == 5)
             {
                 comp = ModuleDravaZo.MyErrorCorrectionFactor;
                 pitch = (int)(140.0 * comp * ErrorHigh);
                 pitch = pitch & 0xFF;
                 if (AdjustPoint - 273.15 > 0)
                 {
                     TempFineZero = Convert.ToInt32((FineZero + pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }
                 else
                 {
                     TempFineZero = Convert.ToInt32((FineZero - pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }


             }
             else if (Gain == 6)
             {
                 comp = ModuleDravaZo.MyErrorCorrectionFactor;
                 // Gain 6 scales by the error relative to Span rather than the raw error. With
                 // range 273 to 373 (Span 2), a 1-degree error and factor 1: pitch = (int)(150 × 1
                 // × 0.5) = 75. A zero range makes Span 0, and the float division then yields
                 // infinity or NaN before the int cast.
                 pitch = (int)(150.0 * comp * (Math.Abs(AdjustPoint - 273.15) / Span));
                 pitch = pitch & 0xFF;
                 if (AdjustPoint - 273.15 > 0)
                 {
                     TempFineZero = Convert.ToInt32((FineZero + pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }
                 else
                 {
                     TempFineZero = Convert.ToInt32((FineZero - pitch) & 0xFF);
                     FineZero = (byte)TempFineZero;
                 }


             }
             else
             {
                // An unknown gain leaves FineZero unchanged, with an optional message shown only
                // when the message check box is ticked.
                if (FormCalibrationControl.Default.CheckBoxMessage.Checked == true)
                     MessageBox.Show("Error in routine FineZeroAdjust,Gain");
             }
                   

        }

        /// <summary>
        /// Corrects the reference registers from the difference between the upper and lower error
        /// readings. It steps with IncSpann or DecSpann until that difference is used up, then
        /// hands the original difference to FineRefAdjust. Equal readings leave both registers
        /// untouched.
        /// </summary>
        private static void AdjustRef(float ErrorLow, float ErrorHigh, ref byte CoarceRef, ref byte FineRef, byte Gain)
        {
            float DeltaMeasured = 0;

            // Both arguments carry the same 273.15 offset, so this is the span error in degrees.
            // An upper error of 1.5 and a lower error of 0.5 give 1.0.
            DeltaMeasured = ErrorHigh - ErrorLow;

            if (DeltaMeasured != 0)
            {
                if (DeltaMeasured > 0)
                {
                    // Each IncSpann call subtracts one gain-specific amount. With gain 1 and a
                    // delta of 0.4: 0.4 → 0.235 → 0.07 → -0.095, which is three fine decrements on
                    // FineRef.
                    while (DeltaMeasured > 0)
                        IncSpann(ref DeltaMeasured, ref CoarceRef, ref FineRef, Gain);

                    // FineRefAdjust receives the customer span as text (UpperRange minus
                    // LowerRange, no Kelvin shift) and the unrounded span error, and may adjust
                    // both reference registers.
                    FineRefAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - double.Parse(CustomerSetting.LowerRange)), ErrorHigh - ErrorLow, ref CoarceRef, ref FineRef, Gain);
                }
                else
                {
                    while (DeltaMeasured < 0)
                        DecSpann(ref DeltaMeasured, ref CoarceRef, ref FineRef, Gain);

                    FineRefAdjust(Convert.ToString(double.Parse(CustomerSetting.UpperRange) - double.Parse(CustomerSetting.LowerRange)), ErrorHigh - ErrorLow, ref CoarceRef, ref FineRef, Gain);
                }

            }
        }

        /// <summary>
        /// Takes one step down on the fine reference register and subtracts that step's span
        /// equivalent from SpannChange. It uses the same borrow-from-coarse rebalancing as
        /// IncZeroPoint, with per-count amounts specific to the span.
        /// </summary>
        private static void IncSpann(ref float SpannChange, ref byte CoarceRef, ref byte FineRef, byte Gain)
        {
            // The rebalancing matches IncZeroPoint: FineRef 200 goes to 216, 232, 248, then 264,
            // which wraps to 8. That is four passes, lowering CoarceRef by 4.
            while (FineRef < 255 & FineRef > 128)
            {
                if (FineRef < 255)
                {
                    CoarceRef = (byte)((CoarceRef - 1) & 0xFF);
                    FineRef = (byte)((FineRef + 16) & 0xFF);
                }
            }

                // The amount credited per count depends on gain: 0.165, 0.18, 0.09, 0.045, 0.02
                // and 0.08 for gains 1 to 6. Each result is rounded to three decimals.
                if (Gain == 1)
                {
                    FineRef = (byte)((FineRef - 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange - 0.165), 3));

                }
                else if (Gain == 2)
                {
                    FineRef = (byte)((FineRef - 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange - 0.18),3));
                }
                else if (Gain == 3)
                {
                    FineRef = (byte)((FineRef - 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange - 0.09), 3));
                }
                else if (Gain == 4)
                {
                    FineRef = (byte)((FineRef - 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange - 0.045), 3));
                }
                else if (Gain == 5)
                {
                    FineRef = (byte)((FineRef - 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange - 0.02), 3));
                }
                else if (Gain == 6)
                {
                   FineRef = (byte)((FineRef - 1) & 0xFF);
                   SpannChange = (float)(Math.Round((SpannChange - 0.08), 3));
                }

        }

        /// <summary>
        /// Mirror of IncSpann: takes one step up on the fine reference register and adds the step's
        /// span equivalent to SpannChange. Any fine value strictly between 0 and 128 is first
        /// carried into the coarse register.
        /// </summary>
        private static void DecSpann(ref float SpannChange, ref byte CoarceRef, ref byte FineRef, byte Gain)
        {
            // Same carry as DecZeroPoint: FineRef 40 goes to 24, 8, then -8, which wraps to 248.
            // That is three passes, raising CoarceRef by 3.
            while (FineRef > 0 & FineRef < 128)
            {
                if (FineRef > 0)
                {
                    CoarceRef = (byte)((CoarceRef + 1) & 0xFF);
                    FineRef = (byte)((FineRef - 16) & 0xFF);
                }
            }

                // The per-count amounts for gains 2 and 3 here are 0.16 and 0.08, while IncSpann
                // uses 0.18 and 0.09. So a negative span error at those gains takes a different
                // number of steps than a positive error of the same size.
                if (Gain == 1)
                {
                    FineRef = (byte)((FineRef + 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange + 0.165),3));

                }
                else if (Gain == 2)
                {
                    FineRef = (byte)((FineRef + 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange + 0.16), 3));
                }
                else if (Gain == 3)
                {
                    FineRef = (byte)((FineRef + 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange + 0.08), 3));
                }
                else if (Gain == 4)
                {
                    FineRef = (byte)((FineRef + 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange + 0.045),3));
                }
                else if (Gain == 5)
                {
                    FineRef = (byte)((FineRef + 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange + 0.02),3));
                }
                else if (Gain == 6)
                {
                    FineRef = (byte)((FineRef + 1) & 0xFF);
                    SpannChange = (float)(Math.Round((SpannChange + 0.08), 3));
                }

        }




    }
}
