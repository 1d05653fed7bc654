using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MineTra
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public sealed class StartCalibration201 : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.Load += new System.EventHandler(this.StartCalibration201_Load);
            this.DetailsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Version = new System.Windows.Forms.Label();
            this.Copyright = new System.Windows.Forms.Label();
            this.ApplicationTitle = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.LabelStartup = new System.Windows.Forms.Label();
            this.LabelStartup.Click += new System.EventHandler(this.LabelStartup_Click);
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.TimerStartCommunication = new System.Windows.Forms.Timer(this.components);
            this.TimerStartCommunication.Tick += new System.EventHandler(this.TimerStartCommunication_Tick);
            this.TimerStatusProgress = new System.Windows.Forms.Timer(this.components);
            this.TimerStatusProgress.Tick += new System.EventHandler(this.TimerStatusProgress_Tick);
            this.TimerConnect = new System.Windows.Forms.Timer(this.components);
            this.TimerConnect.Tick += new System.EventHandler(this.TimerConnect_Tick);
            this.TimerAgilent = new System.Windows.Forms.Timer(this.components);
            this.TimerAgilent.Tick += new System.EventHandler(this.TimerAgilent_Tick);
            this.TimerAgilentStart = new System.Windows.Forms.Timer(this.components);
            this.TimerAgilentStart.Tick += new System.EventHandler(this.TimerAgilentStart_Tick);
            this.TimerCalibrationForm = new System.Windows.Forms.Timer(this.components);
            this.TimerCalibrationForm.Tick += new System.EventHandler(this.TimerCalibrationForm_Tick);
            this.TimerFluke = new System.Windows.Forms.Timer(this.components);
            this.TimerFluke.Tick += new System.EventHandler(this.TimerFluke_Tick);
            this.TimerCalibrationControl = new System.Windows.Forms.Timer(this.components);
            this.TimerCalibrationControl.Tick += new System.EventHandler(this.TimerCalibrationControl_Tick);
            this.TimerExit = new System.Windows.Forms.Timer(this.components);
            this.TimerExit.Tick += new System.EventHandler(this.TimerExit_Tick);
            this.CheckBoxDebug = new System.Windows.Forms.CheckBox();
            this.CheckBoxDebug.CheckedChanged += new System.EventHandler(this.CheckBoxDebug_CheckedChanged);
            this.TimerDebug = new System.Windows.Forms.Timer(this.components);
            this.TimerDebug.Tick += new System.EventHandler(this.TimerDebug_Tick);
            this.LabelDebugTime = new System.Windows.Forms.Label();
            this.TimerMartel = new System.Windows.Forms.Timer(this.components);
            this.TimerMartel.Tick += new System.EventHandler(this.TimerMartel_Tick);
            this.GroupBoxInstrument = new System.Windows.Forms.GroupBox();
            this.RadioButtonMartel = new System.Windows.Forms.RadioButton();
            this.RadioButtonMartel.CheckedChanged += new System.EventHandler(this.RadioButtonAgilent33410_CheckedChanged);
            this.RadioButtonAgilent33405 = new System.Windows.Forms.RadioButton();
            this.RadioButtonAgilent33405.CheckedChanged += new System.EventHandler(this.RadioButtonAgilent33410_CheckedChanged);
            this.RadioButtonAgilent33410 = new System.Windows.Forms.RadioButton();
            this.RadioButtonAgilent33410.CheckedChanged += new System.EventHandler(this.RadioButtonAgilent33410_CheckedChanged);
            this.DetailsLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.GroupBoxInstrument.SuspendLayout();
            this.SuspendLayout();
            // DetailsLayoutPanel
            // 
            this.DetailsLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DetailsLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.DetailsLayoutPanel.ColumnCount = 1;
            this.DetailsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247f));
            this.DetailsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142f));
            this.DetailsLayoutPanel.Controls.Add(this.Version, 0, 0);
            this.DetailsLayoutPanel.Controls.Add(this.Copyright, 0, 1);
            this.DetailsLayoutPanel.Location = new System.Drawing.Point(17, 103);
            this.DetailsLayoutPanel.Name = "DetailsLayoutPanel";
            this.DetailsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33f));
            this.DetailsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33f));
            this.DetailsLayoutPanel.Size = new System.Drawing.Size(247, 79);
            this.DetailsLayoutPanel.TabIndex = 1;
            this.DetailsLayoutPanel.UseWaitCursor = true;
            // 
            // Version
            // 
            this.Version.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Version.BackColor = System.Drawing.Color.Transparent;
            this.Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Version.Location = new System.Drawing.Point(3, 9);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(241, 20);
            this.Version.TabIndex = 1;
            this.Version.Text = "Version {0}.{1:00}";
            this.Version.UseWaitCursor = true;
            // 
            // Copyright
            // 
            this.Copyright.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Copyright.BackColor = System.Drawing.Color.Transparent;
            this.Copyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Copyright.Location = new System.Drawing.Point(3, 44);
            this.Copyright.Name = "Copyright";
            this.Copyright.Size = new System.Drawing.Size(241, 29);
            this.Copyright.TabIndex = 2;
            this.Copyright.Text = "Copyright";
            this.Copyright.UseWaitCursor = true;
            // 
            // ApplicationTitle
            // 
            this.ApplicationTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ApplicationTitle.BackColor = System.Drawing.Color.Transparent;
            this.ApplicationTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.ApplicationTitle.Location = new System.Drawing.Point(12, 54);
            this.ApplicationTitle.Name = "ApplicationTitle";
            this.ApplicationTitle.Size = new System.Drawing.Size(247, 46);
            this.ApplicationTitle.TabIndex = 0;
            this.ApplicationTitle.Text = "ApplicationTitle";
            this.ApplicationTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ApplicationTitle.UseWaitCursor = true;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = global::MineTra.My.Resources.Resources.setup;
            this.PictureBox1.InitialImage = null;
            this.PictureBox1.Location = new System.Drawing.Point(-2, -1);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(499, 69);
            this.PictureBox1.TabIndex = 2;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.UseWaitCursor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.LabelStartup);
            this.GroupBox1.Controls.Add(this.ProgressBar1);
            this.GroupBox1.ForeColor = System.Drawing.Color.Black;
            this.GroupBox1.Location = new System.Drawing.Point(37, 203);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(413, 69);
            this.GroupBox1.TabIndex = 3;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Start Progress";
            // 
            // LabelStartup
            // 
            this.LabelStartup.AutoSize = true;
            this.LabelStartup.Location = new System.Drawing.Point(6, 29);
            this.LabelStartup.Name = "LabelStartup";
            this.LabelStartup.Size = new System.Drawing.Size(74, 13);
            this.LabelStartup.TabIndex = 1;
            this.LabelStartup.Text = "Startup Status";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(7, 45);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(400, 18);
            this.ProgressBar1.TabIndex = 0;
            this.ProgressBar1.UseWaitCursor = true;
            // 
            // TimerStartCommunication
            // 
            this.TimerStartCommunication.Interval = 1000;
            // 
            // TimerStatusProgress
            // 
            this.TimerStatusProgress.Interval = 150;
            // 
            // TimerConnect
            // 
            this.TimerConnect.Interval = 5000;
            // 
            // TimerAgilent
            // 
            this.TimerAgilent.Interval = 6000;
            // 
            // TimerAgilentStart
            // 
            this.TimerAgilentStart.Interval = 2000;
            // 
            // TimerCalibrationForm
            // 
            this.TimerCalibrationForm.Interval = 1000;
            // 
            // TimerFluke
            // 
            this.TimerFluke.Interval = 1000;
            // 
            // TimerCalibrationControl
            // 
            this.TimerCalibrationControl.Interval = 1000;
            // 
            // TimerExit
            // 
            this.TimerExit.Interval = 4000;
            // 
            // CheckBoxDebug
            // 
            this.CheckBoxDebug.AutoSize = true;
            this.CheckBoxDebug.Checked = true;
            this.CheckBoxDebug.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxDebug.Location = new System.Drawing.Point(46, 278);
            this.CheckBoxDebug.Name = "CheckBoxDebug";
            this.CheckBoxDebug.Size = new System.Drawing.Size(88, 17);
            this.CheckBoxDebug.TabIndex = 4;
            this.CheckBoxDebug.Text = "Debug Mode";
            this.CheckBoxDebug.UseVisualStyleBackColor = true;
            // 
            // TimerDebug
            // 
            this.TimerDebug.Interval = 1000;
            // 
            // LabelDebugTime
            // 
            this.LabelDebugTime.AutoSize = true;
            this.LabelDebugTime.Location = new System.Drawing.Point(130, 279);
            this.LabelDebugTime.Name = "LabelDebugTime";
            this.LabelDebugTime.Size = new System.Drawing.Size(88, 13);
            this.LabelDebugTime.TabIndex = 5;
            this.LabelDebugTime.Text = "LabelDebugTime";
            // 
            // TimerMartel
            // 
            this.TimerMartel.Interval = 1500;
            // 
            // GroupBoxInstrument
            // 
            this.GroupBoxInstrument.Controls.Add(this.RadioButtonMartel);
            this.GroupBoxInstrument.Controls.Add(this.RadioButtonAgilent33405);
            this.GroupBoxInstrument.Controls.Add(this.RadioButtonAgilent33410);
            this.GroupBoxInstrument.Location = new System.Drawing.Point(282, 76);
            this.GroupBoxInstrument.Name = "GroupBoxInstrument";
            this.GroupBoxInstrument.Size = new System.Drawing.Size(202, 121);
            this.GroupBoxInstrument.TabIndex = 6;
            this.GroupBoxInstrument.TabStop = false;
            this.GroupBoxInstrument.Text = "Instrument";
            // 
            // RadioButtonMartel
            // 
            this.RadioButtonMartel.AutoSize = true;
            this.RadioButtonMartel.Location = new System.Drawing.Point(23, 89);
            this.RadioButtonMartel.Name = "RadioButtonMartel";
            this.RadioButtonMartel.Size = new System.Drawing.Size(92, 17);
            this.RadioButtonMartel.TabIndex = 2;
            this.RadioButtonMartel.Text = "Martel / Com1";
            this.RadioButtonMartel.UseVisualStyleBackColor = true;
            // 
            // RadioButtonAgilent33405
            // 
            this.RadioButtonAgilent33405.AutoSize = true;
            this.RadioButtonAgilent33405.Location = new System.Drawing.Point(23, 57);
            this.RadioButtonAgilent33405.Name = "RadioButtonAgilent33405";
            this.RadioButtonAgilent33405.Size = new System.Drawing.Size(157, 17);
            this.RadioButtonAgilent33405.TabIndex = 1;
            this.RadioButtonAgilent33405.Text = "Agilent33405 / UsbDevice2";
            this.RadioButtonAgilent33405.UseVisualStyleBackColor = true;
            // 
            // RadioButtonAgilent33410
            // 
            this.RadioButtonAgilent33410.AutoSize = true;
            this.RadioButtonAgilent33410.Location = new System.Drawing.Point(23, 27);
            this.RadioButtonAgilent33410.Name = "RadioButtonAgilent33410";
            this.RadioButtonAgilent33410.Size = new System.Drawing.Size(157, 17);
            this.RadioButtonAgilent33410.TabIndex = 0;
            this.RadioButtonAgilent33410.Text = "Agilent33410 / UsbDevice1";
            this.RadioButtonAgilent33410.UseVisualStyleBackColor = true;
            // 
            // StartCalibration201
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(496, 303);
            this.ControlBox = false;
            this.Controls.Add(this.GroupBoxInstrument);
            this.Controls.Add(this.LabelDebugTime);
            this.Controls.Add(this.CheckBoxDebug);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.ApplicationTitle);
            this.Controls.Add(this.DetailsLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartCalibration201";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.DetailsLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBoxInstrument.ResumeLayout(false);
            this.GroupBoxInstrument.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		internal Label ApplicationTitle;
		internal Label Version;
		internal Label Copyright;
		internal TableLayoutPanel DetailsLayoutPanel;
		internal PictureBox PictureBox1;
		internal GroupBox GroupBox1;
		internal Label LabelStartup;
		internal ProgressBar ProgressBar1;
		internal Timer TimerStartCommunication;
		internal Timer TimerStatusProgress;
		internal Timer TimerConnect;
		internal Timer TimerAgilent;
		internal Timer TimerAgilentStart;
		internal Timer TimerCalibrationForm;
		internal Timer TimerFluke;
		internal Timer TimerCalibrationControl;
		internal Timer TimerExit;
		internal CheckBox CheckBoxDebug;
		internal Timer TimerDebug;
		internal Label LabelDebugTime;
		internal Timer TimerMartel;
		internal GroupBox GroupBoxInstrument;
		internal RadioButton RadioButtonMartel;
		internal RadioButton RadioButtonAgilent33405;
		internal RadioButton RadioButtonAgilent33410;

		private static StartCalibration201 defaultInstance;
		public int Count;
		public bool DebugCalibration;

		public int DebugTime = 5;
		public StartCalibration201()
		{
			InitializeComponent();

			if (defaultInstance == null)
				defaultInstance = this;
		}
		

		public static StartCalibration201 Default
		{
			get
			{
			    if (defaultInstance == null)
				{
					defaultInstance = new StartCalibration201();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}
				
				return defaultInstance;
			}
		}

		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		private string MyStartCalibrationRegisterString;
		public void StartCalibration201_Load(object sender, EventArgs e)
		{
            Module1.CalibrationProgramRunning = true;
            if (!string.IsNullOrEmpty(new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.Title))

			{
                ApplicationTitle.Text = new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.Title;

            }
			else
			{
                ApplicationTitle.Text = System.IO.Path.GetFileNameWithoutExtension(new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.AssemblyName);

            }

            Version.Text = String.Format(Version.Text, new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.Version.Major, new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.Version.Minor);

            // The instrument chosen last, as RadioButtonAgilent33410_CheckedChanged stores it.
            MyStartCalibrationRegisterString = Microsoft.Win32.Registry.CurrentUser.Name + "\\Software\\Symeza\\\\CalibParameter";

		    string MyString = (Microsoft.Win32.Registry.GetValue(MyStartCalibrationRegisterString, "Instrument", "Agilent33410") ?? "Agilent33410").ToString();
		    if (MyString == "Agilent33410")
		    {
		        RadioButtonAgilent33410.Checked = true;
		    }
		    else
		    {
                if (MyString == "Agilent33405")
                {
                    RadioButtonAgilent33405.Checked = true;
                }
                else if (MyString == "Martel")
                {
                    RadioButtonMartel.Checked = true;
                }
                else
                {
                    //Set 33410 default
                    RadioButtonAgilent33410.Checked = true;
                }
             }

            {
                Copyright.Text = new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.Copyright;

            }
			
			LabelDebugTime.Text = DebugTime.ToString();
			TimerDebug.Enabled = true;
		}
	
		public void StartAll(object sender, EventArgs e)
		{
			LabelStartup.Text = "Start Communication (USB Konfiguration-Kit)";
			TimerStatusProgress.Enabled = true;
			TimerStartCommunication.Enabled = true;
		}
		
		public void LabelStartup_Click(object sender, EventArgs e)
		{
			FormCommunication.Default.ButtonExit_Click(sender, e);
		}
		public void TimerStartCommunication_Tick(object sender, EventArgs e)
		{
			LabelStartup.Text = "Start Communication (USB Konfiguration-Kit)";
			FormCommunication.Default.Show();
            FormCommunication.Default.ShowInTaskbar = true;
			if (!DebugCalibration == true) {
				FormCommunication.Default.Hide();
            }
			TimerStatusProgress.Enabled = false;
			TimerStartCommunication.Enabled = false;

			LabelStartup.Text = "Start Connection (201 device)";
			TimerStatusProgress.Enabled = true;
			TimerConnect.Enabled = true;
		}


		public void TimerStatusProgress_Tick(object sender, EventArgs e)
		{
			if (Count < 100) {
				Count = Count + 1;
            }
			ProgressBar1.Value = Count;
		}

		public void TimerConnect_Tick(object sender, EventArgs e)
		{
			FormCommunication.Default.ButtonConnect_Click(sender, e);

			TimerStatusProgress.Enabled = false;
			TimerConnect.Enabled = false;
			StartAgilent();
		}

		public void StartAgilent()
		{	
			LabelStartup.Text = "Start Agilent (SelfTest)";
			TimerStatusProgress.Enabled = true;
			TimerAgilent.Enabled = true;
			TimerAgilentStart.Enabled = true;
		}
		public void TimerAgilent_Tick(object sender, EventArgs e)
		{
			TimerStatusProgress.Enabled = false;
			TimerAgilent.Enabled = false;
			StartCalibrationForm();
		}
		public void TimerAgilentStart_Tick(object sender, EventArgs e)
		{
			FormAgilent.Default.Show();
			//--- If DebugCalibration = False then FormAgilent.Hide ---
			if (!DebugCalibration == true) {
				FormAgilent.Default.Hide();
            } else if (!FormAgilent.Default.UsbInstrument) {
				FormAgilent.Default.Hide();
				FormFacoryCalibrationMicroPAQ.Default.ButtonAgilent.Enabled = false;
			}
			TimerAgilentStart.Enabled = false;
		}

		public void StartCalibrationForm()
		{
			LabelStartup.Text = "Start CalibrationForm 201";
			TimerStatusProgress.Enabled = true;
			TimerCalibrationForm.Enabled = true;
		}
		public void TimerCalibrationForm_Tick(object sender, EventArgs e)
		{
			FormFacoryCalibrationMicroPAQ.Default.Show();
			//--- If DebugCalibration = False then CalibrationForm.Hide ---
			if (!DebugCalibration == true) {
				FormFacoryCalibrationMicroPAQ.Default.Hide();
            }
			if (DebugCalibration == true) {
				FormCalibration.Default.Show();
			}
			
			TimerStatusProgress.Enabled = false;
			TimerCalibrationForm.Enabled = false;
			if (FormAgilent.Default.UsbInstrument) {
				StartFluke();
			} else {
				StartMartel_3001();
			}
		}

		public void StartFluke()
		{
			LabelStartup.Text = "Start FLUKE525A";
			TimerStatusProgress.Enabled = true;
			TimerFluke.Enabled = true;
		}

		public void TimerFluke_Tick(object sender, EventArgs e)
		{
			FormFluke525A.Default.Show();
			//--- If DebugCalibration = False then FormFluke525A.Hide ---
			if (!DebugCalibration == true) {
				FormFluke525A.Default.Hide();
            }
			TimerStatusProgress.Enabled = false;
			TimerFluke.Enabled = false;
			if (!FormAgilent.Default.UsbInstrument) {
				StartMartel_3001();
			} else {
				StartCalibrationControl();
			}
		}

		public void StartMartel_3001()
		{	
			LabelStartup.Text = "Start MARTEL 3001";
			TimerStatusProgress.Enabled = true;
			TimerMartel.Enabled = true;
			FormMartel3001.Default.Show();
			FormMartel3001.Default.StateMartel = FormMartel3001.StateTimerMartel.REMOTE;
			FormMartel3001.Default.TimerMartel.Enabled = true;
		}
		public void TimerMartel_Tick(object sender, EventArgs e)
		{
			//--- If DebugCalibration = False then Martel_3001.Hide ---
			if (!DebugCalibration == true) {
				FormMartel3001.Default.Hide();
            }
			TimerStatusProgress.Enabled = false;
			TimerMartel.Enabled = false;
			StartCalibrationControl();
		}

		public void StartCalibrationControl()
		{
			LabelStartup.Text = "Start Calibration Control";
			TimerStatusProgress.Enabled = true;
			TimerCalibrationControl.Enabled = true;
		}
		public void TimerCalibrationControl_Tick(object sender, EventArgs e)
		{
			FormCalibrationControl.Default.Show();

			TimerStatusProgress.Enabled = false;
			TimerCalibrationControl.Enabled = false;
			LabelStartup.Text = "Start OK!";
			ProgressBar1.Value = 100;
            Module1.CalibrationProgramRunning = true;
			TimerExit.Enabled = true;
		}

		public void TimerExit_Tick(object sender, EventArgs e)
		{
			this.Hide();
			TimerExit.Enabled = false;
		}

		public void CheckBoxDebug_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBoxDebug.Checked == true) {
				DebugCalibration = true;
			} else{
				DebugCalibration = false;
            }
			
		}

		public void TimerDebug_Tick(object sender, EventArgs e)
		{
			if (DebugTime == 0)
			{
				CheckBoxDebug.Enabled = false;
				LabelDebugTime.Enabled = false;
				TimerDebug.Enabled = false;
				StartAll(sender, e);
			}
			else
			{
				DebugTime = DebugTime - 1;
				LabelDebugTime.Text = DebugTime.ToString();
			}
		}

        public void RadioButtonAgilent33410_CheckedChanged(object sender, EventArgs e)
        {
            MyStartCalibrationRegisterString = Microsoft.Win32.Registry.CurrentUser.Name + "\\Software\\Symeza\\\\CalibParameter";
            Microsoft.Win32.Registry.GetValue(MyStartCalibrationRegisterString, "Instrument", "Agilent33410");
            if (RadioButtonAgilent33410.Checked == true)
            {
                Microsoft.Win32.Registry.SetValue(MyStartCalibrationRegisterString, "Instrument", "Agilent33410", Microsoft.Win32.RegistryValueKind.String);
                FormAgilent.Default.UsbInstrument = true;
            }

            if (RadioButtonAgilent33405.Checked == true)
            {
                Microsoft.Win32.Registry.SetValue(MyStartCalibrationRegisterString, "Instrument", "Agilent33405", Microsoft.Win32.RegistryValueKind.String);
                FormAgilent.Default.UsbInstrument = true;
            }

            if (RadioButtonMartel.Checked == true)
            {
                Microsoft.Win32.Registry.SetValue(MyStartCalibrationRegisterString, "Instrument", "Martel", Microsoft.Win32.RegistryValueKind.String);
                FormAgilent.Default.UsbInstrument = false;
            }
        }
    }
}
