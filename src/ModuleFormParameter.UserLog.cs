/*
 * Builds framed text commands for the C220 from the parameter form's text boxes and runs a
 * user-log sequence as a state machine. ReCalculateNewCommandChecksum sums the frame bytes of the
 * mode, type and data fields into a one-byte checksum, then calls BuildNewCommandString.
 * BuildNewCommandString joins STX, the fields, the separators, ETX and the checksum text, puts the
 * result in the command label and returns it. UserLogStateMachin reads and writes the shared
 * TimerUserLogState and UserLogTimeout and fills the same text boxes. It then calls
 * BuildNewCommandString and passes the label text to SendCommandToC220, so the boxes must be
 * filled before the string is built.
 */
using System;
using Microsoft.VisualBasic;

namespace MineTra
{
    internal sealed partial class ModuleFormParameter
    {
        /// <summary>
        /// States of the user-log sequence: switch logging on through P0519, poll for values,
        /// switch it off, then stop; UserLogStateMachin handles one state per call.
        /// </summary>
        public enum UserLogState
        {
            Waiting,
            InitLog,
            WaitInitLog,
            ReadValue,
            WaitValue,
            UpdateValue,
            TurnOffLog,
            WaitTurnOffLog,
            ReadyToStop,
            UsererLogError,
            StopDirect
        }

        public enum UserStatus
        {
            Run,
            Ready_ok,
            Ready_error,
            Saving,
            Ready_save
        }

        public static void ReCalculateNewCommandChecksum()
        {
            int num = 0;
            // Mode and type must both be non-empty; otherwise neither the checksum box nor the
            // command label is updated.
            if (!string.IsNullOrEmpty(FormParameter.Default.TextBox_Command_Mode.Text) && !string.IsNullOrEmpty(FormParameter.Default.TextBox_Command_Type.Text))
            {
                num = STX;
                // Strings.Asc returns only the first character's code, so a multi-character mode
                // adds just its first character to the sum.
                num += Strings.Asc(FormParameter.Default.TextBox_Command_Mode.Text);
                num += COMMAND_SEP;
                if (!string.IsNullOrEmpty(FormParameter.Default.TextBox_Command_Type.Text))
                    num += ModuleMCC.ChecksumFromString(FormParameter.Default.TextBox_Command_Type.Text);
                num += DATA_FIELD_SEP;
                if (!string.IsNullOrEmpty(FormParameter.Default.TextBox_Command_String.Text))
                    num += ModuleMCC.ChecksumFromString(FormParameter.Default.TextBox_Command_String.Text);
                num += ETX;
                // Keeps the low byte only, e.g. a sum of 300 becomes 300 & 0xFF = 44, which is
                // then written as hex text.
                num &= 0xFF;
                FormParameter.Default.TextBox_Command_Checksum.Text = AscIIHexString("Byte", num);
                BuildNewCommandString();
            }
        }
        public static string BuildNewCommandString()
        {
            string str = null;
            // The checksum box text is appended as it stands and is not recomputed here, so the
            // string carries whatever checksum is already shown.
            str = Convert.ToString(Strings.Chr(STX));
            str += FormParameter.Default.TextBox_Command_Mode.Text;
            str += Strings.Chr(COMMAND_SEP);
            str += FormParameter.Default.TextBox_Command_Type.Text;
            str += Strings.Chr(DATA_FIELD_SEP);
            str += FormParameter.Default.TextBox_Command_String.Text;
            str += Strings.Chr(ETX);
            str += FormParameter.Default.TextBox_Command_Checksum.Text;
            // The label also holds the outgoing command: UserLogStateMachin passes its text to
            // SendCommandToC220.
            FormParameter.Default.LabelCommandString.Text = str;
            return str;
        }
        public static void ShowError()
        {
            FormParameter.Default.PictureBoxError.Visible = true;
            FormParameter.Default.TimerError.Enabled = true;
        }
        /// <summary>
        /// Advances the user-log sequence by one step per call; most states do their work and set
        /// the next state, while the wait states only count or do nothing.
        /// </summary>
        public static void UserLogStateMachin()
        {
            switch (TimerUserLogState)
                {
                    case UserLogState.Waiting:
                        FormParameter.Default.ButtonUserLog.Enabled = true;
                        FormParameter.Default.LabelUserLog.Text = "STOP";
                        FormParameter.Default.LabelUserLog.Visible = true;
                        FormParameter.Default.ButtonUserLog.Visible = false;
                        // Resetting the poll counter here means a new run starts counting from
                        // zero.
                        UserLogTimeout = 0;
                        break;
                    case UserLogState.InitLog:
                        FormParameter.Default.LabelUserLog.Text = "OK";
                        FormParameter.Default.ButtonUserLog.Visible = true;
                        FormParameter.Default.ButtonUserLog.Enabled = false;
                        // Writes 1 to P0519 with mode 2 and type 31 to switch logging on; the
                        // local parameter copy and AnswerText are updated before sending.
                        GetParameter("P0519");
                        ModuleUser.PC_P0519.Value = 1;
                        AnswerText.Text = ModuleUser.PC_P0519.StringValue;
                        LastParameter = ModuleUser.PC_P0519;
                        FormParameter.Default.TextBox_Command_Mode.Text = "2";
                        FormParameter.Default.TextBox_Command_Type.Text = "31";
                        FormParameter.Default.TextBox_Command_String.Text = "P0519 01";
                        WriteText = "01";
                        BuildNewCommandString();
                        // The state moves to WaitInitLog before the send, so it is already set
                        // while SendCommandToC220 runs; this method never moves on from
                        // WaitInitLog by itself.
                        TimerUserLogState = UserLogState.WaitInitLog;
                        SendCommandToC220(FormParameter.Default.LabelCommandString.Text);
                        break;
                    case UserLogState.WaitInitLog:
                        break;
                    case UserLogState.ReadValue:
                        UserLogTimeout = 0;
                        FormParameter.Default.ButtonUserLog.Enabled = true;
                        FormParameter.Default.TextBox_Command_Mode.Text = "2";
                        // Type 00 with an empty data field is the value request.
                        FormParameter.Default.TextBox_Command_Type.Text = "00";
                        FormParameter.Default.TextBox_Command_String.Text = "";
                        BuildNewCommandString();
                        TimerUserLogState = UserLogState.WaitValue;
                        // TimeOutCounter picks the branch: 0 sends the request, and 2 abandons
                        // polling and shows ERROR in WaitTurnOffLog. Any other value leaves the
                        // state at WaitValue without sending, so WaitValue's counter later returns
                        // here.
                        if (TimeOutCounter == 0)
                            {
                                FormParameter.Default.LabelUserLog.Text = "RUN";
                                SendCommandToC220(FormParameter.Default.LabelCommandString.Text);
                            }
                            else if (TimeOutCounter == 2)
                            {
                                TimerUserLogState = UserLogState.WaitTurnOffLog;
                                FormParameter.Default.ButtonUserLog.Enabled = true;
                                FormParameter.Default.LabelUserLog.Visible = true;
                                FormParameter.Default.LabelUserLog.Text = "ERROR";
                            }
                        break;
                    case UserLogState.WaitValue:
                        UserLogTimeout += 1;
                        // After ReadValue resets it to 0, the fourth call in WaitValue raises it
                        // to 4, which is above 3, and triggers another read.
                        if (UserLogTimeout > 3)
                        {
                            TimerUserLogState = UserLogState.ReadValue;
                        }
                        break;
                    case UserLogState.UpdateValue:
                        break;
                    case UserLogState.TurnOffLog:
                        GetParameter("P0519");
                        ModuleUser.PC_P0519.Value = 0;
                        AnswerText.Text = ModuleUser.PC_P0519.StringValue;
                        LastParameter = ModuleUser.PC_P0519;
                        FormParameter.Default.ButtonUserLog.Enabled = false;
                        FormParameter.Default.TextBox_Command_Mode.Text = "2";
                        FormParameter.Default.TextBox_Command_Type.Text = "31";
                        // Same write as InitLog but with 00, which switches logging off; here the
                        // send comes before the state change.
                        FormParameter.Default.TextBox_Command_String.Text = "P0519 00";
                        WriteText = "00";
                        BuildNewCommandString();
                        SendCommandToC220(FormParameter.Default.LabelCommandString.Text);
                        TimerUserLogState = UserLogState.WaitTurnOffLog;
                        break;
                    case UserLogState.WaitTurnOffLog:
                        break;
                    case UserLogState.ReadyToStop:
                        FormParameter.Default.ButtonUserLog.Enabled = true;
                        FormParameter.Default.TimerUserLog.Enabled = false;
                        FormParameter.Default.TimerC220Answer.Enabled = false;
                        FormParameter.Default.LabelUserLog.Text = "STOP";
                        TimerUserLogState = UserLogState.Waiting;
                        break;
                    // Errors go through TurnOffLog, so P0519 is written back to 0 on the next
                    // call.
                    case UserLogState.UsererLogError:
                        TimerUserLogState = UserLogState.TurnOffLog;
                        break;
                    // StopDirect keeps its state, so every later call shows ERROR again until the
                    // state is changed.
                    case UserLogState.StopDirect:
                        FormParameter.Default.ButtonUserLog.Enabled = true;
                        FormParameter.Default.LabelUserLog.Visible = true;
                        FormParameter.Default.LabelUserLog.Text = "ERROR";
                        break;
                }
                // Checked after the switch, so a ReadValue that just sent a request in this same
                // call still becomes TurnOffLog once LogMode is false.
                if (!LogMode && TimerUserLogState == UserLogState.WaitValue)
                {
                    TimerUserLogState = UserLogState.TurnOffLog;
                }
        }

    }
}
