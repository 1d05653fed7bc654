/*
 * Runs a calibration station as a state machine that advances one step each time
 * TimerDeviceManager is called, keeping its state in StatusDeviceManager. Load states check the
 * input text boxes, queue parameter writes into ModuleFormParameter.CommandArray through
 * SaveIPMParameters or SaveOPMParameters, and enable TimerCommandArray to run them. They then wait
 * until NextStateInCircuitTest moves a Wait state to its Ready state. The HART states open the
 * serial port, send a command built by SetupCommand_0, and collect the reply as hex strings in
 * InBuffer over several calls. Every finished or failed run ends in ResetButtons, which re-enables
 * the buttons and returns to WaitForStart; ICTTimeOutMangaer and LastErrorCode.Counter are the
 * shared counters behind the timeout and error checks.
 */
using System;
using log4net;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.IO.Ports;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace MineTra
{
	internal sealed partial class ModuleCalibration
	{
		/// <summary>
		/// Does one step per call: first the timeout and error-counter checks, which may replace
		/// the current state, then the switch acts on the resulting state, so an error found by the
		/// checks is shown in this same call.
		/// </summary>
		public static void TimerDeviceManager()
		{
			// Shows the counter as it stood before this call added to it.
			FormCalibration520.Default.TextBoxManagerTimout.Text = ICTTimeOutMangaer.ToString();
			// During OpmCalibration the limit is 700 calls. The counter stops growing at 701, so
			// it cannot run past that. Starting from 0, the 700th call makes it 700, which raises
			// ErrorTimeOutManager and sets OPMCalibrationMode to CalibrationReady.
			if (StatusDeviceManager == ModuleCalibration.StatusDeviceManagerStates.OpmCalibration)
			{
				if (ICTTimeOutMangaer < 701)
				{
					ICTTimeOutMangaer = ICTTimeOutMangaer + 1;
				}
				if (ICTTimeOutMangaer >= 700)
				{
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ErrorTimeOutManager;
					OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationReady;
				}
			}
			else
			{
				// In every other state, idle ones included, the counter is capped at 101 and
				// compared with TIMEOUT_ICT_MANAGER. States that begin work reset it to 0, so the
				// limit counts calls since that start.
				if (ICTTimeOutMangaer < 101)
				{
					ICTTimeOutMangaer = ICTTimeOutMangaer + 1;
				}
				if (ICTTimeOutMangaer >= TIMEOUT_ICT_MANAGER)
				{
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ErrorTimeOutManager;
				}
			}
			// Only applies while LastErrorCode.Status is set. A counter of 1000 or more raises
			// ErrorIPMReset, and a counter from 10 to 999 raises ErrorNonRecoverable; both zero
			// the counter. The IPM load states set it to 5, which stays below both limits.
			if (FormParameter.LastErrorCode.Status)
			{
				if (FormParameter.LastErrorCode.Counter >= 1000)
				{
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ErrorIPMReset;
					FormParameter.LastErrorCode.Counter = 0;
				}
				else
				{
					if (FormParameter.LastErrorCode.Counter > 9)
					{
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ErrorNonRecoverable;
						FormParameter.LastErrorCode.Counter = 0;
					}
				}
			}
			// Scratch values used only by the two HART states.
			int commandLength;
			string hexByte;
			int index;
			switch (StatusDeviceManager)
			{
				case ModuleCalibration.StatusDeviceManagerStates.WaitForStart:
					break;
				// Start only clears the timeout counter and stays in Start until something else
				// sets a new state.
				case ModuleCalibration.StatusDeviceManagerStates.Start:
					ICTTimeOutMangaer = 0;
					break;
				// Unlike LoadIPMParameters, this 2x3 variant does not check the input boxes. The
				// state is set to WaitIPMParameters before SaveIPMParameters runs so that an
				// Errors state set inside it is not overwritten. The command timer is enabled
				// last, once the queue is filled.
				case ModuleCalibration.StatusDeviceManagerStates.LoadIPMParameters_2x3:
					StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "WAIT";
					ICTTimeOutMangaer = 0;
					FormParameter.LastErrorCode.ClearIPMResetError();
					FormParameter.LastErrorCode.Counter = 5;
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.WaitIPMParameters;
					ModuleCalibration.SaveIPMParameters("2");
					FormParameter.Default.TimerCommandArray.Enabled = true;
					break;
				case ModuleCalibration.StatusDeviceManagerStates.LoadIPMParameters:
					// All four boxes must be non-empty, because their text is written into device
					// parameters.
					if (string.IsNullOrEmpty(FormCalibration520.Default.TextBoxArticleNumber.Text) || string.IsNullOrEmpty(FormCalibration520.Default.TextBoxHWVersion.Text) || string.IsNullOrEmpty(FormCalibration520.Default.TextBoxSerialNumber.Text) || string.IsNullOrEmpty(FormCalibration520.Default.TextBoxVOnumber.Text))
					{
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
						MessageBox.Show("Input data is mising");
					}
					else
					{
						StatusChanged = false;
						FormCalibration520.Default.TextBoxStatus.Text = "WAIT";
						ICTTimeOutMangaer = 0;
						FormParameter.LastErrorCode.ClearIPMResetError();
						FormParameter.LastErrorCode.Counter = 5;
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.WaitIPMParameters;
						ModuleCalibration.SaveIPMParameters("1");
						FormParameter.Default.TimerCommandArray.Enabled = true;
					}
					break;
				// No work happens in this state; NextStateInCircuitTest, called from outside,
				// moves it to ReadyIPMParameters or Errors, and otherwise only the timeout ends
				// it.
				case ModuleCalibration.StatusDeviceManagerStates.WaitIPMParameters:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ReadyIPMParameters:
					StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "READY";
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				// Same checks as the IPM load, but LastErrorCode.Counter is not set to 5 here.
				case ModuleCalibration.StatusDeviceManagerStates.LoadOPMParameters_1x4:
					if (string.IsNullOrEmpty(FormCalibration520.Default.TextBoxArticleNumber.Text) || string.IsNullOrEmpty(FormCalibration520.Default.TextBoxHWVersion.Text) || string.IsNullOrEmpty(FormCalibration520.Default.TextBoxSerialNumber.Text) || string.IsNullOrEmpty(FormCalibration520.Default.TextBoxVOnumber.Text))
					{
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
						MessageBox.Show("Input data is mising");
					}
					else
					{
						StatusChanged = false;
						FormCalibration520.Default.TextBoxStatus.Text = "WAIT";
						ICTTimeOutMangaer = 0;
						FormParameter.LastErrorCode.ClearIPMResetError();
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.WaitOPMParameters;
						ModuleCalibration.SaveOPMParameters("1");
						FormParameter.Default.TimerCommandArray.Enabled = true;
					}
					break;
				case ModuleCalibration.StatusDeviceManagerStates.LoadOPMParameters_2x3:
					StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "WAIT";
					ICTTimeOutMangaer = 0;
					FormParameter.LastErrorCode.ClearIPMResetError();
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.WaitOPMParameters;
					ModuleCalibration.SaveOPMParameters("2");
					FormParameter.Default.TimerCommandArray.Enabled = true;
					break;
				case ModuleCalibration.StatusDeviceManagerStates.WaitOPMParameters:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ReadyOPMParameters:
					StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "READY";
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				// Update repaints the status box at once, before ButtonAutoCalibration_Click runs
				// synchronously in this same call. The state moves to OpmCalibration first, so the
				// 700-call limit covers the whole calibration.
				case ModuleCalibration.StatusDeviceManagerStates.StartOPMCalibration:
					ICTTimeOutMangaer = 0;
					StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "WAIT";
					FormCalibration520.Default.TextBoxStatus.Update();
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.OpmCalibration;
					FormParameter.Default.ButtonAutoCalibration_Click(null, null);
					break;
				// Waits for the calibration to finish; it leaves only through the timeout above or
				// through a state set elsewhere.
				case ModuleCalibration.StatusDeviceManagerStates.OpmCalibration:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ReadyOPMCalibration:
					StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "READY";
					FormCalibration520.Default.TextBoxStatus.Update();
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				// The state becomes WaitForHARTAnswer first, so a failed SetupCommand_0 (Errors)
				// or an exception (PortError) replaces it.
				case ModuleCalibration.StatusDeviceManagerStates.StartHartCommunication:
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.WaitForHARTAnswer;
					try
					{
						// The port is opened only if it is closed. HARTPortName is used only when
						// it is non-empty; otherwise the port keeps the name it already has. DTR
						// is raised after the port opens.
						if (!FormCalibration520.Default.HARTPort.IsOpen)
						{
							if (!string.IsNullOrEmpty(FormCalibration520.Default.HARTPortName))
							{
								FormCalibration520.Default.HARTPort.PortName = FormCalibration520.Default.HARTPortName;
							}
							FormCalibration520.Default.HARTPort.Open();
							FormCalibration520.Default.HARTPort.DtrEnable = true;
						}
						// SetupCommand_0 fills SendBuffer and returns through commandLength the
						// number of bytes to send.
						commandLength = 0;
						if (!ModuleCalibration.SetupCommand_0(ref commandLength))
						{
							StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
						}
						// Drops any bytes left from earlier traffic so the reply search starts
						// from this command's answer.
						if (FormCalibration520.Default.HARTPort.BytesToRead != 0)
						{
							FormCalibration520.Default.HARTPort.DiscardInBuffer();
						}
						// Blanks InBuffer slots 0 to TIMEOUT_ICT_MANAGER - 1, the same bound the
						// read loop uses, so the search for "06" cannot match stale entries.
						index = 0;
						do
						{
							ModuleCalibration.InBuffer[index] = "";
							index++;
						}
						while (index <= TIMEOUT_ICT_MANAGER - 1);
						FormCalibration520.Default.HARTPort.Write(ModuleCalibration.SendBuffer, 0, commandLength);
						// Resets the read position, the per-try call counter and the text form of
						// the reply for WaitForHARTAnswer.
						ModuleCalibration.InBufferIndex = 0;
						ModuleCalibration.HartTimeout = 0;
						ModuleCalibration.HartAnswerString = "";
					}
					catch (Exception ex)
					{
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.PortError;
						if (!Module220Global.AutoProductionCalibration)
						{
							MessageBox.Show("Error open port" + ex.ToString());
						}
						else
						{
							Module220Global.StationErrString = "Error open port" + ex.ToString();
						}
					}
					break;
				case ModuleCalibration.StatusDeviceManagerStates.WaitTransmittCommand:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.WaitForHARTAnswer:
					try
					{
						// Bytes are read only once more than 25 are waiting; then everything
						// available is drained, up to the buffer bound.
						if (FormCalibration520.Default.HARTPort.BytesToRead > 25)
						{
							while (FormCalibration520.Default.HARTPort.BytesToRead != 0 & ModuleCalibration.InBufferIndex < TIMEOUT_ICT_MANAGER)
							{
								hexByte = null;
								// Conversion.Hex gives no leading zero, so one-digit results are
								// padded: 6 becomes "6" and then "06", while 0x5B stays "5B". Each
								// byte adds three characters ("XX ") to HartAnswerString.
								hexByte = Conversion.Hex(FormCalibration520.Default.HARTPort.ReadByte());
								hexByte = "00".Substring(0, 2 - hexByte.Length) + hexByte;
								ModuleCalibration.InBuffer[ModuleCalibration.InBufferIndex] = hexByte;
								ModuleCalibration.InBufferIndex++;
								ModuleCalibration.HartAnswerString = ModuleCalibration.HartAnswerString + hexByte + " ";
							}
						}
						// 50 characters means at least 17 bytes, since 16 bytes give 48 and 17
						// give 51. The first "06" entry is located, and the entry 7 places after
						// it is read; for example, "06" at index 3 means InBuffer[10] is checked.
						if (ModuleCalibration.HartAnswerString.Length >= 50)
						{
							index = 0;
							while (ModuleCalibration.InBuffer[index] != "06" && index <= TIMEOUT_ICT_MANAGER - 1)
							{
								index++;
							}
							if (index < TIMEOUT_ICT_MANAGER)
							{
								// "45" and "5B" select two different READY texts, and any other
								// value gives READY UNKNOWN. The checked entry is then blanked and
								// the run ends through ResetButtons.
								string text = ModuleCalibration.InBuffer[index + 7];
								if (text == "45")
								{
									ModuleCalibration.StatusChanged = false;
									FormCalibration520.Default.TextBoxStatus.Text = "READY KROHNE";
								}
								else if (text == "5B")
								{
									ModuleCalibration.StatusChanged = false;
									FormCalibration520.Default.TextBoxStatus.Text = "READY INOR";
								}
								else
								{
									ModuleCalibration.StatusChanged = false;
									FormCalibration520.Default.TextBoxStatus.Text = "READY UNKNOWN";
								}
								ModuleCalibration.InBuffer[index + 7] = "";
								StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
							}
						}
						// Counts every call spent in this state. On the 11th call a try is
						// counted: the first two retries restart at StartHartCommunication, which
						// resets HartTimeout, and the third try goes to Errors. This method only
						// ever increments NumberOfHartTry.
						ModuleCalibration.HartTimeout++;
						if (ModuleCalibration.HartTimeout > 10)
						{
							ModuleCalibration.NumberOfHartTry++;
							if (ModuleCalibration.NumberOfHartTry >= 3)
							{
								StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
							}
							else
							{
								StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.StartHartCommunication;
							}
						}
					}
					catch (Exception ex2)
					{
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.PortError;
						if (!Module220Global.AutoProductionCalibration)
						{
							MessageBox.Show("Error waiting for answer" + ex2.ToString());
						}
						else
						{
							Module220Global.StationErrString = "Error waiting for answer" + ex2.ToString();
						}
					}
					break;
				// These save states and DirectStop take no action here; the state stays until
				// changed from outside.
				case ModuleCalibration.StatusDeviceManagerStates.SaveOPMParameters:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.WaitSaveOPMParameters:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ReadySaveOPMParameters:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.SaveIPMParameters:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.WaitSaveIPMParameters:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ReadySaveIPMParameters:
					break;
				case ModuleCalibration.StatusDeviceManagerStates.DirectStop:
					break;
				// Each error state writes its text once and moves straight to ResetButtons. The
				// text remains in the status box while the buttons are reset on the next call.
				case ModuleCalibration.StatusDeviceManagerStates.PortError:
					ModuleCalibration.StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "HART_PORT_ERROR";
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				case ModuleCalibration.StatusDeviceManagerStates.Errors:
					ModuleCalibration.StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "ERROR";
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ErrorTimeOutManager:
					ModuleCalibration.StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "ERROR TIMOUT";
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ErrorCalibration:
					ModuleCalibration.StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "ERROR CALIBRATION";
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ErrorCalibrationCurrent:
					ModuleCalibration.StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "ERROR CURRENT";
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				// Besides the message, these two states set GlobalStopFactoryReading and clear the
				// error counter, so the next run starts counting from 0.
				case ModuleCalibration.StatusDeviceManagerStates.ErrorIPMReset:
					ModuleCalibration.StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "ERROR IPM RESET";
					ModuleFormParameter.GlobalStopFactoryReading = true;
					FormParameter.LastErrorCode.Counter = 0;
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				case ModuleCalibration.StatusDeviceManagerStates.ErrorNonRecoverable:
					ModuleCalibration.StatusChanged = false;
					FormCalibration520.Default.TextBoxStatus.Text = "ERROR NON RECOVERABLE";
					ModuleFormParameter.GlobalStopFactoryReading = true;
					FormParameter.LastErrorCode.Counter = 0;
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
					break;
				// End of every run: stops OPM calibration mode and its timer, disables
				// TimerInitDevice, re-enables all the start buttons and returns to WaitForStart.
				case ModuleCalibration.StatusDeviceManagerStates.ResetButtons:
					ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationStop;
					FormParameter.Default.TimerOPMCalibrationStateManager.Enabled = false;
					FormParameter.Default.ButtonAutoCalibration.Enabled = true;
					FormCalibration520.Default.TimerInitDevice.Enabled = false;
					FormCalibration520.Default.Button_INIT_OPM_1CH.Enabled = true;
					FormCalibration520.Default.Button_INIT_OPM_2CH.Enabled = true;
					FormCalibration520.Default.Button_INIT_IPM_1x4.Enabled = true;
					FormCalibration520.Default.Button_INIT_IPM_2x3.Enabled = true;
					FormCalibration520.Default.ButtonHARTCommunication.Enabled = true;
					FormCalibration520.Default.Button_INIT_LOOP_CALIBRATION.Enabled = true;
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.WaitForStart;
					break;
			}
		}

		/// <summary>
		/// While ParameterStatus is 4, any state becomes Errors. Otherwise WaitIPMParameters
		/// becomes ReadyIPMParameters, WaitOPMParameters becomes ReadyOPMParameters, OpmCalibration
		/// is left unchanged, and every other state becomes Errors.
		/// </summary>
		public static void NextStateInCircuitTest(ModuleCalibration.StatusDeviceManagerStates State)
		{
			if (ModuleC220Globals.ParameterStatus != 4)
			{
				switch (State)
				{
					case ModuleCalibration.StatusDeviceManagerStates.WaitIPMParameters:
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ReadyIPMParameters;
						return;
					case ModuleCalibration.StatusDeviceManagerStates.WaitOPMParameters:
						StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ReadyOPMParameters;
						return;
					case ModuleCalibration.StatusDeviceManagerStates.OpmCalibration:
						return;
				}
				StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
				return;
			}
			StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
		}

		/// <summary>
		/// Builds the OPM write queue in CommandArray starting at index 1; slot 0 is left
		/// untouched. Each step loads a parameter with GetParameter, sets its value, echoes
		/// StringValue into AnswerText and appends a matching Write command. For channel "1" this
		/// gives 20 commands, ending with SystemOPMFactoryWrite, followed by empty entries at 21 to
		/// 23. Channel "2" has 19 commands, with empty entries at 20 to 22.
		/// </summary>
		public static void SaveOPMParameters(string channel)
		{
			int commandIndex = 0;
			// Set before any command is queued; ParameterStatus 1 is what NextStateInCircuitTest
			// later compares against 4.
			ModuleFormParameter.NoAnswerIsExpected = "Done";
			ModuleC220Globals.ParameterStatus = 1;
			commandIndex = 0;
			ModuleFormParameter.GetParameter("P0404");
			// The four identity parameters take the text boxes as they stand; the caller has
			// checked them for emptiness only in its 1x4 path.
			ModuleFactory.PC_P0404.Value = FormCalibration520.Default.TextBoxArticleNumber.Text;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0404.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0404\\Write";
			ModuleFormParameter.GetParameter("P0405");
			ModuleFactory.PC_P0405.Value = FormCalibration520.Default.TextBoxHWVersion.Text;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0405.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0405\\Write";
			ModuleFormParameter.GetParameter("P0406");
			ModuleFactory.PC_P0406.Value = FormCalibration520.Default.TextBoxSerialNumber.Text;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0406.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0406\\Write";
			ModuleFormParameter.GetParameter("P0420");
			ModuleFactory.PC_P0420.Value = FormCalibration520.Default.TextBoxVOnumber.Text;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0420.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0420\\Write";
			ModuleFormParameter.GetParameter("P0520");
			// P0520 and P0521 get the same fixed value for both channels.
			ModuleUser.PC_P0520.Value = 22000;
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0520.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0520\\Write";
			ModuleFormParameter.GetParameter("P0521");
			ModuleUser.PC_P0521.Value = 22000;
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0521.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0521\\Write";
			// The channels differ only here: "1" sets P2002 and P0505 to 0, while "2" gives P2002
			// the same value as P1002 and sets P0505 to 2. Any other channel reports an error but
			// does not return, so the rest of the queue is still built without the P0505 write.
			switch (channel)
			{
				case "1":
					ModuleFormParameter.GetParameter("P1002");
					ModuleUser.PC_P1002.Value = 33751107;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P1002.StringValue;
					ModuleFormParameter.GetParameter("P2002");
					ModuleUser.PC_P2002.Value = 0;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P2002.StringValue;
					ModuleFormParameter.GetParameter("P0505");
					ModuleUser.PC_P0505.Value = 0;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;
					commandIndex = commandIndex + 1;
					ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0505\\Write";
					break;
				case "2":
					ModuleFormParameter.GetParameter("P1002");
					ModuleUser.PC_P1002.Value = 33751090;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P1002.StringValue;
					ModuleFormParameter.GetParameter("P2002");
					ModuleUser.PC_P2002.Value = 33751090;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P2002.StringValue;
					ModuleFormParameter.GetParameter("P0505");
					ModuleUser.PC_P0505.Value = 2;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;
					commandIndex = commandIndex + 1;
					ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0505\\Write";
					break;
				default:
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Error in OPM setup");
					}
					else
					{
						Module220Global.StationErrString = "Error in OPM setup";
					}
					break;
			}
			ModuleFormParameter.GetParameter("P0602");
			ModuleFactory.PC_P0602.Value = 23531;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0602.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0602\\Write";
			ModuleFormParameter.GetParameter("P0603");
			ModuleFactory.PC_P0603.Value = 91;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0603.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0603\\Write";
			ModuleFormParameter.GetParameter("P0604");
			ModuleFactory.PC_P0604.Value = 91;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0604.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0604\\Write";
			ModuleFormParameter.GetParameter("P0605");
			ModuleFactory.PC_P0605.Value = 0;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0605.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0605\\Write";
			// The P1002 and P2002 values set in the switch are written here, after P0602 to P0605.
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P1002\\Write";
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P2002\\Write";
			ModuleFormParameter.GetParameter("P0508");
			ModuleUser.PC_P0508.Value = 20000;
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0508.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0508\\Write";
			ModuleFormParameter.GetParameter("P0509");
			ModuleUser.PC_P0509.Value = 4000;
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0509.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0509\\Write";
			ModuleFormParameter.GetParameter("P0510");
			ModuleUser.PC_P0510.Value = 37315;
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0510.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0510\\Write";
			ModuleFormParameter.GetParameter("P0511");
			ModuleUser.PC_P0511.Value = 27315;
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0511.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0511\\Write";
			ModuleFormParameter.GetParameter("P0307");
			ModuleUser.PC_P0307.Value = 0;
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0307.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0307\\Write";
			ModuleFormParameter.GetParameter("P0527");
			ModuleUser.PC_P0527.Value = 0;
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0527.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0527\\Write";
			// Only channel "1" gets this final system write command.
			if (channel == "1")
			{
				commandIndex = commandIndex + 1;
				ModuleFormParameter.CommandArray[commandIndex] = "SystemOPMFactoryWrite";
			}
			// Three empty entries follow the last command.
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "";
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "";
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "";
		}

		/// <summary>
		/// Builds the IPM write queue in the same pattern as SaveOPMParameters, but with only the
		/// four identity parameters, the channel block and the P1002 and P2002 writes. For channel
		/// "1" that makes 8 commands, ending with SystemIPMFactoryWrite, then empty entries at 9 to
		/// 11; channel "2" makes 7 commands, then empty entries at 8 to 10. TimerDeviceManager
		/// calls it with "1" and "2" only.
		/// </summary>
		private static void SaveIPMParameters(string channel)
		{
			int commandIndex = 0;
			ModuleFormParameter.NoAnswerIsExpected = "Done";
			ModuleC220Globals.ParameterStatus = 1;
			commandIndex = 0;
			ModuleFormParameter.GetParameter("P0203");
			ModuleFactory.PC_P0203.Value = FormCalibration520.Default.TextBoxArticleNumber.Text;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0203.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0203\\Write";
			ModuleFormParameter.GetParameter("P0204");
			ModuleFactory.PC_P0204.Value = FormCalibration520.Default.TextBoxHWVersion.Text;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0204.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0204\\Write";
			ModuleFormParameter.GetParameter("P0205");
			ModuleFactory.PC_P0205.Value = FormCalibration520.Default.TextBoxSerialNumber.Text;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0205.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0205\\Write";
			ModuleFormParameter.GetParameter("P0249");
			ModuleFactory.PC_P0249.Value = FormCalibration520.Default.TextBoxVOnumber.Text;
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0249.StringValue;
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0249\\Write";
			// Uses the same per-channel values as SaveOPMParameters. An unknown channel sets
			// Errors, which the caller keeps because it sets WaitIPMParameters before this call.
			switch (channel)
			{
				case "1":
					ModuleFormParameter.GetParameter("P1002");
					ModuleUser.PC_P1002.Value = 33751107;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P1002.StringValue;
					ModuleFormParameter.GetParameter("P2002");
					ModuleUser.PC_P2002.Value = 0;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P2002.StringValue;
					ModuleFormParameter.GetParameter("P0505");
					ModuleUser.PC_P0505.Value = 0;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;
					commandIndex = commandIndex + 1;
					ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0505\\Write";
					break;
				case "2":
					ModuleFormParameter.GetParameter("P1002");
					ModuleUser.PC_P1002.Value = 33751090;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P1002.StringValue;
					ModuleFormParameter.GetParameter("P2002");
					ModuleUser.PC_P2002.Value = 33751090;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P2002.StringValue;
					ModuleFormParameter.GetParameter("P0505");
					ModuleUser.PC_P0505.Value = 2;
					ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;
					commandIndex = commandIndex + 1;
					ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P0505\\Write";
					break;
				default:
					StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Error in IPM setup");
					}
					else
					{
						Module220Global.StationErrString = "Error in IPM setup";
					}
					break;
			}
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P1002\\Write";
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "Factory\\P2002\\Write";
			// Only channel "1" ends with the system write command.
			if (channel == "1")
			{
				commandIndex = commandIndex + 1;
				ModuleFormParameter.CommandArray[commandIndex] = "SystemIPMFactoryWrite";
			}
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "";
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "";
			commandIndex = commandIndex + 1;
			ModuleFormParameter.CommandArray[commandIndex] = "";
		}
	}
}
