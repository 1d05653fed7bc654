/*
 * Copies the PC-side configuration in ModuleC220Globals.UserConfigurationReadWrite into the
 * ModuleUser.PC_Pxxxx parameter objects, turning enums, flags, unit strings and sensor choices
 * into numeric codes and strings. Every step uses the same pattern: fetch the parameter with
 * GetParameter, set its Value, then echo its StringValue into AnswerText. Later steps depend on
 * earlier ones and can overwrite them: custom sensors replace the P0510 to P0513 output limits,
 * P8111 is derived twice, and the channel 2 cold-junction pass has the last word on P1004. For
 * non-linear custom sensors it also fills the lin-table lists, the grids and checksum labels on
 * FormParameter.Default, and queues framed command strings in TabelCommand_1 and TabelCommand_2.
 * Unexpected cases show a MessageBox interactively or set StationErrString in automatic production
 * calibration, and processing carries on.
 */
namespace MineTra
{
	using Microsoft.VisualBasic;
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	internal sealed partial class ModuleFormParameter
	{
		/// <summary>
		/// Runs top to bottom with no early exit. Besides the PC_P parameters it resets and refills
		/// the shared fields CustomerLinTabel_1/2, Tabel_1_Checksum/Tabel_2_Checksum,
		/// LinTabelArray_1/2 and TabelCommand_1/2. It also writes to controls on
		/// FormParameter.Default and calls DoEvents, which WinForms allows only on the thread that
		/// owns those controls.
		/// </summary>
		public static bool PCParametersToTransmitter()
		{
			bool result = false;
			// Holds whatever the latest GetParameter call returned. In the sensor sections it is
			// cast to PM_Int32 and passed to the SetXxx_32 helpers, so those helpers act on
			// whichever parameter was fetched most recently.
			object oldSubRoutineName = null;



			// Set once and never changed, so the method returns true whenever it reaches the end.
			// Configuration problems are reported through MessageBox or StationErrString, not
			// through this value.
			result = true;


			#region HART Address
			// HART address

			oldSubRoutineName = GetParameter("P0102");


			// The HART address is copied unchanged. The lines above and below show the pattern
			// every section repeats: look up the parameter by name, assign Value, show
			// StringValue.
			ModuleUser.PC_P0102.Value = ModuleC220Globals.UserConfigurationReadWrite.HARTid;

			// AnswerText is overwritten by every step, so after a full run it shows the last
			// parameter written, the P8115 error-correction flag.
			AnswerText.Text = ModuleUser.PC_P0102.StringValue;
			#endregion


			#region Tag
			// Tag

			oldSubRoutineName = GetParameter("P0103");

			// Tag, description and message (P0103 to P0105) go across as they are, with no
			// conversion or trimming in this method.
			ModuleUser.PC_P0103.Value = ModuleC220Globals.UserConfigurationReadWrite.Tag;

			AnswerText.Text = ModuleUser.PC_P0103.StringValue;
			#endregion


			#region Description
			// Description

			oldSubRoutineName = GetParameter("P0104");

			ModuleUser.PC_P0104.Value = ModuleC220Globals.UserConfigurationReadWrite.Description;

			AnswerText.Text = ModuleUser.PC_P0104.StringValue;
			#endregion


			#region Message
			// Message

			oldSubRoutineName = GetParameter("P0105");

			ModuleUser.PC_P0105.Value = ModuleC220Globals.UserConfigurationReadWrite.Message;

			AnswerText.Text = ModuleUser.PC_P0105.StringValue;
			#endregion




			#region Firmware version number
			// Firmware version number
			string tempString = null;
			// The "Version " prefix is exactly 8 characters, which is why both Substring calls
			// below start at index 8.
			tempString = "Version " + Assembly.GetExecutingAssembly().GetName().Version;

			int tempLong;
			tempLong = tempString.Length - 8;

			// If anything below throws, the exception is swallowed and tempString keeps the full
			// "Version ..." text.
			try
			{
				if (tempString.Length > 18)
				{
					tempString = tempString.Substring(8, 10);
				}
				else
				{
					tempString = tempString.Substring(8, tempLong);
				}
			}
			catch (Exception)
			{
			}


			oldSubRoutineName = GetParameter("P0107");

			ModuleUser.PC_P0107.Value = "VER " + tempString;

			AnswerText.Text = ModuleUser.PC_P0107.StringValue;
			#endregion




			#region Password
			// Password

			oldSubRoutineName = GetParameter("P0108");

			// The password is copied unchanged from the configuration.
			ModuleUser.PC_P0108.Value = ModuleC220Globals.UserConfigurationReadWrite.Password;

			AnswerText.Text = ModuleUser.PC_P0108.StringValue;
			#endregion



			//*******************************

			#region Line Frequency
			// Line Frequency

			oldSubRoutineName = GetParameter("P0305");

			//71      LineFrequencyRejection [1] U#=0
			switch (ModuleC220Globals.UserConfigurationReadWrite.LineFrequencyRejection)
			{
				// Each rejection choice becomes a number written to P0305: 50 and 60 stand for
				// themselves.
				case Transmitter220.LineFrequency.Freq50Hz:
					ModuleUser.PC_P0305.Value = 50;
					break;
				case Transmitter220.LineFrequency.Freq60Hz:
					ModuleUser.PC_P0305.Value = 60;
					break;
				// The combined 50 and 60 Hz setting is encoded as 55.
				case Transmitter220.LineFrequency.Freq50And60Hz:
					ModuleUser.PC_P0305.Value = 55;
					break;
				// Any unlisted value falls back to the 50 code without reporting an error.
				default:
					ModuleUser.PC_P0305.Value = 50;
					break;
			}

			AnswerText.Text = ModuleUser.PC_P0305.StringValue;
			#endregion


			#region SIL
			//70      SIL [1] U#=0
			// SIL

			oldSubRoutineName = GetParameter("P0307");

			// Inverted sense: SIL enabled writes 0 and disabled writes 1. The P8111 step below
			// relies on this 0.
			if (ModuleC220Globals.UserConfigurationReadWrite.SIL)
			{
				ModuleUser.PC_P0307.Value = 0;
			}
			else
			{
				ModuleUser.PC_P0307.Value = 1;
			}

			AnswerText.Text = ModuleUser.PC_P0307.StringValue;
			#endregion


			#region Calibrator Mode
			// Calibrator Mode

			if (!ModuleC220Globals.UserConfigurationReadWrite.SIL)
			{
				// The calibrator-mode parameter is looked up only when SIL is off. With SIL on,
				// oldSubRoutineName still holds the P0307 lookup.
				oldSubRoutineName = GetParameter("P0308");

				if (ModuleC220Globals.UserConfigurationReadWrite.CalibratorMode)
				{
					ModuleUser.PC_P0308.Value = 1;
				}
				else
				{
					ModuleUser.PC_P0308.Value = 0;
				}
			}
			else
			{
				// With SIL on, P0308 is forced to 1 regardless of CalibratorMode.
				ModuleUser.PC_P0308.Value = 1;
			}

			AnswerText.Text = ModuleUser.PC_P0308.StringValue;
			#endregion



			#region Main Password
			// Main Password

			oldSubRoutineName = GetParameter("P8111");


			// Main Password
			// P0307 = 0  'SIL = vrij
			// P0307 = 1  'SIL = niet vrij

			if ((byte)ModuleUser.PC_P0307.Value == 0)
			{
				// P0307 is 0 exactly when SIL is enabled, so SIL forces P8111 to 0.
				ModuleUser.PC_P8111.Value = 0;
			}
			else if (Convert.ToInt32(ModuleUser.PC_P8111.Value) != 1)
			{
				// With SIL off, an existing P8111 of 1 is kept and any other value becomes 2.
				// Example: a previous 0 becomes 2.
				ModuleUser.PC_P8111.Value = 2;
			}

			AnswerText.Text = ModuleUser.PC_P8111.StringValue;
			#endregion


			//*******************************

			#region Output
			// Output
			oldSubRoutineName = GetParameter("P0505");

			//11      OutputFunction [1] U#=0
			switch (ModuleC220Globals.UserConfigurationReadWrite.OutputFunction)
			{
				// The codes do not follow the enum order: Channel1 0, Channel2 1, Average 2,
				// Minimum 3, Maximum 4, Channel1 minus Channel2 5, Channel2 minus Channel1 6. The
				// channel 2 range copy further down tests for code 1.
				case Transmitter220.OutputFunctionType.Channel1:
					ModuleUser.PC_P0505.Value = 0;
					break;
				case Transmitter220.OutputFunctionType.Channel2:
					ModuleUser.PC_P0505.Value = 1;
					break;
				case Transmitter220.OutputFunctionType.Channel1MinusChannel2:
					ModuleUser.PC_P0505.Value = 5;
					break;
				case Transmitter220.OutputFunctionType.Channel2MinusChannel1:
					ModuleUser.PC_P0505.Value = 6;
					break;
				case Transmitter220.OutputFunctionType.Minimum:
					ModuleUser.PC_P0505.Value = 3;
					break;
				case Transmitter220.OutputFunctionType.Maximum:
					ModuleUser.PC_P0505.Value = 4;
					break;
				case Transmitter220.OutputFunctionType.Average:
					ModuleUser.PC_P0505.Value = 2;
					break;
				default:
					// Error reporting used throughout: interactive runs show a MessageBox,
					// automatic production calibration runs store the text in StationErrString
					// instead. Either way processing continues.
					if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show("Intenal error Output function is not defined in PCParametersToTransmitter");
					}
					else
					{
						Module220Global.StationErrString = "Intenal error Output function is not defined in PCParametersToTransmitter";
					}
					// After reporting, P0505 falls back to the Channel1 code 0.
					ModuleUser.PC_P0505.Value = 0;
					break;
			}

			AnswerText.Text = ModuleUser.PC_P0505.StringValue;
			#endregion


			#region Output unit

			// Output unit
			oldSubRoutineName = GetParameter("P0506");

			switch (ModuleC220Globals.UserConfigurationReadWrite.SystemUnit)
			{
				// Exact unit strings are matched first: °C is 32, K is 35, °F is 33.
				case "°C":
					ModuleUser.PC_P0506.Value = 32;
					break;
				case "K":
					ModuleUser.PC_P0506.Value = 35;
					break;
				case "°F":
					ModuleUser.PC_P0506.Value = 33;
					break;
				default:
					// Any other text is matched by substring, with "C" tested before "F". Example:
					// "deg F" gives 33, while "Kelvin" contains neither letter and ends as 32.
					if (ModuleC220Globals.UserConfigurationReadWrite.SystemUnit.Contains("C"))
					{
						ModuleUser.PC_P0506.Value = 32;
					}
					else if (ModuleC220Globals.UserConfigurationReadWrite.SystemUnit.Contains("F"))
					{
						ModuleUser.PC_P0506.Value = 33;
					}
					else
					{
						ModuleUser.PC_P0506.Value = 32;
					}
					break;
			} //End Select : Case 

			AnswerText.Text = ModuleUser.PC_P0506.StringValue;
			#endregion


			#region Output
			// Output
			oldSubRoutineName = GetParameter("P0507");

			// 0 is normal output and 1 is inverted.
			if (ModuleC220Globals.UserConfigurationReadWrite.OutputIsInverted == false)
			{
				ModuleUser.PC_P0507.Value = 0;
			}
			else
			{
				ModuleUser.PC_P0507.Value = 1;
			}

			AnswerText.Text = ModuleUser.PC_P0507.StringValue;
			#endregion





			#region Settings
			// Settings
			// *********************************************
			// ****  Range
			// *********************************************
			// Range

			oldSubRoutineName = GetParameter("P0508");

			// The upper and lower output currents (P0508, P0509) are copied unchanged from the
			// microA fields.
			ModuleUser.PC_P0508.Value = ModuleC220Globals.UserConfigurationReadWrite.OutputUppermicroA;

			AnswerText.Text = ModuleUser.PC_P0508.StringValue;
			// ******






			// *********************************************
			// ****  Range
			// *********************************************
			// Range

			oldSubRoutineName = GetParameter("P0509");

			ModuleUser.PC_P0509.Value = ModuleC220Globals.UserConfigurationReadWrite.OutputLowermicroA;

			AnswerText.Text = ModuleUser.PC_P0509.StringValue;
			#endregion



			#region Output Limits
			// *********************************************
			// ****   Defined output limits
			// *********************************************
			// Output Limits

			oldSubRoutineName = GetParameter("P0510");

			// Masking with 4294967295 keeps the low 32 bits, so a negative range becomes its
			// two's-complement unsigned form. Example: -100 becomes 4294967196, and positive
			// values pass through unchanged. A non-linear custom sensor on channel 1 later
			// overwrites this value.
			ModuleUser.PC_P0510.Value = ModuleC220Globals.UserConfigurationReadWrite.RangeUpperCK & 4294967295L; // make signed into an unsigned and take the lower 32 bits

			AnswerText.Text = ModuleUser.PC_P0510.StringValue;
			// ******




			// Output Limits

			oldSubRoutineName = GetParameter("P0511");

			// Negative lower limits get the same 32-bit treatment through addition instead of a
			// mask.
			if (ModuleC220Globals.UserConfigurationReadWrite.RangeLowerCK < 0)
			{
				// Example: -2000 gives 4294967295 - 2000 + 1 = 4294965296.
				ModuleUser.PC_P0511.Value = 4294967295L + ModuleC220Globals.UserConfigurationReadWrite.RangeLowerCK + 1L; // make signed into an unsigned and take the lower 32 bits
			}
			else
			{
				ModuleUser.PC_P0511.Value = ModuleC220Globals.UserConfigurationReadWrite.RangeLowerCK;
			}

			AnswerText.Text = ModuleUser.PC_P0511.StringValue;
			// ******





			// Output Limits

			oldSubRoutineName = GetParameter("P0512");

			// P0512 and P0513 default to 0. Only the custom-sensor table branches copy ranges into
			// them.
			ModuleUser.PC_P0512.Value = 0;

			AnswerText.Text = ModuleUser.PC_P0512.StringValue;
			// ******





			// Output Limits

			oldSubRoutineName = GetParameter("P0513");

			ModuleUser.PC_P0513.Value = 0;

			AnswerText.Text = ModuleUser.PC_P0513.StringValue;
			#endregion



			#region    Output Limit Lower Range Value
			// *********************************************
			// ****    Output Limit Lower Range Value
			// *********************************************
			// Output Limit Lower Range Value

			oldSubRoutineName = GetParameter("P1103");

			// The per-channel range parameters P1103, P1104, P2103 and P2104 are zeroed first. The
			// custom-sensor branches of each channel may fill them later, so this order matters.
			ModuleUser.PC_P1103.Value = 0;

			AnswerText.Text = ModuleUser.PC_P1103.StringValue;




			// Output Limit Upper Range Value

			oldSubRoutineName = GetParameter("P1104");

			ModuleUser.PC_P1104.Value = 0;

			AnswerText.Text = ModuleUser.PC_P1104.StringValue;




			// Output Limit Lower Range Value

			oldSubRoutineName = GetParameter("P2103");

			ModuleUser.PC_P2103.Value = 0;

			AnswerText.Text = ModuleUser.PC_P2103.StringValue;




			// Output Limit Upper Range Value

			oldSubRoutineName = GetParameter("P2104");

			ModuleUser.PC_P2104.Value = 0;

			AnswerText.Text = ModuleUser.PC_P2104.StringValue;
			#endregion



			#region Filter
			// *********************************************
			// ****  Filter                           U#=0
			// *********************************************
			// smoothing filter

			if (ModuleC220Globals.UserConfigurationReadWrite.EnableLowPassFilter)
			{
				// The filter is encoded in a single value: the configured level when enabled, 0
				// when disabled.
				oldSubRoutineName = GetParameter("P0518");

				ModuleUser.PC_P0518.Value = ModuleC220Globals.UserConfigurationReadWrite.LowPassFilterLevel;

				AnswerText.Text = ModuleUser.PC_P0518.StringValue;
			}
			else
			{
				oldSubRoutineName = GetParameter("P0518");

				ModuleUser.PC_P0518.Value = 0;

				AnswerText.Text = ModuleUser.PC_P0518.StringValue;
			}
			#endregion


			//*******************************

			#region Sensor Break
			// *********************************************
			// ****  Error Messages Sensor Break      U#=17
			// *********************************************
			// Sensor Break

			if (ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Enable == false)
			{
				// With detection disabled, P0520 is 0. The same zero-means-off rule is used for
				// P0521, P0522 and P0525.
				oldSubRoutineName = GetParameter("P0520");

				ModuleUser.PC_P0520.Value = 0;

				AnswerText.Text = ModuleUser.PC_P0520.StringValue;
			}
			else
			{
				oldSubRoutineName = GetParameter("P0520");


				// There is no default case. An indication outside the three listed values leaves
				// P0520 holding whatever it had before this call.
				switch (ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Indication)
				{
					case Transmitter220.ErrorIndication.DownScale:
						// The fixed down-scale and up-scale codes share the parameter that
						// OtherValue fills from SensorBreakOthermicroA.
						ModuleUser.PC_P0520.Value = 3550;
						break;
					case Transmitter220.ErrorIndication.UpScale:
						ModuleUser.PC_P0520.Value = 22000;
						break;
					case Transmitter220.ErrorIndication.OtherValue:
						ModuleUser.PC_P0520.Value = ModuleC220Globals.UserConfigurationReadWrite.SensorBreakOthermicroA;
						break;
				} //End Select : Case 

				AnswerText.Text = ModuleUser.PC_P0520.StringValue;
			}
			#endregion



			#region Sensor Short Circuit
			// *********************************************
			// ****  Error Messages Sensor Short Circuit           U#=18
			// *********************************************
			// Sensor Short Circuit

			if (ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Enable == false)
			{
				// Disabling short-circuit detection also zeroes the per-channel thresholds P1006,
				// P1007, P2006 and P2007.
				oldSubRoutineName = GetParameter("P0521");

				ModuleUser.PC_P0521.Value = 0;

				AnswerText.Text = ModuleUser.PC_P0521.StringValue;


				oldSubRoutineName = GetParameter("P1006");

				ModuleUser.PC_P1006.Value = 0;

				AnswerText.Text = ModuleUser.PC_P1006.StringValue;


				oldSubRoutineName = GetParameter("P1007");

				ModuleUser.PC_P1007.Value = 0;

				AnswerText.Text = ModuleUser.PC_P1007.StringValue;


				oldSubRoutineName = GetParameter("P2006");

				ModuleUser.PC_P2006.Value = 0;

				AnswerText.Text = ModuleUser.PC_P2006.StringValue;


				oldSubRoutineName = GetParameter("P2007");

				ModuleUser.PC_P2007.Value = 0;

				AnswerText.Text = ModuleUser.PC_P2007.StringValue;
			}
			else
			{
				oldSubRoutineName = GetParameter("P0521");

				switch (ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Indication)
				{
					case Transmitter220.ErrorIndication.DownScale:
						ModuleUser.PC_P0521.Value = 3550;
						break;
					case Transmitter220.ErrorIndication.UpScale:
						ModuleUser.PC_P0521.Value = 22000;
						break;
					case Transmitter220.ErrorIndication.OtherValue:
						ModuleUser.PC_P0521.Value = ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuitOthermicroA;
						break;
				} //End Select : Case 

				AnswerText.Text = ModuleUser.PC_P0521.StringValue;


				oldSubRoutineName = GetParameter("P1006");

				// The device Name picks the thresholds. "R520" gets the larger values, and "C520"
				// or any other name gets the smaller ones. Both channels receive identical values.
				switch (ModuleC220Globals.UserConfigurationReadWrite.Name)
				{
					case "R520":
						{
							ModuleUser.PC_P1006.Value = 10000; // R520
							break;
						}
					case "C520":
						{
							ModuleUser.PC_P1006.Value = 5000; // C520
							break;
						}
					default:
						{
							ModuleUser.PC_P1006.Value = 5000; // C520
							break;
						}
				} //End Select : Case 

				AnswerText.Text = ModuleUser.PC_P1006.StringValue;




				oldSubRoutineName = GetParameter("P2006");

				switch (ModuleC220Globals.UserConfigurationReadWrite.Name)
				{
					case "R520":
						{
							ModuleUser.PC_P2006.Value = 10000; // R520
							break;
						}
					case "C520":
						{
							ModuleUser.PC_P2006.Value = 5000; // C520
							break;
						}
					default:
						{
							ModuleUser.PC_P2006.Value = 5000; // C520
							break;
						}
				} //End Select : Case 

				AnswerText.Text = ModuleUser.PC_P2006.StringValue;




				oldSubRoutineName = GetParameter("P1007");

				// Same rule for the second threshold pair: 50000 for "R520", otherwise 25000.
				switch (ModuleC220Globals.UserConfigurationReadWrite.Name)
				{
					case "R520":
						{
							ModuleUser.PC_P1007.Value = 50000; // R520
							break;
						}
					case "C520":
						{
							ModuleUser.PC_P1007.Value = 25000; // C520
							break;
						}
					default:
						{
							ModuleUser.PC_P1007.Value = 25000; // C520
							break;
						}
				} //End Select : Case 

				AnswerText.Text = ModuleUser.PC_P1007.StringValue;




				oldSubRoutineName = GetParameter("P2007");

				switch (ModuleC220Globals.UserConfigurationReadWrite.Name)
				{
					case "R520":
						{
							ModuleUser.PC_P2007.Value = 50000; // R520
							break;
						}
					case "C520":
						{
							ModuleUser.PC_P2007.Value = 25000; // C520
							break;
						}
					default:
						{
							ModuleUser.PC_P2007.Value = 25000; // C520
							break;
						}
				} //End Select : Case 

				AnswerText.Text = ModuleUser.PC_P2007.StringValue;
			}
			#endregion


			//*******************************

			#region Low Isolation
			// *********************************************
			// ****  Error Messages Low Isolation     U#=19
			// *********************************************
			// Low Isolation

			if (ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Enable == false)
			{
				// Disabling low-isolation detection zeroes both the indication and the isolation
				// limit P0306.
				oldSubRoutineName = GetParameter("P0522");

				ModuleUser.PC_P0522.Value = 0;

				AnswerText.Text = ModuleUser.PC_P0522.StringValue;
				oldSubRoutineName = GetParameter("P0306");

				ModuleUser.PC_P0306.Value = 0;

				AnswerText.Text = ModuleUser.PC_P0306.StringValue;
			}
			else
			{
				oldSubRoutineName = GetParameter("P0522");
				switch (ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Indication)
				{
					case Transmitter220.ErrorIndication.DownScale:
						ModuleUser.PC_P0522.Value = 3550;
						break;
					case Transmitter220.ErrorIndication.UpScale:
						ModuleUser.PC_P0522.Value = 22000;
						break;
					case Transmitter220.ErrorIndication.OtherValue:
						ModuleUser.PC_P0522.Value = ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolationOthermicroA;
						break;
				} //End Select : Case 

				AnswerText.Text = ModuleUser.PC_P0522.StringValue;


				oldSubRoutineName = GetParameter("P0306");

				// The isolation limit is sent only when detection is enabled.
				ModuleUser.PC_P0306.Value = ModuleC220Globals.UserConfigurationReadWrite.IsolationLimit;

				AnswerText.Text = ModuleUser.PC_P0306.StringValue;
			}
			#endregion



			#region Device Error
			// *********************************************
			// ****  Error Messages Device Error      U#=20
			// *********************************************
			// Device Error

			oldSubRoutineName = GetParameter("P0523");

			//US#=527  SystemError.Indication [1] 
			//P0523   ndication for system Error  R/W   2
			if (!ModuleC220Globals.UserConfigurationReadWrite.SystemError.Enable)
			{  // can not disable
				// This indication cannot be switched off. A disabled flag still sends the
				// down-scale code.
				ModuleUser.PC_P0523.Value = 3550;
			}
			else
			{
				oldSubRoutineName = GetParameter("P0523");

				switch (ModuleC220Globals.UserConfigurationReadWrite.SystemError.Indication)
				{
					case Transmitter220.ErrorIndication.DownScale:
						ModuleUser.PC_P0523.Value = 3550;
						break;
					case Transmitter220.ErrorIndication.UpScale:
						ModuleUser.PC_P0523.Value = 22000;
						break;
					// Unlike the other error sections there is no custom-current case here.
					// OtherValue and any unlisted indication both end as 3550.
					default:
						ModuleUser.PC_P0523.Value = 3550;
						break;
				} //End Select : Case 

			}

			AnswerText.Text = ModuleUser.PC_P0523.StringValue;
			#endregion




			#region DriftParameters
			// *********************************************
			// ****  DriftParameters
			// *********************************************
			// Drift / difference of both sensors

			if (ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Enable == false)
			{ // disabled
				oldSubRoutineName = GetParameter("P0524");
				// With drift monitoring disabled, the drift limit gets the fixed value 28315 and
				// the indication 0.
				ModuleUser.PC_P0524.Value = 28315;
				AnswerText.Text = ModuleUser.PC_P0524.StringValue;

				oldSubRoutineName = GetParameter("P0525");
				ModuleUser.PC_P0525.Value = 0;
				AnswerText.Text = ModuleUser.PC_P0525.StringValue;
			}
			else
			{ // enabled
				oldSubRoutineName = GetParameter("P0524");
				// When enabled, the configured MaxDriftCK is used as the limit.
				ModuleUser.PC_P0524.Value = ModuleC220Globals.UserConfigurationReadWrite.MaxDriftCK;
				AnswerText.Text = ModuleUser.PC_P0524.StringValue;

				oldSubRoutineName = GetParameter("P0525");

				//US#=528  SensorDrift.Indication [20] 
				switch (ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Indication)
				{
					// As with sensor break, there is no default case, so an unlisted indication
					// leaves P0525 unchanged.
					case Transmitter220.ErrorIndication.DownScale:
						ModuleUser.PC_P0525.Value = 3550;
						break;
					case Transmitter220.ErrorIndication.UpScale:
						ModuleUser.PC_P0525.Value = 22000;
						break;
					case Transmitter220.ErrorIndication.OtherValue:
						ModuleUser.PC_P0525.Value = ModuleC220Globals.UserConfigurationReadWrite.SensorDriftOthermicroA;
						break;
				} //End Select : Case 

				AnswerText.Text = ModuleUser.PC_P0525.StringValue;
			}
			#endregion




			#region BackUpSwitchover
			// Backup switchover is a plain 0/1 flag.
			if (ModuleC220Globals.UserConfigurationReadWrite.EnableBackupSwitchover == false)
			{
				oldSubRoutineName = GetParameter("P0526");
				ModuleUser.PC_P0526.Value = 0;
				AnswerText.Text = ModuleUser.PC_P0526.StringValue;
			}
			else
			{
				oldSubRoutineName = GetParameter("P0526");
				ModuleUser.PC_P0526.Value = 1;
				AnswerText.Text = ModuleUser.PC_P0526.StringValue;
			}
			#endregion



			#region Easy Ranging
			// *********************************************
			// ****  Easy Ranging
			// *********************************************
			// autoscalen

			oldSubRoutineName = GetParameter("P0527");

			// Easy ranging is tied to SIL: off (0) with SIL, on (1) without.
			if (ModuleC220Globals.UserConfigurationReadWrite.SIL)
			{  // can't do easy ranging with SIL enabled
				ModuleUser.PC_P0527.Value = 0;
			}
			else
			{

				ModuleUser.PC_P0527.Value = 1; // do easy ranging
			}

			AnswerText.Text = ModuleUser.PC_P0527.StringValue;
			#endregion


			//*******************************

			#region Prot mood
			// prot mood

			oldSubRoutineName = GetParameter("P8111");

			// Master Password
			if ((byte)ModuleUser.PC_P0527.Value == 0)
			{
				// This repeats the Main Password rule using P0527. P0527 was set from SIL the same
				// way as P0307, so this pass yields the same P8111 as the earlier one, and it has
				// to stay after the P0527 step.
				ModuleUser.PC_P8111.Value = 0;
			}
			else if (Convert.ToInt32(ModuleUser.PC_P8111.Value) != 1)
			{
				ModuleUser.PC_P8111.Value = 2;
			}

			AnswerText.Text = ModuleUser.PC_P8111.StringValue;
			#endregion





			#region Fixed Current Mode
			// Fixed Current Mode

			oldSubRoutineName = GetParameter("P8116");

			// FixedCurrentMood maps to 1 when true and 0 when false.
			if (ModuleC220Globals.UserConfigurationReadWrite.FixedCurrentMood)
			{
				ModuleUser.PC_P8116.Value = 1;
			}
			else
			{
				ModuleUser.PC_P8116.Value = 0;
			}

			AnswerText.Text = ModuleUser.PC_P8116.StringValue;
			#endregion


			#region Sensitivitaet
			// *********************************************
			// ****  Sensitivitaet turning Ch1 and Ch 2 back to normal
			// *********************************************

			oldSubRoutineName = GetParameter("P1008");

			// 100000 is the default for P1008. Channel 1 may replace it: a non-linear custom
			// sensor sets 0 and a PtX sensor sets its RZero.
			ModuleUser.PC_P1008.Value = 100000;

			AnswerText.Text = ModuleUser.PC_P1008.StringValue;
			#endregion


			// The table flags are reset here on every call and become true only once a channel's
			// loop processes at least one point, so an empty DataPoints list leaves them false.
			CustomerLinTabel_1 = false;
			CustomerLinTabel_2 = false;
			Tabel_1_Checksum = 0;
			// Tabel_2_Checksum is not cleared again inside the channel 2 block, so this line is
			// what stops it from accumulating across calls.
			Tabel_2_Checksum = 0;



			#region Channel 1
			#region LinTabelChannel 1
			//structure for sensor user lin tabel
			//TabelStructur P1900-P1999 
			//    P1900..P1901 Betrag der Summe aller 16-Bit-Zeilen (Wort 0 .. n-3) der zugehöigen Userlinearisierungstabelle.
			//    P1901..P1902 Anzahl der 16-Bit-Zeilen (Wort 0 .. n-3) der zugehöigen Userlinearisierungstabelle.
			//    P1902..P1903 Bit 0 < 1= ULIN auf Kanal 1, 2 = ULIN auf Kanal 2 
			//    P1903..P1904 Kommunikationsdelay (300ms..7200000 ms)

			//Sensor user lin datas
			//Commas struture
			//02,15,P1901 00nn
			//02,15,P1902 00nn
			//02,15,P1903 00nn
			//02,15,P1900 4-size  'execute of check sum
			//02,15,nnnnn,nnnn,nnnn,nnnn


			long TabelLoop = 0;


			#region user lin table
			// A null Channel1 skips all sensor setup and takes the else branch that only switches
			// user linearisation off.
			if (ModuleC220Globals.UserConfigurationReadWrite.Channel1 != null)
			{
				oldSubRoutineName = GetParameter("P1002");


				// P1002 is zeroed on every pass and stays 0 unless the non-linear custom branch
				// copies P1902 into it.
				ModuleUser.PC_P1002.Value = 0; // point to normal lin table
				// P1902 also starts from 0 on each pass, so its descriptor holds only what the
				// SetXxx_32 calls below write in this run.
				ModuleUser.PC_P1902.Value = 0; // not used

				// reset combo box user lin
				FormParameter.Default.ComboBoxTabel1Answer.Items.Clear();

				// defined user lin is a string
				FormParameter.Default.ComboBoxTabel1Answer.Items.Add("TableParameters in answer");

				// print info for current lin table 1
				FormParameter.Default.ComboBoxTabel1Answer.Text = "TableParameters in answer";


				// This is an exact, case-sensitive name comparison, whereas the PtX test below
				// uses Contains.
				if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name == "Custom Sensor")
				{
					CustomSensor customSensor = new CustomSensor();
					// The explicit cast throws InvalidCastException if the object named "Custom
					// Sensor" is not a CustomSensor.
					customSensor = (CustomSensor)ModuleC220Globals.UserConfigurationReadWrite.Channel1;

					if (customSensor.IsLinear == false)
					{
						// From here on oldSubRoutineName is the P1902 object, and every SetXxx_32
						// call below receives it. The result is read back from PC_P1902.
						oldSubRoutineName = GetParameter("P1902");

						// The user-lin bit is set before the type, connection and gain settings
						// are added.
						SetUserLinBit_32(true, (PM_Int32)oldSubRoutineName, null, null);


						// The input kind picks the sensor-type names. Temperature uses "RTD ULIN"
						// or "T/C ULIN"; anything else uses "Resistance" or "Voltage".
						if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Temperature)
						{

							// test if sensor is NTC = Resistance
							switch (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output)
							{
								case OutputType.Resistance:
									//P1902 = 800 fuer RTD ULIN = Resistance ULIN
									switch (ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires)
									{
										// Only 2, 3 or 4 wires are handled. Any other count sets
										// no connection type, and no error is reported.
										case 2:
											SetConnectionType_32("Two Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
										case 3:
											SetConnectionType_32("Three Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
										case 4:
											SetConnectionType_32("Four Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
									}
									SetGain_32("G1", (PM_Int32)oldSubRoutineName, null, null);
									SetSensorType_32("RTD ULIN", (PM_Int32)oldSubRoutineName, null, null);
									break;
								case OutputType.Voltage:
									//P1902 = 1200 fuer T/C ULIN = Tc ULIN
									SetConnectionType_32("EMF", (PM_Int32)oldSubRoutineName, null, null);
									// The gain switches at a strict 100 mV limit. Example: a 150
									// mV maximum gets G1, while 100 mV or 50 mV gets G12.
									if (customSensor.MaxOutput > new PhysicalQuantity(100m, "mV"))
									{
										SetGain_32("G1", (PM_Int32)oldSubRoutineName, null, null);
									}
									else
									{
										SetGain_32("G12", (PM_Int32)oldSubRoutineName, null, null);
									}
									SetSensorType_32("T/C ULIN", (PM_Int32)oldSubRoutineName, null, null);
									break;
								// A current output sets only the sensor type, with no connection
								// type or gain.
								case OutputType.Current:
									//P1902 = 303 fuer current
									SetSensorType_32("Current", (PM_Int32)oldSubRoutineName, null, null);
									break;
								default:
									// An unknown output type is reported, and P1902 keeps only the
									// user-lin bit set above.
									if (!Module220Global.AutoProductionCalibration)
									{
										MessageBox.Show("Internale error Output type in channel 1 is not defined in Custom Sensor");
									}
									else
									{
										Module220Global.StationErrString = "Internale error Output type in channel 1 is not defined in Custom Sensor";
									}
									break;
							}
						}
						else
						{
							// test if sensor is NTC = Resistance
							switch (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output)
							{
								// The non-temperature branch mirrors the one above but uses the
								// plain sensor-type names.
								case OutputType.Resistance:
									//P1902 = 700 fuer RTD ULIN = Resistance ULIN
									switch (ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires)
									{
										case 2:
											SetConnectionType_32("Two Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
										case 3:
											SetConnectionType_32("Three Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
										case 4:
											SetConnectionType_32("Four Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
									}
									SetGain_32("G1", (PM_Int32)oldSubRoutineName, null, null);
									SetSensorType_32("Resistance", (PM_Int32)oldSubRoutineName, null, null);
									break;
								case OutputType.Voltage:
									//P1902 = 1100 fuer T/C ULIN = Tc ULIN
									SetConnectionType_32("EMF", (PM_Int32)oldSubRoutineName, null, null);
									if (customSensor.MaxOutput > new PhysicalQuantity(100m, "mV"))
									{
										SetGain_32("G1", (PM_Int32)oldSubRoutineName, null, null);
									}
									else
									{
										SetGain_32("G12", (PM_Int32)oldSubRoutineName, null, null);
									}
									SetSensorType_32("Voltage", (PM_Int32)oldSubRoutineName, null, null);
									break;
								case OutputType.Current:
									//P1902 = 303 fuer current
									SetSensorType_32("Current", (PM_Int32)oldSubRoutineName, null, null);
									break;
								default:
									if (!Module220Global.AutoProductionCalibration)
									{
										MessageBox.Show("Internale error Output type in channel 1 is not defined in Custom Sensor");
									}
									else
									{
										Module220Global.StationErrString = "Internale error Output type in channel 1 is not defined in Custom Sensor";
									}
									break;
							}
						}

						// Shows the finished P1902 descriptor after all helper calls.
						AnswerText.Text = ModuleUser.PC_P1902.StringValue;


						// P1002 takes the descriptor value just built in P1902.
						ModuleUser.PC_P1002.Value = ModuleUser.PC_P1902.Value; // point to user lin table


						oldSubRoutineName = GetParameter("P1002");

						AnswerText.Text = ModuleUser.PC_P1002.StringValue;


						//read defined user lin table for first channel and set lin tabel
						//artificial big while
						TabelLoop = 0;
						// TabelLoop is reused as the frame loop counter further down.
						TabelLoop = 0;


						//reset Collection of user lin
						LinTabelArray_1.Clear();
						//reset Checksum
						Tabel_1_Checksum = 0;

						//clear grid fuer lin table
						DataGridViewRowCollection gridRows_1 = FormParameter.Default.DataGridViewParameters_1.Rows;
						// The grid is cleared and pending window messages are processed so the
						// empty grid repaints before the rows are rebuilt.
						gridRows_1.Clear();
						new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
						// The headers are set each time because both channels use the same
						// five-column layout with different labels.
						FormParameter.Default.DataGridViewParameters_1.Columns[0].HeaderText = "Sensor In Ch.1";
						FormParameter.Default.DataGridViewParameters_1.Columns[1].HeaderText = "Sensor Out Ch.1";
						FormParameter.Default.DataGridViewParameters_1.Columns[2].HeaderText = "Gain Ch.1";
						FormParameter.Default.DataGridViewParameters_1.Columns[3].HeaderText = "Slope";
						FormParameter.Default.DataGridViewParameters_1.Columns[4].HeaderText = "Point ChkSum";

						// Point numbering starts at 4, so index PointCount - 4 addresses the list
						// entry just added.
						int PointCount = 4; // starts with index 4
						string TabelNameString = "";

						// ***  create user lin table
						foreach (decimal[] Points in customSensor.DataPoints)
						{
							DataGridViewRow newGridTable = new DataGridViewRow(); // nur for temporär point transfer
							DataGridViewTextBoxCell newCell = new DataGridViewTextBoxCell();
							int newGain = 0;

                            // Casting decimal to int drops the fraction. Example: 12.7 becomes 12.
                            // The grid cells are filled in the order Points[1], Points[0],
                            // Points[2], Points[3], then the checksum string.
                            newGain = (int)Points[1]; // for modify Gain for Lin Calculation

                            newCell.Value = newGain;
							newGridTable.Cells.Add(newCell);
							// Sensor
							newCell = new DataGridViewTextBoxCell();
							newCell.Value = Points[0];
							newGridTable.Cells.Add(newCell);
							// OffSet Ch 1
							newCell = new DataGridViewTextBoxCell();
							newCell.Value = Points[2];
							newGridTable.Cells.Add(newCell);
							// Slope  Ch 1
							newCell = new DataGridViewTextBoxCell();
							newCell.Value = Points[3];
							newGridTable.Cells.Add(newCell);

							// The name is "P1900" cut short by the number of digits, with the
							// number appended. Example: 4 gives "P190" + "4" = "P1904", and 23
							// gives "P1923".
							TabelNameString = "P1900".Substring(0, 5 - PointCount.ToString().Length) + PointCount.ToString(); // cprint point name

							// The decimal-to-int and decimal-to-ushort casts throw
							// OverflowException for out-of-range values. Example: a Points[2] of
							// 70000 stops the method here.
							LinTabelArray_1.Add(new OneTabelPoint(TabelNameString, (int)Points[0], (int)Points[1], (ushort)Points[2]));
							// UpdateTabel_Point receives the same name and converted values that
							// were stored in the list.
							UpdateTabel_Point(TabelNameString, (int)Points[0], (int)Points[1], (ushort)Points[2]);

							// Checksum
							newCell = new DataGridViewTextBoxCell();
							// Because the list was cleared above, PointCount - 4 is the index of
							// the point just added.
							newCell.Value = LinTabelArray_1[PointCount - 4].PointCheckSumString;
							newGridTable.Cells.Add(newCell);

							// The table checksum is the plain sum of the per-point checksums, in
							// list order.
							Tabel_1_Checksum = Tabel_1_Checksum + LinTabelArray_1[PointCount - 4].PointCheckSum; // summarize checksum
							PointCount = PointCount + 1; // erhoehen counter

							gridRows_1.Add(newGridTable); // nur for temporäre lin table transfer

							CustomerLinTabel_1 = true; // tabel has been defined

						}

						// Lets the grid repaint with all the new rows before the checksum work.
						new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();

						// Checksum print
						string TabelCheckSum = null;

						// The hex text is left-padded to 8 digits. Example: a checksum of 0x1A2B
						// shows as "00001A2B".
						TabelCheckSum = Conversion.Hex(Tabel_1_Checksum);
						TabelCheckSum = "Checksum in tabel 1 = " + "00000000".Substring(0, 8 - TabelCheckSum.Length) + TabelCheckSum;

						FormParameter.Default.LabelChkSum_1.Text = "";
						FormParameter.Default.LabelChkSum_1.Text = TabelCheckSum;



						oldSubRoutineName = GetParameter("P1901"); // P1901-Anzahl User Linearisierungstabelle


						// Example: 10 data points give P1901 = 14.
						ModuleUser.PC_P1901.Value = LinTabelArray_1.Count + 4; // define number of tabels, LinTableCount = 4 for lin bit table

						AnswerText.Text = ModuleUser.PC_P1901.StringValue;
						oldSubRoutineName = GetParameter("P1902"); // P1902-User Linearize Bit
						AnswerText.Text = ModuleUser.PC_P1902.StringValue;
						oldSubRoutineName = GetParameter("P1903"); // P1903-Communication Delay


						// The indexer is [column, row], so this reads column 3 of row 1: the
						// Points[3] value of the second data point. It needs at least two rows in
						// the grid.
						ModuleUser.PC_P1903.Value = Convert.ToUInt32(FormParameter.Default.DataGridViewParameters_1[3, 1].Value);
						AnswerText.Text = ModuleUser.PC_P1903.StringValue;


						oldSubRoutineName = GetParameter("P1900"); // P1900-Userlintabelle - Checksumme


						// This must come after P1901, P1902 and P1903 have their final values,
						// because their Checksum properties are summed here together with the
						// table checksum.
						ModuleUser.PC_P1900.Value = ModuleUser.PC_P1901.Checksum + ModuleUser.PC_P1902.Checksum + ModuleUser.PC_P1903.Checksum + Tabel_1_Checksum;

						AnswerText.Text = ModuleUser.PC_P1900.StringValue;


						// Mirrors the P1900 checksum on the form.
						FormParameter.Default.LabelPcCheckSun_1.Text = "PcCheckSum = " + ModuleUser.PC_P1900.StringValue;


						// After this block the list holds 3 + n frames for n points: P1901, P1902,
						// P1903, then one per point in list order.
						TabelCommand_1.Clear(); // reset tabel 1, collection

						// print protokol
						// ASCII Adresse, Protokolltyp, Delimiter, Transaktionsnummer, Delimiter, 
						// P-Netz-Kommando, Delimiter, Parameter und Werte, Delimiter, Pruefsumme
						string CommandString = "";
						long ErrorCode = 0;




						// Every frame starts with STX, address "2", the command separator, "15"
						// and the data-field separator, followed by "name value" and ETX.
						CommandString = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "15" + Strings.Chr(DATA_FIELD_SEP);

						//send point to transmitter
						CommandString = CommandString + "P1901 " + ModuleUser.PC_P1901.StringValue + Strings.Chr(ETX);
						// The checksum covers the whole frame including STX and ETX. Despite its
						// name, ErrorCode holds that checksum.
						ErrorCode = ModuleMCC.ChecksumFromString(CommandString);
						// The checksum is appended after ETX as ASCII hex, formatted by
						// AscIIHexString in its "Byte" mode.
						CommandString = CommandString + AscIIHexString("Byte", (uint)ErrorCode);
						TabelCommand_1.Add(CommandString);

						CommandString = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "15" + Strings.Chr(DATA_FIELD_SEP);
						CommandString = CommandString + "P1902 " + ModuleUser.PC_P1902.StringValue + Strings.Chr(ETX);
						ErrorCode = ModuleMCC.ChecksumFromString(CommandString);
						CommandString = CommandString + AscIIHexString("Byte", (uint)ErrorCode);
						TabelCommand_1.Add(CommandString);

						CommandString = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "15" + Strings.Chr(DATA_FIELD_SEP);
						CommandString = CommandString + "P1903 " + ModuleUser.PC_P1903.StringValue + Strings.Chr(ETX);
						ErrorCode = ModuleMCC.ChecksumFromString(CommandString);
						CommandString = CommandString + AscIIHexString("Byte", (uint)ErrorCode);
						TabelCommand_1.Add(CommandString);



						// *** linear table
						//for this custom lin sensor
						TabelLoop = 0;
						// The long counter is cast to int for indexing. The loop runs once per
						// stored point and does nothing for an empty list.
						for (; TabelLoop <= LinTabelArray_1.Count - 1; TabelLoop++)
						{
							CommandString = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "15" + Strings.Chr(DATA_FIELD_SEP);

							// A point frame carries the point name, then the MW_Raw, MW_Adjust and
							// Gain strings of the stored point, separated by commas.
							CommandString = CommandString + LinTabelArray_1[(int)TabelLoop].List_Name + " ";
							CommandString = CommandString + LinTabelArray_1[(int)TabelLoop].MW_Raw_string + ",";
							CommandString = CommandString + LinTabelArray_1[(int)TabelLoop].MW_Adjust_string + ",";
							CommandString = CommandString + LinTabelArray_1[(int)TabelLoop].Gain_string + Strings.Chr(ETX);

							ErrorCode = ModuleMCC.ChecksumFromString(CommandString);
							CommandString = CommandString + AscIIHexString("Byte", (uint)ErrorCode);
							TabelCommand_1.Add(CommandString);

						}


						oldSubRoutineName = GetParameter("P1102");

						// The unit code for channel 1 depends on the custom sensor's input kind.
						switch (customSensor.Input)
						{
							case InputType.Temperature:
								object customTemperatureUnit = null;
								string customTemperatureUnitString = null;

								// The temperature unit comes from application settings, not from
								// SystemUnit, which was used for P0506.
								customTemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
								customTemperatureUnitString = customTemperatureUnit.ToString();

								if (customTemperatureUnitString.Contains("C"))
								{
									customTemperatureUnit = "C";
								}

								// Both tests run on the original string, so "F" wins when the text
								// contains both letters.
								if (customTemperatureUnitString.Contains("F"))
								{
									customTemperatureUnit = "F";
								}

								// Only an exact "K", "C", "F" or "R" is mapped. Any other text
								// leaves P1102 unchanged and reports nothing.
								if ((string)customTemperatureUnit == "K")
								{
									ModuleUser.PC_P1102.Value = 35;
								}
								else if ((string)customTemperatureUnit == "C")
								{
									ModuleUser.PC_P1102.Value = 32;
								}
								else if ((string)customTemperatureUnit == "F")
								{
									ModuleUser.PC_P1102.Value = 33;
								}
								else if ((string)customTemperatureUnit == "R")
								{
									ModuleUser.PC_P1102.Value = 3;
								}

								AnswerText.Text = ModuleUser.PC_P1102.StringValue;

								oldSubRoutineName = GetParameter("P1104");
								// P1104 receives the lower range and P1103 the upper range. Both
								// are passed raw here, without the 32-bit conversion used for
								// P0510 and P0511.
								ModuleUser.PC_P1104.Value = ModuleC220Globals.UserConfigurationReadWrite.RangeLowerCK;
								AnswerText.Text = ModuleUser.PC_P1104.StringValue;

								oldSubRoutineName = GetParameter("P1103");
								ModuleUser.PC_P1103.Value = ModuleC220Globals.UserConfigurationReadWrite.RangeUpperCK;
								AnswerText.Text = ModuleUser.PC_P1103.StringValue;
								break;
							case InputType.Other:
								object measurementUnit = customSensor.MeasurementUnit;
								Unit unit = (Unit)measurementUnit;
								// Only the low byte of the unit id is kept. Example: Id 293 gives
								// 293 & 255 = 37.
								ModuleUser.PC_P1102.Value = unit.Id & 255;
								AnswerText.Text = ModuleUser.PC_P1102.StringValue;

								uint rangeValue = 0;
								// For non-temperature inputs the ranges are cast to uint before
								// they are stored.
								rangeValue = (uint)ModuleC220Globals.UserConfigurationReadWrite.RangeLowerCK;
								oldSubRoutineName = GetParameter("P1104");
								ModuleUser.PC_P1104.Value = rangeValue;
								AnswerText.Text = ModuleUser.PC_P1104.StringValue;

								oldSubRoutineName = GetParameter("P1103");
								rangeValue = (uint)ModuleC220Globals.UserConfigurationReadWrite.RangeUpperCK;
								ModuleUser.PC_P1103.Value = rangeValue;
								AnswerText.Text = ModuleUser.PC_P1103.StringValue;
								break;
							default:
								// An input kind other than Temperature or Other is reported, and
								// P1102, P1103 and P1104 keep their earlier values.
								if (!Module220Global.AutoProductionCalibration)
								{
									MessageBox.Show("Internal Error in PCParametersToTransmitter Case TempUnit");
								}
								else
								{
									Module220Global.StationErrString = "Internal Error in PCParametersToTransmitter Case TempUnit";
								}
								break;
						}

						oldSubRoutineName = GetParameter("P0510");
						// Copies the channel 1 custom ranges into all four output-limit
						// parameters, replacing the values set near the top, whatever output
						// function P0505 selects.
						ModuleUser.PC_P0510.Value = ModuleUser.PC_P1103.Value;
						AnswerText.Text = ModuleUser.PC_P0510.StringValue;

						oldSubRoutineName = GetParameter("P0511");
						ModuleUser.PC_P0511.Value = ModuleUser.PC_P1104.Value;
						AnswerText.Text = ModuleUser.PC_P0511.StringValue;

						oldSubRoutineName = GetParameter("P0512");
						ModuleUser.PC_P0512.Value = ModuleUser.PC_P0510.Value;
						AnswerText.Text = ModuleUser.PC_P0512.StringValue;

						oldSubRoutineName = GetParameter("P0513");
						ModuleUser.PC_P0513.Value = ModuleUser.PC_P0511.Value;
						AnswerText.Text = ModuleUser.PC_P0513.StringValue;

						oldSubRoutineName = GetParameter("P1008");
						// A non-linear custom sensor sets P1008 to 0 instead of the 100000
						// default.
						ModuleUser.PC_P1008.Value = 0u;
						AnswerText.Text = ModuleUser.PC_P1008.StringValue;
					}
					else
					{
						// A linear custom sensor only gets a message in interactive mode. Nothing
						// is configured, P1002 and P1902 stay 0, and automatic runs record no
						// error string.
						if (!Module220Global.AutoProductionCalibration)
						{
							MessageBox.Show("Not ready with linear Customsensor 1");
						}
					}

				}
				else if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name.Contains("PtX (X="))
				{
					//special for Ptx
					PtX ptX = null;
					// The explicit cast throws InvalidCastException if a sensor whose name
					// contains "PtX (X=" is not a PtX.
					ptX = (PtX)ModuleC220Globals.UserConfigurationReadWrite.Channel1;
					//change 14.08.08 P1002:=0 for NOT user lin table und change P1008 ptX factor
					ModuleUser.PC_P1002.Value = 0u;
					// oldSubRoutineName still holds the P1002 lookup made at the top of this
					// block, so these helpers receive that object. The sensor type comes from
					// mapping the sensor name.
					SetSensorType_32(PcNameToParameterName(ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name), (PM_Int32)oldSubRoutineName, null, null);
					// The gain is chosen from the sensor name and the wire count, which is first
					// turned into its combo-box text.
					PcNameToGain(ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name, (PM_Int32)oldSubRoutineName, PcConnectionToComboName(ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires));
					// The user-lin bit is cleared for table-free sensors.
					SetUserLinBit_32(false, (PM_Int32)oldSubRoutineName, null, null);


					AnswerText.Text = ModuleUser.PC_P1002.StringValue;


					oldSubRoutineName = GetParameter("P1008");
					// The PtX sensor's RZero replaces the 100000 default in P1008.
					ModuleUser.PC_P1008.Value = ptX.RZero;
					AnswerText.Text = ModuleUser.PC_P1008.StringValue;
				}
				else
				{
					// set P1002 user lin on OFF
					// search for sensor, input and mask to set sensor parameter
					ModuleUser.PC_P1002.Value = 0u;
					// Every other standard sensor follows the PtX path but leaves P1008 at 100000.
					SetSensorType_32(PcNameToParameterName(ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name), (PM_Int32)oldSubRoutineName, null, null);
					PcNameToGain(ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name, (PM_Int32)oldSubRoutineName, PcConnectionToComboName(ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires));
					SetUserLinBit_32(false, (PM_Int32)oldSubRoutineName, null, null);

					AnswerText.Text = ModuleUser.PC_P1002.StringValue;
					//RE62 is in P1008 saved
				}
				// This runs for every non-null channel 1, after the branch above. For custom
				// temperature sensors it repeats the mapping already done, with the same result.
				oldSubRoutineName = GetParameter("P1102");

				switch (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input)
				{
					case InputType.Temperature:
						object currentTemperatureUnit = null;
						string currentTemperatureUnitString = null;


						// The same settings-based unit normalisation as in the custom branch: both
						// tests use the original string, so "F" wins.
						currentTemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
						currentTemperatureUnitString = currentTemperatureUnit.ToString();

						if (currentTemperatureUnitString.Contains("C"))
						{
							currentTemperatureUnit = "C";
						}

						if (currentTemperatureUnitString.Contains("F"))
						{
							currentTemperatureUnit = "F";
						}



						//match the temperature gui to the PCs SystemXXX device parameter
						if ((string)currentTemperatureUnit == "K")
						{
							// The codes match the custom branch: K 35, C 32, F 33, R 3. Anything
							// else leaves P1102 unchanged.
							ModuleUser.PC_P1102.Value = 35;
						}
						else if ((string)currentTemperatureUnit == "C")
						{
							ModuleUser.PC_P1102.Value = 32;
						}
						else if ((string)currentTemperatureUnit == "F")
						{
							ModuleUser.PC_P1102.Value = 33;
						}
						else if ((string)currentTemperatureUnit == "R")
						{
							ModuleUser.PC_P1102.Value = 3;
						}

						AnswerText.Text = ModuleUser.PC_P1102.StringValue;
						break;
					case InputType.Other:
						//read defined user lin range for first channel and set range for line inputs
						if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name != "Custom Sensor")
						{
							OtherStandard otherStandard = new OtherStandard();
							// This cast throws InvalidCastException if Channel1 is not an
							// OtherStandard. Custom sensors skip this block, so the unit.Id value
							// set earlier survives.
							otherStandard = (OtherStandard)ModuleC220Globals.UserConfigurationReadWrite.Channel1;

							string UnitVoltageString = null;
							UnitVoltageString = otherStandard.Name;

							// Each later test runs on the already replaced string, so the first
							// match among "Volt", "Resistance" and "Pot" wins. Example: "Voltage
							// Pot" becomes "V".
							if (UnitVoltageString.Contains("Volt"))
							{
								UnitVoltageString = "V";
							}
							if (UnitVoltageString.Contains("Resistance"))
							{
								UnitVoltageString = "R";
							}
							if (UnitVoltageString.Contains("Pot"))
							{
								UnitVoltageString = "P";
							}

							switch (UnitVoltageString)
							{
								// Voltage maps to 36, resistance to 37 and potentiometer to 57. An
								// unmatched name also gets 37 but is reported.
								case "V":
									ModuleUser.PC_P1102.Value = 36;
									break;
								case "R":
									ModuleUser.PC_P1102.Value = 37;
									break;
								case "P":
									ModuleUser.PC_P1102.Value = 57;
									break;
								default:
									ModuleUser.PC_P1102.Value = 37;
									if (!Module220Global.AutoProductionCalibration)
									{
										MessageBox.Show("Internal Error in PCParametersToTransmitter" + " / InputType other case test" + " / P1102");
									}
									else
									{
										Module220Global.StationErrString = "Internal Error in PCParametersToTransmitter" + " / InputType other case test" + "/ P1102";
									} // widerholen durch sperren default
									break;
							}
							AnswerText.Text = ModuleUser.PC_P1102.StringValue;


						}
						// Shows P1102 whether or not the standard-sensor block ran.
						AnswerText.Text = ModuleUser.PC_P1102.StringValue;
						break;
					default:
						// An unknown input kind forces P1102 to 1 and reports the problem.
						ModuleUser.PC_P1102.Value = 1;
						if (!Module220Global.AutoProductionCalibration)
						{
							MessageBox.Show("Internal Error in PCParametersToTransmitter InputType Other/Temperature/else /P1102");
						}
						else
						{
							Module220Global.StationErrString = "Internal Error in PCParametersToTransmitter InputType Other/Temperature/else/P1102";
						}
						break;
				} //switch
			}
			#endregion
			else
			{
				//switch OFF user lin table for channel 1
				oldSubRoutineName = GetParameter("P1002");


				// With no channel 1 sensor, only the normal-table pointer and the cleared user-lin
				// bit are set. Here oldSubRoutineName is the P1002 lookup.
				ModuleUser.PC_P1002.Value = 0u; // point to normal lin table
				SetUserLinBit_32(false, (PM_Int32)oldSubRoutineName, null, null);
				AnswerText.Text = ModuleUser.PC_P1002.StringValue;
			}
			oldSubRoutineName = GetParameter("P2008");
			// The P2008 default is set after channel 1 and before channel 2, so the channel 2
			// branches can replace it with 0 or RZero.
			ModuleUser.PC_P2008.Value = 100000;
			AnswerText.Text = ModuleUser.PC_P2008.StringValue;
			#endregion
			#endregion

			#region Channel 2
			#region LinTabelChannel 2
			//structure for sensor user lin tabel
			//TabelStructur P2900-P2999 
			//    P2900..P2901 Betrag der Summe aller 16-Bit-Zeilen (Wort 0 .. n-3) der zugehöigen Userlinearisierungstabelle.
			//    P2901..P2902 Anzahl der 16-Bit-Zeilen (Wort 0 .. n-3) der zugehöigen Userlinearisierungstabelle.
			//    P2902..P2903 Bit 0=1 ULIN auf Kanal 1, 2 = ULIN auf Kanal 2 
			//    P2903..P2904 Kommunikationsdelay (300ms..7200000 ms)

			//Sensor user lin datas
			//Commas struture
			//02,15,P2901 00nn
			//02,15,P2902 00nn
			//02,15,P2903 00nn
			//02,15,P2900 4-size  'execute of check sum
			//02,15,nnnnn,nnnn,nnnn,nnnn

			#region user lin table
			if (ModuleC220Globals.UserConfigurationReadWrite.Channel2 != null)
			{
				// Channel 2 mirrors channel 1 using the P2xxx parameters, LinTabelArray_2,
				// TabelCommand_2 and the second grid and labels.
				oldSubRoutineName = GetParameter("P2002");


				ModuleUser.PC_P2002.Value = 0; // set to normal lin table
				// P2902 is reset to 0 before the SetXxx_32 helpers build the channel 2 descriptor
				// from scratch.
				ModuleUser.PC_P2902.Value = 0; // with current information

				// reset combo box user lin
				FormParameter.Default.ComboBoxTabel2Answer.Items.Clear();

				// defined user lin is a string
				FormParameter.Default.ComboBoxTabel2Answer.Items.Add("TableParameters in answer");

				// print info for current lin table 2
				FormParameter.Default.ComboBoxTabel2Answer.Text = "TableParameters in answer";


				// The same exact-name test as for channel 1.
				if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name == "Custom Sensor")
				{
					CustomSensor customSensor = new CustomSensor();
					// The explicit cast throws InvalidCastException if the object named "Custom
					// Sensor" is not a CustomSensor.
					customSensor = (CustomSensor)ModuleC220Globals.UserConfigurationReadWrite.Channel2;

					if (customSensor.IsLinear == false)
					{
						// From here on oldSubRoutineName is the P2902 object, which all the helper
						// calls below receive.
						oldSubRoutineName = GetParameter("P2902");

						SetUserLinBit_32(true, (PM_Int32)oldSubRoutineName, null, null);



						if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Temperature)
						{

							// test if sensor is NTC = Resistance
							switch (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output)
							{
								case OutputType.Resistance:
									//P2902 = 800 fuer RTD ULIN = Resistance ULIN
									switch (ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires)
									{
										// Wire counts other than 2, 3 or 4 set no connection type,
										// and no error is reported.
										case 2:
											SetConnectionType_32("Two Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
										case 3:
											SetConnectionType_32("Three Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
										case 4:
											SetConnectionType_32("Four Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
									}
									SetGain_32("G1", (PM_Int32)oldSubRoutineName, null, null);
									SetSensorType_32("RTD ULIN", (PM_Int32)oldSubRoutineName, null, null);
									break;
								case OutputType.Voltage:
									//P2902 = 1200 fuer T/C ULIN = Tc ULIN
									SetConnectionType_32("EMF", (PM_Int32)oldSubRoutineName, null, null);
									// Same strict 100 mV gain limit as channel 1: above it G1,
									// otherwise G12.
									if (customSensor.MaxOutput > new PhysicalQuantity(100m, "mV"))
									{
										SetGain_32("G1", (PM_Int32)oldSubRoutineName, null, null);
									}
									else
									{
										SetGain_32("G12", (PM_Int32)oldSubRoutineName, null, null);
									}
									SetSensorType_32("T/C ULIN", (PM_Int32)oldSubRoutineName, null, null);
									break;
								case OutputType.Current:
									//P2902 = 303 fuer current
									SetSensorType_32("Current", (PM_Int32)oldSubRoutineName, null, null);
									break;
								default:
									if (!Module220Global.AutoProductionCalibration)
									{
										MessageBox.Show("Internale error Output type in channel 2 is not defined in Custom Sensor");
									}
									else
									{
										Module220Global.StationErrString = "Internale error Output type in channel 2 is not defined in Custom Sensor";
									}
									break;
							}
						}
						else
						{

							// test if sensor is NTC = Resistance
							switch (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output)
							{
								case OutputType.Resistance:
									//P2902 = 700 fuer RTD ULIN = Resistance ULIN
									switch (ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires)
									{
										case 2:
											SetConnectionType_32("Two Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
										case 3:
											SetConnectionType_32("Three Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
										case 4:
											SetConnectionType_32("Four Wire", (PM_Int32)oldSubRoutineName, null, null);
											break;
									}
									SetGain_32("G1", (PM_Int32)oldSubRoutineName, null, null);
									SetSensorType_32("Resistance", (PM_Int32)oldSubRoutineName, null, null);
									break;
								case OutputType.Voltage:
									//P2902 = 1100 fuer T/C ULIN = Tc ULIN
									SetConnectionType_32("EMF", (PM_Int32)oldSubRoutineName, null, null);
									if (customSensor.MaxOutput > new PhysicalQuantity(100m, "mV"))
									{
										SetGain_32("G1", (PM_Int32)oldSubRoutineName, null, null);
									}
									else
									{
										SetGain_32("G12", (PM_Int32)oldSubRoutineName, null, null);
									}
									SetSensorType_32("Voltage", (PM_Int32)oldSubRoutineName, null, null);
									break;
								case OutputType.Current:
									//P2902 = 303 fuer current
									SetSensorType_32("Current", (PM_Int32)oldSubRoutineName, null, null);
									break;
								default:
									if (!Module220Global.AutoProductionCalibration)
									{
										MessageBox.Show("Internale error Output type in channel 1 is not defined in Custom Sensor");
									}
									else
									{
										Module220Global.StationErrString = "Internale error Output type in channel 1 is not defined in Custom Sensor";
									}
									break;
							}
						}

						// Shows the finished P2902 descriptor.
						AnswerText.Text = ModuleUser.PC_P2902.StringValue;

						// P2002 takes the P2902 descriptor, as P1002 does for channel 1.
						ModuleUser.PC_P2002.Value = ModuleUser.PC_P2902.Value;
						oldSubRoutineName = GetParameter("P2002");

						AnswerText.Text = ModuleUser.PC_P2002.StringValue;


						//read defined user lin table for second channel and set lin tabel
						//artificial big while
						TabelLoop = 0;
						TabelLoop = 0;


						//reset Collection of user lin
						LinTabelArray_2.Clear();

						//clear grid fuer lin table
						DataGridViewRowCollection gridRows_2 = FormParameter.Default.DataGridViewParameters_2.Rows;
						// The second grid is cleared and repainted before its rows are rebuilt.
						gridRows_2.Clear();
						new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
						FormParameter.Default.DataGridViewParameters_2.Columns[0].HeaderText = "Sensor In Ch.2";
						FormParameter.Default.DataGridViewParameters_2.Columns[1].HeaderText = "Sensor Out Ch.2";
						FormParameter.Default.DataGridViewParameters_2.Columns[2].HeaderText = "Gain Ch.2";
						FormParameter.Default.DataGridViewParameters_2.Columns[3].HeaderText = "Slope";
						FormParameter.Default.DataGridViewParameters_2.Columns[4].HeaderText = "Point ChkSum";

						// Numbering starts at 4, so PointCount - 4 addresses the point just added.
						int PointCount = 4; // starts with index 4
						string TabelNameString = "";

						// ***  create user lin table
						foreach (decimal[] Points in customSensor.DataPoints)
						{
							DataGridViewRow newGridTable = new DataGridViewRow();
							DataGridViewTextBoxCell newCell = new DataGridViewTextBoxCell();
							int newGain = 0;

                            // Decimal-to-int casts drop the fraction, and the cells are filled in
                            // the same order as for channel 1.
                            newGain = (int)Points[1]; // for modify Gain for Lin Calculation

                            newCell.Value = newGain;
							newGridTable.Cells.Add(newCell);
							// Sensor
							newCell = new DataGridViewTextBoxCell();
							newCell.Value = Points[0];
							newGridTable.Cells.Add(newCell);
							// OffSet Ch 1
							newCell = new DataGridViewTextBoxCell();
							newCell.Value = Points[2];
							newGridTable.Cells.Add(newCell);
							// Slope  Ch 1
							newCell = new DataGridViewTextBoxCell();
							newCell.Value = Points[3];
							newGridTable.Cells.Add(newCell);

							// Example: point 4 is named "P2904" and point 17 "P2917".
							TabelNameString = "P2900".Substring(0, 5 - PointCount.ToString().Length) + PointCount.ToString(); // cprint point name

							// Decimal-to-int and decimal-to-ushort casts throw OverflowException
							// for out-of-range values.
							LinTabelArray_2.Add(new OneTabelPoint(TabelNameString, (int)Points[0], (int)Points[1], (ushort)Points[2]));
							UpdateTabel_Point(TabelNameString, (int)Points[0], (int)Points[1], (ushort)Points[2]);

							// Checksum
							newCell = new DataGridViewTextBoxCell();
							newCell.Value = LinTabelArray_2[PointCount - 4].PointCheckSumString;
							newGridTable.Cells.Add(newCell);

							// This accumulates onto the value cleared near the top of the method,
							// since channel 2 has no local reset.
							Tabel_2_Checksum = Tabel_2_Checksum + LinTabelArray_2[PointCount - 4].PointCheckSum; // summarize checksum
							PointCount = PointCount + 1; // erhoehen counter

							gridRows_2.Add(newGridTable); // nur for temporäre lin table transfer

							// The flag becomes true only if at least one point exists.
							CustomerLinTabel_2 = true; // tabel has been defined
						}

						new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
						// Checksum print
						string TabelCheckSum = null;

						// The checksum is shown as hex padded to 8 digits, e.g. "00001A2B".
						TabelCheckSum = Conversion.Hex(Tabel_2_Checksum);
						TabelCheckSum = "Checksum in tabel 2 = " + "00000000".Substring(0, 8 - TabelCheckSum.Length) + TabelCheckSum;

						FormParameter.Default.LabelChkSum_2.Text = "";
						FormParameter.Default.LabelChkSum_2.Text = TabelCheckSum;



						oldSubRoutineName = GetParameter("P2901"); // P2901-Anzahl User Linearisierungstabelle


						// Example: 6 data points give P2901 = 10.
						ModuleUser.PC_P2901.Value = LinTabelArray_2.Count + 4; // LinTableCount = 4 for lin bit table

						AnswerText.Text = ModuleUser.PC_P2901.StringValue;

						oldSubRoutineName = GetParameter("P2902"); // P2902-User Linearize Bit   
						AnswerText.Text = ModuleUser.PC_P2902.StringValue;

						oldSubRoutineName = GetParameter("P2903"); // P2903-Communication Delay


						// Reads column 3, row 1 of the second grid: the Points[3] value of the
						// second data point. At least two rows are needed.
						ModuleUser.PC_P2903.Value = Convert.ToUInt32(FormParameter.Default.DataGridViewParameters_2[3, 1].Value);
						AnswerText.Text = ModuleUser.PC_P2903.StringValue;


						oldSubRoutineName = GetParameter("P2900"); // P2900-Userlintabelle - Checksumme


						// Must follow the final P2901 to P2903 values, because their checksums are
						// summed here with the table checksum.
						ModuleUser.PC_P2900.Value = ModuleUser.PC_P2901.Checksum + ModuleUser.PC_P2902.Checksum + ModuleUser.PC_P2903.Checksum + Tabel_2_Checksum;

						AnswerText.Text = ModuleUser.PC_P2900.StringValue;


						FormParameter.Default.LabelPcCheckSun_2.Text = "PcCheckSum = " + ModuleUser.PC_P2900.StringValue;


						// After this block the list holds 3 + n frames: P2901, P2902, P2903, then
						// one per point.
						TabelCommand_2.Clear(); // reset tabel 2, collection

						// print protokol
						// ASCII Adresse, Protokolltyp, Delimiter, Transaktionsnummer, Delimiter, 
						// P-Netz-Kommando, Delimiter, Parameter und Werte, Delimiter, Pruefsumme
						string CommandString = "";
						long ErrorCode = 0;

						// Same frame layout as channel 1: the header, "name value", ETX, then the
						// checksum over the whole frame in ASCII hex.
						CommandString = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "15" + Strings.Chr(DATA_FIELD_SEP);

						//send point to transmitter
						CommandString = CommandString + "P2901 " + ModuleUser.PC_P2901.StringValue + Strings.Chr(ETX);
						ErrorCode = ModuleMCC.ChecksumFromString(CommandString);
						CommandString = CommandString + AscIIHexString("Byte", (uint)ErrorCode);
						TabelCommand_2.Add(CommandString);

						CommandString = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "15" + Strings.Chr(DATA_FIELD_SEP);
						CommandString = CommandString + "P2902 " + ModuleUser.PC_P2902.StringValue + Strings.Chr(ETX);
						ErrorCode = ModuleMCC.ChecksumFromString(CommandString);
						CommandString = CommandString + AscIIHexString("Byte", (uint)ErrorCode);
						TabelCommand_2.Add(CommandString);

						CommandString = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "15" + Strings.Chr(DATA_FIELD_SEP);
						CommandString = CommandString + "P2903 " + ModuleUser.PC_P2903.StringValue + Strings.Chr(ETX);
						ErrorCode = ModuleMCC.ChecksumFromString(CommandString);
						CommandString = CommandString + AscIIHexString("Byte", (uint)ErrorCode);
						TabelCommand_2.Add(CommandString);




						// *** linear table
						//for this custom lin sensor
						TabelLoop = 0;
						// One frame per stored point in list order. An empty list adds nothing.
						for (; TabelLoop <= LinTabelArray_2.Count - 1; TabelLoop++)
						{
							CommandString = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "15" + Strings.Chr(DATA_FIELD_SEP);

							CommandString = CommandString + LinTabelArray_2[(int)TabelLoop].List_Name + " ";
							CommandString = CommandString + LinTabelArray_2[(int)TabelLoop].MW_Raw_string + ",";
							CommandString = CommandString + LinTabelArray_2[(int)TabelLoop].MW_Adjust_string + ",";
							CommandString = CommandString + LinTabelArray_2[(int)TabelLoop].Gain_string + Strings.Chr(ETX);

							ErrorCode = ModuleMCC.ChecksumFromString(CommandString);
							CommandString = CommandString + AscIIHexString("Byte", (uint)ErrorCode);
							TabelCommand_2.Add(CommandString);

						}


						oldSubRoutineName = GetParameter("P2102");

						switch (customSensor.Input)
						{
							case InputType.Temperature:
								object customTemperatureUnit = null;
								string customTemperatureUnitString = null;

								// The unit comes from application settings. Because both tests use
								// the original string, "F" wins over "C".
								customTemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
								customTemperatureUnitString = customTemperatureUnit.ToString();

								if (customTemperatureUnitString.Contains("C"))
								{
									customTemperatureUnit = "C";
								}

								if (customTemperatureUnitString.Contains("F"))
								{
									customTemperatureUnit = "F";
								}

								// Only an exact K, C, F or R is mapped. Anything else leaves P2102
								// unchanged.
								if ((string)customTemperatureUnit == "K")
								{
									ModuleUser.PC_P2102.Value = 35;
								}
								else if ((string)customTemperatureUnit == "C")
								{
									ModuleUser.PC_P2102.Value = 32;
								}
								else if ((string)customTemperatureUnit == "F")
								{
									ModuleUser.PC_P2102.Value = 33;
								}
								else if ((string)customTemperatureUnit == "R")
								{
									ModuleUser.PC_P2102.Value = 3;
								}

								AnswerText.Text = ModuleUser.PC_P2102.StringValue;

								oldSubRoutineName = GetParameter("P2104");
								// P2104 receives the lower range and P2103 the upper range, raw
								// for temperature inputs.
								ModuleUser.PC_P2104.Value = ModuleC220Globals.UserConfigurationReadWrite.RangeLowerCK;
								AnswerText.Text = ModuleUser.PC_P2104.StringValue;

								oldSubRoutineName = GetParameter("P2103");
								ModuleUser.PC_P2103.Value = ModuleC220Globals.UserConfigurationReadWrite.RangeUpperCK;
								AnswerText.Text = ModuleUser.PC_P2103.StringValue;
								break;
							case InputType.Other:
								object measurementUnit = customSensor.MeasurementUnit;
								Unit unit = (Unit)measurementUnit;
								// Keeps the low byte of the unit id. Example: Id 293 gives 37.
								ModuleUser.PC_P2102.Value = unit.Id & 255;
								AnswerText.Text = ModuleUser.PC_P2102.StringValue;

								uint rangeValue = 0;
								// Non-temperature ranges are cast to uint before they are stored.
								rangeValue = (uint)ModuleC220Globals.UserConfigurationReadWrite.RangeLowerCK;
								oldSubRoutineName = GetParameter("P2104");
								ModuleUser.PC_P2104.Value = rangeValue;
								AnswerText.Text = ModuleUser.PC_P2104.StringValue;

								oldSubRoutineName = GetParameter("P2103");
								rangeValue = (uint)ModuleC220Globals.UserConfigurationReadWrite.RangeUpperCK;
								ModuleUser.PC_P2103.Value = rangeValue;
								AnswerText.Text = ModuleUser.PC_P2103.StringValue;
								break;
							default:
								if (!Module220Global.AutoProductionCalibration)
								{
									MessageBox.Show("Internal Error in PCParametersToTransmitter Case TempUnit");
								}
								else
								{
									Module220Global.StationErrString = "Internal Error in PCParametersToTransmitter Case TempUnit";
								}
								break;
						}

						// output function is channel 2
						if ((byte)ModuleUser.PC_P0505.Value == 1)
						{
							// Unlike channel 1, these ranges go into the output limits only when
							// P0505 holds code 1, the Channel2 output function. P0512 and P0513
							// take P2103 and P2104 directly.
							oldSubRoutineName = GetParameter("P0510");
							ModuleUser.PC_P0510.Value = ModuleUser.PC_P2103.Value;
							AnswerText.Text = ModuleUser.PC_P0510.StringValue;

							oldSubRoutineName = GetParameter("P0511");
							ModuleUser.PC_P0511.Value = ModuleUser.PC_P2104.Value;
							AnswerText.Text = ModuleUser.PC_P0511.StringValue;

							oldSubRoutineName = GetParameter("P0512");
							ModuleUser.PC_P0512.Value = ModuleUser.PC_P2103.Value;
							AnswerText.Text = ModuleUser.PC_P0512.StringValue;

							oldSubRoutineName = GetParameter("P0513");
							ModuleUser.PC_P0513.Value = ModuleUser.PC_P2104.Value;
							AnswerText.Text = ModuleUser.PC_P0513.StringValue;
						}

						oldSubRoutineName = GetParameter("P2008");
						// A non-linear custom sensor on channel 2 sets P2008 to 0 instead of
						// 100000.
						ModuleUser.PC_P2008.Value = 0u;
						AnswerText.Text = ModuleUser.PC_P2008.StringValue;

					}
					else
					{
						// A linear custom sensor on channel 2 only gets a message in interactive
						// mode, and nothing is configured.
						if (!Module220Global.AutoProductionCalibration)
						{
							MessageBox.Show("Not ready with linear Customsensor 2");
						}
					}

				}
				else
				{
					if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name.Contains("PtX (X="))
					{
						//special for Ptx
						PtX ptX = null;
						// The explicit cast throws InvalidCastException if a sensor whose name
						// contains "PtX (X=" is not a PtX.
						ptX = (PtX)ModuleC220Globals.UserConfigurationReadWrite.Channel2;
						//change 14.08.08 P2002:=0 for NOT user lin table und change P2008 ptX factor
						ModuleUser.PC_P2002.Value = 0u;
						// oldSubRoutineName still holds the P2002 lookup made at the top of the
						// channel 2 block, so the helpers receive that object.
						SetSensorType_32(PcNameToParameterName(ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name), (PM_Int32)oldSubRoutineName, null, null);
						PcNameToGain(ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name, (PM_Int32)oldSubRoutineName, PcConnectionToComboName(ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires));
						SetUserLinBit_32(false, (PM_Int32)oldSubRoutineName, null, null);



						AnswerText.Text = ModuleUser.PC_P2002.StringValue;


						oldSubRoutineName = GetParameter("P2008");
						// The PtX sensor's RZero replaces the 100000 default in P2008.
						ModuleUser.PC_P2008.Value = ptX.RZero;
						AnswerText.Text = ModuleUser.PC_P2008.StringValue;
					}
					else
					{
						// set P2002 user lin on OFF
						// search for sensor, input and mask to set sensor parameter
						ModuleUser.PC_P2002.Value = 0u;
						// Other standard sensors leave P2008 at 100000.
						SetSensorType_32(PcNameToParameterName(ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name), (PM_Int32)oldSubRoutineName, null, null);
						PcNameToGain(ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name, (PM_Int32)oldSubRoutineName, PcConnectionToComboName(ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires));
						SetUserLinBit_32(false, (PM_Int32)oldSubRoutineName, null, null);
						AnswerText.Text = ModuleUser.PC_P2002.StringValue;
						//RE62 is in P2008 saved

					}
					// Runs for every non-null channel 2 sensor, including custom ones whose P2102
					// may already be set.
					oldSubRoutineName = GetParameter("P2102");

					switch (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input)
					{
						case InputType.Temperature:
							object currentTemperatureUnit = null;
							string currentTemperatureUnitString = null;


							// The same settings-based normalisation as in the custom branch: "F"
							// wins if both letters appear.
							currentTemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
							currentTemperatureUnitString = currentTemperatureUnit.ToString();

							if (currentTemperatureUnitString.Contains("C"))
							{
								currentTemperatureUnit = "C";
							}

							if (currentTemperatureUnitString.Contains("F"))
							{
								currentTemperatureUnit = "F";
							}



							//match the temperature gui to the PCs SystemXXX device parameter
							if ((string)currentTemperatureUnit == "K")
							{
								// The codes are K 35, C 32, F 33, R 3. Any other text leaves P2102
								// unchanged.
								ModuleUser.PC_P2102.Value = 35;
							}
							else if ((string)currentTemperatureUnit == "C")
							{
								ModuleUser.PC_P2102.Value = 32;
							}
							else if ((string)currentTemperatureUnit == "F")
							{
								ModuleUser.PC_P2102.Value = 33;
							}
							else if ((string)currentTemperatureUnit == "R")
							{
								ModuleUser.PC_P2102.Value = 3;
							}

							AnswerText.Text = ModuleUser.PC_P2102.StringValue;
							break;
						case InputType.Other:
							//read defined user lin range for second channel and set range for line inputs
							if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name != "Custom Sensor")
							{
								OtherStandard otherStandard = new OtherStandard();
								// This cast throws InvalidCastException if Channel2 is not an
								// OtherStandard.
								otherStandard = (OtherStandard)ModuleC220Globals.UserConfigurationReadWrite.Channel2;

								string UnitVoltageString = null;
								UnitVoltageString = otherStandard.Name;

								// The first match among "Volt", "Resistance" and "Pot" wins,
								// because later tests see the replaced letter.
								if (UnitVoltageString.Contains("Volt"))
								{
									UnitVoltageString = "V";
								}
								if (UnitVoltageString.Contains("Resistance"))
								{
									UnitVoltageString = "R";
								}
								if (UnitVoltageString.Contains("Pot"))
								{
									UnitVoltageString = "P";
								}

								switch (UnitVoltageString)
								{
									case "V":
										// 36 for voltage, 37 for resistance, 57 for potentiometer.
										// An unmatched name also gets 37 and is reported.
										ModuleUser.PC_P2102.Value = 36;
										break;
									case "R":
										ModuleUser.PC_P2102.Value = 37;
										break;
									case "P":
										ModuleUser.PC_P2102.Value = 57;
										break;
									default:
										ModuleUser.PC_P2102.Value = 37;
										if (!Module220Global.AutoProductionCalibration)
										{
											MessageBox.Show("Internal Error in PCParametersToTransmitter" + " / InputType other case test" + " / P2102");
										}
										else
										{
											Module220Global.StationErrString = "Internal Error in PCParametersToTransmitter" + " / InputType other case test" + "/ P2102";
										} // widerholen durch sperren default
										break;
								}
								AnswerText.Text = ModuleUser.PC_P2102.StringValue;


							}
							// Custom sensors skip the block above, so P2102 keeps the unit.Id &
							// 255 value set in the custom branch.
							break;
						default:
							// An unknown input kind forces P2102 to 1 and reports the problem.
							ModuleUser.PC_P2102.Value = 1;
							if (!Module220Global.AutoProductionCalibration)
							{
								MessageBox.Show("Internal Error in PCParametersToTransmitter Case TempUnit/P2102");
							}
							else
							{
								Module220Global.StationErrString = "Internal Error in PCParametersToTransmitter Case TempUnit/P2102";
							}
							break;
					} //End
				}
			}
			#endregion
			else
			{
				//switch OFF user lin table for Channel 2
				oldSubRoutineName = GetParameter("P2002");

				// With no channel 2 sensor, only the normal-table pointer and the cleared user-lin
				// bit are set. Here oldSubRoutineName is the P2002 lookup.
				ModuleUser.PC_P2002.Value = 0u; // point to normal lin table
				SetUserLinBit_32(false, (PM_Int32)oldSubRoutineName, null, null);
				AnswerText.Text = ModuleUser.PC_P2002.StringValue;
			}
			#endregion
			#endregion

			#region CJC
			// CJC

			oldSubRoutineName = GetParameter("P1004");
			// Cold-junction settings apply only to a temperature channel whose sensor number is
			// not TC_B_NO. Every other case gets mode 0 and the fixed 29315 value.
			if (ModuleC220Globals.UserConfigurationReadWrite.Channel1 != null)
			{
				if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Temperature)
				{
					if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Number != SensorNumber220.TC_B_NO)
					{
						// There is no default case. A CJC value outside the five listed leaves
						// P1004 and P1005 unchanged.
						switch (ModuleC220Globals.UserConfigurationReadWrite.CJC)
						{
							// No compensation writes mode 0 with the fixed 29315 value.
							case Transmitter220.CJCType.None:
								ModuleUser.PC_P1004.Value = 0;
								AnswerText.Text = ModuleUser.PC_P1004.StringValue;


								oldSubRoutineName = GetParameter("P1005");

								ModuleUser.PC_P1005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P1005.StringValue;
								break;
							// Fixed compensation is mode 3 and the only mode that sends the
							// configured ColdJunctionTemperatureCK.
							case Transmitter220.CJCType.Fixed:
								ModuleUser.PC_P1004.Value = 3;
								AnswerText.Text = ModuleUser.PC_P1004.StringValue;


								oldSubRoutineName = GetParameter("P1005");

								ModuleUser.PC_P1005.Value = ModuleC220Globals.UserConfigurationReadWrite.ColdJunctionTemperatureCK;

								AnswerText.Text = ModuleUser.PC_P1005.StringValue;
								break;
							// Internal compensation is mode 1 with the fixed value.
							case Transmitter220.CJCType.Internal:
								ModuleUser.PC_P1004.Value = 1;
								AnswerText.Text = ModuleUser.PC_P1004.StringValue;


								oldSubRoutineName = GetParameter("P1005");

								ModuleUser.PC_P1005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P1005.StringValue;
								break;
							// Channel1 and Channel2 compensation are handled identically here:
							// channel 1 gets mode 2 and channel 2 is reset to mode 0.
							case Transmitter220.CJCType.Channel1:
								ModuleUser.PC_P1004.Value = 2;
								AnswerText.Text = ModuleUser.PC_P1004.StringValue;


								oldSubRoutineName = GetParameter("P1005");

								ModuleUser.PC_P1005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P1005.StringValue;


								oldSubRoutineName = GetParameter("P2004");

								ModuleUser.PC_P2004.Value = 0;

								AnswerText.Text = ModuleUser.PC_P2004.StringValue;


								oldSubRoutineName = GetParameter("P2005");

								ModuleUser.PC_P2005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P2005.StringValue;
								break;
							case Transmitter220.CJCType.Channel2:
								ModuleUser.PC_P1004.Value = 2;
								AnswerText.Text = ModuleUser.PC_P1004.StringValue;


								oldSubRoutineName = GetParameter("P1005");

								ModuleUser.PC_P1005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P1005.StringValue;


								oldSubRoutineName = GetParameter("P2004");

								ModuleUser.PC_P2004.Value = 0;

								AnswerText.Text = ModuleUser.PC_P2004.StringValue;


								oldSubRoutineName = GetParameter("P2005");

								ModuleUser.PC_P2005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P2005.StringValue;
								break;
						} //End Select : Case 
					}
					else
					{
						// The TC_B_NO sensor gets no compensation.
						ModuleUser.PC_P1004.Value = 0;

						AnswerText.Text = ModuleUser.PC_P1004.StringValue;


						oldSubRoutineName = GetParameter("P1005");

						ModuleUser.PC_P1005.Value = 29315;

						AnswerText.Text = ModuleUser.PC_P1005.StringValue;
					}
				}
				else
				{
					// Non-temperature inputs get no compensation.
					ModuleUser.PC_P1004.Value = 0;

					AnswerText.Text = ModuleUser.PC_P1004.StringValue;


					oldSubRoutineName = GetParameter("P1005");

					ModuleUser.PC_P1005.Value = 29315;

					AnswerText.Text = ModuleUser.PC_P1005.StringValue;
				}
			}
			else
			{
				// A missing channel 1 still writes the no-compensation defaults.
				ModuleUser.PC_P1004.Value = 0;

				AnswerText.Text = ModuleUser.PC_P1004.StringValue;


				oldSubRoutineName = GetParameter("P1005");

				ModuleUser.PC_P1005.Value = 29315;

				AnswerText.Text = ModuleUser.PC_P1005.StringValue;
			}

			// The channel 2 pass runs after channel 1, so its writes to P1004 and P1005 are final.
			oldSubRoutineName = GetParameter("P2004");


			if (ModuleC220Globals.UserConfigurationReadWrite.Channel2 != null)
			{
				if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Temperature)
				{
					if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Number != SensorNumber220.TC_B_NO)
					{
						// No default case: an unlisted CJC value leaves P2004 and P2005 unchanged.
						switch (ModuleC220Globals.UserConfigurationReadWrite.CJC)
						{
							case Transmitter220.CJCType.None:
								ModuleUser.PC_P2004.Value = 0;
								AnswerText.Text = ModuleUser.PC_P2004.StringValue;


								oldSubRoutineName = GetParameter("P2005");

								ModuleUser.PC_P2005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P2005.StringValue;
								break;
							// Fixed compensation on channel 2 also sends
							// ColdJunctionTemperatureCK.
							case Transmitter220.CJCType.Fixed:
								ModuleUser.PC_P2004.Value = 3;
								AnswerText.Text = ModuleUser.PC_P2004.StringValue;


								oldSubRoutineName = GetParameter("P2005");

								ModuleUser.PC_P2005.Value = ModuleC220Globals.UserConfigurationReadWrite.ColdJunctionTemperatureCK;

								AnswerText.Text = ModuleUser.PC_P2005.StringValue;
								break;
							case Transmitter220.CJCType.Internal:
								ModuleUser.PC_P2004.Value = 1;
								AnswerText.Text = ModuleUser.PC_P2004.StringValue;


								oldSubRoutineName = GetParameter("P2005");

								ModuleUser.PC_P2005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P2005.StringValue;
								break;
							// For Channel1 or Channel2 compensation this pass ends with P1004 = 0
							// and P2004 = 2. Example: both channels on temperature with CJC
							// Channel1 finish with P1004 0 and P2004 2, while a non-temperature
							// channel 2 would leave P1004 at 2 and P2004 at 0.
							case Transmitter220.CJCType.Channel1:
								ModuleUser.PC_P1004.Value = 0;
								AnswerText.Text = ModuleUser.PC_P1004.StringValue;


								oldSubRoutineName = GetParameter("P1005");

								ModuleUser.PC_P1005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P1005.StringValue;


								oldSubRoutineName = GetParameter("P2004");

								ModuleUser.PC_P2004.Value = 2;

								AnswerText.Text = ModuleUser.PC_P2004.StringValue;


								oldSubRoutineName = GetParameter("P2005");

								ModuleUser.PC_P2005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P2005.StringValue;
								break;
							case Transmitter220.CJCType.Channel2:
								ModuleUser.PC_P1004.Value = 0;

								AnswerText.Text = ModuleUser.PC_P1004.StringValue;


								oldSubRoutineName = GetParameter("P1005");

								ModuleUser.PC_P1005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P1005.StringValue;


								oldSubRoutineName = GetParameter("P2004");

								ModuleUser.PC_P2004.Value = 2;

								AnswerText.Text = ModuleUser.PC_P2004.StringValue;


								oldSubRoutineName = GetParameter("P2005");

								ModuleUser.PC_P2005.Value = 29315;

								AnswerText.Text = ModuleUser.PC_P2005.StringValue;

								break;
						} //End Select : Case 
					}
					else
					{
						// The TC_B_NO sensor on channel 2 gets no compensation.
						ModuleUser.PC_P2004.Value = 0;

						AnswerText.Text = ModuleUser.PC_P2004.StringValue;


						oldSubRoutineName = GetParameter("P2005");

						ModuleUser.PC_P2005.Value = 29315;

						AnswerText.Text = ModuleUser.PC_P2005.StringValue;
					}
				}
				else
				{
					// A non-temperature channel 2 gets no compensation.
					ModuleUser.PC_P2004.Value = 0;

					AnswerText.Text = ModuleUser.PC_P2004.StringValue;


					oldSubRoutineName = GetParameter("P2005");

					ModuleUser.PC_P2005.Value = 29315;

					AnswerText.Text = ModuleUser.PC_P2005.StringValue;
				}
			}
			else
			{
				// A missing channel 2 still writes the no-compensation defaults.
				ModuleUser.PC_P2004.Value = 0;

				AnswerText.Text = ModuleUser.PC_P2004.StringValue;


				oldSubRoutineName = GetParameter("P2005");

				ModuleUser.PC_P2005.Value = 29315;

				AnswerText.Text = ModuleUser.PC_P2005.StringValue;
			}

			#endregion



			// Zuleitungswiderstaende
			oldSubRoutineName = GetParameter("P1003");
			// The lead resistances of both channels (P1003, P2003) are sent as configured, in the
			// mOhm fields.
			ModuleUser.PC_P1003.Value = ModuleC220Globals.UserConfigurationReadWrite.WireResistanceSensor1mOhm;
			AnswerText.Text = ModuleUser.PC_P1003.StringValue;

			oldSubRoutineName = GetParameter("P2003");
			ModuleUser.PC_P2003.Value = ModuleC220Globals.UserConfigurationReadWrite.WireResistanceSensor2mOhm;
			AnswerText.Text = ModuleUser.PC_P2003.StringValue;

			// ********
			oldSubRoutineName = GetParameter("P1109"); // error correction upper range ch 1
			// The channel 1 error-correction limits are copied unchanged.
			ModuleUser.PC_P1109.Value = ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh1UpperCK;
			AnswerText.Text = ModuleUser.PC_P1109.StringValue;

			oldSubRoutineName = GetParameter("P1110"); // error correction lower range ch 1
			ModuleUser.PC_P1110.Value = ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh1LowerCK;
			AnswerText.Text = ModuleUser.PC_P1110.StringValue;

			// Aktivierungsflag error Correction after checking correct Limits ??
			if (Convert.ToInt64(ModuleUser.PC_P1109.Value) != 27315 || Convert.ToInt64(ModuleUser.PC_P1110.Value) != 27315)
			{
				oldSubRoutineName = GetParameter("P8114");
				// The flag is 1 when either limit differs from 27315. Example: upper 27315 and
				// lower 27300 turn correction on, while both at 27315 turn it off.
				ModuleUser.PC_P8114.Value = 1;
				AnswerText.Text = ModuleUser.PC_P8114.StringValue;
			}
			else
			{
				oldSubRoutineName = GetParameter("P8114");
				ModuleUser.PC_P8114.Value = 0;
				AnswerText.Text = ModuleUser.PC_P8114.StringValue;
			}


			// ********
			oldSubRoutineName = GetParameter("P2109"); // error correction upper range ch 2
			// The channel 2 limits follow the same rule for P8115.
			ModuleUser.PC_P2109.Value = ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh2UpperCK;
			AnswerText.Text = ModuleUser.PC_P2109.StringValue;

			oldSubRoutineName = GetParameter("P2110"); // error correction lower range ch 2
			ModuleUser.PC_P2110.Value = ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh2LowerCK;
			AnswerText.Text = ModuleUser.PC_P2110.StringValue;

			// Aktivierungsflag error Correction after checking correct Limits ??
			if (Convert.ToInt64(ModuleUser.PC_P2109.Value) != 27315 || Convert.ToInt64(ModuleUser.PC_P2110.Value) != 27315)
			{
				oldSubRoutineName = GetParameter("P8115");
				// Set to 1 when either channel 2 limit differs from 27315, otherwise 0.
				ModuleUser.PC_P8115.Value = 1;
				AnswerText.Text = ModuleUser.PC_P8115.StringValue;
			}
			else
			{
				oldSubRoutineName = GetParameter("P8115");
				ModuleUser.PC_P8115.Value = 0;
				AnswerText.Text = ModuleUser.PC_P8115.StringValue;
			}


			// Always true here, so callers cannot detect configuration problems from the return
			// value.
			return result;
		}

	}
}
