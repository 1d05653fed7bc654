/*
 * Holds constants and static state shared by the calibration code: a nominal resistor value,
 * instrument setting strings, manager timeouts, AD statistics for the 100 mV, 1000 mV, 50 mV and
 * resistance ranges, two manager statuses and two calibration file paths. Being static, every
 * value is shared by all callers for the life of the process.
 */
using System;
using log4net;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra
{
	internal sealed partial class ModuleCalibration
	{
		/// <summary>
		/// 8060000 Ohm is 8.06 MOhm.
		/// </summary>
		public const uint RESISTOR_NOM = 8060000; //[Ohm]
		public const string INSTRUMENT_RESISTOR = "400";
		public const string INSTRUMENT_LOW_mV = "0.1000";
		public const string INSTRUMENT_HIGH_mV = "1";
        
		public const int TIMEOUT_ICT_MANAGER = 100;
		public const int TIMEOUT_AUTO_MANAGER = 425;       

		/// <summary>
		/// Each range keeps max, median, median count, min and reference in AD counts, all starting
		/// at zero, so zero also means not yet measured.
		/// </summary>
		public static int Max100mV_AD = 0; //[AD]
		public static int Median100mV_AD = 0; //[AD]
		public static int NoOfMedian100mV_AD = 0; //[AD]
		public static int Min100mV_AD = 0; //[AD]
		public static int Referens100mV = 0; //[AD]
		/// <summary>
		/// Stored as text such as "25C", not a number.
		/// </summary>
		public static string PlintTemp100mv = "25C"; //-25, 0 eller 25

		public static int Max1000mV_AD = 0; //[AD]
		public static int Median1000mV_AD = 0; //[AD]
		public static int NoOfMedian1000mV_AD = 0; //[AD]
		public static int Min1000mV_AD = 0; //[AD]
		public static int Referens1000mV = 0; //[AD]
		public static string PlintTemp1000mV = "25C"; //-25, 0 eller 25

		public static int Max50mV_AD = 0; //[AD]
		public static int Median50mV_AD = 0; //[AD]
		public static int NoOfMedian50mV_AD = 0; //[AD]
		public static int Min50mV_AD = 0; //[AD]
		public static int Referens50mV = 0; //[AD]
		public static string PlintTemp50mV = "25C"; //-25, 0 eller 25

		public static int MaxResistance_AD = 0; //[AD]
		public static int MedianResistance_AD = 0; //[AD]
		public static int NoOfMedianResistance_AD = 0; //[AD]
		public static int MinResistance_AD = 0; //[AD]
		public static int ReferensRestistance = 0; //[AD]
		public static string PlintTempResistance = "25C"; //-25, 0 eller 25

		/// <summary>
		/// Both manager statuses start at WaitForStart.
		/// </summary>
		public static StatusDeviceManagerStates StatusDeviceManager = StatusDeviceManagerStates.WaitForStart;
		/// <summary>
		/// Both paths are built once, at first use of the class, so later changes to TemProIIPath
		/// don't affect them.
		/// </summary>
		public static string UserFileName = System.IO.Path.Combine(SingleInstance.TemProIIPath, "ICT.CAL");
		public static string FactoryFileName = Convert.ToString(System.IO.Path.Combine(SingleInstance.TemProIIPath, "FACTORY.CAL"));
		public static Calibration520ManagerStates StatusCalibration520Manager = Calibration520ManagerStates.WaitForStart;
	}
}
