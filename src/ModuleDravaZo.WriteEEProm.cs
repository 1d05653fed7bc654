/*
 * Decodes and checks the answers the device writes into MicroPAQSerialBuffer after write commands,
 * and supplies hex and text conversion helpers. Each Write* answer handler first calls
 * InBufferCheckSumControl, which picks SPI or RS485 framing from TypeOf201, strips and verifies
 * the trailing checksum and returns the index where the answer body starts. The handler then tests
 * the first body byte for ACK (0x6) or NAK (0x15). It reports through Module1.CommandStatus,
 * MicroPaqCommandStatus or a message box, and the message box appears only when CheckBoxMessage is
 * ticked. UpDateFromFactoryCalibrationBufferBank unpacks a block of hex characters into
 * PcMeasureArray and PcCalibrationChecksum, and the init-string builders assemble the
 * identification string from FactorySettings or the calibration form.
 */
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;


namespace MineTra
{
	sealed partial class ModuleDravaZo //Note that calculations of MicroPAQ is OK for values < 2147483648 (2^31)
	{
		/// <summary>
		/// Unpacks calibration counts from hex characters starting at address. Each value is four
		/// characters read most significant first and weighted 4096, 256, 16 and 1, so nibbles 1,
		/// 2, 3, 4 give 4660 (0x1234), at most 65535. The loops fill 5 ranges × 6 gains × 2 spans
		/// with three values each (180 values, 720 characters). Range 6 then gets three values,
		/// four characters are skipped and eight more form the checksum, so 744 characters are
		/// consumed in all. No bounds check is made, and characters AsciiToValue does not know
		/// decode as 15.
		/// </summary>
		private static void UpDateFromFactoryCalibrationBufferBank(int address)
		{
			int AddressPointer;
			long checksum;
			long tempLong;
			int localInt;

			PcRangeIndex = 1;
			PcGainIndex = 1;
			PcSpannIndex = 1;

			AddressPointer = address;

			checksum = 0;
			// The loops count with the shared fields PcRangeIndex, PcGainIndex and PcSpannIndex
			// rather than locals, so on return they are left at 6, 7 and 3.
			for (PcRangeIndex = 1; PcRangeIndex <= 5; PcRangeIndex++)
			{
				for (PcGainIndex = 1; PcGainIndex <= 6; PcGainIndex++)
				{
					for (PcSpannIndex = 1; PcSpannIndex <= 2; PcSpannIndex++)
					{
						//Low Current counts
						localInt = Convert.ToInt32(AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 4096);
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 256;
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 16;
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						PcMeasureArray[PcRangeIndex, PcGainIndex, PcSpannIndex].LowCurrent = localInt;
						//High Current counts
						localInt = Convert.ToInt32(AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 4096);
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 256;
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 16;
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						PcMeasureArray[PcRangeIndex, PcGainIndex, PcSpannIndex].HighCurrent = localInt;
						//High Current counts_2
						localInt = Convert.ToInt32(AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 4096);
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 256;
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 16;
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
						AddressPointer = AddressPointer + 1;
						PcMeasureArray[PcRangeIndex, PcGainIndex, PcSpannIndex].HighCurrent_2 = localInt;
					}
				}
			}

			//We have now change range 6 to be the 20ma as Current face value(PA250) (142,143,146,147)
			localInt = Convert.ToInt32(AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 4096);
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 256;
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 16;
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			PcMeasureArray[6, 1, 1].LowCurrent = localInt;

			localInt = Convert.ToInt32(AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 4096);
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 256;
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 16;
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			PcMeasureArray[6, 1, 1].HighCurrent = localInt;

			localInt = Convert.ToInt32(AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 4096);
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 256;
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 16;
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			localInt = localInt + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			checksum = checksum + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			PcMeasureArray[6, 1, 1].HighCurrent_2 = localInt;
			//skip 4 bytes = offset
			AddressPointer = AddressPointer + 4;

			// The checksum is eight characters: the first four form the upper 16 bits and are
			// scaled by 65536, the last four form the lower 16 bits. Example: nibbles 0,0,0,1 then
			// 0,0,0,2 give 1 × 65536 + 2 = 65538. tempLong is long so the scaled value cannot
			// overflow.
			tempLong = 0;
			tempLong = Convert.ToInt64(AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 4096);
			AddressPointer = AddressPointer + 1;
			tempLong = tempLong + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 256;
			AddressPointer = AddressPointer + 1;
			tempLong = tempLong + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 16;
			AddressPointer = AddressPointer + 1;
			tempLong = tempLong + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			//multiply instead of shifting (shift crashes on a 64 bit system)
			tempLong = tempLong * 65536L;

			tempLong = tempLong + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 4096;
			AddressPointer = AddressPointer + 1;
			tempLong = tempLong + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 256;
			AddressPointer = AddressPointer + 1;
			tempLong = tempLong + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]) * 16;
			AddressPointer = AddressPointer + 1;
			tempLong = tempLong + AsciiToValue(MicroPAQSerialBuffer[AddressPointer]);
			AddressPointer = AddressPointer + 1;
			// tempLong cannot be negative here because every nibble is 0..15, so the cast keeps
			// the value.
			PcCalibrationChecksum = (ulong)tempLong;
		}

		//-------------------------------------------------------------
		//write to 2013-08 chip
		private static void WriteXTR108Register()
		{
			int InIndex = 0;

			string localTypeOf201 = TypeOf201;
			switch (localTypeOf201)
			{
				case "SPI":
					if (InBufferCheckSumControl(ref InIndex))
					{
						// For SPI, a good checksum followed by ACK returns without any status
						// change or message.
						if (MicroPAQSerialBuffer[InIndex] != 0x6)
						{
							if (MicroPAQSerialBuffer[InIndex] == 0x15)
							{
								// TypeOf201 is read again here. Nothing since the outer switch
								// changes it, so it is still "SPI" and a NAK answer returns at the
								// first case without a message. Only answers that are neither ACK
								// nor NAK reach the message in the else branch.
								string localTypeOf2011 = TypeOf201;
								switch (localTypeOf2011)
								{
									case "SPI":
										return;
									case "RS485":
										if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
										{
											MessageBox.Show("Error writing to register");
										}
										return;
								}
								if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
								{
									MessageBox.Show("Error writing to register");
								}
							}
							else if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
							{
								MessageBox.Show("Error writing to register");
							}
						}
						return;
					}
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error in checksum");
					}
					return;
				case "RS485":
					// For RS485, a good checksum with ACK first scans on through the answer. Any
					// NAK met sets CommandStatus to "ERROR"; otherwise it becomes "START". A
					// non-ACK first byte leaves CommandStatus unchanged, while a bad checksum has
					// already set it to "ERROR".
					if (InBufferCheckSumControl(ref InIndex))
					{
						if (MicroPAQSerialBuffer[InIndex] == 0x6)
						{
							// The index is advanced before each test, so the byte at the body
							// start is not rechecked. The scan ends at the first zero, which at
							// the latest is the checksum character zeroed by
							// InBufferCheckSumControl.
							while (MicroPAQSerialBuffer[InIndex] != 0x0)
							{
								InIndex = InIndex + 1;
								if (MicroPAQSerialBuffer[InIndex] == 0x15)
								{
									Module1.CommandStatus = "ERROR";
									return;
								}
							}
							Module1.CommandStatus = "START";
						}
					}
					return;
			}
			// Any TypeOf201 other than "SPI" or "RS485" ends here without calling
			// InBufferCheckSumControl.
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Error writing to register");
			}
		}

		//-------------------------------------------------------------
		//write to sharp EE prom
		private static void WriteSharpEEProm()
		{
			int InIndex = 0;

			if (InBufferCheckSumControl(ref InIndex))
			{
				if (MicroPAQSerialBuffer[InIndex] != 0x6)
				{
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error writing to EE prom");
					}
				}
			}
			else if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Error in checksum");
			}
		}
		//-------------------------------------------------------------
		//write to sharp correction EE prom
		private static void WriteCorrectionEEProm()
		{
			int InIndex = 0;

			if (InBufferCheckSumControl(ref InIndex))
			{
				if (MicroPAQSerialBuffer[InIndex] != 0x6)
				{
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error writing to EE prom");
					}
				}
			}
			else if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Error in checksum");
			}
		}
		//-------------------------------------------------------------
		//write Calibration EE prom
		private static void WriteCalibrationEEpromAnswer()
		{
			int InIndex = 0;

			if (InBufferCheckSumControl(ref InIndex))
			{
				if (MicroPAQSerialBuffer[InIndex] != 0x6)
				{
					MicroPaqCommandStatus = false;
				}
				else
				{
					// Pads the form's serial number text with leading zeros to six characters,
					// e.g. "42" becomes "000042". Text longer than six characters makes the
					// Substring length negative, and Substring throws ArgumentOutOfRangeException.
					FormCalibrationControl.Default.SerieNoPrint = "000000".Substring(0, 6 - FormFacoryCalibrationMicroPAQ.Default.TextBoxSerialNumber.Text.Length) + FormFacoryCalibrationMicroPAQ.Default.TextBoxSerialNumber.Text;
					// For a new device, FactorySettings.SerialNumber is incremented, saved under
					// RegisterPath as "MicroPaqLastSerialNumber" and shown in both forms.
					// SerieNoPrint, set just above, keeps the number that was written, while the
					// text boxes move on to the next one.
					if (NewDevice)
					{
						FactorySettings.SerialNumber = FactorySettings.SerialNumber + 1L;
						Registry.SetValue(RegisterPath, "MicroPaqLastSerialNumber", FactorySettings.SerialNumber);
						FormCalibration.Default.TextBoxSerialNumber.Text = FactorySettings.SerialNumber.ToString();
						FormFacoryCalibrationMicroPAQ.Default.TextBoxSerialNumber.Text = FactorySettings.SerialNumber.ToString();
					}
				}
			}
			else
			{
				MicroPaqCommandStatus = false;
			}
		}
		//-------------------------------------------------------------
		//clear EE prom sturt area
		private static void WriteClearEEMemory()
		{
			int InIndex = 0;

			if (InBufferCheckSumControl(ref InIndex))
			{
				if (MicroPAQSerialBuffer[InIndex] != 0x6)
				{
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error clearing  EE prom");
					}
				}
			}
			else if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Error in checksum");
			}
		}

		//-------------------------------------------------------------
		//RS485 answer on write calibration
		private static void WriteCalibrationString()
		{
			int InIndex = 0;

			if (InBufferCheckSumControl(ref InIndex))
			{
				if (MicroPAQSerialBuffer[InIndex] != 0x6)
				{
					Module1.CommandStatus = "ERROR";
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error writing calibration to EE prom");
					}
				}
			}
			else
			{
				Module1.CommandStatus = "ERROR";
				if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
				{
					MessageBox.Show("Error in checksum");
				}
			}
		}

		//------------------------------------------------------------
		//write Init Answer
		private static void WriteInitEEProm()
		{
			int InIndex = 0;

			if (InBufferCheckSumControl(ref InIndex))
			{
				if (MicroPAQSerialBuffer[InIndex] == 0x15)
				{
					//error status from device
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error writing to EE prom Answer = NAK ");
					}
				}
				else if (MicroPAQSerialBuffer[InIndex] != 0x6)
				{
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Error writing to EE prom");
					}
				}
			}
		}
		//-----------------------------------------------------------
		//write Custom EE prom
		//load custom/user area to device
		private static void WriteToCustomEEProm()
		{
			int InIndex = 0;
			string outString;
			int indexcount;
			if (InBufferCheckSumControl(ref InIndex))
			{
				if (MicroPAQSerialBuffer[InIndex] != 0x6)
					//Error reply
				{
					outString = "";
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						// The heading is added only when messages are enabled, but the dump itself
						// is built either way.
						outString = "Error writing customer area to EE prom " + '\r' + '\n' + "Buffer = ";
					}
					indexcount = InIndex;
					while (indexcount <= InIndex + 100)
					{
						if (MicroPAQSerialBuffer[indexcount] == 0x2)
						{
							outString = outString + "STX ";
						}
						else if (MicroPAQSerialBuffer[indexcount] == 0x3)
						{
							outString = outString + "ETX ";
						}
						else if (MicroPAQSerialBuffer[indexcount] == 0x15)
						{
							outString = outString + "NAK ";
						}
						else
						{
							outString = outString + MicroPAQSerialBuffer[indexcount] + " ";
						}

						indexcount = indexcount + 1;
						// This looks one entry ahead; a zero ends the dump early by moving
						// indexcount past the limit InIndex + 100.
						if (MicroPAQSerialBuffer[indexcount] == 0x0)
						{
							indexcount = InIndex + 101;
						}
					}

					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
						{
							MessageBox.Show(outString);
						}
					}
				}
			}
			else if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
				{
					MessageBox.Show("Error in checksum");
				}
			}
		}


		//--------------------------------------------------------
		private static bool InBufferCheckSumControl(ref int StartIndex)
		{
			bool InBufferCheckSumControlRet = false;
			int CheckSumRef = 0;
			int CheckSumCalc = 0;
			int TempIndex = 0;
			int InTemp = 0;

			string localTypeOf201 = TypeOf201;
			switch (localTypeOf201)
			{

				#region SPI
				//---------------------------------------------
				//Nybble 5 = MSB CheckSum bits
				//Nybble 4 = CSB CheckSum bits
				//Nybble 3 = LSB CheckSum bits
				//----------------------------
				case "SPI":
					InBufferCheckSumControlRet = false;
					MicroPAQSerialBufferIndex = MicroPAQSerialBufferIndex - 5;
					LastCharInInBuffer = MicroPAQSerialBufferIndex;
					// An index of zero or less after stepping back means the answer is too short
					// to hold a checksum.
					if (MicroPAQSerialBufferIndex > 0)
					{
						//get char check sum
						InTemp = MicroPAQSerialBuffer[MicroPAQSerialBufferIndex];
						//1 byte to value
						InTemp = AsciiToValue(InTemp);
						//calc check sum
						CheckSumRef = InTemp * 4096;
						InTemp = MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 1];
						//1 byte to value
						InTemp = AsciiToValue(InTemp);
						InTemp = InTemp * 256;
						CheckSumRef = CheckSumRef + InTemp;
						InTemp = MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 2];
						//1 byte to value
						InTemp = AsciiToValue(InTemp);
						InTemp = InTemp * 16;
						CheckSumRef = CheckSumRef + InTemp;
						InTemp = MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 3];
						//1 byte to value
						InTemp = AsciiToValue(InTemp);
						CheckSumRef = CheckSumRef + InTemp;

						//clear Checksum in buffer
						MicroPAQSerialBuffer[MicroPAQSerialBufferIndex] = 0x0;
						MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 1] = 0x0;
						MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 2] = 0x0;
						MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 3] = 0x0;
						MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 4] = 0x0;

						//control Checksum
						CheckSumCalc = 0x0;
						// SPI answers are summed from the very first buffer entry, and the body is
						// taken to start at entry 1.
						TempIndex = 0;
						StartIndex = TempIndex + 1;
						while (MicroPAQSerialBuffer[TempIndex] != 0x0)
						{
							CheckSumCalc = CheckSumCalc + MicroPAQSerialBuffer[TempIndex];
							TempIndex = TempIndex + 1;
							// Past entry 1999, a zero is written at the current entry, which ends
							// the loop, so the sum covers at most 2000 entries.
							if (TempIndex > 1999)
							{
								MicroPAQSerialBuffer[TempIndex] = 0x0;
							}
						}

						// Only the low 16 bits of the raw character sum are compared, e.g. a sum
						// of 70000 becomes 4464.
						CheckSumCalc = CheckSumCalc & 0xffff;
						if (CheckSumCalc == CheckSumRef)
						{
							InBufferCheckSumControlRet = true;
						}
						else
						{
							Module1.CommandStatus = "ERROR";
						}
					}
					else
					{
						if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
						{
							MessageBox.Show("Error in inbuffer");
						}

						Module1.CommandStatus = "ERROR";
					}

				break;
				#endregion

				#region RS485
				//---------------------------------------------
				//Nybble 3 = MSB CheckSum bits
				//Nybble 2 = LSB CheckSum bits
				//Nybble 1 = ETX
				case "RS485":
					InBufferCheckSumControlRet = false;
					MicroPAQSerialBufferIndex = MicroPAQSerialBufferIndex - 3;
					LastCharInInBuffer = MicroPAQSerialBufferIndex;
					if (MicroPAQSerialBufferIndex > 0)
					{
						//get char check sum
						InTemp = MicroPAQSerialBuffer[MicroPAQSerialBufferIndex];
						//1 byte to value
						InTemp = AsciiToValue(InTemp);
						InTemp = InTemp * 16;
						CheckSumRef = CheckSumRef + InTemp;
						InTemp = MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 1];
						//1 byte to value
						InTemp = AsciiToValue(InTemp);
						CheckSumRef = CheckSumRef + InTemp;
						//clear Checksum in buffer
						MicroPAQSerialBuffer[MicroPAQSerialBufferIndex] = 0x0;
						MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 1] = 0x0;
						MicroPAQSerialBuffer[MicroPAQSerialBufferIndex + 2] = 0x0;
						//control Checksum
						CheckSumCalc = 0x0;
						TempIndex = 0;
						//Search the start of the remote Answer string
						while (MicroPAQSerialBuffer[TempIndex] != ModuleFormParameter.STX)
						{
							TempIndex = TempIndex + 1;
							if (TempIndex > 1999)
							{
								MicroPAQSerialBuffer[TempIndex] = ModuleFormParameter.STX;
							}
						}
						// The body starts after STX, but the sum below begins at STX itself, so
						// STX is part of the checksum.
						StartIndex = TempIndex + 1;
						//Accumulate answer bytes
						while (MicroPAQSerialBuffer[TempIndex] != 0x0)
						{
							CheckSumCalc = CheckSumCalc + MicroPAQSerialBuffer[TempIndex];
							TempIndex = TempIndex + 1;
							if (TempIndex > 1999)
							{
								MicroPAQSerialBuffer[TempIndex] = 0x0;
							}
						}

						// Only the low 8 bits are compared; a sum of 300 becomes 44.
						CheckSumCalc = CheckSumCalc & 0xff;
						if (CheckSumCalc == CheckSumRef)
						{
							InBufferCheckSumControlRet = true;
						}
						else
						{
							Module1.CommandStatus = "ERROR";
						}
					}
					else
					{
						Module1.CommandStatus = "ERROR";
					}

				break;
				#endregion

				#region DEFAULT
				//---------------------------------------------
				default:
					// No checksum is checked and CommandStatus is left unchanged.
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Fatal Error in WriteToDevice");
					}
					break;
					#endregion
			}
			return InBufferCheckSumControlRet;
		}

		//---------------------------------------------
		//convert a array index in MicroPAQSerialBuffer to 8 bits value
		private static string TwoBytesToString(int InIndex)
		{
			string CnvTwoByteRet = null;
			string sTemp = null;

			sTemp = AsciiToString(MicroPAQSerialBuffer[InIndex]);
			sTemp = sTemp + AsciiToString(MicroPAQSerialBuffer[InIndex + 1]);
			CnvTwoByteRet = sTemp;

			return CnvTwoByteRet;
		}

		//-----------------------------------------------------------------
		//get 4 char counts( or temperature) from answer(inbuffer)
		private static string FourBytesToString(int InIndex)
		{
			string cnvFourByteRet = null;
			string sTemp = "";

			//get low count
			sTemp = sTemp + AsciiToString(MicroPAQSerialBuffer[InIndex + 1]);
			cnvFourByteRet = sTemp + AsciiToString(MicroPAQSerialBuffer[InIndex + 3]);
			return cnvFourByteRet;
		}
		//--------------------------------------------------------------
		//convert a byte value to a string equivalent
		private static string ByteToAscii(byte Inbyte)
		{
			string ByteToAsciiRet = null;

			if (Inbyte == 0)
			{
				ByteToAsciiRet = "0";
			}
			else if (Inbyte == 1)
			{
				ByteToAsciiRet = "1";
			}
			else if (Inbyte == 2)
			{
				ByteToAsciiRet = "2";
			}
			else if (Inbyte == 3)
			{
				ByteToAsciiRet = "3";
			}
			else if (Inbyte == 4)
			{
				ByteToAsciiRet = "4";
			}
			else if (Inbyte == 5)
			{
				ByteToAsciiRet = "5";
			}
			else if (Inbyte == 6)
			{
				ByteToAsciiRet = "6";
			}
			else if (Inbyte == 7)
			{
				ByteToAsciiRet = "7";
			}
			else if (Inbyte == 8)
			{
				ByteToAsciiRet = "8";
			}
			else if (Inbyte == 9)
			{
				ByteToAsciiRet = "9";
			}
			else if (Inbyte == 10)
			{
				ByteToAsciiRet = "A";
			}
			else if (Inbyte == READ_CUSTOM_EEPROM)
			{
				ByteToAsciiRet = "B";
			}
			else if (Inbyte == WRITE_CLEAR_EEPROM)
			{
				ByteToAsciiRet = "C";
			}
			else if (Inbyte == READ_INIT_EEPROM)
			{
				ByteToAsciiRet = "D";
			}
			else if (Inbyte == WRITE_CALIBRATION_BLOCK)
			{
				ByteToAsciiRet = "E";
			}
			else if (Inbyte == WRITE_CORRECTION_EEPROM)
			{
				ByteToAsciiRet = "F";
			}
			else
			{
				ByteToAsciiRet = "?";
			}
			return ByteToAsciiRet;
		}
		//------------------------------------------------
		//convert ASCII to a string equivalent(table 41)
		private static string AsciiToString(int Inbyte)
		{
			string AsciiToStringRet = null;

			switch (Inbyte)
			{
				case RANGE_1_ADDRESS + 0:
					AsciiToStringRet = "0";
					break;
				case RANGE_1_ADDRESS + 1:
					AsciiToStringRet = "1";
					break;
				case RANGE_1_ADDRESS + 2:
					AsciiToStringRet = "2";
					break;
				case RANGE_1_ADDRESS + 3:
					AsciiToStringRet = "3";
					break;
				case RANGE_1_ADDRESS + 4:
					AsciiToStringRet = "4";
					break;
				case RANGE_1_ADDRESS + 5:
					AsciiToStringRet = "5";
					break;
				case RANGE_1_ADDRESS + 6:
					AsciiToStringRet = "6";
					break;
				case RANGE_1_ADDRESS + 7:
					AsciiToStringRet = "7";
					break;
				case RANGE_1_ADDRESS + 8:
					AsciiToStringRet = "8";
					break;
				case RANGE_1_ADDRESS + 9:
					AsciiToStringRet = "9";
					break;
				case RANGE_1_ADDRESS + 10:
				case RANGE_1_ADDRESS + 11:
				case RANGE_1_ADDRESS + 12:
				case RANGE_1_ADDRESS + 13:
				case RANGE_1_ADDRESS + 14:
				case RANGE_1_ADDRESS + 15:
				case RANGE_1_ADDRESS + 16:
					AsciiToStringRet = "?";
					break;
				case RANGE_1_ADDRESS + 17:
					AsciiToStringRet = "A";
					break;
				case RANGE_1_ADDRESS + 18:
					AsciiToStringRet = "B";
					break;
				case RANGE_1_ADDRESS + 19:
					AsciiToStringRet = "C";
					break;
				case RANGE_1_ADDRESS + 20:
					AsciiToStringRet = "D";
					break;
				case RANGE_1_ADDRESS + 21:
					AsciiToStringRet = "E";
					break;
				case RANGE_1_ADDRESS + 22:
					AsciiToStringRet = "F";
					break;
				default:
					if (Inbyte == 255)
					{
						AsciiToStringRet = "F";
					}
					else
					{
						AsciiToStringRet = "?";
					}
					break;
			}
			return AsciiToStringRet;
		}

		//---------------------------------------------------------
		//convert HEX value to a byte equivalent

		private static byte AsciiToValue(int Inbyte)
		{
			byte AsciiToValueRet = 0;

			switch (Inbyte)
			{
				case RANGE_1_ADDRESS + 0:
					AsciiToValueRet = 0;
					break;
				case RANGE_1_ADDRESS + 1:
					AsciiToValueRet = 1;
					break;
				case RANGE_1_ADDRESS + 2:
					AsciiToValueRet = 2;
					break;
				case RANGE_1_ADDRESS + 3:
					AsciiToValueRet = 3;
					break;
				case RANGE_1_ADDRESS + 4:
					AsciiToValueRet = 4;
					break;
				case RANGE_1_ADDRESS + 5:
					AsciiToValueRet = 5;
					break;
				case RANGE_1_ADDRESS + 6:
					AsciiToValueRet = 6;
					break;
				case RANGE_1_ADDRESS + 7:
					AsciiToValueRet = 7;
					break;
				case RANGE_1_ADDRESS + 8:
					AsciiToValueRet = 8;
					break;
				case RANGE_1_ADDRESS + 9:
					AsciiToValueRet = 9;
					break;
				case RANGE_1_ADDRESS + 10:
				case RANGE_1_ADDRESS + 11:
				case RANGE_1_ADDRESS + 12:
				case RANGE_1_ADDRESS + 13:
				case RANGE_1_ADDRESS + 14:
				case RANGE_1_ADDRESS + 15:
				case RANGE_1_ADDRESS + 16:
					AsciiToValueRet = 15;
					break;
				case RANGE_1_ADDRESS + 17:
					AsciiToValueRet = 10;
					break;
				case RANGE_1_ADDRESS + 18:
					AsciiToValueRet = 11;
					break;
				case RANGE_1_ADDRESS + 19:
					AsciiToValueRet = 12;
					break;
				case RANGE_1_ADDRESS + 20:
					AsciiToValueRet = 13;
					break;
				case RANGE_1_ADDRESS + 21:
					AsciiToValueRet = 14;
					break;
				case RANGE_1_ADDRESS + 22:
					AsciiToValueRet = 15;
					break;
				default:
					AsciiToValueRet = 15;
					break;
			}
			return AsciiToValueRet;
		}

		//---------------------------------------------
		//convert binary a value to printable string
		//output = 2 char
		public static string OneByteToAscii(int value)
		{
			string OnebyteToAsciiRet = null;
			try
			{
				value = value & 0xFF;
				OnebyteToAsciiRet = "0123456789ABCDEF".Substring(Convert.ToInt32(Conversion.Int(1 + value / 16)) - 1, 1);
				OnebyteToAsciiRet = System.Convert.ToString(OnebyteToAsciiRet.ToString() + "0123456789ABCDEF".Substring(1 + value % 16 - 1, 1));
			}
			catch
			{
				Information.Err().Source = Information.Err().Source + '\n' + "Globals:toASCII";
			}
			return OnebyteToAsciiRet;
		}
		//---------------------------------------------
		//convert binary Interger value to printable string
		//output uint16
		public static string OneIntegerToAscii(long value)
		{
			string OneIntegerToAsciiRet = null;
			long count = 0;
			try
			{
				count = value & 0xFF00;
				count = count / 256;
				OneIntegerToAsciiRet = "0123456789ABCDEF".Substring(Convert.ToInt32(Conversion.Int(1 + ((int)count / 16))) - 1, 1);
				OneIntegerToAsciiRet = OneIntegerToAsciiRet + "0123456789ABCDEF".Substring(System.Convert.ToInt32(1 + count % 16) - 1, 1);
				value = value & 0xFFFF;
				count = value & 0xFF;
				OneIntegerToAsciiRet = OneIntegerToAsciiRet + "0123456789ABCDEF".Substring(System.Convert.ToInt32(Conversion.Int(1 + ((int)count / 16))) - 1, 1);
				OneIntegerToAsciiRet = OneIntegerToAsciiRet + "0123456789ABCDEF".Substring(System.Convert.ToInt32(1 + count % 16) - 1, 1);
			}
			catch
			{
				Information.Err().Source = Information.Err().Source + '\n' + "Globals:toASCII";
			}
			return OneIntegerToAsciiRet;
		}
		//---------------------------------------------
		//convert Kelvin value to Celsius  degree string
		public static string KelvinToPCDegree(int Kelvin)
		{
			string KelvinToPCDegreeRet = null;
			long temp = 0;
			temp = Kelvin;
			temp = temp - 273;
			KelvinToPCDegreeRet = Conversion.Str(temp).Trim();
			return KelvinToPCDegreeRet;
		}
		//-----------------------------------------------
		//convert Celsius  degree to Kelvin value string
		public static string CelsiusDegreeToKelvin(int Celsius)
		{
			string CelsiusDegreeToKelvinRet = null;
			double temp = 0;
			temp = Celsius;
			temp = temp + 273.15;
			CelsiusDegreeToKelvinRet = Conversion.Str(temp).Trim();
			return CelsiusDegreeToKelvinRet;
		}

		//-----------------------------------------------------------------
		//check if string holds one or two hex chars
		public static bool CheckChar(string InChar, object sender)
		{
			bool CheckCharRet = false;
			string sTemp = null;
			CheckCharRet = false;
			if (InChar.Length == 1)
			{
				if (string.Compare(InChar, "0") >= 0 && string.Compare(InChar, "9") <= 0 || (InChar == "A" || InChar == "B" || InChar == "C" || InChar == "D" || InChar == "E" || InChar == "F" || InChar == "a" || InChar == "b" || InChar == "c" || InChar == "d" || InChar == "e" || InChar == "f"))
				{
					CheckCharRet = true;
				}
			}
			else
			{
				sTemp = InChar.Substring(0, 1);
				if (string.Compare(sTemp, "0") >= 0 && string.Compare(sTemp, "9") <= 0 || (sTemp == "A" || sTemp == "B" || sTemp == "C" || sTemp == "D" || sTemp == "E" || sTemp == "F" || sTemp == "a" || sTemp == "b" || sTemp == "c" || sTemp == "d" || sTemp == "e" || sTemp == "f"))
				{
					sTemp = InChar.Substring(1, 1);
					if (string.Compare(sTemp, "0") >= 0 && string.Compare(sTemp, "9") <= 0 || (sTemp == "A" || sTemp == "B" || sTemp == "C" || sTemp == "D" || sTemp == "E" || sTemp == "F" || sTemp == "a" || sTemp == "b" || sTemp == "c" || sTemp == "d" || sTemp == "e" || sTemp == "f"))
					{
						CheckCharRet = true;
					}
				}
			}
			if (!CheckCharRet)
			{
				MessageBox.Show("Must be 0-9 and A,B,C,D,E,F");
			}
			return CheckCharRet;
		}

		//--------------------------------------------------
		//Setup initialization answer string
		private static string SetupInitParameterString()
		{
			string SetupInitParameterStringRet = null;
			string ValueTemp = null;

			SetupInitParameterStringRet = "";
			ValueTemp = Conversion.Str(FactorySettings.FactoryId).Trim();
			SetupInitParameterStringRet = ValueTemp;
			ValueTemp = Conversion.Str(FactorySettings.ProductId).Trim();

			if (Strings.Len(ValueTemp) < 2)
			{
				ValueTemp = "0" + ValueTemp;
			}

			SetupInitParameterStringRet = SetupInitParameterStringRet + ValueTemp;
			ValueTemp = Conversion.Str(FactorySettings.SoftWareVer).Trim();

			if (Strings.Len(ValueTemp) < 2)
			{
				ValueTemp = "0" + ValueTemp;
			}

			SetupInitParameterStringRet = SetupInitParameterStringRet + ValueTemp;
			ValueTemp = FactorySettings.CalibrationDate;

			// A date shorter than six characters counts as missing (nothing sets it: null), and the
			// form's date is used instead.
			if (Strings.Len(ValueTemp) < 6)
			{
				//if no Microcontroller calibration data then calibration date from form calibration 
				ValueTemp = FormCalibration.Default.TextBoxCalibrationDate.Text;
			}

			SetupInitParameterStringRet = SetupInitParameterStringRet + ValueTemp;
			// Conversion.Str puts a leading space before non-negative numbers, so Trim is needed
			// before the length test, or the padding would come out one zero short.
			ValueTemp = Conversion.Str(FactorySettings.SerialNumber).Trim();
			if (ValueTemp.Length < 6)
			{
				ValueTemp = "000000".Substring(0, 6 - ValueTemp.Length) + ValueTemp;
			}

			SetupInitParameterStringRet = SetupInitParameterStringRet + ValueTemp;
			ValueTemp = Conversion.Str(FactorySettings.PcNumber).Trim();
			if (ValueTemp.Length < 2)
			{
				ValueTemp = "0" + ValueTemp;
			}

			SetupInitParameterStringRet = SetupInitParameterStringRet + ValueTemp;
			ValueTemp = PRODUCT_NAME;
			SetupInitParameterStringRet = SetupInitParameterStringRet + ValueTemp;
			return SetupInitParameterStringRet;
		}

		/// <summary>
		/// Builds the same field sequence as SetupInitParameterString, but straight from the
		/// calibration form's text boxes. There is no trimming or zero padding, so each field is
		/// sent exactly as typed.
		/// </summary>
		private static string UpDateInitParameterString()
		{
			string UpDateInitParameterStringRet = null;

			UpDateInitParameterStringRet = "";

			UpDateInitParameterStringRet = FormCalibration.Default.TextBoxFactoryId.Text;

			UpDateInitParameterStringRet = UpDateInitParameterStringRet + FormCalibration.Default.TextBoxProductId.Text;

			UpDateInitParameterStringRet = UpDateInitParameterStringRet + FormCalibration.Default.TextBoxSoftWare.Text;

			UpDateInitParameterStringRet = UpDateInitParameterStringRet + FormCalibration.Default.TextBoxCalibrationDate.Text;

			UpDateInitParameterStringRet = UpDateInitParameterStringRet + FormCalibration.Default.TextBoxSerialNumber.Text;

			UpDateInitParameterStringRet = UpDateInitParameterStringRet + FormCalibration.Default.TextBoxPcNumber.Text;

			UpDateInitParameterStringRet = UpDateInitParameterStringRet + PRODUCT_NAME;

			return UpDateInitParameterStringRet;
		}
	}

}
