using System;
using System.Globalization;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	/// <summary>
	/// The XTR108 signal conditioner of the 201/MicroPAQ: its register image (MicroPAQRegister,
	/// the same 16 registers as FormCalibration.TextRegister_0..15), the PGA band table and the
	/// register calculation used by the calibration steps (range, then measured zero/span, then
	/// linearity). Register layout as the answer handlers and SetupNewCustumRange read it:
	/// 0..3 unused (0), 4 = 1, 5 = 0x14, 6 = PGA gain index, 7 = sensor break (0xFF up, 0 down),
	/// 8/9 = range index, 10/11 = Iref DAC low nibble/high byte, 12/13 = zero DAC low nibble/high
	/// byte, 14 = linearity byte, 15 = checksum (SetupFromGlobalRegisterString).
	/// </summary>
	[StandardModule]
	internal sealed class ModuleXTR108
	{
		/// <summary>1 static, 2 floating, 3 cryo, 4 static OPC (set from the factory/product IDs);
		/// static until a 201 or a product is chosen, as for an erased ID.</summary>
		public static int TYPE = 1;

		public static int ZeroOffset;

		public static float DiffInRange;

		public static bool FloatinZeroPos;

		public static int[] MicroPAQRegister = new int[16];

		public static string TestString = "";

		/// <summary>Low and high calibration points in Kelvin, set by CalculatXTR108Register.</summary>
		public static float LowCalibrationPoint = 273.15f;

		public static float HighCalibrationPoint = 373.15f;

		// IEC 60751 (Callendar–Van Dusen) coefficients of the platinum RTD, alpha 0.00385.
		private const double CVD_A = 3.9083E-3;
		private const double CVD_B = -5.775E-7;
		private const double CVD_C = -4.183E-12;

		// Zero and Iref DACs hold a signed 12-bit value (-2048..2047), stored as low nibble and
		// high byte (SetupNewCustumRange, FormRegisterControl.BuildIntegerRegister). The 4-20 mA
		// loop has 4 mA at the low point and a 16 mA span (the transmitter's output standard).
		// A zero count moves the output about 1 uA at every gain (FormRegisterControl's zero steps,
		// e.g. 20 counts for an error above 0.020 mA; ModuleDravaZo.IncZeroPoint's 0.072 K at
		// gain 1 down to 0.002 K at gain 6). The span and linearity ratios are this module's own
		// first estimate; the measured correction steps remove what is left.
		private const double ZERO_COUNTS_PER_MA = 1000.0;
		private const double IREF_COUNTS_PER_SPAN = 2048.0;
		private const double LIN_COUNTS_PER_MA = 64.0;

		// PGA band table in °C: for each gain index 1..6 and range 1..5 the lowest and highest
		// upper-range value the gain covers, and the low end of each range. Set_resistors fills
		// them for the connected TYPE from the bands of ModuleDravaZo.GetGainIndex (static) and
		// GetGainIndex_2 (floating).
		public static int PGA_1_Range1_MIN, PGA_1_Range1_MAX, PGA_1_Range2_MIN, PGA_1_Range2_MAX, PGA_1_Range3_MIN, PGA_1_Range3_MAX, PGA_1_Range4_MIN, PGA_1_Range4_MAX, PGA_1_Range5_MIN, PGA_1_Range5_MAX;
		public static int PGA_2_Range1_MIN, PGA_2_Range1_MAX, PGA_2_Range2_MIN, PGA_2_Range2_MAX, PGA_2_Range3_MIN, PGA_2_Range3_MAX, PGA_2_Range4_MIN, PGA_2_Range4_MAX, PGA_2_Range5_MIN, PGA_2_Range5_MAX;
		public static int PGA_3_Range1_MIN, PGA_3_Range1_MAX, PGA_3_Range2_MIN, PGA_3_Range2_MAX, PGA_3_Range3_MIN, PGA_3_Range3_MAX, PGA_3_Range4_MIN, PGA_3_Range4_MAX, PGA_3_Range5_MIN, PGA_3_Range5_MAX;
		public static int PGA_4_Range1_MIN, PGA_4_Range1_MAX, PGA_4_Range2_MIN, PGA_4_Range2_MAX, PGA_4_Range3_MIN, PGA_4_Range3_MAX, PGA_4_Range4_MIN, PGA_4_Range4_MAX, PGA_4_Range5_MIN, PGA_4_Range5_MAX;
		public static int PGA_5_Range1_MIN, PGA_5_Range1_MAX, PGA_5_Range2_MIN, PGA_5_Range2_MAX, PGA_5_Range3_MIN, PGA_5_Range3_MAX, PGA_5_Range4_MIN, PGA_5_Range4_MAX, PGA_5_Range5_MIN, PGA_5_Range5_MAX;
		public static int PGA_6_Range1_MIN, PGA_6_Range1_MAX, PGA_6_Range2_MIN, PGA_6_Range2_MAX, PGA_6_Range3_MIN, PGA_6_Range3_MAX, PGA_6_Range4_MIN, PGA_6_Range4_MAX, PGA_6_Range5_MIN, PGA_6_Range5_MAX;
		public static int PGA_6_Range1_LOW, PGA_6_Range2_LOW, PGA_6_Range3_LOW, PGA_6_Range4_LOW, PGA_6_Range5_LOW;

		// Band limits in Kelvin [range, gain] = {min, max}, copied from GetGainIndex / GetGainIndex_2.
		private static readonly int[,,] StaticBands = {
			{ {836, 1123}, {531, 835}, {377, 530}, {300, 376}, {262, 299}, {243, 261} },
			{ {865, 1123}, {558, 864}, {403, 557}, {326, 402}, {287, 325}, {268, 286} },
			{ {894, 1123}, {585, 893}, {429, 584}, {351, 428}, {312, 350}, {293, 311} },
			{ {924, 1123}, {612, 923}, {456, 611}, {377, 455}, {338, 376}, {318, 337} },
			{ {953, 1123}, {640, 953}, {482, 639}, {403, 481}, {363, 402}, {343, 362} } };
		private static readonly int[,,] FloatingBands = {
			{ {847, 1123}, {541, 846}, {388, 540}, {311, 387}, {272, 310}, {253, 271} },
			{ {871, 1123}, {563, 870}, {409, 562}, {331, 408}, {292, 330}, {273, 291} },
			{ {894, 1123}, {585, 893}, {429, 584}, {351, 428}, {312, 350}, {293, 311} },
			{ {918, 1123}, {607, 917}, {450, 606}, {372, 449}, {333, 371}, {313, 332} },
			{ {942, 1123}, {628, 941}, {471, 628}, {392, 470}, {353, 391}, {333, 352} } };
		private static readonly int[] StaticLows = { 223, 248, 273, 298, 323 };
		private static readonly int[] FloatingLows = { 233, 253, 273, 293, 313 };

		private static int[,] Min = new int[6, 5];
		private static int[,] Max = new int[6, 5];
		private static int[] Low = new int[5];

		/// <summary>Two hex digits of the register's low byte.</summary>
		public static string toASCII(int value)
		{
			return (value & 0xFF).ToString("X2");
		}

		public static string DecimalInStringToPoint(string InString)
		{
			return InString.Replace(',', '.');
		}

		/// <summary>Platinum RTD resistance at tempC for R0 (Callendar–Van Dusen, IEC 60751).</summary>
		public static float Rtd(float tempC, float r0)
		{
			double t = tempC;
			double r = 1.0 + CVD_A * t + CVD_B * t * t;
			if (t < 0)
			{
				r += CVD_C * (t - 100.0) * t * t * t;
			}
			return (float)(r0 * r);
		}

		/// <summary>
		/// Loads the PGA band table for the connected TYPE. False when the TYPE has no table (an
		/// unknown one): then no register can be worked out.
		/// </summary>
		public static bool Set_resistors()
		{
			int[,,] bands;
			int[] lows;
			switch (TYPE)
			{
				case 1:
				case 3:
					bands = StaticBands;
					lows = StaticLows;
					break;
				case 2:
				case 4:
					bands = FloatingBands;
					lows = FloatingLows;
					break;
				default:
					return false;
			}
			for (int r = 0; r < 5; r++)
			{
				Low[r] = lows[r] - 273;
				for (int g = 0; g < 6; g++)
				{
					Min[g, r] = bands[r, g, 0] - 273;
					Max[g, r] = bands[r, g, 1] - 273;
				}
			}
			PGA_1_Range1_MIN = Min[0, 0]; PGA_1_Range1_MAX = Max[0, 0]; PGA_1_Range2_MIN = Min[0, 1]; PGA_1_Range2_MAX = Max[0, 1]; PGA_1_Range3_MIN = Min[0, 2]; PGA_1_Range3_MAX = Max[0, 2]; PGA_1_Range4_MIN = Min[0, 3]; PGA_1_Range4_MAX = Max[0, 3]; PGA_1_Range5_MIN = Min[0, 4]; PGA_1_Range5_MAX = Max[0, 4];
			PGA_2_Range1_MIN = Min[1, 0]; PGA_2_Range1_MAX = Max[1, 0]; PGA_2_Range2_MIN = Min[1, 1]; PGA_2_Range2_MAX = Max[1, 1]; PGA_2_Range3_MIN = Min[1, 2]; PGA_2_Range3_MAX = Max[1, 2]; PGA_2_Range4_MIN = Min[1, 3]; PGA_2_Range4_MAX = Max[1, 3]; PGA_2_Range5_MIN = Min[1, 4]; PGA_2_Range5_MAX = Max[1, 4];
			PGA_3_Range1_MIN = Min[2, 0]; PGA_3_Range1_MAX = Max[2, 0]; PGA_3_Range2_MIN = Min[2, 1]; PGA_3_Range2_MAX = Max[2, 1]; PGA_3_Range3_MIN = Min[2, 2]; PGA_3_Range3_MAX = Max[2, 2]; PGA_3_Range4_MIN = Min[2, 3]; PGA_3_Range4_MAX = Max[2, 3]; PGA_3_Range5_MIN = Min[2, 4]; PGA_3_Range5_MAX = Max[2, 4];
			PGA_4_Range1_MIN = Min[3, 0]; PGA_4_Range1_MAX = Max[3, 0]; PGA_4_Range2_MIN = Min[3, 1]; PGA_4_Range2_MAX = Max[3, 1]; PGA_4_Range3_MIN = Min[3, 2]; PGA_4_Range3_MAX = Max[3, 2]; PGA_4_Range4_MIN = Min[3, 3]; PGA_4_Range4_MAX = Max[3, 3]; PGA_4_Range5_MIN = Min[3, 4]; PGA_4_Range5_MAX = Max[3, 4];
			PGA_5_Range1_MIN = Min[4, 0]; PGA_5_Range1_MAX = Max[4, 0]; PGA_5_Range2_MIN = Min[4, 1]; PGA_5_Range2_MAX = Max[4, 1]; PGA_5_Range3_MIN = Min[4, 2]; PGA_5_Range3_MAX = Max[4, 2]; PGA_5_Range4_MIN = Min[4, 3]; PGA_5_Range4_MAX = Max[4, 3]; PGA_5_Range5_MIN = Min[4, 4]; PGA_5_Range5_MAX = Max[4, 4];
			PGA_6_Range1_MIN = Min[5, 0]; PGA_6_Range1_MAX = Max[5, 0]; PGA_6_Range2_MIN = Min[5, 1]; PGA_6_Range2_MAX = Max[5, 1]; PGA_6_Range3_MIN = Min[5, 2]; PGA_6_Range3_MAX = Max[5, 2]; PGA_6_Range4_MIN = Min[5, 3]; PGA_6_Range4_MAX = Max[5, 3]; PGA_6_Range5_MIN = Min[5, 4]; PGA_6_Range5_MAX = Max[5, 4];
			PGA_6_Range1_LOW = Low[0]; PGA_6_Range2_LOW = Low[1]; PGA_6_Range3_LOW = Low[2]; PGA_6_Range4_LOW = Low[3]; PGA_6_Range5_LOW = Low[4];
			return true;
		}

		/// <summary>
		/// First register set for a range given in Kelvin (empty strings: FormCalibration's min/max
		/// temperature boxes): range index from the low end, PGA gain from the band that holds the
		/// high end, zero DAC at 0 and Iref DAC from the high end's place in its band.
		/// </summary>
		public static void CalculatXTR108Register(string High, string Low_)
		{
			if (string.IsNullOrEmpty(High)) High = FormCalibration.Default.TextBoxMaxTemp.Text;
			if (string.IsNullOrEmpty(Low_)) Low_ = FormCalibration.Default.TextBoxMinTemp.Text;
			float highK, lowK;
			if (!TryParse(High, out highK) || !TryParse(Low_, out lowK) || !Set_resistors())
			{
				return;
			}
			HighCalibrationPoint = highK;
			LowCalibrationPoint = lowK;
			float lowC = lowK - 273.15f;
			float highC = highK - 273.15f;
			int range = 0;
			for (int r = 1; r < 5; r++)
			{
				if (Math.Abs(Low[r] - lowC) < Math.Abs(Low[range] - lowC)) range = r;
			}
			int gain = 0;
			for (int g = 0; g < 6; g++)
			{
				if (highC >= Min[g, range] && highC <= Max[g, range] + 1) gain = g;
			}
			float width = Math.Max(1, Max[gain, range] - Min[gain, range]);
			DiffInRange = (highC - Min[gain, range]) / width;
			int iref = (int)Math.Round((DiffInRange - 0.5) * IREF_COUNTS_PER_SPAN * 2);
			MicroPAQRegister[0] = 0;
			MicroPAQRegister[1] = 0;
			MicroPAQRegister[2] = 0;
			MicroPAQRegister[3] = 0;
			MicroPAQRegister[4] = 1;
			MicroPAQRegister[5] = 0x14;
			MicroPAQRegister[6] = gain + 1;
			MicroPAQRegister[7] = FormCalibration.Default.TextBoxSensorBrak.Text.Trim() == "0" ? 0 : 0xFF;
			MicroPAQRegister[8] = range + 1;
			MicroPAQRegister[9] = range + 1;
			SetDac(10, iref);
			SetDac(12, 0);
			MicroPAQRegister[14] = 0x80;
			UpDateForm();
		}

		/// <summary>
		/// Corrects zero and Iref from the currents (mA) measured at the high and low point with
		/// the present registers (empty strings: FormCalibration's measured-current boxes).
		/// </summary>
		public static bool CalculateCorrXTR108Register(string Upper, string Lower)
		{
			if (string.IsNullOrEmpty(Upper)) Upper = FormCalibration.Default.TextBoxAtMaxCurrent.Text;
			if (string.IsNullOrEmpty(Lower)) Lower = FormCalibration.Default.TextBoxAtMinCurrent.Text;
			float upper, lower;
			if (!TryParse(Upper, out upper) || !TryParse(Lower, out lower) || upper <= lower)
			{
				return false;
			}
			int iref = GetDac(10) + (int)Math.Round((16.0 / (upper - lower) - 1.0) * IREF_COUNTS_PER_SPAN);
			int zero = GetDac(12) - (int)Math.Round((lower - 4.0) * ZERO_COUNTS_PER_MA);
			SetDac(10, iref);
			SetDac(12, zero);
			UpDateForm();
			return true;
		}

		/// <summary>
		/// Sets the linearity byte from the second current (mA) measured at the high point (empty
		/// string: FormCalibration's second measured-current box).
		/// </summary>
		public static bool CalculateLinCorrXTR108Register(string Upper)
		{
			if (string.IsNullOrEmpty(Upper)) Upper = FormCalibration.Default.TextBoxATMaxCurrentSecond.Text;
			float upper;
			if (!TryParse(Upper, out upper))
			{
				return false;
			}
			int lin = MicroPAQRegister[14] + (int)Math.Round((20.0 - upper) * LIN_COUNTS_PER_MA);
			MicroPAQRegister[14] = Math.Max(0, Math.Min(255, lin));
			UpDateForm();
			return true;
		}

		private static bool TryParse(string text, out float value)
		{
			return float.TryParse(DecimalInStringToPoint(text.Trim()), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		}

		/// <summary>Signed 12-bit DAC value: low nibble in register index, high byte in index + 1.</summary>
		private static void SetDac(int index, int value)
		{
			value = Math.Max(-2048, Math.Min(2047, value)) & 0xFFF;
			MicroPAQRegister[index] = value & 0xF;
			MicroPAQRegister[index + 1] = value >> 4;
		}

		private static int GetDac(int index)
		{
			int value = ((MicroPAQRegister[index + 1] & 0xFF) << 4) | (MicroPAQRegister[index] & 0xF);
			return value >= 2048 ? value - 4096 : value;
		}

		/// <summary>Shows the registers in FormCalibration's register boxes, which the register write sends.</summary>
		private static void UpDateForm()
		{
			FormCalibration f = FormCalibration.Default;
			System.Windows.Forms.TextBox[] boxes = { f.TextRegister_4, f.TextRegister_5, f.TextRegister_6, f.TextRegister_7, f.TextRegister_8, f.TextRegister_9, f.TextRegister_10, f.TextRegister_11, f.TextRegister_12, f.TextRegister_13, f.TextRegister_14 };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Text = toASCII(MicroPAQRegister[i + 4]);
			}
			f.TextRegister_15.Text = ModuleDravaZo.ReCalculateChecksum();
		}
	}
}
