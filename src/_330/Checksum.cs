/*
 * Computes a one-byte checksum over a command string and keeps shared protocol byte and separator
 * constants. ChecksumFromString adds up the character codes, CalculateCheckSum adds 5 and keeps
 * the low byte, and AsciiCheckSum shows that byte as two upper-case hex digits. The constructor
 * runs the calculation once, so the properties reflect that string until CalculateCheckSum is
 * called again.
 */
using System;
using Microsoft.VisualBasic;
namespace MineTra._330
{
	[Serializable()]
	internal class Checksum
	{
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
		public static char NewcharSeparators = '\u001E';
		public static char TabelSeparators = ':';
		public static char[] charSeparators = new char[] { ',' };
		// the intial value of the checksum is 5; all ASCII codes of the chars
		// are added and lowest byte of the result is returned
		// as an hexadecimal number in upper case
		private string _newCommandString = null;
		private uint _checkSum;

		public Checksum(string _newCommandString)
		{
			CalculateCheckSum(_newCommandString);
			this._newCommandString = _newCommandString;
		}

		public void CalculateCheckSum(string InParameter)
		{
			if (InParameter != "") {
				// Example: "AB" gives 65 + 66 = 131, plus 5 is 136, and masking keeps 0x88.
				_checkSum = Convert.ToUInt32(Convert.ToUInt32(5 + ChecksumFromString(InParameter)));
				_checkSum = Convert.ToUInt32(_checkSum & 0xFF);
			} else {
				// Matches what the summing branch would give for an empty string (5 + 0).
				_checkSum = 5;
			}
		}

		public string AsciiCheckSum {
			get {
				string temp;
				temp = "";
				// "X" has no width, so 0x0A becomes "A". Masking to a byte keeps it to at most two
				// digits.
				temp = _checkSum.ToString("X");
				if (FixedStingLength(ref temp, 2)) {
					return temp;
				} else {
					return "Error" + temp;
				}
			}
		}

		public uint CheckSum {
			get { return _checkSum; }
		}

		public bool FatalError(string Answer)
		{
			bool function = false;
			function = true;
			return function;
		}

		public uint ChecksumFromString(string InString)
		{
			uint function = 0;
			int Sum = 0;
			int Ascii = 0;
			int Num = 0;
			int Pos = 1;
			function = 0;
			// A null string throws on Length; the catch sets the count to 0, so the sum is 0.
			try {
				Num = InString.Length;
			} catch (Exception) {
				Num = 0;
			}
			Sum = 0;
			while (Num > 0) {
				// Pos counts from 1, hence Pos - 1.
				Ascii = Strings.Asc(InString.Substring(Pos - 1, 1));
				Sum = Sum + Ascii;
				Pos = Pos + 1;
				Num = Num - 1;
			}
			function = Convert.ToUInt32((uint)Sum);
			return function;
		}

		public bool FixedStingLength(ref string Instring, int Length)
		{
			bool function = false;
			function = true;
			string Zero = "";
			string Help = "";
			int Pos = 0;
			// A string longer than Length is left unchanged and false is returned.
			if (Instring.Length > Length) {
				function = false;
			}
			if (function) {
				Pos = 0;
				while (Pos <= Length - 1) {
					Zero = Zero + "0";
					Pos = Pos + 1;
				}
				try {
					// Takes only as many zeros as are missing; "A" with Length 2 becomes "0A".
					Help = Zero.Substring(0, Length - Instring.Length) + Instring;
					Instring = Help;
				} catch (Exception) {
					function = false;
				}
			}
			return function;
		}
	}
}
