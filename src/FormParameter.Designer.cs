using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MineTra
{
	/// <summary>
	/// Controls of the C220 parameter service window: the command and answer lines, the parameter
	/// table (one numbered text box per parameter, see ModuleFormParameter.GetParameter), the system
	/// commands, the user log and the 520 calibration controls.
	/// </summary>
	public partial class FormParameter : Form
	{
		private IContainer components;
		internal ToolTip ToolTip1;
		internal Timer TimerCommandArray, TimerC220Answer, TimerUserLog, TimerError, TimerOPMCalibrationStateManager, TimerIPMCalibrationStateManager;
		internal SaveFileDialog SaveFileCalib;
		internal Label LabelCommandString, LabelAnswerString, LabelUserLog, LabelCalibrationStatus;
		internal Label LabelChkSum_1, LabelChkSum_2, LabelPcCheckSun_1, LabelPcCheckSun_2;
		internal TextBox TextBox_Command_Mode, TextBox_Command_Type, TextBox_Command_String, TextBox_Command_Checksum;
		internal TextBox TextBoxAnswerMode, TextBoxPcMode, TextBoxAnswerError, TextBoxDummy, TextBoxApplicationIPM, TextBoxApplicationOPM;
		internal PictureBox PictureBoxError;
		internal CheckBox CheckBoxErrorMessageOff, CheckBoxLogToFile, CheckBoxUserLinCh1, CheckBoxUserLinCh2;
		internal TabControl TabControlParameter;
		internal TabPage TabPageParameters, TabPageLog, TabPageTables, TabPageCalibration;
		internal Panel PanelParameters;
		internal Button ButtonReadUserPM, ButtonWriteUserPM, ButtonReadFactoryPM, ButtonSetParameter;
		internal Button ButtonSaveIPM, ButtonSaveIPMFactory, ButtonSaveOPM, ButtonSaveAllOPM;
		internal Button ButtonRestartIPM, ButtonRestartOPM, ButtonRestoreIPM, ButtonRestoreOPM;
		internal ComboBox ComboBoxSensor_CH1_32, ComboBoxGain_CH1_32, ComboBoxConnection_CH1_32;
		internal ComboBox ComboBoxSensor_CH2_32, ComboBoxGain_CH2_32, ComboBoxConnection_CH2_32;
		internal Button ButtonUserLog;
		internal GroupBox GroupBoxLogField, GroupBoxStatus;
		internal TextBox TextBoxLogFiled_1A, TextBoxLogFiled_1B, TextBoxLogFiled_2, TextBoxLogFiled_3, TextBoxLogFiled_4, TextBoxLogFiled_5, TextBoxLogFiled_6, TextBoxLogFiled_7;
		internal TextBox TextBoxStatusChannel1, TextBoxStatusChannel2, TextBoxIPMStatus, TextBoxOPMStatus;
		internal TextBox TextBoxMinCh1, TextBoxMaxCh1, TextBoxMinCh2, TextBoxMaxCh2, TextBoxCh1_mv, TextBoxCh2_mv;
		internal DataGridView DataGridViewParameters_1, DataGridViewParameters_2;
		internal TextBox TextBoxTabel_1_Answer, TextBoxTabel_2_Answer;
		internal ComboBox ComboBoxTabel1Answer, ComboBoxTabel2Answer;
		internal Button ButtonStart100mV, ButtonStart1000mV, ButtonStartResistance, ButtonStopCalibration;
		internal Button ButtonAutoCalibration, ButtonInc1, ButtonDec1;
		internal RadioButton RadioButton4mA, RadioButton20mA;
		internal TextBox TextBoxCalibration4mA, TextBoxCalibration20mA;
		internal TextBox TextBoxResult50mV, TextBoxResult100mV, TextBoxResult1000mV, TextBoxResultResistance;
		internal TextBox TextBoxResultRef50mV, TextBoxResultRef100mV, TextBoxResultRef1000mV, TextBoxResultRefResistance;
		internal TextBox TextBox50mVNoMedian, TextBox100mVNoMedian, TextBox1000mVNoMedian, TextBoxResistanceNoMedian;
		internal TextBox TextBoxMedian_C1, TextBoxMedian_C2, TextBoxMedian_C3, TextBoxMedian_C4, TextBoxMedian_C5;
		internal TextBox TextBoxMin_C1, TextBoxMin_C2, TextBoxMin_C3, TextBoxMin_C4, TextBoxMin_C5;
		internal TextBox TextBoxMax_C1, TextBoxMax_C2, TextBoxMax_C3, TextBoxMax_C4, TextBoxMax_C5;
		internal RichTextBox RichTextBoxFilter;
		// One text box per parameter; ModuleFormParameter.GetParameter names the box of each parameter.
		internal TextBox TextBox1, TextBox2, TextBox3, TextBox4, TextBox5, TextBox6, TextBox7, TextBox8, TextBox9, TextBox10, TextBox11, TextBox12;
		internal TextBox TextBox13, TextBox14, TextBox15, TextBox16, TextBox17, TextBox18, TextBox19, TextBox20, TextBox21, TextBox22, TextBox23, TextBox24;
		internal TextBox TextBox25, TextBox26, TextBox27, TextBox28, TextBox29, TextBox30, TextBox31, TextBox32, TextBox33, TextBox34, TextBox35, TextBox36;
		internal TextBox TextBox37, TextBox38, TextBox39, TextBox40, TextBox41, TextBox42, TextBox43, TextBox44, TextBox45, TextBox46, TextBox47, TextBox48;
		internal TextBox TextBox49, TextBox50, TextBox51, TextBox52, TextBox53, TextBox54, TextBox55, TextBox56, TextBox57, TextBox58, TextBox59, TextBox60;
		internal TextBox TextBox61, TextBox62, TextBox63, TextBox64, TextBox65, TextBox66, TextBox68, TextBox69, TextBox70, TextBox71, TextBox72, TextBox73;
		internal TextBox TextBox74, TextBox75, TextBox76, TextBox77, TextBox78, TextBox79, TextBox80, TextBox81, TextBox82, TextBox83, TextBox84, TextBox85;
		internal TextBox TextBox86, TextBox87, TextBox88, TextBox89, TextBox90, TextBox91, TextBox92, TextBox93, TextBox94, TextBox95, TextBox96, TextBox97;
		internal TextBox TextBox98, TextBox99, TextBox100, TextBox101, TextBox102, TextBox103, TextBox104, TextBox105, TextBox106, TextBox107, TextBox108;
		internal TextBox TextBox109, TextBox110, TextBox111, TextBox112, TextBox113, TextBox114, TextBox115, TextBox116, TextBox117, TextBox118, TextBox119;
		internal TextBox TextBox120, TextBox121, TextBox122, TextBox123, TextBox124, TextBox125, TextBox126, TextBox127, TextBox128, TextBox129, TextBox130;
		internal TextBox TextBox131, TextBox132, TextBox133, TextBox134, TextBox135, TextBox136, TextBox137, TextBox138, TextBox139, TextBox140, TextBox141;
		internal TextBox TextBox142, TextBox143, TextBox144, TextBox145, TextBox146, TextBox147, TextBox148, TextBox149, TextBox150, TextBox151, TextBox152;
		internal TextBox TextBox153, TextBox154, TextBox155, TextBox156, TextBox157, TextBox158, TextBox159, TextBox160, TextBox165, TextBox166, TextBox167;
		internal TextBox TextBox168, TextBox172, TextBox173, TextBox174, TextBox175, TextBox176, TextBox177, TextBox179, TextBox180, TextBox181, TextBox182;
		internal TextBox TextBox183, TextBox184, TextBox186, TextBox188, TextBox190, TextBox192, TextBox193, TextBox194, TextBox195, TextBox196, TextBox197;
		internal TextBox TextBox198, TextBox199, TextBox200, TextBox201, TextBox202, TextBox204, TextBox205, TextBox206, TextBox207, TextBox208, TextBox209;
		internal TextBox TextBox210, TextBox211, TextBox212, TextBox213, TextBox214, TextBox217, TextBox218, TextBox219, TextBox220, TextBox221, TextBox222;
		internal TextBox TextBox223, TextBox224, TextBox225, TextBox226, TextBox227, TextBox228, TextBox229, TextBox230, TextBox231, TextBox232, TextBox233;
		internal TextBox TextBox234, TextBox235, TextBox236, TextBox237, TextBox241, TextBox242, TextBox243, TextBox244, TextBox245, TextBox246, TextBox247;
		internal TextBox TextBox248, TextBox251, TextBox252, TextBox253, TextBox254, TextBox255, TextBox256, TextBox257;

		private static T Place<T>(Control parent, T control, int x, int y, int width, string text = "") where T : Control
		{
			control.Location = new Point(x, y);
			control.Width = width;
			control.Text = text;
			parent.Controls.Add(control);
			return control;
		}

		private static TextBox Box(Control parent, int x, int y, int width, string caption)
		{
			if (caption != "")
				Place(parent, new Label { AutoSize = true }, x, y + 3, 0, caption);
			return Place(parent, new TextBox(), caption == "" ? x : x + 110, y, width);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ToolTip1 = new ToolTip(components);
			TimerCommandArray = new Timer(components) { Interval = 10 };
			TimerC220Answer = new Timer(components) { Interval = 10 };
			TimerUserLog = new Timer(components) { Interval = 300 };
			TimerError = new Timer(components) { Interval = 2000 };
			TimerOPMCalibrationStateManager = new Timer(components) { Interval = 100 };
			TimerIPMCalibrationStateManager = new Timer(components) { Interval = 100 };
			SaveFileCalib = new SaveFileDialog { Filter = "Text|*.txt" };
			Text = "C220 Parameter";
			ClientSize = new Size(1000, 700);

			// Command line: the frame parts, the frame sent, the answer and its check.
			Place(this, new Label { AutoSize = true }, 8, 11, 0, "Mode / Type / Data / Chk");
			TextBox_Command_Mode = Place(this, new TextBox { MaxLength = 1 }, 160, 8, 30);
			TextBox_Command_Type = Place(this, new TextBox { MaxLength = 2 }, 195, 8, 30);
			TextBox_Command_String = Place(this, new TextBox(), 230, 8, 200);
			TextBox_Command_Checksum = Place(this, new TextBox(), 435, 8, 30);
			TextBoxPcMode = Box(this, 480, 8, 120, "PC mode");
			CheckBoxErrorMessageOff = Place(this, new CheckBox(), 720, 8, 200, "Error messages off");
			LabelCommandString = Place(this, new Label { BorderStyle = BorderStyle.FixedSingle }, 8, 36, 600);
			TextBoxAnswerMode = Box(this, 620, 34, 120, "Answer mode");
			LabelAnswerString = Place(this, new Label { BorderStyle = BorderStyle.FixedSingle }, 8, 62, 600);
			TextBoxAnswerError = Box(this, 620, 60, 220, "Answer error");
			PictureBoxError = Place(this, new PictureBox { BackColor = Color.Red, Height = 20, Visible = false }, 960, 60, 20);
			TextBoxDummy = Place(this, new TextBox { Visible = false }, 0, 0, 10);

			TabControlParameter = Place(this, new TabControl { Height = 600, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right }, 8, 90, 984);
			TabPageParameters = Place(TabControlParameter, new TabPage(), 0, 0, 0, "Parameters");
			TabPageLog = Place(TabControlParameter, new TabPage(), 0, 0, 0, "User log");
			TabPageTables = Place(TabControlParameter, new TabPage(), 0, 0, 0, "Lin tables");
			TabPageCalibration = Place(TabControlParameter, new TabPage(), 0, 0, 0, "Calibration");

			// Parameters: read/write/set, the system commands, the channel words and the table.
			Control page = TabPageParameters;
			ButtonReadUserPM = Place(page, new Button(), 4, 4, 110, "Read user PM");
			ButtonWriteUserPM = Place(page, new Button(), 118, 4, 110, "Write user PM");
			ButtonReadFactoryPM = Place(page, new Button(), 232, 4, 110, "Read factory PM");
			ButtonSetParameter = Place(page, new Button(), 346, 4, 110, "Set parameter");
			ButtonSaveIPM = Place(page, new Button(), 4, 32, 110, "Save IPM");
			ButtonSaveIPMFactory = Place(page, new Button(), 118, 32, 110, "Save IPM factory");
			ButtonSaveOPM = Place(page, new Button(), 232, 32, 110, "Save OPM");
			ButtonSaveAllOPM = Place(page, new Button(), 346, 32, 110, "Save all OPM");
			ButtonRestartIPM = Place(page, new Button(), 460, 32, 110, "Restart IPM");
			ButtonRestartOPM = Place(page, new Button(), 574, 32, 110, "Restart OPM");
			ButtonRestoreIPM = Place(page, new Button(), 688, 32, 110, "Restore IPM");
			ButtonRestoreOPM = Place(page, new Button(), 802, 32, 110, "Restore OPM");
			TextBoxApplicationIPM = Box(page, 460, 6, 80, "IPM SW version");
			TextBoxApplicationOPM = Box(page, 680, 6, 80, "OPM SW version");
			ComboBoxSensor_CH1_32 = Place(page, new ComboBox(), 4, 60, 150);
			ComboBoxGain_CH1_32 = Place(page, new ComboBox(), 158, 60, 60);
			ComboBoxConnection_CH1_32 = Place(page, new ComboBox(), 222, 60, 100);
			CheckBoxUserLinCh1 = Place(page, new CheckBox(), 326, 60, 120, "User lin Ch1");
			ComboBoxSensor_CH2_32 = Place(page, new ComboBox(), 460, 60, 150);
			ComboBoxGain_CH2_32 = Place(page, new ComboBox(), 614, 60, 60);
			ComboBoxConnection_CH2_32 = Place(page, new ComboBox(), 678, 60, 100);
			CheckBoxUserLinCh2 = Place(page, new CheckBox(), 782, 60, 120, "User lin Ch2");
			PanelParameters = Place(page, new Panel { AutoScroll = true, Height = 470 }, 4, 88, 966);
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				if (Regex.IsMatch(field.Name, "^TextBox[0-9]+$"))
					field.SetValue(this, new TextBox { Name = field.Name, Width = 110 });
			}

			// User log: the log fields, channel and module status, min/max and the mean in mV.
			page = TabPageLog;
			ButtonUserLog = Place(page, new Button(), 4, 4, 130, "Start User Log");
			LabelUserLog = Place(page, new Label { AutoSize = true }, 140, 9, 0, "STOP");
			CheckBoxLogToFile = Place(page, new CheckBox(), 220, 4, 200, "Log to file");
			GroupBoxLogField = Place(page, new GroupBox { Height = 250 }, 4, 34, 470, "Log fields");
			TextBoxLogFiled_1A = Box(GroupBoxLogField, 8, 20, 330, "1A Source ch1");
			TextBoxLogFiled_1B = Box(GroupBoxLogField, 8, 48, 330, "1B Source ch2");
			TextBoxLogFiled_2 = Box(GroupBoxLogField, 8, 76, 330, "2 Channel 1");
			TextBoxLogFiled_3 = Box(GroupBoxLogField, 8, 104, 330, "3 Channel 2");
			TextBoxLogFiled_4 = Box(GroupBoxLogField, 8, 132, 330, "4 Loop current");
			TextBoxLogFiled_5 = Box(GroupBoxLogField, 8, 160, 330, "5 Difference");
			TextBoxLogFiled_6 = Box(GroupBoxLogField, 8, 188, 330, "6 Terminal");
			TextBoxLogFiled_7 = Box(GroupBoxLogField, 8, 216, 330, "7");
			GroupBoxStatus = Place(page, new GroupBox { Height = 250 }, 480, 34, 480, "Status");
			TextBoxStatusChannel1 = Box(GroupBoxStatus, 8, 20, 340, "Channel 1");
			TextBoxStatusChannel2 = Box(GroupBoxStatus, 8, 48, 340, "Channel 2");
			TextBoxIPMStatus = Box(GroupBoxStatus, 8, 76, 340, "IPM");
			TextBoxOPMStatus = Box(GroupBoxStatus, 8, 104, 340, "OPM");
			TextBoxMinCh1 = Box(GroupBoxStatus, 8, 132, 110, "Min / max ch1");
			TextBoxMaxCh1 = Box(GroupBoxStatus, 240, 132, 110, "");
			TextBoxMinCh2 = Box(GroupBoxStatus, 8, 160, 110, "Min / max ch2");
			TextBoxMaxCh2 = Box(GroupBoxStatus, 240, 160, 110, "");
			TextBoxCh1_mv = Box(GroupBoxStatus, 8, 188, 110, "Mean ch1 / ch2");
			TextBoxCh2_mv = Box(GroupBoxStatus, 240, 188, 110, "");

			// Linearisation tables of both channels.
			page = TabPageTables;
			DataGridViewParameters_1 = Place(page, new DataGridView { ColumnCount = 5, Height = 420 }, 4, 4, 480);
			DataGridViewParameters_2 = Place(page, new DataGridView { ColumnCount = 5, Height = 420 }, 488, 4, 480);
			TextBoxTabel_1_Answer = Place(page, new TextBox(), 4, 430, 300);
			ComboBoxTabel1Answer = Place(page, new ComboBox(), 308, 430, 176);
			TextBoxTabel_2_Answer = Place(page, new TextBox(), 488, 430, 300);
			ComboBoxTabel2Answer = Place(page, new ComboBox(), 792, 430, 176);
			LabelChkSum_1 = Place(page, new Label(), 4, 460, 230);
			LabelPcCheckSun_1 = Place(page, new Label(), 240, 460, 240);
			LabelChkSum_2 = Place(page, new Label(), 488, 460, 230);
			LabelPcCheckSun_2 = Place(page, new Label(), 724, 460, 240);

			// 520 calibration: IPM input measurements, OPM current and their results.
			page = TabPageCalibration;
			ButtonStart100mV = Place(page, new Button(), 4, 4, 120, "Start 100 mV");
			ButtonStart1000mV = Place(page, new Button(), 128, 4, 120, "Start 1000 mV");
			ButtonStartResistance = Place(page, new Button(), 252, 4, 120, "Start resistance");
			ButtonAutoCalibration = Place(page, new Button(), 376, 4, 130, "OPM calibration");
			ButtonStopCalibration = Place(page, new Button(), 510, 4, 120, "Stop calibration");
			LabelCalibrationStatus = Place(page, new Label { AutoSize = true }, 640, 9, 0, "READY");
			RadioButton4mA = Place(page, new RadioButton { Checked = true }, 4, 34, 60, "4 mA");
			RadioButton20mA = Place(page, new RadioButton(), 68, 34, 60, "20 mA");
			TextBoxCalibration4mA = Place(page, new TextBox(), 132, 34, 70);
			TextBoxCalibration20mA = Place(page, new TextBox(), 206, 34, 70);
			ButtonInc1 = Place(page, new Button(), 280, 33, 40, "+1");
			ButtonDec1 = Place(page, new Button(), 324, 33, 40, "-1");
			TextBoxResult50mV = Box(page, 4, 64, 100, "Result 50 mV");
			TextBoxResult100mV = Box(page, 4, 92, 100, "Result 100 mV");
			TextBoxResult1000mV = Box(page, 4, 120, 100, "Result 1000 mV");
			TextBoxResultResistance = Box(page, 4, 148, 100, "Result resistance");
			TextBoxResultRef50mV = Place(page, new TextBox(), 220, 64, 100);
			TextBoxResultRef100mV = Place(page, new TextBox(), 220, 92, 100);
			TextBoxResultRef1000mV = Place(page, new TextBox(), 220, 120, 100);
			TextBoxResultRefResistance = Place(page, new TextBox(), 220, 148, 100);
			TextBox50mVNoMedian = Place(page, new TextBox(), 326, 64, 60);
			TextBox100mVNoMedian = Place(page, new TextBox(), 326, 92, 60);
			TextBox1000mVNoMedian = Place(page, new TextBox(), 326, 120, 60);
			TextBoxResistanceNoMedian = Place(page, new TextBox(), 326, 148, 60);
			TextBoxMedian_C1 = Box(page, 400, 64, 90, "Median / min / max");
			TextBoxMedian_C2 = Box(page, 400, 92, 90, "");
			TextBoxMedian_C3 = Box(page, 400, 120, 90, "");
			TextBoxMedian_C4 = Box(page, 400, 148, 90, "");
			TextBoxMedian_C5 = Box(page, 400, 176, 90, "");
			TextBoxMin_C1 = Box(page, 604, 64, 90, "");
			TextBoxMin_C2 = Box(page, 604, 92, 90, "");
			TextBoxMin_C3 = Box(page, 604, 120, 90, "");
			TextBoxMin_C4 = Box(page, 604, 148, 90, "");
			TextBoxMin_C5 = Box(page, 604, 176, 90, "");
			TextBoxMax_C1 = Box(page, 698, 64, 90, "");
			TextBoxMax_C2 = Box(page, 698, 92, 90, "");
			TextBoxMax_C3 = Box(page, 698, 120, 90, "");
			TextBoxMax_C4 = Box(page, 698, 148, 90, "");
			TextBoxMax_C5 = Box(page, 698, 176, 90, "");
			RichTextBoxFilter = Place(page, new RichTextBox { Height = 320 }, 4, 210, 960);

			TextBox_Command_Mode.TextChanged += TextBox_Command_TextChanged;
			TextBox_Command_Type.TextChanged += TextBox_Command_TextChanged;
			TextBox_Command_String.TextChanged += TextBox_Command_TextChanged;
			TimerCommandArray.Tick += TimerCommandArray_Tick;
			TimerC220Answer.Tick += TimerC220Answer_Tick;
			TimerUserLog.Tick += TimerUserLog_Tick;
			TimerError.Tick += TimerError_Tick;
			TimerOPMCalibrationStateManager.Tick += TimerOPMCalibrationStateManager_Tick;
			TimerIPMCalibrationStateManager.Tick += TimerIPMCalibrationStateManager_Tick;
			ButtonReadUserPM.Click += ButtonReadUserPM_Click;
			ButtonWriteUserPM.Click += ButtonWriteUserPM_Click;
			ButtonReadFactoryPM.Click += ButtonReadFactoryPM_Click;
			ButtonSetParameter.Click += ButtonSetParameter_Click;
			ButtonSaveIPM.Click += ButtonSaveIPM_Click;
			ButtonSaveIPMFactory.Click += ButtonSaveIPMFactory_Click;
			ButtonSaveOPM.Click += ButtonSaveOPM_Click;
			ButtonSaveAllOPM.Click += ButtonSaveAllOPM_Click;
			ButtonRestartIPM.Click += ButtonRestartIPM_Click;
			ButtonRestartOPM.Click += ButtonRestartOPM_Click;
			ButtonRestoreIPM.Click += ButtonRestoreIPM_Click;
			ButtonRestoreOPM.Click += ButtonRestoreOPM_Click;
			ButtonUserLog.Click += ButtonUserLog_Click;
			CheckBoxLogToFile.CheckedChanged += CheckBoxLogToFile_CheckedChanged;
			ButtonStart100mV.Click += ButtonStart100mV_Click;
			ButtonStart1000mV.Click += ButtonStart1000mV_Click;
			ButtonStartResistance.Click += ButtonStartResistance_Click;
			ButtonAutoCalibration.Click += ButtonAutoCalibration_Click;
			ButtonStopCalibration.Click += ButtonStopCalibration_Click;
			ButtonInc1.Click += ButtonInc1000_Click;
			ButtonDec1.Click += ButtonDec1000_Click;
			Load += FormParameter_Load;
		}
	}
}
