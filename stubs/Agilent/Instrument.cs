// Stand-in (built into MineTra from src/MineTra.csproj) for the Agilent (Keysight) 34405A / 34410A digital multimeters and their IVI-COM
// drivers (Agilent.Agilent34405.Interop, Agilent.Agilent34410.Interop), holding only the members
// FormAgilent calls. The meter measures the DC voltage over the 100 ohm shunt of the transmitter
// loop; the simulator (stubs/sim/calibrators.py) writes that voltage, in volts, to the file "dmm"
// beside the file named by MINETRA_SIM_DEVICE_FILE. No such file: no instrument answers.
using System;
using System.Globalization;
using System.IO;

namespace Agilent
{
	internal static class Instrument
	{
		private static string ValueFile
		{
			get
			{
				string device = Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE");
				return string.IsNullOrEmpty(device) ? null : Path.Combine(Path.GetDirectoryName(device), "dmm");
			}
		}

		/// <summary>Opens the session: throws when no instrument answers at the resource.</summary>
		public static void Open(string resource)
		{
			string file = ValueFile;
			if (file == null || !File.Exists(file))
			{
				throw new InvalidOperationException("VI_ERROR_RSRC_NFOUND: " + resource);
			}
		}

		/// <summary>One DC voltage reading in volts.</summary>
		public static double Read()
		{
			string file = ValueFile;
			if (file == null || !File.Exists(file))
			{
				throw new TimeoutException("VI_ERROR_TMO");
			}
			return double.Parse(File.ReadAllText(file).Trim(), CultureInfo.InvariantCulture);
		}
	}

	public class IdentityInfo
	{
		internal IdentityInfo(string model)
		{
			InstrumentModel = model;
		}

		public string Description => "IVI driver for Agilent " + InstrumentModel + " DMM";
		public string Vendor => "Agilent Technologies";
		public string Revision => "1.0";
		public string InstrumentManufacturer => "Agilent Technologies";
		public string InstrumentModel { get; }
		public string InstrumentFirmwareRevision => "1.0";
	}

	public class SystemInfo
	{
		public int TimeoutMilliseconds { get; set; } = 2000;
		public string SerialNumber => "0";
		public string SCPIVersion => "1994.0";
		public void WaitForOperationComplete(int maxTimeMilliseconds) { }
	}

	public class UtilityInfo
	{
		public void Reset() { }

		/// <summary>
		/// This stub always passes without testing anything, whereas an IVI SelfTest has the
		/// instrument run its self-test and returns its code and message.
		/// </summary>
		public void SelfTest(ref int testResult, ref string testMessage)
		{
			testResult = 0;
			testMessage = "Self test passed";
		}
	}

	public class CalibrationInfo
	{
		public string Message => "";
	}

	public class DCVoltageInfo
	{
		public double NPLC { get; set; } = 10;
		public double Range { get; set; } = 10;
	}

	public class VoltageInfo
	{
		public DCVoltageInfo DCVoltage { get; } = new DCVoltageInfo();
	}
}

namespace Agilent.Agilent34410.Interop
{
	public interface IAgilent34410
	{
		Agilent.SystemInfo System { get; }
		Agilent.UtilityInfo Utility { get; }
		Agilent.IdentityInfo Identity { get; }
		Agilent.CalibrationInfo Calibration { get; }
		Display34410 Display { get; }
		Agilent.VoltageInfo Voltage { get; }
		Measurement34410 Measurement { get; }
		void Initialize(string ResourceName, bool IdQuery, bool Reset, string OptionString);
		void Close();
	}

	public class Display34410
	{
		public void ClearDisplay(int window) { }
	}

	public class Measurement34410
	{
		public void Initiate() { }
		/// <summary>
		/// Each Fetch reads the dmm file anew and Initiate does nothing, whereas in IVI Initiate
		/// triggers the measurement and Fetch returns the readings it took.
		/// </summary>
		public double[] Fetch() => new[] { Agilent.Instrument.Read() };
		public void Abort() { }
	}

	public class Agilent34410 : IAgilent34410
	{
		public Agilent.SystemInfo System { get; } = new Agilent.SystemInfo();
		public Agilent.UtilityInfo Utility { get; } = new Agilent.UtilityInfo();
		public Agilent.IdentityInfo Identity { get; } = new Agilent.IdentityInfo("34410A");
		public Agilent.CalibrationInfo Calibration { get; } = new Agilent.CalibrationInfo();
		public Display34410 Display { get; } = new Display34410();
		public Agilent.VoltageInfo Voltage { get; } = new Agilent.VoltageInfo();
		public Measurement34410 Measurement { get; } = new Measurement34410();
		/// <summary>
		/// This stub only checks that the dmm file exists and ignores IdQuery, Reset and
		/// OptionString, whereas an IVI driver's Initialize opens the session and, when asked,
		/// queries the identity and resets the instrument.
		/// </summary>
		public void Initialize(string ResourceName, bool IdQuery, bool Reset, string OptionString) => Agilent.Instrument.Open(ResourceName);
		public void Close() { }
	}
}

namespace Agilent.Agilent34405.Interop
{
	public interface IAgilent34405
	{
		Agilent.SystemInfo System { get; }
		Agilent.UtilityInfo Utility { get; }
		Agilent.IdentityInfo Identity { get; }
		Agilent.CalibrationInfo Calibration { get; }
		Display34405 Display { get; }
		Agilent.VoltageInfo Voltage { get; }
		Measurement34405 Measurement { get; }
		void Initialize(string ResourceName, bool IdQuery, bool Reset, string OptionString);
		void Close();
	}

	public class Display34405
	{
		public bool DisplayEnabled { get; set; } = true;
	}

	public class Measurement34405
	{
		public void Initiate() { }
		public double Fetch() => Agilent.Instrument.Read();
		public void Abort() { }
	}

	public class Agilent34405 : IAgilent34405
	{
		public Agilent.SystemInfo System { get; } = new Agilent.SystemInfo();
		public Agilent.UtilityInfo Utility { get; } = new Agilent.UtilityInfo();
		public Agilent.IdentityInfo Identity { get; } = new Agilent.IdentityInfo("34405A");
		public Agilent.CalibrationInfo Calibration { get; } = new Agilent.CalibrationInfo();
		public Display34405 Display { get; } = new Display34405();
		public Agilent.VoltageInfo Voltage { get; } = new Agilent.VoltageInfo();
		public Measurement34405 Measurement { get; } = new Measurement34405();
		public void Initialize(string ResourceName, bool IdQuery, bool Reset, string OptionString) => Agilent.Instrument.Open(ResourceName);
		public void Close() { }
	}
}
