/*
 * Defines the sensor numbers compared against logged data and the step codes for two sequences in
 * Form_1601, one for logging and one for measuring. The two step enums share the same numeric
 * values, and only the logging one adds an Idle state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	/// <summary>
	/// Sensor numbers the monitor compares with LogDataBlock.Number: the first six are shown as
	/// received, the last five follow the custom table (the 330 form's groups 2-130 and 200-204).
	/// </summary>
	public enum SensorType : int
	{
		TwoTermRtd = 2,
		ThreeTermRtd = 3,
		FourTermRtd = 4,
		Thermocouple = 83,
		ThermocoupleInternalCjc = 129,
		ThermocoupleExternalCjc = 130,
		Resistance = 200,
		Potentiometer = 201,
		Voltage = 202,
		Current = 203,
		CustomTable = 204
	}

	public partial class Form_1601 : FormTransmitter
	{
		/// <summary>
		/// Logging steps are spaced ten apart, with the wait-for-connection step at 15 and Idle at
		/// -10, below LogInit.
		/// </summary>
		private enum LogModeDEf : int
		{
            Idle = -10,
            LogInit = 0,
            LogConnect = 10,
            LogWaitConnect = 15,
            LogDissconect = 20,
            LogErrorConnect = 30,
            LogWriting = 40,
            LogWaitingAnswer = 50,
            LogSortedANswerr = 60,
            LogError = 70,
            LogFinishOk = 80,
            LogEndErrorMessage = 90,
            LogFinishLogging = 100
        }

        /// <summary>
        /// Measuring steps have the same values as the logging steps, one for one, but have no idle
        /// state.
        /// </summary>
        private enum SystemMeasuringDef : int
		{
            SysInit = 0,
            SysConnect = 10,
            SysWaitConnect = 15,
            SysDissconect = 20,
            SysErrorConnect = 30,
            SysWriting = 40,
            SysWaitingAnswer = 50,
            SysSortedANswerr = 60,
            SysError = 70,
            SysFinishOk = 80,
            SysEndErrorMessage = 90,
            SysFinishMeasuring = 100
        }
	}
}
