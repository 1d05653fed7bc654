/*
 * Builds a catalogue of input sensor definitions, and the numeric codes that describe them, and
 * shares both through static fields. SensorType carries one sensor's identity (number, list
 * position, group, family), its limits and ranges, and its default input connection. The constants
 * supply the codes stored in those fields, some as codes and some as zero-based list indexes.
 * InitSensors fills one static SensorType per sensor kind, marks slots 0 to 125 of SensorArray
 * NOT_ACTIVE, and then copies each sensor into the slot given by its Number. Until InitSensors
 * runs, every array slot is a default struct, and because SensorType is a value type a later
 * change to a named field such as Pt100_385 does not reach its array slot.
 */
using System;

namespace MineTra
{
	/// <summary>
	/// Holds only constants, nested types and static members, so no instance is ever needed; every
	/// static field is a single copy shared by all callers in the process.
	/// </summary>
	internal sealed class Module220Global
	{
		/// <summary>
		/// Plain value type: assigning it copies all six fields, with the strings shared by
		/// reference.
		/// </summary>
		public struct SettingType
		{
			public short SerialPort;
			public string Language;
			public string SettingsPath;
			public string Password;
			public short TempUnit;
			public short FirstTime;
		}
		
		/// <summary>
		/// Value type describing one sensor kind; InitSensors builds 34 of these, and assigning one
		/// (for example into SensorArray) copies every field.
		/// </summary>
		public struct SensorType
		{
			/// <summary>
			/// ACTIVE (1) or NOT_ACTIVE (0); a default struct reads 0, so an unfilled slot counts
			/// as not active.
			/// </summary>
			public byte Status;
			/// <summary>
			/// One of the *_NO constants, doubling as the index of this sensor's slot in
			/// SensorArray; as a byte it can reach at most 255.
			/// </summary>
			public byte Number;
			public string Name;
			/// <summary>
			/// One of the *_LIST constants, 0 to 33; this order differs from Number order, so
			/// neither can be derived from the other.
			/// </summary>
			public byte SensorList;
			/// <summary>
			/// GROUP_RESISTANCE, GROUP_VOLTAGE or GROUP_OTHER.
			/// </summary>
			public byte SensorGroup;
			/// <summary>
			/// One of the FAMILY_* constants, 1 to 10.
			/// </summary>
			public byte Family;
			/// <summary>
			/// For temperature sensors InitSensors stores these in kelvin (degrees C plus 273.15);
			/// for the linear and customized voltage, resistance and current entries it stores the
			/// raw number without that offset.
			/// </summary>
			public double MaxLimit;
			public double MinLimit;
			/// <summary>
			/// Set per sensor in InitSensors, from 1.0 (current input) up to 700.0 (type B
			/// thermocouple).
			/// </summary>
			public double MinMeasurementRange;
			public double Accuracy;
			/// <summary>
			/// InitSensors starts both equal to MaxLimit and MinLimit.
			/// </summary>
			public double MaxRange;
			public double MinRange;
			/// <summary>
			/// Text form of a CONNECTION_* code; string.Format("{0}", CONNECTION_RTD_4) yields "3".
			/// </summary>
			public string InputConnection;
			/// <summary>
			/// Zero-based index within the connection list of the sensor's own family, not a
			/// CONNECTION_* code; for example CONNECTION_TC_1_INT_CJC is 6 but its list index is 1.
			/// </summary>
			public short InputConnectionList;
			/// <summary>
			/// In InitSensors only PtX_Customized, TC_Cust and Inp_Current get true here.
			/// </summary>
			public Boolean Datapair;
	        /// <summary>
	        /// True only for PtX_Customized, TC_Lin, TC_Cust, Inp_Resistance and Inp_Current.
	        /// </summary>
	        public Boolean OutTrue;
			/// <summary>
			/// InitSensors sets both of these to 0 for every entry.
			/// </summary>
			public int Variabel_1;
			public int Variabel_2;
		}
		
		/// <summary>
		/// Used as the inclusive upper bound of the reset loop in InitSensors, so indexes 0 to 125
		/// are cleared.
		/// </summary>
		public const short MAX_SENSORS = 125;
		public const short NOT_ACTIVE = 0;
		public const short ACTIVE = 1;
		// Sensor groups ---------------------------------------------------
		public const short GROUP_RESISTANCE = 1;
		public const short GROUP_VOLTAGE = 2;
		public const short GROUP_OTHER = 3;
		// Sensor families -------------------------------------------------
		public const short FAMILY_RTD = 1;
		/// <summary>
		/// Family codes start at 1; FAMILY_TC_B (5) is kept apart from FAMILY_TC (4) and only TC_B
		/// uses it.
		/// </summary>
		public const short FAMILY_RTD_LINEAR = 2;
		public const short FAMILY_RTD_CUSTOMIZED = 3;
		public const short FAMILY_TC = 4;
		public const short FAMILY_TC_B = 5;
		public const short FAMILY_TC_LINEAR = 6;
		public const short FAMILY_TC_CUSTOMIZED = 7;
		public const short FAMILY_RESISTANCE = 8;
		public const short FAMILY_VOLTAGE = 9;
		public const short FAMILY_CURRENT = 10;
		// Sensor connection types -----------------------------------------
		public const short CONNECTION_RTD_2 = 1;
		/// <summary>
		/// Connection codes run 1 to 19 across all families without restarting, unlike the *_LIST
		/// indexes below.
		/// </summary>
		public const short CONNECTION_RTD_3 = 2;
		public const short CONNECTION_RTD_4 = 3;
		public const short CONNECTION_RTD_2X3 = 4;
		public const short CONNECTION_TC_1_NO_CJC = 5;
		public const short CONNECTION_TC_1_INT_CJC = 6;
		public const short CONNECTION_TC_1_EXT_CJC = 7;
		public const short CONNECTION_TC_1_REMOTE_CJC = 8;
		public const short CONNECTION_TC_2_NO_CJC = 9;
		public const short CONNECTION_TC_2_INT_CJC = 10;
		public const short CONNECTION_TC_2_EXT_CJC = 11;
		public const short CONNECTION_TC_1_MV = 12;
		public const short CONNECTION_TC_2_MV = 13;
		public const short CONNECTION_RESISTANCE_1 = 14;
		public const short CONNECTION_RESISTANCE_2 = 15;
		public const short CONNECTION_VOLTAGE_1 = 16;
		public const short CONNECTION_VOLTAGE_2 = 17;
		public const short CONNECTION_CURRENT_1 = 18;
		public const short CONNECTION_CURRENT_2 = 19;
		// Sensor connection types as list index (starts at zero) -------------
		public const short CONNECTION_RTD_2_LIST = 0;
		/// <summary>
		/// The RTD connection list has four positions, 0 to 3, in the same order as codes 1 to 4.
		/// </summary>
		public const short CONNECTION_RTD_3_LIST = 1;
		public const short CONNECTION_RTD_4_LIST = 2;
		public const short CONNECTION_RTD_2X3_LIST = 3;
		/// <summary>
		/// Indexes restart at 0 for each family's list, so the same number means a different
		/// connection in different lists; a list index is only meaningful together with the
		/// sensor's Family.
		/// </summary>
		public const short CONNECTION_TC_B_1_NO_CJC_LIST = 0;
		public const short CONNECTION_TC_B_2_NO_CJC_LIST = 1;
		/// <summary>
		/// The general thermocouple list has seven positions, 0 to 6, matching codes 5 to 11 in
		/// order.
		/// </summary>
		public const short CONNECTION_TC_1_NO_CJC_LIST = 0;
		public const short CONNECTION_TC_1_INT_CJC_LIST = 1;
		public const short CONNECTION_TC_1_EXT_CJC_LIST = 2;
		public const short CONNECTION_TC_1_REMOTE_CJC_LIST = 3;
		public const short CONNECTION_TC_2_NO_CJC_LIST = 4;
		public const short CONNECTION_TC_2_INT_CJC_LIST = 5;
		public const short CONNECTION_TC_2_EXT_CJC_LIST = 6;
		/// <summary>
		/// The mV, resistance, voltage and current lists each have two positions, 0 and 1.
		/// </summary>
		public const short CONNECTION_TC_1_MV_LIST = 0;
		public const short CONNECTION_TC_2_MV_LIST = 1;
		public const short CONNECTION_RESISTANCE_1_LIST = 0;
		public const short CONNECTION_RESISTANCE_2_LIST = 1;
		public const short CONNECTION_VOLTAGE_1_LIST = 0;
		public const short CONNECTION_VOLTAGE_2_LIST = 1;
		public const short CONNECTION_CURRENT_1_LIST = 0;
		public const short CONNECTION_CURRENT_2_LIST = 1;
		// Sensor numbers required by operation programmer -------------------
		public const short PT10_385_NO = 1;
		/// <summary>
		/// RTD-type sensors are numbered 1 to 16.
		/// </summary>
		public const short PT50_385_NO = 2;
		public const short PT100_385_NO = 3;
		public const short PT200_385_NO = 4;
		public const short PT500_385_NO = 5;
		public const short PT1000_385_NO = 6;
		public const short PT10_3916_NO = 7;
		public const short PT50_3916_NO = 8;
		public const short PT100_3916_NO = 9;
		public const short PTX_LINEAR_NO = 10;
		public const short PTX_CUSTOMIZED_NO = 11;
		public const short PtX_200_1000_NO = 12;
		public const short NI100_NO = 13;
		public const short NI120_NO = 14;
		public const short NI1000_NO = 15;
		public const short CU10_NO = 16;
		/// <summary>
		/// Numbering jumps to 51 for thermocouples (51 to 65) and to 101 for the linear inputs (101
		/// to 103); all stay below the 127 slots of SensorArray.
		/// </summary>
		public const short TC_B_NO = 51;
		public const short TC_C_NO = 52;
		public const short TC_D_NO = 53;
		public const short TC_E_NO = 54;
		public const short TC_J_NO = 55;
		public const short TC_K_NO = 56;
		public const short TC_L_NO = 57;
		public const short TC_N_NO = 58;
		public const short TC_R_NO = 59;
		public const short TC_S_NO = 60;
		public const short TC_T_NO = 61;
		public const short TC_U_NO = 62;
		public const short TC_W_NO = 63;
		public const short TC_LINEAR_NO = 64;
		public const short TC_CUSTOMIZED_NO = 65;
		public const short RESISTANCE_NO = 101;
		public const short VOLTAGE_NO = 102;
		public const short CURRENT_NO = 103;
		// Sensor numbers as list insex -------------------
		public const short PT10_385_LIST = 0;
		/// <summary>
		/// List positions run 0 to 33 with no gaps, one for each of the 34 sensors.
		/// </summary>
		public const short PT50_385_LIST = 1;
		public const short PT100_385_LIST = 2;
		public const short PT200_385_LIST = 3;
		public const short PT500_385_LIST = 4;
		public const short PT1000_385_LIST = 5;
		public const short PT10_3916_LIST = 6;
		public const short PT50_3916_LIST = 7;
		public const short PT100_3916_LIST = 8;
		/// <summary>
		/// List order departs from Number order from here on: Ni100 is number 13 but list 9, while
		/// PtX_200_1000 is number 12 but list 13 and PTX_LINEAR is number 10 but list 15.
		/// </summary>
		public const short NI100_LIST = 9;
		public const short NI120_LIST = 10;
		public const short NI1000_LIST = 11;
		public const short CU10_LIST = 12;
		public const short PtX_200_1000_LIST = 13;
		public const short PTX_CUSTOMIZED_LIST = 14;
		public const short PTX_LINEAR_LIST = 15;
		public const short TC_B_LIST = 16;
		public const short TC_C_LIST = 17;
		public const short TC_D_LIST = 18;
		public const short TC_E_LIST = 19;
		public const short TC_J_LIST = 20;
		public const short TC_K_LIST = 21;
		public const short TC_L_LIST = 22;
		public const short TC_N_LIST = 23;
		public const short TC_R_LIST = 24;
		public const short TC_S_LIST = 25;
		public const short TC_T_LIST = 26;
		public const short TC_U_LIST = 27;
		public const short TC_W_LIST = 28;
		public const short TC_LINEAR_LIST = 29;
		public const short TC_CUSTOMIZED_LIST = 30;
		public const short RESISTANCE_LIST = 31;
		public const short VOLTAGE_LIST = 32;
		public const short CURRENT_LIST = 33;
		public const short CURRENT_LOOP = 1;
		public const short VOLTAGE_OUTPUT = 2;
		/// <summary>
		/// Output codes run 1 to 3, and their list indexes below are the same codes minus one.
		/// </summary>
		public const short OUTPUT_4_20 = 1;
		public const short OUTPUT_20_4 = 2;
		public const short OUTPUT_OTHER = 3;
		public const short OUTPUT_4_20_LIST = 0;
		public const short OUTPUT_20_4_LIST = 1;
		public const short OUTPUT_OTHER_LIST = 2;
		public const short T_BYTE = 1;
		public const short T_INTEGER = 2;
		public const short T_LONG = 3;
		public const int ERROR_COLOR = 65535;
		public const int NORMAL_BACKGROUND = -2147483643;
		public const int NOT_ACCESIBLE = -2147483644;
		/// <summary>
		/// Unit codes 1 to 3; the static TempUnit below defaults to 0, which matches none of them
		/// until it is set.
		/// </summary>
		public const short degC = 1;
		public const short degF = 2;
		public const short degK = 3;
		/// <summary>
		/// Adding the negative of this value is the +273.15 offset InitSensors applies to every
		/// temperature limit.
		/// </summary>
		public const double TEMP_ZER0_C = -273.15;
		/// <summary>
		/// 255.37 K corresponds to 0 degrees F (-17.78 + 273.15).
		/// </summary>
		public const double TEMP_ZERO_F = 255.37;
		/// <summary>
		/// Shared static, separate from the TempUnit field inside SettingType; nothing in this file
		/// assigns it.
		/// </summary>
		public static short TempUnit;
		public static bool Resistance;
		public static bool Voltage;
		/// <summary>
		/// Indexed by SensorType.Number, so only slots 1-16, 51-65 and 101-103 receive sensors;
		/// every other slot keeps default fields and, after InitSensors, Status NOT_ACTIVE.
		/// </summary>
		public static SensorType[] SensorArray = new SensorType[127];
		/// <summary>
		/// InitSensors does not set these three, so they hold default structs (Name null, numbers
		/// zero) until assigned elsewhere.
		/// </summary>
		public static SensorType ActivePcSensor;
		public static SensorType SharpPcSensor;
		public static SensorType TransmitterSensor;
		/// <summary>
		/// One static entry per sensor kind, filled by InitSensors; SensorArray holds copies of
		/// these, not references to them.
		/// </summary>
		public static SensorType Pt10_385;
		public static SensorType Pt50_385;
		public static SensorType Pt100_385;
		public static SensorType Pt200_385;
		public static SensorType Pt500_385;
		public static SensorType Pt1000_385;
		public static SensorType Pt10_3916;
		public static SensorType Pt50_3916;
		public static SensorType Pt100_3916;
		public static SensorType PtX_200_1000;
		public static SensorType PtX_Linear;
		public static SensorType PtX_Customized;
		public static SensorType Ni100;
		public static SensorType Ni120;
		public static SensorType Ni1000;
		public static SensorType Cu10;
		public static SensorType TC_B;
		public static SensorType TC_C;
		public static SensorType TC_D;
		public static SensorType TC_E;
		public static SensorType TC_J;
		public static SensorType TC_K;
		public static SensorType TC_L;
		public static SensorType TC_N;
		public static SensorType TC_R;
		public static SensorType TC_S;
		public static SensorType TC_T;
		public static SensorType TC_U;
		public static SensorType TC_W;
		public static SensorType TC_Lin;
		public static SensorType TC_Cust;
		public static SensorType Inp_Resistance;
		public static SensorType Inp_Voltage;
		public static SensorType Inp_Current;
		/// <summary>
		/// Starts false; nothing in this file changes it.
		/// </summary>
		public static Boolean AutoProductionCalibration = false;
		public static int CalibrationStation;
		/// <summary>
		/// The members carry explicit values (Com1 = 6, SNS = 5), so their order here does not set
		/// their numbers.
		/// </summary>
		public enum Calibration520Stations { Station_520_Com1 = 6, Station_520_SNS = 5 }
		public static string StationErrString = "";
		
		/// <summary>
		/// Reassigns every field of all 34 sensor entries, resets Status in SensorArray slots 0 to
		/// 125, then copies each entry into the slot at its Number. Repeated calls produce the same
		/// result, since every assignment uses only constants or fields set earlier in the same
		/// call. Eight entries are written with NOT_ACTIVE (Pt10, Pt50, Pt200 and Pt500 with alpha
		/// 0.00385, Pt10 and Pt50 with alpha 0.003916, TC_W and TC_Lin); the others are ACTIVE.
		/// </summary>
		public static void InitSensors()
		{
		    // Declared as object, so the loop below keeps a boxed int and casts it with (int) on
		    // each test and increment.
		    object Counter = null;
			
	        Pt10_385.Status = (byte)Module220Global.NOT_ACTIVE;
			Pt10_385.Number = (byte)PT10_385_NO;
			Pt10_385.Name = "Pt10 (α=0.00385)";
			Pt10_385.SensorList = (byte)PT10_385_LIST;
			Pt10_385.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt10_385.Family = (byte)FAMILY_RTD;
			// Limits are stored in kelvin: 1000 C becomes 1273.15 and -200 C becomes 73.15.
			Pt10_385.MaxLimit = 1000.0 + 273.15;
			Pt10_385.MinLimit = -200.0 + 273.15;
			Pt10_385.MinMeasurementRange = 100.0;
			Pt10_385.Accuracy = 3.1;
			// The working range starts as the full allowed span; only MaxRange and MinRange are
			// separate fields, so they can later differ from the limits.
			Pt10_385.MaxRange = Pt10_385.MaxLimit;
			Pt10_385.MinRange = Pt10_385.MinLimit;
			Pt10_385.Datapair = false;
            Pt10_385.OutTrue = false;
			Pt10_385.InputConnection = "CONNECTION_RTD_4";
			Pt10_385.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt10_385.Variabel_1 = 0;
			Pt10_385.Variabel_2 = 0;

            Pt50_385.Status = (byte)Module220Global.NOT_ACTIVE;
			Pt50_385.Number = (byte)PT50_385_NO;
			Pt50_385.Name = "Pt50 (α=0.00385)";
			Pt50_385.SensorList = (byte)PT50_385_LIST;
			Pt50_385.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt50_385.Family = (byte)FAMILY_RTD;
			Pt50_385.MaxLimit = 800.0 + 273.15;
			Pt50_385.MinLimit = -200.0 + 273.15;
			Pt50_385.MinMeasurementRange = 20.0;
			Pt50_385.Accuracy = 0.61;
			Pt50_385.MaxRange = Pt50_385.MaxLimit;
			Pt50_385.MinRange = Pt50_385.MinLimit;
			Pt50_385.Datapair = false;
            Pt50_385.OutTrue = false;
			// string.Format turns the numeric code into its decimal text, so CONNECTION_RTD_4 (3)
			// becomes "3", while InputConnectionList separately stores list index 2 for the same
			// connection.
			Pt50_385.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Pt50_385.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt50_385.Variabel_1 = 0;
			Pt50_385.Variabel_2 = 0;
			
            // First entry created ACTIVE; the Pt10, Pt50, Pt200 and Pt500 entries on either side
            // of it are NOT_ACTIVE.
            Pt100_385.Status = (byte)Module220Global.ACTIVE;
			Pt100_385.Number = (byte)PT100_385_NO;
			Pt100_385.Name = "Pt100 (α=0.00385)";
			Pt100_385.SensorList = (byte)PT100_385_LIST;
			Pt100_385.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt100_385.Family = (byte)FAMILY_RTD;
			Pt100_385.MaxLimit = 1000.0 + 273.15;
			Pt100_385.MinLimit = -200.0 + 273.15;
			Pt100_385.MinMeasurementRange = 10.0;
			Pt100_385.Accuracy = 0.31;
			Pt100_385.MaxRange = Pt100_385.MaxLimit;
			Pt100_385.MinRange = Pt100_385.MinLimit;
			Pt100_385.Datapair = false;
            Pt100_385.OutTrue = false;
			Pt100_385.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Pt100_385.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt100_385.Variabel_1 = 0;
			Pt100_385.Variabel_2 = 0;
			
            Pt200_385.Status = (byte)Module220Global.NOT_ACTIVE;
			Pt200_385.Number = (byte)PT200_385_NO;
			Pt200_385.Name = "Pt200 (α=0.00385)";
			Pt200_385.SensorList = (byte)PT200_385_LIST;
			Pt200_385.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt200_385.Family = (byte)FAMILY_RTD;
			Pt200_385.MaxLimit = 800.0 + 273.15;
			Pt200_385.MinLimit = -200.0 + 273.15;
			Pt200_385.MinMeasurementRange = 10.0;
			Pt200_385.Accuracy = 0.15;
			Pt200_385.MaxRange = Pt200_385.MaxLimit;
			Pt200_385.MinRange = Pt200_385.MinLimit;
			Pt200_385.Datapair = false;
            Pt200_385.OutTrue = false;
			Pt200_385.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Pt200_385.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt200_385.Variabel_1 = 0;
			Pt200_385.Variabel_2 = 0;
			
            Pt500_385.Status = (byte)Module220Global.NOT_ACTIVE;
			Pt500_385.Number = (byte)PT500_385_NO;
			Pt500_385.Name = "Pt500 (α=0.00385)";
			Pt500_385.SensorList = (byte)PT500_385_LIST;
			Pt500_385.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt500_385.Family = (byte)FAMILY_RTD;
			Pt500_385.MaxLimit = 800.0 + 273.15;
			Pt500_385.MinLimit = -200.0 + 273.15;
			Pt500_385.MinMeasurementRange = 10.0;
			Pt500_385.Accuracy = 0.1;
			Pt500_385.MaxRange = Pt500_385.MaxLimit;
			Pt500_385.MinRange = Pt500_385.MinLimit;
			Pt500_385.Datapair = false;
            Pt500_385.OutTrue = false;
			Pt500_385.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Pt500_385.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt500_385.Variabel_1 = 0;
			Pt500_385.Variabel_2 = 0;
			
            Pt1000_385.Status = (byte)Module220Global.ACTIVE;
			Pt1000_385.Number = (byte)PT1000_385_NO;
			Pt1000_385.Name = "Pt1000 (α=0.00385)";
			Pt1000_385.SensorList = (byte)PT1000_385_LIST;
			Pt1000_385.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt1000_385.Family = (byte)FAMILY_RTD;
			// Narrower top limit than the other platinum entries: 200 C, stored as 473.15.
			Pt1000_385.MaxLimit = 200.0 + 273.15;
			Pt1000_385.MinLimit = -200.0 + 273.15;
			Pt1000_385.MinMeasurementRange = 10.0;
			Pt1000_385.Accuracy = 0.1;
			Pt1000_385.MaxRange = Pt1000_385.MaxLimit;
			Pt1000_385.MinRange = Pt1000_385.MinLimit;
			Pt1000_385.Datapair = false;
            Pt1000_385.OutTrue = false;
			Pt1000_385.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Pt1000_385.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt1000_385.Variabel_1 = 0;
			Pt1000_385.Variabel_2 = 0;
			
            Pt10_3916.Status = (byte)Module220Global.NOT_ACTIVE;
			Pt10_3916.Number = (byte)PT10_3916_NO;
			Pt10_3916.Name = "Pt10 (α=0.003916)";
			Pt10_3916.SensorList = (byte)PT10_3916_LIST;
			Pt10_3916.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt10_3916.Family = (byte)FAMILY_RTD;
			Pt10_3916.MaxLimit = 1000.0 + 273.15;
			Pt10_3916.MinLimit = -200.0 + 273.15;
			Pt10_3916.MinMeasurementRange = 100.0;
			Pt10_3916.Accuracy = 3.1;
			Pt10_3916.MaxRange = Pt10_3916.MaxLimit;
			Pt10_3916.MinRange = Pt10_3916.MinLimit;
			Pt10_3916.Datapair = false;
            Pt10_3916.OutTrue = false;
			Pt10_3916.InputConnection = "CONNECTION_RTD_4";
			Pt10_3916.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt10_3916.Variabel_1 = 0;
			Pt10_3916.Variabel_2 = 0;
			
            Pt50_3916.Status = (byte)Module220Global.NOT_ACTIVE;
			Pt50_3916.Number = (byte)PT50_3916_NO;
			Pt50_3916.Name = "Pt50 (α=0.003916)";
			Pt50_3916.SensorList = (byte)PT50_3916_LIST;
			Pt50_3916.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt50_3916.Family = (byte)FAMILY_RTD;
			Pt50_3916.MaxLimit = 800.0 + 273.15;
			Pt50_3916.MinLimit = -200.0 + 273.15;
			Pt50_3916.MinMeasurementRange = 20.0;
			Pt50_3916.Accuracy = 0.61;
			Pt50_3916.MaxRange = Pt50_3916.MaxLimit;
			Pt50_3916.MinRange = Pt50_3916.MinLimit;
			Pt50_3916.Datapair = false;
            Pt50_3916.OutTrue = false;
			Pt50_3916.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Pt50_3916.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt50_3916.Variabel_1 = 0;
			Pt50_3916.Variabel_2 = 0;
			
            Pt100_3916.Status = (byte)Module220Global.ACTIVE;
			Pt100_3916.Number = (byte)PT100_3916_NO;
			Pt100_3916.Name = "Pt100 (α=0.003916)";
			Pt100_3916.SensorList = (byte)PT100_3916_LIST;
			Pt100_3916.SensorGroup = (byte)GROUP_RESISTANCE;
			Pt100_3916.Family = (byte)FAMILY_RTD;
			Pt100_3916.MaxLimit = 1000.0 + 273.15;
			Pt100_3916.MinLimit = -200.0 + 273.15;
			Pt100_3916.MinMeasurementRange = 10.0;
			Pt100_3916.Accuracy = 0.31;
			Pt100_3916.MaxRange = Pt100_3916.MaxLimit;
			Pt100_3916.MinRange = Pt100_3916.MinLimit;
			Pt100_3916.Datapair = false;
            Pt100_3916.OutTrue = false;
			Pt100_3916.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Pt100_3916.InputConnectionList = CONNECTION_RTD_4_LIST;
			Pt100_3916.Variabel_1 = 0;
			Pt100_3916.Variabel_2 = 0;
			
            // Number 10 but list position 15, and the only entry in FAMILY_RTD_LINEAR.
            PtX_Linear.Status = (byte)Module220Global.ACTIVE;
			PtX_Linear.Number = (byte)PTX_LINEAR_NO;
			PtX_Linear.Name = "Resistance Linear";
			PtX_Linear.SensorList = (byte)PTX_LINEAR_LIST;
			PtX_Linear.SensorGroup = (byte)GROUP_RESISTANCE;
			PtX_Linear.Family = (byte)FAMILY_RTD_LINEAR;
			PtX_Linear.MaxLimit = 1000.0 + 273.15;
			PtX_Linear.MinLimit = -200.0 + 273.15;
			PtX_Linear.MinMeasurementRange = 10.0;
			PtX_Linear.Accuracy = 0.15;
			PtX_Linear.MaxRange = PtX_Linear.MaxLimit;
			PtX_Linear.MinRange = PtX_Linear.MinLimit;
			PtX_Linear.Datapair = false;
            PtX_Linear.OutTrue = false;
			PtX_Linear.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			PtX_Linear.InputConnectionList = CONNECTION_RTD_4_LIST;
			PtX_Linear.Variabel_1 = 0;
			PtX_Linear.Variabel_2 = 0;

            // The only resistance-group entry with Datapair and OutTrue both true.
            PtX_Customized.Status = (byte)Module220Global.ACTIVE;
			PtX_Customized.Number = (byte)PTX_CUSTOMIZED_NO;
			PtX_Customized.Name = "Resistance Customized";
			PtX_Customized.SensorList = (byte)PTX_CUSTOMIZED_LIST;
			PtX_Customized.SensorGroup = (byte)GROUP_RESISTANCE;
			PtX_Customized.Family = (byte)FAMILY_RTD_CUSTOMIZED;
			PtX_Customized.MaxLimit = 1000.0 + 273.15;
			PtX_Customized.MinLimit = -200.0 + 273.15;
			PtX_Customized.MinMeasurementRange = 10.0;
			PtX_Customized.Accuracy = 0.15;
			PtX_Customized.MaxRange = PtX_Customized.MaxLimit;
			PtX_Customized.MinRange = PtX_Customized.MinLimit;
			PtX_Customized.Datapair = true;
            PtX_Customized.OutTrue = true;
			PtX_Customized.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			PtX_Customized.InputConnectionList = CONNECTION_RTD_4_LIST;
			PtX_Customized.Variabel_1 = 0;
			PtX_Customized.Variabel_2 = 0;

            // Shares FAMILY_RTD_CUSTOMIZED with PtX_Customized but has Datapair and OutTrue false,
            // so family alone does not decide those flags.
            PtX_200_1000.Status = (byte)Module220Global.ACTIVE;
			PtX_200_1000.Number = (byte)PtX_200_1000_NO;
			PtX_200_1000.Name = "PtX (200 ≤ X ≤ 1000)";
			PtX_200_1000.SensorList = (byte)PtX_200_1000_LIST;
			PtX_200_1000.SensorGroup = (byte)GROUP_RESISTANCE;
			PtX_200_1000.Family = (byte)FAMILY_RTD_CUSTOMIZED;
			PtX_200_1000.MaxLimit = 1000.0 + 273.15;
			PtX_200_1000.MinLimit = -200.0 + 273.15;
			PtX_200_1000.MinMeasurementRange = 10.0;
			PtX_200_1000.Accuracy = 0.15;
			PtX_200_1000.MaxRange = PtX_200_1000.MaxLimit;
			PtX_200_1000.MinRange = PtX_200_1000.MinLimit;
			PtX_200_1000.Datapair = false;
            PtX_200_1000.OutTrue = false;
			PtX_200_1000.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			PtX_200_1000.InputConnectionList = CONNECTION_RTD_4_LIST;
			PtX_200_1000.Variabel_1 = 0;
			PtX_200_1000.Variabel_2 = 0;
			
            // Nickel limits are narrower: -60 to 250 C, stored as 213.15 to 523.15.
            Ni100.Status = (byte)Module220Global.ACTIVE;
			Ni100.Number = (byte)NI100_NO;
			Ni100.Name = "Ni100";
			Ni100.SensorList = (byte)NI100_LIST;
			Ni100.SensorGroup = (byte)GROUP_RESISTANCE;
			Ni100.Family = (byte)FAMILY_RTD;
			Ni100.MaxLimit = 250.0 + 273.15;
			Ni100.MinLimit = -60.0 + 273.15;
			Ni100.MinMeasurementRange = 10.0;
			Ni100.Accuracy = 0.22;
			Ni100.MaxRange = Ni100.MaxLimit;
			Ni100.MinRange = Ni100.MinLimit;
			Ni100.Datapair = false;
            Ni100.OutTrue = false;
			Ni100.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Ni100.InputConnectionList = CONNECTION_RTD_4_LIST;
			Ni100.Variabel_1 = 0;
			Ni100.Variabel_2 = 0;
			
            Ni120.Status = (byte)Module220Global.ACTIVE;
			Ni120.Number = (byte)NI120_NO;
			Ni120.Name = "Ni120";
			Ni120.SensorList = (byte)NI120_LIST;
			Ni120.SensorGroup = (byte)GROUP_RESISTANCE;
			Ni120.Family = (byte)FAMILY_RTD;
			Ni120.MaxLimit = 250.0 + 273.15;
			Ni120.MinLimit = -60.0 + 273.15;
			Ni120.MinMeasurementRange = 10.0;
			Ni120.Accuracy = 0.17;
			Ni120.MaxRange = Ni120.MaxLimit;
			Ni120.MinRange = Ni120.MinLimit;
			Ni120.Datapair = false;
            Ni120.OutTrue = false;
			Ni120.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Ni120.InputConnectionList = CONNECTION_RTD_4_LIST;
			Ni120.Variabel_1 = 0;
			Ni120.Variabel_2 = 0;
			
            Ni1000.Status = (byte)Module220Global.ACTIVE;
			Ni1000.Number = (byte)NI1000_NO;
			Ni1000.Name = "Ni1000";
			Ni1000.SensorList = (byte)NI1000_LIST;
			Ni1000.SensorGroup = (byte)GROUP_RESISTANCE;
			Ni1000.Family = (byte)FAMILY_RTD;
			// Ni1000 tops out lower than Ni100 and Ni120: 180 C, stored as 453.15.
			Ni1000.MaxLimit = 180.0 + 273.15;
			Ni1000.MinLimit = -60.0 + 273.15;
			Ni1000.MinMeasurementRange = 10.0;
			Ni1000.Accuracy = 0.1;
			Ni1000.MaxRange = Ni1000.MaxLimit;
			Ni1000.MinRange = Ni1000.MinLimit;
			Ni1000.Datapair = false;
            Ni1000.OutTrue = false;
			Ni1000.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Ni1000.InputConnectionList = CONNECTION_RTD_4_LIST;
			Ni1000.Variabel_1 = 0;
			Ni1000.Variabel_2 = 0;
			
            Cu10.Status = (byte)Module220Global.ACTIVE;
			Cu10.Number = (byte)CU10_NO;
			Cu10.Name = "Cu10";
			Cu10.SensorList = (byte)CU10_LIST;
			Cu10.SensorGroup = (byte)GROUP_RESISTANCE;
			Cu10.Family = (byte)FAMILY_RTD;
			Cu10.MaxLimit = 180.0 + 273.15;
			Cu10.MinLimit = -60.0 + 273.15;
			Cu10.MinMeasurementRange = 10.0;
			Cu10.Accuracy = 0.1;
			Cu10.MaxRange = Cu10.MaxLimit;
			Cu10.MinRange = Cu10.MinLimit;
			Cu10.InputConnection = string.Format("{0}", CONNECTION_RTD_4);
			Cu10.Datapair = false;
            Cu10.OutTrue = false;
			Cu10.InputConnectionList = CONNECTION_RTD_4_LIST;
			Cu10.Variabel_1 = 0;
			Cu10.Variabel_2 = 0;
			
            // Thermocouple entries all belong to GROUP_VOLTAGE.
            TC_B.Status = (byte)Module220Global.ACTIVE;
			TC_B.Number = (byte)TC_B_NO;
			TC_B.Name = "T/C type B";
			TC_B.SensorList = (byte)TC_B_LIST;
			TC_B.SensorGroup = (byte)GROUP_VOLTAGE;
			// Type B has its own family, FAMILY_TC_B, and takes the single no-CJC connection
			// from its own list, index 0. The TC_B list constants define only indexes 0 and
			// 1.
			TC_B.Family = (byte)FAMILY_TC_B;
			TC_B.MaxLimit = 1800.0 + 273.15;
			TC_B.MinLimit = 400.0 + 273.15;
			TC_B.MinMeasurementRange = 700.0;
			TC_B.Accuracy = 0.520;
			TC_B.MaxRange = TC_B.MaxLimit;
			TC_B.MinRange = TC_B.MinLimit;
			TC_B.Datapair = false;
            TC_B.OutTrue = false;
			// Type B uses connection code 5 (no CJC), while the other thermocouples use code 6.
			TC_B.InputConnection = string.Format("{0}", CONNECTION_TC_1_NO_CJC);
			TC_B.InputConnectionList = CONNECTION_TC_B_1_NO_CJC_LIST;
			TC_B.Variabel_1 = 0;
			TC_B.Variabel_2 = 0;
			
            // From here the standard thermocouples use FAMILY_TC with the internal-CJC connection:
            // code 6, which is list index 1 in the general thermocouple list.
            TC_C.Status = (byte)Module220Global.ACTIVE;
			TC_C.Number = (byte)TC_C_NO;
			TC_C.Name = "T/C type C";
			TC_C.SensorList = (byte)TC_C_LIST;
			TC_C.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_C.Family = (byte)FAMILY_TC;
			// 2315 C is stored as 2588.15, the highest limit set in this method, shared by types C
			// and D.
			TC_C.MaxLimit = 2315.0 + 273.15;
			TC_C.MinLimit = 0.0 + 273.15;
			TC_C.MinMeasurementRange = 200.0;
			TC_C.Accuracy = 0.24;
			TC_C.MaxRange = TC_C.MaxLimit;
			TC_C.MinRange = TC_C.MinLimit;
			TC_C.Datapair = false;
            TC_C.OutTrue = false;
			TC_C.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_C.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_C.Variabel_1 = 0;
			TC_C.Variabel_2 = 0;
			
            TC_D.Status = (byte)Module220Global.ACTIVE;
			TC_D.Number = (byte)TC_D_NO;
			TC_D.Name = "T/C type D";
			TC_D.SensorList = (byte)TC_D_LIST;
			TC_D.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_D.Family = (byte)FAMILY_TC;
			TC_D.MaxLimit = 2315.0 + 273.15;
			TC_D.MinLimit = 0.0 + 273.15;
			TC_D.MinMeasurementRange = 200.0;
			TC_D.Accuracy = 0.29;
			TC_D.MaxRange = TC_D.MaxLimit;
			TC_D.MinRange = TC_D.MinLimit;
			TC_D.Datapair = false;
            TC_D.OutTrue = false;
			TC_D.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_D.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_D.Variabel_1 = 0;
			TC_D.Variabel_2 = 0;
			
            TC_E.Status = (byte)Module220Global.ACTIVE;
			TC_E.Number = (byte)TC_E_NO;
			TC_E.Name = "T/C type E";
			TC_E.SensorList = (byte)TC_E_LIST;
			TC_E.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_E.Family = (byte)FAMILY_TC;
			TC_E.MaxLimit = 1000.0 + 273.15;
			TC_E.MinLimit = -200.0 + 273.15;
			TC_E.MinMeasurementRange = 50.0;
			TC_E.Accuracy = 0.1;
			TC_E.MaxRange = TC_E.MaxLimit;
			TC_E.MinRange = TC_E.MinLimit;
			TC_E.Datapair = false;
            TC_E.OutTrue = false;
			TC_E.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_E.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_E.Variabel_1 = 0;
			TC_E.Variabel_2 = 0;
			
            TC_J.Status = (byte)Module220Global.ACTIVE;
			TC_J.Number = (byte)TC_J_NO;
			TC_J.Name = "T/C type J";
			TC_J.SensorList = (byte)TC_J_LIST;
			TC_J.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_J.Family = (byte)FAMILY_TC;
			TC_J.MaxLimit = 1000.0 + 273.15;
			TC_J.MinLimit = -200.0 + 273.15;
			TC_J.MinMeasurementRange = 50.0;
			TC_J.Accuracy = 0.1;
			TC_J.MaxRange = TC_J.MaxLimit;
			TC_J.MinRange = TC_J.MinLimit;
			TC_J.Datapair = false;
            TC_J.OutTrue = false;
			TC_J.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_J.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_J.Variabel_1 = 0;
			TC_J.Variabel_2 = 0;
			
            TC_K.Status = (byte)Module220Global.ACTIVE;
			TC_K.Number = (byte)TC_K_NO;
			TC_K.Name = "T/C type K";
			TC_K.SensorList = (byte)TC_K_LIST;
			TC_K.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_K.Family = (byte)FAMILY_TC;
			TC_K.MaxLimit = 1359.0 + 273.15;
			TC_K.MinLimit = -200.0 + 273.15;
			TC_K.MinMeasurementRange = 50.0;
			TC_K.Accuracy = 0.1;
			TC_K.MaxRange = TC_K.MaxLimit;
			TC_K.MinRange = TC_K.MinLimit;
			TC_K.Datapair = false;
            TC_K.OutTrue = false;
			TC_K.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_K.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_K.Variabel_1 = 0;
			TC_K.Variabel_2 = 0;
			
            TC_L.Status = (byte)Module220Global.ACTIVE;
			TC_L.Number = (byte)TC_L_NO;
			TC_L.Name = "T/C type L";
			TC_L.SensorList = (byte)TC_L_LIST;
			TC_L.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_L.Family = (byte)FAMILY_TC;
			TC_L.MaxLimit = 900.0 + 273.15;
			TC_L.MinLimit = -200.0 + 273.15;
			TC_L.MinMeasurementRange = 50.0;
			TC_L.Accuracy = 0.1;
			TC_L.MaxRange = TC_L.MaxLimit;
			TC_L.MinRange = TC_L.MinLimit;
			TC_L.Datapair = false;
            TC_L.OutTrue = false;
			TC_L.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_L.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_L.Variabel_1 = 0;
			TC_L.Variabel_2 = 0;
			
            TC_N.Status = (byte)Module220Global.ACTIVE;
			TC_N.Number = (byte)TC_N_NO;
			TC_N.Name = "T/C type N";
			TC_N.SensorList = (byte)TC_N_LIST;
			TC_N.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_N.Family = (byte)FAMILY_TC;
			TC_N.MaxLimit = 1300.0 + 273.15;
			// Type N has the lowest limit here: -270 C, stored as 3.15.
			TC_N.MinLimit = -270.0 + 273.15;
			TC_N.MinMeasurementRange = 100.0;
			TC_N.Accuracy = 0.13;
			TC_N.MaxRange = TC_N.MaxLimit;
			TC_N.MinRange = TC_N.MinLimit;
			TC_N.Datapair = false;
            TC_N.OutTrue = false;
			TC_N.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_N.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_N.Variabel_1 = 0;
			TC_N.Variabel_2 = 0;
			
            TC_R.Status = (byte)Module220Global.ACTIVE;
			TC_R.Number = (byte)TC_R_NO;
			TC_R.Name = "T/C type R";
			TC_R.SensorList = (byte)TC_R_LIST;
			TC_R.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_R.Family = (byte)FAMILY_TC;
			TC_R.MaxLimit = 1750.0 + 273.15;
			TC_R.MinLimit = -50.0 + 273.15;
			TC_R.MinMeasurementRange = 300.0;
			TC_R.Accuracy = 0.47;
			TC_R.MaxRange = TC_R.MaxLimit;
			TC_R.MinRange = TC_R.MinLimit;
			TC_R.Datapair = false;
            TC_R.OutTrue = false;
			TC_R.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_R.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_R.Variabel_1 = 0;
			TC_R.Variabel_2 = 0;
			
            TC_S.Status = (byte)Module220Global.ACTIVE;
			TC_S.Number = (byte)TC_S_NO;
			TC_S.Name = "T/C type S";
			TC_S.SensorList = (byte)TC_S_LIST;
			TC_S.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_S.Family = (byte)FAMILY_TC;
			TC_S.MaxLimit = 1750.0 + 273.15;
			TC_S.MinLimit = -50.0 + 273.15;
			TC_S.MinMeasurementRange = 300.0;
			TC_S.Accuracy = 0.48;
			TC_S.MaxRange = TC_S.MaxLimit;
			TC_S.MinRange = TC_S.MinLimit;
			TC_S.Datapair = false;
            TC_S.OutTrue = false;
			TC_S.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_S.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_S.Variabel_1 = 0;
			TC_S.Variabel_2 = 0;
			
            TC_T.Status = (byte)Module220Global.ACTIVE;
			TC_T.Number = (byte)TC_T_NO;
			TC_T.Name = "T/C type T";
			TC_T.SensorList = (byte)TC_T_LIST;
			TC_T.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_T.Family = (byte)FAMILY_TC;
			TC_T.MaxLimit = 400.0 + 273.15;
			TC_T.MinLimit = -200.0 + 273.15;
			TC_T.MinMeasurementRange = 50.0;
			TC_T.Accuracy = 0.1;
			TC_T.MaxRange = TC_T.MaxLimit;
			TC_T.MinRange = TC_T.MinLimit;
			TC_T.Datapair = false;
            TC_T.OutTrue = false;
			TC_T.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_T.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_T.Variabel_1 = 0;
			TC_T.Variabel_2 = 0;
			
            TC_U.Status = (byte)Module220Global.ACTIVE;
			TC_U.Number = (byte)TC_U_NO;
			TC_U.Name = "T/C type U";
			TC_U.SensorList = (byte)TC_U_LIST;
			TC_U.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_U.Family = (byte)FAMILY_TC;
			TC_U.MaxLimit = 600.0 + 273.15;
			TC_U.MinLimit = -200.0 + 273.15;
			TC_U.MinMeasurementRange = 100.0;
			TC_U.Accuracy = 0.1;
			TC_U.MaxRange = TC_U.MaxLimit;
			TC_U.MinRange = TC_U.MinLimit;
			TC_U.Datapair = false;
            TC_U.OutTrue = false;
			TC_U.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_U.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_U.Variabel_1 = 0;
			TC_U.Variabel_2 = 0;
			
            // Created with NOT_ACTIVE, unlike the other standard thermocouples.
            TC_W.Status = (byte)Module220Global.NOT_ACTIVE;
			TC_W.Number = (byte)TC_W_NO;
			TC_W.Name = "T/C type W";
			TC_W.SensorList = (byte)TC_W_LIST;
			TC_W.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_W.Family = (byte)FAMILY_TC;
			TC_W.MaxLimit = 2000.0 + 273.15;
			TC_W.MinLimit = 0.0 + 273.15;
			TC_W.MinMeasurementRange = 300.0;
			TC_W.Accuracy = 0.55;
			TC_W.MaxRange = TC_W.MaxLimit;
			TC_W.MinRange = TC_W.MinLimit;
			TC_W.Datapair = false;
            TC_W.OutTrue = false;
			TC_W.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_W.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_W.Variabel_1 = 0;
			TC_W.Variabel_2 = 0;
			
            // NOT_ACTIVE, and its OutTrue is true while its Datapair is false.
            TC_Lin.Status = (byte)Module220Global.NOT_ACTIVE;
			TC_Lin.Number = (byte)TC_LINEAR_NO;
			TC_Lin.Name = "T/C mV Linear";
			TC_Lin.SensorList = (byte)TC_LINEAR_LIST;
			TC_Lin.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_Lin.Family = (byte)FAMILY_TC_LINEAR;
			// No 273.15 offset is added here, unlike the thermocouple entries above, so these
			// limits are the bare numbers 1000.0 and 0.0.
			TC_Lin.MaxLimit = 1000.0;
			TC_Lin.MinLimit = 0.0;
			TC_Lin.MinMeasurementRange = 10.0;
			TC_Lin.Accuracy = 0.1;
			TC_Lin.MaxRange = TC_Lin.MaxLimit;
			TC_Lin.MinRange = TC_Lin.MinLimit;
			TC_Lin.Datapair = false;
            TC_Lin.OutTrue = true;
			TC_Lin.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_Lin.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_Lin.Variabel_1 = 0;
			TC_Lin.Variabel_2 = 0;
			
            // Datapair and OutTrue both true, like PtX_Customized; the limits carry no kelvin
            // offset.
            TC_Cust.Status = (byte)Module220Global.ACTIVE;
			TC_Cust.Number = (byte)TC_CUSTOMIZED_NO;
			TC_Cust.Name = "Voltage Customized";
			TC_Cust.SensorList = (byte)TC_CUSTOMIZED_LIST;
			TC_Cust.SensorGroup = (byte)GROUP_VOLTAGE;
			TC_Cust.Family = (byte)FAMILY_TC_CUSTOMIZED;
			TC_Cust.MaxLimit = 1000.0;
			TC_Cust.MinLimit = 0.0;
			TC_Cust.MinMeasurementRange = 10.0;
			TC_Cust.Accuracy = 0.1;
			TC_Cust.MaxRange = TC_Cust.MaxLimit;
			TC_Cust.MinRange = TC_Cust.MinLimit;
			TC_Cust.Datapair = true;
            TC_Cust.OutTrue = true;
			TC_Cust.InputConnection = string.Format("{0}", CONNECTION_TC_1_INT_CJC);
			TC_Cust.InputConnectionList = CONNECTION_TC_1_INT_CJC_LIST;
			TC_Cust.Variabel_1 = 0;
			TC_Cust.Variabel_2 = 0;
			

            // Resistance input limits are raw values, 0 to 4000, with no offset; this entry sits
            // in GROUP_OTHER.
            Inp_Resistance.Status = (byte)Module220Global.ACTIVE;
			Inp_Resistance.Number = (byte)RESISTANCE_NO;
			Inp_Resistance.Name = "Resistance linear";
			Inp_Resistance.SensorList = (byte)RESISTANCE_LIST;
			Inp_Resistance.SensorGroup = (byte)GROUP_OTHER;
			Inp_Resistance.Family = (byte)FAMILY_RESISTANCE;
			Inp_Resistance.MaxLimit = 4000.0;
			Inp_Resistance.MinLimit = 0.0;
			Inp_Resistance.MinMeasurementRange = 10.0;
			Inp_Resistance.Accuracy = 0.1;
			Inp_Resistance.MaxRange = Inp_Resistance.MaxLimit;
			Inp_Resistance.MinRange = Inp_Resistance.MinLimit;
			Inp_Resistance.Datapair = false;
             Inp_Resistance.OutTrue = true;
			Inp_Resistance.InputConnection = string.Format("{0}", CONNECTION_RESISTANCE_1);
			Inp_Resistance.InputConnectionList = CONNECTION_RESISTANCE_1_LIST;
			Inp_Resistance.Variabel_1 = 0;
			Inp_Resistance.Variabel_2 = 0;
			
            // Unlike the resistance and current inputs, this entry is placed in GROUP_VOLTAGE
            // rather than GROUP_OTHER.
            Inp_Voltage.Status = (byte)Module220Global.ACTIVE;
			Inp_Voltage.Number = (byte)VOLTAGE_NO;
			Inp_Voltage.Name = "Voltage linear";
			Inp_Voltage.SensorList = (byte)VOLTAGE_LIST;
			Inp_Voltage.SensorGroup = (byte)GROUP_VOLTAGE;
			Inp_Voltage.Family = (byte)FAMILY_VOLTAGE;
			Inp_Voltage.MaxLimit = 1000.0;
			Inp_Voltage.MinLimit = 0.0;
			Inp_Voltage.MinMeasurementRange = 10.0;
			Inp_Voltage.Accuracy = 0.1;
			Inp_Voltage.MaxRange = Inp_Voltage.MaxLimit;
			Inp_Voltage.MinRange = Inp_Voltage.MinLimit;
			Inp_Voltage.Datapair = false;
            Inp_Voltage.OutTrue = false;
			Inp_Voltage.InputConnection = string.Format("{0}", CONNECTION_VOLTAGE_1);
			Inp_Voltage.InputConnectionList = CONNECTION_VOLTAGE_1_LIST;
			Inp_Voltage.Variabel_1 = 0;
			Inp_Voltage.Variabel_2 = 0;
			
            Inp_Current.Status = (byte)Module220Global.ACTIVE;
			Inp_Current.Number = (byte)CURRENT_NO;
			Inp_Current.Name = "Current linear";
			Inp_Current.SensorList = (byte)CURRENT_LIST;
			Inp_Current.SensorGroup = (byte)GROUP_OTHER;
			Inp_Current.Family = (byte)FAMILY_CURRENT;
			// Range 0 to 50 with the smallest MinMeasurementRange of any entry, 1.0.
			Inp_Current.MaxLimit = 50.0;
			Inp_Current.MinLimit = 0.0;
			Inp_Current.MinMeasurementRange = 1.0;
			Inp_Current.Accuracy = 0.1;
			Inp_Current.MaxRange = Inp_Current.MaxLimit;
			Inp_Current.MinRange = Inp_Current.MinLimit;
			Inp_Current.Datapair = true;
            Inp_Current.OutTrue = true;
			Inp_Current.InputConnection = string.Format("{0}", CONNECTION_CURRENT_1);
			Inp_Current.InputConnectionList = CONNECTION_CURRENT_1_LIST;
			Inp_Current.Variabel_1 = 0;
			Inp_Current.Variabel_2 = 0;

			// Set sensor array ------------------------
            Counter = 0;
			// Covers indexes 0 through MAX_SENSORS inclusive, 126 of the 127 slots; slot 126 is
			// never written, and its default Status is already 0 (NOT_ACTIVE).
			for (; (int) Counter <= MAX_SENSORS; Counter = (int) Counter + 1)
			{
                // Only Status is reset; slots whose numbers have no sensor, such as 17 to 50, keep
                // default values in their other fields (Name null, numbers zero).
                SensorArray[(int) Counter].Status = (byte)NOT_ACTIVE;
			}
			// Each entry lands at its own Number, so Pt10_385 (number 1) goes to SensorArray[1].
			// As SensorType is a struct, the slot receives a copy taken now, and later edits to
			// the named field do not reach it. The Status set above is copied too, so NOT_ACTIVE
			// entries are present in the array but still read as inactive.
			SensorArray[Pt10_385.Number] = Pt10_385;
			SensorArray[Pt50_385.Number] = Pt50_385;
			SensorArray[Pt100_385.Number] = Pt100_385;
			SensorArray[Pt200_385.Number] = Pt200_385;
			SensorArray[Pt500_385.Number] = Pt500_385;
			SensorArray[Pt1000_385.Number] = Pt1000_385;
			SensorArray[Pt10_3916.Number] = Pt10_3916;
			SensorArray[Pt50_3916.Number] = Pt50_3916;
			SensorArray[Pt100_3916.Number] = Pt100_3916;
			SensorArray[PtX_Linear.Number] = PtX_Linear;
			SensorArray[PtX_Customized.Number] = PtX_Customized;
			SensorArray[PtX_200_1000.Number] = PtX_200_1000;
			SensorArray[Ni100.Number] = Ni100;
			SensorArray[Ni120.Number] = Ni120;
			SensorArray[Ni1000.Number] = Ni1000;
			SensorArray[Cu10.Number] = Cu10;
			// Thermocouple entries fill slots 51 to 65, from TC_B_NO to TC_CUSTOMIZED_NO.
			SensorArray[TC_B.Number] = TC_B;
			SensorArray[TC_C.Number] = TC_C;
			SensorArray[TC_D.Number] = TC_D;
			SensorArray[TC_E.Number] = TC_E;
			SensorArray[TC_J.Number] = TC_J;
			SensorArray[TC_K.Number] = TC_K;
			SensorArray[TC_L.Number] = TC_L;
			SensorArray[TC_N.Number] = TC_N;
			SensorArray[TC_R.Number] = TC_R;
			SensorArray[TC_S.Number] = TC_S;
			SensorArray[TC_T.Number] = TC_T;
			SensorArray[TC_U.Number] = TC_U;
			SensorArray[TC_W.Number] = TC_W;
			SensorArray[TC_Lin.Number] = TC_Lin;
			SensorArray[TC_Cust.Number] = TC_Cust;
			// The three linear inputs take slots 101 to 103, the highest indexes written, which
			// stay inside the 127-slot array.
			SensorArray[Inp_Resistance.Number] = Inp_Resistance;
			SensorArray[Inp_Voltage.Number] = Inp_Voltage;
			SensorArray[Inp_Current.Number] = Inp_Current;
		}
	}
}
