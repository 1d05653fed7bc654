/*
 * Decodes a device answer for the parameter in LastParameter, shows the value in the form and,
 * when WriteText holds a just-written value, checks the echoed value against it. Numeric types
 * read a fixed count of hex digits starting seven characters after the data field separator.
 * Strings run from that point up to ETX. Afterwards the parameter's name and ParameterUser decide
 * which checksums are recalculated, which checksum windows turn yellow, and whether channel combo
 * boxes or the user log state machine are updated. Parse failures append a report to the answer
 * label instead of throwing.
 */
#pragma warning disable 0169, 0219
namespace MineTra
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;


	internal sealed partial class ModuleFormParameter
	{
		/// <summary>
		/// Returns true unless a Byte, Int16, Int16_List, Int32 or Int32_List answer parses but
		/// differs from the hex value in WriteText. Exceptions caught anywhere leave the result
		/// true.
		/// </summary>
		public static bool DoNewParameterCommand(string InString)
		{
			bool Dec;
			uint schar;uint s;
			int spos;int endpos;
			string sstr;

			Dec = true;
			// The raw answer is shown first because every error path below rebuilds the label from
			// this text minus its last character.
			FormParameter.Default.LabelAnswerString.Text = InString;
			// spos is a 1-based position, hence the later spos - 1. Example: a separator at
			// zero-based index 3 gives spos 4, then 11 after the next line, so the value is read
			// from zero-based index 10. With no separator, IndexOf gives -1, spos becomes 7 and
			// reading starts at index 6.
			spos = InString.IndexOf(Strings.Chr(DATA_FIELD_SEP)) + 1;//field sep
			spos += 7;
			// endpos is also 1-based, so endpos - 1 is the zero-based index of ETX. It is 0 when
			// no ETX is present, which makes the String case store an empty value.
			endpos = InString.IndexOf(Strings.Chr(ETX)) + 1;

			try
			{
				switch (LastParameter.ParameterType)
				{
					case "Byte":
						if (string.IsNullOrEmpty(WriteText))
						{

							try
							{
								// Reads exactly two hex digits. A short answer makes Substring
								// throw and a non-hex character makes Parse throw; both end in the
								// catch below. Conversion.Hex prints without leading zeros, so
								// "0A" is shown as "A".
								schar = byte.Parse(InString.Substring((spos - 1), 2), System.Globalization.NumberStyles.HexNumber);
								AnswerText.Text = Conversion.Hex(schar);
								LastParameter.Value = schar;
							}
							catch (Exception exception)
							{
								// Drops the label's last character and appends the report in its
								// place.
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Byte in DoNewParameterCommand");
							}
						}
						else
						{
							try
							{
								schar = byte.Parse(InString.Substring((spos - 1), 2), System.Globalization.NumberStyles.HexNumber);
								// WriteText must itself parse as a byte, so "100" overflows and is
								// reported through the catch like a bad answer, leaving Dec true.
								// A mismatch sets Dec false and leaves AnswerText and
								// LastParameter.Value unchanged.
								s = byte.Parse(WriteText.Trim(), System.Globalization.NumberStyles.HexNumber);
								if (schar != s)
									Dec = false;
								else
								{
									AnswerText.Text = Conversion.Hex(schar);
									LastParameter.Value = schar;
								}

							}
							catch (Exception exception2)
							{

								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Byte in DoNewParameterCommand");
							}
						}
						break;

					case "Int16":
						if (string.IsNullOrEmpty(WriteText))
						{
							try
							{
								// Four hex digits are parsed into a uint, so "FFFF" becomes 65535
								// with no sign extension.
								schar = UInt32.Parse(InString.Substring((spos - 1), 4), System.Globalization.NumberStyles.HexNumber);
								AnswerText.Text = Conversion.Hex(schar);
								LastParameter.Value = schar;
							}
							catch (Exception exception3)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Int16 in DoNewParameterCommand");

							}
						}
						else
						{
							try
							{
								schar = UInt32.Parse(InString.Substring((spos - 1), 4), System.Globalization.NumberStyles.HexNumber);
								s = UInt32.Parse(WriteText.Trim(), System.Globalization.NumberStyles.HexNumber);
								if (schar != s)
									Dec = false;
								else
								{
									AnswerText.Text = Conversion.Hex(schar);
									LastParameter.Value = schar;
								}

							}
							catch (Exception exception4)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Int16 in DoNewParameterCommand");

							}
						}
						break;

					// Handled exactly like Int16, down to the report text.
					case "Int16_List":
						if (string.IsNullOrEmpty(WriteText))
						{
							try
							{
								schar = UInt32.Parse(InString.Substring((spos - 1), 4), System.Globalization.NumberStyles.HexNumber);
								AnswerText.Text = Conversion.Hex(schar);
								LastParameter.Value = schar;
							}
							catch (Exception exception3)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Int16 in DoNewParameterCommand");

							}
						}
						else
						{
							try
							{
								schar = UInt32.Parse(InString.Substring((spos - 1), 4), System.Globalization.NumberStyles.HexNumber);
								s = UInt32.Parse(WriteText.Trim(), System.Globalization.NumberStyles.HexNumber);
								if (schar != s)
									Dec = false;
								else
								{
									AnswerText.Text = Conversion.Hex(schar);
									LastParameter.Value = schar;
								}
							}
							catch (Exception exception4)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Int16 in DoNewParameterCommand");

							}
						}
						break;

					case "Int32":
						if (string.IsNullOrEmpty(WriteText))
						{
							try
							{
								// Eight hex digits fill the whole uint range. "FFFFFFFF" becomes
								// uint.MaxValue, which the P1002/P2002 handling below treats as a
								// cleared value.
								schar = UInt32.Parse(InString.Substring((spos - 1), 8), System.Globalization.NumberStyles.HexNumber);
								AnswerText.Text = Conversion.Hex(schar);
								LastParameter.Value = schar;
							}
							catch (Exception exception3)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Int32 in DoNewParameterCommand");

							}
						}
						else
						{
							try
							{
								schar = UInt32.Parse(InString.Substring((spos - 1), 8), System.Globalization.NumberStyles.HexNumber);
								s = UInt32.Parse(WriteText.Trim(), System.Globalization.NumberStyles.HexNumber);
								if (schar != s)
									Dec = false;
								else
								{
									AnswerText.Text = Conversion.Hex(schar);
									LastParameter.Value = schar;
								}

							}
							catch (Exception exception4)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Int32 in DoNewParameterCommand");

							}
						}
						break;

					// Same as Int32, except that the report text names Int32_List.
					case "Int32_List":
						if (string.IsNullOrEmpty(WriteText))
						{
							try
							{
								schar = UInt32.Parse(InString.Substring((spos - 1), 8), System.Globalization.NumberStyles.HexNumber);
								AnswerText.Text = Conversion.Hex(schar);
								LastParameter.Value = schar;
							}
							catch (Exception exception3)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Int32_List in DoNewParameterCommand");

							}
						}
						else
						{
							try
							{
								schar = UInt32.Parse(InString.Substring((spos - 1), 8), System.Globalization.NumberStyles.HexNumber);
								s = UInt32.Parse(WriteText.Trim(), System.Globalization.NumberStyles.HexNumber);
								if (schar != s)
									Dec = false;
								else
								{
									AnswerText.Text = Conversion.Hex(schar);
									LastParameter.Value = schar;
								}

							}
							catch (Exception exception4)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, No value in answer. Report from Int32_List in DoNewParameterCommand");

							}
						}
						break;

					case "String":
						if (string.IsNullOrEmpty(WriteText))
						{
							if (endpos > spos)
							{
								// A length of endpos - spos stops just before ETX. Example: a
								// value start at index 10 and ETX at index 15 (endpos 16) give the
								// five characters at 10..14.
								AnswerText.Text = InString.Substring((spos - 1), (endpos - spos));
								LastParameter.Value = AnswerText.Text;
							}
							else
							{
								AnswerText.Text = "";
								LastParameter.Value = AnswerText.Text;
							}
						}
						else
						{
							// Unlike the numeric types, a written string is not compared with
							// WriteText, so Dec stays true.
							if (endpos > spos)
							{
								AnswerText.Text = InString.Substring((spos - 1), (endpos - spos));
								LastParameter.Value = AnswerText.Text;
							}
							else
							{
								AnswerText.Text = "";
								LastParameter.Value = AnswerText.Text;
							}

						}
						break;

					// A read TabelPoint answer holds three hex fields, each followed by one
					// separator character: 8 digits of raw value, 8 of adjustment and 4 of gain.
					case "TabelPoint":
						string askString;
						int rpos;
						string strtemp;
						int strlength;
						string nvalue_string;
						OneTabelPoint tab_p;

						string table_number;
						int value;
						int adjust;
						ushort gain;

						askString = InString;
						// rpos is one past the first space, so removing rpos characters drops
						// everything up to and including that space.
						rpos = InString.IndexOf(' ') + 1;

						if (string.IsNullOrEmpty(WriteText))
						{
							// Shows the answer minus its first nine characters.
							FormParameter.Default.TextBoxTabel_1_Answer.Text = InString.Remove(0, 9);
							askString = InString.Remove(0, rpos + 1 - 1);
							rpos = InString.IndexOf(Strings.Chr(DATA_FIELD_SEP)) + 1;
							strtemp = InString.Remove(0, rpos + 1 - 1);
							strtemp = strtemp.Substring(0, 5);
							// The five characters after the data field separator name the table
							// point. GetParameter's result is cast, so anything that is not a
							// OneTabelPoint throws into the outer catch.
							tab_p = (OneTabelPoint)GetParameter(strtemp);
							nvalue_string = askString.Substring(0, 8);
							// Convert.ToInt32 with base 16 reads two's complement, so "FFFFFFFF"
							// gives -1 rather than overflowing.
							value = System.Convert.ToInt32(nvalue_string, 16);
							// Removes the eight digits plus the separator character that follows
							// them.
							askString = askString.Remove(0, 9);
							nvalue_string = askString.Substring(0, 8);
							adjust = System.Convert.ToInt32(nvalue_string, 16);
							askString = askString.Remove(0, 9);
							nvalue_string = askString.Substring(0, 4);
							gain = System.Convert.ToUInt16(nvalue_string, 16);
							tab_p.MW_Raw = value;
							tab_p.MW_Adjust = adjust;
							tab_p.MW_Gain = gain;
							// LastParameter is replaced with the table point object, so the checks
							// after the switch use that object's name and user.
							LastParameter = tab_p;
						}
						else
						{
							// askString still equals InString here, so this finds the separator in
							// the full answer.
							rpos = askString.IndexOf(Strings.Chr(DATA_FIELD_SEP));
							askString = InString.Remove(0, rpos + 1);
							rpos = askString.IndexOf(Strings.Chr(ETX));
							// Removes ETX and the three characters after it. It throws if fewer
							// than three follow, or if no ETX is found and rpos is -1.
							askString = askString.Remove(rpos, 4);
							FormParameter.Default.TextBoxTabel_1_Answer.Text = askString;
							strlength = askString.Length;
							rpos = askString.IndexOf(" ");
							// Splits at the first space: strtemp is the part before it and
							// table_number the part after it. With no space, rpos is -1 and Remove
							// throws into the outer catch.
							strtemp = askString.Remove(rpos, strlength - rpos);
							table_number = askString.Substring(((rpos + 1) - 1));
							// Only answers whose second character is "1" are added to the table 1
							// combo box.
							if (strtemp.Substring(1, 1) == "1")
							{
								FormParameter.Default.ComboBoxTabel1Answer.Items.Add(askString);
							}

							// A mismatch is only reported on the label; Dec is not changed for
							// table points.
							if (table_number != WriteText)
							{
								sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
								FormParameter.Default.LabelAnswerString.Text = (sstr + "Wrong value in answer. Report from TabelPoint in DoNewParameterCommand");
							}

						}
						break;

					default:
						sstr = FormParameter.Default.LabelAnswerString.Text.Substring(0, (FormParameter.Default.LabelAnswerString.Text.Length - 1));
						FormParameter.Default.LabelAnswerString.Text = (sstr + "CR, type in answer is not defined. Report from Case else in DoNewParameterCommand");
						break;



				}
				// VersionRequest is cleared by the first answer that follows it, whatever
				// parameter that answer decoded. The device text is taken from
				// ModuleFactory.PC_P0002.
				if (Module1.VersionRequest)
				{
					Module1.VersionRequest = false;
					Module1.ConnectedDeviceText = ModuleFactory.PC_P0002.Value.ToString();
					Console.WriteLine("Version C220X = " + Module1.ConnectedDeviceText);
				}

				// The twelve listed names skip checksum recalculation. Four of them mark the
				// factory checksum windows yellow and the other eight mark the user ones.
				if (LastParameter.ParameterName != "P0000" && LastParameter.ParameterName != "P0200" && LastParameter.ParameterName != "P0400" && LastParameter.ParameterName != "P0600" && LastParameter.ParameterName != "P0100" && LastParameter.ParameterName != "P0300" && LastParameter.ParameterName != "P0500" && LastParameter.ParameterName != "P1000" && LastParameter.ParameterName != "P1100" && LastParameter.ParameterName != "P2000" && LastParameter.ParameterName != "P2100" && LastParameter.ParameterName != "P8100")
				{

					// ParameterUser values other than "Factory" and "User" do nothing here.
					switch (LastParameter.ParameterUser)
					{

						case "Factory":
							UpdateFactoryCheckSums();
							break;

						case "User":
							UpdateUserCheckSums();
							switch (LastParameter.ParameterName)
							{
								// A channel word of all ones (uint.MaxValue) is stored as 0 before
								// the combo boxes are refreshed. Otherwise, a pending restore
								// copies the saved COPY value back once and clears its flag.
								case "P1002":
									//Chanel 1 P1002 gain Zero then set field of comboboxes from Shensor and save value, test for clear
									if (System.Convert.ToUInt32(LastParameter.Value) != uint.MaxValue)
									{
										if (RestoreChannel1)
										{
											ModuleUser.PC_P1002.Value = ModuleUser.PC_P1002_COPY.Value;
											AnswerText.Text = ModuleUser.PC_P1002.StringValue;
											RestoreChannel1 = false;
										}
										SetComboGain_32(ModuleUser.PC_P1002);
										SetComboConnection_32(ModuleUser.PC_P1002);
										SetComboSensor_32(ModuleUser.PC_P1002);
										SetUserLin_32(ModuleUser.PC_P1002);
									}
									else
									{
										ModuleUser.PC_P1002.Value = 0;
										SetComboGain_32(ModuleUser.PC_P1002);
										SetComboConnection_32(ModuleUser.PC_P1002);
										SetComboSensor_32(ModuleUser.PC_P1002);
										SetUserLin_32(ModuleUser.PC_P1002);
									}
									break;
								// Same logic as P1002, but for channel 2 with its own copy and
								// restore flag.
								case "P2002":
									//Chanel 2 P2002 gain Zero then set field of comboboxes from Shensor and save value, test for clear
									if (System.Convert.ToUInt32(LastParameter.Value) != uint.MaxValue)
									{
										if (RestoreChannel2)
										{
											ModuleUser.PC_P2002.Value = ModuleUser.PC_P2002_COPY.Value;
											AnswerText.Text = ModuleUser.PC_P2002.StringValue;
											RestoreChannel2 = false;
										}
										SetComboGain_32(ModuleUser.PC_P2002);
										SetComboConnection_32(ModuleUser.PC_P2002);
										SetComboSensor_32(ModuleUser.PC_P2002);
										SetUserLin_32(ModuleUser.PC_P2002);
									}
									else
									{
										ModuleUser.PC_P2002.Value = 0;
										SetComboGain_32(ModuleUser.PC_P2002);
										SetComboConnection_32(ModuleUser.PC_P2002);
										SetComboSensor_32(ModuleUser.PC_P2002);
										SetUserLin_32(ModuleUser.PC_P2002);
									}
									break;
							}

							// The user log state machine is advanced only by P0519 answers that
							// arrive while its timer is enabled. Each waiting state moves on to
							// the step after it.
							if (LastParameter.ParameterName == "P0519" && FormParameter.Default.TimerUserLog.Enabled)
							{
								switch (TimerUserLogState)
								{
									case UserLogState.Waiting:
										TimerUserLogState = UserLogState.InitLog;
										break;

									case UserLogState.WaitInitLog:
										TimerUserLogState = UserLogState.ReadValue;
										break;

									case UserLogState.WaitTurnOffLog:
										TimerUserLogState = UserLogState.ReadyToStop;
										break;

									// An answer arriving in InitLog, or in any state not listed,
									// is treated as a log error.
									case UserLogState.InitLog:
									default:
										TimerUserLogState = UserLogState.UsererLogError;
										break;
								}

							}
							break;

					}
				}

				else if (LastParameter.ParameterName == "P0000" || LastParameter.ParameterName == "P0200" || LastParameter.ParameterName == "P0400" || LastParameter.ParameterName == "P0600")
				{
					UpDateFactoryCheckSumWindows(Color.Yellow, LastParameter.ParameterName);
				}
				else
					UpDateUserCheckSumWindows(Color.Yellow, LastParameter.ParameterName);
			}
			catch (Exception exception)
			{
				// Catches failures from the whole decoding and checksum step, such as a null
				// LastParameter or a failed table-point parse.
				ShowError();
				if (!(FormParameter.Default.CheckBoxErrorMessageOff.Checked))
				{
					// During automatic production calibration the message is stored in
					// StationErrString instead of being shown in a dialog.
					if (!(Module220Global.AutoProductionCalibration))

					{
						// If building the message with LastParameter.ParameterName throws, the
						// message is shown without the name.
						try
						{
							MessageBox.Show("Error in LastParameter, not defined type /1000" + LastParameter.ParameterName);
						}
						catch
						{
							MessageBox.Show("Error in LastParameter, not defined type ");
						}
					}
					else
						Module220Global.StationErrString = "Error in LastParameter, not defined type ";
				}
			}

			return Dec;
		}


	}
}
