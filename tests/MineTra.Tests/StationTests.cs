using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MineTra.Tests
{
	/// <summary>
	/// The 520 calibration station (FormCalibration520 + ModuleCalibration) against the C520 of
	/// stubs/with-device and its HART port (stubs/sim/hart.py): the kit window's Calibration button
	/// opens the station, whose buttons start the calibration manager.
	/// </summary>
	public class StationTests
	{
		private static readonly Control Ui = StartUiThread();

		private static Control StartUiThread()
		{
			var ready = new ManualResetEventSlim();
			Control invoker = null;
			var thread = new Thread(() =>
			{
				invoker = new Control();
				invoker.CreateControl();
				ready.Set();
				Application.Run();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.Wait();
			return invoker;
		}

		private static T OnUi<T>(Func<T> f) => (T)Ui.Invoke(f);

		private static void Do(Action a) => OnUi(() => { a(); return true; });

		private static bool WaitFor(Func<bool> condition, int seconds = 60)
		{
			var watch = Stopwatch.StartNew();
			while (watch.Elapsed.TotalSeconds < seconds)
			{
				if (OnUi(condition))
					return true;
				Thread.Sleep(50);
			}
			return false;
		}

		private static FormCalibration520 Station => FormCalibration520.Default;

		/// <summary>
		/// The kit finds the C520, then the kit window's Calibration button opens the station (set up
		/// before: the multimeter is not used, the HART port is the stand-in's).
		/// </summary>
		private static void OpenStation()
		{
			File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), "C220X\n");
			string key = Station.RegisterParameters;
			Registry.SetValue(key, "Init", "true");
			Registry.SetValue(key, "Martel", "On");
			Registry.SetValue(key, "HartPort", Environment.GetEnvironmentVariable("MINETRA_HART_PORT"));
			Do(() =>
			{
				FormParameter.Default.LabelAnswerString.Text = "";
				FormCommunication.Default.Show();
				FormCommunication.Default.Hide();
				FormCommunication.Default.ButtonConnect_Click(null, EventArgs.Empty);
			});
			Assert.True(WaitFor(() => FormParameter.Default.LabelAnswerString.Text.Contains(">P0002 ")), "no Device Id");
			Do(() => FormCommunication.Default.Button1_Click(null, EventArgs.Empty));
			Assert.True(OnUi(() => Station.Visible));
		}

		/// <summary>Runs the manager from a button until it is back at WaitForStart; the final status.</summary>
		private static string Run(Action<object, EventArgs> button)
		{
			Do(() => button(null, EventArgs.Empty));
			Assert.True(WaitFor(() => !Station.TimerCalibrationManager.Enabled), "still " + ModuleCalibration.StatusCalibration520Manager);
			return OnUi(() => Station.TextBoxStatusCalibration.Text);
		}

		private static void WriteToDevice(PM_Base parameter, object value)
		{
			Do(() =>
			{
				parameter.Value = value;
				ModuleFormParameter.GetParameter(parameter.ParameterName);
				ModuleFormParameter.AnswerText.Text = parameter.StringValue;
				ModuleFormParameter.CommandArray[1] = parameter.ParameterUser + "\\" + parameter.ParameterName + "\\Write";
				ModuleFormParameter.CommandArray[2] = "";
				ModuleC220Globals.ParameterStatus = 1;
				FormParameter.Default.TimerCommandArray.Enabled = true;
			});
			Assert.True(WaitFor(() => ModuleC220Globals.ParameterStatus == 3), "write " + parameter.ParameterName);
		}

		[Fact]
		public void SetLowVoltageSetsTheInputUpAndEndsReady()
		{
			OpenStation();
			WriteToDevice(ModuleUser.PC_P0510, 0u);
			Assert.Equal("SET LOW VOLTAGE READY", Run(Station.ButtonSetLowVoltage_Click));
			Do(() => ModuleUser.PC_P0510.Value = 0u);
			Do(() =>
			{
				ModuleFormParameter.CommandArray[1] = "User\\P0510\\Read";
				ModuleFormParameter.CommandArray[2] = "";
				ModuleC220Globals.ParameterStatus = 1;
				FormParameter.Default.TimerCommandArray.Enabled = true;
			});
			Assert.True(WaitFor(() => ModuleC220Globals.ParameterStatus == 3));
			Assert.Equal(100000u, OnUi(() => Convert.ToUInt32(ModuleUser.PC_P0510.Value)));
			Assert.True(OnUi(() => Station.ButtonStart.Enabled && Station.ButtonHartTest.Enabled));
		}

		[Fact]
		public void HartTestAcceptsTheProductsIdAndRefusesAnother()
		{
			OpenStation();
			Do(() => ModuleFactory.PC_P0002.Value = "70C5200010");
			WriteToDevice(ModuleFactory.PC_P0602, (short)0x5BEB);
			Assert.Equal("HART COMMUNICATION READY", Run(Station.ButtonHartTest_Click));
			WriteToDevice(ModuleFactory.PC_P0602, (short)0x45D3);
			Assert.Equal("ERROR: HART ID", Run(Station.ButtonHartTest_Click));
		}
	}
}
