/*
 * Turns a customer's upper and lower range values into amplifier settings for RTD sensors: a gain
 * band, a default range register string, and corrected coarse and fine span and zero bytes.
 * GetGainIndex_3 picks a gain index from 1 to 6 and records the band's offset and width in the
 * shared fields CustomTemp and CustomSpann. The RTD adjusters take that gain index and read the
 * range strings from CustomerSetting. SetupRTDType picks the 3902 or 3916 path from the RTD type
 * text box and always runs the span fine adjustment before the zero-point adjustment. Optional
 * error dialogs only appear when the calibration form's message checkbox is ticked.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace MineTra
{
    internal sealed partial class ModuleDravaZo
    {
        /// <summary>
        /// Picks the gain index from the band that contains the parsed high-range value. Narrower
        /// bands get higher indexes, so 6 is the narrowest band and 1 the widest. As a side effect
        /// it writes CustomTemp, the distance from the value to the band's top, and CustomSpann,
        /// the band's width.
        /// </summary>
        private static int GetGainIndex_3(string InputHighRange, int Range)
        {
            // Returns the gain index of the amplifier based on the
            // sensor type and range for this microPAQ.
            int GetGainIndex_3a = 0;
            // Conversion.Val reads the leading numeric part of the string and gives 0 for text
            // that is not a number. A value of 0 matches no band in either table.
            switch (Range)
            {
                case 1:
                    // Example: Range 1 with "300" falls in 215..359, which gives CustomTemp 359 -
                    // 300 = 59, CustomSpann 144 and gain index 3. A fractional value such as 108.5
                    // falls between two bands and leaves the result at 0.
                    if ((93 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 108))
                    {
                        CustomTemp = (int)(108 - Conversion.Val(InputHighRange));
                        // This first band takes CustomSpann from the WRITE_CORRECTION_EEPROM
                        // constant. Every other band stores its own top minus bottom, for example
                        // 143 - 109 = 34.
                        CustomSpann = ModuleDravaZo.WRITE_CORRECTION_EEPROM;
                        GetGainIndex_3a = 6;
                    }
                    else if ((109 <= Conversion.Val(InputHighRange)) && (Conversion.Val(InputHighRange) <= 143))
                    {
                        CustomTemp = (int)(143 - Conversion.Val(InputHighRange));
                        CustomSpann = 34;
                        GetGainIndex_3a = 5;
                    }
                    else if ((144 <= Conversion.Val(InputHighRange)) && (Conversion.Val(InputHighRange) <= 214))
                    {
                        CustomTemp = (int)(214 - Conversion.Val(InputHighRange));
                        CustomSpann = 70;
                        GetGainIndex_3a = 4;
                    }
                    else if ((215 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 359))
                    {
                        CustomTemp = (int)(359 - Conversion.Val(InputHighRange));
                        CustomSpann = 144;
                        GetGainIndex_3a = 3;
                    }
                    else if ((360 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 652))
                    {
                        CustomTemp = (int)(652 - Conversion.Val(InputHighRange));
                        CustomSpann = 292;
                        GetGainIndex_3a = 2;
                    }
                    else if ((653 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 1123))
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 470;
                        GetGainIndex_3a = 1;
                    }
                    break;
                case 2:
                    // Range 2 uses a second table with the same shape, starting at 193 instead of
                    // 93. Both tables end at 1123.
                    if ((193 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 210))
                    {
                        CustomTemp = (int)(210 - Conversion.Val(InputHighRange));
                        CustomSpann = 17;
                        GetGainIndex_3a = 6;
                    }
                    else if ((211 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 248))
                    {
                        CustomTemp = (int)(248 - Conversion.Val(InputHighRange));
                        CustomSpann = 37;
                        GetGainIndex_3a = 5;
                    }
                    else if ((249 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 323))
                    {
                        CustomTemp = (int)(323 - Conversion.Val(InputHighRange));
                        CustomSpann = 74;
                        GetGainIndex_3a = 4;
                    }
                    else if ((324 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 475))
                    {
                        CustomTemp = (int)(475 - Conversion.Val(InputHighRange));
                        CustomSpann = 151;
                        GetGainIndex_3a = 3;
                    }
                    else if ((476 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 775))
                    {
                        CustomTemp = (int)(775 - Conversion.Val(InputHighRange));
                        CustomSpann = 299;
                        GetGainIndex_3a = 2;
                    }
                    else if ((776 <= Conversion.Val(InputHighRange))
                        && (Conversion.Val(InputHighRange) <= 1123))
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 347;
                        GetGainIndex_3a = 1;
                    }
                    break;
                // Ranges 3 to 5 return 0 without changing CustomTemp or CustomSpann and without
                // any message.
                case 3:
                    break;

                case 4:
                    break;

                case 5:
                    break;

                // Any other Range value also returns 0. The dialog only appears when the message
                // checkbox is ticked.
                default:
                    if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                    {
                        Interaction.MsgBox("Error in GetGainIndex");
                    }
                    break;
            }
            // A result of 0 means no band matched. In that case CustomTemp and CustomSpann keep
            // whatever values they had before the call.
            return GetGainIndex_3a;
        }

        /// <summary>
        /// Builds the default range string in a fixed order. It computes the XTR108 register from
        /// Max and Min, then the correction register from the high and low currents, then the
        /// linearity correction from HighCurrent_2. It then appends the global register string to
        /// the eight-zero prefix.
        /// </summary>
        public static string CalculateNewDefaultRange(string Max, string Min, int LowCurrent, int HighCurrent,
            int HighCurrent_2)
        {
            string CalculateNewDefaultRange = null;
            string TempString = null;
            string TempString2 = null;
            // This eight-zero value is returned unchanged if any current fails to format.
            CalculateNewDefaultRange = "00000000";

            // This runs before any current is checked. An early return later in the method
            // therefore leaves the XTR108 register calculation already done.
            ModuleXTR108.CalculatXTR108Register(Max, Min);
            // Conversion.Str puts a leading space before a positive number, so Trim is needed
            // before the length test. Four digits become "d.ddd" and five become "dd.ddd": 4000
            // gives "4.000" and 20000 gives "20.000".
            TempString = Conversion.Str(LowCurrent).Trim();
            if (TempString.Length == 4)
            {
                TempString = TempString.Substring(0, 1) + "." + TempString.Substring(1, 3);
            }
            else if (TempString.Length == 5)
            {
                TempString = TempString.Substring(0, 2) + "." + TempString.Substring(2, 3);
            }
            else
            {
                if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                {
                    MessageBox.Show("Error in SetupCalibrationParameterString, to short string, LOWCURRENT");
                }
                return CalculateNewDefaultRange;
            }

            // HighCurrent is formatted with the same rule. Both strings must be ready before the
            // correction register call below.
            TempString2 = Conversion.Str(HighCurrent).Trim();
            if (TempString2.Length == 4)
            {
                TempString2 = TempString2.Substring(0, 1) + "." + TempString2.Substring(1, 3);
            }
            else if (TempString2.Length == 5)
            {
                TempString2 = TempString2.Substring(0, 2) + "." + TempString2.Substring(2, 3);
            }
            else
            {
                if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                {
                    MessageBox.Show("Error in SetupCalibrationParameterString, to short string, LOWCURRENT");
                }
                return CalculateNewDefaultRange;
            }
            // The high current string is passed first and the low current string second.
            ModuleXTR108.CalculateCorrXTR108Register(TempString2, TempString);

            // TempString is reused for HighCurrent_2. This is safe because the low current string
            // has already been passed on.
            TempString = Conversion.Str(HighCurrent_2).Trim();
            if (TempString.Length == 4)
            {
                TempString = TempString.Substring(0, 1) + "." + TempString.Substring(1, 3);
            }
            else if (TempString.Length == 5)
            {
                TempString = TempString.Substring(0, 2) + "." + TempString.Substring(2, 3);
            }
            else
            {
                if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                {
                    MessageBox.Show("Error in SetupCalibrationParameterString, to short string, LOWCURRENT");
                }
                return CalculateNewDefaultRange;
            }
            // A failure on this third value still leaves the first two XTR108 calculations in
            // effect.
            ModuleXTR108.CalculateLinCorrXTR108Register(TempString);

            // The result is the eight-zero prefix followed by whatever
            // SetupFromGlobalRegisterString returns.
            CalculateNewDefaultRange = CalculateNewDefaultRange + SetupFromGlobalRegisterString();
            return CalculateNewDefaultRange;
        }

        /// <summary>
        /// Chooses the adjustment set from the trimmed RTD type text. "2" selects the 3902 routines
        /// and "3" selects the 3916 routines. "1" and any other text leave all four bytes
        /// unchanged.
        /// </summary>
        public static void SetupRTDType(ref Byte Coarce, ref Byte Fine, ref Byte CoarceZero, ref Byte FineZero, Byte Gain)
        {
            string TempString = FormCalibration.Default.TextBoxRTDType.Text.Trim();
            // The match is on exact strings, so "02" or "2.0" falls to the default and nothing
            // changes.
            switch (TempString)
            {
                case "1":

                    break;
                case "2":

                    // The span is adjusted first, then the zero point. The zero routine only
                    // changes the coarse zero byte, because FineZero is passed on by value.
                    AdjustRtdType_3902(ref Coarce, ref Fine, Gain);
                    AdjustZeroPointRTD_3902(CustomerSetting.LowerRange, ref CoarceZero, ref FineZero, Gain);

                    break;
                case "3":

                    AdjustRtdType_3916(ref Coarce, ref Fine, Gain);
                    AdjustZeroPointRTD_3916(CustomerSetting.LowerRange, ref CoarceZero, ref FineZero, Gain);

                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Recomputes the fine span byte for a 3916 RTD from the customer span, using reference
        /// values chosen by gain index. Coarce only changes during the normalization loop at the
        /// start.
        /// </summary>
        public static void AdjustRtdType_3916(ref Byte Coarce, ref Byte Fine, Byte Gain)
        {
            float ValueRefUpper = 0;
            float ValueRefLower = 0;
            float ErrorValue = 0;
            float CompareValue = 0;
            float FineValue = 0;
            float Change = 0;
            float Temp = 0;
            float RangeOffset = 0;

            // Example: Fine 200 becomes 216, 232, 248 and then 264 & 0xFF = 8, so the loop stops
            // after lowering Coarce four times. A Fine of 255 or of 128 and below skips the loop.
            // Coarce wraps from 0 to 255 when it is lowered.
            while ((Fine < 255) & (Fine > 128))
            {
                if (Fine < 255)
                {
                    Coarce = (byte)(Coarce - 1);
                    Fine = Convert.ToByte((Fine + 16) & 0xFF);
                }
            }

            // The table holds one row for each gain index from 1 to 6. Any other gain returns
            // here. By then the loop above may already have changed Coarce and Fine.
            switch (Gain)
            {
                case 1:
                    CompareValue = 229;
                    ValueRefUpper = 126;
                    ValueRefLower = 95;
                    RangeOffset = 621;
                    break;
                case 2:
                    CompareValue = 308;
                    ValueRefUpper = 121;
                    ValueRefLower = 63;
                    RangeOffset = 312;
                    break;
                case 3:
                    CompareValue = 155;
                    ValueRefUpper = 120;
                    ValueRefLower = 61;
                    RangeOffset = 156;
                    break;
                case 4:
                    CompareValue = 77;
                    ValueRefUpper = 120;
                    ValueRefLower = 60;
                    RangeOffset = 78;
                    break;
                case 5:
                    CompareValue = 38;
                    ValueRefUpper = 110;
                    ValueRefLower = 59;
                    RangeOffset = 39;
                    break;
                case 6:
                    CompareValue = 18;
                    ValueRefUpper = 110;
                    ValueRefLower = 58;
                    RangeOffset = 20;
                    break;
                default:
                    return;
            }// endsw

            // The fine target is a straight line between two points. A span equal to RangeOffset
            // gives -ValueRefUpper. A span equal to RangeOffset + CompareValue gives
            // -ValueRefLower.
            ErrorValue = ValueRefUpper - ValueRefLower;
            FineValue = Convert.ToSingle(-ValueRefUpper);

            // The span is computed from the shared CustomerSetting range strings parsed with
            // Conversion.Val. Non-numeric text counts as 0.
            Temp = (float)(Conversion.Val(CustomerSetting.UpperRange)
                - Conversion.Val(CustomerSetting.LowerRange)) - RangeOffset;
            // Example at gain 4 with upper "423" and lower "273": the span is 150, Temp = 60 *
            // (150 - 78) / 77 ≈ 56.10, and FineValue ≈ -63.90.
            Temp = ErrorValue * Temp / CompareValue;
            FineValue = FineValue + Temp;

            // After the loop, this branch only runs for Fine equal to 128 or 255. These values are
            // subtracted instead of added.
            if ((Fine >= 128) && (Fine <= 255))
            {
                Change = Convert.ToSingle(-Fine);
                Change = Change + FineValue;
            }
            else
            {
                Change = Fine + FineValue;
            }

            // The (int) cast truncates toward zero, and the mask keeps the low byte of a negative
            // result. Continuing the example with Fine 8: 8 - 63.90 = -55.90, which truncates to
            // -55, and -55 & 255 = 201.
            Fine = (byte)((int)Change & 255);

        }

        /// <summary>
        /// Same normalization loop and straight-line fine calculation as the 3916 routine. The gain
        /// rows share CompareValue and RangeOffset but use the 3902 reference values.
        /// </summary>
        public static void AdjustRtdType_3902(ref Byte Coarce, ref Byte Fine, Byte Gain)
        {
            float ValueRefUpper = 0;
            float ValueRefLower = 0;
            float ErrorValue = 0;
            float CompareValue = 0;
            float FineValue = 0;
            float Change = 0;
            float Temp = 0;
            float RangeOffset = 0;

            // Like the loop in the 3916 routine, this lowers Coarce once for each step of 16 added
            // to Fine, until Fine wraps to 128 or below or reaches 255.
            while ((Fine < 255) & (Fine > 128))
            {
                if (Fine < 255)
                {
                    Coarce = (byte)(Coarce - 1);
                    Fine = Convert.ToByte((Fine + 16) & 0xFF);
                }
            }

            // Unknown gains return here, after the loop may already have changed Coarce and Fine.
            switch (Gain)
            {
                case 1:
                    CompareValue = 229;
                    ValueRefUpper = 99;
                    ValueRefLower = 74;
                    RangeOffset = 621;
                    break;
                case 2:
                    CompareValue = 308;
                    ValueRefUpper = 97;
                    ValueRefLower = 53;
                    RangeOffset = 312;
                    break;
                case 3:
                    CompareValue = 155;
                    ValueRefUpper = 97;
                    ValueRefLower = 48;
                    RangeOffset = 156;
                    break;
                case 4:
                    CompareValue = 77;
                    ValueRefUpper = 94;
                    ValueRefLower = 48;
                    RangeOffset = 78;
                    break;
                case 5:
                    CompareValue = 38;
                    ValueRefUpper = 89;
                    ValueRefLower = 47;
                    RangeOffset = 39;
                    break;
                case 6:
                    CompareValue = 18;
                    ValueRefUpper = 91;
                    ValueRefLower = 45;
                    RangeOffset = 20;
                    break;
                default:
                    return;
            }// endsw

            // FineValue runs from -ValueRefUpper to -ValueRefLower as the span goes from
            // RangeOffset to RangeOffset + CompareValue.
            ErrorValue = ValueRefUpper - ValueRefLower;
            FineValue = Convert.ToSingle(-ValueRefUpper);

            Temp = (float)(Conversion.Val(CustomerSetting.UpperRange)
                - Conversion.Val(CustomerSetting.LowerRange)) - RangeOffset;
            Temp = ErrorValue * Temp / CompareValue;
            FineValue = FineValue + Temp;

            // Only Fine values of 128 or 255 reach this branch after the loop.
            if ((Fine >= 128) && (Fine <= 255))
            {
                Change = Convert.ToSingle(-Fine);
                Change = Change + FineValue;
            }
            else
            {
                Change = Fine + FineValue;
            }

            // The result is truncated toward zero and masked to its low byte, so negative results
            // wrap into the range 128 to 255.
            Fine = (byte)((int)Change & 255);

        }

        /// <summary>
        /// Passes FineZero by value, so only CoarceZero can change through this call.
        /// </summary>
        private static void AdjustZeroPointRTD_3916(string LowPoint, ref Byte CoarceZero, ref Byte FineZero, Byte Gain)
        {
            AdjustZero_RtdType_3916(LowPoint, ref CoarceZero, FineZero, (float)0.429, Gain);

        }

        /// <summary>
        /// Moves the coarse zero byte when the lower range is one of four exact Kelvin values. The
        /// step grows as the customer span falls below the gain's reference span. Lower ranges
        /// below 273 add to CoarceZero, and those above 273 subtract from it.
        /// </summary>
        private static void AdjustZero_RtdType_3916(string LowPoint, ref Byte CoarceZero, Byte FineZero,
            float Value, Byte Gain)
        {
            float ValueRefUpper = 0;
            float ValueRefLower = 0;
            float TempErr = 0;
            float Div = 0;
            float Newvalue = 0;

            // The match is on exact text, so "223.0" or " 223" takes the default case and leaves
            // CoarceZero unchanged.
            switch (LowPoint)
            {
                case "223": //  -50 grader celsius
                    // Gain indexes 1 and 2, and any gain above 6, leave CoarceZero unchanged for
                    // every low point.
                    if (Gain == 1)
                    {
                        break;
                    }
                    else if (Gain == 2)
                    {
                        break;
                    }
                    else if (Gain == 3)
                    {
                        Newvalue = 0;
                        // double.Parse throws on text that is not a number and follows the current
                        // culture. Subtracting 273 from both ends cancels in the difference, so
                        // the span is the same in Kelvin and Celsius.
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        // The reference spans 311, 155, 77 and 38 equal RangeOffset + CompareValue
                        // for gains 3 to 6 in the span routines. The divisors 155, 77, 38 and 18
                        // equal CompareValue.
                        TempErr = 311 - Math.Abs(ValueRefUpper - ValueRefLower);
                        Div = 1 * TempErr / 155;
                        Newvalue = 1 + Div;
                        // Example at gain 3 with lower "223" and upper "378": the span is 155,
                        // TempErr is 156, Div ≈ 1.006 and Newvalue ≈ 2.006. CoarceZero therefore
                        // rises by 2 after truncation. The mask wraps sums above 255.
                        CoarceZero = Convert.ToByte((int)(CoarceZero + Newvalue) & 0xFF);
                    }
                    else if (Gain == 4)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 155 - Math.Abs(ValueRefUpper - ValueRefLower);
                        Div = 3 * TempErr / 77;
                        Newvalue = 3 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero + Newvalue) & 0xFF);
                    }
                    else if (Gain == 5)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 77 - Math.Abs(ValueRefUpper - ValueRefLower);
                        Div = 6 * TempErr / 38;
                        Newvalue = 6 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero + Newvalue) & 0xFF);
                    }
                    else if (Gain == 6)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 38 - Math.Abs(ValueRefUpper - ValueRefLower);
                        Div = 12 * TempErr / 18;
                        Newvalue = 12 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero + Newvalue) & 0xFF);
                    }
                    break;
                // Same steps for each gain as the "223" case: add to CoarceZero, using the
                // absolute value of the span.
                case "248": //  -25 grader celsius
                    if (Gain == 1)
                    {
                        break;
                    }
                    else if (Gain == 2)
                    {
                        break;
                    }
                    else if (Gain == 3)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 311 - Math.Abs(ValueRefUpper - ValueRefLower);
                        Div = 1 * TempErr / 155;
                        Newvalue = 1 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero + Newvalue) & 0xFF);
                    }
                    else if (Gain == 4)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 155 - Math.Abs(ValueRefUpper - ValueRefLower);
                        Div = 3 * TempErr / 77;
                        Newvalue = 3 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero + Newvalue) & 0xFF);
                    }
                    else if (Gain == 5)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 77 - Math.Abs(ValueRefUpper - ValueRefLower);
                        Div = 6 * TempErr / 38;
                        Newvalue = 6 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero + Newvalue) & 0xFF);
                    }
                    else if (Gain == 6)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 38 - Math.Abs(ValueRefUpper - ValueRefLower);
                        Div = 12 * TempErr / 18;
                        Newvalue = 12 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero + Newvalue) & 0xFF);
                    }
                    break;
                // At this positive Celsius low point the step is subtracted. The span is not
                // wrapped in Math.Abs, so an upper range below the lower range makes TempErr
                // larger.
                case "298": //  25 grader celsius
                    if (Gain == 1)
                    {
                        break;
                    }
                    else if (Gain == 2)
                    {
                        break;
                    }
                    else if (Gain == 3)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 311 - (ValueRefUpper - ValueRefLower);
                        Div = 1 * TempErr / 155;
                        Newvalue = 1 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero - Newvalue) & 0xFF);
                    }
                    else if (Gain == 4)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 155 - (ValueRefUpper - ValueRefLower);
                        Div = 3 * TempErr / 77;
                        Newvalue = 3 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero - Newvalue) & 0xFF);
                    }
                    else if (Gain == 5)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 77 - (ValueRefUpper - ValueRefLower);
                        Div = 6 * TempErr / 38;
                        Newvalue = 6 + Div;
                        // Example at gain 5 with lower "298" and upper "337": the span is 39,
                        // TempErr is 38, Div = 6 and Newvalue = 12. CoarceZero goes down by 12,
                        // and the mask wraps results below 0 up into the range 244 to 255.
                        CoarceZero = Convert.ToByte((int)(CoarceZero - Newvalue) & 0xFF);
                    }
                    else if (Gain == 6)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 38 - (ValueRefUpper - ValueRefLower);
                        Div = 12 * TempErr / 18;
                        Newvalue = 12 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero - Newvalue) & 0xFF);
                    }
                    break;
                // Same subtracting steps as the "298" case.
                case "323": //  50 grader celsius
                    if (Gain == 1)
                    {
                        break;
                    }
                    else if (Gain == 2)
                    {
                        break;
                    }
                    else if (Gain == 3)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 311 - (ValueRefUpper - ValueRefLower);
                        Div = 1 * TempErr / 155;
                        Newvalue = 1 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero - Newvalue) & 0xFF);
                    }
                    else if (Gain == 4)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 155 - (ValueRefUpper - ValueRefLower);
                        Div = 3 * TempErr / 77;
                        Newvalue = 3 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero - Newvalue) & 0xFF);
                    }
                    else if (Gain == 5)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 77 - (ValueRefUpper - ValueRefLower);
                        Div = 6 * TempErr / 38;
                        Newvalue = 6 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero - Newvalue) & 0xFF);
                    }
                    else if (Gain == 6)
                    {
                        Newvalue = 0;
                        ValueRefUpper = (float)(double.Parse(CustomerSetting.UpperRange) - 273);
                        ValueRefLower = (float)(double.Parse(CustomerSetting.LowerRange) - 273);
                        TempErr = 38 - (ValueRefUpper - ValueRefLower);
                        Div = 12 * TempErr / 18;
                        Newvalue = 12 + Div;
                        CoarceZero = Convert.ToByte((int)(CoarceZero - Newvalue) & 0xFF);
                    }
                    break;
                // Any other lower range leaves CoarceZero unchanged.
                default:
                    break;
            }// endsw
        }

        /// <summary>
        /// Passes FineZero on by value together with the constant 0.429 and the gain. Only the ref
        /// CoarceZero can come back changed.
        /// </summary>
        private static void AdjustZeroPointRTD_3902(string LowPoint, ref Byte CoarceZero,
            ref Byte FineZero, Byte Gain)
        {
            AdjustZero_RtdType_3902(LowPoint, ref CoarceZero, FineZero, (float)0.429, Gain);
        }
    }
}
