using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra
{
	/// <summary>
	/// C220/C520 parameter service window. It runs the command queue of ModuleFormParameter: each
	/// tick of TimerCommandArray sends the next CommandArray entry, the answer (FormCommunication sets
	/// TimerC220Answer) is checked and stored by ModuleFormParameter.C220Command, which restarts the
	/// queue. It also holds the parameter table, the system commands, the user log and the 520
	/// calibration controls.
	/// </summary>
	public partial class FormParameter
	{
		private static FormParameter defaultInstance;
		/// <summary>Error code of the last answer (the 'Z' field), shared by all callers.</summary>
		public static _220.ErrorCodeInAnswer LastErrorCode = new _220.ErrorCodeInAnswer();
		public int AutoTestCounter;
		public bool ReadFactoryParameters;
		public bool UseHartFileNumber { get; set; }
		/// <summary>Number of tries of one command before the queue is given up.</summary>
		private const int MAX_TRY = 3;
		private readonly Dictionary<TextBox, PM_Base> parameterOfBox = new Dictionary<TextBox, PM_Base>();

		public FormParameter()
		{
			InitializeComponent();
			if (defaultInstance == null) defaultInstance = this;
			ModuleFormParameter.MeanValueCh1 = new decimal[50];
			ModuleFormParameter.MeanValueCh2 = new decimal[50];
		}

		public static FormParameter Default
		{
			get
			{
				if (defaultInstance == null || defaultInstance.IsDisposed)
				{
					defaultInstance = new FormParameter();
				}
				return defaultInstance;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Labels every numbered parameter box with its parameter (ModuleFormParameter.SetLabel) and
		/// lays the boxes out in the order the parameters are declared in ModuleFactory and ModuleUser.
		/// </summary>
		public void FormParameter_Load(object sender, EventArgs e)
		{
			if (PanelParameters.Controls.Count > 0) return;
			int row = 0;
			TextBox keep = ModuleFormParameter.AnswerText;
			foreach (Type module in new[] { typeof(ModuleFactory), typeof(ModuleUser) })
			{
				foreach (FieldInfo field in module.GetFields(BindingFlags.Static | BindingFlags.Public))
				{
					PM_Base parameter = field.GetValue(null) as PM_Base;
					if (parameter == null || !(ModuleFormParameter.GetParameter(parameter.ParameterName) is PM_Base))
						continue;
					TextBox box = ModuleFormParameter.AnswerText;
					if (box.Parent != null || !Regex.IsMatch(box.Name, "^TextBox[0-9]+$"))
						continue;
					parameterOfBox[box] = parameter;
					Label label = new Label { Location = new Point(310 * (row % 3), 24 * (row / 3) + 3), Width = 190 };
					box.Location = new Point(310 * (row % 3) + 192, 24 * (row / 3));
					PanelParameters.Controls.Add(label);
					PanelParameters.Controls.Add(box);
					ModuleFormParameter.SetLabel(parameter, label, box);
					box.Modified = false;
					row++;
				}
			}
			ModuleFormParameter.AnswerText = keep;
		}

		private void TextBox_Command_TextChanged(object sender, EventArgs e)
		{
			ModuleFormParameter.ReCalculateNewCommandChecksum();
		}

		/// <summary>Sends the next queued command; the answer check restarts the timer.</summary>
		public void TimerCommandArray_Tick(object sender, EventArgs e)
		{
			TimerCommandArray.Enabled = false;
			int sent = ModuleFormParameter.MessageCounter;
			ModuleFormParameter.DoCommandInCommandArray();
			if (sent != ModuleFormParameter.MessageCounter)
				Trace("TX", "");
			if (sent == ModuleFormParameter.MessageCounter && Array.Exists(ModuleFormParameter.CommandArray, c => !string.IsNullOrEmpty(c)))
				TimerCommandArray.Enabled = true;
		}

		/// <summary>
		/// Checks the answer FormCommunication has received (and gives FormMCC its send buttons back).
		/// A good answer is stored and the queue goes on; a plain ACK goes on too. NAK, a wrong checksum or a fatal code repeats the command up to
		/// MAX_TRY times, then the queue is cleared (ParameterStatus 4).
		/// </summary>
		public void TimerC220Answer_Tick(object sender, EventArgs e)
		{
			TimerC220Answer.Enabled = false;
			FormMCC.Default.Disable_Buttons();
			string answer = ModuleFormParameter.C220X_Answer.TrimEnd('\r', '\n');
			bool good = ModuleFormParameter.C220Command();
			Trace(good || ModuleFormParameter.ErrorCode == "ACK" ? "ACK" : "NAK", " " + answer + " Nr " + ModuleFormParameter.MessageCounter + " Try " + ModuleFormParameter.NumberOfTry);
			if (good)
				return;
			if (ModuleFormParameter.Acknowledge)
			{
				ModuleFormParameter.DoC220Command(false);
				return;
			}
			TimerCommandArray.Enabled = false;
			if (!string.IsNullOrEmpty(ModuleFormParameter.ErrorCode))
			{
				TextBoxAnswerError.BackColor = Color.Red;
				TextBoxAnswerError.Text = ModuleFormParameter.ErrorCode;
			}
			ModuleFormParameter.ShowError();
			ModuleFormParameter.NumberOfTry++;
			if (ModuleFormParameter.NumberOfTry < MAX_TRY)
			{
				ModuleFormParameter.RepeatCommandToC220();
			}
			else
			{
				ModuleFormParameter.ClearCommandArray();
				ModuleFormParameter.GlobalCommandStatus = "ERROR";
				ModuleFormParameter.DoC220Command(false);
			}
		}

		/// <summary>
		/// One line of the debug trace (FormDebugView): date, time, device, TX for a command sent or
		/// ACK/NAK for an answer, the command's length and frame, then the answer, its message
		/// number and try, while an IPM calibration runs. ModuleCalibration.ReadLogfile reads the
		/// IPM's log lines back from it.
		/// </summary>
		private static void Trace(string status, string answer)
		{
			if (!ModuleCalibration.RunningIPMCalibration)
				return;
			string command = ModuleFormParameter.LastCommand ?? "";
			FormDebugView.Default.RichTextBoxAnswer.AppendText(DateTime.Now.ToString("#yyyy-MM-dd HH:mm:ss.fff") + " C220X " + status + " " + command.Length + " " + command + answer + "\n");
		}

		public void TimerError_Tick(object sender, EventArgs e)
		{
			TimerError.Enabled = false;
			PictureBoxError.Visible = false;
		}

		private void StartQueue()
		{
			ModuleC220Globals.ParameterStatus = 1;
			TimerCommandArray.Enabled = true;
		}

		public void ButtonReadUserPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.ReadOrWriteMode = "Read";
			ModuleFormParameter.UpdateUserParameters("Read");
			StartQueue();
		}

		public void ButtonWriteUserPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.ReadOrWriteMode = "Write";
			ModuleFormParameter.UpdateUserParameters("Write");
			StartQueue();
		}

		public void ButtonReadFactoryPM_Click(object sender, EventArgs e)
		{
			ReadFactoryParameters = true;
			ModuleFormParameter.ReadOrWriteMode = "Read";
			ModuleFormParameter.UpdateFactoryParameters("Read");
			StartQueue();
		}

		/// <summary>Takes a text box value into its parameter (hex for numbers, plain for strings).</summary>
		public void UpdateParameter(PM_Base parameter, string text)
		{
			ModuleFormParameter.SetParameter(parameter, text);
		}

		/// <summary>Writes every parameter whose box was edited by hand.</summary>
		public void ButtonSetParameter_Click(object sender, EventArgs e)
		{
			int i = 0;
			foreach (KeyValuePair<TextBox, PM_Base> entry in parameterOfBox)
			{
				if (!entry.Key.Modified) continue;
				UpdateParameter(entry.Value, entry.Key.Text);
				entry.Key.Modified = false;
				i++;
				ModuleFormParameter.CommandArray[i] = entry.Value.ParameterUser + "\\" + entry.Value.ParameterName + "\\Write";
			}
			if (i > 0)
			{
				ModuleFormParameter.CommandArray[i + 1] = "";
				ButtonSetParameter.Enabled = false;
				StartQueue();
			}
		}

		public void ButtonSaveIPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SendCommandToC220(ModuleFormParameter.Command_System_Save_IPM());
		}

		public void ButtonSaveIPMFactory_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SendCommandToC220(ModuleFormParameter.Command_System_Save_Factory_IPM());
		}

		public void ButtonSaveOPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SendCommandToC220(ModuleFormParameter.Command_System_Save_OPM());
		}

		public void ButtonSaveAllOPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SendCommandToC220(ModuleFormParameter.Command_System_Save_All_OPM());
		}

		public void ButtonRestartIPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SendCommandToC220(ModuleFormParameter.Command_System_Restart_IPM());
		}

		public void ButtonRestartOPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SendCommandToC220(ModuleFormParameter.Command_System_Restart_OPM());
		}

		public void ButtonRestoreIPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SendCommandToC220(ModuleFormParameter.Command_System_Restore_IPM());
		}

		public void ButtonRestoreOPM_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SendCommandToC220(ModuleFormParameter.Command_System_Restore_OPM());
		}

		/// <summary>
		/// Starts the user log (P0519 on, then one USER_LOG read per TimerUserLog tick) or, on the
		/// next click, asks UserLogStateMachin to switch it off.
		/// </summary>
		public void ButtonUserLog_Click(object sender, EventArgs e)
		{
			if (!ModuleFormParameter.LogMode)
			{
				ButtonUserLog.Text = "Stop User Log";
				ModuleFormParameter.LogMode = true;
				ModuleFormParameter.TimeOutCounter = 0;
				ModuleFormParameter.TimerUserLogState = ModuleFormParameter.UserLogState.InitLog;
				TimerUserLog.Enabled = true;
			}
			else
			{
				ButtonUserLog.Text = "Start User Log";
				ModuleFormParameter.LogMode = false;
				if (ModuleFormParameter.TimerUserLogState == ModuleFormParameter.UserLogState.StopDirect)
					ModuleFormParameter.TimerUserLogState = ModuleFormParameter.UserLogState.ReadyToStop;
			}
		}

		public void TimerUserLog_Tick(object sender, EventArgs e)
		{
			ModuleFormParameter.UserLogStateMachin();
		}

		public void CheckBoxLogToFile_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBoxLogToFile.Checked)
			{
				string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "C220UserLog.txt");
				ModuleFormParameter.LogWriter = new StreamWriter(file, true) { AutoFlush = true };
				CheckBoxLogToFile.Text = "File open";
			}
			else if (ModuleFormParameter.LogWriter != null)
			{
				CheckBoxLogToFile.Text = "Log to file";
				ModuleFormParameter.LogWriter.Close();
				ModuleFormParameter.LogWriter = null;
			}
		}

		public void ButtonAutoTestOFF_Click(object sender, EventArgs e)
		{
			AutoTestCounter = 0;
		}

		/// <summary>
		/// Starts one IPM input measurement: the channel setup is queued and ButtonSetParameter stays
		/// disabled until the queue is empty, where DoCommandInCommandArray moves the IPM state on.
		/// </summary>
		private void StartIPMCalibration(ModuleCalibration.IPMCalibrationState state)
		{
			ModuleCalibration.RunningIPMCalibration = true;
			ModuleCalibration.IPMCalibrationMode = state;
			LabelCalibrationStatus.Text = "WAIT";
			ButtonSetParameter.Enabled = false;
			StartQueue();
			TimerIPMCalibrationStateManager.Enabled = true;
		}

		/// <summary>
		/// Does the work of the IPM state NextStateIPM has moved to once the queue of the state
		/// before is empty: the channel and calibrator setup (Setup_*), the IPM's raw sample log
		/// (one "LogMode" command per sample, traced in FormDebugView) and its medians and
		/// reference parameters (ReadLogfile, CalculateMedian*, Calculate*ReferansParameter). It
		/// stops at the Ready state of the measurement, where a running station goes on, or at an
		/// error or stop.
		/// </summary>
		public void TimerIPMCalibrationStateManager_Tick(object sender, EventArgs e)
		{
			ModuleCalibration.IPMCalibrationState state = ModuleCalibration.IPMCalibrationMode;
			switch (state)
			{
				case ModuleCalibration.IPMCalibrationState.Ready100mV:
				case ModuleCalibration.IPMCalibrationState.Ready1000mV:
				case ModuleCalibration.IPMCalibrationState.Ready50mV:
				case ModuleCalibration.IPMCalibrationState.ReadyResistance:
					if (ModuleCalibration.AutoCalibrationRunning)
						ModuleCalibration.NextStateAutoCalibration();
					goto case ModuleCalibration.IPMCalibrationState.CalibrationStop;
				case ModuleCalibration.IPMCalibrationState.CalibrationReady:
				case ModuleCalibration.IPMCalibrationState.CalibrationError:
				case ModuleCalibration.IPMCalibrationState.Done:
				case ModuleCalibration.IPMCalibrationState.CalibrationStop:
					TimerIPMCalibrationStateManager.Enabled = false;
					ModuleCalibration.RunningIPMCalibration = false;
					ButtonSetParameter.Enabled = true;
					LabelCalibrationStatus.Text = state.ToString();
					return;
			}
			if (!ButtonSetParameter.Enabled)
				return;
			switch (state)
			{
				case ModuleCalibration.IPMCalibrationState.WaitStart100mV:
					QueueIPM(ModuleCalibration.Setup_100mV);
					break;
				case ModuleCalibration.IPMCalibrationState.WaitStart1000mV:
					QueueIPM(ModuleCalibration.Setup_1000mV);
					break;
				case ModuleCalibration.IPMCalibrationState.WaitStart50mV:
					QueueIPM(ModuleCalibration.Setup_Low_100mV);
					break;
				case ModuleCalibration.IPMCalibrationState.WaitStartResistance:
					QueueIPM(ModuleCalibration.Setup_Resistance);
					break;
				case ModuleCalibration.IPMCalibrationState.StartLog100mV:
				case ModuleCalibration.IPMCalibrationState.StartLog1000mV:
				case ModuleCalibration.IPMCalibrationState.StartLog50mV:
				case ModuleCalibration.IPMCalibrationState.StartLogResistance:
					QueueIPM(() =>
					{
						ModuleCalibration.ClearAllValue();
						for (int i = 1; i <= ModuleCalibration.TIMEOUT_ICT_MANAGER; i++)
							ModuleFormParameter.CommandArray[i] = "LogMode";
						ModuleFormParameter.CommandArray[ModuleCalibration.TIMEOUT_ICT_MANAGER + 1] = "";
					});
					break;
				case ModuleCalibration.IPMCalibrationState.WaitLog100mV:
				case ModuleCalibration.IPMCalibrationState.WaitLog1000mV:
				case ModuleCalibration.IPMCalibrationState.WaitLog50mV:
				case ModuleCalibration.IPMCalibrationState.WaitLogResistance:
					ModuleCalibration.NextStateIPM(state);
					break;
				case ModuleCalibration.IPMCalibrationState.Calculate100mV:
					Calculate(state, ModuleCalibration.CalculateMedian100mVParameter, ModuleCalibration.Calculate100mVReferansParameter);
					break;
				case ModuleCalibration.IPMCalibrationState.Calculate1000mV:
					Calculate(state, ModuleCalibration.CalculateMedian1000mVParameter, ModuleCalibration.Calculate1000mVReferansParameter);
					break;
				case ModuleCalibration.IPMCalibrationState.Calculate50mV:
					Calculate(state, ModuleCalibration.CalculateMedian50mVParameter, ModuleCalibration.Calculate50mVReferansParameter);
					break;
				case ModuleCalibration.IPMCalibrationState.CalculateResistance:
					Calculate(state, ModuleCalibration.CalculateMedianResistanceParameter, ModuleCalibration.CalculateResictanceReferansParameter);
					break;
			}
		}

		private void QueueIPM(Action setup)
		{
			setup();
			ButtonSetParameter.Enabled = false;
			StartQueue();
		}

		/// <summary>Each step runs only while no error or stop has left the state.</summary>
		private static void Calculate(ModuleCalibration.IPMCalibrationState state, params Action[] steps)
		{
			foreach (Action step in new Action[] { ModuleCalibration.ReadLogfile }.Concat(steps))
				if (ModuleCalibration.IPMCalibrationMode == state)
					step();
			if (ModuleCalibration.IPMCalibrationMode == state)
				ModuleCalibration.NextStateIPM(state);
		}

		public void ButtonStart100mV_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SetLowVoltage();
			StartIPMCalibration(ModuleCalibration.IPMCalibrationState.Start100mV);
		}

		public void ButtonStart1000mV_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SetHighVoltage();
			StartIPMCalibration(ModuleCalibration.IPMCalibrationState.Start1000mV);
		}

		public void ButtonStartResistance_Click(object sender, EventArgs e)
		{
			ModuleFormParameter.SetResistance();
			StartIPMCalibration(ModuleCalibration.IPMCalibrationState.StartResistance);
		}

		public void ButtonStopCalibration_Click(object sender, EventArgs e)
		{
			ModuleCalibration.IPMCalibrationMode = ModuleCalibration.IPMCalibrationState.CalibrationStop;
			ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationStop;
			ModuleCalibration.RunningIPMCalibration = false;
			ModuleCalibration.RunningOPMCalibration = false;
			TimerOPMCalibrationStateManager.Enabled = false;
			ButtonAutoCalibration.Enabled = true;
			ButtonSetParameter.Enabled = true;
			LabelCalibrationStatus.Text = "STOP";
		}

		/// <summary>
		/// Starts the OPM current calibration: the start words P0416/P0417 are written, and while
		/// ButtonAutoCalibration is disabled each empty queue moves the OPM state on (NextStateOPM).
		/// </summary>
		public void ButtonAutoCalibration_Click(object sender, EventArgs e)
		{
			ButtonAutoCalibration.Enabled = false;
			LabelCalibrationStatus.Text = "WAIT";
			ModuleCalibration.RunningOPMCalibration = true;
			ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.InitCalibration;
			TimerOPMCalibrationStateManager.Enabled = true;
		}

		/// <summary>
		/// Drives the OPM current calibration, first the 4 mA word (P0417), then the 20 mA word
		/// (P0416): per point a decade search in four passes (steps 1000, 100, 10, 1). A pass writes
		/// the words, waits for the queue and one tick for the loop to settle, reads the current
		/// with the multimeter (FormAgilent) and steps the word up until the current is past the
		/// target; then it steps one back and the next pass takes the smaller step. The words found
		/// are saved (SystemOPMFactoryWrite) and the station's device manager told the end.
		/// </summary>
		public void TimerOPMCalibrationStateManager_Tick(object sender, EventArgs e)
		{
			int pass = ModuleCalibration.OPMCalibrationMode - ModuleCalibration.OPMCalibrationState.CalibrationStartWriteParameters_1;
			if (pass >= 0 && pass < 32)
			{
				int step = new[] { 1000, 100, 10, 1 }[pass / 8];
				ModuleCalibration.OPMCalibrationState first = ModuleCalibration.OPMCalibrationState.CalibrationStartWriteParameters_1 + pass / 8 * 8;
				switch (pass % 8)
				{
					case 0: // CalibrationStartWriteParameters_n
						ModuleCalibration.OPMCalibrationMode = first + 1;
						ModuleCalibration.UpdateOPMCalibrationParameters();
						break;
					case 2: // WaitStabilCurrentValue_n: one tick to settle
						ModuleCalibration.OPMCalibrationMode = first + 3;
						break;
					case 3: // StartReadCurrentValue_n
						ModuleCalibration.OPMCalibrationMode = first + 4;
						FormAgilent.Default.LabelStatus.Text = "Start";
						FormAgilent.Default.GetDCV(null, null);
						break;
					case 4: // ReadCurrentValue_n
						if (FormAgilent.Default.LabelStatus.Text == "Ready")
							ModuleCalibration.OPMCalibrationMode = first + 5;
						break;
					case 5: // CalculateCurrentValue_n: no reading (no meter: 0.0000) is a current error; below the target one step up, else back
						if (!double.TryParse(FormAgilent.Default.TextBoxDCV.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double mA) || mA <= 0)
						{
							ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationCurrentError;
						}
						else if (mA < (RadioButton4mA.Checked ? 4.0 : 20.0))
						{
							ModuleCalibration.OPMCalibrationMode = first + 1;
							StepCurrent(step);
						}
						else
						{
							ModuleCalibration.OPMCalibrationMode = first + 6;
						}
						break;
					case 6: // BackOneCurrentDecad_n
						ModuleCalibration.OPMCalibrationMode = first + 7;
						StepCurrent(-step);
						break;
				}
				return;
			}
			switch (ModuleCalibration.OPMCalibrationMode)
			{
				case ModuleCalibration.OPMCalibrationState.Ready_4mA_Calibration:
					if (RadioButton20mA.Checked)
					{
						ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.Ready_20mA_Calibration;
						break;
					}
					// As the station's own trim switches points: the 20 mA word is stepped, so the loop shows it.
					RadioButton20mA.Checked = true;
					ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.WaitParameterCommandUpdate_1;
					StepCurrent(1);
					break;
				case ModuleCalibration.OPMCalibrationState.Ready_20mA_Calibration:
					ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.SaveCalibrationParamters;
					break;
				case ModuleCalibration.OPMCalibrationState.SaveCalibrationParamters:
					ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.WaitSaveCalibrationParameters;
					ModuleCalibration.UpdateOPMCalibrationParameters();
					break;
				case ModuleCalibration.OPMCalibrationState.InitCalibration:
					RadioButton4mA.Checked = true;
					ModuleCalibration.OPMInitCalibrationParameters();
					TextBoxCalibration20mA.Text = ModuleFactory.PC_P0416.StringValue;
					TextBoxCalibration4mA.Text = ModuleFactory.PC_P0417.StringValue;
					ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.WaitInitCalibration;
					ModuleCalibration.UpdateOPMCalibrationParameters();
					break;
				case ModuleCalibration.OPMCalibrationState.CalibrationReady:
				case ModuleCalibration.OPMCalibrationState.CalibrationStop:
				case ModuleCalibration.OPMCalibrationState.CalibrationError:
				case ModuleCalibration.OPMCalibrationState.CalibrationCurrentError:
					ModuleCalibration.RunningOPMCalibration = false;
					TimerOPMCalibrationStateManager.Enabled = false;
					ButtonAutoCalibration.Enabled = true;
					LabelCalibrationStatus.Text = ModuleCalibration.OPMCalibrationMode.ToString();
					if (ModuleCalibration.StatusDeviceManager != ModuleCalibration.StatusDeviceManagerStates.OpmCalibration || ModuleCalibration.OPMCalibrationMode == ModuleCalibration.OPMCalibrationState.CalibrationStop)
						break;
					// The station's manager gets the end, with its watchdog count back from the long OPM budget.
					ModuleCalibration.ICTTimeOutMangaer = 0;
					ModuleCalibration.StatusDeviceManager = ModuleCalibration.OPMCalibrationMode == ModuleCalibration.OPMCalibrationState.CalibrationReady ? ModuleCalibration.StatusDeviceManagerStates.ReadyOPMCalibration
						: ModuleCalibration.OPMCalibrationMode == ModuleCalibration.OPMCalibrationState.CalibrationError ? ModuleCalibration.StatusDeviceManagerStates.ErrorCalibration : ModuleCalibration.StatusDeviceManagerStates.ErrorCalibrationCurrent;
					break;
			}
		}

		/// <summary>
		/// Steps the OPM current word of the range chosen by RadioButton4mA/20mA (P0417 / P0416) by 1
		/// (ButtonInc1) or 1000 and writes both words to the device.
		/// </summary>
		public void ButtonInc1000_Click(object sender, EventArgs e)
		{
			StepCurrent(sender == ButtonInc1 || sender == ButtonDec1 ? 1 : 1000);
		}

		public void ButtonDec1000_Click(object sender, EventArgs e)
		{
			StepCurrent(sender == ButtonInc1 || sender == ButtonDec1 ? -1 : -1000);
		}

		private void StepCurrent(int step)
		{
			if (TextBoxCalibration20mA.Text == "") TextBoxCalibration20mA.Text = ModuleFactory.PC_P0416.StringValue;
			if (TextBoxCalibration4mA.Text == "") TextBoxCalibration4mA.Text = ModuleFactory.PC_P0417.StringValue;
			TextBox box = RadioButton4mA.Checked ? TextBoxCalibration4mA : TextBoxCalibration20mA;
			if (uint.TryParse(box.Text, NumberStyles.HexNumber, null, out uint word))
				box.Text = Conversion.Hex(unchecked((uint)(word + step)));
			ModuleCalibration.UpdateOPMCalibrationParameters();
		}
	}
}
