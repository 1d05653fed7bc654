/*
 * Builds the six-tab settings form: creates and nests controls, applies localized resources and
 * wires event handlers while layout is suspended.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
    public partial class Form220 : FormTransmitter
    {

        /// <summary>
        /// Resource keys match control names, so renaming a control also means renaming its
        /// resource entries.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form220));
            this.ContextMenuStripEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LabelNotNamur = new System.Windows.Forms.Label();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.RadioButtonSensorErrorDown = new System.Windows.Forms.RadioButton();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TimerWaitMeasure = new System.Windows.Forms.Timer(this.components);
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPageInput = new System.Windows.Forms.TabPage();
            this.GroupConnectionChart = new System.Windows.Forms.GroupBox();
            this.GroupBox13 = new System.Windows.Forms.GroupBox();
            this.LabelOhm2 = new System.Windows.Forms.Label();
            this.TextWireResistance2 = new System.Windows.Forms.TextBox();
            this.LabelWireResistance = new System.Windows.Forms.Label();
            this.LabelOhm1 = new System.Windows.Forms.Label();
            this.ButtonDetails2 = new System.Windows.Forms.Button();
            this.TextWireResistance1 = new System.Windows.Forms.TextBox();
            this.ButtonDetails1 = new System.Windows.Forms.Button();
            this.LabelConnection = new System.Windows.Forms.Label();
            this.GroupBox11 = new System.Windows.Forms.GroupBox();
            this.LabelSensor1 = new System.Windows.Forms.Label();
            this.ButtonSensor1Change = new System.Windows.Forms.Button();
            this.ComboConnection1 = new System.Windows.Forms.ComboBox();
            this.ComboConnection2 = new System.Windows.Forms.ComboBox();
            this.GroupBox12 = new System.Windows.Forms.GroupBox();
            this.LabelSensor2 = new System.Windows.Forms.Label();
            this.ButtonSensor2Change = new System.Windows.Forms.Button();
            this.GroupCJC = new System.Windows.Forms.GroupBox();
            this.LabelFixedUnit = new System.Windows.Forms.Label();
            this.TextFixedCJC = new System.Windows.Forms.TextBox();
            this.RadioExternal = new System.Windows.Forms.RadioButton();
            this.RadioInternal = new System.Windows.Forms.RadioButton();
            this.RadioFixed = new System.Windows.Forms.RadioButton();
            this.TabPageOutput = new System.Windows.Forms.TabPage();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.GroupBoxOutputValue = new System.Windows.Forms.GroupBox();
            this.LabelRangeLowerUnit2 = new System.Windows.Forms.Label();
            this.LabelRangeUpperUnit2 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.LabelOutputMaxValue = new System.Windows.Forms.Label();
            this.LabelOutputMinValue = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.CheckInvertOutput = new System.Windows.Forms.CheckBox();
            this.LabelOutputMaxUnit = new System.Windows.Forms.Label();
            this.TextOutputMax = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.LabelOutputMinUnit = new System.Windows.Forms.Label();
            this.TextOutputMin = new System.Windows.Forms.TextBox();
            this.GroupBoxOutputFixed = new System.Windows.Forms.GroupBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.ComboOutputFunction = new System.Windows.Forms.ComboBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.GroupBox8 = new System.Windows.Forms.GroupBox();
            this.RadioButton5060 = new System.Windows.Forms.RadioButton();
            this.RadioButton60 = new System.Windows.Forms.RadioButton();
            this.RadioButton50 = new System.Windows.Forms.RadioButton();
            this.GroupLowPassFilter = new System.Windows.Forms.GroupBox();
            this.ComboFilterLevel = new System.Windows.Forms.ComboBox();
            this.CheckLowPassFilter = new System.Windows.Forms.CheckBox();
            this.LabelFilterLevel = new System.Windows.Forms.Label();
            this.GroupOutputConnection = new System.Windows.Forms.GroupBox();
            this.GroupMeasureRange = new System.Windows.Forms.GroupBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextUpperValue = new System.Windows.Forms.TextBox();
            this.TextLowerValue = new System.Windows.Forms.TextBox();
            this.ValueLabelRangeLimits = new ValueLabel();
            this.Label6 = new System.Windows.Forms.Label();
            this.LabelRangeUpperUnit = new System.Windows.Forms.Label();
            this.LabelRangeLowerUnit = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.GroupBox15 = new System.Windows.Forms.GroupBox();
            this.GroupBoxSystemError = new System.Windows.Forms.GroupBox();
            this.RadioButtonSystemErrorUp = new System.Windows.Forms.RadioButton();
            this.RadioButtonSystemErrorDown = new System.Windows.Forms.RadioButton();
            this.PanelNamur = new System.Windows.Forms.Panel();
            this.LabelNamur = new System.Windows.Forms.Label();
            this.GroupRedundancy = new System.Windows.Forms.GroupBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.CheckBoxIndicateError = new System.Windows.Forms.CheckBox();
            this.RadioIndicateError = new System.Windows.Forms.RadioButton();
            this.CheckBoxSwitchover = new System.Windows.Forms.CheckBox();
            this.RadioSwitchover = new System.Windows.Forms.RadioButton();
            this.GroupSensorDrift = new System.Windows.Forms.GroupBox();
            this.LabelSensorDriftmA = new System.Windows.Forms.Label();
            this.LabelDriftUnit = new System.Windows.Forms.Label();
            this.CheckSensorDrift = new System.Windows.Forms.CheckBox();
            this.LabelTemperatureDifference = new System.Windows.Forms.Label();
            this.TextSensorDriftOutput = new System.Windows.Forms.TextBox();
            this.RadioSensorDriftOther = new System.Windows.Forms.RadioButton();
            this.RadioSensorDriftDown = new System.Windows.Forms.RadioButton();
            this.TextSensorDrift = new System.Windows.Forms.TextBox();
            this.RadioSensorDriftUp = new System.Windows.Forms.RadioButton();
            this.GroupBox6 = new System.Windows.Forms.GroupBox();
            this.GroupSensorLowIsolation = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.CheckSensorLowIsolation = new System.Windows.Forms.CheckBox();
            this.LabelLimitIsolationUnit = new System.Windows.Forms.Label();
            this.LabelSensorLowIsolationmA = new System.Windows.Forms.Label();
            this.TextSensorLowIsolationOutput = new System.Windows.Forms.TextBox();
            this.TextLimitIsolation = new System.Windows.Forms.TextBox();
            this.RadioSensorLowIsolationOther = new System.Windows.Forms.RadioButton();
            this.LabelLimitIsolation = new System.Windows.Forms.Label();
            this.RadioSensorLowIsolationDown = new System.Windows.Forms.RadioButton();
            this.RadioSensorLowIsolationUp = new System.Windows.Forms.RadioButton();
            this.GroupSensorShortCircuit = new System.Windows.Forms.GroupBox();
            this.CheckSensorShortCircuit = new System.Windows.Forms.CheckBox();
            this.LabelSensorShortCircuitmA = new System.Windows.Forms.Label();
            this.TextSensorShortCircuitOutput = new System.Windows.Forms.TextBox();
            this.RadioSensorShortCircuitOther = new System.Windows.Forms.RadioButton();
            this.RadioSensorShortCircuitDown = new System.Windows.Forms.RadioButton();
            this.RadioSensorShortCircuitUp = new System.Windows.Forms.RadioButton();
            this.GroupSensorBreak = new System.Windows.Forms.GroupBox();
            this.LabelSensorBreakmA = new System.Windows.Forms.Label();
            this.TextSensorBreakOutput = new System.Windows.Forms.TextBox();
            this.RadioSensorBreakOther = new System.Windows.Forms.RadioButton();
            this.RadioSensorBreakDown = new System.Windows.Forms.RadioButton();
            this.CheckSensorBreak = new System.Windows.Forms.CheckBox();
            this.RadioSensorBreakUp = new System.Windows.Forms.RadioButton();
            this.TabPageErrorCorrection = new System.Windows.Forms.TabPage();
            this.GroupBox14 = new System.Windows.Forms.GroupBox();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.GroupBoxErrorCorrectionType = new System.Windows.Forms.GroupBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.RadioButtonSystemErrorCorrection = new System.Windows.Forms.RadioButton();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.RadioButtonSensorErrorCorrection = new System.Windows.Forms.RadioButton();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.ButtonClear = new System.Windows.Forms.Button();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.ButtonCalculate = new System.Windows.Forms.Button();
            this.GroupBoxChannel2 = new System.Windows.Forms.GroupBox();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.ButtonMeasure4 = new System.Windows.Forms.Button();
            this.LabelErrorCorrectionChannel2MinMeasuredUnit = new System.Windows.Forms.Label();
            this.LabelErrorCorrectionChannel2MinReferenceUnit = new System.Windows.Forms.Label();
            this.TextBoxCh2MinM = new System.Windows.Forms.TextBox();
            this.TextBoxCh2MinR = new System.Windows.Forms.TextBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.ButtonMeasure3 = new System.Windows.Forms.Button();
            this.LabelErrorCorrectionChannel2MaxMeasuredUnit = new System.Windows.Forms.Label();
            this.LabelErrorCorrectionChannel2MaxReferenceUnit = new System.Windows.Forms.Label();
            this.TextBoxCh2MaxM = new System.Windows.Forms.TextBox();
            this.TextBoxCh2MaxR = new System.Windows.Forms.TextBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.GroupBoxChannel1 = new System.Windows.Forms.GroupBox();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.ButtonMeasure2 = new System.Windows.Forms.Button();
            this.LabelErrorCorrectionChannel1MinMeasuredUnit = new System.Windows.Forms.Label();
            this.LabelErrorCorrectionChannel1MinReferenceUnit = new System.Windows.Forms.Label();
            this.TextBoxCh1MinM = new System.Windows.Forms.TextBox();
            this.TextBoxCh1MinR = new System.Windows.Forms.TextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.GroupBoxMaxValueCh1 = new System.Windows.Forms.GroupBox();
            this.ButtonMeasure1 = new System.Windows.Forms.Button();
            this.LabelErrorCorrectionChannel1MaxMeasuredUnit = new System.Windows.Forms.Label();
            this.LabelErrorCorrectionChannel1MaxReferenceUnit = new System.Windows.Forms.Label();
            this.TextBoxCh1MaxM = new System.Windows.Forms.TextBox();
            this.TextBoxCh1MaxR = new System.Windows.Forms.TextBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label = new System.Windows.Forms.Label();
            this.GroupBoxErrorCorrection = new System.Windows.Forms.GroupBox();
            this.GroupBoxErrorCorrection2 = new System.Windows.Forms.GroupBox();
            this.LabelErrorCorrectionChannel2UpperUnit = new System.Windows.Forms.Label();
            this.LabelErrorCorrectionChannel2LowerUnit = new System.Windows.Forms.Label();
            this.LabelSensorErrorUpperValue2 = new System.Windows.Forms.Label();
            this.LabelSensorErrorLowerValue2 = new System.Windows.Forms.Label();
            this.TextBoxSensorErrorUpper2 = new System.Windows.Forms.TextBox();
            this.TextBoxSensorErrorLower2 = new System.Windows.Forms.TextBox();
            this.GroupBoxErrorCorrection1 = new System.Windows.Forms.GroupBox();
            this.LabelErrorCorrectionChannel1UpperUnit = new System.Windows.Forms.Label();
            this.LabelErrorCorrectionChannel1LowerUnit = new System.Windows.Forms.Label();
            this.LabelSensorErrorUpperValue = new System.Windows.Forms.Label();
            this.LabelSensorErrorLowerValue = new System.Windows.Forms.Label();
            this.TextBoxSensorErrorUpper = new System.Windows.Forms.TextBox();
            this.TextBoxSensorErrorLower = new System.Windows.Forms.TextBox();
            this.TabPageDevice = new System.Windows.Forms.TabPage();
            this.GroupBox10 = new System.Windows.Forms.GroupBox();
            this.TextMessage = new System.Windows.Forms.TextBox();
            this.TextDescription = new System.Windows.Forms.TextBox();
            this.TextTag = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.GroupBox9 = new System.Windows.Forms.GroupBox();
            this.textBoxIdJaldeto = new System.Windows.Forms.TextBox();
            this.LabelHARTSerialNumber = new System.Windows.Forms.Label();
            this.TextBoxHARTSerialNumber = new System.Windows.Forms.TextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.TextVONumber = new System.Windows.Forms.TextBox();
            this.TextSerialNumber = new System.Windows.Forms.TextBox();
            this.TextVersion = new System.Windows.Forms.TextBox();
            this.TextId = new System.Windows.Forms.TextBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.TextOPMVersion = new System.Windows.Forms.TextBox();
            this.TextIPMVersion = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.TabPagePassword = new System.Windows.Forms.TabPage();
            this.GroupBoxPassword = new System.Windows.Forms.GroupBox();
            this.GroupBoxHART = new System.Windows.Forms.GroupBox();
            this.CheckBoxFixedCurrentMood = new System.Windows.Forms.CheckBox();
            this.TextBoxHART = new System.Windows.Forms.TextBox();
            this.LabelHARTID = new System.Windows.Forms.Label();
            this.GroupBoxSIL = new System.Windows.Forms.GroupBox();
            this.CheckBoxSILOn = new System.Windows.Forms.CheckBox();
            this.GroupBoxPasswor = new System.Windows.Forms.GroupBox();
            this.LabelDevisePassword = new System.Windows.Forms.Label();
            this.GroupBoxChangePassword = new System.Windows.Forms.GroupBox();
            this.TextBoxChangePassword2 = new System.Windows.Forms.TextBox();
            this.TextBoxChangePasswor1 = new System.Windows.Forms.TextBox();
            this.LabelChangepwd = new System.Windows.Forms.Label();
            this.TextBoxPassword = new System.Windows.Forms.TextBox();
            this.labelTransmitterName = new System.Windows.Forms.Label();
            this.Panel3.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.TabPageInput.SuspendLayout();
            this.GroupBox13.SuspendLayout();
            this.GroupBox11.SuspendLayout();
            this.GroupBox12.SuspendLayout();
            this.GroupCJC.SuspendLayout();
            this.TabPageOutput.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBoxOutputValue.SuspendLayout();
            this.GroupBoxOutputFixed.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox8.SuspendLayout();
            this.GroupLowPassFilter.SuspendLayout();
            this.GroupMeasureRange.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.GroupBox15.SuspendLayout();
            this.GroupBoxSystemError.SuspendLayout();
            this.PanelNamur.SuspendLayout();
            this.GroupRedundancy.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.GroupSensorDrift.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.GroupSensorLowIsolation.SuspendLayout();
            this.GroupSensorShortCircuit.SuspendLayout();
            this.GroupSensorBreak.SuspendLayout();
            this.TabPageErrorCorrection.SuspendLayout();
            this.GroupBox14.SuspendLayout();
            this.GroupBoxErrorCorrectionType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.GroupBoxChannel2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBoxChannel1.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.GroupBoxMaxValueCh1.SuspendLayout();
            this.GroupBoxErrorCorrection.SuspendLayout();
            this.GroupBoxErrorCorrection2.SuspendLayout();
            this.GroupBoxErrorCorrection1.SuspendLayout();
            this.TabPageDevice.SuspendLayout();
            this.GroupBox10.SuspendLayout();
            this.GroupBox9.SuspendLayout();
            this.TabPagePassword.SuspendLayout();
            this.GroupBoxPassword.SuspendLayout();
            this.GroupBoxHART.SuspendLayout();
            this.GroupBoxSIL.SuspendLayout();
            this.GroupBoxPasswor.SuspendLayout();
            this.GroupBoxChangePassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenuStripEmpty
            // 
            this.ContextMenuStripEmpty.Name = "ContextMenuStripEmpty";
            resources.ApplyResources(this.ContextMenuStripEmpty, "ContextMenuStripEmpty");
            // 
            // LabelNotNamur
            // 
            resources.ApplyResources(this.LabelNotNamur, "LabelNotNamur");
            this.LabelNotNamur.BackColor = System.Drawing.Color.Transparent;
            this.LabelNotNamur.ForeColor = System.Drawing.Color.Black;
            this.LabelNotNamur.Name = "LabelNotNamur";
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.Red;
            this.Panel3.Controls.Add(this.LabelNotNamur);
            resources.ApplyResources(this.Panel3, "Panel3");
            this.Panel3.Name = "Panel3";
            // 
            // RadioButtonSensorErrorDown
            // 
            resources.ApplyResources(this.RadioButtonSensorErrorDown, "RadioButtonSensorErrorDown");
            this.RadioButtonSensorErrorDown.Checked = true;
            this.RadioButtonSensorErrorDown.Name = "RadioButtonSensorErrorDown";
            this.RadioButtonSensorErrorDown.TabStop = true;
            this.RadioButtonSensorErrorDown.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            resources.ApplyResources(this.TextBox1, "TextBox1");
            this.TextBox1.Name = "TextBox1";
            // 
            // TimerWaitMeasure
            // 
            this.TimerWaitMeasure.Interval = 2000;
            this.TimerWaitMeasure.Tick += new System.EventHandler(this.TimerWaitMeasure_Tick);
            // 
            // TextBox3
            // 
            resources.ApplyResources(this.TextBox3, "TextBox3");
            this.TextBox3.Name = "TextBox3";
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.TabPageInput);
            this.TabControl.Controls.Add(this.TabPageOutput);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPageErrorCorrection);
            this.TabControl.Controls.Add(this.TabPageDevice);
            this.TabControl.Controls.Add(this.TabPagePassword);
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // TabPageInput
            // 
            this.TabPageInput.Controls.Add(this.GroupConnectionChart);
            this.TabPageInput.Controls.Add(this.GroupBox13);
            this.TabPageInput.Controls.Add(this.GroupCJC);
            resources.ApplyResources(this.TabPageInput, "TabPageInput");
            this.TabPageInput.Name = "TabPageInput";
            this.TabPageInput.UseVisualStyleBackColor = true;
            // 
            // GroupConnectionChart
            // 
            resources.ApplyResources(this.GroupConnectionChart, "GroupConnectionChart");
            this.GroupConnectionChart.Name = "GroupConnectionChart";
            this.GroupConnectionChart.TabStop = false;
            this.GroupConnectionChart.Paint += new System.Windows.Forms.PaintEventHandler(this.GroupConnectionChart_Paint);
            // 
            // GroupBox13
            // 
            this.GroupBox13.Controls.Add(this.LabelOhm2);
            this.GroupBox13.Controls.Add(this.TextWireResistance2);
            this.GroupBox13.Controls.Add(this.LabelWireResistance);
            this.GroupBox13.Controls.Add(this.LabelOhm1);
            this.GroupBox13.Controls.Add(this.ButtonDetails2);
            this.GroupBox13.Controls.Add(this.TextWireResistance1);
            this.GroupBox13.Controls.Add(this.ButtonDetails1);
            this.GroupBox13.Controls.Add(this.LabelConnection);
            this.GroupBox13.Controls.Add(this.GroupBox11);
            this.GroupBox13.Controls.Add(this.ComboConnection1);
            this.GroupBox13.Controls.Add(this.ComboConnection2);
            this.GroupBox13.Controls.Add(this.GroupBox12);
            resources.ApplyResources(this.GroupBox13, "GroupBox13");
            this.GroupBox13.Name = "GroupBox13";
            this.GroupBox13.TabStop = false;
            // 
            // LabelOhm2
            // 
            resources.ApplyResources(this.LabelOhm2, "LabelOhm2");
            this.LabelOhm2.Name = "LabelOhm2";
            // 
            // TextWireResistance2
            // 
            resources.ApplyResources(this.TextWireResistance2, "TextWireResistance2");
            this.TextWireResistance2.Name = "TextWireResistance2";
            this.TextWireResistance2.Leave += new System.EventHandler(this.TextWireResistance_Leave);
            this.TextWireResistance2.Validating += new System.ComponentModel.CancelEventHandler(this.TextWireResistance_Validating);
            // 
            // LabelWireResistance
            // 
            resources.ApplyResources(this.LabelWireResistance, "LabelWireResistance");
            this.LabelWireResistance.Name = "LabelWireResistance";
            // 
            // LabelOhm1
            // 
            resources.ApplyResources(this.LabelOhm1, "LabelOhm1");
            this.LabelOhm1.Name = "LabelOhm1";
            // 
            // ButtonDetails2
            // 
            resources.ApplyResources(this.ButtonDetails2, "ButtonDetails2");
            this.ButtonDetails2.Name = "ButtonDetails2";
            this.ButtonDetails2.UseVisualStyleBackColor = true;
            this.ButtonDetails2.Click += new System.EventHandler(this.ButtonDetails2_Click);
            // 
            // TextWireResistance1
            // 
            resources.ApplyResources(this.TextWireResistance1, "TextWireResistance1");
            this.TextWireResistance1.Name = "TextWireResistance1";
            this.TextWireResistance1.Leave += new System.EventHandler(this.TextWireResistance_Leave);
            this.TextWireResistance1.Validating += new System.ComponentModel.CancelEventHandler(this.TextWireResistance_Validating);
            // 
            // ButtonDetails1
            // 
            resources.ApplyResources(this.ButtonDetails1, "ButtonDetails1");
            this.ButtonDetails1.Name = "ButtonDetails1";
            this.ButtonDetails1.UseVisualStyleBackColor = true;
            this.ButtonDetails1.Click += new System.EventHandler(this.ButtonDetails1_Click);
            // 
            // LabelConnection
            // 
            resources.ApplyResources(this.LabelConnection, "LabelConnection");
            this.LabelConnection.Name = "LabelConnection";
            // 
            // GroupBox11
            // 
            this.GroupBox11.Controls.Add(this.LabelSensor1);
            this.GroupBox11.Controls.Add(this.ButtonSensor1Change);
            resources.ApplyResources(this.GroupBox11, "GroupBox11");
            this.GroupBox11.Name = "GroupBox11";
            this.GroupBox11.TabStop = false;
            // 
            // LabelSensor1
            // 
            resources.ApplyResources(this.LabelSensor1, "LabelSensor1");
            this.LabelSensor1.Name = "LabelSensor1";
            // 
            // ButtonSensor1Change
            // 
            resources.ApplyResources(this.ButtonSensor1Change, "ButtonSensor1Change");
            this.ButtonSensor1Change.Name = "ButtonSensor1Change";
            this.ButtonSensor1Change.UseVisualStyleBackColor = true;
            this.ButtonSensor1Change.Click += new System.EventHandler(this.ButtonSensor1Change_Click);
            // 
            // ComboConnection1
            // 
            this.ComboConnection1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboConnection1.FormattingEnabled = true;
            this.ComboConnection1.Items.AddRange(new object[] {
            resources.GetString("ComboConnection1.Items"),
            resources.GetString("ComboConnection1.Items1"),
            resources.GetString("ComboConnection1.Items2")});
            resources.ApplyResources(this.ComboConnection1, "ComboConnection1");
            this.ComboConnection1.Name = "ComboConnection1";
            this.ComboConnection1.SelectedIndexChanged += new System.EventHandler(this.ComboConnection1_SelectedIndexChanged);
            // 
            // ComboConnection2
            // 
            this.ComboConnection2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboConnection2.FormattingEnabled = true;
            this.ComboConnection2.Items.AddRange(new object[] {
            resources.GetString("ComboConnection2.Items"),
            resources.GetString("ComboConnection2.Items1"),
            resources.GetString("ComboConnection2.Items2")});
            resources.ApplyResources(this.ComboConnection2, "ComboConnection2");
            this.ComboConnection2.Name = "ComboConnection2";
            this.ComboConnection2.SelectedIndexChanged += new System.EventHandler(this.ComboConnection2_SelectedIndexChanged);
            // 
            // GroupBox12
            // 
            this.GroupBox12.Controls.Add(this.LabelSensor2);
            this.GroupBox12.Controls.Add(this.ButtonSensor2Change);
            resources.ApplyResources(this.GroupBox12, "GroupBox12");
            this.GroupBox12.Name = "GroupBox12";
            this.GroupBox12.TabStop = false;
            // 
            // LabelSensor2
            // 
            resources.ApplyResources(this.LabelSensor2, "LabelSensor2");
            this.LabelSensor2.Name = "LabelSensor2";
            // 
            // ButtonSensor2Change
            // 
            resources.ApplyResources(this.ButtonSensor2Change, "ButtonSensor2Change");
            this.ButtonSensor2Change.Name = "ButtonSensor2Change";
            this.ButtonSensor2Change.UseVisualStyleBackColor = true;
            this.ButtonSensor2Change.Click += new System.EventHandler(this.ButtonSensor2Change_Click);
            // 
            // GroupCJC
            // 
            this.GroupCJC.Controls.Add(this.LabelFixedUnit);
            this.GroupCJC.Controls.Add(this.TextFixedCJC);
            this.GroupCJC.Controls.Add(this.RadioExternal);
            this.GroupCJC.Controls.Add(this.RadioInternal);
            this.GroupCJC.Controls.Add(this.RadioFixed);
            resources.ApplyResources(this.GroupCJC, "GroupCJC");
            this.GroupCJC.Name = "GroupCJC";
            this.GroupCJC.TabStop = false;
            // 
            // LabelFixedUnit
            // 
            resources.ApplyResources(this.LabelFixedUnit, "LabelFixedUnit");
            this.LabelFixedUnit.Name = "LabelFixedUnit";
            // 
            // TextFixedCJC
            // 
            resources.ApplyResources(this.TextFixedCJC, "TextFixedCJC");
            this.TextFixedCJC.Name = "TextFixedCJC";
            this.TextFixedCJC.Leave += new System.EventHandler(this.TextFixedCJC_Leave);
            this.TextFixedCJC.Validating += new System.ComponentModel.CancelEventHandler(this.TextFixedCJC_Validating);
            // 
            // RadioExternal
            // 
            resources.ApplyResources(this.RadioExternal, "RadioExternal");
            this.RadioExternal.Name = "RadioExternal";
            this.RadioExternal.TabStop = true;
            this.RadioExternal.UseVisualStyleBackColor = true;
            this.RadioExternal.CheckedChanged += new System.EventHandler(this.RadioExternal_CheckedChanged);
            // 
            // RadioInternal
            // 
            resources.ApplyResources(this.RadioInternal, "RadioInternal");
            this.RadioInternal.Checked = true;
            this.RadioInternal.Name = "RadioInternal";
            this.RadioInternal.TabStop = true;
            this.RadioInternal.UseVisualStyleBackColor = true;
            // 
            // RadioFixed
            // 
            resources.ApplyResources(this.RadioFixed, "RadioFixed");
            this.RadioFixed.Name = "RadioFixed";
            this.RadioFixed.TabStop = true;
            this.RadioFixed.UseVisualStyleBackColor = true;
            this.RadioFixed.CheckedChanged += new System.EventHandler(this.RadioFixed_CheckedChanged);
            // 
            // TabPageOutput
            // 
            this.TabPageOutput.Controls.Add(this.GroupBox2);
            this.TabPageOutput.Controls.Add(this.GroupBox1);
            this.TabPageOutput.Controls.Add(this.GroupOutputConnection);
            this.TabPageOutput.Controls.Add(this.GroupMeasureRange);
            resources.ApplyResources(this.TabPageOutput, "TabPageOutput");
            this.TabPageOutput.Name = "TabPageOutput";
            this.TabPageOutput.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.GroupBoxOutputValue);
            this.GroupBox2.Controls.Add(this.GroupBoxOutputFixed);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.ComboOutputFunction);
            resources.ApplyResources(this.GroupBox2, "GroupBox2");
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.TabStop = false;
            // 
            // GroupBoxOutputValue
            // 
            this.GroupBoxOutputValue.Controls.Add(this.LabelRangeLowerUnit2);
            this.GroupBoxOutputValue.Controls.Add(this.LabelRangeUpperUnit2);
            this.GroupBoxOutputValue.Controls.Add(this.Label29);
            this.GroupBoxOutputValue.Controls.Add(this.LabelOutputMaxValue);
            this.GroupBoxOutputValue.Controls.Add(this.LabelOutputMinValue);
            this.GroupBoxOutputValue.Controls.Add(this.Label9);
            this.GroupBoxOutputValue.Controls.Add(this.Label8);
            this.GroupBoxOutputValue.Controls.Add(this.CheckInvertOutput);
            this.GroupBoxOutputValue.Controls.Add(this.LabelOutputMaxUnit);
            this.GroupBoxOutputValue.Controls.Add(this.TextOutputMax);
            this.GroupBoxOutputValue.Controls.Add(this.Label4);
            this.GroupBoxOutputValue.Controls.Add(this.LabelOutputMinUnit);
            this.GroupBoxOutputValue.Controls.Add(this.TextOutputMin);
            resources.ApplyResources(this.GroupBoxOutputValue, "GroupBoxOutputValue");
            this.GroupBoxOutputValue.Name = "GroupBoxOutputValue";
            this.GroupBoxOutputValue.TabStop = false;
            // 
            // LabelRangeLowerUnit2
            // 
            resources.ApplyResources(this.LabelRangeLowerUnit2, "LabelRangeLowerUnit2");
            this.LabelRangeLowerUnit2.Name = "LabelRangeLowerUnit2";
            // 
            // LabelRangeUpperUnit2
            // 
            resources.ApplyResources(this.LabelRangeUpperUnit2, "LabelRangeUpperUnit2");
            this.LabelRangeUpperUnit2.Name = "LabelRangeUpperUnit2";
            // 
            // Label29
            // 
            resources.ApplyResources(this.Label29, "Label29");
            this.Label29.Name = "Label29";
            // 
            // LabelOutputMaxValue
            // 
            resources.ApplyResources(this.LabelOutputMaxValue, "LabelOutputMaxValue");
            this.LabelOutputMaxValue.Name = "LabelOutputMaxValue";
            // 
            // LabelOutputMinValue
            // 
            resources.ApplyResources(this.LabelOutputMinValue, "LabelOutputMinValue");
            this.LabelOutputMinValue.Name = "LabelOutputMinValue";
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // CheckInvertOutput
            // 
            resources.ApplyResources(this.CheckInvertOutput, "CheckInvertOutput");
            this.CheckInvertOutput.Name = "CheckInvertOutput";
            this.CheckInvertOutput.UseVisualStyleBackColor = true;
            this.CheckInvertOutput.CheckedChanged += new System.EventHandler(this.CheckInvertOutput_CheckedChanged);
            // 
            // LabelOutputMaxUnit
            // 
            resources.ApplyResources(this.LabelOutputMaxUnit, "LabelOutputMaxUnit");
            this.LabelOutputMaxUnit.Name = "LabelOutputMaxUnit";
            // 
            // TextOutputMax
            // 
            resources.ApplyResources(this.TextOutputMax, "TextOutputMax");
            this.TextOutputMax.Name = "TextOutputMax";
            this.TextOutputMax.Leave += new System.EventHandler(this.TextOutput_Leave);
            this.TextOutputMax.Validating += new System.ComponentModel.CancelEventHandler(this.TextOutput_Validating);
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // LabelOutputMinUnit
            // 
            resources.ApplyResources(this.LabelOutputMinUnit, "LabelOutputMinUnit");
            this.LabelOutputMinUnit.Name = "LabelOutputMinUnit";
            // 
            // TextOutputMin
            // 
            resources.ApplyResources(this.TextOutputMin, "TextOutputMin");
            this.TextOutputMin.Name = "TextOutputMin";
            this.TextOutputMin.Leave += new System.EventHandler(this.TextOutput_Leave);
            this.TextOutputMin.Validating += new System.ComponentModel.CancelEventHandler(this.TextOutput_Validating);
            // 
            // GroupBoxOutputFixed
            // 
            this.GroupBoxOutputFixed.Controls.Add(this.Label31);
            this.GroupBoxOutputFixed.Controls.Add(this.TextBox2);
            this.GroupBoxOutputFixed.Controls.Add(this.Label30);
            resources.ApplyResources(this.GroupBoxOutputFixed, "GroupBoxOutputFixed");
            this.GroupBoxOutputFixed.Name = "GroupBoxOutputFixed";
            this.GroupBoxOutputFixed.TabStop = false;
            // 
            // Label31
            // 
            resources.ApplyResources(this.Label31, "Label31");
            this.Label31.Name = "Label31";
            // 
            // TextBox2
            // 
            resources.ApplyResources(this.TextBox2, "TextBox2");
            this.TextBox2.Name = "TextBox2";
            // 
            // Label30
            // 
            resources.ApplyResources(this.Label30, "Label30");
            this.Label30.Name = "Label30";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            // 
            // ComboOutputFunction
            // 
            this.ComboOutputFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboOutputFunction.FormattingEnabled = true;
            resources.ApplyResources(this.ComboOutputFunction, "ComboOutputFunction");
            this.ComboOutputFunction.Name = "ComboOutputFunction";
            this.ComboOutputFunction.DropDown += new System.EventHandler(this.ComboOutputFunction_DropDown);
            this.ComboOutputFunction.SelectedIndexChanged += new System.EventHandler(this.ComboOutputFunction_SelectedIndexChanged);
            this.ComboOutputFunction.DropDownClosed += new System.EventHandler(this.ComboOutputFunction_DropDownClosed);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.GroupBox8);
            this.GroupBox1.Controls.Add(this.GroupLowPassFilter);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // GroupBox8
            // 
            this.GroupBox8.Controls.Add(this.RadioButton5060);
            this.GroupBox8.Controls.Add(this.RadioButton60);
            this.GroupBox8.Controls.Add(this.RadioButton50);
            resources.ApplyResources(this.GroupBox8, "GroupBox8");
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.TabStop = false;
            // 
            // RadioButton5060
            // 
            resources.ApplyResources(this.RadioButton5060, "RadioButton5060");
            this.RadioButton5060.Name = "RadioButton5060";
            this.RadioButton5060.UseVisualStyleBackColor = true;
            // 
            // RadioButton60
            // 
            resources.ApplyResources(this.RadioButton60, "RadioButton60");
            this.RadioButton60.Name = "RadioButton60";
            this.RadioButton60.UseVisualStyleBackColor = true;
            // 
            // RadioButton50
            // 
            resources.ApplyResources(this.RadioButton50, "RadioButton50");
            this.RadioButton50.Name = "RadioButton50";
            this.RadioButton50.UseVisualStyleBackColor = true;
            // 
            // GroupLowPassFilter
            // 
            this.GroupLowPassFilter.Controls.Add(this.ComboFilterLevel);
            this.GroupLowPassFilter.Controls.Add(this.CheckLowPassFilter);
            this.GroupLowPassFilter.Controls.Add(this.LabelFilterLevel);
            resources.ApplyResources(this.GroupLowPassFilter, "GroupLowPassFilter");
            this.GroupLowPassFilter.Name = "GroupLowPassFilter";
            this.GroupLowPassFilter.TabStop = false;
            // 
            // ComboFilterLevel
            // 
            this.ComboFilterLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboFilterLevel.FormattingEnabled = true;
            this.ComboFilterLevel.Items.AddRange(new object[] {
            resources.GetString("ComboFilterLevel.Items"),
            resources.GetString("ComboFilterLevel.Items1"),
            resources.GetString("ComboFilterLevel.Items2"),
            resources.GetString("ComboFilterLevel.Items3"),
            resources.GetString("ComboFilterLevel.Items4"),
            resources.GetString("ComboFilterLevel.Items5"),
            resources.GetString("ComboFilterLevel.Items6")});
            resources.ApplyResources(this.ComboFilterLevel, "ComboFilterLevel");
            this.ComboFilterLevel.Name = "ComboFilterLevel";
            // 
            // CheckLowPassFilter
            // 
            resources.ApplyResources(this.CheckLowPassFilter, "CheckLowPassFilter");
            this.CheckLowPassFilter.Name = "CheckLowPassFilter";
            this.CheckLowPassFilter.UseVisualStyleBackColor = true;
            this.CheckLowPassFilter.CheckedChanged += new System.EventHandler(this.CheckLowPassFilter_CheckedChanged);
            // 
            // LabelFilterLevel
            // 
            resources.ApplyResources(this.LabelFilterLevel, "LabelFilterLevel");
            this.LabelFilterLevel.Name = "LabelFilterLevel";
            // 
            // GroupOutputConnection
            // 
            resources.ApplyResources(this.GroupOutputConnection, "GroupOutputConnection");
            this.GroupOutputConnection.Name = "GroupOutputConnection";
            this.GroupOutputConnection.TabStop = false;
            this.GroupOutputConnection.Paint += new System.Windows.Forms.PaintEventHandler(this.GroupOutputConnection_Paint);
            // 
            // GroupMeasureRange
            // 
            this.GroupMeasureRange.Controls.Add(this.Label5);
            this.GroupMeasureRange.Controls.Add(this.TextUpperValue);
            this.GroupMeasureRange.Controls.Add(this.TextLowerValue);
            this.GroupMeasureRange.Controls.Add(this.ValueLabelRangeLimits);
            this.GroupMeasureRange.Controls.Add(this.Label6);
            this.GroupMeasureRange.Controls.Add(this.LabelRangeUpperUnit);
            this.GroupMeasureRange.Controls.Add(this.LabelRangeLowerUnit);
            this.GroupMeasureRange.Controls.Add(this.Label3);
            resources.ApplyResources(this.GroupMeasureRange, "GroupMeasureRange");
            this.GroupMeasureRange.Name = "GroupMeasureRange";
            this.GroupMeasureRange.TabStop = false;
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            // 
            // TextUpperValue
            // 
            resources.ApplyResources(this.TextUpperValue, "TextUpperValue");
            this.TextUpperValue.Name = "TextUpperValue";
            this.TextUpperValue.Leave += new System.EventHandler(this.TextValue_Leave);
            this.TextUpperValue.Validating += new System.ComponentModel.CancelEventHandler(this.TextValue_Validating);
            // 
            // TextLowerValue
            // 
            resources.ApplyResources(this.TextLowerValue, "TextLowerValue");
            this.TextLowerValue.Name = "TextLowerValue";
            this.TextLowerValue.Leave += new System.EventHandler(this.TextValue_Leave);
            this.TextLowerValue.Validating += new System.ComponentModel.CancelEventHandler(this.TextValue_Validating);
            // 
            // ValueLabelRangeLimits
            // 
            resources.ApplyResources(this.ValueLabelRangeLimits, "ValueLabelRangeLimits");
            this.ValueLabelRangeLimits.DisplayUnit = null;
            this.ValueLabelRangeLimits.Name = "ValueLabelRangeLimits";
            this.ValueLabelRangeLimits.PhysicalQuantities = null;
            this.ValueLabelRangeLimits.TextFormat = "Sensor interval is {0} - {1}, min span: {2}";
            this.ValueLabelRangeLimits.Click += new System.EventHandler(this.ValueLabelRangeLimits_Click);
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            // 
            // LabelRangeUpperUnit
            // 
            resources.ApplyResources(this.LabelRangeUpperUnit, "LabelRangeUpperUnit");
            this.LabelRangeUpperUnit.Name = "LabelRangeUpperUnit";
            // 
            // LabelRangeLowerUnit
            // 
            resources.ApplyResources(this.LabelRangeLowerUnit, "LabelRangeLowerUnit");
            this.LabelRangeLowerUnit.Name = "LabelRangeLowerUnit";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.GroupBox15);
            this.TabPage1.Controls.Add(this.PanelNamur);
            this.TabPage1.Controls.Add(this.GroupRedundancy);
            this.TabPage1.Controls.Add(this.GroupBox6);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // GroupBox15
            // 
            this.GroupBox15.Controls.Add(this.GroupBoxSystemError);
            resources.ApplyResources(this.GroupBox15, "GroupBox15");
            this.GroupBox15.Name = "GroupBox15";
            this.GroupBox15.TabStop = false;
            // 
            // GroupBoxSystemError
            // 
            this.GroupBoxSystemError.Controls.Add(this.RadioButtonSystemErrorUp);
            this.GroupBoxSystemError.Controls.Add(this.RadioButtonSystemErrorDown);
            resources.ApplyResources(this.GroupBoxSystemError, "GroupBoxSystemError");
            this.GroupBoxSystemError.Name = "GroupBoxSystemError";
            this.GroupBoxSystemError.TabStop = false;
            // 
            // RadioButtonSystemErrorUp
            // 
            resources.ApplyResources(this.RadioButtonSystemErrorUp, "RadioButtonSystemErrorUp");
            this.RadioButtonSystemErrorUp.Name = "RadioButtonSystemErrorUp";
            this.RadioButtonSystemErrorUp.TabStop = true;
            this.RadioButtonSystemErrorUp.UseVisualStyleBackColor = true;
            // 
            // RadioButtonSystemErrorDown
            // 
            resources.ApplyResources(this.RadioButtonSystemErrorDown, "RadioButtonSystemErrorDown");
            this.RadioButtonSystemErrorDown.Checked = true;
            this.RadioButtonSystemErrorDown.Name = "RadioButtonSystemErrorDown";
            this.RadioButtonSystemErrorDown.TabStop = true;
            this.RadioButtonSystemErrorDown.UseVisualStyleBackColor = true;
            // 
            // PanelNamur
            // 
            this.PanelNamur.BackColor = System.Drawing.SystemColors.Control;
            this.PanelNamur.Controls.Add(this.LabelNamur);
            resources.ApplyResources(this.PanelNamur, "PanelNamur");
            this.PanelNamur.Name = "PanelNamur";
            // 
            // LabelNamur
            // 
            resources.ApplyResources(this.LabelNamur, "LabelNamur");
            this.LabelNamur.ForeColor = System.Drawing.Color.Red;
            this.LabelNamur.Name = "LabelNamur";
            // 
            // GroupRedundancy
            // 
            this.GroupRedundancy.Controls.Add(this.GroupBox5);
            this.GroupRedundancy.Controls.Add(this.GroupSensorDrift);
            resources.ApplyResources(this.GroupRedundancy, "GroupRedundancy");
            this.GroupRedundancy.Name = "GroupRedundancy";
            this.GroupRedundancy.TabStop = false;
            this.GroupRedundancy.Enter += new System.EventHandler(this.GroupRedundancy_Enter);
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.Panel5);
            this.GroupBox5.Controls.Add(this.CheckBoxSwitchover);
            this.GroupBox5.Controls.Add(this.RadioSwitchover);
            resources.ApplyResources(this.GroupBox5, "GroupBox5");
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.TabStop = false;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.CheckBoxIndicateError);
            this.Panel5.Controls.Add(this.RadioIndicateError);
            resources.ApplyResources(this.Panel5, "Panel5");
            this.Panel5.Name = "Panel5";
            // 
            // CheckBoxIndicateError
            // 
            resources.ApplyResources(this.CheckBoxIndicateError, "CheckBoxIndicateError");
            this.CheckBoxIndicateError.Checked = true;
            this.CheckBoxIndicateError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxIndicateError.Name = "CheckBoxIndicateError";
            this.CheckBoxIndicateError.UseVisualStyleBackColor = true;
            this.CheckBoxIndicateError.CheckedChanged += new System.EventHandler(this.CheckBoxIndicateError_CheckedChanged);
            // 
            // RadioIndicateError
            // 
            resources.ApplyResources(this.RadioIndicateError, "RadioIndicateError");
            this.RadioIndicateError.Checked = true;
            this.RadioIndicateError.Name = "RadioIndicateError";
            this.RadioIndicateError.TabStop = true;
            this.RadioIndicateError.UseVisualStyleBackColor = true;
            // 
            // CheckBoxSwitchover
            // 
            resources.ApplyResources(this.CheckBoxSwitchover, "CheckBoxSwitchover");
            this.CheckBoxSwitchover.Name = "CheckBoxSwitchover";
            this.CheckBoxSwitchover.UseVisualStyleBackColor = true;
            this.CheckBoxSwitchover.CheckedChanged += new System.EventHandler(this.CheckBoxSwitchover_CheckedChanged);
            // 
            // RadioSwitchover
            // 
            resources.ApplyResources(this.RadioSwitchover, "RadioSwitchover");
            this.RadioSwitchover.Name = "RadioSwitchover";
            this.RadioSwitchover.UseVisualStyleBackColor = true;
            this.RadioSwitchover.CheckedChanged += new System.EventHandler(this.RadioSwitchover_CheckedChanged);
            // 
            // GroupSensorDrift
            // 
            this.GroupSensorDrift.Controls.Add(this.LabelSensorDriftmA);
            this.GroupSensorDrift.Controls.Add(this.LabelDriftUnit);
            this.GroupSensorDrift.Controls.Add(this.CheckSensorDrift);
            this.GroupSensorDrift.Controls.Add(this.LabelTemperatureDifference);
            this.GroupSensorDrift.Controls.Add(this.TextSensorDriftOutput);
            this.GroupSensorDrift.Controls.Add(this.RadioSensorDriftOther);
            this.GroupSensorDrift.Controls.Add(this.RadioSensorDriftDown);
            this.GroupSensorDrift.Controls.Add(this.TextSensorDrift);
            this.GroupSensorDrift.Controls.Add(this.RadioSensorDriftUp);
            resources.ApplyResources(this.GroupSensorDrift, "GroupSensorDrift");
            this.GroupSensorDrift.Name = "GroupSensorDrift";
            this.GroupSensorDrift.TabStop = false;
            this.GroupSensorDrift.Validating += new System.ComponentModel.CancelEventHandler(this.RadioSensor_Validating);
            // 
            // LabelSensorDriftmA
            // 
            resources.ApplyResources(this.LabelSensorDriftmA, "LabelSensorDriftmA");
            this.LabelSensorDriftmA.Name = "LabelSensorDriftmA";
            // 
            // LabelDriftUnit
            // 
            resources.ApplyResources(this.LabelDriftUnit, "LabelDriftUnit");
            this.LabelDriftUnit.Name = "LabelDriftUnit";
            // 
            // CheckSensorDrift
            // 
            resources.ApplyResources(this.CheckSensorDrift, "CheckSensorDrift");
            this.CheckSensorDrift.Name = "CheckSensorDrift";
            this.CheckSensorDrift.UseVisualStyleBackColor = true;
            this.CheckSensorDrift.CheckedChanged += new System.EventHandler(this.CheckSensorDrift_CheckedChanged);
            // 
            // LabelTemperatureDifference
            // 
            resources.ApplyResources(this.LabelTemperatureDifference, "LabelTemperatureDifference");
            this.LabelTemperatureDifference.Name = "LabelTemperatureDifference";
            this.LabelTemperatureDifference.Tag = "";
            // 
            // TextSensorDriftOutput
            // 
            resources.ApplyResources(this.TextSensorDriftOutput, "TextSensorDriftOutput");
            this.TextSensorDriftOutput.Name = "TextSensorDriftOutput";
            this.TextSensorDriftOutput.Leave += new System.EventHandler(this.TextErrorOutput_Leave);
            this.TextSensorDriftOutput.Validating += new System.ComponentModel.CancelEventHandler(this.TextErrorOutput_Validating);
            // 
            // RadioSensorDriftOther
            // 
            resources.ApplyResources(this.RadioSensorDriftOther, "RadioSensorDriftOther");
            this.RadioSensorDriftOther.Name = "RadioSensorDriftOther";
            this.RadioSensorDriftOther.TabStop = true;
            this.RadioSensorDriftOther.UseVisualStyleBackColor = true;
            this.RadioSensorDriftOther.CheckedChanged += new System.EventHandler(this.RadioSensorDriftOther_CheckedChanged);
            // 
            // RadioSensorDriftDown
            // 
            resources.ApplyResources(this.RadioSensorDriftDown, "RadioSensorDriftDown");
            this.RadioSensorDriftDown.Checked = true;
            this.RadioSensorDriftDown.Name = "RadioSensorDriftDown";
            this.RadioSensorDriftDown.TabStop = true;
            this.RadioSensorDriftDown.UseVisualStyleBackColor = true;
            // 
            // TextSensorDrift
            // 
            resources.ApplyResources(this.TextSensorDrift, "TextSensorDrift");
            this.TextSensorDrift.Name = "TextSensorDrift";
            this.TextSensorDrift.Validating += new System.ComponentModel.CancelEventHandler(this.TextSensorDrift_Validating);
            // 
            // RadioSensorDriftUp
            // 
            resources.ApplyResources(this.RadioSensorDriftUp, "RadioSensorDriftUp");
            this.RadioSensorDriftUp.Name = "RadioSensorDriftUp";
            this.RadioSensorDriftUp.TabStop = true;
            this.RadioSensorDriftUp.UseVisualStyleBackColor = true;
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.GroupSensorLowIsolation);
            this.GroupBox6.Controls.Add(this.GroupSensorShortCircuit);
            this.GroupBox6.Controls.Add(this.GroupSensorBreak);
            resources.ApplyResources(this.GroupBox6, "GroupBox6");
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Tag = "";
            // 
            // GroupSensorLowIsolation
            // 
            this.GroupSensorLowIsolation.Controls.Add(this.label32);
            this.GroupSensorLowIsolation.Controls.Add(this.CheckSensorLowIsolation);
            this.GroupSensorLowIsolation.Controls.Add(this.LabelLimitIsolationUnit);
            this.GroupSensorLowIsolation.Controls.Add(this.LabelSensorLowIsolationmA);
            this.GroupSensorLowIsolation.Controls.Add(this.TextSensorLowIsolationOutput);
            this.GroupSensorLowIsolation.Controls.Add(this.TextLimitIsolation);
            this.GroupSensorLowIsolation.Controls.Add(this.RadioSensorLowIsolationOther);
            this.GroupSensorLowIsolation.Controls.Add(this.LabelLimitIsolation);
            this.GroupSensorLowIsolation.Controls.Add(this.RadioSensorLowIsolationDown);
            this.GroupSensorLowIsolation.Controls.Add(this.RadioSensorLowIsolationUp);
            resources.ApplyResources(this.GroupSensorLowIsolation, "GroupSensorLowIsolation");
            this.GroupSensorLowIsolation.Name = "GroupSensorLowIsolation";
            this.GroupSensorLowIsolation.TabStop = false;
            this.GroupSensorLowIsolation.Validating += new System.ComponentModel.CancelEventHandler(this.RadioSensor_Validating);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // CheckSensorLowIsolation
            // 
            resources.ApplyResources(this.CheckSensorLowIsolation, "CheckSensorLowIsolation");
            this.CheckSensorLowIsolation.Checked = true;
            this.CheckSensorLowIsolation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckSensorLowIsolation.Name = "CheckSensorLowIsolation";
            this.CheckSensorLowIsolation.UseVisualStyleBackColor = true;
            this.CheckSensorLowIsolation.CheckedChanged += new System.EventHandler(this.CheckSensorLowIsolation_CheckedChanged);
            // 
            // LabelLimitIsolationUnit
            // 
            resources.ApplyResources(this.LabelLimitIsolationUnit, "LabelLimitIsolationUnit");
            this.LabelLimitIsolationUnit.Name = "LabelLimitIsolationUnit";
            // 
            // LabelSensorLowIsolationmA
            // 
            resources.ApplyResources(this.LabelSensorLowIsolationmA, "LabelSensorLowIsolationmA");
            this.LabelSensorLowIsolationmA.Name = "LabelSensorLowIsolationmA";
            // 
            // TextSensorLowIsolationOutput
            // 
            resources.ApplyResources(this.TextSensorLowIsolationOutput, "TextSensorLowIsolationOutput");
            this.TextSensorLowIsolationOutput.Name = "TextSensorLowIsolationOutput";
            this.TextSensorLowIsolationOutput.Leave += new System.EventHandler(this.TextErrorOutput_Leave);
            this.TextSensorLowIsolationOutput.Validating += new System.ComponentModel.CancelEventHandler(this.TextErrorOutput_Validating);
            // 
            // TextLimitIsolation
            // 
            resources.ApplyResources(this.TextLimitIsolation, "TextLimitIsolation");
            this.TextLimitIsolation.Name = "TextLimitIsolation";
            this.TextLimitIsolation.Validating += new System.ComponentModel.CancelEventHandler(this.TextLimitIsolation_Validating);
            // 
            // RadioSensorLowIsolationOther
            // 
            resources.ApplyResources(this.RadioSensorLowIsolationOther, "RadioSensorLowIsolationOther");
            this.RadioSensorLowIsolationOther.Name = "RadioSensorLowIsolationOther";
            this.RadioSensorLowIsolationOther.TabStop = true;
            this.RadioSensorLowIsolationOther.UseVisualStyleBackColor = true;
            this.RadioSensorLowIsolationOther.CheckedChanged += new System.EventHandler(this.RadioSensorLowIsolationOther_CheckedChanged);
            // 
            // LabelLimitIsolation
            // 
            resources.ApplyResources(this.LabelLimitIsolation, "LabelLimitIsolation");
            this.LabelLimitIsolation.Name = "LabelLimitIsolation";
            // 
            // RadioSensorLowIsolationDown
            // 
            resources.ApplyResources(this.RadioSensorLowIsolationDown, "RadioSensorLowIsolationDown");
            this.RadioSensorLowIsolationDown.Checked = true;
            this.RadioSensorLowIsolationDown.Name = "RadioSensorLowIsolationDown";
            this.RadioSensorLowIsolationDown.TabStop = true;
            this.RadioSensorLowIsolationDown.UseVisualStyleBackColor = true;
            // 
            // RadioSensorLowIsolationUp
            // 
            resources.ApplyResources(this.RadioSensorLowIsolationUp, "RadioSensorLowIsolationUp");
            this.RadioSensorLowIsolationUp.Name = "RadioSensorLowIsolationUp";
            this.RadioSensorLowIsolationUp.TabStop = true;
            this.RadioSensorLowIsolationUp.UseVisualStyleBackColor = true;
            // 
            // GroupSensorShortCircuit
            // 
            this.GroupSensorShortCircuit.Controls.Add(this.CheckSensorShortCircuit);
            this.GroupSensorShortCircuit.Controls.Add(this.LabelSensorShortCircuitmA);
            this.GroupSensorShortCircuit.Controls.Add(this.TextSensorShortCircuitOutput);
            this.GroupSensorShortCircuit.Controls.Add(this.RadioSensorShortCircuitOther);
            this.GroupSensorShortCircuit.Controls.Add(this.RadioSensorShortCircuitDown);
            this.GroupSensorShortCircuit.Controls.Add(this.RadioSensorShortCircuitUp);
            resources.ApplyResources(this.GroupSensorShortCircuit, "GroupSensorShortCircuit");
            this.GroupSensorShortCircuit.Name = "GroupSensorShortCircuit";
            this.GroupSensorShortCircuit.TabStop = false;
            this.GroupSensorShortCircuit.Validating += new System.ComponentModel.CancelEventHandler(this.RadioSensor_Validating);
            // 
            // CheckSensorShortCircuit
            // 
            resources.ApplyResources(this.CheckSensorShortCircuit, "CheckSensorShortCircuit");
            this.CheckSensorShortCircuit.Checked = true;
            this.CheckSensorShortCircuit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckSensorShortCircuit.Name = "CheckSensorShortCircuit";
            this.CheckSensorShortCircuit.UseVisualStyleBackColor = true;
            this.CheckSensorShortCircuit.CheckedChanged += new System.EventHandler(this.CheckSensorShortCircuit_CheckedChanged);
            // 
            // LabelSensorShortCircuitmA
            // 
            resources.ApplyResources(this.LabelSensorShortCircuitmA, "LabelSensorShortCircuitmA");
            this.LabelSensorShortCircuitmA.Name = "LabelSensorShortCircuitmA";
            // 
            // TextSensorShortCircuitOutput
            // 
            resources.ApplyResources(this.TextSensorShortCircuitOutput, "TextSensorShortCircuitOutput");
            this.TextSensorShortCircuitOutput.Name = "TextSensorShortCircuitOutput";
            this.TextSensorShortCircuitOutput.Leave += new System.EventHandler(this.TextErrorOutput_Leave);
            this.TextSensorShortCircuitOutput.Validating += new System.ComponentModel.CancelEventHandler(this.TextErrorOutput_Validating);
            // 
            // RadioSensorShortCircuitOther
            // 
            resources.ApplyResources(this.RadioSensorShortCircuitOther, "RadioSensorShortCircuitOther");
            this.RadioSensorShortCircuitOther.Name = "RadioSensorShortCircuitOther";
            this.RadioSensorShortCircuitOther.TabStop = true;
            this.RadioSensorShortCircuitOther.UseVisualStyleBackColor = true;
            this.RadioSensorShortCircuitOther.CheckedChanged += new System.EventHandler(this.RadioSensorShortCircuitOther_CheckedChanged);
            // 
            // RadioSensorShortCircuitDown
            // 
            resources.ApplyResources(this.RadioSensorShortCircuitDown, "RadioSensorShortCircuitDown");
            this.RadioSensorShortCircuitDown.Checked = true;
            this.RadioSensorShortCircuitDown.Name = "RadioSensorShortCircuitDown";
            this.RadioSensorShortCircuitDown.TabStop = true;
            this.RadioSensorShortCircuitDown.UseVisualStyleBackColor = true;
            // 
            // RadioSensorShortCircuitUp
            // 
            resources.ApplyResources(this.RadioSensorShortCircuitUp, "RadioSensorShortCircuitUp");
            this.RadioSensorShortCircuitUp.Name = "RadioSensorShortCircuitUp";
            this.RadioSensorShortCircuitUp.TabStop = true;
            this.RadioSensorShortCircuitUp.UseVisualStyleBackColor = true;
            // 
            // GroupSensorBreak
            // 
            this.GroupSensorBreak.Controls.Add(this.LabelSensorBreakmA);
            this.GroupSensorBreak.Controls.Add(this.TextSensorBreakOutput);
            this.GroupSensorBreak.Controls.Add(this.RadioSensorBreakOther);
            this.GroupSensorBreak.Controls.Add(this.RadioSensorBreakDown);
            this.GroupSensorBreak.Controls.Add(this.CheckSensorBreak);
            this.GroupSensorBreak.Controls.Add(this.RadioSensorBreakUp);
            resources.ApplyResources(this.GroupSensorBreak, "GroupSensorBreak");
            this.GroupSensorBreak.Name = "GroupSensorBreak";
            this.GroupSensorBreak.TabStop = false;
            this.GroupSensorBreak.Validating += new System.ComponentModel.CancelEventHandler(this.RadioSensor_Validating);
            // 
            // LabelSensorBreakmA
            // 
            resources.ApplyResources(this.LabelSensorBreakmA, "LabelSensorBreakmA");
            this.LabelSensorBreakmA.Name = "LabelSensorBreakmA";
            // 
            // TextSensorBreakOutput
            // 
            resources.ApplyResources(this.TextSensorBreakOutput, "TextSensorBreakOutput");
            this.TextSensorBreakOutput.Name = "TextSensorBreakOutput";
            this.TextSensorBreakOutput.Leave += new System.EventHandler(this.TextErrorOutput_Leave);
            this.TextSensorBreakOutput.Validating += new System.ComponentModel.CancelEventHandler(this.TextErrorOutput_Validating);
            // 
            // RadioSensorBreakOther
            // 
            resources.ApplyResources(this.RadioSensorBreakOther, "RadioSensorBreakOther");
            this.RadioSensorBreakOther.Name = "RadioSensorBreakOther";
            this.RadioSensorBreakOther.UseVisualStyleBackColor = true;
            this.RadioSensorBreakOther.CheckedChanged += new System.EventHandler(this.RadioSensorBreakOther_CheckedChanged);
            // 
            // RadioSensorBreakDown
            // 
            resources.ApplyResources(this.RadioSensorBreakDown, "RadioSensorBreakDown");
            this.RadioSensorBreakDown.Checked = true;
            this.RadioSensorBreakDown.Name = "RadioSensorBreakDown";
            this.RadioSensorBreakDown.TabStop = true;
            this.RadioSensorBreakDown.UseVisualStyleBackColor = true;
            // 
            // CheckSensorBreak
            // 
            resources.ApplyResources(this.CheckSensorBreak, "CheckSensorBreak");
            this.CheckSensorBreak.Checked = true;
            this.CheckSensorBreak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckSensorBreak.Name = "CheckSensorBreak";
            this.CheckSensorBreak.UseVisualStyleBackColor = true;
            this.CheckSensorBreak.CheckedChanged += new System.EventHandler(this.CheckSensorBreak_CheckedChanged);
            // 
            // RadioSensorBreakUp
            // 
            resources.ApplyResources(this.RadioSensorBreakUp, "RadioSensorBreakUp");
            this.RadioSensorBreakUp.Name = "RadioSensorBreakUp";
            this.RadioSensorBreakUp.TabStop = true;
            this.RadioSensorBreakUp.UseVisualStyleBackColor = true;
            // 
            // TabPageErrorCorrection
            // 
            this.TabPageErrorCorrection.Controls.Add(this.GroupBox14);
            this.TabPageErrorCorrection.Controls.Add(this.GroupBoxErrorCorrection);
            resources.ApplyResources(this.TabPageErrorCorrection, "TabPageErrorCorrection");
            this.TabPageErrorCorrection.Name = "TabPageErrorCorrection";
            this.TabPageErrorCorrection.UseVisualStyleBackColor = true;
            // 
            // GroupBox14
            // 
            this.GroupBox14.Controls.Add(this.Panel2);
            this.GroupBox14.Controls.Add(this.Panel1);
            this.GroupBox14.Controls.Add(this.GroupBoxErrorCorrectionType);
            this.GroupBox14.Controls.Add(this.ButtonClear);
            this.GroupBox14.Controls.Add(this.RichTextBox1);
            this.GroupBox14.Controls.Add(this.ButtonCalculate);
            this.GroupBox14.Controls.Add(this.GroupBoxChannel2);
            this.GroupBox14.Controls.Add(this.GroupBoxChannel1);
            resources.ApplyResources(this.GroupBox14, "GroupBox14");
            this.GroupBox14.Name = "GroupBox14";
            this.GroupBox14.TabStop = false;
            // 
            // Panel2
            // 
            resources.ApplyResources(this.Panel2, "Panel2");
            this.Panel2.Name = "Panel2";
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.Name = "Panel1";
            // 
            // GroupBoxErrorCorrectionType
            // 
            this.GroupBoxErrorCorrectionType.Controls.Add(this.Label11);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.Label12);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.Label15);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.Label10);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.Label17);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.RadioButtonSystemErrorCorrection);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.PictureBox2);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.Label19);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.RadioButtonSensorErrorCorrection);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.PictureBox1);
            this.GroupBoxErrorCorrectionType.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBoxErrorCorrectionType, "GroupBoxErrorCorrectionType");
            this.GroupBoxErrorCorrectionType.Name = "GroupBoxErrorCorrectionType";
            this.GroupBoxErrorCorrectionType.TabStop = false;
            // 
            // Label11
            // 
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // Label12
            // 
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            // 
            // Label15
            // 
            resources.ApplyResources(this.Label15, "Label15");
            this.Label15.Name = "Label15";
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            // 
            // Label17
            // 
            resources.ApplyResources(this.Label17, "Label17");
            this.Label17.Name = "Label17";
            // 
            // RadioButtonSystemErrorCorrection
            // 
            resources.ApplyResources(this.RadioButtonSystemErrorCorrection, "RadioButtonSystemErrorCorrection");
            this.RadioButtonSystemErrorCorrection.Name = "RadioButtonSystemErrorCorrection";
            this.RadioButtonSystemErrorCorrection.UseVisualStyleBackColor = true;
            this.RadioButtonSystemErrorCorrection.CheckedChanged += new System.EventHandler(this.RadioButtonSystemErrorCorrection_CheckedChanged);
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = My.Resources.Resources.SystemError;
            resources.ApplyResources(this.PictureBox2, "PictureBox2");
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.TabStop = false;
            // 
            // Label19
            // 
            resources.ApplyResources(this.Label19, "Label19");
            this.Label19.Name = "Label19";
            // 
            // RadioButtonSensorErrorCorrection
            // 
            resources.ApplyResources(this.RadioButtonSensorErrorCorrection, "RadioButtonSensorErrorCorrection");
            this.RadioButtonSensorErrorCorrection.Checked = true;
            this.RadioButtonSensorErrorCorrection.Name = "RadioButtonSensorErrorCorrection";
            this.RadioButtonSensorErrorCorrection.TabStop = true;
            this.RadioButtonSensorErrorCorrection.UseVisualStyleBackColor = true;
            // 
            // PictureBox1
            // 
            resources.ApplyResources(this.PictureBox1, "PictureBox1");
            this.PictureBox1.Image = My.Resources.Resources.SensorError;
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.TabStop = false;
            // 
            // ButtonClear
            // 
            resources.ApplyResources(this.ButtonClear, "ButtonClear");
            this.ButtonClear.Name = "ButtonClear";
            this.ButtonClear.UseVisualStyleBackColor = true;
            this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
            // 
            // RichTextBox1
            // 
            resources.ApplyResources(this.RichTextBox1, "RichTextBox1");
            this.RichTextBox1.Name = "RichTextBox1";
            // 
            // ButtonCalculate
            // 
            resources.ApplyResources(this.ButtonCalculate, "ButtonCalculate");
            this.ButtonCalculate.Name = "ButtonCalculate";
            this.ButtonCalculate.UseVisualStyleBackColor = true;
            this.ButtonCalculate.Click += new System.EventHandler(this.ButtonCalculate_Click);
            // 
            // GroupBoxChannel2
            // 
            this.GroupBoxChannel2.Controls.Add(this.GroupBox3);
            this.GroupBoxChannel2.Controls.Add(this.GroupBox4);
            this.GroupBoxChannel2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBoxChannel2, "GroupBoxChannel2");
            this.GroupBoxChannel2.Name = "GroupBoxChannel2";
            this.GroupBoxChannel2.TabStop = false;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.ButtonMeasure4);
            this.GroupBox3.Controls.Add(this.LabelErrorCorrectionChannel2MinMeasuredUnit);
            this.GroupBox3.Controls.Add(this.LabelErrorCorrectionChannel2MinReferenceUnit);
            this.GroupBox3.Controls.Add(this.TextBoxCh2MinM);
            this.GroupBox3.Controls.Add(this.TextBoxCh2MinR);
            this.GroupBox3.Controls.Add(this.Label21);
            this.GroupBox3.Controls.Add(this.Label22);
            this.GroupBox3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBox3, "GroupBox3");
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.TabStop = false;
            // 
            // ButtonMeasure4
            // 
            resources.ApplyResources(this.ButtonMeasure4, "ButtonMeasure4");
            this.ButtonMeasure4.Name = "ButtonMeasure4";
            this.ButtonMeasure4.UseVisualStyleBackColor = true;
            this.ButtonMeasure4.Click += new System.EventHandler(this.ButtonMeasure4_Click);
            // 
            // LabelErrorCorrectionChannel2MinMeasuredUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel2MinMeasuredUnit, "LabelErrorCorrectionChannel2MinMeasuredUnit");
            this.LabelErrorCorrectionChannel2MinMeasuredUnit.Name = "LabelErrorCorrectionChannel2MinMeasuredUnit";
            // 
            // LabelErrorCorrectionChannel2MinReferenceUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel2MinReferenceUnit, "LabelErrorCorrectionChannel2MinReferenceUnit");
            this.LabelErrorCorrectionChannel2MinReferenceUnit.Name = "LabelErrorCorrectionChannel2MinReferenceUnit";
            // 
            // TextBoxCh2MinM
            // 
            resources.ApplyResources(this.TextBoxCh2MinM, "TextBoxCh2MinM");
            this.TextBoxCh2MinM.Name = "TextBoxCh2MinM";
            this.TextBoxCh2MinM.TextChanged += new System.EventHandler(this.TextBoxCh2MinM_TextChanged);
            this.TextBoxCh2MinM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh2MinM_Validating);
            // 
            // TextBoxCh2MinR
            // 
            resources.ApplyResources(this.TextBoxCh2MinR, "TextBoxCh2MinR");
            this.TextBoxCh2MinR.Name = "TextBoxCh2MinR";
            this.TextBoxCh2MinR.TextChanged += new System.EventHandler(this.TextBoxCh2MinR_TextChanged);
            this.TextBoxCh2MinR.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh2MinR_Validating);
            // 
            // Label21
            // 
            resources.ApplyResources(this.Label21, "Label21");
            this.Label21.Name = "Label21";
            // 
            // Label22
            // 
            resources.ApplyResources(this.Label22, "Label22");
            this.Label22.Name = "Label22";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.ButtonMeasure3);
            this.GroupBox4.Controls.Add(this.LabelErrorCorrectionChannel2MaxMeasuredUnit);
            this.GroupBox4.Controls.Add(this.LabelErrorCorrectionChannel2MaxReferenceUnit);
            this.GroupBox4.Controls.Add(this.TextBoxCh2MaxM);
            this.GroupBox4.Controls.Add(this.TextBoxCh2MaxR);
            this.GroupBox4.Controls.Add(this.Label23);
            this.GroupBox4.Controls.Add(this.Label24);
            this.GroupBox4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBox4, "GroupBox4");
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.TabStop = false;
            // 
            // ButtonMeasure3
            // 
            resources.ApplyResources(this.ButtonMeasure3, "ButtonMeasure3");
            this.ButtonMeasure3.Name = "ButtonMeasure3";
            this.ButtonMeasure3.UseVisualStyleBackColor = true;
            this.ButtonMeasure3.Click += new System.EventHandler(this.ButtonMeasure3_Click);
            // 
            // LabelErrorCorrectionChannel2MaxMeasuredUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel2MaxMeasuredUnit, "LabelErrorCorrectionChannel2MaxMeasuredUnit");
            this.LabelErrorCorrectionChannel2MaxMeasuredUnit.Name = "LabelErrorCorrectionChannel2MaxMeasuredUnit";
            // 
            // LabelErrorCorrectionChannel2MaxReferenceUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel2MaxReferenceUnit, "LabelErrorCorrectionChannel2MaxReferenceUnit");
            this.LabelErrorCorrectionChannel2MaxReferenceUnit.Name = "LabelErrorCorrectionChannel2MaxReferenceUnit";
            // 
            // TextBoxCh2MaxM
            // 
            resources.ApplyResources(this.TextBoxCh2MaxM, "TextBoxCh2MaxM");
            this.TextBoxCh2MaxM.Name = "TextBoxCh2MaxM";
            this.TextBoxCh2MaxM.TextChanged += new System.EventHandler(this.TextBoxCh2MaxM_TextChanged);
            this.TextBoxCh2MaxM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh2MaxM_Validating);
            // 
            // TextBoxCh2MaxR
            // 
            resources.ApplyResources(this.TextBoxCh2MaxR, "TextBoxCh2MaxR");
            this.TextBoxCh2MaxR.Name = "TextBoxCh2MaxR";
            this.TextBoxCh2MaxR.TextChanged += new System.EventHandler(this.TextBoxCh2MaxR_TextChanged);
            this.TextBoxCh2MaxR.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh2MaxR_Validating);
            // 
            // Label23
            // 
            resources.ApplyResources(this.Label23, "Label23");
            this.Label23.Name = "Label23";
            // 
            // Label24
            // 
            resources.ApplyResources(this.Label24, "Label24");
            this.Label24.Name = "Label24";
            // 
            // GroupBoxChannel1
            // 
            this.GroupBoxChannel1.Controls.Add(this.GroupBox7);
            this.GroupBoxChannel1.Controls.Add(this.GroupBoxMaxValueCh1);
            this.GroupBoxChannel1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBoxChannel1, "GroupBoxChannel1");
            this.GroupBoxChannel1.Name = "GroupBoxChannel1";
            this.GroupBoxChannel1.TabStop = false;
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.ButtonMeasure2);
            this.GroupBox7.Controls.Add(this.LabelErrorCorrectionChannel1MinMeasuredUnit);
            this.GroupBox7.Controls.Add(this.LabelErrorCorrectionChannel1MinReferenceUnit);
            this.GroupBox7.Controls.Add(this.TextBoxCh1MinM);
            this.GroupBox7.Controls.Add(this.TextBoxCh1MinR);
            this.GroupBox7.Controls.Add(this.Label25);
            this.GroupBox7.Controls.Add(this.Label26);
            this.GroupBox7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBox7, "GroupBox7");
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.TabStop = false;
            // 
            // ButtonMeasure2
            // 
            resources.ApplyResources(this.ButtonMeasure2, "ButtonMeasure2");
            this.ButtonMeasure2.Name = "ButtonMeasure2";
            this.ButtonMeasure2.UseVisualStyleBackColor = true;
            this.ButtonMeasure2.Click += new System.EventHandler(this.ButtonMeasure2_Click);
            // 
            // LabelErrorCorrectionChannel1MinMeasuredUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel1MinMeasuredUnit, "LabelErrorCorrectionChannel1MinMeasuredUnit");
            this.LabelErrorCorrectionChannel1MinMeasuredUnit.Name = "LabelErrorCorrectionChannel1MinMeasuredUnit";
            // 
            // LabelErrorCorrectionChannel1MinReferenceUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel1MinReferenceUnit, "LabelErrorCorrectionChannel1MinReferenceUnit");
            this.LabelErrorCorrectionChannel1MinReferenceUnit.Name = "LabelErrorCorrectionChannel1MinReferenceUnit";
            // 
            // TextBoxCh1MinM
            // 
            resources.ApplyResources(this.TextBoxCh1MinM, "TextBoxCh1MinM");
            this.TextBoxCh1MinM.Name = "TextBoxCh1MinM";
            this.TextBoxCh1MinM.TextChanged += new System.EventHandler(this.TextBoxCh1MinM_TextChanged);
            this.TextBoxCh1MinM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh1MaxRall_Validating);
            this.TextBoxCh1MinM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh1MinM_Validating);
            // 
            // TextBoxCh1MinR
            // 
            resources.ApplyResources(this.TextBoxCh1MinR, "TextBoxCh1MinR");
            this.TextBoxCh1MinR.Name = "TextBoxCh1MinR";
            this.TextBoxCh1MinR.TextChanged += new System.EventHandler(this.TextBoxCh1MinR_TextChanged);
            this.TextBoxCh1MinR.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh1MaxRall_Validating);
            this.TextBoxCh1MinR.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh1MinR_Validating);
            // 
            // Label25
            // 
            resources.ApplyResources(this.Label25, "Label25");
            this.Label25.Name = "Label25";
            // 
            // Label26
            // 
            resources.ApplyResources(this.Label26, "Label26");
            this.Label26.Name = "Label26";
            // 
            // GroupBoxMaxValueCh1
            // 
            this.GroupBoxMaxValueCh1.Controls.Add(this.ButtonMeasure1);
            this.GroupBoxMaxValueCh1.Controls.Add(this.LabelErrorCorrectionChannel1MaxMeasuredUnit);
            this.GroupBoxMaxValueCh1.Controls.Add(this.LabelErrorCorrectionChannel1MaxReferenceUnit);
            this.GroupBoxMaxValueCh1.Controls.Add(this.TextBoxCh1MaxM);
            this.GroupBoxMaxValueCh1.Controls.Add(this.TextBoxCh1MaxR);
            this.GroupBoxMaxValueCh1.Controls.Add(this.Label27);
            this.GroupBoxMaxValueCh1.Controls.Add(this.Label);
            this.GroupBoxMaxValueCh1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBoxMaxValueCh1, "GroupBoxMaxValueCh1");
            this.GroupBoxMaxValueCh1.Name = "GroupBoxMaxValueCh1";
            this.GroupBoxMaxValueCh1.TabStop = false;
            // 
            // ButtonMeasure1
            // 
            resources.ApplyResources(this.ButtonMeasure1, "ButtonMeasure1");
            this.ButtonMeasure1.Name = "ButtonMeasure1";
            this.ButtonMeasure1.UseVisualStyleBackColor = true;
            this.ButtonMeasure1.Click += new System.EventHandler(this.ButtonMeasure1_Click);
            // 
            // LabelErrorCorrectionChannel1MaxMeasuredUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel1MaxMeasuredUnit, "LabelErrorCorrectionChannel1MaxMeasuredUnit");
            this.LabelErrorCorrectionChannel1MaxMeasuredUnit.Name = "LabelErrorCorrectionChannel1MaxMeasuredUnit";
            // 
            // LabelErrorCorrectionChannel1MaxReferenceUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel1MaxReferenceUnit, "LabelErrorCorrectionChannel1MaxReferenceUnit");
            this.LabelErrorCorrectionChannel1MaxReferenceUnit.Name = "LabelErrorCorrectionChannel1MaxReferenceUnit";
            // 
            // TextBoxCh1MaxM
            // 
            resources.ApplyResources(this.TextBoxCh1MaxM, "TextBoxCh1MaxM");
            this.TextBoxCh1MaxM.Name = "TextBoxCh1MaxM";
            this.TextBoxCh1MaxM.TextChanged += new System.EventHandler(this.TextBoxCh1MaxM_TextChanged);
            this.TextBoxCh1MaxM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh1MaxRall_Validating);
            this.TextBoxCh1MaxM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh1MaxM_Validating);
            // 
            // TextBoxCh1MaxR
            // 
            resources.ApplyResources(this.TextBoxCh1MaxR, "TextBoxCh1MaxR");
            this.TextBoxCh1MaxR.Name = "TextBoxCh1MaxR";
            this.TextBoxCh1MaxR.TextChanged += new System.EventHandler(this.TextBoxCh1MaxR_TextChanged);
            this.TextBoxCh1MaxR.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh1MaxRall_Validating);
            this.TextBoxCh1MaxR.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCh1MaxR_Validating);
            // 
            // Label27
            // 
            resources.ApplyResources(this.Label27, "Label27");
            this.Label27.Name = "Label27";
            // 
            // Label
            // 
            resources.ApplyResources(this.Label, "Label");
            this.Label.Name = "Label";
            // 
            // GroupBoxErrorCorrection
            // 
            this.GroupBoxErrorCorrection.Controls.Add(this.GroupBoxErrorCorrection2);
            this.GroupBoxErrorCorrection.Controls.Add(this.GroupBoxErrorCorrection1);
            this.GroupBoxErrorCorrection.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBoxErrorCorrection, "GroupBoxErrorCorrection");
            this.GroupBoxErrorCorrection.Name = "GroupBoxErrorCorrection";
            this.GroupBoxErrorCorrection.TabStop = false;
            // 
            // GroupBoxErrorCorrection2
            // 
            this.GroupBoxErrorCorrection2.Controls.Add(this.LabelErrorCorrectionChannel2UpperUnit);
            this.GroupBoxErrorCorrection2.Controls.Add(this.LabelErrorCorrectionChannel2LowerUnit);
            this.GroupBoxErrorCorrection2.Controls.Add(this.LabelSensorErrorUpperValue2);
            this.GroupBoxErrorCorrection2.Controls.Add(this.LabelSensorErrorLowerValue2);
            this.GroupBoxErrorCorrection2.Controls.Add(this.TextBoxSensorErrorUpper2);
            this.GroupBoxErrorCorrection2.Controls.Add(this.TextBoxSensorErrorLower2);
            resources.ApplyResources(this.GroupBoxErrorCorrection2, "GroupBoxErrorCorrection2");
            this.GroupBoxErrorCorrection2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxErrorCorrection2.Name = "GroupBoxErrorCorrection2";
            this.GroupBoxErrorCorrection2.TabStop = false;
            // 
            // LabelErrorCorrectionChannel2UpperUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel2UpperUnit, "LabelErrorCorrectionChannel2UpperUnit");
            this.LabelErrorCorrectionChannel2UpperUnit.Name = "LabelErrorCorrectionChannel2UpperUnit";
            // 
            // LabelErrorCorrectionChannel2LowerUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel2LowerUnit, "LabelErrorCorrectionChannel2LowerUnit");
            this.LabelErrorCorrectionChannel2LowerUnit.Name = "LabelErrorCorrectionChannel2LowerUnit";
            // 
            // LabelSensorErrorUpperValue2
            // 
            resources.ApplyResources(this.LabelSensorErrorUpperValue2, "LabelSensorErrorUpperValue2");
            this.LabelSensorErrorUpperValue2.Name = "LabelSensorErrorUpperValue2";
            // 
            // LabelSensorErrorLowerValue2
            // 
            resources.ApplyResources(this.LabelSensorErrorLowerValue2, "LabelSensorErrorLowerValue2");
            this.LabelSensorErrorLowerValue2.Name = "LabelSensorErrorLowerValue2";
            // 
            // TextBoxSensorErrorUpper2
            // 
            resources.ApplyResources(this.TextBoxSensorErrorUpper2, "TextBoxSensorErrorUpper2");
            this.TextBoxSensorErrorUpper2.Name = "TextBoxSensorErrorUpper2";
            this.TextBoxSensorErrorUpper2.ReadOnly = true;
            // 
            // TextBoxSensorErrorLower2
            // 
            resources.ApplyResources(this.TextBoxSensorErrorLower2, "TextBoxSensorErrorLower2");
            this.TextBoxSensorErrorLower2.Name = "TextBoxSensorErrorLower2";
            this.TextBoxSensorErrorLower2.ReadOnly = true;
            // 
            // GroupBoxErrorCorrection1
            // 
            this.GroupBoxErrorCorrection1.Controls.Add(this.LabelErrorCorrectionChannel1UpperUnit);
            this.GroupBoxErrorCorrection1.Controls.Add(this.LabelErrorCorrectionChannel1LowerUnit);
            this.GroupBoxErrorCorrection1.Controls.Add(this.LabelSensorErrorUpperValue);
            this.GroupBoxErrorCorrection1.Controls.Add(this.LabelSensorErrorLowerValue);
            this.GroupBoxErrorCorrection1.Controls.Add(this.TextBoxSensorErrorUpper);
            this.GroupBoxErrorCorrection1.Controls.Add(this.TextBoxSensorErrorLower);
            this.GroupBoxErrorCorrection1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBoxErrorCorrection1, "GroupBoxErrorCorrection1");
            this.GroupBoxErrorCorrection1.Name = "GroupBoxErrorCorrection1";
            this.GroupBoxErrorCorrection1.TabStop = false;
            // 
            // LabelErrorCorrectionChannel1UpperUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel1UpperUnit, "LabelErrorCorrectionChannel1UpperUnit");
            this.LabelErrorCorrectionChannel1UpperUnit.Name = "LabelErrorCorrectionChannel1UpperUnit";
            // 
            // LabelErrorCorrectionChannel1LowerUnit
            // 
            resources.ApplyResources(this.LabelErrorCorrectionChannel1LowerUnit, "LabelErrorCorrectionChannel1LowerUnit");
            this.LabelErrorCorrectionChannel1LowerUnit.Name = "LabelErrorCorrectionChannel1LowerUnit";
            // 
            // LabelSensorErrorUpperValue
            // 
            resources.ApplyResources(this.LabelSensorErrorUpperValue, "LabelSensorErrorUpperValue");
            this.LabelSensorErrorUpperValue.Name = "LabelSensorErrorUpperValue";
            // 
            // LabelSensorErrorLowerValue
            // 
            resources.ApplyResources(this.LabelSensorErrorLowerValue, "LabelSensorErrorLowerValue");
            this.LabelSensorErrorLowerValue.Name = "LabelSensorErrorLowerValue";
            // 
            // TextBoxSensorErrorUpper
            // 
            resources.ApplyResources(this.TextBoxSensorErrorUpper, "TextBoxSensorErrorUpper");
            this.TextBoxSensorErrorUpper.Name = "TextBoxSensorErrorUpper";
            this.TextBoxSensorErrorUpper.ReadOnly = true;
            // 
            // TextBoxSensorErrorLower
            // 
            resources.ApplyResources(this.TextBoxSensorErrorLower, "TextBoxSensorErrorLower");
            this.TextBoxSensorErrorLower.Name = "TextBoxSensorErrorLower";
            this.TextBoxSensorErrorLower.ReadOnly = true;
            // 
            // TabPageDevice
            // 
            this.TabPageDevice.Controls.Add(this.GroupBox10);
            this.TabPageDevice.Controls.Add(this.GroupBox9);
            resources.ApplyResources(this.TabPageDevice, "TabPageDevice");
            this.TabPageDevice.Name = "TabPageDevice";
            this.TabPageDevice.UseVisualStyleBackColor = true;
            // 
            // GroupBox10
            // 
            this.GroupBox10.Controls.Add(this.TextMessage);
            this.GroupBox10.Controls.Add(this.TextDescription);
            this.GroupBox10.Controls.Add(this.TextTag);
            this.GroupBox10.Controls.Add(this.Label1);
            this.GroupBox10.Controls.Add(this.Label2);
            this.GroupBox10.Controls.Add(this.LabelDescription);
            resources.ApplyResources(this.GroupBox10, "GroupBox10");
            this.GroupBox10.Name = "GroupBox10";
            this.GroupBox10.TabStop = false;
            // 
            // TextMessage
            // 
            this.TextMessage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextMessage.ContextMenuStrip = this.ContextMenuStripEmpty;
            resources.ApplyResources(this.TextMessage, "TextMessage");
            this.TextMessage.Name = "TextMessage";
            this.TextMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextDevInfo_KeyDown);
            this.TextMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextDevInfo_KeyPress);
            // 
            // TextDescription
            // 
            this.TextDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDescription.ContextMenuStrip = this.ContextMenuStripEmpty;
            resources.ApplyResources(this.TextDescription, "TextDescription");
            this.TextDescription.Name = "TextDescription";
            this.TextDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextDevInfo_KeyDown);
            this.TextDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextDevInfo_KeyPress);
            // 
            // TextTag
            // 
            this.TextTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextTag.ContextMenuStrip = this.ContextMenuStripEmpty;
            resources.ApplyResources(this.TextTag, "TextTag");
            this.TextTag.Name = "TextTag";
            this.TextTag.TextChanged += new System.EventHandler(this.TextTag_TextChanged);
            this.TextTag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextDevInfo_KeyDown);
            this.TextTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextDevInfo_KeyPress);
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // LabelDescription
            // 
            resources.ApplyResources(this.LabelDescription, "LabelDescription");
            this.LabelDescription.Name = "LabelDescription";
            // 
            // GroupBox9
            // 
            this.GroupBox9.Controls.Add(this.textBoxIdJaldeto);
            this.GroupBox9.Controls.Add(this.LabelHARTSerialNumber);
            this.GroupBox9.Controls.Add(this.TextBoxHARTSerialNumber);
            this.GroupBox9.Controls.Add(this.Label28);
            this.GroupBox9.Controls.Add(this.TextVONumber);
            this.GroupBox9.Controls.Add(this.TextSerialNumber);
            this.GroupBox9.Controls.Add(this.TextVersion);
            this.GroupBox9.Controls.Add(this.TextId);
            this.GroupBox9.Controls.Add(this.Label20);
            this.GroupBox9.Controls.Add(this.Label18);
            this.GroupBox9.Controls.Add(this.TextOPMVersion);
            this.GroupBox9.Controls.Add(this.TextIPMVersion);
            this.GroupBox9.Controls.Add(this.Label16);
            this.GroupBox9.Controls.Add(this.Label14);
            this.GroupBox9.Controls.Add(this.Label13);
            resources.ApplyResources(this.GroupBox9, "GroupBox9");
            this.GroupBox9.Name = "GroupBox9";
            this.GroupBox9.TabStop = false;
            // 
            // textBoxIdJaldeto
            // 
            resources.ApplyResources(this.textBoxIdJaldeto, "textBoxIdJaldeto");
            this.textBoxIdJaldeto.Name = "textBoxIdJaldeto";
            // 
            // LabelHARTSerialNumber
            // 
            resources.ApplyResources(this.LabelHARTSerialNumber, "LabelHARTSerialNumber");
            this.LabelHARTSerialNumber.Name = "LabelHARTSerialNumber";
            // 
            // TextBoxHARTSerialNumber
            // 
            resources.ApplyResources(this.TextBoxHARTSerialNumber, "TextBoxHARTSerialNumber");
            this.TextBoxHARTSerialNumber.Name = "TextBoxHARTSerialNumber";
            // 
            // Label28
            // 
            resources.ApplyResources(this.Label28, "Label28");
            this.Label28.Name = "Label28";
            // 
            // TextVONumber
            // 
            resources.ApplyResources(this.TextVONumber, "TextVONumber");
            this.TextVONumber.Name = "TextVONumber";
            // 
            // TextSerialNumber
            // 
            resources.ApplyResources(this.TextSerialNumber, "TextSerialNumber");
            this.TextSerialNumber.Name = "TextSerialNumber";
            // 
            // TextVersion
            // 
            resources.ApplyResources(this.TextVersion, "TextVersion");
            this.TextVersion.Name = "TextVersion";
            // 
            // TextId
            // 
            resources.ApplyResources(this.TextId, "TextId");
            this.TextId.Name = "TextId";
            // 
            // Label20
            // 
            resources.ApplyResources(this.Label20, "Label20");
            this.Label20.Name = "Label20";
            // 
            // Label18
            // 
            resources.ApplyResources(this.Label18, "Label18");
            this.Label18.Name = "Label18";
            // 
            // TextOPMVersion
            // 
            resources.ApplyResources(this.TextOPMVersion, "TextOPMVersion");
            this.TextOPMVersion.Name = "TextOPMVersion";
            // 
            // TextIPMVersion
            // 
            resources.ApplyResources(this.TextIPMVersion, "TextIPMVersion");
            this.TextIPMVersion.Name = "TextIPMVersion";
            // 
            // Label16
            // 
            resources.ApplyResources(this.Label16, "Label16");
            this.Label16.Name = "Label16";
            // 
            // Label14
            // 
            resources.ApplyResources(this.Label14, "Label14");
            this.Label14.Name = "Label14";
            // 
            // Label13
            // 
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.Name = "Label13";
            // 
            // TabPagePassword
            // 
            this.TabPagePassword.Controls.Add(this.GroupBoxPassword);
            resources.ApplyResources(this.TabPagePassword, "TabPagePassword");
            this.TabPagePassword.Name = "TabPagePassword";
            this.TabPagePassword.UseVisualStyleBackColor = true;
            // 
            // GroupBoxPassword
            // 
            this.GroupBoxPassword.Controls.Add(this.GroupBoxHART);
            this.GroupBoxPassword.Controls.Add(this.GroupBoxSIL);
            this.GroupBoxPassword.Controls.Add(this.GroupBoxPasswor);
            resources.ApplyResources(this.GroupBoxPassword, "GroupBoxPassword");
            this.GroupBoxPassword.Name = "GroupBoxPassword";
            this.GroupBoxPassword.TabStop = false;
            // 
            // GroupBoxHART
            // 
            this.GroupBoxHART.Controls.Add(this.CheckBoxFixedCurrentMood);
            this.GroupBoxHART.Controls.Add(this.TextBoxHART);
            this.GroupBoxHART.Controls.Add(this.LabelHARTID);
            resources.ApplyResources(this.GroupBoxHART, "GroupBoxHART");
            this.GroupBoxHART.Name = "GroupBoxHART";
            this.GroupBoxHART.TabStop = false;
            // 
            // CheckBoxFixedCurrentMood
            // 
            resources.ApplyResources(this.CheckBoxFixedCurrentMood, "CheckBoxFixedCurrentMood");
            this.CheckBoxFixedCurrentMood.Name = "CheckBoxFixedCurrentMood";
            this.CheckBoxFixedCurrentMood.UseVisualStyleBackColor = true;
            this.CheckBoxFixedCurrentMood.CheckedChanged += new System.EventHandler(this.CheckBoxFixedCurrentMood_CheckedChanged);
            // 
            // TextBoxHART
            // 
            resources.ApplyResources(this.TextBoxHART, "TextBoxHART");
            this.TextBoxHART.Name = "TextBoxHART";
            this.TextBoxHART.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxHART_Validating);
            // 
            // LabelHARTID
            // 
            resources.ApplyResources(this.LabelHARTID, "LabelHARTID");
            this.LabelHARTID.Name = "LabelHARTID";
            // 
            // GroupBoxSIL
            // 
            this.GroupBoxSIL.Controls.Add(this.CheckBoxSILOn);
            resources.ApplyResources(this.GroupBoxSIL, "GroupBoxSIL");
            this.GroupBoxSIL.Name = "GroupBoxSIL";
            this.GroupBoxSIL.TabStop = false;
            // 
            // CheckBoxSILOn
            // 
            resources.ApplyResources(this.CheckBoxSILOn, "CheckBoxSILOn");
            this.CheckBoxSILOn.Name = "CheckBoxSILOn";
            this.CheckBoxSILOn.UseVisualStyleBackColor = true;
            this.CheckBoxSILOn.CheckedChanged += new System.EventHandler(this.CheckBoxSILOn_CheckedChanged);
            // 
            // GroupBoxPasswor
            // 
            this.GroupBoxPasswor.Controls.Add(this.LabelDevisePassword);
            this.GroupBoxPasswor.Controls.Add(this.GroupBoxChangePassword);
            this.GroupBoxPasswor.Controls.Add(this.TextBoxPassword);
            resources.ApplyResources(this.GroupBoxPasswor, "GroupBoxPasswor");
            this.GroupBoxPasswor.Name = "GroupBoxPasswor";
            this.GroupBoxPasswor.TabStop = false;
            // 
            // LabelDevisePassword
            // 
            resources.ApplyResources(this.LabelDevisePassword, "LabelDevisePassword");
            this.LabelDevisePassword.Name = "LabelDevisePassword";
            // 
            // GroupBoxChangePassword
            // 
            this.GroupBoxChangePassword.Controls.Add(this.TextBoxChangePassword2);
            this.GroupBoxChangePassword.Controls.Add(this.TextBoxChangePasswor1);
            this.GroupBoxChangePassword.Controls.Add(this.LabelChangepwd);
            resources.ApplyResources(this.GroupBoxChangePassword, "GroupBoxChangePassword");
            this.GroupBoxChangePassword.Name = "GroupBoxChangePassword";
            this.GroupBoxChangePassword.TabStop = false;
            // 
            // TextBoxChangePassword2
            // 
            resources.ApplyResources(this.TextBoxChangePassword2, "TextBoxChangePassword2");
            this.TextBoxChangePassword2.Name = "TextBoxChangePassword2";
            this.TextBoxChangePassword2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextPassword_KeyDown);
            this.TextBoxChangePassword2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextPassword_KeyPress);
            this.TextBoxChangePassword2.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxChangePassword2_Validating);
            // 
            // TextBoxChangePasswor1
            // 
            resources.ApplyResources(this.TextBoxChangePasswor1, "TextBoxChangePasswor1");
            this.TextBoxChangePasswor1.Name = "TextBoxChangePasswor1";
            this.TextBoxChangePasswor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextPassword_KeyDown);
            this.TextBoxChangePasswor1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextPassword_KeyPress);
            // 
            // LabelChangepwd
            // 
            resources.ApplyResources(this.LabelChangepwd, "LabelChangepwd");
            this.LabelChangepwd.Name = "LabelChangepwd";
            // 
            // TextBoxPassword
            // 
            resources.ApplyResources(this.TextBoxPassword, "TextBoxPassword");
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.TextChanged += new System.EventHandler(this.TextBoxPassword_TextChanged);
            this.TextBoxPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextPassword_KeyDown);
            this.TextBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextPassword_KeyPress);
            // 
            // labelTransmitterName
            // 
            resources.ApplyResources(this.labelTransmitterName, "labelTransmitterName");
            this.labelTransmitterName.Name = "labelTransmitterName";
            // 
            // Form220
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTransmitterName);
            this.Controls.Add(this.TabControl);
            this.IsValidationOk = true;
            this.Name = "Form220";
            this.Load += new System.EventHandler(this.Form220_Load);
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.TabPageInput.ResumeLayout(false);
            this.GroupBox13.ResumeLayout(false);
            this.GroupBox13.PerformLayout();
            this.GroupBox11.ResumeLayout(false);
            this.GroupBox11.PerformLayout();
            this.GroupBox12.ResumeLayout(false);
            this.GroupBox12.PerformLayout();
            this.GroupCJC.ResumeLayout(false);
            this.GroupCJC.PerformLayout();
            this.TabPageOutput.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBoxOutputValue.ResumeLayout(false);
            this.GroupBoxOutputValue.PerformLayout();
            this.GroupBoxOutputFixed.ResumeLayout(false);
            this.GroupBoxOutputFixed.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox8.ResumeLayout(false);
            this.GroupBox8.PerformLayout();
            this.GroupLowPassFilter.ResumeLayout(false);
            this.GroupLowPassFilter.PerformLayout();
            this.GroupMeasureRange.ResumeLayout(false);
            this.GroupMeasureRange.PerformLayout();
            this.TabPage1.ResumeLayout(false);
            this.GroupBox15.ResumeLayout(false);
            this.GroupBoxSystemError.ResumeLayout(false);
            this.GroupBoxSystemError.PerformLayout();
            this.PanelNamur.ResumeLayout(false);
            this.PanelNamur.PerformLayout();
            this.GroupRedundancy.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.GroupSensorDrift.ResumeLayout(false);
            this.GroupSensorDrift.PerformLayout();
            this.GroupBox6.ResumeLayout(false);
            this.GroupSensorLowIsolation.ResumeLayout(false);
            this.GroupSensorLowIsolation.PerformLayout();
            this.GroupSensorShortCircuit.ResumeLayout(false);
            this.GroupSensorShortCircuit.PerformLayout();
            this.GroupSensorBreak.ResumeLayout(false);
            this.GroupSensorBreak.PerformLayout();
            this.TabPageErrorCorrection.ResumeLayout(false);
            this.GroupBox14.ResumeLayout(false);
            this.GroupBoxErrorCorrectionType.ResumeLayout(false);
            this.GroupBoxErrorCorrectionType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.GroupBoxChannel2.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBoxChannel1.ResumeLayout(false);
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.GroupBoxMaxValueCh1.ResumeLayout(false);
            this.GroupBoxMaxValueCh1.PerformLayout();
            this.GroupBoxErrorCorrection.ResumeLayout(false);
            this.GroupBoxErrorCorrection2.ResumeLayout(false);
            this.GroupBoxErrorCorrection2.PerformLayout();
            this.GroupBoxErrorCorrection1.ResumeLayout(false);
            this.GroupBoxErrorCorrection1.PerformLayout();
            this.TabPageDevice.ResumeLayout(false);
            this.GroupBox10.ResumeLayout(false);
            this.GroupBox10.PerformLayout();
            this.GroupBox9.ResumeLayout(false);
            this.GroupBox9.PerformLayout();
            this.TabPagePassword.ResumeLayout(false);
            this.GroupBoxPassword.ResumeLayout(false);
            this.GroupBoxHART.ResumeLayout(false);
            this.GroupBoxHART.PerformLayout();
            this.GroupBoxSIL.ResumeLayout(false);
            this.GroupBoxSIL.PerformLayout();
            this.GroupBoxPasswor.ResumeLayout(false);
            this.GroupBoxPasswor.PerformLayout();
            this.GroupBoxChangePassword.ResumeLayout(false);
            this.GroupBoxChangePassword.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
