/*
 * Runs the factory calibration of a 201 as timer-driven state machines. TimerCalibration_Tick
 * walks the whole sequence one state per tick. It hands control to TimerWarmingUp_Tick, to
 * DoOneMeasure on TimerOneMeasure and to the correction byte sequence by disabling its own timer,
 * and the helper enables it again when done. The mode fields (TimerCalibrationMode,
 * WarmingUpStateMode, DoOneMeasureMode, DoCorrectionByteMode) carry the position between ticks, so
 * a state change takes effect on the next tick. Device answers arrive as TextBoxStatus text, which
 * the wait states poll against a countdown from TestCalibrationTime, and each table step first
 * stores the previous measurement (StoreMeasure) before starting the next (StartMeasure).
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace MineTra
{
	public partial class FormFacoryCalibrationMicroPAQ
	{
		/// <summary>
		/// States of the correction byte sequence run on TimerCorrectionByte; stopping the
		/// calibration parks it at Waiting.
		/// </summary>
		public enum DoCorrectionByteModeDef
		{
			Waiting = 0,
			Init = 1,
			StartInitInstrument = 2,
			WaitInitInstrumnent = 3,
			InitDevice = 4,
			WaitInitDevice = 5,
			NewCustomSetting = 6,
			WaitNewCustomSetting = 7,
			StartCorrect = 8,
			StartCorrectWaitInstrument = 9,
			StartUpDateDevice = 10,
			StartUpDateDeviceWait = 11,
			StartMeassureCurrent = 12,
			StartMeassureCurrentWaitDevice = 13,
			StartMeassureFineCurrent = 14,
			StartMeassureFineCurrentWaitDevice = 15,
			StartFineUpDateDevice = 16,
			StartFineUpDateDeviceWait = 17,
			StartFineMeassureCurrent = 18,
			StartFineMeassureCurrentWaitDevice = 19,
			MeasuringResult = 20,
			MeasuringContinue = 21,
			MeasuringReady = 22,
			SaveCorrectionByte = 23,
			WaitSaveCorrectionByte = 24,
			RestoreDevice = 25,
			WaitRestoreDevice = 26,
			DeviceReadyEnd = 27,
			DeviceMeasuringErrorEnd = 28,
			DeviceMeasuringError = 29,
			ErrorUndef = 30,
			ErrorState = 31,
			ErrorCommunication = 32,
			ErrorMeasuring = 33,
			FinalOutAlways = 34,
			WaitCommunication = 35
		}

		/// <summary>
		/// States of TimerWarmingUp_Tick. FinishOk and the three error states leave through
		/// FinishAlwaysOut, which returns control to TimerCalibration, and the stop button parks
		/// the machine at Stoped.
		/// </summary>
		public enum WarmingUpStateDef
		{
			Init = 0,
			Start = 1,
			SetupRTDInstrument = 2,
			SetupRTDInstrumentWait = 3,
			SetupMultimeterInstrument = 4,
			SetupMultimeterInstrumentWait = 5,
			Measuring = 6,
			FinishOk = 7,
			FinishError = 8,
			Waiting = 9,
			ErrorState = 10,
			ErrorDrift = 11,
			ErrorMeasuring = 12,
			FinishAlwaysOut = 13,
			Stoped = 14
		}

		/// <summary>
		/// Waits for the device's output current to settle, then picks the first calibration step
		/// and hands back to TimerCalibration, running one state per tick.
		/// </summary>
		public void TimerWarmingUp_Tick(object sender, EventArgs e)
		{
			// Every tick counts toward the state timeout and only the measuring states reset it,
			// so the states before measuring must finish within SizeOfSamples ticks. The check
			// runs before the switch, so ErrorState runs in the same tick.
			WarmingUpStateTimeoutCounter += 1;
			if (WarmingUpStateTimeoutCounter > SizeOfSamples)
			{
				WarmingUpStateMode = WarmingUpStateDef.ErrorState;
			}
			switch (WarmingUpStateMode)
			{
				case WarmingUpStateDef.Init:
					// The setup states tick at CalibrationTimerSetupDevice; the measuring phase
					// switches to its own interval.
					TimerWarmingUp.Interval = CalibrationTimerSetupDevice;

					// TimeCounter is both the sample count and the index into DiffCurrent, so it
					// restarts at zero along with the cleared samples.
					TimeCounter = 0;
					//clear samples to zerro

					for (int n1 = 0, loopTo = SizeOfSamples - 1; n1 <= loopTo; n1++)
					{
						DiffCurrent[n1] = 0L;
					}

					WarmingUpStateMode = WarmingUpStateDef.Start;
					break;

				case WarmingUpStateDef.Start:
					WarmingUpStateMode = WarmingUpStateDef.SetupRTDInstrument;
					break;

				case WarmingUpStateDef.SetupRTDInstrument:
					// The RTD simulator gets the command 400.00 on the selected calibrator: the
					// Fluke unless the Martel radio button is checked.
					if (! StartCalibration201.Default.RadioButtonMartel.Checked)
					{
						FormFluke525A.Default.TextBoxCommand.Text = "400.00";
						FormFluke525A.Default.ButtonSendToFluke525A_Click(sender, e);
					}
					else
					{
						FormMartel3001.Default.TextBoxCommand.Text = "400.00";
						FormMartel3001.Default.ButtonSendCommand_Click(sender, e);
					}

					WarmingUpStateMode = WarmingUpStateDef.SetupRTDInstrumentWait;
					// Start of the settle delay, in milliseconds of the system tick count.
					DelayCounter = (new Microsoft.VisualBasic.Devices.Computer()).Clock.TickCount;
					break;

				case WarmingUpStateDef.SetupRTDInstrumentWait:
					{
						int tid = (new Microsoft.VisualBasic.Devices.Computer()).Clock.TickCount;
						// The multimeter is read only after more than 600 ms since the command;
						// the timeout counter keeps counting meanwhile.
						if (Math.Abs(tid - DelayCounter) > 600)
						{
							WarmingUpStateMode = WarmingUpStateDef.SetupMultimeterInstrument;
							CorrectionByteErrorCounter = 0;
						}
					}
					break;

				case WarmingUpStateDef.SetupMultimeterInstrument:
					// From here on the state timeout only measures the gap between samples.
					WarmingUpStateTimeoutCounter = 0;

					// The first reading in µA is the baseline for the total drift; its own
					// difference entry is zero.
					StartCurrent = (int)(double.Parse(FormatTo4Decimal(ReadCurrent(sender, e)).Replace(".", "")) / 10d);
					DiffCurrent[TimeCounter] = StartCurrent - StartCurrent;
					PresentCurrent = StartCurrent;

					TimeCounter += 1;

					// Samples are taken at the interval held in CalibrationStep_5_1_max from now
					// on.
					TimerWarmingUp.Interval = CalibrationStep_5_1_max;

					// StopCounter counts consecutive stable samples.
					StopCounter = 0;

					ClockStartTime = DateAndTime.Now;
					FormCalibrationControl.Default.RichTextBoxInfo.AppendText("\r" + "\n" + "Warming Up Starttime = " + ClockStartTime + "\r" + "\n");

					WarmingUpStateMode = WarmingUpStateDef.Measuring;
					break;

				case WarmingUpStateDef.SetupMultimeterInstrumentWait:
					break;

				case WarmingUpStateDef.Measuring:
					// Each sample is compared with the previous reading, not with the baseline, so
					// a slow steady drift of up to 2 µA per sample still counts as settled.
					LastCurrent = PresentCurrent;

					// The reading (mA) is padded to four decimals, read as its digits, divided by 10
					// and truncated to int (µA). For example, "12.5" becomes "12.5000", then 12500.
					PresentCurrent = (int)(double.Parse(FormatTo4Decimal(ReadCurrent(sender, e)).Replace(".", "")) / 10d);
					FinalCurrent = PresentCurrent;
					DiffCurrent[TimeCounter] = LastCurrent - PresentCurrent;

					// A step of at most 2 µA either way counts as stable, a larger one restarts
					// the run. For example 12500 then 12498 gives 2 and counts; 12500 then 12497
					// gives 3 and resets.
					if (DiffCurrent[TimeCounter] <= 2L & DiffCurrent[TimeCounter] >= -2L)
					{
						StopCounter += 1;
					}
					else
					{
						StopCounter = 0;
					}

					TimeCounter += 1;

					WarmingUpStateTimeoutCounter = 0;


					// Warming up ends after more than CalibrationWarmingUp samples or after six
					// stable samples in a row (StopCounter above 5); both paths lead to FinishOk.
					if (TimeCounter > CalibrationWarmingUp | StopCounter > 5)
					{
						// Total drift from the baseline in µA, for the report.
						object VBMathTemp = FinalCurrent - StartCurrent;
						WarmingUpStateMode = WarmingUpStateDef.FinishOk;
						FormCalibrationControl.Default.RichTextBoxInfo.AppendText("StartCurrent = " + StartCurrent + "   " + "StopCurrent = " + FinalCurrent + "   " + "DiffCurrent = " + VBMathTemp + "" + "\r" + "\n");
						FormCalibrationControl.Default.RichTextBoxInfo.AppendText("TimeCounter = " + TimeCounter + "   " + "StopCounter = " + StopCounter + "" + "\r" + "\n");


						ClockStopTime = DateAndTime.Now;
						FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Warming Up Finishtime = " + ClockStopTime + "\r" + "\n");


						// Back to the setup interval for the remaining states.
						TimerWarmingUp.Interval = CalibrationTimerSetupDevice;

						TimeSpan TotalTime = (ClockStopTime - ClockStartTime);
						// One tab-separated log line: serial number, start time, start current,
						// stop time, final current and duration. A failed write is only reported
						// and does not stop the run.
						if (!FormCalibrationControl.Default.UpDateTempLogFile(TextBoxSerialNumber.Text + "\t" + ClockStartTime + "\t" + StartCurrent.ToString() + "\t" + ClockStopTime + "\t" + FinalCurrent.ToString() + "\t" + TotalTime.ToString()))
						{
							FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error writing to logfile");
						}
					}
					break;
				case WarmingUpStateDef.FinishOk:
					FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Warming Up Ok " + "\r\n");
					// Header of the result table that the measurements fill in later.
					FormCalibrationControl.Default.RichTextBoxInfo.Text = FormCalibrationControl.Default.RichTextBoxInfo.Text + "______________________________________________________________\n";
					FormCalibrationControl.Default.RichTextBoxInfo.Text = FormCalibrationControl.Default.RichTextBoxInfo.Text + "\n";
					FormCalibrationControl.Default.RichTextBoxInfo.Text = FormCalibrationControl.Default.RichTextBoxInfo.Text + "No" + "\t" + "Range" + "\t\t" + "Gain" + "\t" + "Spann" + "\t" + "Lower Range" + "\t" + "Upper Range" + "\t" + "Lin RTD" + "\t" + "Measure Final" + "\t" + "Register     " + "\n";

					// The table starts at its first step; a TYPE 4 201 takes the one point path
					// instead.
					TimerCalibrationMode = CalibrationStep_1_1_min;
					LastTimerCalibrationMode = TimerCalibrationMode;

					int Result = ModuleXTR108.TYPE;
					if (Result == 4)
					{
						TimerCalibrationMode = CalibrationStep_OPC_1;
						LastTimerCalibrationMode = TimerCalibrationMode;
					}

					WarmingUpStateMode = WarmingUpStateDef.FinishAlwaysOut;
					break;
				case WarmingUpStateDef.FinishError:
					break;
				case WarmingUpStateDef.Waiting:
					break;

				// Each error state records its error and points TimerCalibration at the error
				// handler, which runs once FinishAlwaysOut enables that timer.
				case WarmingUpStateDef.ErrorState:
					TimerWarmingUp.Interval = CalibrationTimerSetupDevice;
					WarmingUpStateTimeoutCounter = 0;
					CalibrationError = ERROR_STATE_WARMING_UP;
					TimerCalibrationMode = CalibrationErrorHandler;
					// The timer is off while the message box is open, because the box keeps the
					// message loop running and further ticks would run this state again.
					TimerWarmingUp.Enabled = false;

					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error in Warming Up Error in state timeout , program is stoped");
					}
					// Re-enabled so the next tick reaches FinishAlwaysOut.
					TimerWarmingUp.Enabled = true;
					WarmingUpStateMode = WarmingUpStateDef.FinishAlwaysOut;
					break;

				case WarmingUpStateDef.ErrorDrift:
					// Same pattern as ErrorState, with the drift error code.
					TimerWarmingUp.Interval = CalibrationTimerSetupDevice;
					WarmingUpStateTimeoutCounter = 0;
					CalibrationError = ERROR_WARMING_UP_DRIFT;
					TimerCalibrationMode = CalibrationErrorHandler;
					TimerWarmingUp.Enabled = false;

					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error in Warming Up Drift to high");
					}
					TimerWarmingUp.Enabled = true;
					WarmingUpStateMode = WarmingUpStateDef.FinishAlwaysOut;
					break;
				case WarmingUpStateDef.ErrorMeasuring:
					// Same pattern as ErrorState, with the measuring error code.
					TimerWarmingUp.Interval = CalibrationTimerSetupDevice;
					WarmingUpStateTimeoutCounter = 0;
					CalibrationError = ERROR_WARMING_UP_MEASURING;
					TimerCalibrationMode = CalibrationErrorHandler;
					TimerWarmingUp.Enabled = false;

					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error in Warming Up Mesuring error");
					}
					TimerWarmingUp.Enabled = true;
					WarmingUpStateMode = WarmingUpStateDef.FinishAlwaysOut;
					break;

				case WarmingUpStateDef.FinishAlwaysOut:
					// Hands control back: this timer stops and TimerCalibration runs whatever
					// TimerCalibrationMode now holds.
					TimerWarmingUp.Enabled = false;
					TimerCalibration.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// Counts a wait down by one per call and stays at zero, so callers treat a zero result as
		/// the timeout. For example 3 gives 2, 1 gives 0, 0 gives 0.
		/// </summary>
		private int TestCalibrationTime(int Time)
		{
			int TestCalibrationTimeRet = default;
			TestCalibrationTimeRet = Time;

			if (Time != 0)
			{
				Time -= 1;
				TestCalibrationTimeRet = Time;
			}
			return TestCalibrationTimeRet;

		}

		/// <summary>
		/// Pads a decimal reading to four digits after the point, so that removing the point yields
		/// the value times 10000.
		/// </summary>
		private string FormatTo4Decimal(string InString)
		{
			string FormatTo4DecimalRet = default;

			// Fill 0 to result string

			int InStringLength = 0;
			int DecimalPointIndex = 0;
			int DecimalCount = 0;

			string Add = "";

			InStringLength = 0;
			DecimalCount = 0;
			Add = "";


			FormatTo4DecimalRet = InString;

			InStringLength = InString.Length;
			// InStr is 1-based and gives 0 when there is no point.
			DecimalPointIndex = Strings.InStr(InString, ".");

			// Only points at positions 0 to 3 are handled. "7" gets ".0000"; "2.5" (point at 2,
			// length 3) gets three zeros to "2.5000"; "12.34" (point at 3, length 5) gets two to
			// "12.3400". A point at 1 or beyond 3, or a string already long enough, stays
			// unchanged.
			switch (DecimalPointIndex - 0)
			{
				case 0:
					Add = ".0000";
					break;
				case 1:
					break;
				case 2:
					if (InStringLength < 6)
					{
						DecimalCount = 6 - InStringLength;
					}
					break;
				case 3:
					if (InStringLength < 7)
					{
						DecimalCount = 7 - InStringLength;
					}
					break;
			}

			// Appends one zero per missing decimal after whatever Add already holds.
			while ((DecimalCount != 0))
			{
				Add = Add + "0";
				DecimalCount -= 1;
			}
			FormatTo4DecimalRet = InString + "" + Add;

			return FormatTo4DecimalRet;
		}

		/// <summary>
		/// The automatic calibration, one state per tick: initial 201 (ButtonInitialMicroPAQ),
		/// warming up (TimerWarmingUp), one measurement (DoOneMeasure, TimerOneMeasure) for each
		/// gain 1..6, span Min/Max and range 1..5 (CalibrationStep_g_r_min/max, result index 1..60)
		/// and for DEFAULT (61), then the measured table into the EEPROM, the factory data read
		/// back, the correction byte (RS485) and stop. A floating 201 (TYPE 2) measures its zero
		/// before the table; a TYPE 4 201 measures only its fixed range and writes those registers
		/// (OPC). The helpers hand control back by enabling TimerCalibration again.
		/// </summary>
		public void TimerCalibration_Tick(object sender, EventArgs e)
		{
			// TimerCalibrationModeFloatingZero both marks the zero as done and remembers where the
			// run was diverted; CalibrationInit clears it.
			if (TimerCalibrationMode == CalibrationStep_1_1_min & ModuleXTR108.TYPE == 2 & TimerCalibrationModeFloatingZero == 0)
			{
				// A floating 201 measures its zero first (CalibrationFloating), once per run.
				TimerCalibrationModeFloatingZero = CalibrationStep_1_1_min;
				TimerCalibrationMode = CalibrationFloatingZero;
			}
			// Table modes are block * 1000 + range step: blocks 1 to 12 give gain 1 to 6 with two
			// spans each, steps 0 to 4 give ranges 1 to 5. For example 3002 is gain 2, span index
			// 2, range 3, result index 13, next mode 3003; 1004 moves to 2000, and 12004 to
			// CalibrationStep_DEFAULT.
			int Block = TimerCalibrationMode / 1000;
			int RangeStep = TimerCalibrationMode % 1000;
			if (Block >= 1 & Block <= 12 & RangeStep <= 4)
			{
				// A measurement step: store the previous one, then start this one.
				StoreMeasure();
				ModuleDravaZo.GainIndex = (Block + 1) / 2;
				ModuleDravaZo.SpannIndex = Block % 2 == 1 ? 2 : 1;
				ModuleDravaZo.RangeIndex = RangeStep + 1;
				LastTimerCalibrationMode = TimerCalibrationMode;
				TimerCalibrationMode = RangeStep < 4 ? TimerCalibrationMode + 1 : (Block < 12 ? (Block + 1) * 1000 : CalibrationStep_DEFAULT);
				// The indices are set first so StartMeasure records them for StoreMeasure; when
				// DoOneMeasure hands back, the next tick stores this result and starts the next
				// step.
				StartMeasure((Block - 1) * 5 + RangeStep + 1, ConvertRangeIndexToText(ModuleDravaZo.RangeIndex), ConvertGainIndexToString(ModuleDravaZo.GainIndex), ConvertSpannIndexToText(ModuleDravaZo.SpannIndex), sender, e);
				// Returns so that a measurement step never also runs the switch.
				return;
			}
			switch (TimerCalibrationMode)
			{
				// Clears the error, retry, measurement and floating zero state of a previous run
				// and takes the current limits from ModuleDravaZo.
				case CalibrationInit:
					LabelMeasuringStatus.Text = "RUN";
					TextBoxErrorCode.Text = "";
					CalibrationError = 0;
					TryAgainCounter = 0;
					ErrorCounterWritingEEprom = 0;
					MeasuredIndex = 0;
					TimerCalibrationModeFloatingZero = 0;
					MyMaxLimit = ModuleDravaZo.MaxLimit;
					MyMinLimit = ModuleDravaZo.MinLimit;
					TimerCalibrationMode = CalibrationStart;
					break;

				case CalibrationWaitForStart:
					break;

				case CalibrationStart:
					ModuleDravaZo.FactoryCalibrationIsActive = true;
					ModuleDravaZo.CalibrationStatusLineChanged(FormCalibrationControl.Default.Calibration_201_Run_Init);
					TimerCalibrationMode = CalibrationInitObject;
					break;

				case CalibrationInitObject:
					LastTimerCalibrationMode = CalibrationInitObject;
					ButtonInitialMicroPAQ_Click(sender, e);
					TimerCalibrationMode = CalibrationInitObjectReady;
					break;

				case CalibrationInitObjectReady:
					// This wait has no countdown: it stays here until the status text is exactly
					// "READY 4" or "ERROR".
					if (TextBoxStatus.Text == "READY 4")
					{
						TimerCalibrationMode = CalibrationWarmingUp;
					}
					else if (TextBoxStatus.Text == "ERROR")
					{
						CalibrationError = ERROR_COMMUNICATION;
						TimerCalibrationMode = CalibrationErrorHandler;
					}
					break;

				case CalibrationWarmingUp:
					ModuleDravaZo.CalibrationStatusLineChanged(FormCalibrationControl.Default.Calibration_201_Run_WarmUp);
					// TimerCalibration stays off during warming up; TimerWarmingUp sets the next
					// mode (first table step or OPC_1) and re-enables it from FinishAlwaysOut.
					TimerCalibration.Enabled = false;
					TimerCalibrationMode = CalibrationWarmingUp_Wait;
					WarmingUpStateTimeoutCounter = 0;
					WarmingUpStateMode = WarmingUpStateDef.Init;
					TimerWarmingUp.Enabled = true;
					break;

				// Idle states for a tick that comes while a helper holds control.
				case CalibrationWarmingUp_Wait:
				case CalibrationCorrectionByte_Wait:
					break;

				case CalibrationFloatingZero:
					// CalibrationFloating starts the zero measurement (its mode 1000 -> 1001) and the
					// measurement hands back here: then the table.
					if (!CalibrationFloating(sender, e))
					{
						CalibrationError = CALIBRATION_FLOATING_ZERO;
						// A failed zero restarts the table at its first step only when
						// TimerCalibrationModeFloatingZero holds CalibrationStep_1_2_min, and
						// since that field is no longer 0 the table then runs without a new zero;
						// otherwise the run ends in the error handler.
						TimerCalibrationMode = TimerCalibrationModeFloatingZero == CalibrationStep_1_2_min ? CalibrationStep_1_1_min : CalibrationErrorHandler;
					}
					break;

				case CalibrationStep_OPC_1:
					// One point calibration (TYPE 4, the OEM 201 with a fixed range): the range's
					// points in Kelvin, for the Flex product from the OCP boxes (°C).
					if (FormCalibrationControl.Default.ComboBoxTypeOf201.Text == "OEM 201 - Fixed Flex")
					{
						// Val reads the leading number and 273.15 turns °C into Kelvin, e.g. 25
						// gives 298.15; an empty box gives 0, which the check below rejects. Other
						// types keep the points already held.
						LowCalibrationPoint = string.IsNullOrEmpty(FormCalibrationControl.Default.TextBoxOPCLow.Text.Trim()) ? 0 : Conversion.Val(FormCalibrationControl.Default.TextBoxOPCLow.Text) + 273.15;
						HighCalibrationPoint = string.IsNullOrEmpty(FormCalibrationControl.Default.TextBoxOCPHigh.Text.Trim()) ? 0 : Conversion.Val(FormCalibrationControl.Default.TextBoxOCPHigh.Text) + 273.15;
					}
					// Both points must be above 0 K, and the high one above the low one.
					if (LowCalibrationPoint <= 0 | HighCalibrationPoint <= LowCalibrationPoint)
					{
						CalibrationError = ERROR_OCP_NO_VALUE;
						TimerCalibrationMode = CalibrationErrorHandler;
						break;
					}
					ModuleXTR108.LowCalibrationPoint = (float)LowCalibrationPoint;
					ModuleXTR108.HighCalibrationPoint = (float)HighCalibrationPoint;
					TimerCalibrationMode = CalibrationStep_OPC_2;
					break;

				case CalibrationStep_OPC_2:
					// The DEFAULT range of the OEM types is the calibration points.
					LastTimerCalibrationMode = CalibrationStep_OPC_2;
					TimerCalibrationMode = CalibrationStep_OPC_3;
					StartMeasure(61, "DEFAULT", "1", "Max", sender, e);
					break;

				case CalibrationStep_OPC_3:
					// The registers the measurement has corrected go into the EEPROM as they are.
					LastTimerCalibrationMode = CalibrationStep_OPC_3;
					ModuleDravaZo.CalibrationStatusLineChanged(FormCalibrationControl.Default.Calibration_201_Run_Program_EEprom);
					FormCalibrationControl.Default.WritEEProm();
					FormCalibrationControl.Default.TimerEEProm.Enabled = true;
					// WAIT replaces the last answer, so OPC_4 only acts on a READY or ERROR that
					// comes after this write.
					TextBoxStatus.Text = "WAIT";
					ModuleDravaZo.WriteOnePointRegToEEprom();
					// Countdown for OPC_4, reduced once per tick.
					CalibrationTimer = CalibrationTimerSetupDevice;
					TimerCalibrationMode = CalibrationStep_OPC_4;
					break;

				case CalibrationStep_OPC_4:
					if (TextBoxStatus.Text == "READY")
					{
						TimerCalibrationMode = CalibrationStep_Eeprom_Ready;
					}
					else if (TextBoxStatus.Text == "ERROR" | (CalibrationTimer = TestCalibrationTime(CalibrationTimer)) == 0)
					{
						ErrorCounterWritingEEprom += 1;
						// The fourth failure ends the run, so three retries are allowed; the
						// counter is shared with the table path and cleared only by
						// CalibrationInit.
						TimerCalibrationMode = ErrorCounterWritingEEprom > 3 ? CalibrationErrorHandler : CalibrationStep_OPC_3;
						CalibrationError = ERROR_WRITING_EE_PROM;
					}
					break;

				case CalibrationStep_DEFAULT:
					// Stores the last table result (index 60) before the DEFAULT measurement
					// starts.
					StoreMeasure();
					LastTimerCalibrationMode = CalibrationStep_DEFAULT;
					TimerCalibrationMode = CalibrationStep_Eeprom;
					StartMeasure(61, "DEFAULT", "1", "Max", sender, e);
					break;

				case CalibrationStep_Eeprom:
					// Stores the DEFAULT result into [6,1,1]. On a retry from Eeprom_Wait
					// MeasuredIndex is already 0, so nothing is stored and the same table is
					// written again.
					StoreMeasure();
					LastTimerCalibrationMode = CalibrationStep_Eeprom;
					ModuleDravaZo.CalibrationStatusLineChanged(FormCalibrationControl.Default.Calibration_201_Run_Program_EEprom);
					FormCalibrationControl.Default.WritEEProm();
					FormCalibrationControl.Default.TimerEEProm.Enabled = true;
					ButtonFinal_Click(sender, e);
					// A parameter error ends the run without retry.
					if (ModuleDravaZo.ParameterError)
					{
						CalibrationError = ERROR_WRITING_EE_PROM;
						TimerCalibrationMode = CalibrationErrorHandler;
						break;
					}
					CalibrationTimer = CalibrationTimerSetupDevice;
					TimerCalibrationMode = CalibrationStep_Eeprom_Wait;
					break;

				case CalibrationStep_Eeprom_Wait:
					if (TextBoxStatus.Text == "READY")
					{
						TimerCalibrationMode = CalibrationStep_Eeprom_Ready;
					}
					else if (TextBoxStatus.Text == "ERROR" | (CalibrationTimer = TestCalibrationTime(CalibrationTimer)) == 0)
					{
						ErrorCounterWritingEEprom += 1;
						// Same retry rule as OPC_4, repeating the whole table write.
						TimerCalibrationMode = ErrorCounterWritingEEprom > 3 ? CalibrationErrorHandler : CalibrationStep_Eeprom;
						CalibrationError = ERROR_WRITING_EE_PROM;
					}
					break;

				case CalibrationStep_Eeprom_Ready:
					FormCalibrationControl.Default.ReadyEEProm();
					TimerCalibrationMode = CalibrationStep_ReadFactoryData;
					break;

				case CalibrationStep_ReadFactoryData:
					LastTimerCalibrationMode = CalibrationStep_ReadFactoryData;
					ModuleDravaZo.CalibrationStatusLineChanged(FormCalibrationControl.Default.Calibration_201_Run_Control_EEprom);
					TextBoxStatus.Text = "WAIT";
					FormCalibration.Default.ButtonReadInitialData_Click(sender, e);
					CalibrationTimer = CalibrationTimerSetupDevice;
					TimerCalibrationMode = CalibrationStep_ReadFactoryData_Wait;
					break;

				case CalibrationStep_ReadFactoryData_Wait:
					if (TextBoxStatus.Text == "READY")
					{
						TimerCalibrationMode = CalibrationStep_FactoryData_Ok;
					}
					else if (TextBoxStatus.Text == "ERROR" | (CalibrationTimer = TestCalibrationTime(CalibrationTimer)) == 0)
					{
						CalibrationError = ERROR_READING_FACTORY_DATA;
						TimerCalibrationMode = CalibrationErrorHandler;
					}
					break;

				case CalibrationStep_FactoryData_Ok:
					// A serial of "FFFFFF" or an empty one counts as not read.
					if (FormCalibration.Default.TextBoxSerialNumber.Text == "FFFFFF" | string.IsNullOrEmpty(FormCalibration.Default.TextBoxSerialNumber.Text))
					{
						CalibrationError = ERROR_READING_SERIAL_NUMBER;
						TimerCalibrationMode = CalibrationErrorHandler;
						break;
					}
					// An RS485 201 other than the one point type gets its correction byte.
					TimerCalibrationMode = ModuleDravaZo.TypeOf201 == "RS485" & ModuleXTR108.TYPE != 4 ? CalibrationCorrectionByte : CalibrationStop;
					break;

				case CalibrationCorrectionByte:
					// TimerCorrectionByte hands back with CalibrationCorrectionByte_OK or the error handler.
					TimerCalibration.Enabled = false;
					TimerCalibrationMode = CalibrationCorrectionByte_Wait;
					FormCalibration.Default.ButtonDoCorrectionByte_Click(sender, e);
					break;

				case CalibrationCorrectionByte_OK:
					TimerCalibrationMode = CalibrationStop;
					break;

				case CalibrationStop:
					// Ends the run with READY_OK; nothing here enables the timer again, so a new
					// run needs the start button.
					TimerCalibration.Enabled = false;
					ModuleDravaZo.FactoryCalibrationIsActive = false;
					CalibrationError = READY_OK;
					LabelMeasuringStatus.Text = "READY";
					FormCalibrationControl.Default.CalibrationOK(sender, e);
					break;

				case CalibrationErrorHandler:
					// Stops the sequence's timers and the EEPROM timer, then reports the code with
					// the step from LabelNumber, which holds the last result index or STOP.
					TimerCalibration.Enabled = false;
					TimerOneMeasure.Enabled = false;
					TimerWarmingUp.Enabled = false;
					ModuleDravaZo.FactoryCalibrationIsActive = false;
					TextBoxErrorCode.Text = CalibrationError.ToString();
					FormCalibrationControl.Default.TimerEEProm.Enabled = false;
					ModuleDravaZo.CalibrationStatusLineChanged(FormCalibrationControl.Default.Calibration_201_Error);
					FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Calibration error " + CalibrationError.ToString() + " in step " + LabelNumber.Text + "\r\n");
					FormCalibrationError.Default.Show();
					break;

				default:
					// An unknown mode records ERROR_STATE; the handler runs on the next tick.
					CalibrationError = ERROR_STATE;
					TimerCalibrationMode = CalibrationErrorHandler;
					break;
			}
		}

		/// <summary>Result index of the measurement whose currents StoreMeasure takes next (0: none).</summary>
		private int MeasuredIndex;
		/// <summary>
		/// Range, gain and span indices of that measurement, copied from ModuleDravaZo when it
		/// starts.
		/// </summary>
		private int MeasuredRange, MeasuredGain, MeasuredSpann;

		/// <summary>
		/// Starts one measurement (DoOneMeasure on TimerOneMeasure) with the range, gain and span
		/// shown in the combo boxes; DoOneMeasure enables TimerCalibration again when it is done.
		/// </summary>
		private void StartMeasure(int Index, string Range, string Gain, string Spann, object sender, EventArgs e)
		{
			// The calibration timer stays off until DoOneMeasure finishes and enables it.
			TimerCalibration.Enabled = false;
			ModuleDravaZo.CalibrationStatusLineChanged(FormCalibrationControl.Default.Calibration_201_Run);
			ResultIndex = Index;
			LabelNumber.Text = Index.ToString();
			ComboBoxRange.Text = Range;
			ComboBoxGain.Text = Gain;
			ComboBoxSpann.Text = Spann;
			UpDateRtd();
			UpDateCombobox();
			// The Measured fields come from ModuleDravaZo's indices, which a table step sets
			// beforehand, not from the texts; for DEFAULT StoreMeasure ignores them.
			MeasuredIndex = Index;
			MeasuredRange = ModuleDravaZo.RangeIndex;
			MeasuredGain = ModuleDravaZo.GainIndex;
			MeasuredSpann = ModuleDravaZo.SpannIndex;
			// DoOneMeasure restarts at its first state and runs it at once; later states run from
			// TimerOneMeasure_Tick.
			DoOneMeasureMode = 0;
			DoOneMeasure(sender, e);
		}

		/// <summary>
		/// Keeps the currents (µA) of the measurement just done in the table the EEPROM write
		/// sends: at the low point, at the high point, and at the high point after the zero/span
		/// correction. DEFAULT goes to [6,1,1].
		/// </summary>
		private void StoreMeasure()
		{
			// Nothing to store before the first measurement of a run, or when this result was
			// already stored.
			if (MeasuredIndex == 0)
			{
				return;
			}
			// DEFAULT (index 61) always goes to [6,1,1], whatever indices were active.
			int r = MeasuredIndex == 61 ? 6 : MeasuredRange;
			int g = MeasuredIndex == 61 ? 1 : MeasuredGain;
			int s = MeasuredIndex == 61 ? 1 : MeasuredSpann;
			// The boxes hold mA; times 1000 and rounded gives µA, e.g. 12.3456 gives 12346. Val
			// gives 0 for text with no leading number.
			ModuleDravaZo.MeasureArray[r, g, s].LowCurrent = (int)Math.Round(Conversion.Val(TextBoxLowerRange.Text) * 1000.0);
			ModuleDravaZo.MeasureArray[r, g, s].HighCurrent = (int)Math.Round(Conversion.Val(TextBoxUpperRange.Text) * 1000.0);
			ModuleDravaZo.MeasureArray[r, g, s].HighCurrent_2 = (int)Math.Round(Conversion.Val(TextBoxUpperRangeLin.Text) * 1000.0);
			// Cleared so each measurement is stored only once.
			MeasuredIndex = 0;
		}

		/// <summary>
		/// The device's answer to the last command (ModuleDravaZo.MicroPaqTimer), shown in the status
		/// box the calibration steps wait on: "READY" or "ERROR".
		/// </summary>
		internal static void ShowDeviceAnswer(bool Ok)
		{
			// Writes only while the default form exists and is not disposed; otherwise the answer
			// is dropped.
			if (defaultInstance != null && !defaultInstance.IsDisposed)
			{
				defaultInstance.TextBoxStatus.Text = Ok ? "READY" : "ERROR";
			}
		}

		public void ButtonStartCalibration_Click(object sender, EventArgs e)
		{
			// The sequence restarts at mode 0 on the next tick.
			TimerCalibrationMode = 0;
			TimerCalibration.Enabled = true;
		}

		public void ButtonStopCalibration_Click(object sender, EventArgs e)
		{
			LabelNumber.Text = "STOP";

			DoOneMeasureMode = 0;
			TimerOneMeasure.Enabled = false;

			// The mode becomes CalibrationStop but the timer is off, so the Stop state and its
			// completion report do not run.
			TimerCalibrationMode = CalibrationStop;
			TimerCalibration.Enabled = false;

			TimerWarmingUp.Enabled = false;
			// The warming up and correction byte machines are parked and the delay timer stopped,
			// so a later start begins from their first states.
			WarmingUpStateMode = WarmingUpStateDef.Stoped;

			TimerCorrectionByte.Enabled = false;
			DoCorrectionByteMode = DoCorrectionByteModeDef.Waiting;

			TimerStatus = 0;
			TimerCounter = 0;
			TimerDelay.Enabled = false;

			// A device flagged as new has its factory data cleared when the run is stopped.
			if (ModuleDravaZo.NewDevice)
			{
				FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Devices serial number is clearing " + "\r\n");
				FormCalibration.Default.ButtonClearFacory_Click(sender, e);
			}
		}

		public void TimerOneMeasure_Tick(object sender, EventArgs e)
		{
			// Runs one state of the single measurement per tick.
			DoOneMeasure(sender, e);
		}

		public void ButtonFluke_Click(object sender, EventArgs e)
		{
			FormFluke525A.Default.Show();
		}

		public void ButtonAgilent_Click(object sender, EventArgs e)
		{
			FormAgilent.Default.Show();
		}

		public void ButtonMartel_Click(object sender, EventArgs e)
		{
			FormMartel3001.Default.Show();
		}
	}
}
