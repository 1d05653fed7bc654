using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormAutoCheck : Form
	{
		//Överrider dispose för att riva formuläret
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoCheck));
            this.ButtonRead = new System.Windows.Forms.Button();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBoxUpper = new System.Windows.Forms.TextBox();
            this.TextBoxLower = new System.Windows.Forms.TextBox();
            this.TextBoxStep = new System.Windows.Forms.TextBox();
            this.TimerButtons = new System.Windows.Forms.Timer(this.components);
            this.ButtonStart = new System.Windows.Forms.Button();
            this.TimerStateMaskin = new System.Windows.Forms.Timer(this.components);
            this.ButtonStop = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.TextBoxRTDUpper = new System.Windows.Forms.TextBox();
            this.TextBoxRtdLower = new System.Windows.Forms.TextBox();
            this.TextBoxNext = new System.Windows.Forms.TextBox();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.ButtonClear = new System.Windows.Forms.Button();
            this.ButtonAddRange = new System.Windows.Forms.Button();
            this.ButtonClearRange = new System.Windows.Forms.Button();
            this.TextBoxAddRange = new System.Windows.Forms.TextBox();
            this.TextBoxLoop = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.ButtonSaveToFile = new System.Windows.Forms.Button();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ButtonStartBatch = new System.Windows.Forms.Button();
            this.ButtonLoadRange = new System.Windows.Forms.Button();
            this.ButtonSaveRange = new System.Windows.Forms.Button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.CheckBoxReverse = new System.Windows.Forms.CheckBox();
            this.LabelAutoCheckVersion = new System.Windows.Forms.Label();
            this.ButtonTestDefault = new System.Windows.Forms.Button();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Button1 = new System.Windows.Forms.Button();
            this.GroupBoxCurrent = new System.Windows.Forms.GroupBox();
            this.RadioButton34410A = new System.Windows.Forms.RadioButton();
            this.RadioButtonAgilent34405A = new System.Windows.Forms.RadioButton();
            this.RadioButtonMartel = new System.Windows.Forms.RadioButton();
            this.ButtonBreak = new System.Windows.Forms.Button();
            this.GroupBoxRTDSimulator = new System.Windows.Forms.GroupBox();
            this.RadioButtonRTDFluke525A = new System.Windows.Forms.RadioButton();
            this.RadioButtonRTDMeaTest = new System.Windows.Forms.RadioButton();
            this.RadioButtonRTDMartel = new System.Windows.Forms.RadioButton();
            this.CheckBoxConfig = new System.Windows.Forms.CheckBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.TextBoxMeanSample = new System.Windows.Forms.TextBox();
            this.GroupBoxCurrent.SuspendLayout();
            this.GroupBoxRTDSimulator.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonRead
            // 
            this.ButtonRead.Location = new System.Drawing.Point(1161, 104);
            this.ButtonRead.Name = "ButtonRead";
            this.ButtonRead.Size = new System.Drawing.Size(130, 21);
            this.ButtonRead.TabIndex = 0;
            this.ButtonRead.Text = "Init C201/R201";
            this.ButtonRead.UseVisualStyleBackColor = true;
            this.ButtonRead.Visible = false;
            this.ButtonRead.Click += new System.EventHandler(this.ButtonRead_Click);
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.AcceptsTab = true;
            this.RichTextBox1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RichTextBox1.Location = new System.Drawing.Point(15, 180);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(1412, 425);
            this.RichTextBox1.TabIndex = 1;
            this.RichTextBox1.Text = "";
            this.RichTextBox1.WordWrap = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 22);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(50, 13);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "Upper °C";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(12, 53);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(50, 13);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Lower °C";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(120, 54);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(159, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Numbers measurement\'s point(s)";
            // 
            // TextBoxUpper
            // 
            this.TextBoxUpper.Location = new System.Drawing.Point(68, 19);
            this.TextBoxUpper.Name = "TextBoxUpper";
            this.TextBoxUpper.Size = new System.Drawing.Size(46, 20);
            this.TextBoxUpper.TabIndex = 5;
            this.TextBoxUpper.Tag = "1";
            this.TextBoxUpper.Text = "100";
            this.TextBoxUpper.Leave += new System.EventHandler(this.TextBoxUpper_Leave);
            // 
            // TextBoxLower
            // 
            this.TextBoxLower.Location = new System.Drawing.Point(68, 50);
            this.TextBoxLower.Name = "TextBoxLower";
            this.TextBoxLower.Size = new System.Drawing.Size(46, 20);
            this.TextBoxLower.TabIndex = 6;
            this.TextBoxLower.Tag = "2";
            this.TextBoxLower.Text = "0";
            this.TextBoxLower.Leave += new System.EventHandler(this.TextBoxUpper_Leave);
            // 
            // TextBoxStep
            // 
            this.TextBoxStep.Location = new System.Drawing.Point(280, 51);
            this.TextBoxStep.Name = "TextBoxStep";
            this.TextBoxStep.Size = new System.Drawing.Size(46, 20);
            this.TextBoxStep.TabIndex = 7;
            this.TextBoxStep.Tag = "3";
            this.TextBoxStep.Text = "5";
            this.TextBoxStep.Leave += new System.EventHandler(this.TextBoxUpper_Leave);
            // 
            // TimerButtons
            // 
            this.TimerButtons.Tick += new System.EventHandler(this.TimerButtons_Tick);
            // 
            // ButtonStart
            // 
            this.ButtonStart.Location = new System.Drawing.Point(12, 80);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(102, 46);
            this.ButtonStart.TabIndex = 8;
            this.ButtonStart.Text = "Start";
            this.ButtonStart.UseVisualStyleBackColor = true;
            this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
            // 
            // TimerStateMaskin
            // 
            this.TimerStateMaskin.Tick += new System.EventHandler(this.TimerStateMaskin_Tick);
            // 
            // ButtonStop
            // 
            this.ButtonStop.Enabled = false;
            this.ButtonStop.Location = new System.Drawing.Point(123, 135);
            this.ButtonStop.Name = "ButtonStop";
            this.ButtonStop.Size = new System.Drawing.Size(440, 29);
            this.ButtonStop.TabIndex = 9;
            this.ButtonStop.Text = "Stop";
            this.ButtonStop.UseVisualStyleBackColor = true;
            this.ButtonStop.Click += new System.EventHandler(this.ButtonStop_Click);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(1291, 27);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(62, 13);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "RTD Upper";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(1291, 53);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(62, 13);
            this.Label5.TabIndex = 11;
            this.Label5.Text = "RTD Lower";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(1291, 79);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(69, 13);
            this.Label6.TabIndex = 12;
            this.Label6.Text = "Next point °C";
            // 
            // TextBoxRTDUpper
            // 
            this.TextBoxRTDUpper.Enabled = false;
            this.TextBoxRTDUpper.Location = new System.Drawing.Point(1370, 24);
            this.TextBoxRTDUpper.Name = "TextBoxRTDUpper";
            this.TextBoxRTDUpper.Size = new System.Drawing.Size(56, 20);
            this.TextBoxRTDUpper.TabIndex = 13;
            this.TextBoxRTDUpper.Text = "0";
            // 
            // TextBoxRtdLower
            // 
            this.TextBoxRtdLower.Enabled = false;
            this.TextBoxRtdLower.Location = new System.Drawing.Point(1370, 50);
            this.TextBoxRtdLower.Name = "TextBoxRtdLower";
            this.TextBoxRtdLower.Size = new System.Drawing.Size(56, 20);
            this.TextBoxRtdLower.TabIndex = 14;
            this.TextBoxRtdLower.Text = "0";
            // 
            // TextBoxNext
            // 
            this.TextBoxNext.Enabled = false;
            this.TextBoxNext.Location = new System.Drawing.Point(1370, 76);
            this.TextBoxNext.Name = "TextBoxNext";
            this.TextBoxNext.Size = new System.Drawing.Size(56, 20);
            this.TextBoxNext.TabIndex = 15;
            this.TextBoxNext.Text = "0";
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(336, 19);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(227, 21);
            this.ComboBox1.TabIndex = 16;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(120, 22);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(135, 13);
            this.Label7.TabIndex = 17;
            this.Label7.Text = "Time Before measurment(s)";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(280, 19);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(46, 20);
            this.TextBox1.TabIndex = 18;
            this.TextBox1.Tag = "3";
            this.TextBox1.Text = "1";
            this.TextBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
            // 
            // ButtonClear
            // 
            this.ButtonClear.Location = new System.Drawing.Point(1236, 134);
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.Size = new System.Drawing.Size(99, 30);
            this.ButtonClear.TabIndex = 19;
            this.ButtonClear.Text = "Clear Form";
            this.ButtonClear.UseVisualStyleBackColor = true;
            this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // ButtonAddRange
            // 
            this.ButtonAddRange.Location = new System.Drawing.Point(336, 76);
            this.ButtonAddRange.Name = "ButtonAddRange";
            this.ButtonAddRange.Size = new System.Drawing.Size(70, 27);
            this.ButtonAddRange.TabIndex = 20;
            this.ButtonAddRange.Text = "Add Range";
            this.ButtonAddRange.UseVisualStyleBackColor = true;
            this.ButtonAddRange.Click += new System.EventHandler(this.ButtonAddRange_Click);
            // 
            // ButtonClearRange
            // 
            this.ButtonClearRange.Location = new System.Drawing.Point(488, 76);
            this.ButtonClearRange.Name = "ButtonClearRange";
            this.ButtonClearRange.Size = new System.Drawing.Size(75, 27);
            this.ButtonClearRange.TabIndex = 21;
            this.ButtonClearRange.Text = "Clear Range";
            this.ButtonClearRange.UseVisualStyleBackColor = true;
            this.ButtonClearRange.Click += new System.EventHandler(this.ButtonClearRange_Click);
            // 
            // TextBoxAddRange
            // 
            this.TextBoxAddRange.Location = new System.Drawing.Point(336, 50);
            this.TextBoxAddRange.Name = "TextBoxAddRange";
            this.TextBoxAddRange.Size = new System.Drawing.Size(227, 20);
            this.TextBoxAddRange.TabIndex = 22;
            // 
            // TextBoxLoop
            // 
            this.TextBoxLoop.Location = new System.Drawing.Point(280, 80);
            this.TextBoxLoop.Name = "TextBoxLoop";
            this.TextBoxLoop.Size = new System.Drawing.Size(46, 20);
            this.TextBoxLoop.TabIndex = 24;
            this.TextBoxLoop.Tag = "3";
            this.TextBoxLoop.Text = "1";
            this.TextBoxLoop.TextChanged += new System.EventHandler(this.TextBoxLoop_TextChanged);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(120, 83);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(157, 13);
            this.Label8.TabIndex = 23;
            this.Label8.Text = "Numbers measurements/Range";
            // 
            // ButtonSaveToFile
            // 
            this.ButtonSaveToFile.Location = new System.Drawing.Point(1341, 134);
            this.ButtonSaveToFile.Name = "ButtonSaveToFile";
            this.ButtonSaveToFile.Size = new System.Drawing.Size(85, 29);
            this.ButtonSaveToFile.TabIndex = 25;
            this.ButtonSaveToFile.Text = "Save to file";
            this.ButtonSaveToFile.UseVisualStyleBackColor = true;
            this.ButtonSaveToFile.Click += new System.EventHandler(this.ButtonSaveToFile_Click);
            // 
            // ButtonStartBatch
            // 
            this.ButtonStartBatch.Enabled = false;
            this.ButtonStartBatch.Location = new System.Drawing.Point(412, 76);
            this.ButtonStartBatch.Name = "ButtonStartBatch";
            this.ButtonStartBatch.Size = new System.Drawing.Size(70, 27);
            this.ButtonStartBatch.TabIndex = 26;
            this.ButtonStartBatch.Text = "Start Batch";
            this.ButtonStartBatch.UseVisualStyleBackColor = true;
            this.ButtonStartBatch.Click += new System.EventHandler(this.ButtonStartBatch_Click);
            // 
            // ButtonLoadRange
            // 
            this.ButtonLoadRange.Location = new System.Drawing.Point(570, 19);
            this.ButtonLoadRange.Name = "ButtonLoadRange";
            this.ButtonLoadRange.Size = new System.Drawing.Size(83, 20);
            this.ButtonLoadRange.TabIndex = 27;
            this.ButtonLoadRange.Text = "Load Range";
            this.ButtonLoadRange.UseVisualStyleBackColor = true;
            this.ButtonLoadRange.Click += new System.EventHandler(this.ButtonLoadRange_Click);
            // 
            // ButtonSaveRange
            // 
            this.ButtonSaveRange.Location = new System.Drawing.Point(570, 50);
            this.ButtonSaveRange.Name = "ButtonSaveRange";
            this.ButtonSaveRange.Size = new System.Drawing.Size(83, 20);
            this.ButtonSaveRange.TabIndex = 28;
            this.ButtonSaveRange.Text = "Save Range";
            this.ButtonSaveRange.UseVisualStyleBackColor = true;
            this.ButtonSaveRange.Click += new System.EventHandler(this.ButtonSaveRange_Click);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // CheckBoxReverse
            // 
            this.CheckBoxReverse.AutoSize = true;
            this.CheckBoxReverse.Location = new System.Drawing.Point(569, 76);
            this.CheckBoxReverse.Name = "CheckBoxReverse";
            this.CheckBoxReverse.Size = new System.Drawing.Size(143, 17);
            this.CheckBoxReverse.TabIndex = 29;
            this.CheckBoxReverse.Text = "Reversing measurement ";
            this.CheckBoxReverse.UseVisualStyleBackColor = true;
            // 
            // LabelAutoCheckVersion
            // 
            this.LabelAutoCheckVersion.AutoSize = true;
            this.LabelAutoCheckVersion.Location = new System.Drawing.Point(1365, 8);
            this.LabelAutoCheckVersion.Name = "LabelAutoCheckVersion";
            this.LabelAutoCheckVersion.Size = new System.Drawing.Size(61, 13);
            this.LabelAutoCheckVersion.TabIndex = 30;
            this.LabelAutoCheckVersion.Text = "2014-09-17";
            // 
            // ButtonTestDefault
            // 
            this.ButtonTestDefault.Location = new System.Drawing.Point(12, 135);
            this.ButtonTestDefault.Name = "ButtonTestDefault";
            this.ButtonTestDefault.Size = new System.Drawing.Size(102, 29);
            this.ButtonTestDefault.TabIndex = 31;
            this.ButtonTestDefault.Text = "Test default";
            this.ButtonTestDefault.UseVisualStyleBackColor = true;
            this.ButtonTestDefault.Click += new System.EventHandler(this.ButtonTestDefault_Click);
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(1297, 102);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(130, 24);
            this.Button1.TabIndex = 32;
            this.Button1.Text = "Show Register Control";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // GroupBoxCurrent
            // 
            this.GroupBoxCurrent.Controls.Add(this.RadioButton34410A);
            this.GroupBoxCurrent.Controls.Add(this.RadioButtonAgilent34405A);
            this.GroupBoxCurrent.Controls.Add(this.RadioButtonMartel);
            this.GroupBoxCurrent.Location = new System.Drawing.Point(730, 19);
            this.GroupBoxCurrent.Name = "GroupBoxCurrent";
            this.GroupBoxCurrent.Size = new System.Drawing.Size(115, 91);
            this.GroupBoxCurrent.TabIndex = 33;
            this.GroupBoxCurrent.TabStop = false;
            this.GroupBoxCurrent.Text = "Current";
            // 
            // RadioButton34410A
            // 
            this.RadioButton34410A.AutoSize = true;
            this.RadioButton34410A.Checked = true;
            this.RadioButton34410A.Location = new System.Drawing.Point(14, 63);
            this.RadioButton34410A.Name = "RadioButton34410A";
            this.RadioButton34410A.Size = new System.Drawing.Size(97, 17);
            this.RadioButton34410A.TabIndex = 2;
            this.RadioButton34410A.TabStop = true;
            this.RadioButton34410A.Text = "Agilent 34410A";
            this.RadioButton34410A.UseVisualStyleBackColor = true;
            this.RadioButton34410A.CheckedChanged += new System.EventHandler(this.RadioButton34410A_CheckedChanged);
            // 
            // RadioButtonAgilent34405A
            // 
            this.RadioButtonAgilent34405A.AutoSize = true;
            this.RadioButtonAgilent34405A.Location = new System.Drawing.Point(14, 44);
            this.RadioButtonAgilent34405A.Name = "RadioButtonAgilent34405A";
            this.RadioButtonAgilent34405A.Size = new System.Drawing.Size(97, 17);
            this.RadioButtonAgilent34405A.TabIndex = 1;
            this.RadioButtonAgilent34405A.Text = "Agilent 34405A";
            this.RadioButtonAgilent34405A.UseVisualStyleBackColor = true;
            this.RadioButtonAgilent34405A.CheckedChanged += new System.EventHandler(this.RadioButtonAgilent_CheckedChanged);
            // 
            // RadioButtonMartel
            // 
            this.RadioButtonMartel.AutoSize = true;
            this.RadioButtonMartel.Location = new System.Drawing.Point(14, 23);
            this.RadioButtonMartel.Name = "RadioButtonMartel";
            this.RadioButtonMartel.Size = new System.Drawing.Size(54, 17);
            this.RadioButtonMartel.TabIndex = 0;
            this.RadioButtonMartel.Text = "Martel";
            this.RadioButtonMartel.UseVisualStyleBackColor = true;
            this.RadioButtonMartel.CheckedChanged += new System.EventHandler(this.RadioButtonMartel_CheckedChanged);
            // 
            // ButtonBreak
            // 
            this.ButtonBreak.Location = new System.Drawing.Point(659, 19);
            this.ButtonBreak.Name = "ButtonBreak";
            this.ButtonBreak.Size = new System.Drawing.Size(53, 51);
            this.ButtonBreak.TabIndex = 34;
            this.ButtonBreak.Text = "Break";
            this.ButtonBreak.UseVisualStyleBackColor = true;
            this.ButtonBreak.Click += new System.EventHandler(this.ButtonBreak_Click);
            // 
            // GroupBoxRTDSimulator
            // 
            this.GroupBoxRTDSimulator.Controls.Add(this.RadioButtonRTDFluke525A);
            this.GroupBoxRTDSimulator.Controls.Add(this.RadioButtonRTDMeaTest);
            this.GroupBoxRTDSimulator.Controls.Add(this.RadioButtonRTDMartel);
            this.GroupBoxRTDSimulator.Location = new System.Drawing.Point(851, 19);
            this.GroupBoxRTDSimulator.Name = "GroupBoxRTDSimulator";
            this.GroupBoxRTDSimulator.Size = new System.Drawing.Size(115, 91);
            this.GroupBoxRTDSimulator.TabIndex = 35;
            this.GroupBoxRTDSimulator.TabStop = false;
            this.GroupBoxRTDSimulator.Text = "RTD Simulator";
            // 
            // RadioButtonRTDFluke525A
            // 
            this.RadioButtonRTDFluke525A.AutoSize = true;
            this.RadioButtonRTDFluke525A.Location = new System.Drawing.Point(14, 63);
            this.RadioButtonRTDFluke525A.Name = "RadioButtonRTDFluke525A";
            this.RadioButtonRTDFluke525A.Size = new System.Drawing.Size(82, 17);
            this.RadioButtonRTDFluke525A.TabIndex = 2;
            this.RadioButtonRTDFluke525A.Text = "Fluke  525A";
            this.RadioButtonRTDFluke525A.UseVisualStyleBackColor = true;
            this.RadioButtonRTDFluke525A.CheckedChanged += new System.EventHandler(this.RadioButtonRTDMartel_CheckedChanged);
            // 
            // RadioButtonRTDMeaTest
            // 
            this.RadioButtonRTDMeaTest.AutoSize = true;
            this.RadioButtonRTDMeaTest.Checked = true;
            this.RadioButtonRTDMeaTest.Location = new System.Drawing.Point(14, 44);
            this.RadioButtonRTDMeaTest.Name = "RadioButtonRTDMeaTest";
            this.RadioButtonRTDMeaTest.Size = new System.Drawing.Size(103, 17);
            this.RadioButtonRTDMeaTest.TabIndex = 1;
            this.RadioButtonRTDMeaTest.TabStop = true;
            this.RadioButtonRTDMeaTest.Text = "Mea Test M-612";
            this.RadioButtonRTDMeaTest.UseVisualStyleBackColor = true;
            this.RadioButtonRTDMeaTest.CheckedChanged += new System.EventHandler(this.RadioButtonRTDMartel_CheckedChanged);
            // 
            // RadioButtonRTDMartel
            // 
            this.RadioButtonRTDMartel.AutoSize = true;
            this.RadioButtonRTDMartel.Location = new System.Drawing.Point(14, 23);
            this.RadioButtonRTDMartel.Name = "RadioButtonRTDMartel";
            this.RadioButtonRTDMartel.Size = new System.Drawing.Size(54, 17);
            this.RadioButtonRTDMartel.TabIndex = 0;
            this.RadioButtonRTDMartel.Text = "Martel";
            this.RadioButtonRTDMartel.UseVisualStyleBackColor = true;
            this.RadioButtonRTDMartel.CheckedChanged += new System.EventHandler(this.RadioButtonRTDMartel_CheckedChanged);
            // 
            // CheckBoxConfig
            // 
            this.CheckBoxConfig.AutoSize = true;
            this.CheckBoxConfig.Location = new System.Drawing.Point(569, 95);
            this.CheckBoxConfig.Name = "CheckBoxConfig";
            this.CheckBoxConfig.Size = new System.Drawing.Size(155, 17);
            this.CheckBoxConfig.TabIndex = 36;
            this.CheckBoxConfig.Text = "Use device´s configuration ";
            this.CheckBoxConfig.UseVisualStyleBackColor = true;
            this.CheckBoxConfig.CheckedChanged += new System.EventHandler(this.CheckBoxConfig_CheckedChanged);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(120, 113);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(138, 13);
            this.Label9.TabIndex = 37;
            this.Label9.Text = "Numbers of mean\'s sampels";
            // 
            // TextBoxMeanSample
            // 
            this.TextBoxMeanSample.Location = new System.Drawing.Point(280, 110);
            this.TextBoxMeanSample.Name = "TextBoxMeanSample";
            this.TextBoxMeanSample.Size = new System.Drawing.Size(46, 20);
            this.TextBoxMeanSample.TabIndex = 38;
            this.TextBoxMeanSample.Tag = "3";
            this.TextBoxMeanSample.Text = "1";
            this.TextBoxMeanSample.TextChanged += new System.EventHandler(this.TextBoxMeanSample_TextChanged);
            // 
            // FormAutoCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1439, 646);
            this.Controls.Add(this.TextBoxMeanSample);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.CheckBoxConfig);
            this.Controls.Add(this.ButtonBreak);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.CheckBoxReverse);
            this.Controls.Add(this.ButtonTestDefault);
            this.Controls.Add(this.GroupBoxRTDSimulator);
            this.Controls.Add(this.ButtonSaveRange);
            this.Controls.Add(this.GroupBoxCurrent);
            this.Controls.Add(this.ButtonLoadRange);
            this.Controls.Add(this.LabelAutoCheckVersion);
            this.Controls.Add(this.ButtonStartBatch);
            this.Controls.Add(this.TextBoxLoop);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.TextBoxAddRange);
            this.Controls.Add(this.ButtonClearRange);
            this.Controls.Add(this.ButtonSaveToFile);
            this.Controls.Add(this.ButtonAddRange);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.ComboBox1);
            this.Controls.Add(this.ButtonStart);
            this.Controls.Add(this.ButtonClear);
            this.Controls.Add(this.ButtonStop);
            this.Controls.Add(this.TextBoxStep);
            this.Controls.Add(this.TextBoxNext);
            this.Controls.Add(this.TextBoxRtdLower);
            this.Controls.Add(this.TextBoxRTDUpper);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.TextBoxLower);
            this.Controls.Add(this.TextBoxUpper);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.RichTextBox1);
            this.Controls.Add(this.ButtonRead);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAutoCheck";
            this.Text = "AutoCheck MicroPaq";
            this.Load += new System.EventHandler(this.FormAutoCheck_Load);
            this.GroupBoxCurrent.ResumeLayout(false);
            this.GroupBoxCurrent.PerformLayout();
            this.GroupBoxRTDSimulator.ResumeLayout(false);
            this.GroupBoxRTDSimulator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		internal Button ButtonRead;

        internal RichTextBox RichTextBox1;
        internal Label Label1;
        internal Label Label2;

        internal Label Label3;
        internal TextBox TextBoxUpper;
        internal TextBox TextBoxLower;
        internal TextBox TextBoxStep;
        internal Timer TimerButtons;
        internal Button ButtonStart;
        internal Timer TimerStateMaskin;
        internal Button ButtonStop;
        internal Label Label4;

        internal Label Label5;
        internal Label Label6;
        internal TextBox TextBoxRTDUpper;

        internal TextBox TextBoxRtdLower;
        internal TextBox TextBoxNext;
        internal ComboBox ComboBox1;

        internal Label Label7;
        internal TextBox TextBox1;
        internal Button ButtonClear;

        internal Button ButtonAddRange;
        internal Button ButtonClearRange;
        internal TextBox TextBoxAddRange;
        internal TextBox TextBoxLoop;
        internal Label Label8;

        internal Button ButtonSaveToFile;
        internal SaveFileDialog SaveFileDialog1;
        internal Button ButtonStartBatch;
        internal Button ButtonLoadRange;
        internal Button ButtonSaveRange;

        internal OpenFileDialog OpenFileDialog1;
        internal CheckBox CheckBoxReverse;
        internal Label LabelAutoCheckVersion;
        internal Button ButtonTestDefault;
        internal ContextMenuStrip ContextMenuStrip1;

        internal Button Button1;
        internal GroupBox GroupBoxCurrent;
        internal RadioButton RadioButtonAgilent34405A;
        internal RadioButton RadioButtonMartel;
        internal RadioButton RadioButton34410A;
        internal Button ButtonBreak;

        internal GroupBox GroupBoxRTDSimulator;
        internal RadioButton RadioButtonRTDFluke525A;
        internal RadioButton RadioButtonRTDMeaTest;
        internal RadioButton RadioButtonRTDMartel;
        internal CheckBox CheckBoxConfig;
        internal Label Label9;
        internal TextBox TextBoxMeanSample;
        private System.ComponentModel.IContainer components;
	}
}
