/*
 * Runs the C220 parameter service end to end. Device tests connect first, then drive
 * FormParameter's handlers and wait on ModuleC220Globals.ParameterStatus: 1 starts a command
 * queue, 3 means it finished and 4 means it was given up. The table test and the last four tests
 * skip the connection; those four feed hand-built framed answers straight into C220Command. All
 * tests share the static forms and module fields, so they set the fields they check before acting.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MineTra.Tests.UiThread;

namespace MineTra.Tests
{
	/// <summary>
	/// The C220 parameter service (FormParameter and ModuleFormParameter) against the C220X of
	/// stubs/with-device, reached as the program reaches it: FormCommunication started as
	/// FormConfiSoft starts it, the kit finds the C220X and reads its Device Id, then FormParameter.
	/// The forms live on one thread with a message loop, so their timers and BeginInvoke calls run.
	/// </summary>
	public class C220Tests
	{
		private static bool WaitFor(Func<bool> condition, int seconds = 30) => UiThread.WaitFor(condition, seconds);

		private static FormParameter Form => FormParameter.Default;

		/// <summary>Kit start and Connect, as FormConfiSoft does; the C220X's Device Id is read.</summary>
		private static void Connect()
		{
			// Puts C220X in the simulator's device file before the kit searches; the wait below
			// expects a Device Id answer containing ">P0002 C220X".
			File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), "C220X\n");
			Do(() =>
			{
				Form.LabelAnswerString.Text = "";
				// Show creates the form's handle and raises its first Load, and Hide takes it off
				// screen again before Connect is clicked.
				FormCommunication.Default.Show();
				FormCommunication.Default.Hide();
				FormCommunication.Default.ButtonConnect_Click(null, EventArgs.Empty);
			});
			Assert.True(WaitFor(() => Form.LabelAnswerString.Text.Contains(">P0002 C220X")), "no Device Id: " + OnUi(() => Form.LabelAnswerString.Text));
			Do(() => Form.Show());
		}

		/// <summary>
		/// Fills the queue from index 1 and ends it with an empty string, then sets the status to 1
		/// and enables the command timer, and fails unless the status reaches 3. For example,
		/// RunQueue("User\\P1105\\Read") leaves that path in CommandArray[1] and "" in
		/// CommandArray[2].
		/// </summary>
		private static void RunQueue(params string[] commands)
		{
			Do(() =>
			{
				for (int i = 0; i < commands.Length; i++)
					ModuleFormParameter.CommandArray[i + 1] = commands[i];
				ModuleFormParameter.CommandArray[commands.Length + 1] = "";
				ModuleC220Globals.ParameterStatus = 1;
				Form.TimerCommandArray.Enabled = true;
			});
			Assert.True(WaitFor(() => ModuleC220Globals.ParameterStatus == 3), "queue status " + ModuleC220Globals.ParameterStatus);
		}

		/// <summary>Types a value into a parameter's box and writes it with "Set parameter".</summary>
		private static void SetParameter(string name, string hex)
		{
			Do(() =>
			{
				ModuleFormParameter.GetParameter(name);
				ModuleFormParameter.AnswerText.Text = hex;
				ModuleFormParameter.AnswerText.Modified = true;
				Form.ButtonSetParameter_Click(null, EventArgs.Empty);
			});
			Assert.True(WaitFor(() => ModuleC220Globals.ParameterStatus == 3 && Form.ButtonSetParameter.Enabled), "write " + name);
		}

		private static uint ReadBack(PM_Base parameter)
		{
			// Zeroed first so that the returned number can only come from this read.
			Do(() => parameter.Value = 0u);
			RunQueue("User\\" + parameter.ParameterName + "\\Read");
			return OnUi(() => Convert.ToUInt32(parameter.Value));
		}

		private static void SystemCommand(Action<object, EventArgs> click, string answer)
		{
			Do(() => { Form.LabelAnswerString.Text = ""; click(null, EventArgs.Empty); });
			Assert.True(WaitFor(() => Form.LabelAnswerString.Text.Contains(answer)), "answer " + answer + ": " + OnUi(() => Form.LabelAnswerString.Text));
		}

		[Fact]
		public void ReadUserParametersFillsTheParameterTable()
		{
			Connect();
			Do(() => { ModuleUser.PC_P1002.Value = 0u; ModuleFactory.PC_P9755.Value = ""; });
			Do(() => Form.ButtonReadUserPM_Click(null, EventArgs.Empty));
			Assert.True(WaitFor(() => ModuleC220Globals.ParameterStatus == 3, 90), "status " + ModuleC220Globals.ParameterStatus);
			Assert.Equal(0x2030043u, OnUi(() => Convert.ToUInt32(ModuleUser.PC_P1002.Value)));
			Assert.Equal("2030043", OnUi(() => { ModuleFormParameter.GetParameter("P1002"); return ModuleFormParameter.AnswerText.Text; }));
			Assert.Equal("Four Wire", OnUi(() => Form.ComboBoxConnection_CH1_32.Text));
			Assert.Equal("01.02.00", OnUi(() => Form.TextBoxApplicationOPM.Text));
		}

		[Fact]
		public void ChangedParameterIsWrittenToTheDevice()
		{
			Connect();
			SetParameter("P1105", "1234");
			Assert.Equal(0x1234u, ReadBack(ModuleUser.PC_P1105));
		}

		[Fact]
		public void SaveRestartAndRestoreOfIpmAndOpm()
		{
			Connect();
			// The saved values 11 and 22 are overwritten with 33 and 44; the restart is then
			// expected to bring back 11 and 22, and the restore to set both to 0xFFFFFFFF. Each
			// OPM step waits for its answer code and each IPM step for "Done".
			SetParameter("P1105", "11");
			SetParameter("P1006", "22");
			SystemCommand(Form.ButtonSaveOPM_Click, "<39>");
			SystemCommand(Form.ButtonSaveIPM_Click, "Done");
			SetParameter("P1105", "33");
			SetParameter("P1006", "44");
			SystemCommand(Form.ButtonRestartOPM_Click, "<97>");
			SystemCommand(Form.ButtonRestartIPM_Click, "Done");
			Assert.Equal(0x11u, ReadBack(ModuleUser.PC_P1105));
			Assert.Equal(0x22u, ReadBack(ModuleUser.PC_P1006));
			SystemCommand(Form.ButtonRestoreOPM_Click, "<99>");
			SystemCommand(Form.ButtonRestoreIPM_Click, "Done");
			Assert.Equal(0xFFFFFFFFu, ReadBack(ModuleUser.PC_P1105));
			Assert.Equal(0xFFFFFFFFu, ReadBack(ModuleUser.PC_P1006));
		}

		[Fact]
		public void UserLogShowsLiveValuesUntilStopped()
		{
			Connect();
			ReadBack(ModuleUser.PC_P1002);
			Do(() => { Form.TextBoxLogFiled_2.Text = ""; Form.ButtonUserLog_Click(null, EventArgs.Empty); });
			Assert.True(WaitFor(() => Form.TextBoxLogFiled_2.Text.EndsWith("°C)") && Form.LabelUserLog.Text == "RUN"), "log: " + OnUi(() => Form.TextBoxLogFiled_2.Text));
			Assert.Equal("Sensor Ok", OnUi(() => Form.TextBoxStatusChannel1.Text));
			Assert.EndsWith("°C)", OnUi(() => Form.TextBoxLogFiled_6.Text));
			Do(() => Form.ButtonUserLog_Click(null, EventArgs.Empty));
			Assert.True(WaitFor(() => !Form.TimerUserLog.Enabled && Form.LabelUserLog.Text == "STOP"), "log not stopped");
		}

		[Fact]
		public void UserLogFileCarriesChannel1sValues()
		{
			Connect();
			ReadBack(ModuleUser.PC_P1002);
			string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "C220UserLog.txt");
			if (File.Exists(file)) File.Delete(file);
			Do(() => { Form.CheckBoxLogToFile.Checked = true; Form.TextBoxLogFiled_2.Text = ""; Form.ButtonUserLog_Click(null, EventArgs.Empty); });
			Assert.True(WaitFor(() => Form.TextBoxLogFiled_2.Text.EndsWith("°C)") && Form.LabelUserLog.Text == "RUN"), "log: " + OnUi(() => Form.TextBoxLogFiled_2.Text));
			Do(() => Form.ButtonUserLog_Click(null, EventArgs.Empty));
			Assert.True(WaitFor(() => !Form.TimerUserLog.Enabled && Form.LabelUserLog.Text == "STOP"), "log not stopped");
			Do(() => Form.CheckBoxLogToFile.Checked = false);
			// The first non-empty line is split on tabs: column 1 must hold digits only, and
			// column 2 must end in "°C)" as the form's field does.
			string[] line = File.ReadAllLines(file).First(l => l.Length > 0).Split('\t');
			Assert.Matches("^[0-9]+$", line[1]);
			Assert.EndsWith("°C)", line[2]);
		}

		[Fact]
		public void CustomTablesReadFromTheDeviceKeepEachPointsName()
		{
			bool auto = Module220Global.AutoProductionCalibration;
			try
			{
				string[][] names = OnUi(() =>
				{
					Module220Global.AutoProductionCalibration = true;
					foreach (PM_Int32 descriptor in new[] { ModuleUser.PC_P1902, ModuleUser.PC_P2902 })
					{
						descriptor.Value = 0u;
						ModuleFormParameter.SetUserLinBit_32(true, descriptor);
						ModuleFormParameter.SetConnectionType_32("Four Wire", descriptor);
						ModuleFormParameter.SetGain_32("G1", descriptor);
						ModuleFormParameter.SetSensorType_32("RTD ULIN", descriptor);
					}
					ModuleUser.PC_P1901.Value = 7;
					ModuleUser.PC_P2901.Value = 7;
					Form.CheckBoxUserLinCh1.Checked = true;
					Form.CheckBoxUserLinCh2.Checked = true;
					// Both channels are set up as user linearisation with Four Wire, G1 and RTD
					// ULIN, and 7 goes in P1901 and P2901. From this state DeviceParametersToPc is
					// expected to give three points per channel, named P1904 to P1906 and P2904 to
					// P2906 in order.
					ModuleC220Globals.UserConfigurationReadWrite = new Transmitter220("C520");
					ModuleFormParameter.DeviceParametersToPc();
					return new[] { ModuleFormParameter.LinTabelArray_1, ModuleFormParameter.LinTabelArray_2 }
						.Select(points => points.Select(p => p.List_Name).ToArray()).ToArray();
				});
				Assert.Equal(new[] { "P1904", "P1905", "P1906" }, names[0]);
				Assert.Equal(new[] { "P2904", "P2905", "P2906" }, names[1]);
			}
			finally
			{
				Do(() =>
				{
					Form.CheckBoxUserLinCh1.Checked = false;
					Form.CheckBoxUserLinCh2.Checked = false;
					ModuleUser.PC_P1901.Value = 3;
					ModuleUser.PC_P2901.Value = 3;
					Module220Global.AutoProductionCalibration = auto;
				});
			}
		}

		/// <summary>
		/// Wraps the text between STX and ETX and appends the checksum of that framed part as ASCII
		/// hex, so Frame("2Z00&lt;41&gt;P0505 00") gives STX, the text and ETX, followed by the
		/// checksum's hex digits.
		/// </summary>
		private static string Frame(string text)
		{
			string body = "\u0002" + text + "\u0003";
			return body + ModuleFormParameter.AscIIHexString("Byte", ModuleMCC.ChecksumFromString(body));
		}

		/// <summary>
		/// Sets up the parser as if the frame "2&lt;41&gt;P0505" had just been sent for P0505 and
		/// clears both acknowledge flags. It then hands over the answer and returns C220Command's
		/// verdict.
		/// </summary>
		private static bool Check(string answer)
		{
			return OnUi(() =>
			{
				ModuleFormParameter.Acknowledge = ModuleFormParameter.NotAcknowledge = false;
				ModuleFormParameter.LastCommand = Frame("2<41>P0505");
				ModuleFormParameter.LastParameter = ModuleUser.PC_P0505;
				ModuleFormParameter.WriteText = "";
				ModuleFormParameter.C220X_Answer = answer;
				return ModuleFormParameter.C220Command();
			});
		}

		[Fact]
		public void NakIsRepeatedThenTheQueueIsGivenUp()
		{
			string nak = Frame("2Z00\u0015");
			Assert.False(Check(nak));
			Assert.Equal("NAK", ModuleFormParameter.ErrorCode);
			// With one read queued, the status at 1 and NumberOfTry preset to 2, one tick on a NAK
			// answer is expected to give the queue up. That means status 4, an emptied command
			// slot and NAK shown.
			Do(() =>
			{
				ModuleFormParameter.CommandArray[1] = "User\\P0505\\Read";
				ModuleC220Globals.ParameterStatus = 1;
				ModuleFormParameter.NumberOfTry = 2;
				ModuleFormParameter.Acknowledge = ModuleFormParameter.NotAcknowledge = false;
				ModuleFormParameter.C220X_Answer = nak;
				Form.TimerC220Answer_Tick(null, EventArgs.Empty);
			});
			Assert.Equal(4, ModuleC220Globals.ParameterStatus);
			Assert.Equal("", ModuleFormParameter.CommandArray[1]);
			Assert.Equal("NAK", OnUi(() => Form.TextBoxAnswerError.Text));
		}

		[Fact]
		public void AnswerWithAWrongChecksumIsRefused()
		{
			string good = Frame("2Z00<41>P0505 00");
			Assert.True(Check(good));
			// Keeps the frame but replaces its last two characters, the checksum's hex digits,
			// with "00".
			Assert.False(Check(good.Substring(0, good.Length - 2) + "00"));
			Assert.StartsWith("CHK", ModuleFormParameter.ErrorCode);
		}

		[Fact]
		public void AnswerCutOffBeforeItsEndIsRefused()
		{
			string good = Frame("2Z00<41>P0505 00");
			// Adds a leading carriage return and cuts the frame just before ETX, so neither the
			// end mark nor the checksum arrives.
			Assert.False(Check("\r" + good.Substring(0, good.IndexOf('\u0003'))));
		}

		[Fact]
		public void FatalErrorCodeIsShown()
		{
			try
			{
				// The answer carries 2A where the good frames carry 00; it is expected to set
				// LastErrorCode and show MV_PAR CH1 on red.
				Check(Frame("2Z2A<41>P0505 00"));
				Assert.True(FormParameter.LastErrorCode.Status);
				Assert.Equal("MV_PAR CH1", OnUi(() => Form.TextBoxAnswerError.Text));
				Assert.Equal(Color.Red, OnUi(() => Form.TextBoxAnswerError.BackColor));
			}
			finally
			{
				FormParameter.LastErrorCode.ClearIPMResetError();
			}
		}
	}
}
