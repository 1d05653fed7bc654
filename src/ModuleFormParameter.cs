/*
 * Shared static state and helpers behind a parameter form that talks to a device over a serial
 * port. The state covers framing byte values, status flags, a command queue, answer buffers and
 * counters. SetLabel, SetTextBoxLength and MyTolTip fill form controls from a PM_Base description,
 * and SetParameter parses the edited text back into the parameter's value. SendCommandToC220
 * stores the outgoing string in LastCommand before sending, so DoC220Command can later read the
 * command code from it when C220Command handles the reply held in C220X_Answer. Failures are shown
 * in a message box, or stored in Module220Global.StationErrString when AutoProductionCalibration
 * is set.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Globalization;
using System.Windows.Forms;

namespace MineTra
{
	internal sealed partial class ModuleFormParameter
	{
		public const string ERROR_IN_PARAMETER_STRING = "Error in parameterstring ";
		public const string ERROR_NO_ANSWER = "Communication error , no answer ";
		public const string EEROR_IN_PARAMETER_STRING = "Missing parameter in decveice";
		public static byte STX = 2;
		public static byte ETX = 3;
		public static byte EOT = 13;
		public static byte LF = 10;
		public static byte HT = 9;
		public static byte COMMAND_SEP = 60;
		public static byte DATA_FIELD_SEP = 62;
		public static string STX_STRING = "02";
		public static string ETX_STRING = "03";
		public static byte ACK = 6;
		public static byte NAK = 21;
		public static bool G_Mod_FormParametr_FatoryToUserSwitch;
		public static bool G_Mod_FormParametr_HartUseSerialNumberInFile;
		public static TextBox AnswerText = new TextBox
		{
			TabIndex = 1,
			BackColor = Color.Green
		};
		public static string WriteText = "";
		public static bool SilentClick;
		public static bool UpDate_PM0408;
		public static string NoAnswerIsExpected;
		public static string AnswerStatus;
		public static string GlobalAnswerStatus;
		public static string GlobalCommandStatus;
		public static bool GlobalStopFactoryReading;
		public static bool GlobalSameModeCheck;
		public static System.IO.StreamWriter LogWriter;
		/// <summary>
		/// Starts as ten '1' characters.
		/// </summary>
		public static string CommandStatusC220 = new string('1', 10);
		private static string m_C220X_Answer = "0";
		public static string C220X_Answer
		{
			// Før det kommer inn noen data blir denne initiert til 0
			get
			{
				return m_C220X_Answer;
			}
			set
			{
				m_C220X_Answer = value;
			}
		}
		public static string C220_Answer = "";
		public static string C220_DirectAnswer = "";
		public static string LastCommand;
		public static string CommandString;
		/// <summary>
		/// Reset to 0 by SendCommandToC220; DoC220Command sets it to 25 when the device reports
		/// "IPM RESET".
		/// </summary>
		public static int NumberOfTry;
		public static int TimeOutCounter;
		public static int SaveNumberOfTry;
		public static string ErrorCode;
		// Used when we ar working on ack/nak informations
		public static bool Acknowledge;
		public static bool NotAcknowledge;
		public static bool AutoRun;
		public static bool LogMode;
		private static bool Channel_1;
		private static bool Channel_2;
		public static decimal[] MeanValueCh1;
		public static int MeanIndex_1;
		public static int NumberOfElements_1;
		public static decimal[] MeanValueCh2;
		public static int MeanIndex_2;
		public static int NumberOfElements_2;
		public static int AcceptVoltageErrorConter;
		public static int AcceptResistanceErrorConter;
		/// <summary>
		/// Raised once per SendCommandToC220 and wrapped from 99999 back to 1, so it stays between
		/// 1 and 99999 once a command has been sent.
		/// </summary>
		public static int MessageCounter;
		public static UserLogState TimerUserLogState;
		public static string GlobalCommandString;
		public static string LastMode = "";
		public static string ReadOrWriteMode = "";
		public static bool ReadLinTabel;
		public static bool UpDateLinTabel;
		public static bool CustomerLinTabel_1;
		private static uint Tabel_1_Checksum;
		public static bool CustomerLinTabel_2;
		private static uint Tabel_2_Checksum;
		public static bool StartReadAllFactoryParameters;
		public static PM_Base LastParameter;
		public static bool RestoreChannel1;
		public static bool RestoreChannel2;
		public static bool MessageReady_C220;
		public static FactoryParameters FactoryPCParameters = new FactoryParameters();
		public static FactoryParameters FactoryDeviceParameters = new FactoryParameters();
		/// <summary>
		/// The command queue uses slots 1 to MAX_NUMBER_OF_COMMAND (300); slot 0 is not used.
		/// </summary>
		public static string[] CommandArray = new string[ModuleFormParameter.MAX_NUMBER_OF_COMMAND + 1];
		public static int CommandPointer;
		private static int UserLogTimeout;
		public const int NORMAL_MODE = 1;
		public const int FIELD_CALIBRATION_MODE = 2;
		public const int FACTORY_CALIBRATION_MODE = 3;
		public const int PARAMETERSTART = 7;
		public const bool HART_NOT_READY = false;
		public const bool SET_SENSOR_2_OFF = true;
		public const int MAX_NUMBER_OF_COMMAND = 300;
		public static List<OneTabelPoint> LinTabelArray_1 = new List<OneTabelPoint>();
		public static List<OneTabelPoint> LinTabelArray_2 = new List<OneTabelPoint>();
		public static List<string> TabelCommand_1 = new List<string>();
		public static List<string> TabelCommand_2 = new List<string>();

		/// <summary>
		/// Fills the label with name and description, limits the text box to ParameterLength
		/// characters and shows the current value. If ParameterLength does not parse as an int, the
		/// steps before it have already run and the rest are skipped. Tag becomes 0 for "String"
		/// parameters and 1 for every other type.
		/// </summary>
		public static void SetLabel(PM_Base parameter, Label label, TextBox text)
		{
			try
			{
				label.Text = parameter.ParameterName + ": " + parameter.ParameterDescr;
				text.MaxLength = int.Parse(parameter.ParameterLength);
				text.Text = parameter.StringValue;
				FormParameter.Default.ToolTip1.SetToolTip(label, MyTolTip(parameter));
				if (parameter.ParameterType == "String")
				{
					text.Tag = 0;
				}
				else
				{
					text.Tag = 1;
				}
			}
			catch (Exception)
			{
				if (!Module220Global.AutoProductionCalibration)
				{
					MessageBox.Show(" Error when setting label " + parameter.ParameterName);
				}
				else
				{
					Module220Global.StationErrString = " Error when setting label " + parameter.ParameterName;
				}
			}
		}

		/// <summary>
		/// Returns ParameterLength as a short, or 1 when it does not parse. For example, "12" gives
		/// 12, while "abc" gives 1 and reports the error.
		/// </summary>
		public static short SetTextBoxLength(PM_Base parameter)
		{
			short length = 1;
			try
			{
				length = short.Parse(parameter.ParameterLength);
			}
			catch (Exception)
			{
				if (!Module220Global.AutoProductionCalibration)
				{
					MessageBox.Show(" Error when setting textboxlength " + parameter.ParameterName);
				}
				else
				{
					Module220Global.StationErrString = " Error when setting textboxlength " + parameter.ParameterName;
				}
			}
			return length;
		}

		/// <summary>
		/// Numeric types are read as hexadecimal text. For example, "1a" is upper-cased to "1A" and
		/// stored as 26. Int16 types are parsed as uint and Int32 types as ulong, so "FFFF" gives
		/// 65535 for an Int16. A failed parse stores 0, and empty or null text keeps the old value.
		/// An unknown type leaves Value untouched and only reports the error.
		/// </summary>
		public static void SetParameter(PM_Base parameter, string TextData)
		{
			switch (parameter.ParameterType)
			{
				case "Byte":
					if (!string.IsNullOrEmpty(TextData))
					{
						try
						{
							parameter.Value = byte.Parse(TextData.ToUpper().Trim(), NumberStyles.HexNumber);
						}
						catch (Exception)
						{
							if (!Module220Global.AutoProductionCalibration)
							{
								MessageBox.Show("Internal Error converting Byte in SetParameter,value is set to zeroo " + parameter.ParameterName);
							}
							else
							{
								Module220Global.StationErrString = "Internal Error converting Byte in SetParameter,value is set to zeroo " + parameter.ParameterName;
							}
							parameter.Value = 0;
						}
					}
					else
					{
						parameter.Value = parameter.Value;
					}
					break;
				case "Int16":
				case "Int16_List":
					if (!string.IsNullOrEmpty(TextData))
					{
						try
						{
							parameter.Value = uint.Parse(TextData.ToUpper().Trim(), NumberStyles.HexNumber);
						}
						catch (Exception)
						{
							if (!Module220Global.AutoProductionCalibration)
							{
								MessageBox.Show("Internal Error converting Integer in SetParameter,value is set to zero " + parameter.ParameterName);
							}
							else
							{
								Module220Global.StationErrString = "Internal Error converting Integer in SetParameter,value is set to zero " + parameter.ParameterName;
							}
							parameter.Value = 0;
						}
					}
					else
					{
						parameter.Value = parameter.Value;
					}
					break;
				case "Int32":
				case "Int32_List":
					if (!string.IsNullOrEmpty(TextData))
					{
						try
						{
							parameter.Value = ulong.Parse(TextData.ToUpper().Trim(), NumberStyles.HexNumber);
						}
						catch (Exception)
						{
							if (!Module220Global.AutoProductionCalibration)
							{
								MessageBox.Show("Internal Error converting Integer in SetParameter,value is set to zero " + parameter.ParameterName);
							}
							else
							{
								Module220Global.StationErrString = "Internal Error converting Integer in SetParameter,value is set to zero " + parameter.ParameterName;
							}
							parameter.Value = 0;
						}
					}
					else
					{
						parameter.Value = parameter.Value;
					}
					break;
				case "String":
					// String values are stored as given, with no trimming or length check.
					parameter.Value = TextData;
					break;
				default:
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Internal Error Type not defined in SetParameter");
					}
					else
					{
						Module220Global.StationErrString = "Internal Error Type not defined in SetParameter";
					}
					break;
			}
		}

		/// <summary>
		/// String parameters show "Max chr=" with their length and leave out the unit. Other types
		/// end with the unit instead. For example, name "P1", type "Byte", destination "D", user
		/// "U" and unit "mA" give "P1 Byte D U mA".
		/// </summary>
		public static string MyTolTip(PM_Base Parameter)
		{
			string toolTip;
			if (Parameter.ParameterType == "String")
			{
				toolTip = Parameter.ParameterName + " " + Parameter.ParameterType + " Max chr=" + Parameter.ParameterLength + " " + Parameter.ParameterDestination + " " + Parameter.ParameterUser;
			}
			else
			{
				toolTip = Parameter.ParameterName + " " + Parameter.ParameterType + " " + Parameter.ParameterDestination + " " + Parameter.ParameterUser + " " + Parameter.ParameterUnit;
			}
			return toolTip;
		}

		/// <summary>
		/// Only InSTring is used; the parameter and text box arguments are ignored.
		/// </summary>
		public static void StartCommunicationToC220(object parameter, TextBox text, string InSTring)
		{
			SendCommandToC220(InSTring);
		}

		/// <summary>
		/// Resets the timeout and retry counters and records the command before sending, so a later
		/// RepeatCommandToC220 or DoC220Command works on this string.
		/// </summary>
		public static void SendCommandToC220(string InString)
		{
			TimeOutCounter = 0;
			LastCommand = InString;
			MessageCounter = MessageCounter + 1;
			if (MessageCounter > 99999)
			{
				MessageCounter = 1;
			}
			NumberOfTry = 0;
			// A tab is appended as the end marker. If the send fails while the user log button
			// reads "Stop User Log", the user log timer state is switched to StopDirect.
			if (!FormCommunication.Default.OpenAndSendTo_C220Comport(InString + "\t") && FormParameter.Default.ButtonUserLog.Text == "Stop User Log")
			{
				TimerUserLogState = UserLogState.StopDirect;
			}
		}

		/// <summary>
		/// Resends LastCommand unchanged, leaving NumberOfTry, TimeOutCounter and MessageCounter as
		/// they are. A failed send resets all buttons.
		/// </summary>
		public static void RepeatCommandToC220()
		{
			if (!FormCommunication.Default.OpenAndSendTo_C220Comport(LastCommand + "\t"))
			{
				ModuleMCC.ResetAllButtons();
			}
		}

		/// <summary>
		/// The poll string comes from Command_Poll and is not stored in LastCommand, so the next
		/// DoC220Command still reads the command code of the previous SendCommandToC220.
		/// </summary>
		public static void PollCommandToC220()
		{
			string pollCommand = Command_Poll();
			if (!FormCommunication.Default.OpenAndSendTo_C220Comport(pollCommand + "\t"))
			{
				if (!Module220Global.AutoProductionCalibration)
				{
					MessageBox.Show("Error communication port");
				}
				else
				{
					Module220Global.StationErrString = "Error communication port";
				}
				ModuleMCC.ResetAllButtons();
			}
		}

		/// <summary>
		/// Left-pads with zeros to five characters, so "42" becomes "00042".
		/// </summary>
		public static string FormatToFiveDigit(string InData)
		{
			int length = InData.Length;
			return "00000".Substring(0, 5 - length) + InData;
		}

		/// <summary>
		/// Shows the raw answer first, then lets CheckCommand decide whether DoC220Command handles
		/// it. When CheckCommand fails, DoC220Command is not called, so the answer is not cleared
		/// and the command timer is not re-enabled here. An acknowledged answer in log mode is
		/// still passed to DoLogCommand, but the result is false.
		/// </summary>
		public static bool C220Command()
		{
			bool result = true;
			ErrorCode = "";
			FormParameter.Default.LabelAnswerString.Text = C220X_Answer;
			if (CheckCommand())
			{
				if (!DoC220Command(true))
				{
					result = false;
				}
			}
			else
			{
				if (Acknowledge && LogMode)
				{
					DoLogCommand(C220X_Answer);
				}
				result = false;
			}
			return result;
		}

		/// <summary>
		/// With Status false, only MessageReady_C220 and AutoTestCounter are set before the shared
		/// ending. With Status true, the answer is checked for a fatal error, LastCommand's framing
		/// is checked, and the two-character command code picks a handler. Every path that reaches
		/// the end clears C220X_Answer and re-enables TimerCommandArray.
		/// </summary>
		public static bool DoC220Command(bool Status)
		{
			bool result = false;
			string command;
			string monitorSource;
			int separatorPosition;
			int dataSeparatorPosition;
			if (Status)
			{
				// A fatal error turns the error box red, otherwise it is white. Either way it
				// shows LastErrorCode.ErrorType.
				if (FormParameter.LastErrorCode.FatalError(C220X_Answer))
				{
					FormParameter.Default.TextBoxAnswerError.BackColor = Color.Red;
					FormParameter.Default.TextBoxAnswerError.Text = FormParameter.LastErrorCode.ErrorType;
					if (FormParameter.LastErrorCode.ErrorType == "IPM RESET")
					{
						// "IPM RESET" returns false at once, without clearing C220X_Answer or
						// re-enabling TimerCommandArray.
						NumberOfTry = 25;
						return result;
					}
				}
				else
				{
					FormParameter.Default.TextBoxAnswerError.BackColor = Color.White;
					FormParameter.Default.TextBoxAnswerError.Text = FormParameter.LastErrorCode.ErrorType;
				}

				separatorPosition = LastCommand.IndexOf(Strings.Chr(STX)) + 1;
				if (separatorPosition < 0)
				{
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Internal ERROR. Command has no STX. Error in Do220Command");
					}
					else
					{
						Module220Global.StationErrString = "Internal ERROR. Command has no STX. Error in Do220Command";
					}
					C220X_Answer = "";
					return result;
				}
				separatorPosition = LastCommand.IndexOf(Strings.Chr(ETX)) + 1;
				if (separatorPosition < 0)
				{
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Internal ERROR. Command has no ETX. Error in Do220Command");
					}
					else
					{
						Module220Global.StationErrString = "Internal ERROR. Command has no ETX. Error in Do220Command";
					}
					C220X_Answer = "";
					return result;
				}
				separatorPosition = LastCommand.IndexOf(Strings.Chr(COMMAND_SEP)) + 1;
				if (separatorPosition < 0)
				{
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Internal ERROR. Command has no command seperator. Error in Do220Command");
					}
					else
					{
						Module220Global.StationErrString = "Internal ERROR. Command has no command seperator. Error in Do220Command";
					}
					C220X_Answer = "";
					return result;
				}
				dataSeparatorPosition = LastCommand.IndexOf(Strings.Chr(DATA_FIELD_SEP)) + 1;
				if (separatorPosition < 0)
				{
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Internal ERROR. Command has no datafield seperator. Error in Do220Command");
					}
					else
					{
						Module220Global.StationErrString = "Internal ERROR. Command has no datafield seperator. Error in Do220Command";
					}
					C220X_Answer = "";
					return result;
				}
				// The data field separator must come after the command separator; otherwise the
				// answer is dropped and false is returned.
				if (dataSeparatorPosition < separatorPosition)
				{
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Internal ERROR. Message is not correct, data seperator is comming before command seperator. Error in Do220Command");
					}
					else
					{
						Module220Global.StationErrString = "Internal ERROR. Message is not correct, data seperator is comming before command seperator. Error in Do220Command";
					}
					C220X_Answer = "";
					return result;
				}

				// The code is the two characters right after the command separator. For example, a
				// separator at index 4 gives separatorPosition 5, so characters 5 and 6 are read.
				command = LastCommand.Substring(separatorPosition, 2);
				monitorSource = ModuleImon.CompareMonitorSource(C220X_Answer, command);
				// An empty monitor source means ordinary dispatch by command code. "XX" is
				// accepted as is, and "00" shows the log and status groups and logs the answer.
				if (string.IsNullOrEmpty(monitorSource))
				{
					if (command == "XX")
					{
						result = true;
					}
					else if (command == "00")
					{
						result = true;
						FormParameter.Default.GroupBoxLogField.Visible = true;
						FormParameter.Default.GroupBoxStatus.Visible = true;
						DoLogCommand(C220X_Answer);
					}
					else if (command == "19")
					{
						FormParameter.Default.GroupBoxLogField.Visible = false;
						FormParameter.Default.GroupBoxStatus.Visible = false;
						result = DoSystemCommand(C220X_Answer, command);
					}
					else if (command == "39")
					{
						FormParameter.Default.GroupBoxLogField.Visible = false;
						FormParameter.Default.GroupBoxStatus.Visible = false;
						result = DoSystemCommand(C220X_Answer, command);
					}
					else if (string.Compare(command, "11") >= 0 && string.Compare(command, "48") <= 0)
					{
						FormParameter.Default.GroupBoxLogField.Visible = false;
						FormParameter.Default.GroupBoxStatus.Visible = false;
						if (!ModuleParameterCommand.OldParamerSetup && !string.IsNullOrEmpty(C220X_Answer))
						{
							result = DoNewParameterCommand(C220X_Answer);
						}
					}
					else if (command == "91")
					{
						FormParameter.Default.GroupBoxLogField.Visible = false;
						FormParameter.Default.GroupBoxStatus.Visible = false;
						if (string.IsNullOrEmpty(ModuleImon.CompareMonitorSource(C220X_Answer, command)))
						{
							// The character at index 6 of LastCommand is passed to the monitor
							// handler with the answer. The same is done for 92 and 93.
							result = ModuleImon.DoMonitorIPMCommand(C220X_Answer, LastCommand.Substring(6, 1));
						}
						else
						{
							if (!Module220Global.AutoProductionCalibration)
							{
								MessageBox.Show("Internal ERROR Command 91. The command is not introduced yet.");
							}
							else
							{
								Module220Global.StationErrString = "Internal ERROR Command 91. The command is not introduced yet.";
							}
							result = true;
							ModuleImon.MonitorButtonDisabled();
						}
					}
					else if (command == "92")
					{
						FormParameter.Default.GroupBoxStatus.Visible = false;
						FormParameter.Default.GroupBoxLogField.Visible = false;
						if (string.IsNullOrEmpty(ModuleImon.CompareMonitorSource(C220X_Answer, command)))
						{
							result = ModuleImon.DoMonitorOPMCommand(C220X_Answer, LastCommand.Substring(6, 1));
						}
						else
						{
							ModuleImon.MonitorButtonDisabled();
						}
					}
					else if (command == "93")
					{
						FormParameter.Default.GroupBoxLogField.Visible = false;
						FormParameter.Default.GroupBoxStatus.Visible = false;
						if (string.IsNullOrEmpty(ModuleImon.CompareMonitorSource(C220X_Answer, command)))
						{
							result = ModuleImon.DoMonitorUSBkitCommand(C220X_Answer, LastCommand.Substring(6, 1));
						}
						else
						{
							ModuleImon.MonitorButtonDisabled();
						}
					}
					else if (command == "97")
					{
						FormParameter.Default.GroupBoxLogField.Visible = false;
						FormParameter.Default.GroupBoxStatus.Visible = false;
						result = DoSystemCommand(C220X_Answer, command);
					}
					else if (command == "99")
					{
						FormParameter.Default.GroupBoxLogField.Visible = false;
						FormParameter.Default.GroupBoxStatus.Visible = false;
						result = DoSystemCommand(C220X_Answer, command);
					}
					else if (string.Compare(command, "94") >= 0 && string.Compare(command, "98") <= 0)
					{
						FormParameter.Default.GroupBoxLogField.Visible = false;
						FormParameter.Default.GroupBoxStatus.Visible = false;
						if (!Module220Global.AutoProductionCalibration)
						{
							MessageBox.Show("Internal ERROR Command.The command is not introduced yet.Command = " + command);
						}
						else
						{
							Module220Global.StationErrString = "Internal ERROR Command.The command is not introduced yet.Command = " + command;
						}
						ModuleImon.MonitorButtonDisabled();
						result = true;
					}
					else
					{
						FormParameter.Default.GroupBoxStatus.Visible = false;
						FormParameter.Default.GroupBoxLogField.Visible = false;
						if (!Module220Global.AutoProductionCalibration)
						{
							MessageBox.Show("Internal ERROR missing command in DoC220Command");
						}
						else
						{
							Module220Global.StationErrString = "Internal ERROR missing command in DoC220Command";
						}
						result = true;
					}
				}
				else if (monitorSource == "00" || command == "00" || ModuleImon.MonitorPollMode)
				{
					result = monitorSource == "00" || command == "96";
				}
				else if (monitorSource == command)
				{
					if (monitorSource == "91" || monitorSource == "92" || monitorSource == "93")
					{
						result = true;
						C220X_Answer = "";
					}
					else
					{
						MessageBox.Show("Target is in monitor mode OR wrong parametername " + ModuleImon.UnitNumberToString(monitorSource));
						result = true;
						C220X_Answer = "";
						ClearCommandArray();
					}
				}
			}
			else
			{
				// With Status false, no answer is parsed: the message is marked ready and the
				// auto-test counter is set to 50.
				MessageReady_C220 = true;
				FormParameter.Default.AutoTestCounter = 50;
			}
			// Clearing the answer here means the next reply starts from an empty buffer; the
			// command-queue timer is then switched back on.
			C220X_Answer = "";
			FormParameter.Default.TimerCommandArray.Enabled = true;
			return result;
		}
	}
}
