/*
 * Keeps the parameter form's per-channel readouts up to date and builds the text frames that read
 * or write one parameter. Readings go through the max/min helpers, which widen the range shown in
 * the form's text boxes. They also go through UpDateMeanValueCh, which keeps a 50-slot buffer per
 * channel in module fields and shows a running mean once every slot is filled. The
 * error-description methods turn a one-character hex code into display text and fall back to a
 * fixed message. WriteMessage and ReadMessage both assemble STX, a user digit, COMMAND_SEP, a
 * two-digit command code, DATA_FIELD_SEP, the parameter name, ETX and a checksum; they record the
 * target text box and parameter in module fields, show the frame on the form and pass it to
 * StartCommunicationToC220.
 */
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MineTra
{
	internal sealed partial class ModuleFormParameter
	{
		/// <summary>
		/// Widens the Ch1 range readout. Both boxes must hold text that decimal.Parse accepts in
		/// the current culture. If the max text fails, it throws before anything changes; if only
		/// the min text fails, max may already be updated. Example: max "5.2", min "1.0" and Value
		/// 6 give max "6" with min unchanged.
		/// </summary>
		private static void UpDateMaxMinValueCh1(decimal Value)
		{
			decimal num = new decimal(0);
			num = decimal.Parse(FormParameter.Default.TextBoxMaxCh1.Text);
			if (Value > num)
			{
				FormParameter.Default.TextBoxMaxCh1.Text = Value.ToString();
			}
			num = decimal.Parse(FormParameter.Default.TextBoxMinCh1.Text);
			if (Value < num)
			{
				FormParameter.Default.TextBoxMinCh1.Text = Value.ToString();
			}
		}

		/// <summary>
		/// A slot equal to zero counts as empty. While any slot is empty, each call stores the
		/// value in the first empty slot, shows "Wait" and computes no mean. Once all 50 slots hold
		/// nonzero values, each call replaces one slot and shows the mean of all 50, formatted by
		/// unit. Ch 2 selects the Ch2 buffer and index; any other Ch uses the Ch1 ones.
		/// </summary>
		private static void UpDateMeanValueCh(decimal value, int Ch, string unit)
		{
			int num = 0;
			bool flag = true;
			decimal num1 = new decimal(0);
			// Each channel keeps its own sample buffer and ring index.
			decimal[] MeanValue = Ch == 2 ? ModuleFormParameter.MeanValueCh2 : ModuleFormParameter.MeanValueCh1;
			ref int MeanIndex = ref (Ch == 2 ? ref ModuleFormParameter.MeanIndex_2 : ref ModuleFormParameter.MeanIndex_1);
			// NumberOfElements_1 is one module field shared by both channels and reset on every
			// call. It counts the filled slots met before the first empty one, so on the averaging
			// path it is always 50.
			NumberOfElements_1 = 0;
			num = 0;
			// Scans slots 0 to 49. After a fill, num is set to 50, and the num++ below takes it to
			// 51, which ends the loop.
			while (num <= 49)
			{
				// A reading of exactly zero is stored into an empty slot but still looks empty, so
				// zero readings do not advance the fill. Once the buffer is full, storing a zero
				// makes the next call see an empty slot, refill it and show "Wait" again.
				if (MeanValue[num] == new decimal(0))
				{
					MeanValue[num] = value;
					// MeanIndex is left at the slot just filled, and the averaging path continues
					// from this value.
					MeanIndex = num;
					flag = false;
					num = 50;
					(Ch == 2 ? FormParameter.Default.TextBoxCh2_mv : FormParameter.Default.TextBoxCh1_mv).Text = "Wait";
				}
				else
				{
					ModuleFormParameter.NumberOfElements_1++;
					num1 = num1 + MeanValue[num];
				}
				num++;
			}
			// flag stays true only when the scan met no empty slot, meaning every slot holds a
			// nonzero value.
			if (flag)
			{
				// Once the buffer is full it becomes a ring. MeanIndex is the next slot to
				// overwrite, and it returns to 0 after passing 49.
				if (MeanIndex > 49)
				{
					MeanIndex = 0;
				}
				MeanValue[MeanIndex] = value;
				MeanIndex++;
				// The sum from the scan is discarded and recomputed over the whole buffer after
				// the replacement, so the mean includes the new value.
				num1 = new decimal(0);
				num = 0;
				while (num <= 49)
				{
					num1 = num1 + MeanValue[num];
					num++;
				}
				try
				{
					// Divides the 50-slot sum by NumberOfElements_1. Example: a sum of 617.28395
					// gives 12.345679, shown as "12.346" for unit "R" and "12.345679" for unit
					// "V".
					num1 = num1 / NumberOfElements_1;
					// Only channels 1 and 2 get a mean shown. Any other Ch, which shares the Ch1
					// buffer, writes "Error" to both mean boxes.
					if (Ch == 1)
					{
						string str = unit;
                        if (str == "R")
                        {
                            FormParameter.Default.TextBoxCh1_mv.Text = Strings.Format(num1, "#0.000");
                        }
                        else if (str == "V")
                        {
                            FormParameter.Default.TextBoxCh1_mv.Text = Strings.Format(num1, "#0.000000");
                        }
                        else
                        {
                            // Any unit other than "R" or "V" formats the mean with the pattern
                            // "Error unit" rather than a numeric pattern; the Ch2 branch below
                            // does the same.
                            FormParameter.Default.TextBoxCh1_mv.Text = Strings.Format(num1, "Error unit");
                        }
                    }
                    else if (Ch == 2)
                    {
                        string str1 = unit;
                        if (str1 == "R")
                        {
                            FormParameter.Default.TextBoxCh2_mv.Text = Strings.Format(num1, "#0.000");
                        }
                        else if (str1 == "V")
                        {
                            FormParameter.Default.TextBoxCh2_mv.Text = Strings.Format(num1, "#0.000000");
                        }
                        else
                        {
                            FormParameter.Default.TextBoxCh2_mv.Text = Strings.Format(num1, "Error unit");
                        }
                    }
                    else
                    {
                        FormParameter.Default.TextBoxCh1_mv.Text = "Error";
                        FormParameter.Default.TextBoxCh2_mv.Text = "Error";
                    }
                }
                catch (Exception)
                {
                    // An exception while dividing or formatting shows "Error" in the Ch1 box,
                    // whichever channel was being updated.
                    FormParameter.Default.TextBoxCh1_mv.Text = "Error";
                }
            }
        }

		/// <summary>
		/// Same widening as UpDateMaxMinValueCh1 but on the Ch2 boxes, with the same need for both
		/// boxes to hold parseable decimals.
		/// </summary>
		private static void UpDateMaxMinValueCh2(decimal Value)
		{
			decimal num = new decimal(0);
			num = decimal.Parse(FormParameter.Default.TextBoxMaxCh2.Text);
			if (Value > num)
			{
				FormParameter.Default.TextBoxMaxCh2.Text = Value.ToString();
			}
			num = decimal.Parse(FormParameter.Default.TextBoxMinCh2.Text);
			if (Value < num)
			{
				FormParameter.Default.TextBoxMinCh2.Text = Value.ToString();
			}
		}

		/// <summary>
		/// Maps one hex digit of a recoverable sensor error to text. Matching is exact and
		/// case-sensitive, so "a" or "0A" fall through to the default message, as does null.
		/// </summary>
		public static string GetRecoverableSensorErrorDescription(string ErrorCode, string Channel)
		{
			string str;
			str = "Error not defined in GetRecoverableSensorErrorDescription";
			string str1 = ErrorCode;
			string str2 = str1;
			if (str1 != null)
			{
				if (str2 == "1")
				{
					// Code "1" has no text of its own and returns the default message with " 01"
					// appended; the other tables use the same pattern for codes they leave open.
					str = string.Concat(str, " 01");
				}
				else if (str2 == "2")
				{
					str = "RTD lead resistance too high";
				}
				else if (str2 == "3")
				{
					str = "T/C loop resistance too high";
				}
				else if (str2 == "4")
				{
					str = "MV is Underrange on Output Span (OPM)";
				}
				else if (str2 == "5")
				{
					str = "MV is Overrange on Output Span (OPM)";
				}
				else if (str2 == "6")
				{
					str = "Linearity Table Underrange (IPM)";
				}
				else if (str2 == "7")
				{
					str = "Linearity Table Overrange (IPM)";
				}
				else if (str2 == "8")
				{
					str = "Sensor shorted (IPM)";
				}
				else if (str2 == "9")
				{
					str = "Sensor broken (IPM)";
				}
				else if (str2 == "A")
				{
					str = "MV parity error";
				}
				else if (str2 == "B")
				{
					str = "Parity error in PM:s";
				}
				else if (str2 == "C")
				{
					str = "ADC Underranges";
				}
				else if (str2 == "D")
				{
					str = "ADC Overrange";
				}
				else if (str2 == "E")
				{
					str = "Linearity Table NOT defined/General Error";
				}
				else if (str2 == "F")
				{
					str = "No Sensor defined for channel";
				}
			}
			return str;
		}

		public static string GetUnRecoverableSensorErrorDescription(string ErrorCode, string Channel)
		{
			string str;
			str = "Error not defined in GetUnRecoverableSensorErrorDescription";
			return str;
		}

		/// <summary>
		/// Covers only codes "0" to "7". Anything else, including hex letters, returns the default
		/// text, which names the &gt; 07 range.
		/// </summary>
		public static string GetUnRecoverableSensorOPMErrorDescription(string ErrorCode)
		{
			string str;
			str = "Error not defined in GetUnRecoverableOPMErrorDescription > 07";
			string str1 = ErrorCode;
			string str2 = str1;
			if (str1 != null)
			{
				if (str2 == "0")
				{
					str = "Parity error in channels PM";
				}
				else if (str2 == "1")
				{
					str = "Checksum error in config mem for channel";
				}
				else if (str2 == "2")
				{
					str = "Parity error in Area-A PM(RAM)";
				}
				else if (str2 == "3")
				{
					str = "Checksum error in PM-Area A(RAM)";
				}
				else if (str2 == "4")
				{
					str = "Parity error in Area-B(FLASH)";
				}
				else if (str2 == "5")
				{
					str = "Checksum error in PM-Area B(FLASH)";
				}
				else if (str2 == "6")
				{
					str = "Parity error in Area-C PM(FLASH)";
				}
				else if (str2 == "7")
				{
					str = "Checksum error in PM-Area C(FLASH)";
				}
			}
			return str;
		}

		/// <summary>
		/// Same lookup for recoverable IPM system errors, digits "1" to "F". Codes 4, 5, C and D
		/// return the default text with the code appended.
		/// </summary>
		public static string GetRecoverableIPMSystemrrorDescription(string ErrorCode)
		{
			string str;
			str = "Error not defined in GetRecoverableIPMErrorDescription";
			string str1 = ErrorCode;
			string str2 = str1;
			if (str1 != null)
			{
				if (str2 == "1")
				{
					str = "Sensor Isolation Resistance too low";
				}
				else if (str2 == "2")
				{
					str = "CJC Overrange";
				}
				else if (str2 == "3")
				{
					str = "CJC Underrange";
				}
				else if (str2 == "4")
				{
					str = string.Concat(str, " 04");
				}
				else if (str2 == "5")
				{
					str = string.Concat(str, " 05");
				}
				else if (str2 == "6")
				{
					str = "Supply Voltage too low";
				}
				else if (str2 == "7")
				{
					str = "Supply Voltage too high";
				}
				else if (str2 == "8")
				{
					str = "Parity Error in IPM-Parameter";
				}
				else if (str2 == "9")
				{
					str = "SPI com  (soft) error";
				}
				else if (str2 == "A")
				{
					str = "I2C com (soft) error";
				}
				else if (str2 == "B")
				{
					str = "IMC (soft) error, e.g. checksum";
				}
				else if (str2 == "C")
				{
					str = string.Concat(str, " 0C");
				}
				else if (str2 == "D")
				{
					str = string.Concat(str, " 0D");
				}
				else if (str2 == "E")
				{
					str = "ADC or Reference Error";
				}
				else if (str2 == "F")
				{
					str = "Checksum error in IPM PM-Area A (RAM)";
				}
			}
			return str;
		}

		/// <summary>
		/// Recoverable OPM system errors, digits "1" to "F". Codes 3, B, C and D return the default
		/// text with the code appended.
		/// </summary>
		public static string GetRecoverableOPMSystemrrorDescription(string ErrorCode)
		{
			string str;
			str = "Error not defined in GetRecoverableOPMErrorDescription";
			string str1 = ErrorCode;
			string str2 = str1;
			if (str1 != null)
			{
				if (str2 == "1")
				{
					str = "IMC (soft)error, e.g. checksum";
				}
				else if (str2 == "2")
				{
					str = "Sensor Drift";
				}
				else if (str2 == "3")
				{
					str = string.Concat(str, " 03");
				}
				else if (str2 == "4")
				{
					str = "Supply Voltage (VLOOP) too low";
				}
				else if (str2 == "5")
				{
					str = "Supply Voltage (VLOOP) too high";
				}
				else if (str2 == "6")
				{
					str = "Voltage from DAC outside range";
				}
				else if (str2 == "7")
				{
					str = "Regulated 6V outside range";
				}
				else if (str2 == "8")
				{
					str = "Regulated 3.3V outside range";
				}
				else if (str2 == "9")
				{
					str = "3V reference outside range";
				}
				else if (str2 == "A")
				{
					str = "ILOOP current outside range";
				}
				else if (str2 == "B")
				{
					str = string.Concat(str, " 0B");
				}
				else if (str2 == "C")
				{
					str = string.Concat(str, " 0C");
				}
				else if (str2 == "D")
				{
					str = string.Concat(str, " 0D");
				}
				else if (str2 == "E")
				{
					str = "Parity error in Area-A OPM-PM (RAM)";
				}
				else if (str2 == "F")
				{
					str = "Checksum error in OPM PM-Area A (RAM)";
				}
			}
			return str;
		}

		/// <summary>
		/// Unrecoverable IPM system errors, digits "1" to "F". Codes 3, 9 and C return the default
		/// text with the code appended.
		/// </summary>
		public static string GetUnRecoverableIPMSystemErrorDescription(string ErrorCode)
		{
			string str;
			str = "Error not defined in GetUnRecoverableIPMMErrorDescription";
			string str1 = ErrorCode;
			string str2 = str1;
			if (str1 != null)
			{
				if (str2 == "1")
				{
					str = "Checksum error in IPM PM-Area B (FRAM/FLASH)";
				}
				else if (str2 == "2")
				{
					str = "Checksum error in IPM PM-Area C (FLASH)";
				}
				else if (str2 == "3")
				{
					str = string.Concat(str, " 03");
				}
				else if (str2 == "4")
				{
					str = "Hardware error in CJC/Tamb circuit (IC)";
				}
				else if (str2 == "5")
				{
					str = "Hardware error in Analog/Digital Converter";
				}
				else if (str2 == "6")
				{
					str = "Hardware error in SPI";
				}
				else if (str2 == "7")
				{
					str = "Hardware error in I2C";
				}
				else if (str2 == "8")
				{
					str = "Hardware error in IMC";
				}
				else if (str2 == "9")
				{
					str = string.Concat(str, " 09");
				}
				else if (str2 == "A")
				{
					str = "Hardware error in External Memory (FRAM/EEPROM)";
				}
				else if (str2 == "B")
				{
					str = "Test/Verify error in RAM";
				}
				else if (str2 == "C")
				{
					str = string.Concat(str, " 0C");
				}
				else if (str2 == "D")
				{
					str = "Checksum error in  Code-Area (FLASH)";
				}
				else if (str2 == "E")
				{
					str = "Test/Verify error in FLASH";
				}
				else if (str2 == "F")
				{
					str = "Hardware error in MicroController";
				}
			}
			return str;
		}

		/// <summary>
		/// Unrecoverable OPM system errors, digits "1" to "F". Codes 2, 4, 5, 8, A, B and C return
		/// the default text with the code appended.
		/// </summary>
		public static string GetUnRecoverableOPMSystemErrorDescription(string ErrorCode)
		{
			string str;
			str = "Error not defined in GetUnRecoverableOPMMErrorDescription";
			string str1 = ErrorCode;
			string str2 = str1;
			if (str1 != null)
			{
				if (str2 == "1")
				{
					str = "Checksum error in OPM PM-Area B (FLASH)";
				}
				else if (str2 == "2")
				{
					str = string.Concat(str, " 02");
				}
				else if (str2 == "3")
				{
					str = "Checksum error in OPM PM-Area C (FLASH)";
				}
				else if (str2 == "4")
				{
					str = string.Concat(str, " 04");
				}
				else if (str2 == "5")
				{
					str = string.Concat(str, " 05");
				}
				else if (str2 == "6")
				{
                    str = "Hardware error in Analog/Digital Converter";
                }
				else if (str2 == "7")
				{
					str = "Hardware error in IMC";
				}
				else if (str2 == "8")
				{
					str = string.Concat(str, " 08");
				}
				else if (str2 == "9")
				{
					str = "Test/Verify error in RAM";
				}
				else if (str2 == "A")
				{
					str = string.Concat(str, " 0A");
				}
				else if (str2 == "B")
				{
					str = string.Concat(str, " 0B");
				}
				else if (str2 == "C")
				{
					str = string.Concat(str, " 0C");
				}
				else if (str2 == "D")
				{
					str = "Checksum error in Code-Area (FLASH)";
				}
				else if (str2 == "E")
				{
					str = "Test/Verify error in FLASH";
				}
				else if (str2 == "F")
				{
					str = "Hardware error in MicroController";
				}
			}
			return str;
		}

		/// <summary>
		/// Applies the box's text to the parameter, then builds a write frame carrying the name and
		/// the resulting value text, shows it on the form and starts the exchange.
		/// </summary>
		public static void WriteMessage(ref PM_Base parameter, System.Windows.Forms.TextBox text)
		{
			string str = "";
			ModuleParameterCommand.OldParamerSetup = false;
			FormParameter.Default.LabelAnswerString.Text = "";
			// SetParameter must run before StringValue is read below. WriteText is taken from the
			// parameter after the box's text has been applied, not from the raw text.
			MineTra.ModuleFormParameter.SetParameter(parameter, text.Text);
			// These module fields hold the context of one request at a time; each call overwrites
			// the previous one's values.
			MineTra.ModuleFormParameter.AnswerText = text;
			MineTra.ModuleFormParameter.LastParameter = parameter;
			MineTra.ModuleFormParameter.WriteText = parameter.StringValue;
			str = System.Convert.ToString(Strings.Chr(STX));
			string parameterUser = parameter.ParameterUser;
			string str1 = parameterUser;
			// User digit: "Factory" sends '3', and "User" or "9000" sends '2'. Any other value,
			// including null, adds no digit and raises no error here.
			if (parameterUser != null)
			{
				if (str1 == "Factory")
				{
					str = string.Concat(str, "3");
				}
				else if (str1 == "User" || str1 == "9000")
				{
					str = string.Concat(str, "2");
				}
			}
			str = string.Concat(str, Strings.Chr(COMMAND_SEP));
			// First code digit gives destination and direction, 1 for an IPM write and 3 for an
			// OPM write. The second gives the type: 1 Byte, 2 Int16, 4 Int32, 5 either list type,
			// 8 String. OPM has no list codes. Example: OPM Int32 gives "34".
			string parameterDestination = parameter.ParameterDestination;
			string str2 = parameterDestination;
			if (parameterDestination != null)
			{
				if (str2 == "IPM")
				{
					string str3 = parameter.ParameterType;
					string str4 = str3;
					if (str4 == "Byte")
					{
						str = string.Concat(str, "11");
					}
					else if (str4 == "Int16")
					{
						str = string.Concat(str, "12");
					}
					else if (str4 == "Int16_List")
					{
						str = string.Concat(str, "15");
					}
					else if (str4 == "Int32")
					{
						str = string.Concat(str, "14");
					}
					else if (str4 == "Int32_List")
					{
						str = string.Concat(str, "15");
					}
					else if (str4 == "String")
					{
						str = string.Concat(str, "18");
					}
					else if (!Module220Global.AutoProductionCalibration)
					{
						// With automatic production calibration off, the problem is shown in a
						// dialog; otherwise it goes to StationErrString. Either way the frame is
						// finished without a command code and still sent.
						MessageBox.Show(string.Concat("Internal error in WriteMessage The following command type is not specified ", parameter.ParameterType));
					}
					else
					{
						Module220Global.StationErrString = string.Concat("Internal error in WriteMessage The following command type is not specified ", parameter.ParameterType);
					}
				}
				else if (str2 == "OPM")
				{
					string parameterType = parameter.ParameterType;
					string str6 = parameterType;
					if (str6 == "Byte")
					{
						str = string.Concat(str, "31");
					}
					else if (str6 == "Int16")
					{
						str = string.Concat(str, "32");
					}
					else if (str6 == "Int32")
					{
						str = string.Concat(str, "34");
					}
					else if (str6 == "String")
					{
						str = string.Concat(str, "38");
					}
					else if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show(string.Concat("Internal error in WriteMessage The following command type is not specified ", parameter.ParameterType));
					}
					else
					{
						Module220Global.StationErrString = string.Concat("Internal error in WriteMessage The following command type is not specified ", parameter.ParameterType);
					}
				}
				else if (!Module220Global.AutoProductionCalibration)
				{
					MessageBox.Show(string.Concat("Internal error in WriteMessage The following command type is not specified ", parameter.ParameterType));
				}
				else
				{
					Module220Global.StationErrString = string.Concat("Internal error in WriteMessage The following command type is not specified ", parameter.ParameterType);
				}
			}
			else if (!Module220Global.AutoProductionCalibration)
			{
				MessageBox.Show(string.Concat("Internal error in WriteMessage The following command type is not specified ", parameter.ParameterType));
			}
			else
			{
				Module220Global.StationErrString = string.Concat("Internal error in WriteMessage The following command type is not specified ", parameter.ParameterType);
			}
			// The data field is the parameter name, one space, then the value text.
			str = string.Concat(str, Strings.Chr(DATA_FIELD_SEP));
			str = string.Concat(str, parameter.ParameterName);
			str = string.Concat(str, " ", MineTra.ModuleFormParameter.WriteText);
			str = string.Concat(str, Strings.Chr(ETX));
			// ChecksumFromString covers everything built so far, STX through ETX inclusive.
			// AscIIHexString turns its result into the last field of the frame.
			str = string.Concat(str, MineTra.ModuleFormParameter.AscIIHexString("Byte", ModuleMCC.ChecksumFromString(str)));
			// The frame is shown on the form and the answer label cleared before
			// StartCommunicationToC220 receives the parameter, the box and the frame.
			FormParameter.Default.LabelCommandString.Text = str;
			FormParameter.Default.LabelAnswerString.Text = "";
			MineTra.ModuleFormParameter.StartCommunicationToC220(parameter, text, str);
			return;
		}

		/// <summary>
		/// Builds a read frame for the parameter, with no value field, and starts the exchange; the
		/// reply target box and parameter go into the module fields.
		/// </summary>
		public static void ReadMessage(PM_Base parameter, ref System.Windows.Forms.TextBox text)
		{
			string str = "";
			ModuleParameterCommand.OldParamerSetup = false;
			FormParameter.Default.LabelAnswerString.Text = "";
			MineTra.ModuleFormParameter.AnswerText = text;
			MineTra.ModuleFormParameter.LastParameter = parameter;
			// WriteText is cleared so no value from an earlier write stays in the module field
			// during a read.
			MineTra.ModuleFormParameter.WriteText = "";
			str = System.Convert.ToString(Strings.Chr(STX));
			string parameterUser = parameter.ParameterUser;
			string str1 = parameterUser;
			// Reads choose the user digit differently from writes: "9000" sends '3' here but '2'
			// in WriteMessage. "Factory" normally sends '3'. When
			// G_Mod_FormParametr_FatoryToUserSwitch is set, it sends '2' once and clears the flag,
			// so only the next Factory read is affected.
			if (str1 == "Factory")
			{
				if (!MineTra.ModuleFormParameter.G_Mod_FormParametr_FatoryToUserSwitch)
				{
					str = string.Concat(str, "3");
				}
				else
				{
					MineTra.ModuleFormParameter.G_Mod_FormParametr_FatoryToUserSwitch = false;
					str = string.Concat(str, "2");
				}
			}
			else if (str1 == "User")
			{
				str = string.Concat(str, "2");
			}
			else if (str1 == "9000")
			{
				str = string.Concat(str, "3");
			}
			else if (!Module220Global.AutoProductionCalibration)
			{
				MessageBox.Show("Internal error in ReadMessage, missing ");
			}
			else
			{
				Module220Global.StationErrString = "Internal error in ReadMessage, missing ";
			}
			str = string.Concat(str, Strings.Chr(COMMAND_SEP));
			string parameterDestination = parameter.ParameterDestination;
			string str2 = parameterDestination;
			if (parameterDestination != null)
			{
				if (str2 == "IPM")
				{
					// Read codes are the write codes plus ten, with the same type digit: IPM reads
					// use 2x and OPM reads 4x. Example: an IPM Int16 write uses "12" and the
					// matching read uses "22".
					string parameterType = parameter.ParameterType;
					string str3 = parameterType;
					if (str3 == "Byte")
					{
						str = string.Concat(str, "21");
					}
					else if (str3 == "Int16")
					{
						str = string.Concat(str, "22");
					}
					else if (str3 == "Int16_List")
					{
						str = string.Concat(str, "25");
					}
					else if (str3 == "Int32")
					{
						str = string.Concat(str, "24");
					}
					else if (str3 == "Int32_List")
					{
						str = string.Concat(str, "25");
					}
					else if (str3 == "String")
					{
						str = string.Concat(str, "28");
					}
					else if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show(string.Concat("Internal error in ReadMessage The following command type is not specified ", parameter.ParameterType));
					}
					else
					{
						Module220Global.StationErrString = string.Concat("Internal error in ReadMessage The following command type is not specified ", parameter.ParameterType);
					}
				}
				else if (str2 == "OPM")
				{
					string str4 = parameter.ParameterType;
					string str5 = str4;
					if (str5 == "Byte")
					{
						str = string.Concat(str, "41");
					}
					else if (str5 == "Int16")
					{
						str = string.Concat(str, "42");
					}
					else if (str5 == "Int32")
					{
						str = string.Concat(str, "44");
					}
					else if (str5 == "String")
					{
						str = string.Concat(str, "48");
					}
					else if (!Module220Global.AutoProductionCalibration)
					{
						MessageBox.Show(string.Concat("Internal error in ReadMessage The following command type is not specified ", parameter.ParameterType));
					}
					else
					{
						Module220Global.StationErrString = string.Concat("Internal error in ReadMessage The following command type is not specified ", parameter.ParameterType);
					}
				}
				else if (!Module220Global.AutoProductionCalibration)
				{
					MessageBox.Show(string.Concat("Internal error in ReadMessage The following command type is not specified ", parameter.ParameterType));
				}
				else
				{
					Module220Global.StationErrString = string.Concat("Internal error in ReadMessage The following command type is not specified ", parameter.ParameterType);
				}
			}
			else if (!Module220Global.AutoProductionCalibration)
			{
				MessageBox.Show(string.Concat("Internal error in ReadMessage The following command type is not specified ", parameter.ParameterType));
			}
			else
			{
				Module220Global.StationErrString = string.Concat("Internal error in ReadMessage The following command type is not specified ", parameter.ParameterType);
			}
			// Unlike a write, the name is followed directly by ETX, with no space or value.
			str = string.Concat(str, Strings.Chr(DATA_FIELD_SEP));
			str = string.Concat(str, parameter.ParameterName);
			str = string.Concat(str, Strings.Chr(ETX));
			// The checksum again covers STX through ETX and is appended through AscIIHexString as
			// the final field.
			str = string.Concat(str, MineTra.ModuleFormParameter.AscIIHexString("Byte", ModuleMCC.ChecksumFromString(str)));
			FormParameter.Default.LabelCommandString.Text = str;
			FormParameter.Default.LabelAnswerString.Text = "";
			// StartCommunicationToC220 gets the same parameter and box that were stored in the
			// module fields above.
			MineTra.ModuleFormParameter.StartCommunicationToC220(parameter, text, str);
			return;
		}
	}
}
