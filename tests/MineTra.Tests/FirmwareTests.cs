using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MineTra.Tests.UiThread;

namespace MineTra.Tests
{
	/// <summary>
	/// Firmware update (ModuleImon, FormMCC, FormUpdateUSB) against the monitor of stubs/with-device:
	/// a TI-TXT file becomes the .mon_00 frames streamed to the monitor, and the USB kit is updated
	/// from FormUpdateUSB to the end once a cut-short file (no closing "q") was refused. The forms
	/// live on one thread with a message loop; the file dialog is answered as a user types a path
	/// and presses Open.
	/// </summary>
	public class FirmwareTests
	{
		private static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "data", "USB_sample.hex");
		private static string message = "";

		/// <summary>Copies the firmware text into a fresh folder (the .mon_00 file is written beside it).</summary>
		private static string FirmwareFile(string text)
		{
			string dir = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, "USB_sample.hex");
			File.WriteAllText(path, text);
			return path;
		}

		/// <summary>While the UI thread waits in a dialog: picks path in the firmware file dialog and
		/// closes any message box (keeping its text in message).</summary>
		private static void AnswerDialogs(string path)
		{
			const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			var timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				FileDialog dialog = FormMCC.Default.OpenFileDialogFirmWare;
				var open = (Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog);
				if (path != null && open.FindForm() is Form f && f.Visible)
				{
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
					path = null;
					open.PerformClick();
				}
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
				{
					message += (string)box.GetType().GetField("msgbox_text", flags).GetValue(box);
					box.Close();
				}
			};
			timer.Start();
		}

		/// <summary>One monitor frame as the monitor takes it: STX, 'F', unit 93, payload, ETX, checksum.</summary>
		private static string Frame(string payload)
		{
			string frame = "\u0002F<93>" + payload + "\u0003";
			return frame + (frame.Sum(c => c) & 0xFF).ToString("X2");
		}

		[Fact]
		public void TiTxtFileBecomesMonitorFrames()
		{
			string path = FirmwareFile(File.ReadAllText(Sample));
			Do(() => { ModuleImon.MonitorTab = "USB_CK"; AnswerDialogs(path); ModuleImon.LoadFirmwareFile(); });
			string[] lines = File.ReadAllText(OnUi(() => ModuleImon.MonitorFirmwareFileName)).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(new[]
			{
				Frame("U @F000[]"),
				Frame("31 40 00 03 B2 40 80 5A 20 01 D2 D3 22 00 D2 D3 []21 00 3F 40 10 27 1F 83 FE 23 D2 E3 21 00 F9 3F []"),
				Frame("U @F790[]"),
				Frame("55 53 42 00 00 00 00 00 00 00 00 00 00 00 00 00 []30 31 2E 30 32 2E 30 33 00 00 00 00 00 00 00 00 []"),
				Frame("U @FFFE[]"),
				Frame("00 F0[]"),
				Frame("q[]"),
			}, lines);
			Assert.Equal(Path.Combine(Path.GetDirectoryName(path), "USB_sample-Imon(93).mon_00"), OnUi(() => ModuleImon.MonitorFirmwareFileName));
			Assert.Equal("USB", OnUi(() => ModuleImon.FirmWareProgram));
			Assert.Equal("01.02.03", OnUi(() => ModuleImon.FirmWareProgramVersion));
		}

		[Fact]
		public void MonitorAreaInFileIsRefused()
		{
			string path = FirmwareFile(File.ReadAllText(Sample).Replace("@FFFE", "@FA00"));
			message = "";
			Do(() => { ModuleImon.MonitorTab = "USB_CK"; AnswerDialogs(path); ModuleImon.LoadFirmwareFile(); });
			Assert.Contains("monitoraddress @FA00", message);
			Assert.Equal("", OnUi(() => ModuleImon.MonitorFirmwareFileName));
			Assert.Single(Directory.GetFiles(Path.GetDirectoryName(path)));
		}

		[Fact]
		public void UsbKitUpdateRefusesCutShortFileThenRunsToTheStartedApplication()
		{
			File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), "USB\n");
			Do(() => { FormCommunication.Default.Show(); FormCommunication.Default.Hide(); });
			Assert.True(WaitFor(() => FormParameter.Default.LabelAnswerString.Text.Contains("Version"), 30), "no kit");
			var form = OnUi(() => FormUpdateUSB.Default);
			string cut = FirmwareFile(File.ReadAllText(Sample).Replace("q\n", ""));
			message = "";
			Do(() => { form.Show(); AnswerDialogs(cut); form.ButtonLoadFile_Click(null, EventArgs.Empty); });
			Assert.Contains(ModuleImon.ERROR_IN_FIRMWAREFILE_END, message);
			Assert.Equal(My.Resources.Resources.UpdateUSBFileError, OnUi(() => form.LabelFile.Text));
			Assert.False(OnUi(() => form.ButtonStart.Enabled));
			string path = FirmwareFile(File.ReadAllText(Sample));
			Do(() => { AnswerDialogs(path); form.ButtonLoadFile_Click(null, EventArgs.Empty); });
			Assert.Equal(My.Resources.Resources.UpdateUSBFileOK, OnUi(() => form.LabelFile.Text));
			Do(() => form.ButtonStart_Click(null, EventArgs.Empty));
			string ready = string.Format(My.Resources.Resources.UpdateUSBready, " USB V  1.2.07E");
			Assert.True(WaitFor(() => form.LabelFile.Text == ready, 90), OnUi(() => form.LabelFile.Text + " / " + FormMCC.Default.TextBoxImonStatus.Text));
			Assert.Equal("Ready USB V  1.2.07E", OnUi(() => FormMCC.Default.TextBoxImonStatus.Text));
		}

		[Fact]
		public void UsbKitUpdateRunsAgainInTheSameDialog()
		{
			File.WriteAllText(Environment.GetEnvironmentVariable("MINETRA_SIM_DEVICE_FILE"), "USB\n");
			Do(() => { FormCommunication.Default.Show(); FormCommunication.Default.Hide(); });
			Assert.True(WaitFor(() => FormParameter.Default.LabelAnswerString.Text.Contains("Version"), 30), "no kit");
			var form = OnUi(() => FormUpdateUSB.Default);
			Do(() => form.Show());
			string ready = string.Format(My.Resources.Resources.UpdateUSBready, " USB V  1.2.07E");
			for (int run = 1; run <= 2; run++)
			{
				string path = FirmwareFile(File.ReadAllText(Sample));
				Do(() => { AnswerDialogs(path); form.ButtonLoadFile_Click(null, EventArgs.Empty); });
				Assert.Equal(My.Resources.Resources.UpdateUSBFileOK, OnUi(() => form.LabelFile.Text));
				Do(() => form.ButtonStart_Click(null, EventArgs.Empty));
				// The dialog reports the end only once the kit has reported its new version.
				Assert.True(WaitFor(() => form.ButtonLoadFile.Enabled, 90), "run " + run);
				Assert.Equal("run " + run + ": Ready USB V  1.2.07E", "run " + run + ": " + OnUi(() => FormMCC.Default.TextBoxImonStatus.Text));
				Assert.Equal(ready, OnUi(() => form.LabelFile.Text));
			}
		}
	}
}
