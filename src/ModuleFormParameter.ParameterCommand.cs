/*
 * Builds the framed command strings for reading and writing device parameters, and fills the
 * FormParameter text boxes so each part of the frame is shown on screen. SetUpParameterCommand
 * parses a backslash-separated command and picks a mode digit from its prefix. It then looks up
 * the parameter, asks GetCommand for the two-digit command type, and appends the separators, the
 * parameter name, any write value, ETX and a two-digit checksum from AscIIHexString. The finished
 * frame goes to the form label and to the shared GlobalCommandString, and WriteText and
 * LastParameter carry state between these methods. Errors show a message box unless
 * AutoProductionCalibration is set; in that case they go to StationErrString instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Linq;

namespace MineTra
{
internal sealed partial class ModuleFormParameter
	{
    /// <summary>
    /// Takes either a bare system-command name, handled by the named switch, or a path of the form
    /// prefix\ID\Read or prefix\ID\Write with a five-character ID. A first backslash at index 4 or
    /// 7 matches the four-letter prefixes "User", "List", "8000" and "9000" or the seven-letter
    /// "Factory".
    /// </summary>
    public static void SetUpParameterCommand(string Command)
		{
		//Command is either just a mode which means set up either a factory or a user write command 
		//or the command includes a pramerer id in which case set up a read or a write command for the parameter
		//depending on the content value of the parameter

		string s1 = null;
		string LabelCommandString = null;
		string ParameterId = null;
		int s2 = 0;
		string CommandType = null;
		
		s1 = Command;
		s2 = s1.IndexOf("\\");


		// Any other backslash position, or no backslash at all, is treated as a whole
		// system-command name. s2 keeps this index, because it later marks where the parameter
		// part of the command starts.
		if ((s2 == 4) | (s2 == 7))
		{
			s1 = s1.Substring(0, s2);
		}
		else
		{
            // Each named case only sets the mode and type boxes and copies the label's current
            // text into GlobalCommandString. None of them rebuilds the frame, so whatever frame
            // the label already holds becomes the global command, and the method then returns.
            switch (Command)
            {

                case "LogMode":
                    FormParameter.Default.TextBox_Command_Mode.Text = "02";  //  2  Host mode with command handling
                    FormParameter.Default.TextBox_Command_Mode.Text = "E";   //  set to Read PC
                    FormParameter.Default.TextBox_Command_Type.Text = "00";  //  
                    FormParameter.Default.TextBox_Command_String.Text = "";
                    GlobalCommandString = FormParameter.Default.LabelCommandString.Text;
                    break;

                case "SystemOPMFactoryWrite":
                    // When ParameterStatus is 4, the factory and user write cases do nothing, and
                    // GlobalCommandString keeps its old value.
                    if (!(ModuleC220Globals.ParameterStatus == 4)) // 4 is TIMEOUTSTATE
                    {
                        FormParameter.Default.TextBox_Command_Mode.Text = "X";
                        FormParameter.Default.TextBox_Command_Mode.Text = "3"; //  3  Host mode with command handling factory
                        FormParameter.Default.TextBox_Command_Type.Text = "39"; // 39  for write and 19 for read
                        FormParameter.Default.TextBox_Command_String.Text = "";
                        GlobalCommandString = FormParameter.Default.LabelCommandString.Text;
                    }
                    break;

                case "SystemIPMFactoryWrite":
                    if (!(ModuleC220Globals.ParameterStatus == 4)) // 4 is TIMEOUTSTATE
                    {
                        FormParameter.Default.TextBox_Command_Mode.Text = "X";
                        FormParameter.Default.TextBox_Command_Mode.Text = "3"; //  3  Host mode with command handling factory
                        FormParameter.Default.TextBox_Command_Type.Text = "19"; // 39  for write and 19 for read
                        FormParameter.Default.TextBox_Command_String.Text = "";
                        GlobalCommandString = FormParameter.Default.LabelCommandString.Text;
                        // NoAnswerIsExpected is set to "True" in some cases and left untouched in
                        // others (the OPM factory write, IPM restart and LogMode), and no case
                        // here sets it back.
                        NoAnswerIsExpected = "True";
                    }
                    break;

                case "SystemOPMUserWrite":
                    if (!(ModuleC220Globals.ParameterStatus == 4)) // 4 is TIMEOUTSTATE
                    {
                        FormParameter.Default.TextBox_Command_Mode.Text = "X";
                        FormParameter.Default.TextBox_Command_Mode.Text = "2";  //  2  Host mode with command handling
                        FormParameter.Default.TextBox_Command_Type.Text = "39";  // 39  for write and 19 for read
                        FormParameter.Default.TextBox_Command_String.Text = "";
                        GlobalCommandString = FormParameter.Default.LabelCommandString.Text;
                        NoAnswerIsExpected = "True";
                    }
                    break;

                case "SystemIPMUserWrite":

                    if (!(ModuleC220Globals.ParameterStatus == 4)) // 4 is TIMEOUTSTATE
                    {
                        FormParameter.Default.TextBox_Command_Mode.Text = "X";
                        FormParameter.Default.TextBox_Command_Mode.Text = "2";  //  2  Host mode with command handling
                        FormParameter.Default.TextBox_Command_Type.Text = "19";  // 39  for write and 19 for read
                        FormParameter.Default.TextBox_Command_String.Text = "";
                        GlobalCommandString = FormParameter.Default.LabelCommandString.Text;
                        NoAnswerIsExpected = "True";
                    }
                    break;

                case "SystemOPMRestart":
                    FormParameter.Default.TextBox_Command_Mode.Text = "X";
                    FormParameter.Default.TextBox_Command_Mode.Text = "2";  //  2  Host mode with command handling
                    FormParameter.Default.TextBox_Command_Type.Text = "97";  // 97 default parameters restore
                    FormParameter.Default.TextBox_Command_String.Text = "";
                    GlobalCommandString = FormParameter.Default.LabelCommandString.Text;
                    NoAnswerIsExpected = "True";
                    break;
                case "SystemIPMRestart":
                    FormParameter.Default.TextBox_Command_Mode.Text = "X";
                    FormParameter.Default.TextBox_Command_Mode.Text = "2";  //  2  Host mode with command handling
                    FormParameter.Default.TextBox_Command_Type.Text = "96";
                    FormParameter.Default.TextBox_Command_String.Text = "";
                    GlobalCommandString = FormParameter.Default.LabelCommandString.Text;
                    break;
                // An unknown name is reported, and the method then returns like the other cases.
                default:
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Command not defined in SetUpParameterCommand");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Command not defined in SetUpParameterCommand";
                    }
                    break;
            }
            return;
		};
		
		//  Create the command string
		LabelCommandString = Convert.ToString(Strings.Chr(STX));

        switch (s1)
        {
            case "Factory":
			FormParameter.Default.TimerCommandArray.Interval = 10;   // 10
            LabelCommandString = LabelCommandString + "3";
			FormParameter.Default.TextBox_Command_Mode.Text = "3"; //  3  Host mode with command handling factory
			break;
            case "User":
			FormParameter.Default.TimerCommandArray.Interval = 10;   // 10
            LabelCommandString = LabelCommandString + "2";
			FormParameter.Default.TextBox_Command_Mode.Text = "2";  //  2  Host mode with command handling
			break;
            // A List command already carries a ready-made frame after "List\". Remove(0,5) strips
            // exactly those five characters, and the rest is used as it stands.
            case "List":
			FormParameter.Default.TimerCommandArray.Interval = 100;   // 100
			LabelCommandString = "";
			LabelCommandString = Command.Remove(0,5);
			GlobalCommandString = LabelCommandString;
			// The ID is the five characters right after the data-field separator, since IndexOf +
			// 2 - 1 is the next index. If the separator is missing, IndexOf returns -1 and the ID
			// is read from index 0.
			ParameterId = LabelCommandString.Substring(LabelCommandString.IndexOf(Strings.Chr(DATA_FIELD_SEP)) + 2 - 1, 5);
            LastParameter = (PM_Base)GetParameter(ParameterId);
			// The command type is the two characters after the command separator. "15" and "25"
			// are the list write and read codes that GetCommand also produces.
			CommandType = LabelCommandString.Substring(LabelCommandString.IndexOf(Strings.Chr(COMMAND_SEP)) + 2 - 1, 2);
            //  Write ListCommands
            switch (CommandType)
            {
                // Only codes 15 and 25 change WriteText; any other code leaves the value from the
                // previous call.
                case "15":
                    //  Write
                    WriteText = " " + LastParameter.StringValue;
                    break;
                case "25":
                    //  Read
                    WriteText = "";
                    break;
            }
            // The List path returns here, so this method adds no ETX or checksum to the frame and
            // does not clear the answer label.
            FormParameter.Default.LabelCommandString.Text = LabelCommandString;
			return;

            case "8000":	 //  Mode 0x8000    VUP_PURGE_MODE
			FormParameter.Default.TimerCommandArray.Interval = 10;   // 10
            LabelCommandString = LabelCommandString + "2";
			FormParameter.Default.TextBox_Command_Mode.Text = "2";  //  2  Host mode with command handling
			break;

            case "9000":	 //  Mode 0x9000    VUP_RUN_MODE_FACTORY
			FormParameter.Default.TimerCommandArray.Interval = 10;   // 10
            LabelCommandString = LabelCommandString + "3";
			FormParameter.Default.TextBox_Command_Mode.Text = "3"; //  3  Host mode with command handling factory
			break;

		// An unknown prefix is reported but does not return. Parameter parsing goes on with a
		// frame that holds only STX.
		default:
            if (!Module220Global.AutoProductionCalibration)
            {
                MessageBox.Show("Internal error in SetUpParameterCommand");
            }
            else
            {
                Module220Global.StationErrString = "Internal error in SetUpParameterCommand";
            };
            break;
		};
		
		//  Parameter identification
		
		s1 = Command.Substring(s2 + 1 - 1);
		s2 = s1.IndexOf("\\");
		if (s2 != 0)
		{
			return;
		};
		
		// Substring(1, 5) takes the five ID characters after the backslash, which gives "P1234" in
		// the example above.
		ParameterId = s1.Substring(s2 + 2 - 1, 5);
        LastParameter = (PM_Base)GetParameter(ParameterId);
		//  Skip null parameters on calls from Calibration command
		try
		{
			// String.Equals here is ordinal and case-sensitive, so only a type spelled exactly
			// "string" returns here; GetCommand's "String" case can still be reached. If
			// LastParameter is null, the property access throws and the catch returns quietly,
			// leaving the previous frame in place.
			if (String.Equals(LastParameter.ParameterType, "string"))
			{
				return;
			}
		}
		catch (Exception)
		{
			return;
		}
		// Substring(7) skips the backslash, the five ID characters and the separator after them,
		// so "\P1234\Read" becomes "Read". A command with no action part returns here, after only
		// the mode box has been set.
		s1 = s1.Substring(s2 + 8 - 1);
		if (string.IsNullOrEmpty(s1))
		{
			return;
		};
		
		LabelCommandString = LabelCommandString + Strings.Chr(COMMAND_SEP);
		
		//  Get Command
		CommandType = GetCommand(LastParameter, s1);
		// GetCommand must run before the WriteText check below, because it clears WriteText for
		// reads and fills it for writes. If GetCommand fails, the empty type string it returns is
		// still framed.
		FormParameter.Default.TextBox_Command_Type.Text = CommandType;
		LabelCommandString = LabelCommandString + CommandType;
		LabelCommandString = LabelCommandString + Strings.Chr(DATA_FIELD_SEP);
		
		//  Get ParameterID
		ParameterId = LastParameter.ParameterName;
		FormParameter.Default.TextBox_Command_String.Text = ParameterId;
		// The name in the frame comes from LastParameter.ParameterName, not from the five ID
		// characters parsed out of the command.
		LabelCommandString = LabelCommandString + LastParameter.ParameterName;
		// WriteText starts with a space, so a write frame reads name, space, value.
		if (!string.IsNullOrEmpty(WriteText))
		{
			LabelCommandString = LabelCommandString + WriteText;
			FormParameter.Default.TextBox_Command_String.Text = FormParameter.Default.TextBox_Command_String.Text + WriteText;
		};
		LabelCommandString = LabelCommandString + Strings.Chr(ETX);
		
		//  Get ETX and checksum
		ParameterId = AscIIHexString("Byte", ModuleMCC.ChecksumFromString(LabelCommandString));
		
		// The checksum is computed over everything from STX through ETX and sent as the low byte
		// in two hex digits. The ParameterId variable is reused to hold it.
		FormParameter.Default.TextBox_Command_Checksum.Text = ParameterId;
		LabelCommandString = LabelCommandString + ParameterId;
		FormParameter.Default.LabelCommandString.Text = LabelCommandString;
		GlobalCommandString = LabelCommandString;
		// The answer label is cleared so that an old reply is not shown next to the new frame.
		FormParameter.Default.LabelAnswerString.Text = "";
	}


    /// <summary>
    /// Returns a two-digit code. The tens digit is 1 for IPM write, 2 for IPM read, 3 for OPM write
    /// and 4 for OPM read. The units digit is 1 for Byte, 2 for Int16, 4 for Int32, 5 for either
    /// list type and 8 for String. List types exist only for IPM. Any other combination is reported
    /// and gives "".
    /// </summary>
    private static string GetCommand(PM_Base parameter, string ReadOrWrite)
    {
        string s1 = null;
        s1 = "";
        // An action other than exactly "Read" or "Write" returns "" before WriteText is touched,
        // so WriteText keeps its previous value.
        if (ReadOrWrite != "Read" && ReadOrWrite != "Write")
        {
            if (!Module220Global.AutoProductionCalibration)
            {
                MessageBox.Show("Interbal error In GetCommand Error in inparameter ReadOrWrite " + parameter.ParameterName);
            }
            else
            {
                Module220Global.StationErrString = "Interbal error In GetCommand Error in inparameter ReadOrWrite " + parameter.ParameterName;
            };
            return s1;
        }
        switch (ReadOrWrite)
        {
            case "Read":
                // A read frame carries no value, so WriteText is emptied here.
                WriteText = "";
                switch (parameter.ParameterDestination)
                {
                    case "IPM":
                        switch (parameter.ParameterType)
                        {
                            case "Byte":
                                s1 = "21";
                                break;
                            case "Int16":
                                s1 = "22";
                                break;
                            case "Int16_List":
                                s1 = "25";
                                break;
                            case "Int32":
                                s1 = "24";
                                break;
                            case "Int32_List":
                                s1 = "25";
                                break;
                            case "String":
                                s1 = "28";
                                break;
                            default:
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Internal error in GetCommand The following command type is not specified " + parameter.ParameterType);
                                    break;
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Internal error in GetCommand The following command type is not specified " + parameter.ParameterType;
                                }
                                break;
                        };
                        break;
                    case "OPM":
                        switch (parameter.ParameterType)
                        {
                            case "Byte":
                                s1 = "41";
                                break;
                            case "Int16":
                                s1 = "42";
                                break;
                            case "Int32":
                                s1 = "44";
                                break;
                            case "String":
                                s1 = "48";
                                break;
                            default:
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Internal error in GetCommand The following command type is not specified " + parameter.ParameterType);
                                    break;
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Internal error in GetCommand The following command type is not specified " + parameter.ParameterType;
                                };
                                break;
                        };
                        break;
                    // The message for an unknown destination reports ParameterType, not
                    // ParameterDestination.
                    default:
                        if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("Internal error in GetCommand The following command type is not specified " + parameter.ParameterType);
                            break;
                        }
                        else
                        {
                            Module220Global.StationErrString = "Internal error in GetCommand The following command type is not specified " + parameter.ParameterType;
                        };
                        break;
                }
                break;

            case "Write":
                // The text of AnswerText goes to SetParameter first, and StringValue is read only
                // afterwards. The value written is therefore whatever the parameter holds after
                // that call.
                SetParameter(parameter, AnswerText.Text);
                WriteText = " " + parameter.StringValue;
                switch (parameter.ParameterDestination)
                {
                    case "IPM":
                        switch (parameter.ParameterType)
                        {
                            case "Byte":
                                s1 = "11";
                                break;
                            case "Int16":
                                s1 = "12";
                                break;
                            case "Int16_List":
                                s1 = "15";
                                break;
                            case "Int32":
                                s1 = "14";
                                break;
                            case "Int32_List":
                                s1 = "15";
                                break;
                            case "String":
                                s1 = "18";
                                break;
                            default:
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Internal error in GetCommand The following command type is not specified " + parameter.ParameterType);
                                    break;
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Internal error in GetCommand The following command type is not specified " + parameter.ParameterType;
                                }
                                break;
                        };
                        break;
                    case "OPM":
                        switch (parameter.ParameterType)
                        {
                            case "Byte":
                                s1 = "31";
                                break;
                            case "Int16":
                                s1 = "32";
                                break;
                            case "Int32":
                                s1 = "34";
                                break;
                            case "String":
                                s1 = "38";
                                break;
                            default:
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Internal error in GetCommand The following command type is not specified " + parameter.ParameterType);
                                    break;
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Internal error in GetCommand The following command type is not specified " + parameter.ParameterType;
                                }
                                break;
                        };
                        break;
                    default:
                        if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("Internal error in GetCommand The following command type is not specified " + parameter.ParameterType);
                            break;
                        }
                        else
                        {
                            Module220Global.StationErrString = "Internal error in GetCommand The following command type is not specified " + parameter.ParameterType;
                        };
                        break;
                }
                break;
        };

        return s1;
    }


    /// <summary>
    /// Returns uppercase hex, most significant digit first and zero-padded: 8 digits for "Long", 4
    /// for "Word" and 2 for "Byte". An unknown ConvertType is reported and returns "?".
    /// </summary>
    public static string AscIIHexString(string ConvertType, long value)
    {
        string s1 = null;
        long n = 0;

        s1 = "?";

        switch (ConvertType)
        {
            //  Variable declaration
            //  locals
            //    n:Int64         n dummy var to avoid repetitive calcualations
            //  inputs
            //    value:Int64     The long integer to convert
            //    ConvertType:Str "Long" | "Word" | "Byte"
            //  outputs
            //    The hex string for value defined by ConvertType
            case "Long":

                // Masking and then dividing by 16777216 (2^24) isolates bits 24 to 31 as a value
                // from 0 to 255. Bits above 32 never reach the output.
                n = Convert.ToInt64((value & 0xFF000000) / 16777216);
                // n / 16 is integer division on a long, so it gives the high nibble, and the +1
                // and -1 cancel out. The nibble is then used as an index into the digit string.
                s1 = "0123456789ABCDEF".Substring( (int) (Conversion.Int(1 + n / 16) - 1), 1);
                // n % 16 is the low nibble, which gives the second digit of each byte.
                s1 = s1 + "0123456789ABCDEF".Substring( (int) ((1 + n % 16) - 1), 1);

                n = Convert.ToInt64((value & 0xFF0000) / 65536);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) (Conversion.Int(1 + n / 16) - 1), 1);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) ((1 + n % 16) - 1), 1);

                n = Convert.ToInt64((value & 0xFF00) / 256);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) (Conversion.Int(1 + n / 16) - 1), 1);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) ((1 + n % 16) - 1), 1);

                n = (value & 0xFF);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) (Conversion.Int(1 + n / 16) - 1), 1);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) ((1 + n % 16) - 1), 1);
                break;


            case "Word":

                // Example: 4660 (0x1234) gives (4660 & 0xFF00) / 256 = 18, which becomes "1" and
                // "2". Then 4660 & 0xFF = 52 becomes "3" and "4", so the result is "1234".
                n = Convert.ToInt64((value & 0xFF00) / 256);
                s1 = "0123456789ABCDEF".Substring( (int) (Conversion.Int(1 + n / 16) - 1), 1);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) ((1 + n % 16) - 1), 1);

                n = (value & 0xFF);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) (Conversion.Int(1 + n / 16) - 1), 1);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) ((1 + n % 16) - 1), 1);
                break;


            case "Byte":
                // Example: 419 & 255 = 163. Then 163 / 16 = 10 gives "A" and 163 % 16 = 3 gives
                // "3", so the result is "A3". The mask also keeps negative inputs in the range 00
                // to FF.
                n = (value & 0xFF);
                s1 = "0123456789ABCDEF".Substring( (int) (Conversion.Int(1 + n / 16) - 1), 1);
                s1 = s1 + "0123456789ABCDEF".Substring( (int) ((1 + n % 16) - 1), 1);
                break;

            default:
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error ConverType must be Byte,Word,Long");
                }
                else
                {
                    Module220Global.StationErrString = "Error ConverType must be Byte,Word,Long";
                };
                break;
        };
        return s1;
    }

	}
}
