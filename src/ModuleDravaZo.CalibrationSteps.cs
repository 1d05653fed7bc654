/*
 * Runs a step-by-step calibration of the XTR108 register set through the calibration forms.
 * SetupProductParameters fixes product identity and calibration points, InitialCalibration reads
 * the device, and each write step arms TimerCommand so that TimerCommandManager can wait for a
 * reply and unlock the next step. TimerCommandMode holds the current state and TimerCommandCounter
 * counts ticks, while MessageReady or Module1.CommandStatus signals the reply, so every starter
 * resets these before it enables the timer. Register values are kept both in
 * ModuleXTR108.MicroPAQRegister and as hex text in the form's register boxes, and each edit of a
 * reference box recomputes checksum box 15 from boxes 4 to 14.
 */
using System;
using System.Windows.Forms;
namespace MineTra
{
	internal sealed partial class ModuleDravaZo
	{
        /// <summary>
        /// Moves FineRef by a step proportional to |AdjustPoint| relative to the configured range,
        /// using a slope picked by Gain that shrinks as MyErrorCorrectionFactor grows. A positive
        /// AdjustPoint lowers FineRef, and zero or a negative value raises it. Both references are
        /// ref parameters, so the caller's bytes change in place.
        /// </summary>
        private static void FineRefAdjust(string Range, float AdjustPoint, ref byte CoarceRef, ref byte FineRef, byte Gain)
        {
            float Factor = 0;
            int RefIndex = 0;
            int IntFineRef = 0;
            float FullRange = 0;
            // FullRange is 2% of the customer span, so UpperRange "150" and LowerRange "0" give 3.
            // This parse sits outside the try, so a non-numeric range setting throws to the caller
            // rather than reaching the catch below.
            FullRange = Convert.ToSingle(((double.Parse(CustomerSetting.UpperRange) - double.Parse(CustomerSetting.LowerRange)) * 0.01 * 2));
            try
            {
                // Each gain branch computes RefIndex = (a - b*Factor) * |AdjustPoint| / FullRange,
                // and the int cast truncates toward zero. For example, gain 2 with Factor 0.5,
                // AdjustPoint 0.3 and FullRange 3 gives (100 - 50) * 0.1 = 5, so FineRef 128
                // becomes 123.
                if ((Gain == 1))
                {
                    Factor = MyErrorCorrectionFactor;
                    RefIndex = (int)((65d - (55d * Factor)) * (Math.Abs(AdjustPoint) / FullRange));
                    RefIndex = (RefIndex & 255);
                    if (AdjustPoint > 0)
                    {
                        // The subtraction is done in int and masked to the low byte, so it wraps
                        // instead of throwing: FineRef 3 minus RefIndex 5 gives -2, which masks to
                        // 254.
                        IntFineRef = (Convert.ToInt32(FineRef - RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }
                    else
                    {
                        // Zero or a negative AdjustPoint takes this branch, and the addition wraps
                        // the same way, so 250 + 10 becomes 4.
                        IntFineRef = (Convert.ToInt32(FineRef + RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }

                }
                else if ((Gain == 2))
                {
                    Factor = MyErrorCorrectionFactor;
                    // Gains 2 and 3 share the slope 100 - 100*Factor, which is zero at Factor 1,
                    // so no adjustment is made there.
                    RefIndex = (int)((100d - (100d * Factor)) * (Math.Abs(AdjustPoint) / FullRange));
                    RefIndex = (RefIndex & 255);
                    if (AdjustPoint > 0)
                    {
                        IntFineRef = (Convert.ToInt32(FineRef - RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }
                    else
                    {
                        IntFineRef = (Convert.ToInt32(FineRef + RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }

                }
                else if ((Gain == 3))
                {
                    Factor = MyErrorCorrectionFactor;
                    RefIndex = (int)((100d - (100d * Factor)) * (Math.Abs(AdjustPoint) / FullRange));
                    RefIndex = (RefIndex & 255);
                    if (AdjustPoint > 0)
                    {
                        IntFineRef = (Convert.ToInt32(FineRef - RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }
                    else
                    {
                        IntFineRef = (Convert.ToInt32(FineRef + RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }

                }
                else if ((Gain == 4))
                {
                    Factor = MyErrorCorrectionFactor;
                    // The slope 110 - 110*Factor is also zero at Factor 1, like gains 2 and 3.
                    RefIndex = (int)((110d - (110d * Factor)) * Math.Abs(AdjustPoint) / FullRange);
                    RefIndex = (RefIndex & 255);
                    if (AdjustPoint > 0)
                    {
                        IntFineRef = (Convert.ToInt32(FineRef - RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }
                    else
                    {
                        IntFineRef = (Convert.ToInt32(FineRef + RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }

                }
                else if ((Gain == 5))
                {
                    Factor = MyErrorCorrectionFactor;
                    RefIndex = (int)((90d - (80d * Factor)) * (Math.Abs(AdjustPoint) / FullRange));
                    // Gain 5 keeps only the low seven bits of RefIndex, so a computed step of 130
                    // becomes 2. FineRef is then written once, after either branch.
                    RefIndex = (RefIndex & 127);
                    if (AdjustPoint > 0)
                    {
                        IntFineRef = (Convert.ToInt32(FineRef - RefIndex) & 255);
                    }
                    else
                    {
                        IntFineRef = (Convert.ToInt32(FineRef + RefIndex) & 255);
                    }

                    FineRef = (byte)IntFineRef;
                }
                else if ((Gain == 6))
                {
                    Factor = MyErrorCorrectionFactor;
                    // Gain 6 has the largest base slope, and it is the only branch that can also
                    // move CoarceRef.
                    RefIndex = (int)((120d - (60d * Factor)) * (Math.Abs(AdjustPoint) / FullRange));
                    RefIndex = (RefIndex & 255);
                    if (AdjustPoint > 0)
                    {
                        // A step above 112 takes one count off CoarceRef and cuts the fine step by
                        // 16, so RefIndex 120 becomes CoarceRef - 1 with a fine step of 104.
                        if ((RefIndex > 112))
                        {
                            CoarceRef = (byte)(CoarceRef - 1);
                            RefIndex = RefIndex - 16;
                        }
                        IntFineRef = (Convert.ToInt32(FineRef - RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }
                    else
                    {
                        // This mirrors the positive case: the coarse byte rises by one and the
                        // fine step drops by 16 before the fine byte is raised.
                        if ((RefIndex > 112))
                        {
                            CoarceRef = (byte)(CoarceRef + 1);
                            RefIndex = RefIndex - 16;
                        }
                        IntFineRef = (Convert.ToInt32(FineRef + RefIndex) & 255);
                        FineRef = (byte)IntFineRef;
                    }

                }
                else if ((FormCalibrationControl.Default.CheckBoxMessage.Checked))
                {
                    MessageBox.Show("Error in routine FineRefAdjust,Gain");
                }
            }
            catch (Exception exep)
            {
            }
        }
        /// <summary>
        /// Returns the register string by passing twelve entries of ModuleXTR108.MicroPAQRegister
        /// through toASCII and joining them in a fixed order: indices 4 to 10, then the five named
        /// indices. Only when Module1.FinalWriting is set does it first overwrite register 5 and
        /// recompute the checksum register. Otherwise the stored array values are used as they are.
        /// </summary>
        public static string SetupFromGlobalRegisterString()
        {
            string RetVal = null;
            string WorkString = null;
            int CheckSum = 0;
            int Cn = 0;
            if ((Module1.FinalWriting))
            {
                // Register 5 is written before the checksum loop, so the sum sees its new value
                // whenever index 5 lies inside the loop's range.
                ModuleXTR108.MicroPAQRegister[5] = WAIT_FOR_WRITE_XTR108_REGISTER;

                CheckSum = 0;
                // Sums entries 0 through WRITE_CALIBRATION_BLOCK inclusive and folds any total
                // above 255 back by subtracting 255, an end-around carry. For example, 200 + 100
                // gives 300, which folds to 45.
                for (Cn = 0; (Cn <= WRITE_CALIBRATION_BLOCK); Cn++)
                {
                    CheckSum = CheckSum + ModuleXTR108.MicroPAQRegister[Cn];
                    if ((CheckSum > 255))
                    {
                        CheckSum = (CheckSum - 255);
                    }
                }
                // The checksum is stored as its complement against 255, so a running sum of 45
                // stores 210, cast to sbyte for the register array.
                ModuleXTR108.MicroPAQRegister[WRITE_CORRECTION_EEPROM] = (sbyte)(255 - CheckSum);
            }
            // The order of the twelve appends fixes the layout of the returned string, so
            // inserting or reordering a register shifts every field after it.
            WorkString = "";
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[4]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[5]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[6]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[7]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[8]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[9]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[10]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[READ_CUSTOM_EEPROM]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[WRITE_CLEAR_EEPROM]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[READ_INIT_EEPROM]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[WRITE_CALIBRATION_BLOCK]));
            WorkString = WorkString + (ModuleXTR108.toASCII(ModuleXTR108.MicroPAQRegister[WRITE_CORRECTION_EEPROM]));
            RetVal = WorkString;
            return RetVal;
        }

        /// <summary>
        /// Shows a new value as hex in register box 11 and refreshes checksum box 15. For a
        /// negative value, Conversion.Hex returns the two's-complement form at the value's own
        /// width, so only its last two characters are kept: -2 as an Int32 gives "FFFFFFFE", shown
        /// as "FE".
        /// </summary>
        public static void UpDateCoarceIref(object NewValue)
        {
            string HexValue = null;
            HexValue = Microsoft.VisualBasic.Conversion.Hex(NewValue);
            if ((Convert.ToInt32(NewValue) < 0))
            {
                HexValue = (HexValue.Substring(HexValue.Length - 1 - 1, 2));
            }
            else
            {
                // Non-negative values are shown unchanged. Values 0 to 15 give a single character,
                // which ReCalculateChecksum then pads to two in the box itself.
                HexValue = (Microsoft.VisualBasic.Conversion.Hex(NewValue));
            }
            FormCalibration.Default.TextRegister_11.Text = HexValue;
            // The checksum is recomputed after the box changes because ReCalculateChecksum reads
            // the register boxes, not MicroPAQRegister.
            FormCalibration.Default.TextRegister_15.Text = ReCalculateChecksum();
        }

        /// <summary>
        /// Uses the same conversion as UpDateCoarceIref but writes to register box 10, then
        /// refreshes box 15.
        /// </summary>
        public static void UpDateFineIref(object NewValue)
        {
            string HexValue = null;
            HexValue = (Microsoft.VisualBasic.Conversion.Hex(NewValue));
            if ((Convert.ToInt32(NewValue) < 0))
            {
                HexValue = (HexValue.Substring(HexValue.Length - 1 - 1, 2));
            }
            else
            {
                HexValue = (Microsoft.VisualBasic.Conversion.Hex(NewValue));
            }
            FormCalibration.Default.TextRegister_10.Text = HexValue;
            FormCalibration.Default.TextRegister_15.Text = ReCalculateChecksum();
        }

        /// <summary>
        /// Uses the same conversion but writes to register box 13, then refreshes box 15.
        /// </summary>
        public static void UpDateCoarceZero(object NewValue)
        {
            string HexValue = null;
            HexValue = Microsoft.VisualBasic.Conversion.Hex(NewValue);
            if ((Convert.ToInt32(NewValue) < 0))
            {
                HexValue = (HexValue.Substring(HexValue.Length - 1 - 1, 2));
            }
            else
            {
                HexValue = (Microsoft.VisualBasic.Conversion.Hex(NewValue));
            }
            FormCalibration.Default.TextRegister_13.Text = HexValue;
            FormCalibration.Default.TextRegister_15.Text = ReCalculateChecksum();
        }

        /// <summary>
        /// Uses the same conversion but writes to register box 12, then refreshes box 15.
        /// </summary>
        public static void UpDateFineZero(object NewValue)
        {
            string HexValue = null;
            HexValue = (Microsoft.VisualBasic.Conversion.Hex(NewValue));
            if ((Convert.ToInt32(NewValue) < 0))
            {
                HexValue = (HexValue.Substring(HexValue.Length - 1 - 1, 2));
            }
            else
            {
                HexValue = (Microsoft.VisualBasic.Conversion.Hex(NewValue));
            }
            FormCalibration.Default.TextRegister_12.Text = HexValue;
            FormCalibration.Default.TextRegister_15.Text = ReCalculateChecksum();
        }

        /// <summary>
        /// Copies register boxes 11, 10, 13 and 12 back into their NumericUpDown controls by
        /// parsing them as hex, the reverse of the UpDate methods above. Text that is not hex, or a
        /// value outside a control's Minimum..Maximum, throws. The catch then shows a message
        /// whether or not the message checkbox is ticked, and any controls already set keep their
        /// new values.
        /// </summary>
        public static void UpDateUpDownBoxes()
        {
            try
            {
                FormCalibration.Default.NumericUpDownCoarceIRef.Value = int.Parse(FormCalibration.Default.TextRegister_11.Text, System.Globalization.NumberStyles.HexNumber);
                FormCalibration.Default.NumericUpDownFineIref.Value = int.Parse(FormCalibration.Default.TextRegister_10.Text, System.Globalization.NumberStyles.HexNumber);
                FormCalibration.Default.NumericUpDownCoarceZero.Value = int.Parse(FormCalibration.Default.TextRegister_13.Text, System.Globalization.NumberStyles.HexNumber);
                FormCalibration.Default.NumericUpDownFineZero.Value = int.Parse(FormCalibration.Default.TextRegister_12.Text, System.Globalization.NumberStyles.HexNumber);
                // This line runs only if all four parses and assignments succeed, so a failure
                // leaves box 15 showing its previous checksum.
                FormCalibration.Default.TextRegister_15.Text = ReCalculateChecksum();
            }
            catch (Exception exep)
            {
                MessageBox.Show(" Error in UpDateUpDownBoxes");
            }
        }

        /// <summary>
        /// Computes the checksum over register boxes 4 to 14 the same way
        /// SetupFromGlobalRegisterString does over the array. It adds each byte, folds totals above
        /// 255 by subtracting 255, and returns 255 minus the result as two hex digits. Each box is
        /// also normalized in place to upper case and at least two characters, so a call rewrites
        /// the visible text. Box 15 receives the result and is not part of the sum.
        /// </summary>
        public static string ReCalculateChecksum()
        {
            string ReVal = null;
            int CheckSumTest = 0;

            ReVal = "00";
            CheckSumTest = 0;

            // An empty box is padded to "0" and so counts as zero. Text that is not hex makes
            // int.Parse throw out of this method to the caller.
            FormCalibration.Default.TextRegister_4.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_4.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_4.Text, System.Globalization.NumberStyles.HexNumber);
            // Folding after each addition keeps the running total within 0..255 while each box
            // holds at most two hex digits, because 255 + 255 = 510 folds to 255.
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_5.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_5.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_5.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_6.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_6.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_6.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_7.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_7.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_7.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_8.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_8.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_8.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_9.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_9.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_9.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_10.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_10.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_10.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_11.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_11.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_11.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_12.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_12.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_12.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_13.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_13.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_13.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            FormCalibration.Default.TextRegister_14.Text = MakeTwoBytesAsciiString(FormCalibration.Default.TextRegister_14.Text.ToUpper());
            CheckSumTest = CheckSumTest + int.Parse(FormCalibration.Default.TextRegister_14.Text, System.Globalization.NumberStyles.HexNumber);
            if ((CheckSumTest > 255))
            {
                CheckSumTest = (CheckSumTest - 255);
            }

            // For example, with only two non-zero boxes holding F0 and 20: 240 + 32 = 272, which
            // folds to 17, and 255 - 17 = 238, returned as "EE".
            CheckSumTest = (255 - CheckSumTest);
            // A total of 255 gives 0, for which Hex returns "0", so the padding is what keeps the
            // result two characters long.
            ReVal = MakeTwoBytesAsciiString(Microsoft.VisualBasic.Conversion.Hex(CheckSumTest));

            return ReVal;
        }

        /// <summary>
        /// Left-pads a single zero onto strings shorter than two characters. Longer strings pass
        /// through unchanged, and an empty string becomes just "0".
        /// </summary>
        private static string MakeTwoBytesAsciiString(string InString)
        {
            string RetString = null;
            RetString = (InString);
            if ((InString.Length < 2))
            {
                RetString = ("0" + InString);
            }
            return RetString;
        }

        /// <summary>
        /// Advances the calibration state machine once per call, with TimerCommand armed by the
        /// starters below at a 100 ms interval. Each state counts calls in TimerCommandCounter,
        /// then either switches to TIMER_COMMAND_ERROR or calls the matching SetToStep method once
        /// the reply has arrived. Those methods disable the timer, which ends the wait. The error
        /// state is handled on the following call, so a timeout costs one extra tick before the
        /// reset.
        /// </summary>
        public static void TimerCommandManager()
        {
            switch (TimerCommandMode)
            {
                // State 10 follows InitialCalibration and does not poll early. Ticks up to 70 +
                // ExtraTime do nothing, and on the first tick after that CommandStatus must
                // already be "DONE" or the state becomes an error. With ExtraTime 0 and a 100 ms
                // interval, the check comes on tick 71, about 7.1 seconds after the start.
                case (10):
                    //Wait for reaction from InitialCalibration
                    TimerCommandCounter = TimerCommandCounter + 1;
                    if ((TimerCommandCounter <= (70 + ExtraTime)))
                    {
                    }
                    else if ((Module1.CommandStatus == "DONE"))
                    {
                        SetToStepOneCalibration();
                    }
                    else
                    {
                        TimerCommandMode = TIMER_COMMAND_ERROR;
                    }
                    break;
                // Write-wait states advance as soon as MessageReady is set and fail once the
                // counter exceeds WAIT_FOR_WRITE_XTR108_REGISTER + ExtraTime. That constant serves
                // both as this state's value and as the tick limit.
                case (WAIT_FOR_WRITE_XTR108_REGISTER):
                    TimerCommandCounter = TimerCommandCounter + 1;
                    if ((TimerCommandCounter > (WAIT_FOR_WRITE_XTR108_REGISTER + ExtraTime)))
                    {
                        TimerCommandMode = TIMER_COMMAND_ERROR;
                    }
                    else if ((MessageReady))
                    {
                        SetToStepTwoCalibration();
                    }
                    break;
                // The later wait states reuse the first write state's constant as their limit, not
                // their own state value.
                case (WAIT_FOR_WRITE_XTR108_REGISTER_2):
                    TimerCommandCounter = TimerCommandCounter + 1;
                    if ((TimerCommandCounter > (WAIT_FOR_WRITE_XTR108_REGISTER + ExtraTime)))
                    {
                        TimerCommandMode = TIMER_COMMAND_ERROR;
                    }
                    else if ((MessageReady))
                    {
                        SetToStepThreeCalibration();
                    }
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER_3):
                    TimerCommandCounter = TimerCommandCounter + 1;
                    if ((TimerCommandCounter > (WAIT_FOR_WRITE_XTR108_REGISTER + ExtraTime)))
                    {
                        TimerCommandMode = TIMER_COMMAND_ERROR;
                    }
                    else if ((MessageReady))
                    {
                        SetToStepFourCalibration();
                    }
                    break;
                case (50):
                    TimerCommandCounter = TimerCommandCounter + 1;
                    if ((TimerCommandCounter > (WAIT_FOR_WRITE_XTR108_REGISTER + ExtraTime)))
                    {
                        TimerCommandMode = TIMER_COMMAND_ERROR;
                    }
                    else if ((MessageReady))
                    {
                        SetToStepReadyCalibration();
                    }
                    break;
                // The timer is stopped before the blocking message box, and the message reports
                // the counter before it is cleared and ResetCaliBration runs.
                case (TIMER_COMMAND_ERROR):
                    FormCalibration.Default.TimerCommand.Enabled = false;
                    if ((FormCalibrationControl.Default.CheckBoxMessage.Checked))
                    {
                        MessageBox.Show("TimeOut in TimerCommandManager. Timer = " + TimerCommandCounter.ToString() + " CommandStatus = " + Module1.CommandStatus);
                    }
                    TimerCommandCounter = 0;
                    ResetCaliBration();
                    break;
                // An unknown mode only shows an optional message, and the timer, mode and counter
                // are left as they are.
                default:
                    if ((FormCalibrationControl.Default.CheckBoxMessage.Checked))
                    {
                        MessageBox.Show("Undefined error in TimerCommandManager");
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs the follow-up write selected by Module1.WriteSharpAndCustum: "NEXTCOMMAND" calls
        /// UpDateXTR108Register(2) and "LASTCOMMAND" calls WriteRegToEEprom(2), and each then
        /// disables TimerNextCommand. Any other value leaves that timer running, so the flag is
        /// checked again on the next call.
        /// </summary>
        public static void TimerStartNextCommand()
        {
            if (Module1.WriteSharpAndCustum == "NEXTCOMMAND")
            {
                UpDateXTR108Register(2);
                FormCalibration.Default.TimerNextCommand.Enabled = false;
            }
            // This is a separate if, not an else, so if the first call leaves the flag at
            // "LASTCOMMAND", the EEPROM write runs in the same call.
            if (Module1.WriteSharpAndCustum == "LASTCOMMAND")
            {
                WriteRegToEEprom(2);
                FormCalibration.Default.TimerNextCommand.Enabled = false;
            }
        }

        /// <summary>
        /// Maps a product name, matched exactly and case-sensitively, to the ModuleXTR108 type, the
        /// TypeOf201 interface string, the factory and product ids and a ten-character
        /// PRODUCT_NAME. It also shows the ids and the software version on the form. Returns true
        /// for a known name and false otherwise.
        /// </summary>
        public static bool SetupProductParameters(string ProductName)
        {
            bool SetupProductParameters = false;
            SetupProductParameters = true;
            // Only a matching case overwrites earlier settings, so an unknown name leaves TYPE,
            // TypeOf201, the ids and PRODUCT_NAME from the previous call.
            switch (ProductName)
            {
                case "Static 201":
                    ModuleXTR108.TYPE = 1;
                    TypeOf201 = "SPI";
                    FactorySettings.FactoryId = 85;
                    FactorySettings.ProductId = 2;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    // The product id is zero-padded to two digits. Len of "2" is 1, so Mid takes
                    // one character of "00" and the box shows "02", while a two-digit id gets an
                    // empty prefix.
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "MICROPAQ  ";
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    break;
                // This case keeps the SPI interface but shares factory id 86 and product id 4 with
                // PeltaDor.
                case "Floating 201 Not ready":
                    ModuleXTR108.TYPE = 2;
                    TypeOf201 = "SPI";
                    FactorySettings.FactoryId = 86;
                    FactorySettings.ProductId = 4;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "201     01";
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    break;
                case "PeltaDor":
                    ModuleXTR108.TYPE = 2;
                    TypeOf201 = "RS485";
                    FactorySettings.FactoryId = 86;
                    FactorySettings.ProductId = 4;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "201 OEM 01";
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    break;
                case "PeltaDor Cryo":
                    ModuleXTR108.TYPE = 3;
                    TypeOf201 = "RS485";
                    FactorySettings.FactoryId = 86;
                    FactorySettings.ProductId = 5;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "201 OEM 02";
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    break;
                // The fixed OEM variants share TYPE 4, product id 6 and PRODUCT_NAME "201 OEM 03",
                // and they differ only in the factory calibration points they set.
                case "OEM 201 - Fixed Fahrenheit":
                    ModuleXTR108.TYPE = 4;
                    TypeOf201 = "RS485";
                    FactorySettings.FactoryId = 86;
                    FactorySettings.ProductId = 6;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "201 OEM 03";
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint = 233.14999999999998;
                    FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint = 366.47999999999996;
                    break;
                case "OEM 201 - Fixed 0 - 100":
                    ModuleXTR108.TYPE = 4;
                    TypeOf201 = "RS485";
                    FactorySettings.FactoryId = 86;
                    FactorySettings.ProductId = 6;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "201 OEM 03";
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    // 273.15 and 373.15 are the 0 and 100 of this case's name plus 273.15, the
                    // same Celsius-to-kelvin offset InitialCalibration uses.
                    FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint = 273.15;
                    FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint = 373.15;
                    break;
                case "OEM 201 - Fixed 0 - 150":
                    ModuleXTR108.TYPE = 4;
                    TypeOf201 = "RS485";
                    FactorySettings.FactoryId = 86;
                    FactorySettings.ProductId = 6;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "201 OEM 03";
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint = 273.15;
                    FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint = 423.15;
                    break;
                case "OEM 201 - Fixed -50 - 150":
                    ModuleXTR108.TYPE = 4;
                    TypeOf201 = "RS485";
                    FactorySettings.FactoryId = 86;
                    FactorySettings.ProductId = 6;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "201 OEM 03";
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    FormFacoryCalibrationMicroPAQ.Default.LowCalibrationPoint = 223.14999999999998;
                    FormFacoryCalibrationMicroPAQ.Default.HighCalibrationPoint = 423.15;
                    break;
                // Flex is the only product that turns the OCP points on, and it leaves the
                // previously set calibration points in place.
                case "OEM 201 - Fixed Flex":
                    ModuleXTR108.TYPE = 4;
                    TypeOf201 = "RS485";
                    FactorySettings.FactoryId = 86;
                    FactorySettings.ProductId = 6;
                    FormCalibration.Default.TextBoxFactoryId.Text = FactorySettings.FactoryId.ToString();
                    FormCalibration.Default.TextBoxProductId.Text = Microsoft.VisualBasic.Strings.Mid("00", 1, 2 - Microsoft.VisualBasic.Strings.Len(FactorySettings.ProductId.ToString())) + FactorySettings.ProductId.ToString();
                    FormCalibration.Default.TextBoxSoftWare.Text = SoftWareVersion.ToString();
                    FormCalibration.Default.ComboBoxProductName.Text = ProductName;
                    PRODUCT_NAME = "201 OEM 03";
                    FormCalibrationControl.Default.TurnOnOCPPoints();
                    break;
                // Unknown names also turn the OCP points off, besides returning false.
                default:
                    SetupProductParameters = false;
                    FormCalibrationControl.Default.TurnOffOCPPoints();
                    if ((FormCalibrationControl.Default.CheckBoxMessage.Checked))
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox(" Type of 201 not defined\"", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                    }
                    break;
            }
            return SetupProductParameters;
        }

        /// <summary>
        /// Converts the Celsius range boxes to kelvin and checks that both kelvin boxes hold text.
        /// It then starts the device read and arms the command timer in state 10, where
        /// TimerCommandManager waits for Module1.CommandStatus to become "DONE".
        /// </summary>
        public static void InitialCalibration()
        {
            double TempK;

            if (!string.IsNullOrEmpty(FormCalibration.Default.TextBoxMinTempCelsius.Text))
            {
                try
                {
                    // int.Parse accepts only whole degrees: "25" gives 298.15, while "25.5" throws
                    // and is reported. Conversion.Str reserves a leading space for the sign, so
                    // the box receives " 298.15".
                    TempK = int.Parse(FormCalibration.Default.TextBoxMinTempCelsius.Text);
                    TempK = ((TempK + 273.15));
                    FormCalibration.Default.TextBoxMinTemp.Text = Microsoft.VisualBasic.Conversion.Str(TempK);
                }
                catch (Exception exep)
                {
                    // A bad entry leaves the kelvin box holding whatever it had before, so an
                    // earlier value can still pass the check below.
                    if ((FormCalibrationControl.Default.CheckBoxMessage.Checked))
                    {
                        MessageBox.Show("Not a value " + FormCalibration.Default.TextBoxMinTempCelsius.Text);
                    }
                }
            }
            if (!string.IsNullOrEmpty(FormCalibration.Default.TextBoxMaxTempCelsius.Text))
            {
                try
                {
                    TempK = int.Parse(FormCalibration.Default.TextBoxMaxTempCelsius.Text);
                    TempK = ((TempK + 273.15));
                    FormCalibration.Default.TextBoxMaxTemp.Text = Microsoft.VisualBasic.Conversion.Str(TempK);
                }
                catch (Exception exep)
                {
                    if ((FormCalibrationControl.Default.CheckBoxMessage.Checked))
                    {
                        MessageBox.Show("Not a value " + FormCalibration.Default.TextBoxMaxTempCelsius.Text);
                    }
                }
            }

            // The check runs on the kelvin boxes, so an empty Celsius box passes as long as its
            // kelvin box already has text.
            if (string.IsNullOrEmpty(FormCalibration.Default.TextBoxMinTemp.Text) || string.IsNullOrEmpty(FormCalibration.Default.TextBoxMaxTemp.Text))
            {
                if ((FormCalibrationControl.Default.CheckBoxMessage.Checked))
                {
                    MessageBox.Show("Error in input range");
                }
                return;
            }

            // MessageReady is cleared and the state is armed before ReadFromDevice is called.
            // CommandStatus is emptied first so that a "DONE" left from an earlier command cannot
            // satisfy state 10.
            MessageReady = false;
            WaitForCommand();
            TimerCommandMode = 10;
            TimerCommandCounter = 0;
            FormCalibration.Default.TimerCommand.Interval = 100;
            FormCalibration.Default.TimerCommand.Enabled = true;
            // The button stays disabled until a completed read reaches SetToStepOneCalibration,
            // which enables it again.
            FormCalibration.Default.ButtonInitialCalibration.Enabled = false;
            Module1.CommandStatus = "";
            ReadFromDevice();
        }
        /// <summary>
        /// State 10 calls this once the device read is done. It stops the timer, unlocks the first
        /// write button and computes the XTR108 register values with empty arguments.
        /// </summary>
        private static void SetToStepOneCalibration()
        {
            FormCalibration.Default.TimerCommand.Enabled = false;
            FormCalibration.Default.ButtonInitialCalibration.Enabled = true;
            FormCalibration.Default.ButtonWR_XTR_CALC.Enabled = true;
            ModuleXTR108.CalculatXTR108Register("", "");
        }

        /// <summary>
        /// Sends the calculated registers and arms the timer to wait for the reply. MessageReady is
        /// cleared before the write so that only a reply to this write leads to step two.
        /// </summary>
        public static void WriteCalibrationRegisterStepOne()
        {
            MessageReady = false;
            WaitForCommand();
            UpDateXTR108Register(0);
            TimerCommandMode = WAIT_FOR_WRITE_XTR108_REGISTER;
            TimerCommandCounter = 0;
            FormCalibration.Default.TimerCommand.Interval = 100;
            FormCalibration.Default.TimerCommand.Enabled = true;
        }

        /// <summary>
        /// Runs when the first write is acknowledged. It locks that write button so the step is not
        /// repeated, and opens the two measured-current inputs and their write button.
        /// </summary>
        public static void SetToStepTwoCalibration()
        {
            FormCalibration.Default.TimerCommand.Enabled = false;
            FormCalibration.Default.ButtonInitialCalibration.Enabled = true;
            FormCalibration.Default.ButtonWR_XTR_CALC.Enabled = false;
            FormCalibration.Default.ButtonWR_XTR_MEAS.Enabled = true;
            FormCalibration.Default.TextBoxAtMaxCurrent.Enabled = true;
            FormCalibration.Default.TextBoxAtMinCurrent.Enabled = true;
        }

        /// <summary>
        /// Only when CalculateCorrXTR108Register returns true are the registers written and the
        /// timer armed. On false nothing changes, so the user stays in step two and can retry.
        /// </summary>
        public static void WriteCalibrationRegisterStepTwo()
        {
            if ((ModuleXTR108.CalculateCorrXTR108Register("", "")))
            {
                MessageReady = false;
                WaitForCommand();
                UpDateXTR108Register(0);
                TimerCommandMode = WAIT_FOR_WRITE_XTR108_REGISTER_2;
                TimerCommandCounter = 0;
                FormCalibration.Default.TimerCommand.Interval = 100;
                FormCalibration.Default.TimerCommand.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the step-two inputs and opens the second high-current input and its write button.
        /// </summary>
        private static void SetToStepThreeCalibration()
        {
            FormCalibration.Default.TimerCommand.Enabled = false;
            FormCalibration.Default.ButtonInitialCalibration.Enabled = true;
            FormCalibration.Default.ButtonWR_XTR_MEAS.Enabled = false;
            FormCalibration.Default.TextBoxAtMaxCurrent.Enabled = false;
            FormCalibration.Default.TextBoxAtMinCurrent.Enabled = false;
            FormCalibration.Default.ButtonWR_XTR_HIGH_SECOND.Enabled = true;
            FormCalibration.Default.TextBoxATMaxCurrentSecond.Enabled = true;
        }

        /// <summary>
        /// Here the register write is issued after the timer is armed, unlike steps one and two.
        /// MessageReady, the mode and the counter are still reset before the write, so only a reply
        /// to this write leads to SetToStepFourCalibration.
        /// </summary>
        public static void WriteCalibrationRegisterStepThree()
        {
            if ((ModuleXTR108.CalculateLinCorrXTR108Register("")))
            {
                MessageReady = false;
                WaitForCommand();
                TimerCommandMode = WAIT_FOR_WRITE_XTR108_REGISTER_3;
                TimerCommandCounter = 0;
                FormCalibration.Default.TimerCommand.Interval = 100;
                FormCalibration.Default.TimerCommand.Enabled = true;
                UpDateXTR108Register(0);
            }
        }
    }
}
