//==============================================================================
//
// Title:		ModuleMicpPAQ
// Purpose:		Module for specific commands for MicroPAQ
//
//==============================================================================

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
namespace MineTra
{
    internal sealed partial class ModuleDravaZo
    {
        private static string SetupCustomParameterString()
        {
            string result = null;
            string text = null;
            result = "";
            // The tag is trimmed here, and the padding step near the end needs it to be at most 16
            // characters. A longer tag makes the Substring length negative, and Substring throws.
            CustomerSetting.Tag = FormCalibration.Default.TextBoxTag.Text.Trim();
            CustomerSetting.LowerRange = FormCalibration.Default.TextBoxLowerRange.Text.Trim();
            // The product id is compared as exact text with no trimming, so " 05" or "5" falls to
            // the default branch. The combo box selection then only matters for ids 04 to 08.
            string text2 = FormCalibration.Default.TextBoxProductId.Text;
            switch (text2)
            {
                // Lower was already read above; this re-reads it and also takes the upper range
                // from its text box.
                case "02":
                    CustomerSetting.LowerRange = FormCalibration.Default.TextBoxLowerRange.Text.Trim();
                    CustomerSetting.UpperRange = Strings.Trim(FormCalibration.Default.TextBoxUpperRange.Text);
                    break;
                // For ids 04 and 07 outside PeltaDor, the lower range keeps the value read from the
                // text box above. Only the upper range is re-read.
                case "04":
                    // PeltaDor overrides whatever the user typed, with fixed values of 423 and
                    // 273.
                    if (FormCalibrationControl.Default.ComboBoxTypeOf201.Text == "PeltaDor")
                    {
                        CustomerSetting.UpperRange = "423";
                        CustomerSetting.LowerRange = "273";
                    }
                    else
                    {
                        CustomerSetting.UpperRange = Strings.Trim(FormCalibration.Default.TextBoxUpperRange.Text);
                    }
                    // The chosen values are written back into the text boxes so the form shows
                    // exactly what goes into the parameter string.
                    FormCalibration.Default.TextBoxUpperRange.Text = Strings.Trim(CustomerSetting.UpperRange);
                    FormCalibration.Default.TextBoxLowerRange.Text = Strings.Trim(CustomerSetting.LowerRange);
                    break;
                // Ids 05 and 08 share the same three-way choice: PeltaDor gives 423/273, PeltaDor
                // Cryo gives 333/233, and any other type takes both limits from the text boxes.
                case "05":
                    text2 = FormCalibrationControl.Default.ComboBoxTypeOf201.Text;
                    if (text2 == "PeltaDor")
                    {
                        CustomerSetting.UpperRange = "423";
                        CustomerSetting.LowerRange = "273";
                    }
                    else if (text2 == "PeltaDor Cryo")
                    {
                        CustomerSetting.UpperRange = "333";
                        CustomerSetting.LowerRange = "233";
                    }
                    else
                    {
                        CustomerSetting.UpperRange = Strings.Trim(FormCalibration.Default.TextBoxUpperRange.Text);
                        CustomerSetting.LowerRange = Strings.Trim(FormCalibration.Default.TextBoxLowerRange.Text);
                    }
                    // The write-back runs on every path through this case, including the fixed
                    // PeltaDor values.
                    FormCalibration.Default.TextBoxUpperRange.Text = Strings.Trim(CustomerSetting.UpperRange);
                    FormCalibration.Default.TextBoxLowerRange.Text = Strings.Trim(CustomerSetting.LowerRange);
                    break;
                // The five named OEM types all produce the same result: both limits come from the
                // factory calibration form's high and low points, not from the text boxes.
                case "06":
                    text2 = FormCalibrationControl.Default.ComboBoxTypeOf201.Text;
                    if (text2 == "OEM 201 - Fixed Fahrenheit")
                    {
                        CustomerSetting.UpperRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint, "#.");
                        CustomerSetting.LowerRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint, "#.");
                    }
                    else if (text2 == "OEM 201 - Fixed 0 - 100")
                    {
                        CustomerSetting.UpperRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint, "#.");
                        CustomerSetting.LowerRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint, "#.");
                    }
                    else if (text2 == "OEM 201 - Fixed 0 - 150")
                    {
                        CustomerSetting.UpperRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint, "#.");
                        CustomerSetting.LowerRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint, "#.");
                    }
                    else if (text2 == "OEM 201 - Fixed -50 - 150")
                    {
                        CustomerSetting.UpperRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint, "#.");
                        CustomerSetting.LowerRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint, "#.");
                    }
                    else if (text2 == "OEM 201 - Fixed Flex")
                    {
                        CustomerSetting.UpperRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint, "#.");
                        CustomerSetting.LowerRange = Strings.Format(FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint, "#.");
                    }
                    else
                    {
                        // An unrecognised type falls back to the text boxes. It then shows a
                        // message box but still finishes building the string with those values.
                        CustomerSetting.UpperRange = Strings.Trim(FormCalibration.Default.TextBoxUpperRange.Text);
                        CustomerSetting.LowerRange = Strings.Trim(FormCalibration.Default.TextBoxLowerRange.Text);
                        Interaction.MsgBox("Error in SetupCustomParameterString Product Id = 06 Range not defined", MsgBoxStyle.OkOnly, null);
                    }
                    // Unlike the other cases, the formatted values are copied back without Trim.
                    FormCalibration.Default.TextBoxUpperRange.Text = CustomerSetting.UpperRange;
                    FormCalibration.Default.TextBoxLowerRange.Text = CustomerSetting.LowerRange;
                    break;
                // Same handling as id 04.
                case "07":
                    if (FormCalibrationControl.Default.ComboBoxTypeOf201.Text == "PeltaDor")
                    {
                        CustomerSetting.UpperRange = "423";
                        CustomerSetting.LowerRange = "273";
                    }
                    else
                    {
                        CustomerSetting.UpperRange = Strings.Trim(FormCalibration.Default.TextBoxUpperRange.Text);
                    }
                    FormCalibration.Default.TextBoxUpperRange.Text = Strings.Trim(CustomerSetting.UpperRange);
                    FormCalibration.Default.TextBoxLowerRange.Text = Strings.Trim(CustomerSetting.LowerRange);
                    break;
                // Same three-way choice as id 05.
                case "08":
                    text2 = FormCalibrationControl.Default.ComboBoxTypeOf201.Text;
                    if (text2 == "PeltaDor")
                    {
                        CustomerSetting.UpperRange = "423";
                        CustomerSetting.LowerRange = "273";
                    }
                    else if (text2 == "PeltaDor Cryo")
                    {
                        CustomerSetting.UpperRange = "333";
                        CustomerSetting.LowerRange = "233";
                    }
                    else
                    {
                        CustomerSetting.UpperRange = Strings.Trim(FormCalibration.Default.TextBoxUpperRange.Text);
                        CustomerSetting.LowerRange = Strings.Trim(FormCalibration.Default.TextBoxLowerRange.Text);
                    }
                    FormCalibration.Default.TextBoxUpperRange.Text = Strings.Trim(CustomerSetting.UpperRange);
                    FormCalibration.Default.TextBoxLowerRange.Text = Strings.Trim(CustomerSetting.LowerRange);
                    break;
                // Unlisted ids re-read only the upper range. The lower range keeps the value read
                // before the switch, and no write-back is done.
                default:
                    CustomerSetting.UpperRange = Strings.Trim(FormCalibration.Default.TextBoxUpperRange.Text);
                    break;
            }

            // Under/over-scale is set to zero on every call, whatever the form shows.
            CustomerSetting.UnderOverScale = Byte.Parse("00");
            // Conversion.Val gives 0 for non-numeric text. The cast to byte keeps the value only
            // if it fits.
            CustomerSetting.Connection = (byte)Conversion.Val(FormCalibration.Default.TextBoxConnection.Text.Trim());
            // Like the byte fields above and below, this uses Conversion.Val, which yields 0 for
            // text that is not a number.
            CustomerSetting.RCompensation = (int)Conversion.Val(FormCalibration.Default.TextBoxRCompensation.Text.Trim());
            CustomerSetting.RTDType = (byte)Conversion.Val(FormCalibration.Default.TextBoxRTDType.Text.Trim());
            // Both error corrections go through ModuleXTR108.DecimalInStringToPoint. The padding
            // below needs each result to be at most 5 characters.
            CustomerSetting.ErrorCorrectionLower = ModuleXTR108.DecimalInStringToPoint(FormCalibration.Default.TextBoxErrorCorrectionLower.Text.Trim());
            CustomerSetting.ErrorCorrectionUpper = ModuleXTR108.DecimalInStringToPoint(FormCalibration.Default.TextBoxErrorCorrectionUpper.Text.Trim());
            // Each field is right-aligned in a fixed width by taking leading spaces from a blank
            // string. The widths are tag 16, upper 4, lower 4, connection 2, compensation 4, RTD
            // type 2, and error corrections 5 each. With the final flag that makes 43 characters,
            // and any field longer than its width throws.
            text = "                ".Substring(0, 16 - CustomerSetting.Tag.Length) + CustomerSetting.Tag;
            result = text;
            // Upper and lower ranges must be at most 4 characters. For example, "423" becomes "
            // 423".
            text = "    ".Substring(0, 4 - CustomerSetting.UpperRange.Length) + CustomerSetting.UpperRange;
            result += text;
            text = "    ".Substring(0, 4 - CustomerSetting.LowerRange.Length) + CustomerSetting.LowerRange;
            result += text;
            // Conversion.Str puts a leading space before non-negative numbers, so its result is
            // trimmed before padding. For example, Connection 3 gives " 3", then "3", then " 3".
            text = "  ".Substring(0, 2 - Conversion.Str(CustomerSetting.Connection).Trim().Length) + Conversion.Str(CustomerSetting.Connection).Trim();
            result += text;
            // A negative compensation keeps its minus sign inside the 4 characters: -12 becomes "
            // -12", and -999 fills the width exactly.
            text = "    ".Substring(0, 4 - Conversion.Str(CustomerSetting.RCompensation).Trim().Length) + Conversion.Str(CustomerSetting.RCompensation).Trim();
            result += text;
            text = "  ".Substring(0, 2 - Conversion.Str(CustomerSetting.RTDType).Trim().Length) + Conversion.Str(CustomerSetting.RTDType).Trim();
            result += text;
            text = "     ".Substring(0, 5 - CustomerSetting.ErrorCorrectionLower.Length) + CustomerSetting.ErrorCorrectionLower;
            result += text;
            text = "     ".Substring(0, 5 - CustomerSetting.ErrorCorrectionUpper.Length) + CustomerSetting.ErrorCorrectionUpper;
            result += text;
            // Only the exact text "1" yields "1". Empty text, " 1" or any other value appends "0".
            if (FormCalibration.Default.TextBoxSensorBrak.Text == "1")
            {
                result += "1";
            }
            else
            {
                result += "0";
            }
            return result;
        }

        /// <summary>
        /// The register string joins the text of register boxes 4 through 15 in that order, with no
        /// trimming or padding. Its length therefore depends entirely on what the boxes hold, and
        /// an empty box shifts every later register.
        /// </summary>
        private static string SetupRegisterString()
        {
            string result = null;
            string text = null;
            text = "";
            text = text + FormCalibration.Default.TextRegister_4.Text;
            text = text + FormCalibration.Default.TextRegister_5.Text;
            text = text + FormCalibration.Default.TextRegister_6.Text;
            text = text + FormCalibration.Default.TextRegister_7.Text;
            text = text + FormCalibration.Default.TextRegister_8.Text;
            text = text + FormCalibration.Default.TextRegister_9.Text;
            text = text + FormCalibration.Default.TextRegister_10.Text;
            text = text + FormCalibration.Default.TextRegister_11.Text;
            text = text + FormCalibration.Default.TextRegister_12.Text;
            text = text + FormCalibration.Default.TextRegister_13.Text;
            text = text + FormCalibration.Default.TextRegister_14.Text;
            text = text + FormCalibration.Default.TextRegister_15.Text;
            result = text;
            return result;
        }

        /// <summary>
        /// The calibration string is built from a prefix block, its altered copy, and then 16-bit
        /// words taken from MeasureArray. These are the low, high and second high values for 5
        /// ranges, 6 gains and 2 spans (180 words), then 3 words for the [6,1,1] cell, a zero word
        /// and a 2-word checksum. It also sets ParameterError.
        /// </summary>
        public static string SetupCalibrationParameterString()
        {
            string result = null;
            int missingSpann = default;
            int missingGain = default;
            int zeroWord = default;
            long checkSum = default;
            long checkSumWord = default;
            string strRomString = null;
            string secondBlock = null;
            int missingCount = default;
            int spannNo = default;
            int missingRange = default;
            int gainNo = default;
            int rangeNo = default;

            // LoadDefault runs before anything is read from MeasureArray or the form.
            LoadDefault();
            result = "";
            // Module1.FinalWriting is true only around the CalculateNewDefaultRange call below and
            // is reset straight after it.
            Module1.FinalWriting = true;
            // The combo box text chooses the upper and lower temperatures passed to
            // CalculateNewDefaultRange. Both the null branch and any unlisted type use 373.15 and
            // 273.15.
            string typeOf201 = FormCalibrationControl.Default.ComboBoxTypeOf201.Text;
            if (typeOf201 == null) strRomString = CalculateNewDefaultRange("373.15", "273.15", MeasureArray[6, 1, 1].LowCurrent, MeasureArray[6, 1, 1].HighCurrent, MeasureArray[6, 1, 1].HighCurrent_2);
            else if (typeOf201 == "PeltaDor") strRomString = CalculateNewDefaultRange("423.15", "273.15", MeasureArray[6, 1, 1].LowCurrent, MeasureArray[6, 1, 1].HighCurrent, MeasureArray[6, 1, 1].HighCurrent_2);
            else if (typeOf201 == "PeltaDor Cryo") strRomString = CalculateNewDefaultRange("333.15", "233.15", MeasureArray[6, 1, 1].LowCurrent, MeasureArray[6, 1, 1].HighCurrent, MeasureArray[6, 1, 1].HighCurrent_2);
            else strRomString = CalculateNewDefaultRange("373.15", "273.15", MeasureArray[6, 1, 1].LowCurrent, MeasureArray[6, 1, 1].HighCurrent, MeasureArray[6, 1, 1].HighCurrent_2);

            Module1.FinalWriting = false;
            // The second block is the first block with its first 6 characters replaced. This needs
            // strRomString to be at least 6 characters long, or Substring throws.
            secondBlock = "0132FF" + strRomString.Substring(6);
            result = strRomString + secondBlock;
            // The checksum and missing counter start at zero because both accumulate over every
            // word added below.
            missingCount = 0;
            checkSum = 0L;
            // Loop order is range, then gain, then span, so the words appear in the string in
            // exactly this nesting. Changing the order changes the layout of the data.
            for (rangeNo = 1; rangeNo <= 5; rangeNo++)
            {
                for (gainNo = 1; gainNo <= 6; gainNo++)
                {
                    for (spannNo = 1; spannNo <= 2; spannNo++)
                    {
                        result += OneIntegerToAscii(Convert.ToInt64(MeasureArray[rangeNo, gainNo, spannNo].LowCurrent));
                        // The checksum adds the low and high byte of each word separately. For
                        // example, 0x1234 adds 0x34 + 0x12 = 70, and any bits above 16 are
                        // ignored.
                        checkSum += MeasureArray[rangeNo, gainNo, spannNo].LowCurrent & 0xFF;
                        checkSum += (MeasureArray[rangeNo, gainNo, spannNo].LowCurrent & 0xFF00) / 256;
                        // A zero value counts as missing. The range, gain and span recorded are
                        // those of the last zero found in loop order, not the first.
                        if (MeasureArray[rangeNo, gainNo, spannNo].LowCurrent == 0)
                        {
                            missingCount++;
                            missingRange = rangeNo;
                            missingGain = gainNo;
                            missingSpann = spannNo;
                        }

                        result += OneIntegerToAscii(MeasureArray[rangeNo, gainNo, spannNo].HighCurrent);
                        checkSum += MeasureArray[rangeNo, gainNo, spannNo].HighCurrent & 0xFF;
                        checkSum += (MeasureArray[rangeNo, gainNo, spannNo].HighCurrent & 0xFF00) / 256;
                        if (MeasureArray[rangeNo, gainNo, spannNo].HighCurrent == 0)
                        {
                            missingCount++;
                            missingRange = rangeNo;
                            missingGain = gainNo;
                            missingSpann = spannNo;
                        }

                        result += OneIntegerToAscii(MeasureArray[rangeNo, gainNo, spannNo].HighCurrent_2);
                        checkSum += MeasureArray[rangeNo, gainNo, spannNo].HighCurrent_2 & 0xFF;
                        checkSum += (MeasureArray[rangeNo, gainNo, spannNo].HighCurrent_2 & 0xFF00) / 256;
                        if (MeasureArray[rangeNo, gainNo, spannNo].HighCurrent_2 == 0)
                        {
                            missingRange = rangeNo;
                            missingGain = gainNo;
                            missingSpann = spannNo;
                            missingCount++;
                        }
                    }
                }
            }
            // The [6,1,1] cell is appended and summed after the loops, but its values are never
            // checked for zero.
            result += OneIntegerToAscii(MeasureArray[6, 1, 1].LowCurrent);
            checkSum += MeasureArray[6, 1, 1].LowCurrent & 0xFF;
            checkSum += (MeasureArray[6, 1, 1].LowCurrent & 0xFF00) / 256;

            result += OneIntegerToAscii(MeasureArray[6, 1, 1].HighCurrent);
            checkSum += MeasureArray[6, 1, 1].HighCurrent & 0xFF;
            checkSum += (MeasureArray[6, 1, 1].HighCurrent & 0xFF00) / 256;
            result += OneIntegerToAscii(MeasureArray[6, 1, 1].HighCurrent_2);
            checkSum += MeasureArray[6, 1, 1].HighCurrent_2 & 0xFF;
            checkSum += (MeasureArray[6, 1, 1].HighCurrent_2 & 0xFF00) / 256;
            // A zero word adds nothing to the checksum, so it is appended without summing.
            zeroWord = 0;
            result += OneIntegerToAscii(zeroWord);
            // The checksum is emitted as two words, upper 16 bits first and then lower 16 bits.
            // For example, 70000 gives 1 and 4464. With 183 summed words of up to 510 each, the
            // total can pass 65535, so the upper word is not always 0.
            checkSumWord = checkSum & 0xFFFF0000L;
            checkSumWord = checkSumWord / 65536L;
            result += OneIntegerToAscii(checkSumWord);
            checkSumWord = checkSum & 65535L;
            result += OneIntegerToAscii(checkSumWord);
            // ParameterError is true exactly when any summed value in the loops was zero. The
            // message box is shown only if the message checkbox is ticked, while the returned
            // string is complete either way.
            if (missingCount != 0)
            {
                ParameterError = true;
                if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                {
                    MessageBox.Show("Error in calibration.Missing value(s) Counter = " + missingCount.ToString() + " Range = " + missingRange.ToString() + " Gain = " + missingGain.ToString() + " Spann = " + missingSpann.ToString());
                }
            }
            else
            {
                ParameterError = false;
            }

            return result;
        }

        /// <summary>
        /// This variant follows the same layout, checksum and missing-value rules, but reads
        /// PcMeasureArray. It always passes 373.15 and 273.15 whatever the 201 type is.
        /// </summary>
        public static string SetupCalibrationParameterStringFromOldValue()
        {
            string result = null;
            int missingSpann = default;
            int missingGain = default;
            int zeroWord = default;
            long checkSum = default;
            long checkSumWord = default;
            string strRomString = null;
            string secondBlock = null;
            int missingCount = default;
            int spannNo = default;
            int missingRange = default;
            int gainNo = default;
            int rangeNo = default;

            // As in the method above, defaults are loaded first and FinalWriting is raised only
            // around the range calculation.
            LoadDefault();
            result = "";
            Module1.FinalWriting = true;
            // Here the [6,1,1] values are converted with Convert.ToInt32 before being passed,
            // unlike the MeasureArray call above.
            strRomString = CalculateNewDefaultRange("373.15", "273.15", Convert.ToInt32(PcMeasureArray[6, 1, 1].LowCurrent), Convert.ToInt32(PcMeasureArray[6, 1, 1].HighCurrent), Convert.ToInt32(PcMeasureArray[6, 1, 1].HighCurrent_2));
            Module1.FinalWriting = false;

            // Here only the first 4 characters of the block are replaced, so strRomString must be
            // at least 4 characters long.
            secondBlock = "55AA" + strRomString.Substring(4);
            result = strRomString + secondBlock;
            missingCount = 0;
            checkSum = 0L;

            // The same 5 by 6 by 2 nesting as in SetupCalibrationParameterString keeps both
            // methods' outputs word-for-word aligned.
            for (rangeNo = 1; rangeNo <= 5; rangeNo++)
            {
                for (gainNo = 1; gainNo <= 6; gainNo++)
                {
                    for (spannNo = 1; spannNo <= 2; spannNo++)
                    {
                        result += OneIntegerToAscii(PcMeasureArray[rangeNo, gainNo, spannNo].LowCurrent);
                        checkSum += PcMeasureArray[rangeNo, gainNo, spannNo].LowCurrent & 0xFF;
                        checkSum += (PcMeasureArray[rangeNo, gainNo, spannNo].LowCurrent & 0xFF00) / 256;
                        // As above, the location reported is the last zero value met in loop
                        // order.
                        if (PcMeasureArray[rangeNo, gainNo, spannNo].LowCurrent == 0)
                        {
                            missingCount++;
                            missingRange = rangeNo;
                            missingGain = gainNo;
                            missingSpann = spannNo;
                        }

                        result += OneIntegerToAscii(Convert.ToInt64(PcMeasureArray[rangeNo, gainNo, spannNo].HighCurrent));
                        checkSum += PcMeasureArray[rangeNo, gainNo, spannNo].HighCurrent & 0xFF;
                        checkSum += (PcMeasureArray[rangeNo, gainNo, spannNo].HighCurrent & 0xFF00) / 256;
                        if (PcMeasureArray[rangeNo, gainNo, spannNo].HighCurrent == 0)
                        {
                            missingCount++;
                            missingRange = rangeNo;
                            missingGain = gainNo;
                            missingSpann = spannNo;
                        }

                        result += OneIntegerToAscii(PcMeasureArray[rangeNo, gainNo, spannNo].HighCurrent_2);
                        checkSum += PcMeasureArray[rangeNo, gainNo, spannNo].HighCurrent_2 & 0xFF;
                        checkSum += (PcMeasureArray[rangeNo, gainNo, spannNo].HighCurrent_2 & 0xFF00) / 256;
                        if (PcMeasureArray[rangeNo, gainNo, spannNo].HighCurrent_2 == 0)
                        {
                            missingRange = rangeNo;
                            missingGain = gainNo;
                            missingSpann = spannNo;
                            missingCount++;
                        }
                    }
                }
            }

            // VLOW 
            result += OneIntegerToAscii(PcMeasureArray[6, 1, 1].LowCurrent);
            // The three [6,1,1] words join the checksum but are not tested for zero, as in the
            // method above.
            checkSum += PcMeasureArray[6, 1, 1].LowCurrent & 0xFF;
            checkSum += (PcMeasureArray[6, 1, 1].LowCurrent & 0xFF00) / 256;

            // VHIGH1
            result += OneIntegerToAscii(PcMeasureArray[6, 1, 1].HighCurrent);
            checkSum += PcMeasureArray[6, 1, 1].HighCurrent & 0xFF;
            checkSum += (PcMeasureArray[6, 1, 1].HighCurrent & 0xFF00) / 256;

            // VHIGH2
            result += OneIntegerToAscii(Convert.ToInt64(PcMeasureArray[6, 1, 1].HighCurrent_2));
            checkSum += PcMeasureArray[6, 1, 1].HighCurrent_2 & 0xFF;
            checkSum += (PcMeasureArray[6, 1, 1].HighCurrent_2 & 0xFF00) / 256;
            // The zero word sits before the checksum and does not change it.
            zeroWord = 0;

            result += OneIntegerToAscii(zeroWord);

            // The checksum is split the same way: upper 16 bits first, then lower 16 bits.
            checkSumWord = checkSum & 0xFFFF0000L;
            checkSumWord = checkSumWord / 65536L;
            result += OneIntegerToAscii(checkSumWord);
            checkSumWord = checkSum & 65535L;
            result += OneIntegerToAscii(checkSumWord);
            // The ParameterError and message logic is identical to
            // SetupCalibrationParameterString.
            if (missingCount != 0)
            {
                ParameterError = true;
                if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                {
                    MessageBox.Show("Error in calibration.Missing value(s) Counter = " + missingCount.ToString() + " Range = " + missingRange.ToString() + " Gain = " + missingGain.ToString() + " Spann = " + missingSpann.ToString());
                }
            }
            else
            {
                ParameterError = false;
            }

            return result;
        }

        /// <summary>
        /// All three values are zeroed for exactly the range 1 to 5, gain 1 to 6 and span 1 to 2
        /// cells that the calibration loops read. Cell [6,1,1] is left untouched. Building the
        /// calibration string straight after this would report all 180 words as missing.
        /// </summary>
        public static void ClearLastTransmitter()
        {
            int usBucket = default;
            int usPunkt = default;
            int usType = default;

            for (usBucket = 1; usBucket <= 5; usBucket++)
            {

                for (usPunkt = 1; usPunkt <= 6; usPunkt++)
                {
                    for (usType = 1; usType <= 2; usType++)
                    {
                        MeasureArray[usBucket, usPunkt, usType].LowCurrent = 0;
                        MeasureArray[usBucket, usPunkt, usType].HighCurrent = 0;
                        MeasureArray[usBucket, usPunkt, usType].HighCurrent_2 = 0;
                    }
                }
            }

        }
    }
}
