/*
 * Builds the configuration block for a customer-specific temperature range and returns it as a
 * string of bytes, each encoded by OneByteToAscii. The lower-range string and ModuleXTR108.TYPE
 * choose a range row and a gain index. The currents measured for that choice in PcMeasureArray are
 * interpolated with CustomTemp and CustomSpann, and the result goes to CalculateNewDefaultRange.
 * Its hex result is split into fields and parsed into the shared SharpEEArea buffer; the high-gain
 * path also applies span and zero-offset corrections taken from the calibration forms and
 * re-encodes the zero and Iref registers. Both paths then set the sensor-break byte, append a
 * folded checksum and encode the bytes from index 4 onward, while the early exits return an empty
 * string.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using MineTra.My;

namespace MineTra
{
	internal sealed partial class ModuleDravaZo
	{
		/// <summary>
		/// Returns the encoded block, or an empty string when CalculateNewDefaultRange gives too
		/// short a result or, on the high-gain path, when AdjustSpan or FoundRegisterOffset reports
		/// false. As side effects it writes PcRangeIndex, PcGainIndex, RangeIndex, GainIndex,
		/// SpannIndex, the MyZero/MyIref family of fields and SharpEEArea.
		/// </summary>
		private static string SetupNewCustumRange()
		{
			string SetupNewCustumRange = null;
			int i = 0;
			int j = 0;
			int k = 0;
			int n = 0;
			int o = 0;
			int p = 0;
			int q = 0;
			int r = 0;
			int s = 0;
			int t = 0;
			int u = 0;
			int v = 0;
			double PC_TEMPRATUR = 0;
			string HexHigh_t = null;
			string HexLow = null;
			string HexMid = null;
			string HexOffSetZero_t = null;
			string HexIref_t = null;
			string HexHighMSB = null;
			string HexOffSetZero_tMSB = null;
			string HexIref_tMSB = null;
			string test = null;
			// befor and mask hold the correction values read from the calibration form on the
			// high-gain path; both stay 0 when the form supplies nothing usable.
			int befor = 0;
			int mask = 0;
			// Starts as true, so a lower-range string that matches no case, or a combination that
			// only shows the error box, leaves it true; the high-gain path then runs with whatever
			// PcRangeIndex and PcGainIndex already held.
			bool Highgain = true;
			int Lcorrection = 0;
			int Hcorrection = 0;
			int correcMRange = 0;
			int correcMGain = 0;
			// Each early return hands back this empty string.
			SetupNewCustumRange = "";
			// The lower range arrives as text such as "273". For each ModuleXTR108.TYPE of 1, 2 or
			// 3, each case maps it to a row of PcMeasureArray (PcRangeIndex) and a gain index from
			// the GetGainIndex variant used for that type; unsupported combinations only show a
			// message box.
			switch (CustomerSetting.LowerRange)
			{
				case "73":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 73 ");
							break;
						
						case 2:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 73 ");
							break;
						
						// TYPE 3 with "73" or "173" uses the GetGainIndex_3 table, with rows 1 and
						// 2 and the low-gain path.
						case 3:
							PcRangeIndex = 1;
							PcGainIndex = GetGainIndex_3(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
					}
				} 
				break;
				
				case "173":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 173 ");
							break;
						
						case 2:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 173 ");
							break;
						
						case 3:
							PcRangeIndex = 2;
							PcGainIndex = GetGainIndex_3(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
					}
				} 
				break;
				
				case "223":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							PcRangeIndex = 1;
							PcGainIndex = GetGainIndex(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						// TYPE 2 takes the high-gain path for "223", "248", "298" and "323", and
						// the low-gain path for "273", "233", "253", "293" and "313".
						case 2:
							PcRangeIndex = 1;
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = true; 
							break;
						
						// The gain is chosen as for row 1 with the GetGainIndex table, and then
						// the row is switched to 4, so the currents read below come from row 4
						// while the gain index was found for row 1.
						case 3:
							PcRangeIndex = 1;
							PcGainIndex = GetGainIndex(CustomerSetting.UpperRange, PcRangeIndex);
							PcRangeIndex = 4;
							Highgain = false; 
							break;
					}
				} 
				break;
				
				case "248":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							PcRangeIndex = 2;
							PcGainIndex = GetGainIndex(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						case 2:
							PcRangeIndex = 2;
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = true; 
							break;
						
						case 3:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 248 ");
							break;
					}
				} 
				break;
				
				case "273":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							PcRangeIndex = 3;
							PcGainIndex = GetGainIndex(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						case 2:
							PcRangeIndex = 3;
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						case 3:
							PcRangeIndex = 3;
							PcGainIndex = GetGainIndex(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
					}
				} 
				break;
				
				case "298":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							PcRangeIndex = 4;
							PcGainIndex = GetGainIndex(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						case 2:
							PcRangeIndex = 4;
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = true; 
							break;
						
						case 3:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 298 ");
							break;
					}
				} 
				break;
				
				case "323":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							PcRangeIndex = 5;
							PcGainIndex = GetGainIndex(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						case 2:
							PcRangeIndex = 5;
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = true; 
							break;
						
						case 3:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 323 ");
							break;
					}
				} 
				break;
				
				case "233":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 233 ");
							break;
						
						case 2:
							PcRangeIndex = 1; 
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						// Same pattern as for "223": the gain comes from GetGainIndex_2 for row 1,
						// and the measurements are then read from row 5.
						case 3:
							PcRangeIndex = 1; 
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							PcRangeIndex = 5; 
							Highgain = false; 
							break;
					}
				} 
				break;
				
				case "253":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 253 ");
							break;
						
						case 2:
							PcRangeIndex = 2;
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						case 3:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 253 ");
							break;
					}
				} 
				break;
				
				case "293":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 293 ");
							break;
						
						case 2:
							PcRangeIndex = 4;
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						case 3:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 293 ");
							break;
					}
				} 
				break;
				
				case "313":
				{
					switch (ModuleXTR108.TYPE)
					{
						case 1:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 313 ");
							break;
						
						case 2:
							PcRangeIndex = 5;
							PcGainIndex = GetGainIndex_2(CustomerSetting.UpperRange, PcRangeIndex);
							Highgain = false; 
							break;
						
						case 3:
							Interaction.MsgBox("Fatal Error in SetupNewCustumRange / 313 ");
							break;
					}
				} 
				break;
			}
			
			// Low-gain path: the block is calculated directly from the customer range ends, and
			// the span correction is optional.
			if (!Highgain)
			{
				// Third index 1 gives the base values k, o and p, and third index 2 gives the
				// second measurement; q, r and s are the differences for the low, high and second
				// high currents.
				i = PcMeasureArray[PcRangeIndex, PcGainIndex, 2].LowCurrent;
				k = PcMeasureArray[PcRangeIndex, PcGainIndex, 1].LowCurrent;
				
				j = PcMeasureArray[PcRangeIndex, PcGainIndex, 2].HighCurrent;
				o = PcMeasureArray[PcRangeIndex, PcGainIndex, 1].HighCurrent;
				
				n = PcMeasureArray[PcRangeIndex, PcGainIndex, 2].HighCurrent_2;
				p = PcMeasureArray[PcRangeIndex, PcGainIndex, 1].HighCurrent_2;
				
				q = i - k;
				r = j - o;
				s = n - p;
				
				// Linear interpolation between the two measurements: base + round(CustomTemp *
				// difference / CustomSpann). With k = 1000, i = 1400, CustomTemp 25 and
				// CustomSpann 100, q is 400, the term is 100 and t is 1100. The value passes
				// through a string and Conversion.Val before Math.Round.
				PC_TEMPRATUR = Conversion.Val(System.Convert.ToString(CustomTemp * q / CustomSpann));
				PC_TEMPRATUR = System.Math.Round(PC_TEMPRATUR);
				t = k + (int) PC_TEMPRATUR;
				
				PC_TEMPRATUR = Conversion.Val(System.Convert.ToString(CustomTemp * r / CustomSpann));
				PC_TEMPRATUR = System.Math.Round(PC_TEMPRATUR);
				u = o + (int) PC_TEMPRATUR;
				
				PC_TEMPRATUR = Conversion.Val(System.Convert.ToString(CustomTemp * s / CustomSpann));
				PC_TEMPRATUR = System.Math.Round(PC_TEMPRATUR);
				v = p + (int) PC_TEMPRATUR;
				
				// Both paths clear these three indices just before calling
				// CalculateNewDefaultRange.
				RangeIndex = 0;
				GainIndex = 0;
				SpannIndex = 0;
				
				// The range ends are passed as text with ".15" appended, so upper "423" and lower
				// "273" become "423.15" and "273.15". The returned hex string is read below as
				// two-character fields.
				test = CalculateNewDefaultRange(CustomerSetting.UpperRange + ".15", CustomerSetting.LowerRange + ".15", t, u, v);
				
				// The fields read below reach character 30 (offset 28 plus two), so a shorter
				// result returns the empty string before anything is written to SharpEEArea.
				if (test.Length < 30)
				{
					return SetupNewCustumRange;
				}
				// The fields at offsets 12, 16, 18, 20, 22, 24, 26 and 28 each hold one byte in
				// hex; the pair at offset 14 is not read.
				HexHigh_t = test.Substring(12, 2);
				HexLow = test.Substring(16, 2); 
				HexMid = test.Substring(18, 2); 
				HexIref_t = test.Substring(20, 2);
				
				HexOffSetZero_t = test.Substring(22, 2);
				HexHighMSB = test.Substring(24, 2);
				HexOffSetZero_tMSB = test.Substring(26, 2);
				HexIref_tMSB = test.Substring(28, 2);
				
				// The zero register is built from HexOffSetZero_tMSB with HexHighMSB, and the Iref
				// register from HexOffSetZero_t with HexIref_t. The high-gain path later splits
				// its corrected values back into these same field pairs.
				MyStartZero = FormRegisterControl.Default.BuildIntegerRegister(HexOffSetZero_tMSB, HexHighMSB);
				MyStartIref = FormRegisterControl.Default.BuildIntegerRegister(HexOffSetZero_t, HexIref_t);
				MyZeroSave = MyStartZero;
				MyIrefSave = MyStartIref;

				// Index 4 is the first byte that ends up in the returned string. The parsed fields
				// go to 6, 8, 9 and 10 and to the four slots named by the READ_ and WRITE_
				// constants, which serve here as buffer indices.
				SharpEEArea[4] = 1;
				
				SharpEEArea[6] = int.Parse(HexHigh_t, System.Globalization.NumberStyles.HexNumber);
				SharpEEArea[8] = int.Parse(HexLow, System.Globalization.NumberStyles.HexNumber);
				SharpEEArea[9] = int.Parse(HexMid, System.Globalization.NumberStyles.HexNumber);
				SharpEEArea[10] = int.Parse(HexIref_t, System.Globalization.NumberStyles.HexNumber);
				SharpEEArea[READ_CUSTOM_EEPROM] = int.Parse(HexOffSetZero_t, System.Globalization.NumberStyles.HexNumber);
				SharpEEArea[WRITE_CLEAR_EEPROM] = int.Parse(HexHighMSB, System.Globalization.NumberStyles.HexNumber);
				SharpEEArea[READ_INIT_EEPROM] = int.Parse(HexOffSetZero_tMSB, System.Globalization.NumberStyles.HexNumber);
				SharpEEArea[WRITE_CALIBRATION_BLOCK] = int.Parse(HexIref_tMSB, System.Globalization.NumberStyles.HexNumber);
				// For TYPE 1 only, SetupRTDType rewrites the Iref and zero bytes in place using
				// byte 6 as input; the byte casts keep only the low eight bits of each value.
				if (ModuleXTR108.TYPE == 1)
				{
					byte a, b, c_e, d;
					a = (byte) SharpEEArea[READ_CUSTOM_EEPROM];
					b = (byte) SharpEEArea[10];
					c_e = (byte) SharpEEArea[READ_INIT_EEPROM];
					d = (byte) SharpEEArea[WRITE_CLEAR_EEPROM];
					SetupRTDType(ref a, ref b, ref c_e, ref d, (byte) SharpEEArea[6]);
					SharpEEArea[READ_CUSTOM_EEPROM] = a;
					SharpEEArea[10] = b;
					SharpEEArea[READ_INIT_EEPROM] = c_e;
					SharpEEArea[WRITE_CLEAR_EEPROM] = d;
				}
				
				// On this path FoundRegisterOffset runs only if AdjustSpan succeeds, and neither
				// result changes what happens next. correcMRange and correcMGain are still 0 here.
				if (AdjustSpan(ref Lcorrection, ref Hcorrection))
				{
					FoundRegisterOffset(Lcorrection, Hcorrection, correcMRange, correcMGain, Highgain);

				}
				// AdjustErrorCorrection runs last, after any RTD setup, and its by-ref results are
				// written back to the same four slots.
				byte e, f, g, m;
				e = (byte) SharpEEArea[READ_CUSTOM_EEPROM];
				f = (byte) SharpEEArea[10];
				g = (byte) SharpEEArea[READ_INIT_EEPROM];
				m = (byte) SharpEEArea[WRITE_CLEAR_EEPROM];
				AdjustErrorCorrection(ref e, ref f, ref g, ref m, (byte) SharpEEArea[6]);
				SharpEEArea[READ_CUSTOM_EEPROM] = e;
				SharpEEArea[10] = f;
				SharpEEArea[READ_INIT_EEPROM] = g;
				SharpEEArea[WRITE_CLEAR_EEPROM] = m;
			}
			else
			{
				// High-gain path: AdjustSpan must succeed and supply Lcorrection and Hcorrection,
				// which take the place of the customer range ends when the block is calculated;
				// otherwise the method returns the empty string.
				if (AdjustSpan(ref Lcorrection, ref Hcorrection))
				{
					i = PcMeasureArray[PcRangeIndex, PcGainIndex, 2].LowCurrent;
					k = PcMeasureArray[PcRangeIndex, PcGainIndex, 1].LowCurrent;
					
					j = PcMeasureArray[PcRangeIndex, PcGainIndex, 2].HighCurrent;
					o = PcMeasureArray[PcRangeIndex, PcGainIndex, 1].HighCurrent;
					
					n = PcMeasureArray[PcRangeIndex, PcGainIndex, 2].HighCurrent_2;
					p = PcMeasureArray[PcRangeIndex, PcGainIndex, 1].HighCurrent_2;
					
					q = i - k;
					r = j - o;
					s = n - p;
					
					PC_TEMPRATUR = Conversion.Val(System.Convert.ToString(CustomTemp * q / CustomSpann));
					PC_TEMPRATUR = System.Math.Round(PC_TEMPRATUR);
					t = k + (int) PC_TEMPRATUR;
					
					PC_TEMPRATUR = Conversion.Val(System.Convert.ToString(CustomTemp * r / CustomSpann));
					PC_TEMPRATUR = System.Math.Round(PC_TEMPRATUR);
					u = o + (int) PC_TEMPRATUR;
					
					PC_TEMPRATUR = Conversion.Val(System.Convert.ToString(CustomTemp * s / CustomSpann));
					PC_TEMPRATUR = System.Math.Round(PC_TEMPRATUR);
					v = p + (int) PC_TEMPRATUR;


					RangeIndex = 0;
					GainIndex = 0;
					SpannIndex = 0;
					
					// For example, Hcorrection 420 and Lcorrection 270 are sent as "420.15" and
					// "270.15".
					test = CalculateNewDefaultRange(Hcorrection.ToString() + ".15", Lcorrection.ToString() + ".15", t, u, v);
					if (test.Length < 10)
					{
						return SetupNewCustumRange;
					}
					HexHigh_t = test.Substring(12, 2);
					HexLow = test.Substring(16, 2); 
					HexMid = test.Substring(18, 2); 
					HexIref_t = test.Substring(20, 2);
					
					HexOffSetZero_t = test.Substring(22, 2);
					HexHighMSB = test.Substring(24, 2);
					HexOffSetZero_tMSB = test.Substring(26, 2);
					HexIref_tMSB = test.Substring(28, 2);
					// The register corrections are applied only when FoundRegisterOffset succeeds
					// with the span corrections; otherwise nothing is written to SharpEEArea and
					// the empty string is returned.
					if (FoundRegisterOffset(Lcorrection, Hcorrection, correcMRange, correcMGain, Highgain))
					{
						mask = 0;
						befor = 0;
						// MyZero and MyIref start from the values encoded in the calculated block
						// and are corrected below; the start copies keep the uncorrected values.
						MyZero = FormRegisterControl.Default.BuildIntegerRegister(HexOffSetZero_tMSB, HexHighMSB);
						MyIref = FormRegisterControl.Default.BuildIntegerRegister(HexOffSetZero_t, HexIref_t);
						MyStartZero = MyZero;
						MyStartIref = MyIref;
						// mask comes from TextBoxICorrection. befor comes from TextBoxPCorrection,
						// or is mask - 10 when that box holds "FF". Any parse failure leaves befor
						// at 0 and resets mask to 0, and the same happens when the first box is
						// empty.
						if (!string.IsNullOrEmpty(FormCalibration.Default.TextBoxICorrection.Text))
						{
							try
							{
								mask = int.Parse(FormCalibration.Default.TextBoxICorrection.Text);
								if (FormCalibration.Default.TextBoxPCorrection.Text != "FF")
								{
									befor = int.Parse(FormCalibration.Default.TextBoxPCorrection.Text);
								}
								else
								{
									befor = mask - 10;
								}
							}
							catch (Exception ex)
							{
								mask = 0;
								if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
								{
									MessageBox.Show("TextBoxICorrection must be a number");

								}
							}
						}
						else
						{
							mask = 0;
						}
						
						// FloatinZeroPos chooses between two sets of per-gain formulas. In each, a
						// quadratic in DiffInRange, divided by 10 and multiplied by ZeroOffset,
						// gives the zero offset. A mask term scaled by ZeroOffset/10 and by (1 -
						// MyErrorCorrectionFactor) is subtracted from MyZero in this branch and
						// added in the other, and MyIref moves by a fixed multiple of
						// ZeroOffset/10.
						if (ModuleXTR108.FloatinZeroPos)
						{
							switch (PcGainIndex)
							{
								case 1:
									// For example, with DiffInRange 50: -0.0231*2500 + 2.3171*50 -
									// 136.12 = -57.75 + 115.855 - 136.12 = -78.015, which is
									// -7.8015 after dividing by 10, before it is multiplied by
									// ZeroOffset.
									PC_TEMPRATUR = (- 0.0231) * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange + 2.3171 * ModuleXTR108.DiffInRange - 136.12;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									// In this branch the mask term comes from befor, divided by
									// 16, 8, 4, 2 or 1 for gains 1 to 5. With befor 160 at gain 1,
									// mask is 10; with ZeroOffset 10 and a factor of 0.2, the term
									// is (int)(10*1.0) = 10 and then (int)(10*0.8) = 8, which is
									// subtracted from MyZero.
									mask = (int) (befor / 16.0f);
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									MyZero = MyZero + (int) MyOffsetZero - (int) PC_TEMPRATUR;
									// MyIref rises by 8 * ZeroOffset / 10, truncated, for gains 1
									// to 4, and by 5 * ZeroOffset / 10 for gain 5.
									MyIref = MyIref + (int) (8 * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
								case 2:
									PC_TEMPRATUR = (- 0.0951) * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange + 7.3877 * ModuleXTR108.DiffInRange - 275.15;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									mask = (int) (befor / 8.0f);
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									MyZero = MyZero + (int) MyOffsetZero - (int) PC_TEMPRATUR;
									MyIref = MyIref + (int) (8 * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
								case 3:
									PC_TEMPRATUR = (- 0.2029) * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange + 15.227 * ModuleXTR108.DiffInRange - 556.85;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									mask = (int) (befor / 4.0f);
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									// For gains 3 to 5, a factor above 0.5 adds back a quarter of
									// mask, so mask 20 adds 5.
									if (MyErrorCorrectionFactor > 0.5)
									{
										PC_TEMPRATUR = (int) (PC_TEMPRATUR + mask / 4.0f);
									}
									MyZero = MyZero + (int) MyOffsetZero - (int) PC_TEMPRATUR;
									MyIref = MyIref + (int) (8 * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
								case 4:
									PC_TEMPRATUR = (- 1.6066) * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange + 62.001 * ModuleXTR108.DiffInRange - 1146.4;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									mask = befor / 2;
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									if (MyErrorCorrectionFactor > 0.5)
									{
										PC_TEMPRATUR = (int) (PC_TEMPRATUR + mask / 4.0f);
									}
									MyZero = MyZero + (int) MyOffsetZero - (int) PC_TEMPRATUR;
									MyIref = MyIref + (int) (8 * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
								case 5:
									PC_TEMPRATUR = (- 10.81) * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange + 186.33 * ModuleXTR108.DiffInRange - 1886.7;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									mask = befor;
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									if (MyErrorCorrectionFactor > 0.5)
									{
										PC_TEMPRATUR = (int) (PC_TEMPRATUR + mask / 4.0f);
									}
									MyZero = MyZero + (int) MyOffsetZero - (int) PC_TEMPRATUR;
									MyIref = MyIref + (int) (5 * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
							}

						}
						else
						{
							// In the other branch the mask term uses mask instead of befor: it is
							// divided by 16, 8, 4 or 2 for gains 1 to 4, left whole for gain 5,
							// and added to MyZero. MyIref is lowered, with the values of
							// READ_INIT_EEPROM and WRITE_CLEAR_EEPROM as multipliers for gains 1
							// and 2, and 10, 6 and 5 for gains 3, 4 and 5.
							switch (PcGainIndex)
							{
								case 1:
									// For example, with DiffInRange 50: 0.027*2500 - 2.368*50 +
									// 144.09 = 67.5 - 118.4 + 144.09 = 93.19, which is 9.319 after
									// dividing by 10.
									PC_TEMPRATUR = 0.027 * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange - 2.368 * ModuleXTR108.DiffInRange + 144.09;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									mask = (int) (mask / 16.0f);
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									MyZero = MyZero + (int) MyOffsetZero + (int) PC_TEMPRATUR;
									MyIref = MyIref - (int) (READ_INIT_EEPROM * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
								case 2:
									PC_TEMPRATUR = 0.1073 * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange - 7.6493 * ModuleXTR108.DiffInRange + 283.42;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									mask = (int) (mask / 8.0f);
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									MyZero = MyZero + (int) MyOffsetZero + (int) PC_TEMPRATUR;
									MyIref = MyIref - (int) (WRITE_CLEAR_EEPROM * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
								case 3:
									PC_TEMPRATUR = 0.1777 * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange - 14.333 * ModuleXTR108.DiffInRange + 557.26;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									mask = (int) (mask / 4.0f);
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									if (MyErrorCorrectionFactor > 0.5)
									{
										PC_TEMPRATUR = (int) (PC_TEMPRATUR + mask / 4.0f);
									}
									MyZero = MyZero + (int) MyOffsetZero + (int) PC_TEMPRATUR;
									MyIref = MyIref - (int) (10 * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
								case 4:
									PC_TEMPRATUR = 1.415 * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange - 58.997 * ModuleXTR108.DiffInRange + 1146.3;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									mask = (int) (mask / 2.0f);
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									// In this branch, gains 4 and 5 add back half of mask instead
									// of a quarter when the factor is above 0.5.
									if (MyErrorCorrectionFactor > 0.5)
									{
										PC_TEMPRATUR = (int) (PC_TEMPRATUR + mask / 2.0f);
									}
									MyZero = MyZero + (int) MyOffsetZero + (int) PC_TEMPRATUR;
									MyIref = MyIref - (int) (6 * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
								case 5:
									PC_TEMPRATUR = 11.167 * ModuleXTR108.DiffInRange * ModuleXTR108.DiffInRange - 191.9 * ModuleXTR108.DiffInRange + 1905.4;
									MyOffsetZero = (float) (PC_TEMPRATUR / 10.0);
									MyOffsetZero = MyOffsetZero * ModuleXTR108.ZeroOffset;
									PC_TEMPRATUR = (int) (mask * (ModuleXTR108.ZeroOffset / 10.0f));
									PC_TEMPRATUR = (int) (PC_TEMPRATUR * (1.0 - MyErrorCorrectionFactor));
									if (MyErrorCorrectionFactor > 0.5)
									{
										PC_TEMPRATUR = (int) (PC_TEMPRATUR + mask / 2.0f);
									}
									MyZero = MyZero + (int) MyOffsetZero + (int) PC_TEMPRATUR;
									MyIref = MyIref - (int) (5 * ModuleXTR108.ZeroOffset / 10.0f);
									break;
								
							}

						}
						
						// The values are saved before the split below, because the split clamps
						// them and divides MyIref and MyZero by 16, so that only their high part
						// remains.
						MyZeroSave = MyZero;
						MyIrefSave = MyIref;
						
						// Each register is split into a low hex nibble and value / 16, held as
						// 12-bit two's complement, so a negative value is raised by 4096 first.
						// MyIref 300 (0x12C) gives HexIref_t "C" and HexOffSetZero_t "12"; MyIref
						// -20 becomes 4076 (0xFEC), which gives "C" and "FE".
						if (MyIref < 0)
						{
							// Below -2048 the value is clamped to -2048, which becomes 0x800 after
							// adding 4096, so the high part is "80". The low field then gets the
							// low byte of the excess n instead: -2100 gives n = -52, stored as
							// "CC".
							if (MyIref < - 2048)
							{
								n = 0;
								n = MyIref + 2048;
								MyIref = MyIref - n;
								HexIref_t = Conversion.Hex(n & 0xFF).ToString();
								MyIref += 4096;
								MyIref = (int) (MyIref / 16.0);
								
								HexOffSetZero_t = Conversion.Hex(MyIref).ToString();
							}
							else
							{
								MyIref += 4096;
								HexIref_t = Conversion.Hex(MyIref & 0xF).ToString();
								MyIref = (int) (MyIref / 16.0);
								
								HexOffSetZero_t = Conversion.Hex(MyIref).ToString();
							}
						}
						else
						{
							HexIref_t = Conversion.Hex(MyIref & 0xF).ToString();
							MyIref = (int) (MyIref / 16.0);
							
							HexOffSetZero_t = Conversion.Hex(MyIref).ToString();
						}
						
						// MyZero is encoded the same way, with its low part in HexHighMSB and its
						// high part in HexOffSetZero_tMSB.
						if (MyZero < 0)
						{
							if (MyZero < - 2048)
							{
								n = 0;
								n = MyZero + 2048;
								MyZero = MyZero - n;
								HexHighMSB = Conversion.Hex(n & 0xFF).ToString();
								MyZero += 4096;
								MyZero = (int) (MyZero / 16.0);
								
								HexOffSetZero_tMSB = Conversion.Hex(MyZero).ToString();
							}
							else
							{
								MyZero += 4096;
								HexHighMSB = Conversion.Hex(MyZero & 0xF).ToString();
								MyZero = (int) (MyZero / 16.0);
								
								HexOffSetZero_tMSB = Conversion.Hex(MyZero).ToString();
							}
						}
						else
						{
							HexHighMSB = Conversion.Hex(MyZero & 0xF).ToString();
							MyZero = (int) (MyZero / 16.0);
							
							HexOffSetZero_tMSB = Conversion.Hex(MyZero).ToString();
						}
						
						// This path clears bytes 0 to 3 before writing; they are counted in the
						// checksum but are not part of the returned string.
						SharpEEArea[0] = 0;
						
						SharpEEArea[1] = 0;
						SharpEEArea[2] = 0;
						SharpEEArea[3] = 0;
						SharpEEArea[4] = 1;
						
						SharpEEArea[6] = int.Parse(HexHigh_t, System.Globalization.NumberStyles.HexNumber);
						SharpEEArea[8] = int.Parse(HexLow, System.Globalization.NumberStyles.HexNumber);
						SharpEEArea[9] = int.Parse(HexMid, System.Globalization.NumberStyles.HexNumber);
						SharpEEArea[10] = int.Parse(HexIref_t, System.Globalization.NumberStyles.HexNumber);
						SharpEEArea[READ_CUSTOM_EEPROM] = int.Parse(HexOffSetZero_t, System.Globalization.NumberStyles.HexNumber);
						SharpEEArea[WRITE_CLEAR_EEPROM] = int.Parse(HexHighMSB, System.Globalization.NumberStyles.HexNumber);
						SharpEEArea[READ_INIT_EEPROM] = int.Parse(HexOffSetZero_tMSB, System.Globalization.NumberStyles.HexNumber);
						SharpEEArea[WRITE_CALIBRATION_BLOCK] = int.Parse(HexIref_tMSB, System.Globalization.NumberStyles.HexNumber);
						// As on the low-gain path, AdjustErrorCorrection makes the last change to
						// the four register bytes; SetupRTDType is not called on this path.
						byte a2, b2, c2, m2; 
						a2 = (byte) SharpEEArea[READ_CUSTOM_EEPROM];
						b2 = (byte) SharpEEArea[10];
						c2 = (byte) SharpEEArea[READ_INIT_EEPROM];
						m2 = (byte) SharpEEArea[WRITE_CLEAR_EEPROM];
						AdjustErrorCorrection(ref a2, ref b2, ref c2, ref m2, (byte) SharpEEArea[6]);
						SharpEEArea[READ_CUSTOM_EEPROM] = a2;
						SharpEEArea[10] = b2;
						SharpEEArea[READ_INIT_EEPROM] = c2;
						SharpEEArea[WRITE_CLEAR_EEPROM] = m2;
					}
					else
					{
						return SetupNewCustumRange;
					}
				}

				else
				{
					return SetupNewCustumRange;
				}
				
			}
			// Shared tail for both paths: byte 7 is 0 when TextBoxSensorBrak holds "0" after
			// trimming, and 0xFF for anything else. An exception while reading it leaves 0 and, if
			// CheckBoxMessage is checked, shows a message.
			try
			{
				if (FormCalibration.Default.TextBoxSensorBrak.Text.Trim() == "0")
				{
					SharpEEArea[7] = 0;

				}
				else
				{
					SharpEEArea[7] = 0xFF;

				}
			}
			catch (Exception ex)
			{
				SharpEEArea[7] = 0;
				if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
				{
					MessageBox.Show("Error value Sensorbreak in SetupNewCustumRange");
				}
			}
			// Checksum over bytes 0 through WRITE_CALIBRATION_BLOCK with end-around carry:
			// whenever the running sum goes above 0xFF, 0xFF is subtracted, so 0xF0 + 0x20 = 0x110
			// folds to 0x11.
			int EE_Sum = 0;
			for (n = 0; n <= WRITE_CALIBRATION_BLOCK; n++)
			{
				EE_Sum = EE_Sum + SharpEEArea[n];
				if (EE_Sum > 0xFF)
				{
					EE_Sum = EE_Sum - 0xFF;

				}
			}
			// The stored value is 0xFF minus the folded sum, so the folded sum plus this byte
			// gives 0xFF; for a sum of 0x11 it is 0xEE.
			SharpEEArea[WRITE_CORRECTION_EEPROM] = (sbyte) (0xFF - EE_Sum);
			HexHigh_t = "";
			// Bytes 4 through the checksum slot are encoded with OneByteToAscii, with HexHigh_t
			// reused to collect them; bytes 0 to 3 are left out.
			for (n = 4; n <= WRITE_CORRECTION_EEPROM; n++)
			{
				HexHigh_t = HexHigh_t + OneByteToAscii(SharpEEArea[n]);

			}
			// Only this final step replaces the empty result, so callers get either the full
			// encoded block or an empty string.
			SetupNewCustumRange = HexHigh_t;
			return SetupNewCustumRange;
		}
	}
}
