/*
 * Reads configuration fields out of the shared MicroPAQSerialBuffer, starting at the offset each
 * caller passes in, and shows them in the FormCalibration text boxes; the customer-bank readers
 * also copy most fields into CustomerSetting. The factory reader takes its numeric fields through
 * TwoBytesToString at even offsets and takes its name and program version as one character per
 * byte. The customer readers come in two encodings. In the plain one, each buffer byte is one
 * character. In the floating one, two buffer bytes are combined into one character through
 * AsciiToValue. The buffer must already hold the bank before any of these methods is called,
 * because each one only indexes forward from the given address.
 */
using System;
using Microsoft.VisualBasic;
namespace MineTra
{
/// <summary>
/// Contains specific methods and Variables for the Micro PAQ Transmitter
/// </summary>
internal sealed partial class ModuleDravaZo
{
	/// <summary>
	/// Decodes the factory bank at address. Offsets 0, 2 and 4 fill the factory, product and
	/// software boxes. Offsets 6 to 10 fill the calibration date, 12 to 16 the serial number and 18
	/// the PC number. Bytes 20 to 29 are the ten-character name and bytes 31 to 42 the
	/// twelve-character program version. Byte 30 is not read. The product number is built from the
	/// serial and date text after both boxes are filled, so their order of filling matters.
	/// </summary>
	private static void UpDateFromFactoryBufferBankFloating_485(int address)
	{
		int Address = 0;
		string AddMZero = null;
		int Year = 0;
		int Month = 0;
		int Day = 0;
		string DateCalc = "";
		
		checked {
			Address = address;
			
			FormCalibration.Default.TextBoxFactoryId.Text = TwoBytesToString(Address);
			FormCalibration.Default.TextBoxProductId.Text = TwoBytesToString(Address + 2);
			FormCalibration.Default.TextBoxSoftWare.Text = TwoBytesToString(Address + 4);
			FormCalibration.Default.TextBoxCalibrationDate.Text = "";
			FormCalibration.Default.TextBoxCalibrationDate.Text += TwoBytesToString(Address + 6);
			FormCalibration.Default.TextBoxCalibrationDate.Text += TwoBytesToString(Address + 8);
			FormCalibration.Default.TextBoxCalibrationDate.Text += TwoBytesToString(Address + 10);
			FormCalibration.Default.TextBoxSerialNumber.Text = "";
			FormCalibration.Default.TextBoxSerialNumber.Text += TwoBytesToString(Address + 12);
			FormCalibration.Default.TextBoxSerialNumber.Text += TwoBytesToString(Address + 14);
			FormCalibration.Default.TextBoxSerialNumber.Text += TwoBytesToString(Address + 16);
			FormCalibration.Default.TextBoxPcNumber.Text = TwoBytesToString(Address + 18);
			// The product number starts as the four characters at index 2 of the serial text. This
			// call is outside any try, so a serial text shorter than six characters throws
			// ArgumentOutOfRangeException out of the method before the remaining boxes are filled.
			DateCalc = FormCalibration.Default.TextBoxSerialNumber.Text.Substring(2, 4);
			// "FFFFFF" is treated as an unset date. It is appended unchanged to the serial slice
			// instead of being parsed as a date.
			if (FormCalibration.Default.TextBoxCalibrationDate.Text != "FFFFFF")
			{
				// Any parse failure or impossible date, such as month 13 or day 32, replaces the
				// whole product number, serial slice included, with "ERROR".
				try
				{
					// The date text is read as two-digit year, month and day, and the year is
					// offset into the 2000s, so year digits "07" become 2007.
					Year = 2000 + int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(0, 2));
					Month = int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(2, 2));
					Day = int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(4, 2));
					var newCalibDate = new System.DateTime(Year, Month, Day);
					// The week number counts weeks from Monday, and week 1 is the first week that
					// has at least four days in the new year. Conversion.Int drops any fraction.
					var weekNr = Conversion.Int(DateAndTime.DatePart(DateInterval.WeekOfYear, newCalibDate, Microsoft.VisualBasic.FirstDayOfWeek.Monday, Microsoft.VisualBasic.FirstWeekOfYear.FirstFourDays));
					AddMZero = Strings.Trim(System.Convert.ToString(weekNr));
					// Pads the week to two digits: for week 7, AddMZero is "7", "00".Substring(0,
					// 1) gives "0", and "07" is appended. A two-digit week takes Substring(0, 0),
					// which is empty. The product number ends with the two year digits, so it
					// reads serial slice + week + year.
					DateCalc = DateCalc + "00".Substring(0, 2 - AddMZero.Length) + AddMZero;
					DateCalc += FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(0, 2);
				}
				catch (Exception)
				{
					DateCalc = "ERROR";
				}
			}
			else
			{
				DateCalc = DateCalc + FormCalibration.Default.TextBoxCalibrationDate.Text;
			}
			FormCalibration.Default.TextBoxProductNumber.Text = DateCalc;
			FormCalibration.Default.TextBoxEEName.Text = "";
			// Each of the ten name bytes becomes one character through Strings.Chr. The
			// Convert.ToString wrapper on the next line gives the same text as the bare Chr used
			// on the other lines.
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 20]);
			FormCalibration.Default.TextBoxEEName.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 21]));
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 22]);
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 23]);
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 24]);
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 25]);
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 26]);
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 27]);
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 28]);
			FormCalibration.Default.TextBoxEEName.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 29]);
			
			// The empty catch lets a failure here, such as an index past the end of the buffer,
			// pass silently. The version box then keeps whatever characters were appended before
			// the failure.
			try
			{
				FormCalibration.Default.TextBoxProgramVer.Text = "";
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 31]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 32]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 33]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 34]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 35]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 36]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 37]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 38]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 39]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 40]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 41]);
				FormCalibration.Default.TextBoxProgramVer.Text += Strings.Chr(MicroPAQSerialBuffer[Address + 42]);
			}
			catch (Exception)
			{
			}
		}
	}
	
	
	/// <summary>
	/// Sets the current and pressure correction boxes from the status at OffsetAddress. Only status
	/// "01" reads the stored values at OffsetAddress + 2 and + 4. Every other status, "00" and "55"
	/// included, writes the same defaults "32" and "FF".
	/// </summary>
	private static void UpDateCorrectionFactoryFloating_485(int OffsetAddress)
	{
		string OffsetStatus = null;
		
		OffsetStatus = TwoBytesToString(OffsetAddress);
		
		switch (OffsetStatus) {
			case "00":
				FormCalibration.Default.TextBoxICorrection.Text = "32";
				FormCalibration.Default.TextBoxPCorrection.Text = "FF";
				break;
			case "55":
				FormCalibration.Default.TextBoxICorrection.Text = "32";
				FormCalibration.Default.TextBoxPCorrection.Text = "FF";
				break;
			case "01":
				FormCalibration.Default.TextBoxICorrection.Text = TwoBytesToString(OffsetAddress + 2);
				FormCalibration.Default.TextBoxPCorrection.Text = TwoBytesToString(OffsetAddress + 4);
				break;
			default:
				FormCalibration.Default.TextBoxICorrection.Text = "32";
				FormCalibration.Default.TextBoxPCorrection.Text = "FF";
				break;
		}
	}
	
	/// <summary>
	/// Decodes a plain customer bank, one character per byte, spanning 32 bytes from address: tag
	/// 0-15, upper range 16-19, lower range 20-23, connection 24-25, R compensation 26-29 and RTD
	/// type 30-31. Each text field goes into CustomerSetting as soon as it is read. If a later
	/// numeric parse throws, the earlier settings are already changed and the later ones are not.
	/// </summary>
	private static void UpDateFromCustomerBufferBank_1(int address)
	{
		int Address = 0;
		int count = 0;
		int Bufferptr = 0;
		
		checked {
			Address = address;
			Bufferptr = Address;
			
			FormCalibration.Default.TextBoxTag.Text = "";
			for (count = 0; count <= 15; count++)
			{
				FormCalibration.Default.TextBoxTag.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + count]));
				Bufferptr = Bufferptr + 1;
			}
			CustomerSetting.Tag = FormCalibration.Default.TextBoxTag.Text;
			FormCalibration.Default.TextBoxUpperRange.Text = "";
			for (count = 0; count <= 3; count++)
			{
				FormCalibration.Default.TextBoxUpperRange.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 16 + count]));
				Bufferptr = Bufferptr + 1;
			}
			CustomerSetting.UpperRange = FormCalibration.Default.TextBoxUpperRange.Text;
			FormCalibration.Default.TextBoxLowerRange.Text = "";
			for (count = 0; count <= 3; count++)
			{
				FormCalibration.Default.TextBoxLowerRange.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 20 + count]));
				Bufferptr = Bufferptr + 1;
			}
			CustomerSetting.LowerRange = FormCalibration.Default.TextBoxLowerRange.Text;
			FormCalibration.Default.TextBoxConnection.Text = "";
			for (count = 0; count <= 1; count++)
			{
				FormCalibration.Default.TextBoxConnection.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 24 + count]));
				Bufferptr = Bufferptr + 1;
			}
			// The two connection characters must parse as a decimal number, so "03" becomes 3.
			// Non-digit text throws FormatException, which is not caught here.
			CustomerSetting.Connection = byte.Parse(FormCalibration.Default.TextBoxConnection.Text);
			FormCalibration.Default.TextBoxRCompensation.Text = "";
			for (count = 0; count <= 3; count++)
			{
				FormCalibration.Default.TextBoxRCompensation.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 26 + count]));
				Bufferptr = Bufferptr + 1;
			}
			// The four R compensation characters are parsed as an int, for example "0100" becomes
			// 100. Letters or NUL bytes in these positions make int.Parse throw.
			CustomerSetting.RCompensation = int.Parse(FormCalibration.Default.TextBoxRCompensation.Text);
			FormCalibration.Default.TextBoxRTDType.Text = "";
			for (count = 0; count <= 1; count++)
			{
				FormCalibration.Default.TextBoxRTDType.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 30 + count]));
				Bufferptr = Bufferptr + 1;
			}
			// The RTD type parses the same way as the connection. This is the last field this bank
			// holds. The error corrections come from UpDateFromCustomerBufferBank_2.
			CustomerSetting.RTDType = byte.Parse(FormCalibration.Default.TextBoxRTDType.Text);
		}
	}
	
	
	/// <summary>
	/// Decodes the error-correction bank: five characters of lower correction at address to address
	/// + 4, then five of upper correction at address + 5 to + 9. Each value is passed through
	/// ModuleXTR108.DecimalInStringToPoint, and the converted text goes to both the box and
	/// CustomerSetting, so the two hold the same string.
	/// </summary>
	private static void UpDateFromCustomerBufferBank_2(int address)
	{
		int Address = 0;
		int count = 0;
		int Bufferptr = 0;
		
		checked {
			Address = address;
			Address = address;
			count = 0;
			Bufferptr = 0;
			count = Address;
			FormCalibration.Default.TextBoxErrorCorrectionLower.Text = "";
			// Bufferptr is the offset within the five-character field here, not an absolute buffer
			// position. The reads use Address + Bufferptr.
			for (Bufferptr = 0; Bufferptr <= 4; Bufferptr++)
			{
				FormCalibration.Default.TextBoxErrorCorrectionLower.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + Bufferptr]));
				count = count + 1;
			}
			if (string.IsNullOrEmpty(FormCalibration.Default.TextBoxErrorCorrectionLower.Text))
			{
				FormCalibration.Default.TextBoxErrorCorrectionLower.Text = "0.00";
				CustomerSetting.ErrorCorrectionLower = "0.00";
			}
			else
			{
				FormCalibration.Default.TextBoxErrorCorrectionLower.Text = ModuleXTR108.DecimalInStringToPoint(FormCalibration.Default.TextBoxErrorCorrectionLower.Text);
				CustomerSetting.ErrorCorrectionLower = FormCalibration.Default.TextBoxErrorCorrectionLower.Text;
			}
			FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = "";
			for (Bufferptr = 0; Bufferptr <= 4; Bufferptr++)
			{
				// The upper correction sits directly after the lower one, hence the fixed + 5.
				FormCalibration.Default.TextBoxErrorCorrectionUpper.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 5 + Bufferptr]));
				count = count + 1;
			}
			if (string.IsNullOrEmpty(FormCalibration.Default.TextBoxErrorCorrectionUpper.Text))
			{
				FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = "0.00";
				CustomerSetting.ErrorCorrectionUpper = "0.00";
			}
			else
			{
				FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = ModuleXTR108.DecimalInStringToPoint(FormCalibration.Default.TextBoxErrorCorrectionUpper.Text);
				CustomerSetting.ErrorCorrectionUpper = FormCalibration.Default.TextBoxErrorCorrectionUpper.Text;
			}
		}
	}
	
	
	/// <summary>
	/// Decodes a customer bank in which every character is stored as two buffer bytes, high nibble
	/// first. The layout holds 43 characters, or 86 bytes from address: tag 16, upper 4, lower 4,
	/// connection 2, R compensation 4, RTD type 2, lower correction 5, upper correction 5 and
	/// sensor break 1. Bufferptr advances by 2 for each character, so each field starts where the
	/// previous one ended.
	/// </summary>
	private static void UpDateFromCustomerBufferBankFloating(int address)
	{
		int Address = 0;
		int coun = 0;
		int Bufferptr = 0;
		byte tempByte = 0;
		
		checked {
			Address = address;
			Bufferptr = 0;
			
			FormCalibration.Default.TextBoxTag.Text = "";
			for (coun = 0; coun <= 15; coun++)
			{
				// If AsciiToValue returns 4 for the first byte and 1 for the second, tempByte is 4
				// * 16 | 1 = 65 and Chr gives 'A'. A first value above 15 makes tempByte * 16
				// exceed 255, and Convert.ToByte then throws OverflowException.
				tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
				tempByte = Convert.ToByte(tempByte * 16);
				tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
				FormCalibration.Default.TextBoxTag.Text += Strings.Chr(tempByte);
				Bufferptr = Bufferptr + 2;
			}
			CustomerSetting.Tag = FormCalibration.Default.TextBoxTag.Text;
			
			FormCalibration.Default.TextBoxUpperRange.Text = "";
			for (coun = 0; coun <= 3; coun++)
			{
				tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
				tempByte = Convert.ToByte(tempByte * 16);
				tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
				FormCalibration.Default.TextBoxUpperRange.Text += Strings.Chr(tempByte);
				Bufferptr = Bufferptr + 2;
			}
			CustomerSetting.UpperRange = FormCalibration.Default.TextBoxUpperRange.Text;
			
			FormCalibration.Default.TextBoxLowerRange.Text = "";
			for (coun = 0; coun <= 3; coun++)
			{
				tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
				tempByte = Convert.ToByte(tempByte * 16);
				tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
				FormCalibration.Default.TextBoxLowerRange.Text += Strings.Chr(tempByte);
				Bufferptr = Bufferptr + 2;
			}
			CustomerSetting.LowerRange = FormCalibration.Default.TextBoxLowerRange.Text;
			
			FormCalibration.Default.TextBoxConnection.Text = "";
			for (coun = 0; coun <= 1; coun++)
			{
				tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
				tempByte = Convert.ToByte(tempByte * 16);
				tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
				FormCalibration.Default.TextBoxConnection.Text += Strings.Chr(tempByte);
				Bufferptr = Bufferptr + 2;
			}
			// Connection, R compensation and RTD type are parsed from the decoded characters, so
			// the same FormatException rules apply as in the plain layout. Earlier fields are
			// already stored in CustomerSetting if one of these parses fails.
			CustomerSetting.Connection = byte.Parse(FormCalibration.Default.TextBoxConnection.Text);
			
			FormCalibration.Default.TextBoxRCompensation.Text = "";
			for (coun = 0; coun <= 3; coun++)
			{
				tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
				tempByte = Convert.ToByte(tempByte * 16);
				tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
				FormCalibration.Default.TextBoxRCompensation.Text += Strings.Chr(tempByte);
				Bufferptr = Bufferptr + 2;
			}
			CustomerSetting.RCompensation = int.Parse(FormCalibration.Default.TextBoxRCompensation.Text);
			
			FormCalibration.Default.TextBoxRTDType.Text = "";
			for (coun = 0; coun <= 1; coun++)
			{
				tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
				tempByte = Convert.ToByte(tempByte * 16);
				tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
				FormCalibration.Default.TextBoxRTDType.Text += Strings.Chr(tempByte);
				Bufferptr = Bufferptr + 2;
			}
			CustomerSetting.RTDType = byte.Parse(FormCalibration.Default.TextBoxRTDType.Text);
			
			// Unlike the plain layouts, the decoded error corrections and sensor break only reach
			// their text boxes. They are not passed through DecimalInStringToPoint and not stored
			// in CustomerSetting.
			FormCalibration.Default.TextBoxErrorCorrectionLower.Text = "";
			for (coun = 0; coun <= 4; coun++)
			{
				tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
				tempByte = Convert.ToByte(tempByte * 16);
				tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
				FormCalibration.Default.TextBoxErrorCorrectionLower.Text += Strings.Chr(tempByte);
				Bufferptr = Bufferptr + 2;
			}
			
			FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = "";
			
			for (coun = 0; coun <= 4; coun++)
			{
				tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
				tempByte = Convert.ToByte(tempByte * 16);
				tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
				FormCalibration.Default.TextBoxErrorCorrectionUpper.Text += Strings.Chr(tempByte);
				Bufferptr = Bufferptr + 2;
			}
			
			// The sensor break is a single encoded character read from the last two bytes of the
			// 86-byte block.
			FormCalibration.Default.TextBoxSensorBrak.Text = "";
			tempByte = Convert.ToByte(AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr]));
			tempByte = Convert.ToByte(tempByte * 16);
			tempByte = Convert.ToByte(tempByte | AsciiToValue(MicroPAQSerialBuffer[Address + Bufferptr + 1]));
			FormCalibration.Default.TextBoxSensorBrak.Text += Strings.Chr(tempByte);
			Bufferptr = Bufferptr + 2;
		}
	}
	
	/// <summary>
	/// Decodes the same 43-field layout as UpDateFromCustomerBufferBankFloating, but with one byte
	/// per character, so the whole bank spans 43 bytes from address. The offsets are fixed: tag 0,
	/// upper 16, lower 20, connection 24, R compensation 26, RTD type 30, lower correction 32,
	/// upper correction 37 and sensor break 42.
	/// </summary>
	private static void UpDateFromCustomerBufferBankFloatingAscii(int address)
	{
		int Address = 0;
		int count = 0;
		int Bufferptr = 0;
		
		checked {
			Address = address;
			Bufferptr = Address;
			
			FormCalibration.Default.TextBoxTag.Text = "";
			for (count = 0; count <= 15; count++)
			{
				FormCalibration.Default.TextBoxTag.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + count]));
				Bufferptr = Bufferptr + 1;
			}
			CustomerSetting.Tag = FormCalibration.Default.TextBoxTag.Text;
			FormCalibration.Default.TextBoxUpperRange.Text = "";
			for (count = 0; count <= 3; count++)
			{
				FormCalibration.Default.TextBoxUpperRange.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 16 + count]));
				Bufferptr = Bufferptr + 1;
			}
			CustomerSetting.UpperRange = FormCalibration.Default.TextBoxUpperRange.Text;
			FormCalibration.Default.TextBoxLowerRange.Text = "";
			for (count = 0; count <= 3; count++)
			{
				FormCalibration.Default.TextBoxLowerRange.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 20 + count]));
				Bufferptr = Bufferptr + 1;
			}
			CustomerSetting.LowerRange = FormCalibration.Default.TextBoxLowerRange.Text;
			// UnderOverScale is not stored in this layout. It is set to 255 whenever this reader
			// runs, before the parses below, so it is set even if one of them throws.
			CustomerSetting.UnderOverScale = 255;
			FormCalibration.Default.TextBoxConnection.Text = "";
			for (count = 0; count <= 1; count++)
			{
				FormCalibration.Default.TextBoxConnection.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 24 + count]));
				Bufferptr = Bufferptr + 1;
			}
			// The numeric fields here follow the same parse rules as in
			// UpDateFromCustomerBufferBank_1. Non-digit text throws and stops decoding, leaving
			// the fields after it untouched.
			CustomerSetting.Connection = byte.Parse(FormCalibration.Default.TextBoxConnection.Text);
			
			
			FormCalibration.Default.TextBoxRCompensation.Text = "";
			for (count = 0; count <= 3; count++)
			{
				FormCalibration.Default.TextBoxRCompensation.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 26 + count]));
				Bufferptr = Bufferptr + 1;
			}
			CustomerSetting.RCompensation = int.Parse(FormCalibration.Default.TextBoxRCompensation.Text);
			FormCalibration.Default.TextBoxRTDType.Text = "";
			for (count = 0; count <= 1; count++)
			{
				FormCalibration.Default.TextBoxRTDType.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 30 + count]));
				Bufferptr = Bufferptr + 1;
			}
			CustomerSetting.RTDType = byte.Parse(FormCalibration.Default.TextBoxRTDType.Text);
			FormCalibration.Default.TextBoxErrorCorrectionLower.Text = "";
			for (count = 0; count <= 4; count++)
			{
				// The corrections are five characters each, at 32-36 and 37-41. They are converted
				// and stored exactly as in UpDateFromCustomerBufferBank_2.
				FormCalibration.Default.TextBoxErrorCorrectionLower.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 32 + count]));
				Bufferptr = Bufferptr + 1;
			}
			if (string.IsNullOrEmpty(FormCalibration.Default.TextBoxErrorCorrectionLower.Text))
			{
				FormCalibration.Default.TextBoxErrorCorrectionLower.Text = "0.00";
				CustomerSetting.ErrorCorrectionLower = "0.00";
			}
			else
			{
				FormCalibration.Default.TextBoxErrorCorrectionLower.Text = ModuleXTR108.DecimalInStringToPoint(FormCalibration.Default.TextBoxErrorCorrectionLower.Text);
				CustomerSetting.ErrorCorrectionLower = FormCalibration.Default.TextBoxErrorCorrectionLower.Text;
			}
			FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = "";
			for (count = 0; count <= 4; count++)
			{
				FormCalibration.Default.TextBoxErrorCorrectionUpper.Text += System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 37 + count]));
				Bufferptr = Bufferptr + 1;
			}
			if (string.IsNullOrEmpty(FormCalibration.Default.TextBoxErrorCorrectionUpper.Text))
			{
				FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = "0.00";
				CustomerSetting.ErrorCorrectionUpper = "0.00";
			}
			else
			{
				FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = ModuleXTR108.DecimalInStringToPoint(FormCalibration.Default.TextBoxErrorCorrectionUpper.Text);
				CustomerSetting.ErrorCorrectionUpper = FormCalibration.Default.TextBoxErrorCorrectionUpper.Text;
			}
			FormCalibration.Default.TextBoxSensorBrak.Text = "";
			// The sensor break box receives only the single character at offset 42, and
			// CustomerSetting is not updated from it.
			FormCalibration.Default.TextBoxSensorBrak.Text = System.Convert.ToString(Strings.Chr(MicroPAQSerialBuffer[Address + 42]));
			Bufferptr = Bufferptr + 1;
		}
	}
	
}
}
