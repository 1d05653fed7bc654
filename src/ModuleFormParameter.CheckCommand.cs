/*
 * Checks a framed answer in C220X_Answer against the last sent command in LastCommand, and checks
 * short system-command replies. CheckCommand reads the mode character right after STX in both
 * strings and shows each one on the parameter form. It stores whether the two match in
 * GlobalSameModeCheck, uses FoundCommandStart to sort the reply into ACK, NAK or command, and for
 * a command reply verifies a two-hex-digit checksum after ETX. DoSystemCommand reads the
 * two-character code after the first COMMAND_SEP and, when it equals the expected code, enables
 * the matching form button. Results go back as bool returns plus the shared ErrorCode, Acknowledge
 * and NotAcknowledge fields.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra
{
    internal sealed partial class ModuleFormParameter
    {
        /// <summary>
        /// Returns true on the full path: the answer contains STX, the first marker
        /// FoundCommandStart finds is COMMAND_SEP, the frame reaches ETX and the checksum matches.
        /// Failing paths return false, and ACK, NAK and checksum problems also leave a reason in
        /// ErrorCode.
        /// </summary>
        private static bool CheckCommand()
        {
            bool returnValue = default;
            short n = 1;
            int k = 0;
            string tempStr = null;
            string Temp1 = "None";
            string Temp2 = "None";
            byte c = default;
            ushort tempdigit1 = default;
            ushort tempdigit2 = default;
            int TempVar = default;


            returnValue = true;
            try
            {
                // The index works out to IndexOf(STX)+1, the character just after the first STX;
                // with no STX it is index 0, the first character. If the string is null or STX is
                // its last character, the exception is swallowed and Temp1/Temp2 stay "None",
                // which both switches map to "Not defined".
                Temp1 = LastCommand.Substring((LastCommand.IndexOf(Strings.Chr(STX)) + 1) + 1 - 1, 1);
                Temp2 = C220X_Answer.Substring((C220X_Answer.IndexOf(Strings.Chr(STX)) + 1) + 1 - 1, 1);
            }
            catch (Exception ex)
            {
            }

            k = (short)C220X_Answer.Length;

            k = (short)C220X_Answer.Length;
            tempStr = Convert.ToString(C220X_Answer.IndexOf(Strings.Chr(STX)) + 1);

            // n is the 1-based position of STX in the answer, or 0 when STX is absent. It is also
            // the start index of the checksum scan below, so the STX byte itself is summed.
            n = (short)(int.Parse(tempStr));


            // A missing STX fails the whole check before any text box or flag is touched.
            if (int.Parse(tempStr) <= 0)
            {
                returnValue = false;
            }

            if (returnValue)
            {
                // This answer table differs from the PC table only at "D", which here reads "Non
                // recoverable error".
                switch (Temp2)
                {
                    case "0": FormParameter.Default.TextBoxAnswerMode.Text = "Start mode"; break;
                    case "1": FormParameter.Default.TextBoxAnswerMode.Text = "Normal mode"; break;
                    case "2": FormParameter.Default.TextBoxAnswerMode.Text = "Field mode"; break;
                    case "3": FormParameter.Default.TextBoxAnswerMode.Text = "Factory mode"; break;
                    case "4": FormParameter.Default.TextBoxAnswerMode.Text = "Not defined"; break;
                    case "5": FormParameter.Default.TextBoxAnswerMode.Text = "Not defined"; break;
                    case "6": FormParameter.Default.TextBoxAnswerMode.Text = "Not defined"; break;
                    case "7": FormParameter.Default.TextBoxAnswerMode.Text = "Not defined"; break;
                    case "8": FormParameter.Default.TextBoxAnswerMode.Text = "Error IPM"; break;
                    case "9": FormParameter.Default.TextBoxAnswerMode.Text = "Error OPM"; break;
                    case "D": FormParameter.Default.TextBoxAnswerMode.Text = "Non recoverable error"; break;
                    case "A": FormParameter.Default.TextBoxAnswerMode.Text = "Not defined"; break;
                    case "B": FormParameter.Default.TextBoxAnswerMode.Text = "Not defined"; break;
                    case "C": FormParameter.Default.TextBoxAnswerMode.Text = "Not defined"; break;
                    case "E": FormParameter.Default.TextBoxAnswerMode.Text = "Log mode"; break;
                    case "F": FormParameter.Default.TextBoxAnswerMode.Text = "Monitor mode"; break;
                    default: FormParameter.Default.TextBoxAnswerMode.Text = "Not defined"; break;
                }

                switch (Temp1)
                {
                    case "0": FormParameter.Default.TextBoxPcMode.Text = "Start mode"; break;
                    case "1": FormParameter.Default.TextBoxPcMode.Text = "Normal mode"; break;
                    case "2": FormParameter.Default.TextBoxPcMode.Text = "Field mode"; break;
                    case "3": FormParameter.Default.TextBoxPcMode.Text = "Factory mode"; break;
                    case "4": FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                    case "5": FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                    case "6": FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                    case "7": FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                    case "8": FormParameter.Default.TextBoxPcMode.Text = "Error IPM"; break;
                    case "9": FormParameter.Default.TextBoxPcMode.Text = "Error OPM"; break;
                    case "A": FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                    case "B": FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                    case "C": FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                    case "D": FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                    case "E": FormParameter.Default.TextBoxPcMode.Text = "Log mode"; break;
                    case "F": FormParameter.Default.TextBoxPcMode.Text = "Monitor mode"; break;
                    default: FormParameter.Default.TextBoxPcMode.Text = "Not defined"; break;
                }

                // GlobalSameModeCheck is true when the mode characters of the sent command and of
                // the answer are equal, including when both stayed "None".
                if ((Temp1 ?? "") != (Temp2 ?? ""))
                {
                    GlobalSameModeCheck = false;
                }
                else
                {
                    GlobalSameModeCheck = true;
                }

                // FoundCommandStart returns a 1-based position, so heartbeatpos - 1 below is the
                // 0-based index of the marker character itself.
                short heartbeatpos = (short)FoundCommandStart(C220X_Answer);
                if (heartbeatpos == -1)
                {
                    returnValue = false;
                }
                else
                {
                    c = ((byte)Strings.Asc(C220X_Answer.Substring(heartbeatpos - 1, 1)));
                    // ACK and NAK replies both end with false here; only the flag that is set and
                    // ErrorCode tell them apart for the caller.
                    if (c == ACK)
                    {
                        Acknowledge = true;
                        ErrorCode = "ACK";
                        returnValue = false;
                    }
                    else if (c == NAK)
                    {
                        NotAcknowledge = true;
                        ErrorCode = "NAK";
                        returnValue = false;
                    }
                    else if (c != COMMAND_SEP)
                    {
                        ErrorCode = "OTHER";
                        returnValue = false;
                        NotAcknowledge = true;
                    }

                    k = (short)C220X_Answer.Length;
                    TempVar = 0;
                    // This method sets these flags but never clears them, so values already true
                    // on entry also decide whether the checksum is checked.
                    if (!NotAcknowledge && !Acknowledge)
                    {
                        // Sums the byte value of every character from STX up to and including ETX.
                        // On ETX, k becomes -1 and the k-- makes it -2, which ends the loop with n
                        // pointing (1-based) at the character after ETX. Without ETX, k only
                        // counts down by the number of characters scanned and stays at zero or
                        // above.
                        while ((k > 0) && (n <= C220X_Answer.Length))
                        {
                            c = (byte)Strings.Asc(C220X_Answer.Substring(n - 1, 1));
                            if (Strings.Asc(C220X_Answer.Substring(n - 1, 1)) == ETX)
                            {
                                k = -1;
                            }

                            TempVar = TempVar + c;
                            n = (short)(n + 1);
                            k--;
                        }

                        if (k < 0)
                        {
                            // Only the low byte of the sum is kept: bytes summing to 0x236 give
                            // 0x36, so the two characters after ETX must read "36". Base-16
                            // conversion accepts either letter case.
                            TempVar = TempVar & 0xFF;
                            try
                            {
                                // Substring(n - 1, 1) is the first character after ETX, and the
                                // next try reads the one after it. A non-hex character, or an
                                // answer that ends too soon, throws. Manual runs then show a
                                // message box; automatic production calibration instead stores the
                                // text in StationErrString and sets the calibration manager to
                                // ErrorInData.
                                tempdigit1 = System.Convert.ToUInt16(C220X_Answer.Substring(n - 1, 1), 16);
                            }
                            catch (Exception ex)
                            {
                                if (Module220Global.AutoProductionCalibration == false)
                                {
                                    MessageBox.Show(ex.ToString() + "C220X_Answer = " + C220X_Answer + "MyIndex = " + n.ToString());
                                }
                                else
                                {
                                    Module220Global.StationErrString = ex.ToString() + "C220X_Answer = " + C220X_Answer + "MyIndex = " + n.ToString();
                                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorInData;
                                }
                            }

                            try
                            {
                                // After a caught failure the digit stays at its default of 0, and
                                // the comparison below still runs.
                                tempdigit2 = System.Convert.ToUInt16(C220X_Answer.Substring(n + 1 - 1, 1), 16);
                            }
                            catch (Exception ex)
                            {
                                if (Module220Global.AutoProductionCalibration == false)
                                {
                                    MessageBox.Show(ex.ToString() + "C220X_Answer = " + C220X_Answer + "MyIndex = " + n.ToString());
                                }
                                else
                                {
                                    Module220Global.StationErrString = ex.ToString() + "C220X_Answer = " + C220X_Answer + "MyIndex = " + n.ToString();
                                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorInData;
                                }
                            }

                            // Rebuilds the checksum byte from the two hex digits: for example '3'
                            // and 'A' give 3*16+10 = 58 (0x3A), which is compared with the masked
                            // sum.
                            c = (byte)((tempdigit1 * 16 + tempdigit2) & 0xFF);
                            if (c != TempVar)
                            {
                                ErrorCode = "CHK PC= " + (Conversion.Hex(TempVar) ?? "") + " Answer = " + C220X_Answer + " END ";
                                returnValue = false;
                            }
                        }
                        else
                        {
                            // Reached when no ETX was found after STX.
                            ErrorCode = "Error missing \" = \" ";
                            returnValue = false;
                        }
                    }
                    else if (NotAcknowledge)
                    {
                        returnValue = false;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns true only when Answer is non-empty, contains COMMAND_SEP before its last
        /// character, the two characters after it equal Mycommand, and Mycommand is one of the six
        /// codes handled below. In that case the matching button on the parameter form is enabled.
        /// </summary>
        private static bool DoSystemCommand(string Answer, string Mycommand)
        {
            var returnValue1 = default(bool);
            short n = 0;
            int k = 0;
            int t = 0;
            string MyCommand = "";
            returnValue1 = true;
            if (!string.IsNullOrEmpty(Answer))
            {
                k = Answer.Length;
                n = 1;
                // Scans for the first COMMAND_SEP, stopping before the last character. After n is
                // incremented it is the 1-based position of the character following the separator,
                // so Substring(n - 1, 2) takes the two characters after it; at least two must
                // remain or Substring throws.
                while (n < k)
                {
                    t = Strings.Asc(Answer.Substring(n - 1, 1));
                    n = (short)(n + 1);
                    if (t == COMMAND_SEP)
                    {
                        MyCommand = Answer.Substring(n - 1, 2);
                        // Setting n past k + 9 both ends the loop and marks that a separator was
                        // found, which the check below reads. A scan that finds no separator
                        // leaves n at k.
                        n = (short)(k + 10);
                    }
                }

                if (n > k + 9)
                {
                    // MyCommand is the code read from the answer; the parameter Mycommand is the
                    // code the caller expects.
                    if ((MyCommand ?? "") == (Mycommand ?? ""))
                    {
                        switch (Mycommand ?? "")
                        {
                            // For example, an answer with "19" after the separator and Mycommand
                            // "19" enables ButtonSaveIPM.
                            case "19":
                                {
                                    FormParameter.Default.ButtonSaveIPM.Enabled = true;
                                    break;
                                }

                            case var @case when @case == "39":
                                {
                                    FormParameter.Default.ButtonSaveOPM.Enabled = true;
                                    break;
                                }

                            case var case1 when case1 == "96":
                                {
                                    FormParameter.Default.ButtonRestartIPM.Enabled = true;
                                    break;
                                }

                            case var case2 when case2 == "97":
                                {
                                    FormParameter.Default.ButtonRestartOPM.Enabled = true;
                                    break;
                                }

                            case var case3 when case3 == "98":
                                {
                                    FormParameter.Default.ButtonRestoreIPM.Enabled = true;
                                    break;
                                }

                            case var case4 when case4 == "99":
                                {
                                    FormParameter.Default.ButtonRestoreOPM.Enabled = true;
                                    break;
                                }

                            // A matching but unhandled code, such as "20", returns false and shows
                            // a message box.
                            default:
                                {
                                    returnValue1 = false;
                                    MessageBox.Show("ERROR missing system command in answer");
                                    break;
                                }
                        }
                    }
                    else
                    {
                        returnValue1 = false;
                    }
                }
                else
                {
                    returnValue1 = false;
                }
            }
            else
            {
                returnValue1 = false;
            }

            return returnValue1;
        }

        /// <summary>
        /// Returns the 1-based position of the first COMMAND_SEP in InString, else of the first
        /// ACK, else of the first NAK, or -1 if none occurs. The search order decides the result,
        /// not the position: a string with an early ACK and a later COMMAND_SEP yields the
        /// separator. InString must not be null.
        /// </summary>
        private static int FoundCommandStart(string InString)
        {
            int returnValue = default;
            returnValue = InString.IndexOf(Strings.Chr(COMMAND_SEP)) + 1;
            if (returnValue > 0)
            {
                return returnValue;
            }

            returnValue = InString.IndexOf(Strings.Chr(ACK)) + 1;
            if (returnValue > 0)
            {
                return returnValue;
            }

            returnValue = InString.IndexOf(Strings.Chr(NAK)) + 1;
            if (returnValue > 0)
            {
                return returnValue;
            }

            returnValue = -1;

            return returnValue;
        }
    }
}
