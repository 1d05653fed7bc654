/*
 * Turns hex ADC readings typed into FormParameter result boxes into ModuleFactory calibration
 * parameters, and queues the write commands that send them to the device. Each Calculate method
 * parses its box, checks the derived value against a fixed window, and scales it by four constants
 * into four parameters. The 1000 mV and resistance methods then derive three fixed-point slopes
 * between those four values. Every failure is reported in one of two ways: in manual mode a
 * message box plus IPMCalibrationMode, in auto production mode the stop-calibration handler plus
 * StationErrString and StatusCalibration520Manager. After each parameter is set,
 * ModuleFormParameter.GetParameter is called and AnswerText is overwritten.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace MineTra
{
    /// <summary>
    /// Standard module
    /// </summary>
    sealed partial class ModuleCalibration
    {

        /// <summary>
        /// Reads the 1000 mV result box as hex, checks it, and fills P0226, P0228, P0230 and P0232,
        /// then the slopes P0236, P0235 and P0234 computed from them. The slopes read the four
        /// values back from ModuleFactory, so they must be computed after them, in any order among
        /// themselves.
        /// </summary>
        public static void Calculate1000mVReferansParameter()
        {
            ulong u64ReadValue = 0;
            ulong u64Diff = 0;
            decimal Temp;
            int itemp2;
            string stemp;

            // Updates all updates, including background updates
            FormParameter.Default.TextBoxResult1000mV.Update();
            // If string is null or empty string former was not called
            if (null != FormParameter.Default.TextBoxResult1000mV.Text && FormParameter.Default.TextBoxResult1000mV.Text != "")
            {
                // Parsing, division and the range check share one try, so bad hex text
                // (FormatException), a value too big for ulong (OverflowException) and a reading
                // of zero (DivideByZeroException) all end in the catch below.
                try
                {
                    // Converts the string to a 64-bit unsigned number that uses modulo
                    u64ReadValue = ulong.Parse(FormParameter.Default.TextBoxResult1000mV.Text, System.Globalization.NumberStyles.HexNumber);
                    // 16777216000000 is 2^24 × 10^6. Example: text "666666" parses to 6710886, and
                    // 16777216000000 / 6710886 = 2500000 after integer division, the middle of the
                    // window. The mask keeps the low 32 bits; for readings of 3906 or less the
                    // quotient is above 2^32 − 1 and only its low bits are kept.
                    u64Diff = (16777216000000 / u64ReadValue) & 0x00000000ffffffff;
                    // Both bounds pass; only values above 2505000 or below 2495000 are rejected, a
                    // window of ±5000 around 2500000.
                    if (u64Diff > 2505000u || u64Diff < 2495000u)
                    {

                        // In manual mode the operator sees a message and the mode becomes
                        // CalibrationError. In auto production mode no dialog appears; the stop
                        // handler runs first, then the error text and the ErrorIPMLogFile state
                        // are set.
                        if (!Module220Global.AutoProductionCalibration)
                        {

                            _ = MessageBox.Show("Voltage out of range");
                            IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                        }
                        else
                        {
                            // The handler is called directly with a null sender and null event
                            // args, like a button click with no event data.
                            FormParameter.Default.ButtonStopCalibration_Click(null, null);
                            Module220Global.StationErrString = "Voltage out of range";
                            StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                        }
                        // Returning here means none of the parameters below are changed by a
                        // rejected reading.
                        return;
                    }
                }

                catch (Exception ex)
                {
                    // Like the out-of-range branch, this catch returns, so no factory parameter
                    // is changed.
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        // ex.ToString() includes the exception type, message and stack trace, not
                        // only the message.
                        _ = MessageBox.Show(ex.ToString());
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = ex.ToString();
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                    return;
                }
                // Stores the result as an unsinged 32 bit number multiplied with a calibration constant
                ModuleFactory.PC_P0226.Value = u64Diff * TCAL_1V_85;
                // The return value of GetParameter is discarded; only the call and the AnswerText
                // update after it are needed here.
                _ = ModuleFormParameter.GetParameter("P0226");
                // AnswerText is overwritten after every parameter, so after these four steps it
                // holds the string of P0232.
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0226.StringValue;

                // All four parameters use the same u64Diff and differ only in the constant it is
                // multiplied by.
                ModuleFactory.PC_P0228.Value = u64Diff * TCAL_1V_25;
                _ = ModuleFormParameter.GetParameter("P0228");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0228.StringValue;

                ModuleFactory.PC_P0230.Value = u64Diff * TCAL_1V_0;
                _ = ModuleFormParameter.GetParameter("P0230");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0230.StringValue;

                ModuleFactory.PC_P0232.Value = u64Diff * TCAL_1V_n40;
                _ = ModuleFormParameter.GetParameter("P0232");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0232.StringValue;

                // Update selected reference parameter
                FormParameter.Default.TextBoxResultRef1000mV.Text = ModuleFactory.PC_P0228.StringValue;

                // Each slope block has its own try, so a failure in one is reported and the next
                // block still runs.
                try
                {
                    // Example: if P0230 − P0232 is 1000, then 1000 / 4000 = 0.25, and 0.25 × 32768
                    // = 8192 is stored in P0236.
                    Temp = Convert.ToDecimal(ModuleFactory.PC_P0230.Value);
                    Temp = Temp - Convert.ToDecimal(ModuleFactory.PC_P0232.Value);
                    Temp = Temp / 4000; // sekwens (-40) - 0
                    // 32768 is 2^15, so the ratio is stored as a fixed-point integer in which 1.0
                    // becomes 32768.
                    Temp = Temp * 32768;
                    // Math.Round on a decimal rounds halves to the nearest even integer, so 2.5
                    // becomes 2 and 3.5 becomes 4.
                    Temp = Math.Round(Temp);
                    // A result outside the int range makes this cast throw OverflowException,
                    // which is handled by the catch below.
                    itemp2 = (int)Temp;
                    // Conversion.Hex writes a negative int as its 32-bit two's-complement pattern,
                    // and int.Parse with HexNumber reads that pattern back, so the stored value
                    // has the same bits as itemp2, including its sign.
                    stemp = Conversion.Hex(itemp2);
                    ModuleFactory.PC_P0236.Value = int.Parse(stemp, System.Globalization.NumberStyles.HexNumber);
                    _ = ModuleFormParameter.GetParameter("P0236");
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0236.StringValue;
                }
                catch (Exception)
                {
                    // Unlike the range check, this catch does not return; a slope error is
                    // reported and the method goes on to the next slope.
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        _ = MessageBox.Show("Error in Calculate1000mVReferansParameter -40 - 0");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in Calculate1000mVReferansParameter -40 - 0";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                }

                // Example: P0228 − P0230 = 500 gives 500 / 2500 = 0.2, and 0.2 × 32768 = 6553.6,
                // which rounds to 6554.
                try
                {
                    Temp = Convert.ToDecimal(ModuleFactory.PC_P0228.Value);
                    Temp = Temp - Convert.ToDecimal(ModuleFactory.PC_P0230.Value);
                    Temp = Temp / 2500; // sekwens 0 - 25
                    Temp = Temp * 32768;
                    Temp = Math.Round(Temp);
                    itemp2 = (int)Temp;
                    stemp = Conversion.Hex(itemp2);
                    ModuleFactory.PC_P0235.Value = int.Parse(stemp, System.Globalization.NumberStyles.HexNumber);
                    _ = ModuleFormParameter.GetParameter("P0235");
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0235.StringValue;
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        _ = MessageBox.Show("Error in Calculate1000mVReferansParameter 0-25 ");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in Calculate1000mVReferansParameter 0-25 ";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                }

                // Example: P0226 − P0228 = 300 gives 300 / 6000 = 0.05, and 0.05 × 32768 = 1638.4,
                // which rounds to 1638.
                try
                {
                    Temp = Convert.ToDecimal(ModuleFactory.PC_P0226.Value);
                    Temp = Temp - Convert.ToDecimal(ModuleFactory.PC_P0228.Value);
                    Temp = Temp / 6000; // sekwens 25 - 85
                    Temp = Temp * 32768;
                    Temp = Math.Round(Temp);
                    itemp2 = (int)Temp;
                    stemp = Conversion.Hex(itemp2);
                    ModuleFactory.PC_P0234.Value = int.Parse(stemp, System.Globalization.NumberStyles.HexNumber);
                    _ = ModuleFormParameter.GetParameter("P0234");
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0234.StringValue;
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        _ = MessageBox.Show("Error in Calculate1000mVReferansParameter 25-85 ");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in Calculate1000mVReferansParameter 25-85 ";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                }
            }

            else
            {
                // An empty or null box changes no parameter and is reported in the same two ways
                // as a failed reading.
                if (!Module220Global.AutoProductionCalibration)
                {
                    _ = MessageBox.Show("There must be a value in MV_ADC_1000");
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                }
                else
                {
                    FormParameter.Default.ButtonStopCalibration_Click(null, null);
                    Module220Global.StationErrString = "There must be a value in MV_ADC_1000";
                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                }
            }
        }

        /// <summary>
        /// Does the same parsing and range check as the 1000 mV method on the 50 mV box, then fills
        /// P0237, P0239, P0241 and P0243. Unlike the other two Calculate methods, it derives no
        /// slopes.
        /// </summary>
        public static void Calculate50mVReferansParameter()
        {
            ulong u64ReadValue = 0;
            ulong u64Diff;

            // Updates all updates, including background updates
            FormParameter.Default.TextBoxResult50mV.Update();
            // If string is null or empty string former was not called
            if (null != FormParameter.Default.TextBoxResult50mV.Text && FormParameter.Default.TextBoxResult50mV.Text != "")
            {


                try
                {
                    // Converts the string to a 64-bit unsigned number that uses modulo
                    u64ReadValue = ulong.Parse(FormParameter.Default.TextBoxResult50mV.Text, System.Globalization.NumberStyles.HexNumber);
                    // 838860800000 is 2^24 × 50000. Example: text "3D0900" is 4000000, and
                    // 838860800000 / 4000000 = 209715 after integer division, which is inside the
                    // window.
                    u64Diff = (838860800000 / u64ReadValue) & 0x00000000ffffffff;
                    // The window runs from 200000 to 215000 inclusive, and it is not centred on
                    // 209715.
                    if (u64Diff > 215000u || u64Diff < 200000u)
                    {

                        if (!Module220Global.AutoProductionCalibration)
                        {

                            _ = MessageBox.Show("Voltage out of range");
                            IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                        }
                        else
                        {
                            FormParameter.Default.ButtonStopCalibration_Click(null, null);
                            Module220Global.StationErrString = "Voltage out of range";
                            StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                        }
                        return;
                    }
                }

                catch (Exception ex)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        // As in the other methods, this catch returns, so a reading that cannot be
                        // parsed or divided changes nothing.
                        _ = MessageBox.Show(ex.ToString());
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = ex.ToString();
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                    return;
                }
                // Stores the result as an unsinged 32 bit number multiplied with a calibration constant
                ModuleFactory.PC_P0237.Value = u64Diff * TCAL_100mV_85;
                // P0237 now holds u64Diff × TCAL_100mV_85; each of the four GetParameter and
                // AnswerText steps below follows its own assignment.
                _ = ModuleFormParameter.GetParameter("P0237");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0237.StringValue;

                // P0239 is the value copied into TextBoxResultRef50mV once all four are set.
                ModuleFactory.PC_P0239.Value = u64Diff * TCAL_100mV_25;
                _ = ModuleFormParameter.GetParameter("P0239");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0239.StringValue;

                ModuleFactory.PC_P0241.Value = u64Diff * TCAL_100mV_0;
                _ = ModuleFormParameter.GetParameter("P0241");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0241.StringValue;

                ModuleFactory.PC_P0243.Value = u64Diff * TCAL_100mV_n40;
                _ = ModuleFormParameter.GetParameter("P0243");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0243.StringValue;

                // Update selected reference parameter
                FormParameter.Default.TextBoxResultRef50mV.Text = ModuleFactory.PC_P0239.StringValue;
            }
            else
            {
                // Like the other two empty-input branches, this one stops the calibration or sets
                // an error state.
                if (!Module220Global.AutoProductionCalibration)
                {
                    // With an empty box no parameter is changed and no later step runs.
                    _ = MessageBox.Show("There must be a value in MV_ADC_50");
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                }
                else
                {
                    FormParameter.Default.ButtonStopCalibration_Click(null, null);
                    Module220Global.StationErrString = "There must be a value in MV_ADC_50";
                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                }
            }
        }

        /// <summary>
        /// Reads the resistance box as hex, scales CALIBRATION_RESISTOR × 2^24 by the reading,
        /// checks the result, fills P0208 to P0211, and then derives the slopes P0214, P0213 and
        /// P0212 from them.
        /// </summary>
        public static void CalculateResictanceReferansParameter()
        {
            ulong u64ReadValue = 0;
            ulong u64Diff;
            decimal Temp;
            int itemp2;
            string stemp;

            // Updates all updates, including background updates
            FormParameter.Default.TextBoxResultResistance.Update();
            // If string is null or empty string former was not called
            if (null != FormParameter.Default.TextBoxResultResistance.Text && FormParameter.Default.TextBoxResultResistance.Text != "")
            {
                try
                {
                    // Converts the string to a 64-bit unsigned number that uses modulo
                    u64ReadValue = ulong.Parse(FormParameter.Default.TextBoxResultResistance.Text, System.Globalization.NumberStyles.HexNumber);
                    // The cast to ulong makes the multiplication 64-bit. Division binds tighter
                    // than &, so the 32-bit mask is applied to the quotient.
                    u64Diff = ((ulong)CALIBRATION_RESISTOR * 16777216) / u64ReadValue & 0x00000000ffffffff;
                    // Accepted values run from 8000000 to 8100000 inclusive; anything outside is
                    // rejected before any parameter is changed.
                    if (u64Diff > 8100000u || u64Diff < 8000000u)
                    {

                        if (!Module220Global.AutoProductionCalibration)
                        {
                            // The text differs from the voltage methods, but the two error paths
                            // are the same.
                            _ = MessageBox.Show("Resistor out of range");
                            IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                        }
                        else
                        {
                            FormParameter.Default.ButtonStopCalibration_Click(null, null);
                            Module220Global.StationErrString = "Resistor out of range";
                            StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                        }
                        return;
                    }
                }

                catch (Exception ex)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        _ = MessageBox.Show(ex.ToString());
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = ex.ToString();
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                    return;
                }

                // Stores the result as an unsinged 32 bit number multiplied with a calibration constant

                ModuleFactory.PC_P0208.Value = u64Diff * TCAL_R_85;
                // P0208 was just set to u64Diff × TCAL_R_85; the same three steps repeat for
                // P0209, P0210 and P0211.
                _ = ModuleFormParameter.GetParameter("P0208");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0208.StringValue;

                // P0209 is the value shown in TextBoxResultRefResistance below, and it is used by
                // two of the slopes.
                ModuleFactory.PC_P0209.Value = u64Diff * TCAL_R_25;
                _ = ModuleFormParameter.GetParameter("P0209");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0209.StringValue;

                ModuleFactory.PC_P0210.Value = u64Diff * TCAL_R_0;
                _ = ModuleFormParameter.GetParameter("P0210");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0210.StringValue;

                ModuleFactory.PC_P0211.Value = u64Diff * TCAL_R_n40;
                _ = ModuleFormParameter.GetParameter("P0211");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0211.StringValue;

                // Update selected reference parameter
                FormParameter.Default.TextBoxResultRefResistance.Text = ModuleFactory.PC_P0209.StringValue;

                // Same fixed-point slope as in the 1000 mV method: (P0210 − P0211) / 4000 × 32768,
                // rounded, stored in P0214. A difference of 2000 gives 16384.
                try
                {
                    Temp = Convert.ToDecimal(ModuleFactory.PC_P0210.Value);
                    Temp = Temp - Convert.ToDecimal(ModuleFactory.PC_P0211.Value);
                    Temp = Temp / 4000; // sekwens (-40) - 0
                    Temp = Temp * 32768;
                    Temp = Math.Round(Temp);
                    itemp2 = (int)Temp;
                    stemp = Conversion.Hex(itemp2);
                    // The hex round trip keeps the bit pattern of itemp2, so a negative slope is
                    // stored as a negative int.
                    ModuleFactory.PC_P0214.Value = int.Parse(stemp, System.Globalization.NumberStyles.HexNumber);
                    _ = ModuleFormParameter.GetParameter("P0214");
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0214.StringValue;
                }
                catch (Exception)
                {
                    // No return here, so the two remaining slopes are still computed after this
                    // error.
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        _ = MessageBox.Show("Error in CalculateResictanceReferansParameter -40 - 0  ");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in CalculateResictanceReferansParameter -40 - 0  ";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                }

                // (P0209 − P0210) / 2500 × 32768 goes to P0213. A difference of 2500 gives exactly
                // 32768.
                try
                {
                    Temp = Convert.ToDecimal(ModuleFactory.PC_P0209.Value);
                    Temp = Temp - Convert.ToDecimal(ModuleFactory.PC_P0210.Value);
                    Temp = Temp / 2500; // sekwens 0 - 25
                    Temp = Temp * 32768;
                    Temp = Math.Round(Temp);
                    itemp2 = (int)Temp;
                    stemp = Conversion.Hex(itemp2);
                    ModuleFactory.PC_P0213.Value = int.Parse(stemp, System.Globalization.NumberStyles.HexNumber);
                    _ = ModuleFormParameter.GetParameter("P0213");
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0213.StringValue;
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        _ = MessageBox.Show("Error in CalculateResictanceReferansParameter 0-25 ");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in CalculateResictanceReferansParameter 0-25 ";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                }

                // (P0208 − P0209) / 6000 × 32768 goes to P0212. A difference of 600 gives 0.1 ×
                // 32768 = 3276.8, which rounds to 3277.
                try
                {
                    Temp = Convert.ToDecimal(ModuleFactory.PC_P0208.Value);
                    Temp = Temp - Convert.ToDecimal(ModuleFactory.PC_P0209.Value);
                    Temp = Temp / 6000; // sekwens 25 - 85
                    Temp = Temp * 32768; // Take s15
                    Temp = Math.Round(Temp);
                    itemp2 = (int)Temp;
                    stemp = Conversion.Hex(itemp2);
                    ModuleFactory.PC_P0212.Value = int.Parse(stemp, System.Globalization.NumberStyles.HexNumber);
                    _ = ModuleFormParameter.GetParameter("P0212");
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0212.StringValue;
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        _ = MessageBox.Show("Error in CalculateResictanceReferansParameter 25-85 ");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in CalculateResictanceReferansParameter 25-85 ";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                    }
                }
            }
            else
            {
                // An empty resistance box is reported like the two voltage boxes, and no parameter
                // is changed.
                if (!Module220Global.AutoProductionCalibration)
                {
                    _ = MessageBox.Show("There must be a value in MV_ADC_RESISTANCE");
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;

                }
                else
                {
                    FormParameter.Default.ButtonStopCalibration_Click(null, null);
                    Module220Global.StationErrString = "There must be a value in MV_ADC_RESISTANCE";
                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;

                }
            }
        }

        /// <summary>
        /// Empties the filter box, clears the debug view through its clear handler, and blanks the
        /// median, maximum and minimum boxes for C1 to C5.
        /// </summary>
        public static void ClearAllValue()
        {

            // Clearing the RichTextBox removes all of its text.
            FormParameter.Default.RichTextBoxFilter.Clear();
            // Clear the Rich Text Box
            FormDebugView.Default.ButtonClear_Click(null, null);
            // The fifteen boxes are blanked in three groups of five, one group per statistic.
            FormParameter.Default.TextBoxMedian_C1.Text = "";
            FormParameter.Default.TextBoxMedian_C2.Text = "";
            FormParameter.Default.TextBoxMedian_C3.Text = "";
            FormParameter.Default.TextBoxMedian_C4.Text = "";
            FormParameter.Default.TextBoxMedian_C5.Text = "";

            FormParameter.Default.TextBoxMax_C1.Text = "";
            FormParameter.Default.TextBoxMax_C2.Text = "";
            FormParameter.Default.TextBoxMax_C3.Text = "";
            FormParameter.Default.TextBoxMax_C4.Text = "";
            FormParameter.Default.TextBoxMax_C5.Text = "";

            FormParameter.Default.TextBoxMin_C1.Text = "";
            FormParameter.Default.TextBoxMin_C2.Text = "";
            FormParameter.Default.TextBoxMin_C3.Text = "";
            FormParameter.Default.TextBoxMin_C4.Text = "";
            FormParameter.Default.TextBoxMin_C5.Text = "";

        }

        /// <summary>
        /// Sets up the channel defaults, the date, the station number and the cleared offsets. It
        /// then fills ModuleFormParameter.CommandArray from index 1 with forty write commands,
        /// followed by two empty entries.
        /// </summary>
        public static void TransferParameterToDevice()
        {

            // icounter is incremented before each store, so the first command goes to index 1 and
            // index 0 is not written by this method.
            int icounter = 0;
            string stemp = "0";

            string sDatevalue;
            sDatevalue = DateTime.Now.Date.ToString();

            // This is set before any parameter below is changed.
            ModuleFormParameter.NoAnswerIsExpected = "Done";
            // The string is two-digit year, two-digit month and two-digit day, six characters.
            // Substring(2) drops the first two digits of a four-digit year, and the "00" format
            // pads a month or day of 3 to "03".
            sDatevalue = DateTime.Now.Year.ToString().Substring(2) +
                Strings.Format(DateTime.Now.Month, "00");
            sDatevalue = sDatevalue + Strings.Format(DateTime.Now.Day, "00");

            // Is there any station value in registry?
            try
            {
                // Check to see if station exist, if not, create it
                if (null == Registry.GetValue(DialogCalibration.Default.RegString, "CalStation", ""))
                {
                    // Registry.GetValue returns null when the key itself does not exist. SetValue
                    // creates it with CalStation set to "0", which is then read back.
                    Registry.SetValue(DialogCalibration.Default.RegString, "CalStation", "0");
                    stemp = (string)Registry.GetValue(DialogCalibration.Default.RegString, "CalStation", "0");
                }
                else
                {
                    // When the key exists but CalStation does not, GetValue returns the "" default
                    // given here, so this branch also writes "0".
                    if (string.IsNullOrEmpty((string)Registry.GetValue(DialogCalibration.Default.RegString, "CalStation", "")))
                    {
                        Registry.SetValue(DialogCalibration.Default.RegString, "CalStation", "0");
                        stemp = (string)Registry.GetValue(DialogCalibration.Default.RegString, "CalStation", "0");

                    }
                    else
                    {
                        // Any exception in this block, such as a CalStation value that is not a
                        // string, is swallowed, and stemp keeps its initial "0".
                        stemp = (string)Registry.GetValue(DialogCalibration.Default.RegString, "CalStation", "0");

                    }
                }
            }
            catch (Exception) { }

            // Channel 1 is set to gain G1, four-wire connection and a Pt100_385 sensor, and its
            // user linearisation bit in P1002 is cleared.
            FormParameter.Default.ComboBoxGain_CH1_32.Text = "G1";
            FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Four Wire";
            FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Pt100_385";
            ModuleFormParameter.SetUserLinBit_32(false, ModuleUser.PC_P1002);
            // Setting chanell 1 offset to 0 degrees
            ModuleUser.PC_P0511.Value = 27315;
            _ = ModuleFormParameter.GetParameter("P0511");
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0511.StringValue;
            // Setting chanell 1 delta to 100 degrees
            ModuleUser.PC_P0510.Value = 27315 + 10000;
            _ = ModuleFormParameter.GetParameter("P0510");
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0510.StringValue;

            // Channel 2 is switched off on all three combo boxes, its linearisation bit in P2002
            // is cleared, and P0505 is set to 0.
            FormParameter.Default.ComboBoxConnection_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH2_32.Text = "Off";
            ModuleFormParameter.SetUserLinBit_32(false, ModuleUser.PC_P2002);
            ModuleUser.PC_P0505.Value = 0;
            _ = ModuleFormParameter.GetParameter("P0505");
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;

            // The same six-character date string goes into both P0206 and P0403.
            ModuleFactory.PC_P0206.Value = sDatevalue;
            _ = ModuleFormParameter.GetParameter("P0206");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0206.StringValue;

            ModuleFactory.PC_P0403.Value = sDatevalue;
            _ = ModuleFormParameter.GetParameter("P0403");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0403.StringValue;

            try
            {
                // Store calibration station
                ModuleFactory.PC_P0207.Value = byte.Parse(stemp);
            }
            catch (Exception)
            {
                // byte.Parse throws for text that is not a whole number from 0 to 255. The
                // assignment is then skipped and P0207 keeps its earlier value, but only a message
                // or error string is set; the calibration is not stopped and the transfer goes on.
                if (!Module220Global.AutoProductionCalibration)
                {
                    _ = MessageBox.Show("Calibration station must be 0-255 / " + stemp);

                }
                else
                {
                    Module220Global.StationErrString = "Calibration station must be 0-255 / " + stemp;

                }
            }
            // This runs whether or not the parse above succeeded.
            _ = ModuleFormParameter.GetParameter("P0207");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0207.StringValue;

            try
            {
                // Store calibration station
                ModuleFactory.PC_P0419.Value = byte.Parse(stemp);
            }
            catch (Exception)
            {
            }
            // A failed parse for P0419 is ignored silently, and P0419 keeps its earlier value.
            _ = ModuleFormParameter.GetParameter("P0419");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0419.StringValue;

            // Signelkurve variant 
            ModuleFactory.PC_P0248.Value = ModuleFactory.PC_P0002.Value;
            // P0248 takes the current value of P0002 as it is.
            _ = ModuleFormParameter.GetParameter("P0248");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0248.StringValue;

            //Clear DSFB offset
            ModuleFactory.PC_P0215.Value = uint.MaxValue;
            _ = ModuleFormParameter.GetParameter("P0215");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0215.StringValue;

            // Each of P0215, P0217, P0219 and P0221 is set to uint.MaxValue, all 32 bits set.
            ModuleFactory.PC_P0217.Value = uint.MaxValue;
            _ = ModuleFormParameter.GetParameter("P0217");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0217.StringValue;

            ModuleFactory.PC_P0219.Value = uint.MaxValue;
            _ = ModuleFormParameter.GetParameter("P0219");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0219.StringValue;

            ModuleFactory.PC_P0221.Value = uint.MaxValue;
            _ = ModuleFormParameter.GetParameter("P0221");
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0221.StringValue;

            // These four commands come first, ahead of the P0002 to P0005 and P0605 writes that
            // follow.
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0215\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0217\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0219\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0221\\Write";

            icounter = icounter + 1;
            // P0002, P0003, P0004, P0005 and P0605 are queued with whatever values they already
            // hold; this method does not set them.
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0002\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0003\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0004\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0005\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0605\\Write";

            icounter = icounter + 1;
            // The date and station parameters set above go in indices 10 to 13.
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0206\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0207\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0403\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0419\\Write";

            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0248\\Write";

            // Indices 15 to 21 are the parameters filled by Calculate1000mVReferansParameter, so
            // that method's results are what these writes carry.
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0226\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0228\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0230\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0232\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0234\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0235\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0236\\Write";

            // P0237 to P0243 come from Calculate50mVReferansParameter; P0245, P0246 and P0247 are
            // queued but not set in this file.
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0237\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0239\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0241\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0243\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0245\\Write";

            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0246\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0247\\Write";

            // Indices 29 to 35 are the resistance values and slopes from
            // CalculateResictanceReferansParameter.
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0208\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0209\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0210\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0211\\Write";

            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0212\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0213\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0214\\Write";

            // P0505, P0510, P0511, P2002 and P1002 were set on ModuleUser above, but their
            // commands use the same "Factory" prefix as the others.
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0505\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0510\\Write";
            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P0511\\Write";

            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P2002\\Write";

            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "Factory\\P1002\\Write";
            icounter = icounter + 1;
            // After the fortieth command, indices 41 and 42 are set to empty strings, so
            // CommandArray needs at least 43 slots or this store throws IndexOutOfRangeException,
            // which nothing here catches.
            ModuleFormParameter.CommandArray[icounter] = "";

            icounter = icounter + 1;
            ModuleFormParameter.CommandArray[icounter] = "";

        }

    }
}
