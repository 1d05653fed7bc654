/*
 * Runs the station window for calibrating 201 devices. The operator picks a product type,
 * initialises or clears a device, starts and stops a calibration run, and chooses the
 * serial-number and warm-up log files whose paths are kept under a per-user registry key. Most
 * device and instrument work is handed to the shared Default instances of other forms and to
 * ModuleDravaZo, which is also given the status words whose text this form colors and counts
 * retries on. During a run, RichTextBoxInfo collects a log: StartInfo writes a header, WritEEProm
 * and a one-second timer show write progress, and ReadyEEProm saves the log to a folder named
 * after the day. UpDateSerialNumberFromFile hands out the next serial number by reading the file's
 * last line and appending the incremented number. Start begins disabled and is enabled by a
 * product-type selection that ModuleDravaZo.SetupProductParameters accepts.
 */
using System;
using Microsoft.VisualBasic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MineTra
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class FormCalibrationControl : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
				// The container holds the components built with it in InitializeComponent (both
				// timers and the tool tip); base.Dispose takes care of the controls in Controls.
				if (disposing && components != null) {
					components.Dispose();
				}
			base.Dispose(disposing);
		}
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalibrationControl));
			this.ButtonExit = new System.Windows.Forms.Button();
			this.ButtonInitial201 = new System.Windows.Forms.Button();
			this.ButtonStart = new System.Windows.Forms.Button();
			this.ButtonStop = new System.Windows.Forms.Button();
			this.RichTextBoxInfo = new System.Windows.Forms.RichTextBox();
			this.TimerEEProm = new System.Windows.Forms.Timer(this.components);
			this.ButtonRestartAgilent = new System.Windows.Forms.Button();
			this.ButtonClearSerieNo = new System.Windows.Forms.Button();
			this.TimerClearSerialNo = new System.Windows.Forms.Timer(this.components);
			this.LabelVersion = new System.Windows.Forms.Label();
			this.ComboBoxTypeOf201 = new System.Windows.Forms.ComboBox();
			this.TextBoxCalibrationStatus = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.ButtonRetryStep = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.TextBoxTimeOut = new System.Windows.Forms.TextBox();
			this.CheckBoxMessage = new System.Windows.Forms.CheckBox();
			this.ButtonSerialFileNumber = new System.Windows.Forms.Button();
			this.OpenFileDialogSerialNumber = new System.Windows.Forms.OpenFileDialog();
			this.ToolTipFile = new System.Windows.Forms.ToolTip(this.components);
			this.ButtonCorrectionByte = new System.Windows.Forms.Button();
			this.ButtonTempLogFile = new System.Windows.Forms.Button();
			this.ButtonLabelSerialNumber = new System.Windows.Forms.Button();
			this.TextBoxOCPHigh = new System.Windows.Forms.TextBox();
			this.TextBoxOPCLow = new System.Windows.Forms.TextBox();
			this.LabelOCPHigh = new System.Windows.Forms.Label();
			this.LabelOCPLow = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// ButtonExit
			// 
			this.ButtonExit.Location = new System.Drawing.Point(899, 14);
			this.ButtonExit.Name = "ButtonExit";
			this.ButtonExit.Size = new System.Drawing.Size(68, 43);
			this.ButtonExit.TabIndex = 0;
			this.ButtonExit.Text = "Exit";
			this.ButtonExit.UseVisualStyleBackColor = true;
			this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
			// 
			// ButtonInitial201
			// 
			this.ButtonInitial201.Location = new System.Drawing.Point(12, 15);
			this.ButtonInitial201.Name = "ButtonInitial201";
			this.ButtonInitial201.Size = new System.Drawing.Size(100, 43);
			this.ButtonInitial201.TabIndex = 1;
			this.ButtonInitial201.Text = "Initial 201";
			this.ButtonInitial201.UseVisualStyleBackColor = true;
			this.ButtonInitial201.Click += new System.EventHandler(this.ButtonInitial201_Click);
			// 
			// ButtonStart
			// 
			this.ButtonStart.Enabled = false;
			this.ButtonStart.Location = new System.Drawing.Point(518, 15);
			this.ButtonStart.Name = "ButtonStart";
			this.ButtonStart.Size = new System.Drawing.Size(79, 42);
			this.ButtonStart.TabIndex = 2;
			this.ButtonStart.Text = "START Calibration";
			this.ButtonStart.UseVisualStyleBackColor = true;
			this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
			// 
			// ButtonStop
			// 
			this.ButtonStop.Enabled = false;
			this.ButtonStop.Location = new System.Drawing.Point(603, 14);
			this.ButtonStop.Name = "ButtonStop";
			this.ButtonStop.Size = new System.Drawing.Size(95, 43);
			this.ButtonStop.TabIndex = 3;
			this.ButtonStop.Text = "STOP Calibration";
			this.ButtonStop.UseVisualStyleBackColor = true;
			this.ButtonStop.Click += new System.EventHandler(this.ButtonStop_Click);
			// 
			// RichTextBoxInfo
			// 
			this.RichTextBoxInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RichTextBoxInfo.Location = new System.Drawing.Point(12, 152);
			this.RichTextBoxInfo.Name = "RichTextBoxInfo";
			this.RichTextBoxInfo.ReadOnly = true;
			this.RichTextBoxInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.RichTextBoxInfo.Size = new System.Drawing.Size(971, 435);
			this.RichTextBoxInfo.TabIndex = 4;
			this.RichTextBoxInfo.Text = "";
			this.RichTextBoxInfo.TextChanged += new System.EventHandler(this.RichTextBoxInfo_TextChanged);
			// 
			// TimerEEProm
			// 
			this.TimerEEProm.Interval = 1000;
			this.TimerEEProm.Tick += new System.EventHandler(this.TimerEEProm_Tick);
			// 
			// ButtonRestartAgilent
			// 
			this.ButtonRestartAgilent.Location = new System.Drawing.Point(805, 14);
			this.ButtonRestartAgilent.Name = "ButtonRestartAgilent";
			this.ButtonRestartAgilent.Size = new System.Drawing.Size(88, 43);
			this.ButtonRestartAgilent.TabIndex = 5;
			this.ButtonRestartAgilent.Text = "Restart Agilent";
			this.ButtonRestartAgilent.UseVisualStyleBackColor = true;
			this.ButtonRestartAgilent.Click += new System.EventHandler(this.ButtonRestartAgilent_Click);
			// 
			// ButtonClearSerieNo
			// 
			this.ButtonClearSerieNo.Location = new System.Drawing.Point(118, 15);
			this.ButtonClearSerieNo.Name = "ButtonClearSerieNo";
			this.ButtonClearSerieNo.Size = new System.Drawing.Size(87, 43);
			this.ButtonClearSerieNo.TabIndex = 6;
			this.ButtonClearSerieNo.Text = "Clear SerialNo";
			this.ButtonClearSerieNo.UseVisualStyleBackColor = true;
			this.ButtonClearSerieNo.Click += new System.EventHandler(this.ButtonClearSerieNo_Click);
			// 
			// TimerClearSerialNo
			// 
			this.TimerClearSerialNo.Tick += new System.EventHandler(this.TimerClearSerialNo_Tick);
			// 
			// LabelVersion
			// 
			this.LabelVersion.AutoSize = true;
			this.LabelVersion.Location = new System.Drawing.Point(973, 9);
			this.LabelVersion.Name = "LabelVersion";
			this.LabelVersion.Size = new System.Drawing.Size(61, 13);
			this.LabelVersion.TabIndex = 7;
			this.LabelVersion.Text = "2014-09-17";
			// 
			// ComboBoxTypeOf201
			// 
			this.ComboBoxTypeOf201.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ComboBoxTypeOf201.FormattingEnabled = true;
			this.ComboBoxTypeOf201.Location = new System.Drawing.Point(217, 15);
			this.ComboBoxTypeOf201.Name = "ComboBoxTypeOf201";
			this.ComboBoxTypeOf201.Size = new System.Drawing.Size(295, 33);
			this.ComboBoxTypeOf201.TabIndex = 8;
			this.ComboBoxTypeOf201.Text = "Select type";
			this.ComboBoxTypeOf201.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTypeOf201_SelectedIndexChanged);
			// 
			// TextBoxCalibrationStatus
			// 
			this.TextBoxCalibrationStatus.Location = new System.Drawing.Point(61, 97);
			this.TextBoxCalibrationStatus.Name = "TextBoxCalibrationStatus";
			this.TextBoxCalibrationStatus.Size = new System.Drawing.Size(362, 20);
			this.TextBoxCalibrationStatus.TabIndex = 9;
			this.TextBoxCalibrationStatus.TextChanged += new System.EventHandler(this.TextBoxCalibrationStatus_TextChanged);
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 101);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(43, 13);
			this.Label1.TabIndex = 10;
			this.Label1.Text = "Status: ";
			// 
			// ButtonRetryStep
			// 
			this.ButtonRetryStep.Location = new System.Drawing.Point(435, 95);
			this.ButtonRetryStep.Name = "ButtonRetryStep";
			this.ButtonRetryStep.Size = new System.Drawing.Size(63, 22);
			this.ButtonRetryStep.TabIndex = 11;
			this.ButtonRetryStep.Text = "Retry step";
			this.ButtonRetryStep.UseVisualStyleBackColor = true;
			this.ButtonRetryStep.Click += new System.EventHandler(this.ButtonRetryStep_Click);
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(878, 71);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(36, 13);
			this.Label2.TabIndex = 13;
			this.Label2.Text = "Timer:";
			// 
			// TextBoxTimeOut
			// 
			this.TextBoxTimeOut.Location = new System.Drawing.Point(920, 68);
			this.TextBoxTimeOut.Name = "TextBoxTimeOut";
			this.TextBoxTimeOut.Size = new System.Drawing.Size(63, 20);
			this.TextBoxTimeOut.TabIndex = 14;
			// 
			// CheckBoxMessage
			// 
			this.CheckBoxMessage.AutoSize = true;
			this.CheckBoxMessage.Checked = true;
			this.CheckBoxMessage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CheckBoxMessage.Location = new System.Drawing.Point(504, 100);
			this.CheckBoxMessage.Name = "CheckBoxMessage";
			this.CheckBoxMessage.Size = new System.Drawing.Size(69, 17);
			this.CheckBoxMessage.TabIndex = 15;
			this.CheckBoxMessage.Text = "Message";
			this.CheckBoxMessage.UseVisualStyleBackColor = true;
			// 
			// ButtonSerialFileNumber
			// 
			this.ButtonSerialFileNumber.Location = new System.Drawing.Point(15, 124);
			this.ButtonSerialFileNumber.Name = "ButtonSerialFileNumber";
			this.ButtonSerialFileNumber.Size = new System.Drawing.Size(130, 22);
			this.ButtonSerialFileNumber.TabIndex = 16;
			this.ButtonSerialFileNumber.Text = "Select Serialnumber File";
			this.ButtonSerialFileNumber.UseVisualStyleBackColor = true;
			this.ButtonSerialFileNumber.Click += new System.EventHandler(this.ButtonSerialFileNumber_Click);
			this.ButtonSerialFileNumber.MouseHover += new System.EventHandler(this.ButtonSerialFileNumber_MouseHover);
			// 
			// OpenFileDialogSerialNumber
			// 
			this.OpenFileDialogSerialNumber.FileName = "SerialNumber201";
			// 
			// ToolTipFile
			// 
			this.ToolTipFile.AutoPopDelay = 5000;
			this.ToolTipFile.InitialDelay = 50;
			this.ToolTipFile.IsBalloon = true;
			this.ToolTipFile.ReshowDelay = 100;
			// 
			// ButtonCorrectionByte
			// 
			this.ButtonCorrectionByte.Enabled = false;
			this.ButtonCorrectionByte.Location = new System.Drawing.Point(704, 14);
			this.ButtonCorrectionByte.Name = "ButtonCorrectionByte";
			this.ButtonCorrectionByte.Size = new System.Drawing.Size(95, 43);
			this.ButtonCorrectionByte.TabIndex = 17;
			this.ButtonCorrectionByte.Text = "START Correction";
			this.ButtonCorrectionByte.UseVisualStyleBackColor = true;
			this.ButtonCorrectionByte.Click += new System.EventHandler(this.ButtonCorrectionByte_Click);
			// 
			// ButtonTempLogFile
			// 
			this.ButtonTempLogFile.Location = new System.Drawing.Point(151, 124);
			this.ButtonTempLogFile.Name = "ButtonTempLogFile";
			this.ButtonTempLogFile.Size = new System.Drawing.Size(130, 22);
			this.ButtonTempLogFile.TabIndex = 18;
			this.ButtonTempLogFile.Text = "Warm up log file";
			this.ButtonTempLogFile.UseVisualStyleBackColor = true;
			this.ButtonTempLogFile.Click += new System.EventHandler(this.ButtonTempLogFile_Click);
			this.ButtonTempLogFile.MouseHover += new System.EventHandler(this.ButtonTempLogFile_MouseHover);
			//
			// ButtonLabelSerialNumber
			//
			this.ButtonLabelSerialNumber.Location = new System.Drawing.Point(287, 124);
			this.ButtonLabelSerialNumber.Name = "ButtonLabelSerialNumber";
			this.ButtonLabelSerialNumber.Size = new System.Drawing.Size(130, 22);
			this.ButtonLabelSerialNumber.Text = "Label serial number";
			this.ButtonLabelSerialNumber.UseVisualStyleBackColor = true;
			this.ButtonLabelSerialNumber.Click += new System.EventHandler(this.ButtonLabelSerialNumber_Click);
			// 
			// TextBoxOCPHigh
			// 
			this.TextBoxOCPHigh.Location = new System.Drawing.Point(409, 54);
			this.TextBoxOCPHigh.Name = "TextBoxOCPHigh";
			this.TextBoxOCPHigh.Size = new System.Drawing.Size(71, 20);
			this.TextBoxOCPHigh.TabIndex = 26;
			this.TextBoxOCPHigh.Visible = false;
			// 
			// TextBoxOPCLow
			// 
			this.TextBoxOPCLow.Location = new System.Drawing.Point(267, 54);
			this.TextBoxOPCLow.Name = "TextBoxOPCLow";
			this.TextBoxOPCLow.Size = new System.Drawing.Size(71, 20);
			this.TextBoxOPCLow.TabIndex = 25;
			this.TextBoxOPCLow.Visible = false;
			// 
			// LabelOCPHigh
			// 
			this.LabelOCPHigh.AutoSize = true;
			this.LabelOCPHigh.Location = new System.Drawing.Point(360, 57);
			this.LabelOCPHigh.Name = "LabelOCPHigh";
			this.LabelOCPHigh.Size = new System.Drawing.Size(43, 13);
			this.LabelOCPHigh.TabIndex = 24;
			this.LabelOCPHigh.Text = "High °C";
			this.LabelOCPHigh.Visible = false;
			// 
			// LabelOCPLow
			// 
			this.LabelOCPLow.AutoSize = true;
			this.LabelOCPLow.Location = new System.Drawing.Point(220, 57);
			this.LabelOCPLow.Name = "LabelOCPLow";
			this.LabelOCPLow.Size = new System.Drawing.Size(41, 13);
			this.LabelOCPLow.TabIndex = 23;
			this.LabelOCPLow.Text = "Low °C";
			this.LabelOCPLow.Visible = false;
			// 
			// FormCalibrationControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1046, 626);
			this.Controls.Add(this.TextBoxOCPHigh);
			this.Controls.Add(this.TextBoxOPCLow);
			this.Controls.Add(this.LabelOCPHigh);
			this.Controls.Add(this.LabelOCPLow);
			this.Controls.Add(this.ButtonTempLogFile);
			this.Controls.Add(this.ButtonLabelSerialNumber);
			this.Controls.Add(this.ButtonCorrectionByte);
			this.Controls.Add(this.ButtonSerialFileNumber);
			this.Controls.Add(this.CheckBoxMessage);
			this.Controls.Add(this.TextBoxTimeOut);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.ButtonRetryStep);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBoxCalibrationStatus);
			this.Controls.Add(this.ComboBoxTypeOf201);
			this.Controls.Add(this.LabelVersion);
			this.Controls.Add(this.ButtonClearSerieNo);
			this.Controls.Add(this.ButtonRestartAgilent);
			this.Controls.Add(this.RichTextBoxInfo);
			this.Controls.Add(this.ButtonStop);
			this.Controls.Add(this.ButtonStart);
			this.Controls.Add(this.ButtonInitial201);
			this.Controls.Add(this.ButtonExit);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormCalibrationControl";
			this.Text = "Calibration 201 devices";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCalibrationControl_FormClosed);
			this.Load += new System.EventHandler(this.FormCalibrationControl_Load);
			this.SizeChanged += new System.EventHandler(this.FormCalibrationControl_SizeChanged);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal System.Windows.Forms.Button ButtonExit;
		internal System.Windows.Forms.Button ButtonInitial201;
		internal System.Windows.Forms.Button ButtonStart;
		internal System.Windows.Forms.Button ButtonStop;
		public System.Windows.Forms.RichTextBox RichTextBoxInfo;
		/// <summary>
		/// Interval is 1000 ms, so while enabled the log gains one " ." per second; ReadyEEProm,
		/// ButtonStop_Click and CalibrationOK switch it off.
		/// </summary>
		internal System.Windows.Forms.Timer TimerEEProm;
		internal System.Windows.Forms.Button ButtonRestartAgilent;
		internal System.Windows.Forms.Button ButtonClearSerieNo;
		/// <summary>
		/// No Interval is set, so this timer uses the Windows Forms default of 100 ms to poll for
		/// the end of a serial-number clear.
		/// </summary>
		internal System.Windows.Forms.Timer TimerClearSerialNo;
		internal System.Windows.Forms.Label LabelVersion;
		internal System.Windows.Forms.ComboBox ComboBoxTypeOf201;
		internal System.Windows.Forms.TextBox TextBoxCalibrationStatus;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button ButtonRetryStep;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox TextBoxTimeOut;
		internal System.Windows.Forms.CheckBox CheckBoxMessage;
		internal System.Windows.Forms.Button ButtonSerialFileNumber;
		/// <summary>
		/// Both file pickers share this dialog, and each one resets DefaultExt, Filter, FileName
		/// and CheckFileExists before showing it, so settings from one never carry into the other.
		/// </summary>
		internal System.Windows.Forms.OpenFileDialog OpenFileDialogSerialNumber;
		internal System.Windows.Forms.ToolTip ToolTipFile;
		internal System.Windows.Forms.Button ButtonCorrectionByte;
		internal System.Windows.Forms.Button ButtonTempLogFile;
		internal System.Windows.Forms.Button ButtonLabelSerialNumber;
		/// <summary>
		/// The OCP boxes and their labels start hidden and are shown or hidden together by
		/// TurnOnOCPPoints and TurnOffOCPPoints.
		/// </summary>
		public System.Windows.Forms.TextBox TextBoxOCPHigh;
		public System.Windows.Forms.TextBox TextBoxOPCLow;
		internal System.Windows.Forms.Label LabelOCPHigh;
		internal System.Windows.Forms.Label LabelOCPLow;
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// ReadyEEProm prints this value and SaveData uses its text as the log file name; if it is
        /// null, string concatenation turns it into an empty string and the file is saved as
        /// ".txt".
        /// </summary>
        public object SerieNoPrint;
		/// <summary>
		/// Read from the registry value MySerialNumberFile on load and again in
		/// UpDateSerialNumberFromFile; an empty value triggers the "No serialnumberfile" warning.
		/// </summary>
		public string SerialNumberFileName_201 = "";
		/// <summary>
		/// Holds a serial number padded with leading zeros to eight characters, e.g. "1234" becomes
		/// "00001234".
		/// </summary>
		public string SerialNumberFileNumber_201 = "";
		public string TempLogFileName_201 = "";
		public string TempLogFileNameData_201 = "";
		
		/// <summary>
		/// Kept by TextBoxCalibrationStatus_TextChanged: CurrentStep holds the last status without
		/// "ERROR", CurrentErrorStep holds the current error text, and LastErrorStep is the error
		/// whose repeats NumberOfTry is counting.
		/// </summary>
		public string CurrentStep = "";
		public string CurrentErrorStep = "";
		private string LastErrorStep = "";
		
		/// <summary>
		/// Status words passed to ModuleDravaZo.CalibrationStatusLineChanged; the status-box
		/// handler matches "ERROR", "RUN", "READY" and "STOP" as substrings, so every RUN variant
		/// shares the white color.
		/// </summary>
		public string Calibration_201_Start = "START";
		public string Calibration_201_Run = "RUN";
		public string Calibration_201_Run_Init = "RUN INIT";
		public string Calibration_201_Run_Clear = "RUN CLEAR";
		public string Calibration_201_Run_WarmUp = "RUN WARM UP";
		public string Calibration_201_Run_Program_EEprom = "RUN PROGRAM EE PROM";
		public string Calibration_201_Run_Control_EEprom = "RUN CONTROL EE PROM";
		public string Calibration_201_Run_CorrectionByte = "RUN CORRECTIONBYTE";
		public string Calibration_201_Ready = "READY";
		public string Calibration_201_Error = "ERROR";
		public string Calibration_201_Stop = "STOP";
		public string Calibration_201_Timeout = "TIMEOUT";
		/// <summary>
		/// Set to true by ButtonStart_Click; nothing in this class sets it back to false.
		/// </summary>
		public bool AutoCalibration = false;
		/// <summary>
		/// Counts how many times the same error text has appeared in the status box; it resets when
		/// a different error appears.
		/// </summary>
		public int NumberOfTry = 0;
        /// <summary>
        /// Reset to 0 when a run starts; it is separate from the local LastLine strings used inside
        /// the file readers.
        /// </summary>
        public int LastLine = 0;
		public FormCalibrationControl()
		{
			InitializeComponent();
			// The first form constructed becomes the shared instance, so a form created directly
			// with new is also the one Default returns.
			if (defaultInstance == null)
				defaultInstance = this;
		}
		
		#region Default Instance
		
		/// <summary>
		/// Shared instance behind Default; it is cleared when a form created by Default closes, so
		/// the next access builds a new window.
		/// </summary>
		private static FormCalibrationControl defaultInstance;
		
		/// <summary>
		/// Added by the VB.Net to C# Converter to support default instance behavour in C#
		/// </summary>
		public static FormCalibrationControl Default
		{
			get
			{
				// Created lazily on first access. Only an instance made here gets the FormClosed
				// hook that resets the field.
				if (defaultInstance == null) {
					defaultInstance = new FormCalibrationControl();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}
				
				return defaultInstance;
			}
		}
		
		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clearing the field lets Default build a new form rather than return a disposed one.
			defaultInstance = null;
		}
		#endregion
		public void FormCalibrationControl_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Closing the window and pressing Exit both go to the communication form's exit
			// handler, so shutdown follows one path.
			FormCommunication.Default.ButtonExit_Click(sender, e);
		}
		
		public void ButtonExit_Click(System.Object sender, System.EventArgs e)
		{
			FormCommunication.Default.ButtonExit_Click(sender, e);
		}
		
		public void ButtonStart_Click(System.Object sender, System.EventArgs e)
		{
			// The instrument's DC voltage readings start before the status moves to RUN INIT and
			// before the factory calibration begins.
			AutoCalibration = true;
			FormAgilent.Default.GetDCVStart(sender, e);
			ModuleDravaZo.CalibrationStatusLineChanged(Calibration_201_Run_Init);
			// Initialise, Start, Restart, Clear and the correction-byte button on FormCalibration
			// are disabled for the whole run; ButtonStop_Click or CalibrationOK enables them
			// again.
			ButtonInitial201.Enabled = false;
			ButtonStart.Enabled = false;
			ButtonRestartAgilent.Enabled = false;
			ButtonClearSerieNo.Enabled = false;
			FormCalibration.Default.ButtonDoCorrectionByte.Enabled = false;
            LastLine = 0;
			// The log is cleared before the factory calibration is started, and StartInfo writes
			// the header afterwards, so each run's saved file begins fresh.
			RichTextBoxInfo.Clear();
			FormFacoryCalibrationMicroPAQ.Default.ButtonStartCalibration_Click(sender, e);
			ButtonStop.Enabled = true;
			StartInfo();
			// StartInfo replaces Text, which moves the caret back to the start; focusing and
			// scrolling to the caret brings the box into view.
			RichTextBoxInfo.Focus();
			RichTextBoxInfo.ScrollToCaret();
		}
		
		public void ButtonStop_Click(System.Object sender, System.EventArgs e)
		{
			// Calibration is stopped on the factory form before the DC voltage readings stop, and
			// that form's status box is set to "WAIT".
			FormFacoryCalibrationMicroPAQ.Default.ButtonStopCalibration_Click(sender, e);
			FormAgilent.Default.GetDCVStop(sender, e);
			FormFacoryCalibrationMicroPAQ.Default.TextBoxStatus.Text = "WAIT";
			ModuleDravaZo.CalibrationStatusLineChanged(Calibration_201_Stop);
			
			// Reverses the enabling done in ButtonStart_Click and also stops the EEPROM progress
			// timer in case the run was cut off during a write.
			ButtonStop.Enabled = false;
			ButtonStart.Enabled = true;
			ButtonInitial201.Enabled = true;
			ButtonRestartAgilent.Enabled = true;
			ButtonClearSerieNo.Enabled = true;
			FormCalibration.Default.ButtonDoCorrectionByte.Enabled = true;
			TimerEEProm.Enabled = false;
		}
		
		/// <summary>
		/// Called when a run completes: it restores the idle buttons like ButtonStop_Click, but
		/// leaves the instrument readings and FormCalibration's correction-byte button untouched,
		/// and reports "READY".
		/// </summary>
		public void CalibrationOK(System.Object sender, System.EventArgs e)
		{
			ButtonStop.Enabled = false;
			ButtonStart.Enabled = true;
			ButtonInitial201.Enabled = true;
			ButtonRestartAgilent.Enabled = true;
			ButtonClearSerieNo.Enabled = true;
			TimerEEProm.Enabled = false;
			ModuleDravaZo.CalibrationStatusLineChanged("READY");
		}
		
		public void StartInfo()
		{
			RichTextBoxInfo.AppendText("Calibration Start!\n");
			RichTextBoxInfo.AppendText("Program Ver 2 \n");
			RichTextBoxInfo.AppendText("\n");
			// Assigning Text rebuilds the whole box content each time rather than appending; the
			// result is the same text with the date and time of the start.
			RichTextBoxInfo.Text = RichTextBoxInfo.Text + "Date: " + System.DateTime.Now.ToShortDateString() + " Time: " + System.DateTime.Now.ToLongTimeString() + "\n";
			RichTextBoxInfo.Text = RichTextBoxInfo.Text + "\n";
			
			// The instrument lines depend on which USB instrument radio button is checked on
			// StartCalibration201; if neither is checked, only the closing rule line is written.
			// Without a USB instrument, the serial calibrator's ID and port are logged.
			if (FormAgilent.Default.UsbInstrument == true) {
				if ((StartCalibration201.Default.RadioButtonAgilent33410.Checked == true)) {
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "Agilent 33410 Connected!\n";
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "FLUKE525A\n";
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "Port: " + FormFluke525A.Default.ComboBoxSerialPort.Text + "\n";
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "\n";
				}
				
				if ((StartCalibration201.Default.RadioButtonAgilent33405.Checked == true)) {
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "Agilent 33405 Connected!\n";
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "\n";
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "FLUKE525A\n";
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "Port: " + FormFluke525A.Default.ComboBoxSerialPort.Text + "\n";
					RichTextBoxInfo.Text = RichTextBoxInfo.Text + "\n";
				}
			} else {
				RichTextBoxInfo.Text = RichTextBoxInfo.Text + "Agilent Not Connected!\n";
				RichTextBoxInfo.Text = RichTextBoxInfo.Text + "Martel 3001\n";
				RichTextBoxInfo.Text = RichTextBoxInfo.Text + FormMartel3001.Default.MartelID + "\n";
				RichTextBoxInfo.Text = RichTextBoxInfo.Text + "Port: " + FormMartel3001.Default.ComboBoxSerialPort.Text + "\n";
				RichTextBoxInfo.Text = RichTextBoxInfo.Text + "\n";
			}
			RichTextBoxInfo.Text = RichTextBoxInfo.Text + "______________________________________________________________\n";
		}
		
		public void WritEEProm()
		{
			// Opens a new section in the log; TimerEEProm then adds dots to this line until
			// ReadyEEProm closes it.
			RichTextBoxInfo.AppendText("\n\n______________________________________________________________\n");
			RichTextBoxInfo.Text = RichTextBoxInfo.Text + "\n";
			RichTextBoxInfo.AppendText("Writing to EEProm.");
		}
		
		public void ReadyEEProm()
		{
			// The timer is stopped before the OK line is written so no further dot lands after it,
			// and the save comes last so the file contains the OK line.
			TimerEEProm.Enabled = false;
			RichTextBoxInfo.AppendText(" Writing to EEProm OK! No=" + SerieNoPrint + "\n");
			RichTextBoxInfo.AppendText("\n");
			SaveData();
		}
		
		public void SaveData()
		{
			string NowDatePath = null;
			// The folder name is the current date in yyMMdd form (two digits each for year, month
			// and day), taken relative to the current directory and created the first time a given
			// day saves.
			NowDatePath = Strings.Format(System.DateTime.Now, "yyMMdd");
			if (string.IsNullOrEmpty(FileSystem.Dir(NowDatePath.ToString(), FileAttribute.Directory))) {
				FileSystem.MkDir(NowDatePath.ToString());
			}
			string SaveFilePath = null;
			SaveFilePath = NowDatePath + "\\" + SerieNoPrint + ".txt";
			// The file is written before the "Save File OK" line is appended, so that line appears
			// in the window but not in the saved file. The path shown joins the application's
			// directory with the relative path.
			RichTextBoxInfo.SaveFile(SaveFilePath, RichTextBoxStreamType.PlainText);
			RichTextBoxInfo.AppendText("Save File OK! \nFile name: " + new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.DirectoryPath.ToString() + "\\" + SaveFilePath);
		}
		
		public void TimerEEProm_Tick(System.Object sender, System.EventArgs e)
		{
			// Progress marker only; a dot is appended to the "Writing to EEProm." line on every
			// one-second tick.
			RichTextBoxInfo.AppendText(" .");
		}
		
		public void ButtonInitial201_Click(System.Object sender, System.EventArgs e)
		{
			// "Select type" is the combo box's initial text, so this refuses to act until a
			// product type has been picked and shows a message box instead.
			if (ComboBoxTypeOf201.Text != "Select type") {
				FormFacoryCalibrationMicroPAQ.Default.TextBoxStatus.Text = "WAIT";
				FormFacoryCalibrationMicroPAQ.Default.TextBoxStatus.Update();
				ModuleDravaZo.CalibrationStatusLineChanged(Calibration_201_Run_Init);
				// The EEPROM write itself runs in FormCalibration's handler; this form only shows
				// WAIT and RUN INIT first and then disables its own button.
				FormCalibration.Default.ButtonWriteEE_Click(sender, e);
				ButtonInitial201.Enabled = false;
				ButtonInitial201.Enabled = false;
			} else {
				MessageBox.Show("Välj produkt typ", "Calibration");
			}
		}
		
		public void ButtonRestartAgilent_Click(System.Object sender, System.EventArgs e)
		{
			// With a USB instrument, the restart runs that instrument's self test and the button
			// stays disabled until Stop or CalibrationOK. Otherwise the serial calibrator's state
			// is set to REMOTE and its timer is started to send the restart.
			if (FormAgilent.Default.UsbInstrument) {
				FormAgilent.Default.RestartButton = true;
				ButtonRestartAgilent.Enabled = false;
				FormAgilent.Default.SelfTest();
			} else {
				FormMartel3001.Default.StateMartel = FormMartel3001.StateTimerMartel.REMOTE;
				FormMartel3001.Default.TimerMartel.Enabled = true;
			}
		}
		
		public void ButtonClearSerieNo_Click(System.Object sender, System.EventArgs e)
		{
			if (ComboBoxTypeOf201.Text != "Select type") {
				FormFacoryCalibrationMicroPAQ.Default.TextBoxStatus.Text = "WAIT";
				FormFacoryCalibrationMicroPAQ.Default.TextBoxStatus.Update();
				ModuleDravaZo.CalibrationStatusLineChanged(Calibration_201_Run_Clear);
				// The clear runs on FormCalibration. This button stays disabled and
				// TimerClearSerialNo polls until that form's clear button is enabled again.
				FormCalibration.Default.ButtonClearFacory_Click(sender, e);
				ButtonClearSerieNo.Enabled = false;
				TimerClearSerialNo.Enabled = true;
			} else {
				MessageBox.Show("Välj produkt typ", "Calibration");
			}
		}
		
		public void TimerClearSerialNo_Tick(System.Object sender, System.EventArgs e)
		{
			// Re-enables this button only once FormCalibration has enabled its own clear button
			// again, then stops polling.
			if ((FormCalibration.Default.ButtonClearFacory.Enabled == true)) {
				ButtonClearSerieNo.Enabled = true;
				TimerClearSerialNo.Enabled = false;
			}
		}
		
		public void FormCalibrationControl_Load(System.Object sender, System.EventArgs e)
		{
			// Without a USB instrument, the restart button acts on the serial calibrator instead,
			// so its caption changes.
			if ((FormAgilent.Default.UsbInstrument == false)) {
				ButtonRestartAgilent.Text = "Restart Martel";
			}
			
			//Select type of calibration.
			ComboBoxTypeOf201.Items.Add("Static 201");
			ComboBoxTypeOf201.Items.Add("Floating 201 Not ready");
			ComboBoxTypeOf201.Items.Add("PeltaDor");
			ComboBoxTypeOf201.Items.Add("PeltaDor Cryo");
			ComboBoxTypeOf201.Items.Add("OEM 201 - Fixed Fahrenheit");
			ComboBoxTypeOf201.Items.Add("OEM 201 - Fixed 0 - 100");
			ComboBoxTypeOf201.Items.Add("OEM 201 - Fixed 0 - 150");
			ComboBoxTypeOf201.Items.Add("OEM 201 - Fixed -50 - 150");
			ComboBoxTypeOf201.Items.Add("OEM 201 - Fixed Flex");
			
			// Reports START as the initial status; the combo box handler later moves it to READY
			// when Start becomes enabled.
			ModuleDravaZo.CalibrationStatusLineChanged(Calibration_201_Start);

			string Path = "HKEY_CURRENT_USER\\Software\\Symeza\\201_CalibrationParameters\\201\\";
			try {
				// Registry.GetValue returns null when the key is missing and the given default
				// when only the value is missing; a non-string value makes the cast throw, which
				// shows the warning. If the cast throws, the field stays empty and the check below
				// warns a second time.
				SerialNumberFileName_201 = (string) (Microsoft.Win32.Registry.GetValue(Path, "MySerialNumberFile", SerialNumberFileName_201));
			} catch (Exception exc) {
				MessageBox.Show("No serialnumberfile");
			}
			if (string.IsNullOrEmpty(SerialNumberFileName_201)) {
				MessageBox.Show("No serialnumberfile");
			}
			
			try {
				TempLogFileName_201 = (string) (Microsoft.Win32.Registry.GetValue(Path, "MyTempLogFile", TempLogFileName_201));
			} catch (Exception exc) {
				MessageBox.Show("No temperature logfile");
			}
			if (string.IsNullOrEmpty(TempLogFileName_201)) {
				MessageBox.Show("No temperature logfile");
			}
			
			// The message check box is cleared when Module1 reports that a calibration program is
			// running, and is checked otherwise.
			if (Module1.CalibrationProgramRunning == true) {
				CheckBoxMessage.Checked = false;
			} else {
				CheckBoxMessage.Checked = true;
			}
		}
		
		public void ComboBoxTypeOf201_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			string KeyPath = Microsoft.Win32.Registry.CurrentUser.Name + "\\Software\\Symeza\\\\201_CalibrationParameters\\201";
			
			//Read last calibration data.
			string TempStr = "";
			// A null result means the key itself is missing. In that case the stored type is set
			// to "Static 201" and the rest of the setup is skipped, so Start keeps its current
			// state.
			if (Microsoft.Win32.Registry.GetValue(KeyPath, "TypeOf201", "None") == null) {
				Microsoft.Win32.Registry.CurrentUser.CreateSubKey(KeyPath + "TypeOf201");
				Microsoft.Win32.Registry.SetValue(KeyPath, "TypeOf201", "Static 201");
			} else {
				TempStr = (string) (Microsoft.Win32.Registry.GetValue(KeyPath, "TypeOf201", "None"));
				// "None" means the key exists but has no TypeOf201 value; the value is seeded and
				// read back, so TempStr is "None" below only if that read-back still fails.
				if (TempStr == "None") {
					Microsoft.Win32.Registry.SetValue(KeyPath, "TypeOf201", "Static 201");
					//Initients if no previous key exist
					TempStr = (string) (Microsoft.Win32.Registry.GetValue(KeyPath, "TypeOf201", "None"));
				}
				
				bool status = false;
				// The product parameters are set up from the selected text, and the result decides
				// whether Start can be enabled.
				status = ModuleDravaZo.SetupProductParameters(ComboBoxTypeOf201.Text);
				if (status == false) {
					Microsoft.Win32.Registry.SetValue(KeyPath, "TypeOf201", "Nont defined");
				}
				
				// The selection is written whenever it differs from the stored value, which also
				// replaces the failure marker above; the marker stays only when the stored name
				// already matched the selection.
				if (TempStr != ComboBoxTypeOf201.Text) {
					Microsoft.Win32.Registry.SetValue(KeyPath, "TypeOf201", ComboBoxTypeOf201.Text);
				}
				
				if ((TempStr == "None")) {
					ButtonStart.Enabled = false;
					MessageBox.Show("Please select type of 201");
				} else {
					FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Clear();
					ButtonStart.Enabled = status;
					// The range list on the factory form depends on ModuleXTR108.TYPE as left
					// after SetupProductParameters. Each known type gets five ranges plus DEFAULT,
					// with the first range preselected, e.g. type 3 starts at "73 to 1123". An
					// unknown type disables Start.
					switch (ModuleXTR108.TYPE) {
						case 1:
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("223 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("248 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("273 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("298 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("323 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("DEFAULT");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Text = ("223 to 1123");
							break;
						case 2:
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("233 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("253 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("273 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("293 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("313 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("DEFAULT");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Text = ("233 to 1123");
							break;
						case 3:
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("73 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("173 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("223 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("233 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("273 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("DEFAULT");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Text = ("73 to 1123");
							break;
						case 4:
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("233 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("253 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("273 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("293 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("313 to 1123");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Items.Add("DEFAULT");
							FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Text = ("233 to 1123");
							break;
						default:
							ButtonStart.Enabled = false;
							Interaction.MsgBox("Error in type declaration / ComboBoxTypeOf201_SelectedIndexChanged ");
							break;
					}
				}
			}
			
			// READY is reported only when a type was accepted and gave a known range list, or when
			// Start was already enabled on the path that skips setup.
			if (ButtonStart.Enabled) {
				ModuleDravaZo.CalibrationStatusLineChanged(Calibration_201_Ready);
			}
			
			if (string.IsNullOrEmpty(SerialNumberFileName_201)) {
				MessageBox.Show("No serialnumberfile");
			}
			if (string.IsNullOrEmpty(TempLogFileName_201)) {
				MessageBox.Show("No temperature logfile");
			}
			// The missing-file warnings repeat on every selection, then ModuleDravaZo re-enables
			// its buttons.
			ModuleDravaZo.TurnOnButtons();
		}
		
		public void TurnOnOCPPoints()
		{
			// The two labels and two text boxes are always shown or hidden together.
			LabelOCPLow.Visible = true;
			LabelOCPHigh.Visible = true;
			TextBoxOPCLow.Visible = true;
			TextBoxOCPHigh.Visible = true;
		}
		public void TurnOffOCPPoints()
		{
			LabelOCPLow.Visible = false;
			LabelOCPHigh.Visible = false;
			TextBoxOPCLow.Visible = false;
			TextBoxOCPHigh.Visible = false;
		}
		
		public void ButtonRetryStep_Click(System.Object sender, System.EventArgs e)
		{
			// The factory form's calibration timer resumes in the mode saved in
			// LastTimerCalibrationMode, and its error code is cleared so the step runs again.
			FormFacoryCalibrationMicroPAQ.Default.TimerCalibrationMode = FormFacoryCalibrationMicroPAQ.Default.LastTimerCalibrationMode;
			FormFacoryCalibrationMicroPAQ.Default.TextBoxErrorCode.Text = ("");
			FormFacoryCalibrationMicroPAQ.Default.TimerCalibration.Enabled = true;
		}
		
		
		public void ButtonSerialFileNumber_Click(System.Object sender, System.EventArgs e)
		{
			Button ButtonSender = (Button)sender;
			// Nothing changes unless the operator confirms with OK. The prompt is shown on the
			// default desktop.
			DialogResult result = MessageBox.Show("Välj serienummer fil!\r\nFilen ska ligga på nätverket", "Calibration", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
			if (result == DialogResult.OK) {
				int i = 0;
				i = System.Convert.ToInt32(ButtonSender.Tag);
				
				OpenFileDialogSerialNumber.DefaultExt = "snr";
				(OpenFileDialogSerialNumber.Filter) = "Factory files (*.snr)|*.snr";
				// CheckFileExists is off, so a name typed for a file that does not exist yet is
				// accepted; the read below then fails to open it and the error is ignored.
				OpenFileDialogSerialNumber.CheckFileExists = false;
				(OpenFileDialogSerialNumber.FileName) = "*.snr";
				object dialogRes = 0;
				dialogRes = OpenFileDialogSerialNumber.ShowDialog();
						if ((DialogResult)dialogRes == DialogResult.OK) {
							SerialNumberFileName_201 = OpenFileDialogSerialNumber.FileName;
							string sKeyName = @"HKEY_CURRENT_USER\Software\Symeza\201_CalibrationParameters\201\";
							object objRegValue = 0;
							objRegValue = Microsoft.Win32.Registry.GetValue(sKeyName, "MySerialNumberFile", "Select file");
							// Both branches write the chosen path to MySerialNumberFile, so the
							// path is stored whatever the earlier value was.
							if (objRegValue != (object)"Select file") {
								Microsoft.Win32.Registry.SetValue(sKeyName, "MySerialNumberFile", SerialNumberFileName_201);
							} else {
								Microsoft.Win32.Registry.SetValue(sKeyName, "MySerialNumberFile", SerialNumberFileName_201);
							}
							try {
								using (StreamReader sr = new System.IO.StreamReader(System.IO.File.Open(OpenFileDialogSerialNumber.FileName, System.IO.FileMode.Open))) {
									string line = null;
									line = ("");
									string NextLine = "";
									line = sr.ReadLine();
									NextLine = line;
									if (line != null) {
										// Each pass keeps the line just read, so after the loop
										// line holds the file's last line; an empty file leaves
										// the stored number unchanged.
										while((NextLine != null)) {
											line = NextLine.Substring(0, NextLine.Length);
											NextLine = sr.ReadLine();
										}
										string LastLine = null;
										LastLine = line;
										
										SerialNumberFileNumber_201 = LastLine;
										// Unlike UpDateSerialNumberFromFile, the whole last line
										// is padded here without splitting off its first field. A
										// line longer than eight characters makes Substring throw,
										// and the empty catch below leaves the unpadded line in
										// the field.
										SerialNumberFileNumber_201 = "00000000".Substring(0, 8 - SerialNumberFileNumber_201.Length) + SerialNumberFileNumber_201;
									}
									sr.Close();
								}
							} catch (Exception exc) {
								
							}
							
							sKeyName = (@"HKEY_CURRENT_USER\Software\Symeza\201_CalibrationParameters\201\");
							objRegValue = (0);
							// The result in SerialNumberFileNumber_201 is written to
							// MySerialNumber on both branches.
							objRegValue = (Microsoft.Win32.Registry.GetValue(sKeyName, "MySerialNumber", "0"));
							if (objRegValue != (object)"0") {
								Microsoft.Win32.Registry.SetValue(sKeyName, "MySerialNumber", SerialNumberFileNumber_201);
							} else {
								Microsoft.Win32.Registry.SetValue(sKeyName, "MySerialNumber", SerialNumberFileNumber_201);
							}
						}
			}
		}
		
		/// <summary>
		/// Returns the next serial number as an eight-digit string and records it in the file, or
		/// returns "" when the file name is missing, the file can't be read, or the number can't be
		/// parsed. Worked example: last line "00001234&lt;tab&gt;timestamp" gives first field
		/// "00001234", which is stored in MySerialNumber; 1234 + 1 = 1235, so "00001235" is
		/// appended with the current time and returned.
		/// </summary>
		public string UpDateSerialNumberFromFile()
		{
			string returnData = null;
			returnData = "";
			string sKeyName = @"HKEY_CURRENT_USER\Software\Symeza\201_CalibrationParameters\201\";
			
			try {
				SerialNumberFileName_201 = (string) (Microsoft.Win32.Registry.GetValue(sKeyName, "MySerialNumberFile", SerialNumberFileName_201));
			} catch (Exception exc) {
				return returnData;
			}
			RichTextBoxInfo.AppendText("Serialnumber file name = " + SerialNumberFileName_201 + "\n");
			
			// "Select file" is the default the file pickers use when reading the registry, so it
			// counts as no file chosen.
			if (SerialNumberFileName_201 == string.Empty || SerialNumberFileName_201 == "Select file") {
				return returnData;
			}
			
			try {
				using (StreamReader sr = new System.IO.StreamReader(System.IO.File.Open(SerialNumberFileName_201, System.IO.FileMode.Open))) {
					string line;
					line = ("");
					line = sr.ReadLine();
					
					string NextLine = "";
					NextLine = line;
					// An empty file skips this block, so the previous field value is parsed below;
					// an empty string makes int.Parse throw and the method returns "".
					if (line != null) {
						while((NextLine != null)) {
							line = NextLine.Substring(0, NextLine.Length);
							NextLine = sr.ReadLine();
						}
						string LastLine;
						LastLine = line;
						
						SerialNumberFileNumber_201 = LastLine;
						RichTextBoxInfo.AppendText("Reading serialnumber from file = " + SerialNumberFileNumber_201 + "\n");
						
						string[] strLine;
						// Split() with no arguments splits on whitespace, so the number is taken
						// from the first field of a line written as number, tab, timestamp.
						strLine = SerialNumberFileNumber_201.Split();
						SerialNumberFileNumber_201 = strLine[0];
						
						SerialNumberFileNumber_201 = "00000000".Substring(0, 8 - SerialNumberFileNumber_201.Length) + SerialNumberFileNumber_201;
					}
					sr.Close();
				}
				
			} catch (Exception exc) {
				return returnData;
			}
			
			sKeyName = (@"HKEY_CURRENT_USER\Software\Symeza\201_CalibrationParameters\201\");
			// The registry receives the number read from the file, before it is incremented.
			Microsoft.Win32.Registry.SetValue(sKeyName, "MySerialNumber", SerialNumberFileNumber_201);
			
			int IntLayotNumberToPrint1 = 0;
			try {
				// The number is parsed as an int, increased by one and padded again, so "00000099"
				// becomes "00000100"; more than eight digits makes Substring throw, and "" is
				// returned.
				IntLayotNumberToPrint1 = (int.Parse(SerialNumberFileNumber_201) + 1);
				SerialNumberFileNumber_201 = IntLayotNumberToPrint1.ToString().Trim();
				SerialNumberFileNumber_201 = "00000000".Substring(0, 8 - SerialNumberFileNumber_201.Length) + SerialNumberFileNumber_201;
				
				StreamWriter sw1;
				sw1 = new System.IO.StreamWriter(System.IO.File.Open(SerialNumberFileName_201, System.IO.FileMode.Append));
				// The new number is appended with a tab and the local time, the same layout the
				// reader above splits on, so the next call increments from this line.
				sw1.Write(SerialNumberFileNumber_201 + "\t" + System.DateTime.Now + "\r\n");
				sw1.Close();
				
				RichTextBoxInfo.AppendText("Saving serialnumber to file = " + SerialNumberFileNumber_201 + "\n");
				returnData = SerialNumberFileNumber_201;
			} catch (Exception exc) {
				return returnData;
			}
			return returnData;
		}
		
		public void ButtonSerialFileNumber_MouseHover(System.Object sender, System.EventArgs e)
		{
			// The tool tip shows the stored path, or a notice when no file is chosen.
			if (!string.IsNullOrEmpty(SerialNumberFileName_201)) {
				ToolTipFile.SetToolTip(ButtonSerialFileNumber, SerialNumberFileName_201);
			} else {
				ToolTipFile.SetToolTip(ButtonSerialFileNumber, "NO file selected");
			}
		}
		
		public void TextBoxCalibrationStatus_TextChanged(System.Object sender, System.EventArgs e)
		{
			TextBox CalibrationStatusTyped = (TextBox)sender;
			
			// The checks run in order, so a text containing both ERROR and RUN, READY or STOP ends
			// up white; red stays only when none of those words appears.
			if (CalibrationStatusTyped.Text.Contains("ERROR")) {
				TextBoxCalibrationStatus.BackColor = System.Drawing.Color.Red;
			}
			
			if (CalibrationStatusTyped.Text.Contains("RUN") || CalibrationStatusTyped.Text.Contains("READY")) {
				TextBoxCalibrationStatus.BackColor = System.Drawing.Color.White;
			}
			
			if (CalibrationStatusTyped.Text.Contains("STOP")) {
				TextBoxCalibrationStatus.BackColor = System.Drawing.Color.White;
			}
			
			// Each change to an error text counts one try. Example: "ERROR A" appears and
			// NumberOfTry becomes 1; after a RUN status and "ERROR A" again it becomes 2; a new
			// "ERROR B" resets it and counts 1. TextChanged fires only when the text actually
			// changes.
			if (TextBoxCalibrationStatus.Text.Contains("ERROR")) {
				CurrentErrorStep = TextBoxCalibrationStatus.Text;
				if (CurrentErrorStep != LastErrorStep) {
					LastErrorStep = CurrentErrorStep;
					NumberOfTry = 0;
				}
				
				NumberOfTry = (NumberOfTry + 1);
				return;
			}
			
			// A status without ERROR becomes the current step and clears the error text, but
			// LastErrorStep is kept so a repeat of the same error goes on counting.
			CurrentStep = TextBoxCalibrationStatus.Text;
			CurrentErrorStep = "";
		}
		
		
		public void FormCalibrationControl_SizeChanged(System.Object sender, System.EventArgs e)
		{
			Int32 WindowW = 0;
			Int32 WindowH = 0;
			
			WindowW = this.Width;
			WindowH = this.Height;
			
			// The log box stays 175 pixels shorter and 50 pixels narrower than the window; e.g. a
			// window 700 pixels high gives a box 525 pixels high. A window smaller than those
			// margins makes the size negative.
			RichTextBoxInfo.Height = WindowH - 175;
			RichTextBoxInfo.Width = WindowW - 50;
		}
		
		public void ButtonCorrectionByte_Click(System.Object sender, System.EventArgs e)
		{
			// FormCalibration's handler is called with null for both arguments, not this button's
			// sender and event arguments.
			FormCalibration.Default.ButtonDoCorrectionByte_Click(null, null);
		}
		
		public void ButtonTempLogFile_Click(System.Object sender, System.EventArgs e)
		{
			// Same flow as the serial-number picker, but for *.temp files and the registry value
			// MyTempLogFile; cancelling either dialog changes nothing.
			Button ButtonSender = (Button)sender;
			DialogResult result = MessageBox.Show("Välj warmup logfil!\r\nFilen ska ligga på nätverket", "Calibration", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
			if (result == DialogResult.OK) {
				int i = 0;
				i = System.Convert.ToInt32(ButtonSender.Tag);
				OpenFileDialogSerialNumber.DefaultExt = "temp";
				OpenFileDialogSerialNumber.Filter = "Factory files (*.temp)|*.temp";
				OpenFileDialogSerialNumber.FileName = "*.temp";
				OpenFileDialogSerialNumber.CheckFileExists = false;
				object dialogRes = OpenFileDialogSerialNumber.ShowDialog();
				if ((DialogResult)dialogRes == DialogResult.OK) {
					TempLogFileName_201 = OpenFileDialogSerialNumber.FileName;
					
					string sKeyName = @"HKEY_CURRENT_USER\Software\Symeza\201_CalibrationParameters\201\";
					object objRegValue = null;
					objRegValue = Microsoft.Win32.Registry.GetValue(sKeyName, "MyTempLogFile", "Select file");
					if (objRegValue != (object)"Select file") {
						Microsoft.Win32.Registry.SetValue(sKeyName, "MyTempLogFile", TempLogFileName_201);
					} else {
						Microsoft.Win32.Registry.SetValue(sKeyName, "MyTempLogFile", TempLogFileName_201);
					}
				}
			}
		}
		
		/// <summary>
		/// Appends InData plus CRLF to the warm-up log named in the registry. It returns false only
		/// when the registry read throws or the name is empty or "Select file"; a failed open or
		/// write is caught and still returns true.
		/// </summary>
		public bool UpDateTempLogFile(string InData)
		{
			bool returnData = false;
			returnData = true;
			
			string sKeyName = null;
			sKeyName = @"HKEY_CURRENT_USER\Software\Symeza\201_CalibrationParameters\201\";
			
			try {
				TempLogFileName_201 = (string) (Microsoft.Win32.Registry.GetValue(sKeyName, "MyTempLogFile", TempLogFileName_201));
			} catch (Exception exc) {
				returnData = false;
				return returnData;
			}
			
			if (TempLogFileName_201 == string.Empty || TempLogFileName_201 == "Select file") {
				returnData = false;
				return returnData;
			}
			
			try {
				StreamWriter sw;
				// FileMode.Append creates the file if it is missing and writes at its end.
				sw = new System.IO.StreamWriter(System.IO.File.Open(TempLogFileName_201, System.IO.FileMode.Append));
				sw.Write(InData + "\r\n");
				sw.Close();
			} catch (Exception exc) {
				return returnData;
			}
			return returnData;
		}
		
		/// <summary>
		/// The label tool of the station: reads the serial number and calibration date of the
		/// connected 201 and writes the label line to the printer file (FormItalCopySerialNumber).
		/// </summary>
		public void ButtonLabelSerialNumber_Click(System.Object sender, System.EventArgs e)
		{
			// Each click creates and shows a new modeless window rather than using a shared
			// Default instance, so several can be open at once.
			new FormItalCopySerialNumber().Show();
		}

		public void ButtonTempLogFile_MouseHover(System.Object sender, System.EventArgs e)
		{
			// Same tool tip logic as the serial-number button, using the warm-up log path.
			if (!string.IsNullOrEmpty(TempLogFileName_201)) {
				ToolTipFile.SetToolTip(ButtonTempLogFile, TempLogFileName_201);
			} else {
				ToolTipFile.SetToolTip(ButtonTempLogFile, "NO file selected");
			}
		}
		
		public void RichTextBoxInfo_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The local variable hides the field of the same name; when this handler is wired to
			// RichTextBoxInfo, both refer to the same control.
			RichTextBox RichTextBoxInfo = (RichTextBox)sender;
			object Ilines = RichTextBoxInfo.Lines.Length;
			if (System.Convert.ToInt32(Ilines) > 1) {
				Ilines = (System.Convert.ToInt32(Ilines) - 1);
				string b = RichTextBoxInfo.Lines[System.Convert.ToInt32(Ilines)];
				if (b == string.Empty) {
					Ilines = (System.Convert.ToInt32(Ilines) - 1);
					b = RichTextBoxInfo.Lines[RichTextBoxInfo.Lines.Length - 2];
				}
			}
		}
	}
}
