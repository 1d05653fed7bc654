/*
 * Maps the customer's lower and upper range settings onto one of five fixed bands, then onto a
 * fractional span position read from the table for the selected gain index. AdjustSpan runs first:
 * it slides the range until its low end sits on the band's anchor, records the shift in
 * ModuleXTR108.ZeroOffset and FloatinZeroPos, and fills the shared statics PcRangeIndex,
 * PcGainIndex and MyHighBaseSpann. FoundRegisterOffset then re-expresses the upper end relative to
 * that anchor and, keyed on PcGainIndex, calls one FoundSpannPosition_PGA* routine, whose result
 * goes to ModuleXTR108.DiffInRange. Those routines read MyHighBaseSpann to set
 * MyErrorCorrectionFactor, so AdjustSpan must have run for the same range first.
 */
using System;

namespace MineTra
{
    // ======================================================================================================
    //  MODULE DravaZo  ======================================================================================================
    // ======================================================================================================
    sealed internal partial class ModuleDravaZo
    {
        // ******************************************************************************************************************************
        //  SINGLE DRAVAZO FUNCTIONS  ****************************************************************************************************
        // ******************************************************************************************************************************
        #region DravaZo, BEGIN Single functions

        //
        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private bool Adjust_Zero_Point(int Zero, int Iref, int PGA, bool Positive)
        {

            // The result depends only on PGA: values 1 to 5 give true, and anything else,
            // including 0 and 6, gives false.
            bool Ok = false;

            // Adjust Zero only		
            Ok = true;

            // The cases for 1 to 5 take no action beyond leaving Ok true.
            switch (PGA)
            {   // Special currents, for pin 1 and 3 
                case 1:		// 621-809
                    break;
                case 2:		// 312-620
                    break;
                case 3:		// 157-311
                    break;
                case 4:		// 79-157
                    break;
                case 5:		// 39-77
                    break;
                default:
                    Ok = false;	// Can not set digipot
                    break;
            } //Select case PGA 

            return Ok;

        } // end Adjust_Zero_Point()
        //

        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private bool AdjustSpan(ref int LowValue, ref int HighValue)
        {
            // Picks a band from the lower setting and slides both ends by the same number of unit
            // steps until the low end reaches that band's anchor. It returns the shifted ends
            // through LowValue and HighValue with 273 added back. It returns false when the lower
            // setting is outside all five bands; the ref outputs then carry the unshifted values
            // with 273 still subtracted, and PcRangeIndex and PcGainIndex keep their previous
            // values.
            bool Ok = false;
            int MyLowValue = 0;
            int MyHighValue = 0;
            // int.Parse throws on a null or non-numeric setting, so both customer strings must
            // hold plain integers. Subtracting 273 puts both ends on the scale that the band
            // limits below are written in.
            MyLowValue = int.Parse(CustomerSetting.LowerRange) - 273;
            MyHighValue = int.Parse(CustomerSetting.UpperRange) - 273;
            Ok = true;

            // These are reset before band selection, so an out-of-range call keeps no shift from
            // an earlier call. ZeroOffset only counts steps and never goes negative; the direction
            // is held only in FloatinZeroPos.
            ModuleXTR108.FloatinZeroPos = false;
            ModuleXTR108.ZeroOffset = 0;

            // Bands are tried top down and the first match wins: WAIT_FOR_WRITE_XTR108_REGISTER_2
            // to WAIT_FOR_WRITE_EE_SHARP (anchor WAIT_FOR_WRITE_XTR108_REGISTER_3, range index 5),
            // 10..29 (anchor WAIT_FOR_WRITE_XTR108_REGISTER, 4), -10..9 (anchor 0, 3), -30..-11
            // (anchor -20, 2), and -50..-31 (anchor -40, 1).
            if (MyLowValue >= WAIT_FOR_WRITE_XTR108_REGISTER_2 && MyLowValue <= WAIT_FOR_WRITE_EE_SHARP)
            {
                // A low end above the anchor is walked down with the flag true, and one at or
                // below it is walked up with the flag false. Each loop therefore moves toward the
                // anchor and always stops on it.
                if (MyLowValue > WAIT_FOR_WRITE_XTR108_REGISTER_3)
                {
                    ModuleXTR108.FloatinZeroPos = true;
                    while (MyLowValue != WAIT_FOR_WRITE_XTR108_REGISTER_3)
                    {
                        // High moves in step with low, so the span (high minus low) is the same
                        // before and after the shift.
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue--;
                        MyHighValue--;
                    }//end while 
                } // end if
                else
                {
                    ModuleXTR108.FloatinZeroPos = false;
                    while (MyLowValue != WAIT_FOR_WRITE_XTR108_REGISTER_3)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue++;
                        MyHighValue++;
                    }//end while
                } //end else

                //30 12.708
                PcRangeIndex = 5;
                MyLowValue += 273;
                MyHighValue += 273;
                // GetGainIndex_2 receives the shifted upper end as text on the customer scale,
                // plus the band's range index. The index it returns later selects the
                // FoundSpannPosition table.
                PcGainIndex = GetGainIndex_2(MyHighValue.ToString(), PcRangeIndex);
            }//end if
            else if (MyLowValue >= 10 && MyLowValue <= 29)
            {
                if (MyLowValue > WAIT_FOR_WRITE_XTR108_REGISTER)
                {
                    ModuleXTR108.FloatinZeroPos = true;
                    while (MyLowValue != WAIT_FOR_WRITE_XTR108_REGISTER)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue--;
                        MyHighValue--;
                    }//end while
                } //end if
                else
                {
                    ModuleXTR108.FloatinZeroPos = false;
                    while (MyLowValue != WAIT_FOR_WRITE_XTR108_REGISTER)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue++;
                        MyHighValue++;
                    }//end while
                } //end else
                //20 127.07
                PcRangeIndex = 4;
                MyLowValue += 273;
                MyHighValue += 273;
                PcGainIndex = GetGainIndex_2(MyHighValue.ToString(), PcRangeIndex);
            } //end if
            else if (MyLowValue >= -10 && MyLowValue <= 9)
            {
                // Example: lower 278 and upper 333 become 5 and 60. Five downward steps leave low
                // 0, high 55, ZeroOffset 5 and FloatinZeroPos true, and the outputs are 273 and
                // 328.
                if (MyLowValue > 0)
                {
                    ModuleXTR108.FloatinZeroPos = true;
                    while (MyLowValue != 0)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue--;
                        MyHighValue--;
                    }//end while
                } //end if
                else
                {
                    // Example: lower 266 gives -7, so seven upward steps give ZeroOffset 7 with
                    // the flag false. A low end already at 0 skips the loop, leaving ZeroOffset 0
                    // and the flag false.
                    ModuleXTR108.FloatinZeroPos = false;
                    while (MyLowValue != 0)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue++;
                        MyHighValue++;
                    }//end while
                } //end else
                //10 839.53
                PcRangeIndex = 3;
                // 273 is added back only after the shift, so callers get values on the same scale
                // as the customer settings.
                MyLowValue += 273;
                MyHighValue += 273;
                PcGainIndex = GetGainIndex_2(MyHighValue.ToString(), PcRangeIndex);
            } //end if
            else if (MyLowValue >= -30 && MyLowValue <= -11)
            {
                if (MyLowValue > -20)
                {
                    ModuleXTR108.FloatinZeroPos = true;
                    while (MyLowValue != -20)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue--;
                        MyHighValue--;
                    }//end while
                } //end if
                else
                {
                    ModuleXTR108.FloatinZeroPos = false;
                    while (MyLowValue != -20)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue++;
                        MyHighValue++;
                    }//end while
                } //end else
                //1 462.7
                PcRangeIndex = 2;
                MyLowValue += 273;
                MyHighValue += 273;
                PcGainIndex = GetGainIndex_2(MyHighValue.ToString(), PcRangeIndex);
            } //end if
            else if (MyLowValue >= -50 && MyLowValue <= -31)
            {
                if (MyLowValue > -40)
                {
                    ModuleXTR108.FloatinZeroPos = true;
                    while (MyLowValue != -40)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue--;
                        MyHighValue--;
                    }//end while
                } //end if
                else
                {
                    // Example: lower 228 gives -45; five upward steps put low at -40 with
                    // ZeroOffset 5 and FloatinZeroPos false.
                    ModuleXTR108.FloatinZeroPos = false;
                    while (MyLowValue != -40)
                    {
                        ModuleXTR108.ZeroOffset++;
                        MyLowValue++;
                        MyHighValue++;
                    }//end while
                } //end else
                //1 932.84
                PcRangeIndex = 1;
                MyLowValue += 273;
                MyHighValue += 273;
                PcGainIndex = GetGainIndex_2(MyHighValue.ToString(), PcRangeIndex);
            } //end if

            else
                Ok = false;				// Out of range

            // The shift and the +273 cancel in the difference, so the span equals the parsed upper
            // minus the parsed lower setting, for example 328 - 273 = 55. It is also set on the
            // out-of-range path.
            MyHighBaseSpann = MyHighValue - MyLowValue;
            LowValue = MyLowValue;
            HighValue = MyHighValue;

            return (Ok);

        } // end AdjustSpan()

        //
        //
        // ==================================================================================
        // Private functions    =============================================================
        // ==================================================================================
        static private bool FoundRegisterOffset(int Lower, int Upper, int NewZeroIndex, int NewIrefIndex, bool FloatinZero)
        {

            // Expects Lower and Upper as returned by a successful AdjustSpan, so Lower minus 273
            // is one of the five anchors. The upper end is re-expressed relative to that anchor
            // before the table lookup, and PcGainIndex must already hold the index AdjustSpan
            // chose for the same range.
            bool Ok = false;
            int MyLow = 0;
            int MyHigh = 0;

            Ok = true;
            MyLow = Lower - 273;
            MyHigh = Upper - 273;

            // Anchors -40 and -20 add a register constant to the upper end, anchors
            // WAIT_FOR_WRITE_XTR108_REGISTER and WAIT_FOR_WRITE_XTR108_REGISTER_3 subtract their
            // own value, and anchor 0 leaves it as is. In the anchor-0 case MyHigh equals
            // MyHighBaseSpann; for example, low 0 and high 55 stay 0 and 55.
            switch (MyLow)
            { // Negative ?	
                case -40:	// -50 to -40, steps 1
                    // Example: lower 233 and upper 338 give MyLow -40 and MyHigh 65, to which
                    // WAIT_FOR_WRITE_XTR108_REGISTER_3 is added.
                    MyHigh = MyHigh + WAIT_FOR_WRITE_XTR108_REGISTER_3;
                    break;
                case -20:	// -30 to -20, steps= 1
                    MyHigh = MyHigh + WAIT_FOR_WRITE_XTR108_REGISTER;
                    break;
                case 0:		// -10 to-0, -10 to 9, steps = 1
                    break;
                case WAIT_FOR_WRITE_XTR108_REGISTER:		// 0, positive, to 20, steps = 1
                    MyHigh = MyHigh - WAIT_FOR_WRITE_XTR108_REGISTER;
                    break;
                case WAIT_FOR_WRITE_XTR108_REGISTER_3:		// 30 to 40, steps = 1
                    MyHigh = MyHigh - WAIT_FOR_WRITE_XTR108_REGISTER_3;
                    break;
                default:
                    // An unrecognised low end only clears Ok; the gain switch below still runs,
                    // using the unadjusted upper value.
                    Ok = false;
                    break;
            } // end switch 


            // Each case writes its table result to ModuleXTR108.DiffInRange, where 0 means the
            // upper value was outside that table's window. Any other PcGainIndex leaves
            // DiffInRange untouched and returns false.
            switch (PcGainIndex)
            {
                case 1:		// PGA1 positions
                    ModuleXTR108.DiffInRange = FoundSpannPosition_PGA1(MyHigh, MyLow);
                    break;
                case 2:		// PGA2 positions
                    ModuleXTR108.DiffInRange = FoundSpannPosition_PGA2(MyHigh, MyLow);
                    break;
                case 3:		// PGA3 positions
                    ModuleXTR108.DiffInRange = FoundSpannPosition_PGA3(MyHigh, MyLow);
                    break;
                case 4:		// PGA4 positions
                    ModuleXTR108.DiffInRange = FoundSpannPosition_PGA4(MyHigh, MyLow);
                    break;
                case 5:		// PGA5 positions
                    // Gain index 5 has two tables. FloatinZero true picks the window starting at
                    // WAIT_FOR_WRITE_EE_SHARP, and false picks the full window starting at 39.
                    if (FloatinZero)
                        ModuleXTR108.DiffInRange = FoundSpannPosition_PGA5(MyHigh, MyLow);
                    else
                        ModuleXTR108.DiffInRange = FoundSpannPosition_PGA5_FULL(MyHigh, MyLow);
                    break;
                case 6:		// PGA6 positions
                    ModuleXTR108.DiffInRange = FoundSpannPosition_PGA6(MyHigh, MyLow);
                    break;
                default:
                    Ok = false;
                    break;
            }// end switch

            return (Ok);

        } // end FoundRegisterOffset()

        //
        //
        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private float FoundSpannPosition_PGA6(int MyValue, int MyBaseResistor)
        {

            // Counts unit steps from the window start to MyValue and turns them into a position.
            // Each step adds 0.2, and every fifth step snaps to the next whole number, so the
            // result is about 1 + steps/5. An accepted value always gives at least 1, so 0 marks a
            // rejection. All three base cases here use the same window,
            // WAIT_FOR_WRITE_XTR108_REGISTER to 38, and the same correction factor.
            float Found = 0;
            float Adjust = (float)1.0;
            // Number is long here, unlike the int in the other tables; Adjust = Number converts it
            // to float.
            long Number = 1;
            int StopValue = WAIT_FOR_WRITE_XTR108_REGISTER;
            int MaxStep = 5;
            int StepCtr = 0;

            Found = 0;
            switch (MyBaseResistor)
            {	// Calculate internal positions
                case (WAIT_FOR_WRITE_XTR108_REGISTER):
                    if (MyValue < WAIT_FOR_WRITE_XTR108_REGISTER || MyValue > 38)
                        return (Found);

                    // MyErrorCorrectionFactor is a shared static that is written only when the
                    // value is accepted, and it depends on MyHighBaseSpann from AdjustSpan.
                    // Example: span 25 gives (20 - 25) / -18, about 0.278.
                    MyErrorCorrectionFactor = (20f - MyHighBaseSpann) / -18f;

                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER_3):
                    if (MyValue < WAIT_FOR_WRITE_XTR108_REGISTER || MyValue > 38)
                        return (Found);

                    MyErrorCorrectionFactor = (20f - MyHighBaseSpann) / -18f;

                    break;
                default:
                    if (MyValue < WAIT_FOR_WRITE_XTR108_REGISTER || MyValue > 38)
                        return (Found);

                    MyErrorCorrectionFactor = (20f - MyHighBaseSpann) / -18f;

                    break;
            }//end switch

            // The loop ends because the range check guarantees MyValue is not below StopValue.
            // Each lower bound must stay equal to the StopValue it pairs with; otherwise StopValue
            // would climb away from MyValue.
            while (StopValue != MyValue)
            {
                Adjust = (float)(Adjust + 0.2);
                StopValue++;
                StepCtr++;

                // Setting Adjust to the integer Number every MaxStep steps drops the float error
                // built up by repeated 0.2 additions, so whole positions are exact.
                if (StepCtr == MaxStep)
                {
                    StepCtr = 0;
                    Number = Number + 1;
                    Adjust = Number;
                }//end if

            } // end while

            Found = Adjust;


            return (Found);
        } // end FoundSpannPosition_PGA6()


        //
        //
        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private float FoundSpannPosition_PGA5_FULL(int MyValue, int MyBaseResistor)
        {

            // Uses the same stepping as the gain-6 table, with a window starting at 39. The upper
            // bound is 78 for the two register anchors and 77 otherwise, and in each case the
            // divisor equals the window width. Example: MyValue 47 is 8 steps past 39, which gives
            // 2 after five steps and then 2.6.
            float Found = 0;
            float Adjust = (float)1.0;
            int Number = 1;
            int StopValue = 39;
            int MaxStep = 5;
            int StepCtr = 0;

            Found = 0;
            switch (MyBaseResistor)
            {	// Calculate internal positions
                case (WAIT_FOR_WRITE_XTR108_REGISTER):	// 0	Pos2
                    if (MyValue < 39 || MyValue > 78)
                        return (Found);

                    // Example: span 45 gives (39 - 45) / -39, about 0.154.
                    MyErrorCorrectionFactor = (39f - MyHighBaseSpann) / -39f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER_3):	 // 40 to 78
                    if (MyValue < 39 || MyValue > 78)
                        return (Found);

                    MyErrorCorrectionFactor = (39f - MyHighBaseSpann) / -39f;

                    break;
                default:
                    if (MyValue < 39 || MyValue > 77)
                        return (Found);
                    MyErrorCorrectionFactor = (39f - MyHighBaseSpann) / -38f;

                    break;
            }//end switch

            while (StopValue != MyValue)
            {
                Adjust = (float)(Adjust + 0.2);
                StopValue += 1;
                StepCtr += 1;

                if (StepCtr == MaxStep)
                {
                    StepCtr = 0;
                    Number = Number + 1;
                    Adjust = Number;
                }//end if
            } // end while

            Found = Adjust;


            return (Found);
        } // end FoundSpannPosition_PGA5_FULL()


        //
        //
        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private float FoundSpannPosition_PGA5(int MyValue, int MyBaseResistor)
        {

            // Selected for gain index 5 when FloatinZero is true. The window starts at
            // WAIT_FOR_WRITE_EE_SHARP and ends at 78, or at 77 for bases other than the two
            // register constants. The correction factor is referenced to 50 and divided by -28 or
            // -27.
            float Found = 0;
            float Adjust = (float)1.0;
            int Number = 1;
            int StopValue = WAIT_FOR_WRITE_EE_SHARP;
            int MaxStep = 5;
            int StepCtr = 0;

            Found = 0;
            switch (MyBaseResistor)
            {	// Calculate internal positions
                case (WAIT_FOR_WRITE_XTR108_REGISTER):	// 0	Pos2
                    if (MyValue < WAIT_FOR_WRITE_EE_SHARP || MyValue > 78)
                        return (Found);

                    MyErrorCorrectionFactor = (50f - MyHighBaseSpann) / -28f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER_3):	 // 40 to 78
                    if (MyValue < WAIT_FOR_WRITE_EE_SHARP || MyValue > 78)
                        return (Found);

                    MyErrorCorrectionFactor = (50f - MyHighBaseSpann) / -28f;

                    break;
                default:
                    if (MyValue < WAIT_FOR_WRITE_EE_SHARP || MyValue > 77)
                        return (Found);

                    MyErrorCorrectionFactor = (50f - MyHighBaseSpann) / -27f;

                    break;
            }//end switch

            // A MyValue equal to the window start skips the loop and returns exactly 1.
            while (StopValue != MyValue)
            {
                Adjust = (float)(Adjust + 0.2);
                StopValue += 1;
                StepCtr += 1;

                if (StepCtr == MaxStep)
                {
                    StepCtr = 0;
                    Number = Number + 1;
                    Adjust = Number;
                }//end if
            } // end while

            Found = Adjust;

            return (Found);
        } // end FoundSpannPosition_PGA5()


        //
        //
        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private float FoundSpannPosition_PGA4(int MyValue, int MyBaseResistor)
        {

            // Each base has its own window start, which is also the loop's StopValue: -40 starts
            // at 78, the two register anchors at 79, and anything else at the initial 78. The
            // factor is (start - span) / -(window width). Example for the default base with
            // MyValue 90: twelve steps give 2 after five, 3 after ten, then 3.4, and with
            // MyHighBaseSpann 90 the factor is (78 - 90) / -77, about 0.156.
            float Found = 0;
            float Adjust = (float)1.0;
            int Number = 1;
            int StopValue = 78;
            int MaxStep = 5;
            int StepCtr = 0;
            Found = 0;
            switch (MyBaseResistor)
            {	// Calculate internal positions
                case (-40):		// -40, to -20
                    StopValue = 78;
                    if (MyValue < 78 || MyValue > 154)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (78f - MyHighBaseSpann) / -76f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER):	// 0,	Pos1
                    StopValue = 79;
                    if (MyValue < 79 || MyValue > 156)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (79f - MyHighBaseSpann) / -77f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER_3):	 // 40 to 78
                    StopValue = 79;
                    if (MyValue < 79 || MyValue > 157)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (79f - MyHighBaseSpann) / -78f;
                    break;
                default:
                    // The default case relies on the initial StopValue of 78, so that initializer
                    // must match this lower bound.
                    if (MyValue < 78 || MyValue > 155)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (78f - MyHighBaseSpann) / -77f;
                    break;
            }//end switch
            while (StopValue != MyValue)
            {
                Adjust = (float)(Adjust + 0.2);
                StopValue += 1;
                StepCtr += 1;

                if (StepCtr == MaxStep)
                {
                    StepCtr = 0;
                    Number = Number + 1;
                    Adjust = Number;
                }//end if

            } // end while
            Found = Adjust;
            return (Found);

        } // end FoundSpannPosition_PGA4()


        //
        //
        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private float FoundSpannPosition_PGA3(int MyValue, int MyBaseResistor)
        {

            // Uses the same 0.2 step and five-unit snap for gain index 3. The window starts are
            // 155, 156, 157 and 158 for the four named bases, and the initial 156 otherwise.
            float Found = 0;
            float Adjust = (float)1.0;
            int Number = 1;
            int StopValue = 156;
            int MaxStep = 5;
            int StepCtr = 0;
            Found = 0;
            switch (MyBaseResistor)
            {	// Calculate internal positions
                case (-40):		// -20 to -40
                    StopValue = 155;
                    if (MyValue < 155 || MyValue > 307)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (155f - MyHighBaseSpann) / -152f;
                    break;
                case (-20):		// -20 to -40
                    StopValue = 156;
                    if (MyValue < 156 || MyValue > 309)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (155f - MyHighBaseSpann) / -154f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER):	// 0,	Pos1
                    StopValue = 157;
                    if (MyValue < 157 || MyValue > 313)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (157f - MyHighBaseSpann) / -156f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER_3):	 // 40 to 78
                    StopValue = 158;
                    if (MyValue < 158 || MyValue > 315)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (158f - MyHighBaseSpann) / -157f;
                    break;
                default:
                    // The default case relies on StopValue keeping its initial 156. Example:
                    // MyValue 166 is ten steps in and returns exactly 3.
                    if (MyValue < 156 || MyValue > 311)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (156f - MyHighBaseSpann) / -155f;
                    break;
            }//end switch
            while (StopValue != MyValue)
            {
                Adjust = (float)(Adjust + 0.2);
                StopValue += 1;
                StepCtr += 1;

                if (StepCtr == MaxStep)
                {
                    StepCtr = 0;
                    Number = Number + 1;
                    Adjust = Number;
                }//end if

            } // end while
            Found = Adjust;
            return (Found);
        } // end FoundSpannPosition_PGA3()


        //
        //
        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private float FoundSpannPosition_PGA2(int MyValue, int MyBaseResistor)
        {
            // A finer table: each step adds 0.1 with a snap every ten units, so the result is
            // about 1 + steps/10. The window starts are 308, 310, 314 and 316 for the four named
            // bases and the initial 312 otherwise, and each divisor equals the window width.
            // Example for the default base with MyValue 335: 23 steps give 3 after twenty, then
            // about 3.3.
            float Found = 0;
            float Adjust = (float)1.0;
            int Number = 1;
            int StopValue = 312;	// Reset in switch
            int MaxStep = 10;	// Same as for PGA 1
            int StepCtr = 0;

            Found = 0;
            switch (MyBaseResistor)
            {	// Calculate internal positions
                case (-40):		// -20 to -40
                    StopValue = 308;
                    if (MyValue < 308 || MyValue > 613)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (308f - MyHighBaseSpann) / -305f;
                    break;
                case (-20):		// -20 to -40
                    StopValue = 310;
                    if (MyValue < 310 || MyValue > 617)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (310f - MyHighBaseSpann) / -307f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER):	// 0,	Pos1
                    StopValue = 314;
                    if (MyValue < 314 || MyValue > 624)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (314f - MyHighBaseSpann) / -310f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER_3):	 // 40 to 78
                    StopValue = 316;
                    if (MyValue < 316 || MyValue > 628)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (316f - MyHighBaseSpann) / -312f;
                    break;
                default:
                    if (MyValue < 312 || MyValue > 620)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (312f - MyHighBaseSpann) / -308f;
                    break;
            }//end switch
            while (StopValue != MyValue)
            {
                // 0.1 has no exact binary float form, so up to nine additions can drift slightly;
                // the snap at each tenth step restores an exact integer.
                Adjust = (float)(Adjust + 0.1);
                StopValue += 1;
                StepCtr += 1;

                if (StepCtr == MaxStep)
                {
                    StepCtr = 0;
                    Number = Number + 1;
                    Adjust = Number;
                }//end if

            } // end while
            Found = Adjust;
            return (Found);

        } // end FoundSpannPosition_PGA2()


        //
        //
        // ==================================================================================
        // Private functions   ==============================================================
        // ==================================================================================
        static private float FoundSpannPosition_PGA1(int MyValue, int MyBaseResistor)
        {
            // Uses the same 0.1 step and ten-unit snap as the gain-2 table. The windows are -40:
            // 614 to 890, -20: 618 to 870, WAIT_FOR_WRITE_XTR108_REGISTER: 625 to 830,
            // WAIT_FOR_WRITE_XTR108_REGISTER_3: 629 to 810, and default: 621 to 850. Each divisor
            // equals its window width, so the factor is the span's distance past the start as a
            // fraction of the window.
            float Found = 0;
            float Adjust = (float)1.0;
            int Number = 1;
            int StopValue = 621;	// Reset in switch
            int MaxStep = 10;
            int StepCtr = 0;
            Found = 0;
            switch (MyBaseResistor)
            {	// Calculate internal positions
                case (-40):		// -50 to -40
                    StopValue = 614;
                    if (MyValue < 614 || MyValue > 890)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (614f - MyHighBaseSpann) / -276f;
                    break;
                case (-20):		// -30 to -20
                    StopValue = 618;
                    if (MyValue < 618 || MyValue > 870)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (618f - MyHighBaseSpann) / -252f;
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER):	// 0,	Pos1
                    StopValue = 625;
                    if (MyValue < 625 || MyValue > 830)
                        return (Found);
                    else
                    {
                        MyErrorCorrectionFactor = (625f - MyHighBaseSpann) / -205f;
                    }
                    break;
                case (WAIT_FOR_WRITE_XTR108_REGISTER_3):	 // 40 to 78
                    StopValue = 629;
                    if (MyValue < 629 || MyValue > 810)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (629f - MyHighBaseSpann) / -181f;
                    break;
                default:
                    if (MyValue < 621 || MyValue > 850)
                        return (Found);
                    else
                        MyErrorCorrectionFactor = (621f - MyHighBaseSpann) / -229f;
                    break;
            }//end switch
            // The lower bounds above match the StopValue of each case, with 621 as the default
            // start, so this count always reaches MyValue.
            while (StopValue != MyValue)
            {
                Adjust = (float)(Adjust + 0.1);
                StopValue += 1;
                StepCtr += 1;

                if (StepCtr == MaxStep)
                {
                    StepCtr = 0;
                    Number = Number + 1;
                    Adjust = Number;
                }//end if

            } // end while
            Found = Adjust;
            return (Found);

        } // end FoundSpannPosition_PGA1()
        #endregion
    }
}
