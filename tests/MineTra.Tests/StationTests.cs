using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static MineTra.Tests.UiThread;

namespace MineTra.Tests
{
	/// <summary>
	/// The 520 calibration station (FormCalibration520 + ModuleCalibration) against the C520 of
	/// stubs/with-device and its HART port (stubs/sim/hart.py): the kit window's Calibration button
	/// opens the station, whose buttons start the calibration manager.
	/// </summary>
	public class StationTests
	{
		private static bool WaitFor(Func<bool> condition, int seconds = 60) => UiThread.WaitFor(condition, seconds);

		private static FormCalibration520 Station => FormCalibration520.Default;

		/// <summary>
		/// The kit finds the C520, then the kit window's Calibration button opens the station (set up
		/// before: the 34410A multimeter, the calibrators' and the HART port of the stand-in, an empty user file).
		/// </summary>
		private static void OpenStation()
		{
			File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), "C220X\n");
			string key = Station.RegisterParameters;
			Registry.SetValue(key, "Init", "true");
			Registry.SetValue(key, "Martel", "Off");
			Registry.SetValue(key, "34405A", "Off");
			Registry.SetValue(key, "CurrentUSBName", "UsbDevice1");
			Registry.SetValue(key, "Fluke_525A", "On");
			Registry.SetValue(key, "PC_P0605", "5");
			string userFile = Path.Combine(Path.GetDirectoryName(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE")), "ICT.CAL");
			File.WriteAllText(userFile, "");
			Registry.SetValue(key + "70C5200010", "UserFile", userFile);
			Registry.SetValue(key, "HartPort", Environment.GetEnvironmentVariable("MINETRA_HART_PORT"));
			Registry.SetValue(key, "MartelComPort", Environment.GetEnvironmentVariable("MINETRA_CALIBRATOR_PORT"));
			Registry.SetValue(key, "RtdSimulatorPort", Environment.GetEnvironmentVariable("MINETRA_CALIBRATOR_PORT"));
			Do(() =>
			{
				FormParameter.Default.LabelAnswerString.Text = "";
				FormCommunication.Default.Show();
				FormCommunication.Default.Hide();
				FormCommunication.Default.ButtonConnect_Click(null, EventArgs.Empty);
			});
			Assert.True(WaitFor(() => FormParameter.Default.LabelAnswerString.Text.Contains(">P0002 ")), "no Device Id");
			// The operator waits until the kit has read the device (no command queued or answered, the queue's end pass run).
			Assert.True(WaitFor(() => Array.TrueForAll(ModuleFormParameter.CommandArray, string.IsNullOrEmpty) && !FormCommunication.Default.TimerC220Timeout.Enabled && !FormParameter.Default.TimerC220Answer.Enabled && !FormParameter.Default.TimerCommandArray.Enabled), "kit busy");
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

		/// <summary>
		/// START runs the whole station calibration: the loop current is trimmed, the operator's
		/// Continue connects the Martel's voltages, then the Fluke's resistance, then takes them off;
		/// the three IPM measurements end without error, their results and the calibration date go
		/// to the device and are saved (they outlast an IPM restart), the ready dialog is closed and
		/// the run ends READY.
		/// </summary>
		[Fact]
		public void AutomaticCalibrationRunsToReady()
		{
			OpenStation();
			Do(() =>
			{
				Station.ComboBoxProductSelect.SelectedIndex = 0;
				Station.TextBoxDeviceVersion.Text = "01.02.00";
				Station.TextBoxDeviceSerialNumber.Text = "SN0001";
				Station.TextBoxDeviceVONumber.Text = "VO1";
				Station.ButtonStart_Click(null, EventArgs.Empty);
			});
			string asked = "";  // the operator presses Continue once per request
			Assert.True(WaitFor(() =>
			{
				if (Station.ButtonContinue.Enabled && asked != Station.TextBoxStatusCalibration.Text)
				{
					asked = Station.TextBoxStatusCalibration.Text;
					Station.ButtonClearMeassage_Click(null, EventArgs.Empty);
				}
				if (FormCalibrationReady.Default.Visible)
					FormCalibrationReady.Default.DialogResult = DialogResult.OK;
				return !Station.TimerCalibrationManager.Enabled;
			}, 300), ModuleCalibration.StatusCalibration520Manager.ToString());
			string log = OnUi(() => Station.RichTextBoxAutoCalibration_520.Text);
			Assert.True(OnUi(() => Station.TextBoxStatusCalibration.Text) == "READY", log);
			Assert.Contains("Checked 4mA current = 4000", log);
			Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(log, @"Error = 0\s").Count);
			Do(() => FormParameter.Default.ButtonRestartIPM_Click(null, EventArgs.Empty));  // saved, not only written
			Assert.Equal(DateTime.Now.ToString("yyMMdd"), ReadBack(ModuleFactory.PC_P0206));
		}

		/// <summary>
		/// FormParameter's Start 100 mV: the Martel gives 0.1 V, the IPM's raw samples are logged and
		/// the 25 degree reference P0239 comes from their median (this IPM's G12 reference is 0.06 %
		/// above the nominal 208335 uV that Setup_100mV writes first).
		/// </summary>
		[Fact]
		public void Start100mVMeasuresTheIpmReference()
		{
			OpenStation();
			Do(() => FormParameter.Default.ButtonStart100mV_Click(null, EventArgs.Empty));
			Assert.True(WaitFor(() => !FormParameter.Default.TimerIPMCalibrationStateManager.Enabled));
			Assert.Equal(ModuleCalibration.IPMCalibrationState.Ready100mV, ModuleCalibration.IPMCalibrationMode);
			Assert.InRange(OnUi(() => Convert.ToInt64(ModuleFactory.PC_P0239.Value)), 208400L, 208520L);
		}

		/// <summary>
		/// A 1 V reading of zero (no voltage on the input) gives no reference: the calculation stops
		/// with its error and the factory calibration P0226 keeps its value.
		/// </summary>
		[Fact]
		public void AZeroOneVoltReadingLeavesTheFactoryCalibration()
		{
			bool auto = OnUi(() => Module220Global.AutoProductionCalibration);
			ModuleCalibration.Calibration520ManagerStates manager = ModuleCalibration.StatusCalibration520Manager;
			try
			{
				Do(() =>
				{
					Module220Global.AutoProductionCalibration = true;  // reported to the station, no message box
					ModuleFactory.PC_P0226.Value = 2500000u;
					FormParameter.Default.TextBoxResult1000mV.Text = "0";
					ModuleCalibration.Calculate1000mVReferansParameter();
				});
				Assert.Equal(2500000L, OnUi(() => Convert.ToInt64(ModuleFactory.PC_P0226.Value)));
			}
			finally
			{
				Do(() => { Module220Global.AutoProductionCalibration = auto; ModuleCalibration.StatusCalibration520Manager = manager; });
			}
		}

		/// <summary>A station that never held a HART number seeds it with 1 (the first run is refused), then uses it.</summary>
		[Fact]
		public void AFreshStationSeedsItsHartNumber()
		{
			OpenStation();
			Registry.CurrentUser.OpenSubKey(@"Software\Symeza\520_CalibrationParameters", true).DeleteValue("PC_P0605");
			Do(() => { Module220Global.AutoProductionCalibration = true; ModuleFactory.PC_P0605.Value = 0u; });
			Assert.False(OnUi(() => DialogCalibration.Default.SetupNewHartSerialNumber()));
			Assert.True(OnUi(() => DialogCalibration.Default.SetupNewHartSerialNumber()));
			Assert.Equal("1", OnUi(() => DialogCalibration.Default.TextBox_PC_0605.Text));
		}

		/// <summary>The IPM's fatal errors stay in the status box in their stored form.</summary>
		[Fact]
		public void StatusBoxKeepsTheIpmErrors()
		{
			foreach (var error in new[] { ("ERROR: IPM Reset", "ERROR:IPM Reset"), ("ERROR: NonRecverable Error", "ERROR: : NonRecverable Error") })
			{
				Do(() => { ModuleCalibration.AutoCalibrationStatusLineChanged = false; Station.TextBoxStatusCalibration.Text = error.Item1; });
				Assert.Equal(error.Item2, OnUi(() => Station.TextBoxStatusCalibration.Text));
			}
		}

		/// <summary>On a station that holds no HART number, reloading the PC values and then '<-' of the HART number leaves the device box.</summary>
		[Fact]
		public void HartCopyWithoutAPcNumberLeavesTheDeviceBox()
		{
			Registry.CurrentUser.CreateSubKey(@"Software\Symeza\520_CalibrationParameters").DeleteValue("PC_P0605", false);
			Do(() =>
			{
				DialogCalibration dialog = DialogCalibration.Default;
				dialog.RegString = Station.RegisterParameters;
				dialog.TextBox_0605.Text = "00000A";
				dialog.ButtonPCToDevice_Click(new Button { Tag = "PC" }, EventArgs.Empty);
				dialog.ButtonPCToDevice_Click(dialog.Button9, EventArgs.Empty);
			});
			Assert.Equal("00000A", OnUi(() => DialogCalibration.Default.TextBox_0605.Text));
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

		#region INIT OPM and Write Serial Number

		/// <summary>Reads a string parameter back from the device (the PC copy is blanked first).</summary>
		private static string ReadBack(PM_Base parameter)
		{
			Do(() =>
			{
				parameter.Value = "";
				ModuleFormParameter.CommandArray[1] = parameter.ParameterUser + "\\" + parameter.ParameterName + "\\Read";
				ModuleFormParameter.CommandArray[2] = "";
				ModuleC220Globals.ParameterStatus = 1;
				FormParameter.Default.TimerCommandArray.Enabled = true;
			});
			Assert.True(WaitFor(() => ModuleC220Globals.ParameterStatus == 3), "read " + parameter.ParameterName);
			return OnUi(() => parameter.StringValue.Trim());
		}

		[Fact]
		public void InitOpmWritesTheStationsNumbersToTheDevice()
		{
			OpenStation();
			Do(() =>
			{
				Station.TextBoxArticleNumber.Text = "ART123";
				Station.TextBoxHWVersion.Text = "1A";
				Station.TextBoxSerialNumber.Text = "SN0042";
				Station.TextBoxVOnumber.Text = "VO77";
				Station.Button_INIT_OPM_1CH_Click(null, EventArgs.Empty);
			});
			Assert.True(WaitFor(() => !Station.TimerInitDevice.Enabled), ModuleCalibration.StatusDeviceManager.ToString());
			Assert.Equal("READY", OnUi(() => Station.TextBoxStatus.Text));
			Assert.Equal("ART123", ReadBack(ModuleFactory.PC_P0404));
			Assert.Equal("SN0042", ReadBack(ModuleFactory.PC_P0406));
			Assert.Equal("VO77", ReadBack(ModuleFactory.PC_P0420));
		}

		[Fact]
		public void WriteSerialNumberWritesItToTheDevice()
		{
			OpenStation();
			Do(() =>
			{
				Station.TextBoxDeviceSerialNumber.Text = "SN4711";
				Station.ButtonWriteSerialNumber_Click(null, EventArgs.Empty);
			});
			Assert.True(WaitFor(() => Station.ButtonWriteSerialNumber.Enabled));
			Assert.Equal("READY", OnUi(() => Station.TextBoxStatusCalibration.Text));
			Assert.Equal("SN4711", ReadBack(ModuleFactory.PC_P0004));
		}

		#endregion

		[Fact]
		public void CalibrateLoopFindsTheCurrentWords()
		{
			OpenStation();
			Do(() => Station.Button_INIT_LOOP_CALIBRATION_Click(null, EventArgs.Empty));
			Assert.True(WaitFor(() => !Station.TimerInitDevice.Enabled, 120), ModuleCalibration.OPMCalibrationMode.ToString());
			Assert.Equal("READY", OnUi(() => Station.TextBoxStatus.Text));
			Assert.Equal("CalibrationReady", OnUi(() => FormParameter.Default.LabelCalibrationStatus.Text));
			// The 4 mA word found, put on the loop (P0418), reads 4 mA.
			WriteToDevice(ModuleFactory.PC_P0418, ModuleFactory.PC_P0417.Value);
			Do(() => FormAgilent.Default.GetDCV(null, EventArgs.Empty));
			Assert.InRange(OnUi(() => double.Parse(FormAgilent.Default.TextBoxDCV.Text, System.Globalization.CultureInfo.InvariantCulture)), 3.997, 4.0);
		}
	}
}
