using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace MineTra
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormMicroPAQSoft : Form
{

	//Required by the Windows Form Designer

		private IContainer components;

		internal Label LabelLowerRangeValue;
		internal Label LabelUpperRangeValue;
		internal Label LabelTransferToTransmitter;
		internal MenuStrip MenuStripMicroPAQ;
		internal ToolStripMenuItem MicroPAQToolStripMenuItem;
		internal ToolStripMenuItem ToolStripMenuOpen;
		internal ToolStripMenuItem ToolStripMenuSave;
		internal ToolStripSeparator ToolStripSeparator1;
		internal ToolStripMenuItem ToolStripMenuPrint;
		internal ToolStripSeparator ToolStripSeparator2;
		internal ToolStripMenuItem TransferToTransmitterToolStripMenuItem;
		internal ToolStripMenuItem ReadFromTransmitterToolStripMenuItem;
		internal ToolStripSeparator ToolStripSeparator3;
		internal ToolStripMenuItem ToolStripMenuHelp;
		internal ToolStripSeparator ToolStripSeparator4;
		internal ToolStripMenuItem ExitToolStripMenuItem;
		internal StatusStrip StatusStripMicroPAQ;
		internal ToolStripStatusLabel ToolStripStatusLabel1;
		internal ToolStripStatusLabel LabelConnectedDeviceName;
		internal ToolStripProgressBar ToolStripProgressBar1;
		internal Label LabelReadFromTransmitter;
		internal Panel Panel2;
		internal TabControl TabControl1;
		internal TabPage TabPageInput;
		internal GroupBox GroupBoxErrorCorrection;
		internal Label LabelOutsideSensorErrorUpper;
		internal Label LabelOutsideSensorErrorLow;
		internal Label LabelSensorErrorUpperDescription;
		internal Label LabelSensorErrorLowerDescription;
		internal Label LabelSensorErrorUpperValue;
		internal Label LabelSensorErrorLowerValue;
		/// <summary>
		/// TextChanged fires on every keystroke; Leave fires once when focus moves away.
		/// </summary>
		internal TextBox TextBoxSensorErrorUpper;
		internal TextBox TextBoxSensorErrorLower;
		internal GroupBox GroupBoxErrorIndicatin;
		internal Label LabelSensorBreakShortDetection;
		internal ComboBox ComboBoxErrorIndication;
		internal GroupBox GroupBoxRanges;
		/// <summary>
		/// This is a DropDownList with five items from resources and no initial selection.
		/// SelectedIndex stays -1 until code sets it, and the user cannot type a value.
		/// </summary>
		internal ComboBox ComboBoxLowerRangeValue;
		internal Label LabelValidOutsideValidRange2;
		internal Label LabelValidOutsideValidRange;
		internal Label LabelMinMaxUpperRangeValue;
		internal Label LabelMinMaxLowerRangeValue;
		internal TextBox TextBoxUpperRangeValue;
		internal TextBox TextBoxLowerRangeValue;
		internal GroupBox GroupBoxPT100Type;
		internal Label LabelValidOutsideValidRange3;
		internal Label LabelPt100Type;
		internal GroupBox GroupBoxWireResistance;
		internal Label LabelOhm;
		internal TextBox TextBoxWireResistance;
		internal GroupBox GroupBoxWireConnection;
		/// <summary>
		/// Checked is set true after CheckedChanged is wired. RadioButtonWire3_CheckedChanged
		/// therefore runs inside InitializeComponent, before later controls are configured and
		/// before Load.
		/// </summary>
		internal RadioButton RadioButtonWire3;
		internal RadioButton RadioButtonWire2;
		internal ComboBox ComboBoxType;
		internal TabPage TabPage2;
		internal GroupBox GroupBoxFactory;
		internal TextBox TextBoxCalibrationDate;
		internal TextBox TextBoxSerialNumber;
		internal TextBox TextBoxPcNumder;
		internal TextBox TextBoxSoftWareVer;
		internal TextBox TextBoxProductID;
		internal TextBox TextBoxFactoryID;
		internal Label LabelCalibrationDate;
		internal Label LabelSerialNumber;
		internal Label LabelPcNumber;
		internal Label LabelSoftWareVer;
		internal Label LabelProductID;
		internal Label LabelFactoryID;
		internal GroupBox GroupBoxCustomSettings;
		internal TextBox TextBoxTagID;
		internal Label Label4;
		/// <summary>
		/// Enter and Leave fire when the user switches to or from this tab. The tab control opens
		/// on TabPageInput.
		/// </summary>
		internal TabPage TabPageCal;
		internal GroupBox GroupBoxFinal;
		internal Button ButtonFinal;
		internal GroupBox GroupBoxMeasuredValueLin;
		internal Label Label6;
		internal Button ButtonMeasureLin;
		internal TextBox TextBoxUpperRangeLin;
		internal GroupBox GroupBoxMeasuredValue;
		internal Label Label5;
		internal Label LabelUpperRange;
		internal Label LabelLowerRange;
		internal Button ButtonMeasure;
		internal TextBox TextBoxUpperRange;
		internal TextBox TextBoxLowerRange;
		internal GroupBox GroupBoxStart;
		internal Label LabelInf_1;
		internal Button ButtonStart;
		internal GroupBox GroupBoxMeasuringRangeCal;
		internal Label LabelUpperRangeValueCal;
		internal Label LabelLowerRangeValueCal;
		internal Label LabelMinMaxUpperRangeValueCal;
		internal Label LabelMinMaxLowerRangeValueCal;
		internal Label LabelValueOutsideValidRangeCal2;
		internal Label LabelValueOutsideValidRangeCal;
		internal TextBox TextBoxUpperRangeValueCal;
		internal TextBox TextBoxLowerRangeValueCal;
		internal GroupBox GroupBoxInitialDevice;
		internal Label LabelInfo_3;
		internal Button ButtonInitialMicroPAQ;
		/// <summary>
		/// Timers belong to components and start disabled. TimerWaitRead and TimerPreeWaitTransfer
		/// are set to 500 ms, TimerWaitTransfer and TimerSim to 3000 ms, and the rest keep the 100
		/// ms default.
		/// </summary>
		internal System.Windows.Forms.Timer TimerUpperRangeValueKMin;
		internal System.Windows.Forms.Timer TimerWaitAnswer;
		internal System.Windows.Forms.Timer TimerWaitRead;
		internal Label Label1;
		internal Label Label2;
		internal GroupBox GroupBox2;
		internal Label Label3;
		internal TextBox TextBox1;
		internal GroupBox GroupBox3;
		internal RadioButton RadioButton1;
		internal RadioButton RadioButton2;
		internal ComboBox ComboBox1;
		internal System.Windows.Forms.Timer TimerWaitTransfer;
		internal Label Label7;
		internal Label Label8;
		internal GroupBox GroupBox4;
		internal Label Label9;
		internal TextBox TextBox2;
		internal GroupBox GroupBox5;
		internal RadioButton RadioButton3;
		internal RadioButton RadioButton4;
		internal ComboBox ComboBox2;
		internal Label Label10;
		internal Label Label11;
		internal TextBox TextBox3;
		internal TextBox TextBox4;
		internal System.Windows.Forms.Timer TimerSim;
		internal Label LabelPrint;
		internal Label LabelSave;
		internal Label LabelOpen;
		internal System.Windows.Forms.Timer TimerWaitPrint;
		internal System.Windows.Forms.Timer TimerPreeWaitTransfer;
		internal System.Windows.Forms.Timer TimerWaitReadFile;
		/// <summary>
		/// The form's HelpButton shows only because MaximizeBox and MinimizeBox are both false. F1
		/// help for each control comes from resource keys set through this provider.
		/// </summary>
		internal System.Windows.Forms.HelpProvider HelpProvider201Soft;
		internal Button ButtonHelp;
		internal Button ButtonPrint;
		internal Button ButtonOpen;
		internal Button ButtonSave;
		internal Button ButtonTransferToTransmitter;
		internal Button ButtonReadFromTransmitter;
		internal Label LabelHelp;
		internal System.Windows.Forms.Timer TimerUppdateAfterLoad;
		internal System.Windows.Forms.Timer TimerPrintDialog;
		/// <summary>
		/// Texts, sizes and positions come from the resource file through ApplyResources. Any
		/// property set after that call, such as Font = null, overrides the resource value. The
		/// debugger steps over this method.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormMicroPAQSoft_FormClosed);
			this.Load += new System.EventHandler(FormMicroPAQSoft_Load);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMicroPAQSoft));
			this.LabelLowerRangeValue = new System.Windows.Forms.Label();
			this.LabelUpperRangeValue = new System.Windows.Forms.Label();
			this.LabelTransferToTransmitter = new System.Windows.Forms.Label();
			this.MenuStripMicroPAQ = new System.Windows.Forms.MenuStrip();
			this.MicroPAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuOpen.Click += new System.EventHandler(this.ToolStripMenuOpen_Click);
			this.ToolStripMenuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuSave.Click += new System.EventHandler(this.ToolStripMenuSave_Click);
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuPrint.Click += new System.EventHandler(this.ToolStripMenuPrint_Click);
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.TransferToTransmitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TransferToTransmitterToolStripMenuItem.Click += new System.EventHandler(this.TransferToTransmitterToolStripMenuItem_Click);
			this.ReadFromTransmitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ReadFromTransmitterToolStripMenuItem.Click += new System.EventHandler(this.ReadFromTransmitterToolStripMenuItem_Click);
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuHelp.Click += new System.EventHandler(this.ToolStripMenuHelp_Click);
			this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
			this.StatusStripMicroPAQ = new System.Windows.Forms.StatusStrip();
			this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.LabelConnectedDeviceName = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.LabelReadFromTransmitter = new System.Windows.Forms.Label();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPageInput = new System.Windows.Forms.TabPage();
			this.GroupBoxErrorCorrection = new System.Windows.Forms.GroupBox();
			this.LabelOutsideSensorErrorUpper = new System.Windows.Forms.Label();
			this.LabelOutsideSensorErrorLow = new System.Windows.Forms.Label();
			this.LabelSensorErrorUpperDescription = new System.Windows.Forms.Label();
			this.LabelSensorErrorLowerDescription = new System.Windows.Forms.Label();
			this.LabelSensorErrorUpperValue = new System.Windows.Forms.Label();
			this.LabelSensorErrorLowerValue = new System.Windows.Forms.Label();
			this.TextBoxSensorErrorUpper = new System.Windows.Forms.TextBox();
			this.TextBoxSensorErrorUpper.TextChanged += new System.EventHandler(this.TextBoxSensorErrorUpper_TextChanged);
			this.TextBoxSensorErrorUpper.Leave += new System.EventHandler(this.TextBoxSensorErrorUpper_TextLeave);
			this.TextBoxSensorErrorLower = new System.Windows.Forms.TextBox();
			this.TextBoxSensorErrorLower.TextChanged += new System.EventHandler(this.TextBoxSensorErrorLower_TextChanged);
			this.TextBoxSensorErrorLower.Leave += new System.EventHandler(this.TextBoxSensorErrorLower_TextLeave);
			this.GroupBoxErrorIndicatin = new System.Windows.Forms.GroupBox();
			this.LabelSensorBreakShortDetection = new System.Windows.Forms.Label();
			this.ComboBoxErrorIndication = new System.Windows.Forms.ComboBox();
			this.GroupBoxRanges = new System.Windows.Forms.GroupBox();
			this.ComboBoxLowerRangeValue = new System.Windows.Forms.ComboBox();
			this.ComboBoxLowerRangeValue.SelectedIndexChanged += new System.EventHandler(this.ComboBoxLowerRangeValue_SelectedIndexChanged);
			this.LabelValidOutsideValidRange2 = new System.Windows.Forms.Label();
			this.LabelValidOutsideValidRange = new System.Windows.Forms.Label();
			this.LabelMinMaxUpperRangeValue = new System.Windows.Forms.Label();
			this.LabelMinMaxLowerRangeValue = new System.Windows.Forms.Label();
			this.TextBoxUpperRangeValue = new System.Windows.Forms.TextBox();
			this.TextBoxUpperRangeValue.TextChanged += new System.EventHandler(this.TextBoxUpperRangeValue_TextChanged);
			this.TextBoxUpperRangeValue.Leave += new System.EventHandler(this.TextBoxUpperRangeValue_TextLeave);
			this.TextBoxLowerRangeValue = new System.Windows.Forms.TextBox();
			this.TextBoxLowerRangeValue.TextChanged += new System.EventHandler(this.TextBoxLowerRangeValue_TextChanged);
			this.GroupBoxPT100Type = new System.Windows.Forms.GroupBox();
			this.LabelValidOutsideValidRange3 = new System.Windows.Forms.Label();
			this.LabelPt100Type = new System.Windows.Forms.Label();
			this.GroupBoxWireResistance = new System.Windows.Forms.GroupBox();
			this.LabelOhm = new System.Windows.Forms.Label();
			this.TextBoxWireResistance = new System.Windows.Forms.TextBox();
			this.TextBoxWireResistance.TextChanged += new System.EventHandler(this.TextBoxWireResistance_TextChanged);
			this.GroupBoxWireConnection = new System.Windows.Forms.GroupBox();
			this.RadioButtonWire3 = new System.Windows.Forms.RadioButton();
			this.RadioButtonWire3.CheckedChanged += new System.EventHandler(this.RadioButtonWire3_CheckedChanged);
			this.RadioButtonWire2 = new System.Windows.Forms.RadioButton();
			this.RadioButtonWire2.CheckedChanged += new System.EventHandler(this.RadioButtonWire2_CheckedChanged);
			this.ComboBoxType = new System.Windows.Forms.ComboBox();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.GroupBoxFactory = new System.Windows.Forms.GroupBox();
			this.TextBoxCalibrationDate = new System.Windows.Forms.TextBox();
			this.TextBoxSerialNumber = new System.Windows.Forms.TextBox();
			this.TextBoxPcNumder = new System.Windows.Forms.TextBox();
			this.TextBoxSoftWareVer = new System.Windows.Forms.TextBox();
			this.TextBoxProductID = new System.Windows.Forms.TextBox();
			this.TextBoxFactoryID = new System.Windows.Forms.TextBox();
			this.LabelCalibrationDate = new System.Windows.Forms.Label();
			this.LabelSerialNumber = new System.Windows.Forms.Label();
			this.LabelPcNumber = new System.Windows.Forms.Label();
			this.LabelSoftWareVer = new System.Windows.Forms.Label();
			this.LabelProductID = new System.Windows.Forms.Label();
			this.LabelFactoryID = new System.Windows.Forms.Label();
			this.GroupBoxCustomSettings = new System.Windows.Forms.GroupBox();
			this.TextBoxTagID = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.TabPageCal = new System.Windows.Forms.TabPage();
			this.TabPageCal.Enter += new System.EventHandler(this.TabPageCal_Enter);
			this.TabPageCal.Leave += new System.EventHandler(this.TabPageCal_Leave);
			this.GroupBoxFinal = new System.Windows.Forms.GroupBox();
			this.ButtonFinal = new System.Windows.Forms.Button();
			this.ButtonFinal.Click += new System.EventHandler(this.ButtonFinal_Click);
			this.GroupBoxMeasuredValueLin = new System.Windows.Forms.GroupBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.ButtonMeasureLin = new System.Windows.Forms.Button();
			this.ButtonMeasureLin.Click += new System.EventHandler(this.ButtonMeasureLin_Click);
			this.TextBoxUpperRangeLin = new System.Windows.Forms.TextBox();
			this.GroupBoxMeasuredValue = new System.Windows.Forms.GroupBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.LabelUpperRange = new System.Windows.Forms.Label();
			this.LabelLowerRange = new System.Windows.Forms.Label();
			this.ButtonMeasure = new System.Windows.Forms.Button();
			this.ButtonMeasure.Click += new System.EventHandler(this.ButtonMeasure_Click);
			this.TextBoxUpperRange = new System.Windows.Forms.TextBox();
			this.TextBoxLowerRange = new System.Windows.Forms.TextBox();
			this.GroupBoxStart = new System.Windows.Forms.GroupBox();
			this.LabelInf_1 = new System.Windows.Forms.Label();
			this.ButtonStart = new System.Windows.Forms.Button();
			this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
			this.GroupBoxMeasuringRangeCal = new System.Windows.Forms.GroupBox();
			this.LabelUpperRangeValueCal = new System.Windows.Forms.Label();
			this.LabelLowerRangeValueCal = new System.Windows.Forms.Label();
			this.LabelMinMaxUpperRangeValueCal = new System.Windows.Forms.Label();
			this.LabelMinMaxLowerRangeValueCal = new System.Windows.Forms.Label();
			this.LabelValueOutsideValidRangeCal2 = new System.Windows.Forms.Label();
			this.LabelValueOutsideValidRangeCal = new System.Windows.Forms.Label();
			this.TextBoxUpperRangeValueCal = new System.Windows.Forms.TextBox();
			this.TextBoxUpperRangeValueCal.TextChanged += new System.EventHandler(this.TextBoxUpperRangeValueCal_TextChanged);
			this.TextBoxLowerRangeValueCal = new System.Windows.Forms.TextBox();
			this.TextBoxLowerRangeValueCal.TextChanged += new System.EventHandler(this.TextBoxLowerRangeValueCal_TextChanged);
			this.GroupBoxInitialDevice = new System.Windows.Forms.GroupBox();
			this.LabelInfo_3 = new System.Windows.Forms.Label();
			this.ButtonInitialMicroPAQ = new System.Windows.Forms.Button();
			this.ButtonInitialMicroPAQ.Click += new System.EventHandler(this.ButtonInitialMicroPAQ_Click);
			this.TimerUpperRangeValueKMin = new System.Windows.Forms.Timer(components);
			this.TimerUpperRangeValueKMin.Tick += new System.EventHandler(this.TimerUpperRangeValueKMin_Tick);
			this.TimerWaitAnswer = new System.Windows.Forms.Timer(components);
			this.TimerWaitAnswer.Tick += new System.EventHandler(this.TimerWaitAnswer_Tick);
			this.TimerWaitRead = new System.Windows.Forms.Timer(components);
			this.TimerWaitRead.Tick += new System.EventHandler(this.TimerWaitRead_Tick);
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.TimerWaitTransfer = new System.Windows.Forms.Timer(components);
			this.TimerWaitTransfer.Tick += new System.EventHandler(this.TimerWaitTransfer_Tick);
			this.Label7 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.RadioButton3 = new System.Windows.Forms.RadioButton();
			this.RadioButton4 = new System.Windows.Forms.RadioButton();
			this.ComboBox2 = new System.Windows.Forms.ComboBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.TimerSim = new System.Windows.Forms.Timer(components);
			this.TimerSim.Tick += new System.EventHandler(this.TimerSim_Tick);
			this.LabelPrint = new System.Windows.Forms.Label();
			this.LabelSave = new System.Windows.Forms.Label();
			this.LabelOpen = new System.Windows.Forms.Label();
			this.TimerWaitPrint = new System.Windows.Forms.Timer(components);
			this.TimerWaitPrint.Tick += new System.EventHandler(this.TimerWaitPrint_Tick);
			this.TimerPreeWaitTransfer = new System.Windows.Forms.Timer(components);
			this.TimerPreeWaitTransfer.Tick += new System.EventHandler(this.TimerPreeWaitTransfer_Tick);
			this.TimerWaitReadFile = new System.Windows.Forms.Timer(components);
			this.TimerWaitReadFile.Tick += new System.EventHandler(this.TimerWaitReadFile_Tick);
			this.HelpProvider201Soft = new System.Windows.Forms.HelpProvider();
			this.ButtonHelp = new System.Windows.Forms.Button();
			this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
			this.ButtonPrint = new System.Windows.Forms.Button();
			this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
			this.ButtonOpen = new System.Windows.Forms.Button();
			this.ButtonOpen.Click += new System.EventHandler(this.ButtonOpen_Click);
			this.ButtonSave = new System.Windows.Forms.Button();
			this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
			this.ButtonTransferToTransmitter = new System.Windows.Forms.Button();
			this.ButtonTransferToTransmitter.Click += new System.EventHandler(this.ButtonTransferToTransmitter_Click);
			this.ButtonReadFromTransmitter = new System.Windows.Forms.Button();
			this.ButtonReadFromTransmitter.Click += new System.EventHandler(this.ButtonReadFromTransmitter_Click);
			this.LabelHelp = new System.Windows.Forms.Label();
			this.TimerUppdateAfterLoad = new System.Windows.Forms.Timer(components);
			this.TimerUppdateAfterLoad.Tick += new System.EventHandler(this.TimerUppdateAfterLoad_Tick);
			this.TimerPrintDialog = new System.Windows.Forms.Timer(components);
			this.TimerPrintDialog.Tick += new System.EventHandler(this.TimerPrintDialog_Tick);
			this.MenuStripMicroPAQ.SuspendLayout();
			this.StatusStripMicroPAQ.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPageInput.SuspendLayout();
			this.GroupBoxErrorCorrection.SuspendLayout();
			this.GroupBoxErrorIndicatin.SuspendLayout();
			this.GroupBoxRanges.SuspendLayout();
			this.GroupBoxPT100Type.SuspendLayout();
			this.GroupBoxWireResistance.SuspendLayout();
			this.GroupBoxWireConnection.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.GroupBoxFactory.SuspendLayout();
			this.GroupBoxCustomSettings.SuspendLayout();
			this.TabPageCal.SuspendLayout();
			this.GroupBoxFinal.SuspendLayout();
			this.GroupBoxMeasuredValueLin.SuspendLayout();
			this.GroupBoxMeasuredValue.SuspendLayout();
			this.GroupBoxStart.SuspendLayout();
			this.GroupBoxMeasuringRangeCal.SuspendLayout();
			this.GroupBoxInitialDevice.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.SuspendLayout();
			//
			//LabelLowerRangeValue
			//
			this.LabelLowerRangeValue.AccessibleDescription = null;
			this.LabelLowerRangeValue.AccessibleName = null;
			resources.ApplyResources(this.LabelLowerRangeValue, "LabelLowerRangeValue");
			this.LabelLowerRangeValue.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelLowerRangeValue, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelLowerRangeValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelLowerRangeValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelLowerRangeValue, null);
			this.LabelLowerRangeValue.Name = "LabelLowerRangeValue";
			this.HelpProvider201Soft.SetShowHelp(this.LabelLowerRangeValue, Convert.ToBoolean(resources.GetObject("LabelLowerRangeValue.ShowHelp")));
			//
			//LabelUpperRangeValue
			//
			this.LabelUpperRangeValue.AccessibleDescription = null;
			this.LabelUpperRangeValue.AccessibleName = null;
			resources.ApplyResources(this.LabelUpperRangeValue, "LabelUpperRangeValue");
			this.LabelUpperRangeValue.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelUpperRangeValue, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelUpperRangeValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelUpperRangeValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelUpperRangeValue, null);
			this.LabelUpperRangeValue.Name = "LabelUpperRangeValue";
			this.HelpProvider201Soft.SetShowHelp(this.LabelUpperRangeValue, Convert.ToBoolean(resources.GetObject("LabelUpperRangeValue.ShowHelp")));
			//
			//LabelTransferToTransmitter
			//
			this.LabelTransferToTransmitter.AccessibleDescription = null;
			this.LabelTransferToTransmitter.AccessibleName = null;
			resources.ApplyResources(this.LabelTransferToTransmitter, "LabelTransferToTransmitter");
			this.LabelTransferToTransmitter.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelTransferToTransmitter, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelTransferToTransmitter, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelTransferToTransmitter.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelTransferToTransmitter, null);
			this.LabelTransferToTransmitter.Name = "LabelTransferToTransmitter";
			this.HelpProvider201Soft.SetShowHelp(this.LabelTransferToTransmitter, Convert.ToBoolean(resources.GetObject("LabelTransferToTransmitter.ShowHelp")));
			//
			//MenuStripMicroPAQ
			//
			this.MenuStripMicroPAQ.AccessibleDescription = null;
			this.MenuStripMicroPAQ.AccessibleName = null;
			resources.ApplyResources(this.MenuStripMicroPAQ, "MenuStripMicroPAQ");
			this.MenuStripMicroPAQ.BackgroundImage = null;
			this.MenuStripMicroPAQ.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.MenuStripMicroPAQ, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.MenuStripMicroPAQ, (System.Windows.Forms.HelpNavigator)resources.GetObject("MenuStripMicroPAQ.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.MenuStripMicroPAQ, null);
			this.MenuStripMicroPAQ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MicroPAQToolStripMenuItem});
			this.MenuStripMicroPAQ.Name = "MenuStripMicroPAQ";
			this.HelpProvider201Soft.SetShowHelp(this.MenuStripMicroPAQ, Convert.ToBoolean(resources.GetObject("MenuStripMicroPAQ.ShowHelp")));
			//
			//MicroPAQToolStripMenuItem
			//
			this.MicroPAQToolStripMenuItem.AccessibleDescription = null;
			this.MicroPAQToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.MicroPAQToolStripMenuItem, "MicroPAQToolStripMenuItem");
			this.MicroPAQToolStripMenuItem.BackgroundImage = null;
			this.MicroPAQToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenuOpen, 
			this.ToolStripMenuSave, 
			this.ToolStripSeparator1, 
			this.ToolStripMenuPrint, 
			this.ToolStripSeparator2, 
			this.TransferToTransmitterToolStripMenuItem, 
			this.ReadFromTransmitterToolStripMenuItem, 
			this.ToolStripSeparator3, 
			this.ToolStripMenuHelp, 
			this.ToolStripSeparator4, 
			this.ExitToolStripMenuItem});
			this.MicroPAQToolStripMenuItem.Name = "MicroPAQToolStripMenuItem";
			this.MicroPAQToolStripMenuItem.ShortcutKeyDisplayString = null;
			//
			//ToolStripMenuOpen
			//
			this.ToolStripMenuOpen.AccessibleDescription = null;
			this.ToolStripMenuOpen.AccessibleName = null;
			resources.ApplyResources(this.ToolStripMenuOpen, "ToolStripMenuOpen");
			this.ToolStripMenuOpen.BackgroundImage = null;
			this.ToolStripMenuOpen.Image = My.Resources.Resources.open;
			this.ToolStripMenuOpen.Name = "ToolStripMenuOpen";
			//
			//ToolStripMenuSave
			//
			this.ToolStripMenuSave.AccessibleDescription = null;
			this.ToolStripMenuSave.AccessibleName = null;
			resources.ApplyResources(this.ToolStripMenuSave, "ToolStripMenuSave");
			this.ToolStripMenuSave.BackgroundImage = null;
			this.ToolStripMenuSave.Image = My.Resources.Resources.Save;
			this.ToolStripMenuSave.Name = "ToolStripMenuSave";
			this.ToolStripMenuSave.ShortcutKeyDisplayString = null;
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.AccessibleDescription = null;
			this.ToolStripSeparator1.AccessibleName = null;
			resources.ApplyResources(this.ToolStripSeparator1, "ToolStripSeparator1");
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			//
			//ToolStripMenuPrint
			//
			this.ToolStripMenuPrint.AccessibleDescription = null;
			this.ToolStripMenuPrint.AccessibleName = null;
			resources.ApplyResources(this.ToolStripMenuPrint, "ToolStripMenuPrint");
			this.ToolStripMenuPrint.BackgroundImage = null;
			this.ToolStripMenuPrint.Image = My.Resources.Resources.print;
			this.ToolStripMenuPrint.Name = "ToolStripMenuPrint";
			this.ToolStripMenuPrint.ShortcutKeyDisplayString = null;
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.AccessibleDescription = null;
			this.ToolStripSeparator2.AccessibleName = null;
			resources.ApplyResources(this.ToolStripSeparator2, "ToolStripSeparator2");
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			//
			//TransferToTransmitterToolStripMenuItem
			//
			this.TransferToTransmitterToolStripMenuItem.AccessibleDescription = null;
			this.TransferToTransmitterToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.TransferToTransmitterToolStripMenuItem, "TransferToTransmitterToolStripMenuItem");
			this.TransferToTransmitterToolStripMenuItem.BackgroundImage = null;
			this.TransferToTransmitterToolStripMenuItem.Image = My.Resources.Resources.transmit;
			this.TransferToTransmitterToolStripMenuItem.Name = "TransferToTransmitterToolStripMenuItem";
			this.TransferToTransmitterToolStripMenuItem.ShortcutKeyDisplayString = null;
			//
			//ReadFromTransmitterToolStripMenuItem
			//
			this.ReadFromTransmitterToolStripMenuItem.AccessibleDescription = null;
			this.ReadFromTransmitterToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.ReadFromTransmitterToolStripMenuItem, "ReadFromTransmitterToolStripMenuItem");
			this.ReadFromTransmitterToolStripMenuItem.BackgroundImage = null;
			this.ReadFromTransmitterToolStripMenuItem.Image = My.Resources.Resources.read;
			this.ReadFromTransmitterToolStripMenuItem.Name = "ReadFromTransmitterToolStripMenuItem";
			this.ReadFromTransmitterToolStripMenuItem.ShortcutKeyDisplayString = null;
			//
			//ToolStripSeparator3
			//
			this.ToolStripSeparator3.AccessibleDescription = null;
			this.ToolStripSeparator3.AccessibleName = null;
			resources.ApplyResources(this.ToolStripSeparator3, "ToolStripSeparator3");
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			//
			//ToolStripMenuHelp
			//
			this.ToolStripMenuHelp.AccessibleDescription = null;
			this.ToolStripMenuHelp.AccessibleName = null;
			resources.ApplyResources(this.ToolStripMenuHelp, "ToolStripMenuHelp");
			this.ToolStripMenuHelp.BackgroundImage = null;
			this.ToolStripMenuHelp.Image = My.Resources.Resources.help;
			this.ToolStripMenuHelp.Name = "ToolStripMenuHelp";
			this.ToolStripMenuHelp.ShortcutKeyDisplayString = null;
			//
			//ToolStripSeparator4
			//
			this.ToolStripSeparator4.AccessibleDescription = null;
			this.ToolStripSeparator4.AccessibleName = null;
			resources.ApplyResources(this.ToolStripSeparator4, "ToolStripSeparator4");
			this.ToolStripSeparator4.Name = "ToolStripSeparator4";
			//
			//ExitToolStripMenuItem
			//
			this.ExitToolStripMenuItem.AccessibleDescription = null;
			this.ExitToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.ExitToolStripMenuItem, "ExitToolStripMenuItem");
			this.ExitToolStripMenuItem.BackgroundImage = null;
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.ShortcutKeyDisplayString = null;
			//
			//StatusStripMicroPAQ
			//
			this.StatusStripMicroPAQ.AccessibleDescription = null;
			this.StatusStripMicroPAQ.AccessibleName = null;
			resources.ApplyResources(this.StatusStripMicroPAQ, "StatusStripMicroPAQ");
			this.StatusStripMicroPAQ.BackgroundImage = null;
			this.StatusStripMicroPAQ.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.StatusStripMicroPAQ, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.StatusStripMicroPAQ, (System.Windows.Forms.HelpNavigator)resources.GetObject("StatusStripMicroPAQ.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.StatusStripMicroPAQ, null);
			this.StatusStripMicroPAQ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripStatusLabel1,
			this.LabelConnectedDeviceName,
			this.ToolStripProgressBar1});
			this.StatusStripMicroPAQ.Name = "StatusStripMicroPAQ";
			this.HelpProvider201Soft.SetShowHelp(this.StatusStripMicroPAQ, Convert.ToBoolean(resources.GetObject("StatusStripMicroPAQ.ShowHelp")));
			//
			//ToolStripStatusLabel1
			//
			this.ToolStripStatusLabel1.AccessibleDescription = null;
			this.ToolStripStatusLabel1.AccessibleName = null;
			resources.ApplyResources(this.ToolStripStatusLabel1, "ToolStripStatusLabel1");
			this.ToolStripStatusLabel1.BackgroundImage = null;
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			//
			//LabelConnectedDeviceName
			//
			this.LabelConnectedDeviceName.AccessibleDescription = null;
			this.LabelConnectedDeviceName.AccessibleName = null;
			resources.ApplyResources(this.LabelConnectedDeviceName, "LabelConnectedDeviceName");
			this.LabelConnectedDeviceName.BackgroundImage = null;
			this.LabelConnectedDeviceName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.LabelConnectedDeviceName.Name = "LabelConnectedDeviceName";
			//
			//ToolStripProgressBar1
			//
			this.ToolStripProgressBar1.AccessibleDescription = null;
			this.ToolStripProgressBar1.AccessibleName = null;
			resources.ApplyResources(this.ToolStripProgressBar1, "ToolStripProgressBar1");
			this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
			//
			//LabelReadFromTransmitter
			//
			this.LabelReadFromTransmitter.AccessibleDescription = null;
			this.LabelReadFromTransmitter.AccessibleName = null;
			resources.ApplyResources(this.LabelReadFromTransmitter, "LabelReadFromTransmitter");
			this.LabelReadFromTransmitter.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelReadFromTransmitter, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelReadFromTransmitter, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelReadFromTransmitter.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelReadFromTransmitter, null);
			this.LabelReadFromTransmitter.Name = "LabelReadFromTransmitter";
			this.HelpProvider201Soft.SetShowHelp(this.LabelReadFromTransmitter, Convert.ToBoolean(resources.GetObject("LabelReadFromTransmitter.ShowHelp")));
			//
			//Panel2
			//
			this.Panel2.AccessibleDescription = null;
			this.Panel2.AccessibleName = null;
			resources.ApplyResources(this.Panel2, "Panel2");
			this.Panel2.BackgroundImage = null;
			this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Panel2.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.Panel2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Panel2, (System.Windows.Forms.HelpNavigator)resources.GetObject("Panel2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Panel2, null);
			this.Panel2.Name = "Panel2";
			this.HelpProvider201Soft.SetShowHelp(this.Panel2, Convert.ToBoolean(resources.GetObject("Panel2.ShowHelp")));
			//
			//TabControl1
			//
			this.TabControl1.AccessibleDescription = null;
			this.TabControl1.AccessibleName = null;
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.BackgroundImage = null;
			this.TabControl1.Controls.Add(this.TabPageInput);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPageCal);
			this.TabControl1.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TabControl1, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TabControl1, (System.Windows.Forms.HelpNavigator)resources.GetObject("TabControl1.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TabControl1, null);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.HelpProvider201Soft.SetShowHelp(this.TabControl1, Convert.ToBoolean(resources.GetObject("TabControl1.ShowHelp")));
			//
			//TabPageInput
			//
			this.TabPageInput.AccessibleDescription = null;
			this.TabPageInput.AccessibleName = null;
			resources.ApplyResources(this.TabPageInput, "TabPageInput");
			this.TabPageInput.BackColor = System.Drawing.SystemColors.Control;
			this.TabPageInput.BackgroundImage = null;
			this.TabPageInput.Controls.Add(this.GroupBoxErrorCorrection);
			this.TabPageInput.Controls.Add(this.GroupBoxErrorIndicatin);
			this.TabPageInput.Controls.Add(this.GroupBoxRanges);
			this.TabPageInput.Controls.Add(this.GroupBoxPT100Type);
			this.TabPageInput.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TabPageInput, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TabPageInput, (System.Windows.Forms.HelpNavigator)resources.GetObject("TabPageInput.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TabPageInput, null);
			this.TabPageInput.Name = "TabPageInput";
			this.HelpProvider201Soft.SetShowHelp(this.TabPageInput, Convert.ToBoolean(resources.GetObject("TabPageInput.ShowHelp")));
			//
			//GroupBoxErrorCorrection
			//
			this.GroupBoxErrorCorrection.AccessibleDescription = null;
			this.GroupBoxErrorCorrection.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxErrorCorrection, "GroupBoxErrorCorrection");
			this.GroupBoxErrorCorrection.BackgroundImage = null;
			this.GroupBoxErrorCorrection.Controls.Add(this.LabelOutsideSensorErrorUpper);
			this.GroupBoxErrorCorrection.Controls.Add(this.LabelOutsideSensorErrorLow);
			this.GroupBoxErrorCorrection.Controls.Add(this.LabelSensorErrorUpperDescription);
			this.GroupBoxErrorCorrection.Controls.Add(this.LabelSensorErrorLowerDescription);
			this.GroupBoxErrorCorrection.Controls.Add(this.LabelSensorErrorUpperValue);
			this.GroupBoxErrorCorrection.Controls.Add(this.LabelSensorErrorLowerValue);
			this.GroupBoxErrorCorrection.Controls.Add(this.TextBoxSensorErrorUpper);
			this.GroupBoxErrorCorrection.Controls.Add(this.TextBoxSensorErrorLower);
			this.GroupBoxErrorCorrection.Font = null;
			this.GroupBoxErrorCorrection.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxErrorCorrection, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxErrorCorrection, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxErrorCorrection.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxErrorCorrection, null);
			this.GroupBoxErrorCorrection.Name = "GroupBoxErrorCorrection";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxErrorCorrection, Convert.ToBoolean(resources.GetObject("GroupBoxErrorCorrection.ShowHelp")));
			this.GroupBoxErrorCorrection.TabStop = false;
			//
			//LabelOutsideSensorErrorUpper
			//
			this.LabelOutsideSensorErrorUpper.AccessibleDescription = null;
			this.LabelOutsideSensorErrorUpper.AccessibleName = null;
			resources.ApplyResources(this.LabelOutsideSensorErrorUpper, "LabelOutsideSensorErrorUpper");
			this.LabelOutsideSensorErrorUpper.Font = null;
			this.LabelOutsideSensorErrorUpper.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelOutsideSensorErrorUpper, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelOutsideSensorErrorUpper, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelOutsideSensorErrorUpper.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelOutsideSensorErrorUpper, null);
			this.LabelOutsideSensorErrorUpper.Name = "LabelOutsideSensorErrorUpper";
			this.HelpProvider201Soft.SetShowHelp(this.LabelOutsideSensorErrorUpper, Convert.ToBoolean(resources.GetObject("LabelOutsideSensorErrorUpper.ShowHelp")));
			//
			//LabelOutsideSensorErrorLow
			//
			this.LabelOutsideSensorErrorLow.AccessibleDescription = null;
			this.LabelOutsideSensorErrorLow.AccessibleName = null;
			resources.ApplyResources(this.LabelOutsideSensorErrorLow, "LabelOutsideSensorErrorLow");
			this.LabelOutsideSensorErrorLow.Font = null;
			this.LabelOutsideSensorErrorLow.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelOutsideSensorErrorLow, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelOutsideSensorErrorLow, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelOutsideSensorErrorLow.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelOutsideSensorErrorLow, null);
			this.LabelOutsideSensorErrorLow.Name = "LabelOutsideSensorErrorLow";
			this.HelpProvider201Soft.SetShowHelp(this.LabelOutsideSensorErrorLow, Convert.ToBoolean(resources.GetObject("LabelOutsideSensorErrorLow.ShowHelp")));
			//
			//LabelSensorErrorUpperDescription
			//
			this.LabelSensorErrorUpperDescription.AccessibleDescription = null;
			this.LabelSensorErrorUpperDescription.AccessibleName = null;
			resources.ApplyResources(this.LabelSensorErrorUpperDescription, "LabelSensorErrorUpperDescription");
			this.LabelSensorErrorUpperDescription.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelSensorErrorUpperDescription, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelSensorErrorUpperDescription, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelSensorErrorUpperDescription.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelSensorErrorUpperDescription, null);
			this.LabelSensorErrorUpperDescription.Name = "LabelSensorErrorUpperDescription";
			this.HelpProvider201Soft.SetShowHelp(this.LabelSensorErrorUpperDescription, Convert.ToBoolean(resources.GetObject("LabelSensorErrorUpperDescription.ShowHelp")));
			//
			//LabelSensorErrorLowerDescription
			//
			this.LabelSensorErrorLowerDescription.AccessibleDescription = null;
			this.LabelSensorErrorLowerDescription.AccessibleName = null;
			resources.ApplyResources(this.LabelSensorErrorLowerDescription, "LabelSensorErrorLowerDescription");
			this.LabelSensorErrorLowerDescription.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelSensorErrorLowerDescription, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelSensorErrorLowerDescription, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelSensorErrorLowerDescription.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelSensorErrorLowerDescription, null);
			this.LabelSensorErrorLowerDescription.Name = "LabelSensorErrorLowerDescription";
			this.HelpProvider201Soft.SetShowHelp(this.LabelSensorErrorLowerDescription, Convert.ToBoolean(resources.GetObject("LabelSensorErrorLowerDescription.ShowHelp")));
			//
			//LabelSensorErrorUpperValue
			//
			this.LabelSensorErrorUpperValue.AccessibleDescription = null;
			this.LabelSensorErrorUpperValue.AccessibleName = null;
			resources.ApplyResources(this.LabelSensorErrorUpperValue, "LabelSensorErrorUpperValue");
			this.LabelSensorErrorUpperValue.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelSensorErrorUpperValue, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelSensorErrorUpperValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelSensorErrorUpperValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelSensorErrorUpperValue, null);
			this.LabelSensorErrorUpperValue.Name = "LabelSensorErrorUpperValue";
			this.HelpProvider201Soft.SetShowHelp(this.LabelSensorErrorUpperValue, Convert.ToBoolean(resources.GetObject("LabelSensorErrorUpperValue.ShowHelp")));
			//
			//LabelSensorErrorLowerValue
			//
			this.LabelSensorErrorLowerValue.AccessibleDescription = null;
			this.LabelSensorErrorLowerValue.AccessibleName = null;
			resources.ApplyResources(this.LabelSensorErrorLowerValue, "LabelSensorErrorLowerValue");
			this.LabelSensorErrorLowerValue.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelSensorErrorLowerValue, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelSensorErrorLowerValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelSensorErrorLowerValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelSensorErrorLowerValue, null);
			this.LabelSensorErrorLowerValue.Name = "LabelSensorErrorLowerValue";
			this.HelpProvider201Soft.SetShowHelp(this.LabelSensorErrorLowerValue, Convert.ToBoolean(resources.GetObject("LabelSensorErrorLowerValue.ShowHelp")));
			//
			//TextBoxSensorErrorUpper
			//
			this.TextBoxSensorErrorUpper.AccessibleDescription = null;
			this.TextBoxSensorErrorUpper.AccessibleName = null;
			resources.ApplyResources(this.TextBoxSensorErrorUpper, "TextBoxSensorErrorUpper");
			this.TextBoxSensorErrorUpper.BackgroundImage = null;
			this.TextBoxSensorErrorUpper.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxSensorErrorUpper, resources.GetString("TextBoxSensorErrorUpper.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxSensorErrorUpper, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxSensorErrorUpper.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxSensorErrorUpper, resources.GetString("TextBoxSensorErrorUpper.HelpString"));
			this.TextBoxSensorErrorUpper.Name = "TextBoxSensorErrorUpper";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxSensorErrorUpper, Convert.ToBoolean(resources.GetObject("TextBoxSensorErrorUpper.ShowHelp")));
			//
			//TextBoxSensorErrorLower
			//
			this.TextBoxSensorErrorLower.AccessibleDescription = null;
			this.TextBoxSensorErrorLower.AccessibleName = null;
			resources.ApplyResources(this.TextBoxSensorErrorLower, "TextBoxSensorErrorLower");
			this.TextBoxSensorErrorLower.BackgroundImage = null;
			this.TextBoxSensorErrorLower.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxSensorErrorLower, resources.GetString("TextBoxSensorErrorLower.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxSensorErrorLower, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxSensorErrorLower.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxSensorErrorLower, resources.GetString("TextBoxSensorErrorLower.HelpString"));
			this.TextBoxSensorErrorLower.Name = "TextBoxSensorErrorLower";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxSensorErrorLower, Convert.ToBoolean(resources.GetObject("TextBoxSensorErrorLower.ShowHelp")));
			//
			//GroupBoxErrorIndicatin
			//
			this.GroupBoxErrorIndicatin.AccessibleDescription = null;
			this.GroupBoxErrorIndicatin.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxErrorIndicatin, "GroupBoxErrorIndicatin");
			this.GroupBoxErrorIndicatin.BackgroundImage = null;
			this.GroupBoxErrorIndicatin.Controls.Add(this.LabelSensorBreakShortDetection);
			this.GroupBoxErrorIndicatin.Controls.Add(this.ComboBoxErrorIndication);
			this.GroupBoxErrorIndicatin.Font = null;
			this.GroupBoxErrorIndicatin.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxErrorIndicatin, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxErrorIndicatin, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxErrorIndicatin.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxErrorIndicatin, null);
			this.GroupBoxErrorIndicatin.Name = "GroupBoxErrorIndicatin";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxErrorIndicatin, Convert.ToBoolean(resources.GetObject("GroupBoxErrorIndicatin.ShowHelp")));
			this.GroupBoxErrorIndicatin.TabStop = false;
			//
			//LabelSensorBreakShortDetection
			//
			this.LabelSensorBreakShortDetection.AccessibleDescription = null;
			this.LabelSensorBreakShortDetection.AccessibleName = null;
			resources.ApplyResources(this.LabelSensorBreakShortDetection, "LabelSensorBreakShortDetection");
			this.LabelSensorBreakShortDetection.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelSensorBreakShortDetection, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelSensorBreakShortDetection, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelSensorBreakShortDetection.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelSensorBreakShortDetection, null);
			this.LabelSensorBreakShortDetection.Name = "LabelSensorBreakShortDetection";
			this.HelpProvider201Soft.SetShowHelp(this.LabelSensorBreakShortDetection, Convert.ToBoolean(resources.GetObject("LabelSensorBreakShortDetection.ShowHelp")));
			//
			//ComboBoxErrorIndication
			//
			this.ComboBoxErrorIndication.AccessibleDescription = null;
			this.ComboBoxErrorIndication.AccessibleName = null;
			resources.ApplyResources(this.ComboBoxErrorIndication, "ComboBoxErrorIndication");
			this.ComboBoxErrorIndication.BackgroundImage = null;
			this.ComboBoxErrorIndication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxErrorIndication.Font = null;
			this.ComboBoxErrorIndication.FormattingEnabled = true;
			this.HelpProvider201Soft.SetHelpKeyword(this.ComboBoxErrorIndication, resources.GetString("ComboBoxErrorIndication.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ComboBoxErrorIndication, (System.Windows.Forms.HelpNavigator)resources.GetObject("ComboBoxErrorIndication.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ComboBoxErrorIndication, resources.GetString("ComboBoxErrorIndication.HelpString"));
			this.ComboBoxErrorIndication.Items.AddRange(new object[] {
			resources.GetString("ComboBoxErrorIndication.Items"),
			resources.GetString("ComboBoxErrorIndication.Items1")});
			this.ComboBoxErrorIndication.Name = "ComboBoxErrorIndication";
			this.HelpProvider201Soft.SetShowHelp(this.ComboBoxErrorIndication, Convert.ToBoolean(resources.GetObject("ComboBoxErrorIndication.ShowHelp")));
			//
			//GroupBoxRanges
			//
			this.GroupBoxRanges.AccessibleDescription = null;
			this.GroupBoxRanges.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxRanges, "GroupBoxRanges");
			this.GroupBoxRanges.BackgroundImage = null;
			this.GroupBoxRanges.Controls.Add(this.ComboBoxLowerRangeValue);
			this.GroupBoxRanges.Controls.Add(this.LabelValidOutsideValidRange2);
			this.GroupBoxRanges.Controls.Add(this.LabelValidOutsideValidRange);
			this.GroupBoxRanges.Controls.Add(this.LabelMinMaxUpperRangeValue);
			this.GroupBoxRanges.Controls.Add(this.LabelMinMaxLowerRangeValue);
			this.GroupBoxRanges.Controls.Add(this.TextBoxUpperRangeValue);
			this.GroupBoxRanges.Controls.Add(this.TextBoxLowerRangeValue);
			this.GroupBoxRanges.Controls.Add(this.LabelLowerRangeValue);
			this.GroupBoxRanges.Controls.Add(this.LabelUpperRangeValue);
			this.GroupBoxRanges.Font = null;
			this.GroupBoxRanges.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxRanges, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxRanges, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxRanges.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxRanges, null);
			this.GroupBoxRanges.Name = "GroupBoxRanges";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxRanges, Convert.ToBoolean(resources.GetObject("GroupBoxRanges.ShowHelp")));
			this.GroupBoxRanges.TabStop = false;
			//
			//ComboBoxLowerRangeValue
			//
			this.ComboBoxLowerRangeValue.AccessibleDescription = null;
			this.ComboBoxLowerRangeValue.AccessibleName = null;
			resources.ApplyResources(this.ComboBoxLowerRangeValue, "ComboBoxLowerRangeValue");
			this.ComboBoxLowerRangeValue.BackgroundImage = null;
			this.ComboBoxLowerRangeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxLowerRangeValue.Font = null;
			this.ComboBoxLowerRangeValue.FormattingEnabled = true;
			this.HelpProvider201Soft.SetHelpKeyword(this.ComboBoxLowerRangeValue, resources.GetString("ComboBoxLowerRangeValue.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ComboBoxLowerRangeValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("ComboBoxLowerRangeValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ComboBoxLowerRangeValue, resources.GetString("ComboBoxLowerRangeValue.HelpString"));
			this.ComboBoxLowerRangeValue.Items.AddRange(new object[] {
			resources.GetString("ComboBoxLowerRangeValue.Items"),
			resources.GetString("ComboBoxLowerRangeValue.Items1"),
			resources.GetString("ComboBoxLowerRangeValue.Items2"),
			resources.GetString("ComboBoxLowerRangeValue.Items3"),
			resources.GetString("ComboBoxLowerRangeValue.Items4")});
			this.ComboBoxLowerRangeValue.Name = "ComboBoxLowerRangeValue";
			this.HelpProvider201Soft.SetShowHelp(this.ComboBoxLowerRangeValue, Convert.ToBoolean(resources.GetObject("ComboBoxLowerRangeValue.ShowHelp")));
			//
			//LabelValidOutsideValidRange2
			//
			this.LabelValidOutsideValidRange2.AccessibleDescription = null;
			this.LabelValidOutsideValidRange2.AccessibleName = null;
			resources.ApplyResources(this.LabelValidOutsideValidRange2, "LabelValidOutsideValidRange2");
			this.LabelValidOutsideValidRange2.Font = null;
			this.LabelValidOutsideValidRange2.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelValidOutsideValidRange2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelValidOutsideValidRange2, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelValidOutsideValidRange2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelValidOutsideValidRange2, null);
			this.LabelValidOutsideValidRange2.Name = "LabelValidOutsideValidRange2";
			this.HelpProvider201Soft.SetShowHelp(this.LabelValidOutsideValidRange2, Convert.ToBoolean(resources.GetObject("LabelValidOutsideValidRange2.ShowHelp")));
			//
			//LabelValidOutsideValidRange
			//
			this.LabelValidOutsideValidRange.AccessibleDescription = null;
			this.LabelValidOutsideValidRange.AccessibleName = null;
			resources.ApplyResources(this.LabelValidOutsideValidRange, "LabelValidOutsideValidRange");
			this.LabelValidOutsideValidRange.Font = null;
			this.LabelValidOutsideValidRange.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelValidOutsideValidRange, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelValidOutsideValidRange, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelValidOutsideValidRange.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelValidOutsideValidRange, null);
			this.LabelValidOutsideValidRange.Name = "LabelValidOutsideValidRange";
			this.HelpProvider201Soft.SetShowHelp(this.LabelValidOutsideValidRange, Convert.ToBoolean(resources.GetObject("LabelValidOutsideValidRange.ShowHelp")));
			//
			//LabelMinMaxUpperRangeValue
			//
			this.LabelMinMaxUpperRangeValue.AccessibleDescription = null;
			this.LabelMinMaxUpperRangeValue.AccessibleName = null;
			resources.ApplyResources(this.LabelMinMaxUpperRangeValue, "LabelMinMaxUpperRangeValue");
			this.LabelMinMaxUpperRangeValue.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelMinMaxUpperRangeValue, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelMinMaxUpperRangeValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelMinMaxUpperRangeValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelMinMaxUpperRangeValue, null);
			this.LabelMinMaxUpperRangeValue.Name = "LabelMinMaxUpperRangeValue";
			this.HelpProvider201Soft.SetShowHelp(this.LabelMinMaxUpperRangeValue, Convert.ToBoolean(resources.GetObject("LabelMinMaxUpperRangeValue.ShowHelp")));
			//
			//LabelMinMaxLowerRangeValue
			//
			this.LabelMinMaxLowerRangeValue.AccessibleDescription = null;
			this.LabelMinMaxLowerRangeValue.AccessibleName = null;
			resources.ApplyResources(this.LabelMinMaxLowerRangeValue, "LabelMinMaxLowerRangeValue");
			this.LabelMinMaxLowerRangeValue.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelMinMaxLowerRangeValue, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelMinMaxLowerRangeValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelMinMaxLowerRangeValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelMinMaxLowerRangeValue, null);
			this.LabelMinMaxLowerRangeValue.Name = "LabelMinMaxLowerRangeValue";
			this.HelpProvider201Soft.SetShowHelp(this.LabelMinMaxLowerRangeValue, Convert.ToBoolean(resources.GetObject("LabelMinMaxLowerRangeValue.ShowHelp")));
			//
			//TextBoxUpperRangeValue
			//
			this.TextBoxUpperRangeValue.AccessibleDescription = null;
			this.TextBoxUpperRangeValue.AccessibleName = null;
			resources.ApplyResources(this.TextBoxUpperRangeValue, "TextBoxUpperRangeValue");
			this.TextBoxUpperRangeValue.BackgroundImage = null;
			this.TextBoxUpperRangeValue.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxUpperRangeValue, resources.GetString("TextBoxUpperRangeValue.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxUpperRangeValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxUpperRangeValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxUpperRangeValue, resources.GetString("TextBoxUpperRangeValue.HelpString"));
			this.TextBoxUpperRangeValue.Name = "TextBoxUpperRangeValue";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxUpperRangeValue, Convert.ToBoolean(resources.GetObject("TextBoxUpperRangeValue.ShowHelp")));
			//
			//TextBoxLowerRangeValue
			//
			this.TextBoxLowerRangeValue.AccessibleDescription = null;
			this.TextBoxLowerRangeValue.AccessibleName = null;
			resources.ApplyResources(this.TextBoxLowerRangeValue, "TextBoxLowerRangeValue");
			this.TextBoxLowerRangeValue.BackColor = System.Drawing.Color.White;
			this.TextBoxLowerRangeValue.BackgroundImage = null;
			this.TextBoxLowerRangeValue.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxLowerRangeValue, resources.GetString("TextBoxLowerRangeValue.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxLowerRangeValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxLowerRangeValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxLowerRangeValue, resources.GetString("TextBoxLowerRangeValue.HelpString"));
			this.TextBoxLowerRangeValue.Name = "TextBoxLowerRangeValue";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxLowerRangeValue, Convert.ToBoolean(resources.GetObject("TextBoxLowerRangeValue.ShowHelp")));
			//
			//GroupBoxPT100Type
			//
			this.GroupBoxPT100Type.AccessibleDescription = null;
			this.GroupBoxPT100Type.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxPT100Type, "GroupBoxPT100Type");
			this.GroupBoxPT100Type.BackgroundImage = null;
			this.GroupBoxPT100Type.Controls.Add(this.LabelValidOutsideValidRange3);
			this.GroupBoxPT100Type.Controls.Add(this.LabelPt100Type);
			this.GroupBoxPT100Type.Controls.Add(this.GroupBoxWireResistance);
			this.GroupBoxPT100Type.Controls.Add(this.GroupBoxWireConnection);
			this.GroupBoxPT100Type.Controls.Add(this.ComboBoxType);
			this.GroupBoxPT100Type.Font = null;
			this.GroupBoxPT100Type.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxPT100Type, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxPT100Type, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxPT100Type.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxPT100Type, null);
			this.GroupBoxPT100Type.Name = "GroupBoxPT100Type";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxPT100Type, Convert.ToBoolean(resources.GetObject("GroupBoxPT100Type.ShowHelp")));
			this.GroupBoxPT100Type.TabStop = false;
			//
			//LabelValidOutsideValidRange3
			//
			this.LabelValidOutsideValidRange3.AccessibleDescription = null;
			this.LabelValidOutsideValidRange3.AccessibleName = null;
			resources.ApplyResources(this.LabelValidOutsideValidRange3, "LabelValidOutsideValidRange3");
			this.LabelValidOutsideValidRange3.Font = null;
			this.LabelValidOutsideValidRange3.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelValidOutsideValidRange3, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelValidOutsideValidRange3, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelValidOutsideValidRange3.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelValidOutsideValidRange3, null);
			this.LabelValidOutsideValidRange3.Name = "LabelValidOutsideValidRange3";
			this.HelpProvider201Soft.SetShowHelp(this.LabelValidOutsideValidRange3, Convert.ToBoolean(resources.GetObject("LabelValidOutsideValidRange3.ShowHelp")));
			//
			//LabelPt100Type
			//
			this.LabelPt100Type.AccessibleDescription = null;
			this.LabelPt100Type.AccessibleName = null;
			resources.ApplyResources(this.LabelPt100Type, "LabelPt100Type");
			this.LabelPt100Type.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelPt100Type, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelPt100Type, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelPt100Type.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelPt100Type, null);
			this.LabelPt100Type.Name = "LabelPt100Type";
			this.HelpProvider201Soft.SetShowHelp(this.LabelPt100Type, Convert.ToBoolean(resources.GetObject("LabelPt100Type.ShowHelp")));
			//
			//GroupBoxWireResistance
			//
			this.GroupBoxWireResistance.AccessibleDescription = null;
			this.GroupBoxWireResistance.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxWireResistance, "GroupBoxWireResistance");
			this.GroupBoxWireResistance.BackgroundImage = null;
			this.GroupBoxWireResistance.Controls.Add(this.LabelOhm);
			this.GroupBoxWireResistance.Controls.Add(this.TextBoxWireResistance);
			this.GroupBoxWireResistance.Font = null;
			this.GroupBoxWireResistance.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxWireResistance, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxWireResistance, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxWireResistance.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxWireResistance, null);
			this.GroupBoxWireResistance.Name = "GroupBoxWireResistance";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxWireResistance, Convert.ToBoolean(resources.GetObject("GroupBoxWireResistance.ShowHelp")));
			this.GroupBoxWireResistance.TabStop = false;
			//
			//LabelOhm
			//
			this.LabelOhm.AccessibleDescription = null;
			this.LabelOhm.AccessibleName = null;
			resources.ApplyResources(this.LabelOhm, "LabelOhm");
			this.LabelOhm.Font = null;
			this.LabelOhm.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelOhm, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelOhm, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelOhm.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelOhm, null);
			this.LabelOhm.Name = "LabelOhm";
			this.HelpProvider201Soft.SetShowHelp(this.LabelOhm, Convert.ToBoolean(resources.GetObject("LabelOhm.ShowHelp")));
			//
			//TextBoxWireResistance
			//
			this.TextBoxWireResistance.AccessibleDescription = null;
			this.TextBoxWireResistance.AccessibleName = null;
			resources.ApplyResources(this.TextBoxWireResistance, "TextBoxWireResistance");
			this.TextBoxWireResistance.BackgroundImage = null;
			this.TextBoxWireResistance.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxWireResistance, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxWireResistance, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxWireResistance.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxWireResistance, null);
			this.TextBoxWireResistance.Name = "TextBoxWireResistance";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxWireResistance, Convert.ToBoolean(resources.GetObject("TextBoxWireResistance.ShowHelp")));
			//
			//GroupBoxWireConnection
			//
			this.GroupBoxWireConnection.AccessibleDescription = null;
			this.GroupBoxWireConnection.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxWireConnection, "GroupBoxWireConnection");
			this.GroupBoxWireConnection.BackgroundImage = null;
			this.GroupBoxWireConnection.Controls.Add(this.RadioButtonWire3);
			this.GroupBoxWireConnection.Controls.Add(this.RadioButtonWire2);
			this.GroupBoxWireConnection.Font = null;
			this.GroupBoxWireConnection.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxWireConnection, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxWireConnection, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxWireConnection.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxWireConnection, null);
			this.GroupBoxWireConnection.Name = "GroupBoxWireConnection";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxWireConnection, Convert.ToBoolean(resources.GetObject("GroupBoxWireConnection.ShowHelp")));
			this.GroupBoxWireConnection.TabStop = false;
			//
			//RadioButtonWire3
			//
			this.RadioButtonWire3.AccessibleDescription = null;
			this.RadioButtonWire3.AccessibleName = null;
			resources.ApplyResources(this.RadioButtonWire3, "RadioButtonWire3");
			this.RadioButtonWire3.BackgroundImage = null;
			this.RadioButtonWire3.Checked = true;
			this.RadioButtonWire3.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.RadioButtonWire3, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.RadioButtonWire3, (System.Windows.Forms.HelpNavigator)resources.GetObject("RadioButtonWire3.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.RadioButtonWire3, null);
			this.RadioButtonWire3.Name = "RadioButtonWire3";
			this.HelpProvider201Soft.SetShowHelp(this.RadioButtonWire3, Convert.ToBoolean(resources.GetObject("RadioButtonWire3.ShowHelp")));
			this.RadioButtonWire3.TabStop = true;
			this.RadioButtonWire3.UseVisualStyleBackColor = true;
			//
			//RadioButtonWire2
			//
			this.RadioButtonWire2.AccessibleDescription = null;
			this.RadioButtonWire2.AccessibleName = null;
			resources.ApplyResources(this.RadioButtonWire2, "RadioButtonWire2");
			this.RadioButtonWire2.BackgroundImage = null;
			this.RadioButtonWire2.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.RadioButtonWire2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.RadioButtonWire2, (System.Windows.Forms.HelpNavigator)resources.GetObject("RadioButtonWire2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.RadioButtonWire2, null);
			this.RadioButtonWire2.Name = "RadioButtonWire2";
			this.HelpProvider201Soft.SetShowHelp(this.RadioButtonWire2, Convert.ToBoolean(resources.GetObject("RadioButtonWire2.ShowHelp")));
			this.RadioButtonWire2.UseVisualStyleBackColor = true;
			//
			//ComboBoxType
			//
			this.ComboBoxType.AccessibleDescription = null;
			this.ComboBoxType.AccessibleName = null;
			resources.ApplyResources(this.ComboBoxType, "ComboBoxType");
			this.ComboBoxType.BackgroundImage = null;
			this.ComboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxType.Font = null;
			this.ComboBoxType.FormattingEnabled = true;
			this.HelpProvider201Soft.SetHelpKeyword(this.ComboBoxType, resources.GetString("ComboBoxType.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ComboBoxType, (System.Windows.Forms.HelpNavigator)resources.GetObject("ComboBoxType.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ComboBoxType, resources.GetString("ComboBoxType.HelpString"));
			this.ComboBoxType.Items.AddRange(new object[] {
			resources.GetString("ComboBoxType.Items"),
			resources.GetString("ComboBoxType.Items1"),
			resources.GetString("ComboBoxType.Items2")});
			this.ComboBoxType.Name = "ComboBoxType";
			this.HelpProvider201Soft.SetShowHelp(this.ComboBoxType, Convert.ToBoolean(resources.GetObject("ComboBoxType.ShowHelp")));
			//
			//TabPage2
			//
			this.TabPage2.AccessibleDescription = null;
			this.TabPage2.AccessibleName = null;
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.BackgroundImage = null;
			this.TabPage2.Controls.Add(this.GroupBoxFactory);
			this.TabPage2.Controls.Add(this.GroupBoxCustomSettings);
			this.TabPage2.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TabPage2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TabPage2, (System.Windows.Forms.HelpNavigator)resources.GetObject("TabPage2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TabPage2, null);
			this.TabPage2.Name = "TabPage2";
			this.HelpProvider201Soft.SetShowHelp(this.TabPage2, Convert.ToBoolean(resources.GetObject("TabPage2.ShowHelp")));
			//
			//GroupBoxFactory
			//
			this.GroupBoxFactory.AccessibleDescription = null;
			this.GroupBoxFactory.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxFactory, "GroupBoxFactory");
			this.GroupBoxFactory.BackgroundImage = null;
			this.GroupBoxFactory.Controls.Add(this.TextBoxCalibrationDate);
			this.GroupBoxFactory.Controls.Add(this.TextBoxSerialNumber);
			this.GroupBoxFactory.Controls.Add(this.TextBoxPcNumder);
			this.GroupBoxFactory.Controls.Add(this.TextBoxSoftWareVer);
			this.GroupBoxFactory.Controls.Add(this.TextBoxProductID);
			this.GroupBoxFactory.Controls.Add(this.TextBoxFactoryID);
			this.GroupBoxFactory.Controls.Add(this.LabelCalibrationDate);
			this.GroupBoxFactory.Controls.Add(this.LabelSerialNumber);
			this.GroupBoxFactory.Controls.Add(this.LabelPcNumber);
			this.GroupBoxFactory.Controls.Add(this.LabelSoftWareVer);
			this.GroupBoxFactory.Controls.Add(this.LabelProductID);
			this.GroupBoxFactory.Controls.Add(this.LabelFactoryID);
			this.GroupBoxFactory.Font = null;
			this.GroupBoxFactory.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxFactory, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxFactory, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxFactory.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxFactory, null);
			this.GroupBoxFactory.Name = "GroupBoxFactory";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxFactory, Convert.ToBoolean(resources.GetObject("GroupBoxFactory.ShowHelp")));
			this.GroupBoxFactory.TabStop = false;
			//
			//TextBoxCalibrationDate
			//
			this.TextBoxCalibrationDate.AccessibleDescription = null;
			this.TextBoxCalibrationDate.AccessibleName = null;
			resources.ApplyResources(this.TextBoxCalibrationDate, "TextBoxCalibrationDate");
			this.TextBoxCalibrationDate.BackgroundImage = null;
			this.TextBoxCalibrationDate.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxCalibrationDate, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxCalibrationDate, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxCalibrationDate.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxCalibrationDate, null);
			this.TextBoxCalibrationDate.Name = "TextBoxCalibrationDate";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxCalibrationDate, Convert.ToBoolean(resources.GetObject("TextBoxCalibrationDate.ShowHelp")));
			//
			//TextBoxSerialNumber
			//
			this.TextBoxSerialNumber.AccessibleDescription = null;
			this.TextBoxSerialNumber.AccessibleName = null;
			resources.ApplyResources(this.TextBoxSerialNumber, "TextBoxSerialNumber");
			this.TextBoxSerialNumber.BackgroundImage = null;
			this.TextBoxSerialNumber.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxSerialNumber, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxSerialNumber, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxSerialNumber.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxSerialNumber, null);
			this.TextBoxSerialNumber.Name = "TextBoxSerialNumber";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxSerialNumber, Convert.ToBoolean(resources.GetObject("TextBoxSerialNumber.ShowHelp")));
			//
			//TextBoxPcNumder
			//
			this.TextBoxPcNumder.AccessibleDescription = null;
			this.TextBoxPcNumder.AccessibleName = null;
			resources.ApplyResources(this.TextBoxPcNumder, "TextBoxPcNumder");
			this.TextBoxPcNumder.BackgroundImage = null;
			this.TextBoxPcNumder.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxPcNumder, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxPcNumder, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxPcNumder.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxPcNumder, null);
			this.TextBoxPcNumder.Name = "TextBoxPcNumder";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxPcNumder, Convert.ToBoolean(resources.GetObject("TextBoxPcNumder.ShowHelp")));
			//
			//TextBoxSoftWareVer
			//
			this.TextBoxSoftWareVer.AccessibleDescription = null;
			this.TextBoxSoftWareVer.AccessibleName = null;
			resources.ApplyResources(this.TextBoxSoftWareVer, "TextBoxSoftWareVer");
			this.TextBoxSoftWareVer.BackgroundImage = null;
			this.TextBoxSoftWareVer.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxSoftWareVer, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxSoftWareVer, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxSoftWareVer.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxSoftWareVer, null);
			this.TextBoxSoftWareVer.Name = "TextBoxSoftWareVer";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxSoftWareVer, Convert.ToBoolean(resources.GetObject("TextBoxSoftWareVer.ShowHelp")));
			//
			//TextBoxProductID
			//
			this.TextBoxProductID.AccessibleDescription = null;
			this.TextBoxProductID.AccessibleName = null;
			resources.ApplyResources(this.TextBoxProductID, "TextBoxProductID");
			this.TextBoxProductID.BackgroundImage = null;
			this.TextBoxProductID.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxProductID, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxProductID, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxProductID.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxProductID, null);
			this.TextBoxProductID.Name = "TextBoxProductID";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxProductID, Convert.ToBoolean(resources.GetObject("TextBoxProductID.ShowHelp")));
			//
			//TextBoxFactoryID
			//
			this.TextBoxFactoryID.AccessibleDescription = null;
			this.TextBoxFactoryID.AccessibleName = null;
			resources.ApplyResources(this.TextBoxFactoryID, "TextBoxFactoryID");
			this.TextBoxFactoryID.BackgroundImage = null;
			this.TextBoxFactoryID.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxFactoryID, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxFactoryID, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxFactoryID.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxFactoryID, null);
			this.TextBoxFactoryID.Name = "TextBoxFactoryID";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxFactoryID, Convert.ToBoolean(resources.GetObject("TextBoxFactoryID.ShowHelp")));
			//
			//LabelCalibrationDate
			//
			this.LabelCalibrationDate.AccessibleDescription = null;
			this.LabelCalibrationDate.AccessibleName = null;
			resources.ApplyResources(this.LabelCalibrationDate, "LabelCalibrationDate");
			this.LabelCalibrationDate.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelCalibrationDate, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelCalibrationDate, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelCalibrationDate.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelCalibrationDate, null);
			this.LabelCalibrationDate.Name = "LabelCalibrationDate";
			this.HelpProvider201Soft.SetShowHelp(this.LabelCalibrationDate, Convert.ToBoolean(resources.GetObject("LabelCalibrationDate.ShowHelp")));
			//
			//LabelSerialNumber
			//
			this.LabelSerialNumber.AccessibleDescription = null;
			this.LabelSerialNumber.AccessibleName = null;
			resources.ApplyResources(this.LabelSerialNumber, "LabelSerialNumber");
			this.LabelSerialNumber.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelSerialNumber, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelSerialNumber, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelSerialNumber.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelSerialNumber, null);
			this.LabelSerialNumber.Name = "LabelSerialNumber";
			this.HelpProvider201Soft.SetShowHelp(this.LabelSerialNumber, Convert.ToBoolean(resources.GetObject("LabelSerialNumber.ShowHelp")));
			//
			//LabelPcNumber
			//
			this.LabelPcNumber.AccessibleDescription = null;
			this.LabelPcNumber.AccessibleName = null;
			resources.ApplyResources(this.LabelPcNumber, "LabelPcNumber");
			this.LabelPcNumber.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelPcNumber, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelPcNumber, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelPcNumber.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelPcNumber, null);
			this.LabelPcNumber.Name = "LabelPcNumber";
			this.HelpProvider201Soft.SetShowHelp(this.LabelPcNumber, Convert.ToBoolean(resources.GetObject("LabelPcNumber.ShowHelp")));
			//
			//LabelSoftWareVer
			//
			this.LabelSoftWareVer.AccessibleDescription = null;
			this.LabelSoftWareVer.AccessibleName = null;
			resources.ApplyResources(this.LabelSoftWareVer, "LabelSoftWareVer");
			this.LabelSoftWareVer.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelSoftWareVer, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelSoftWareVer, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelSoftWareVer.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelSoftWareVer, null);
			this.LabelSoftWareVer.Name = "LabelSoftWareVer";
			this.HelpProvider201Soft.SetShowHelp(this.LabelSoftWareVer, Convert.ToBoolean(resources.GetObject("LabelSoftWareVer.ShowHelp")));
			//
			//LabelProductID
			//
			this.LabelProductID.AccessibleDescription = null;
			this.LabelProductID.AccessibleName = null;
			resources.ApplyResources(this.LabelProductID, "LabelProductID");
			this.LabelProductID.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelProductID, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelProductID, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelProductID.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelProductID, null);
			this.LabelProductID.Name = "LabelProductID";
			this.HelpProvider201Soft.SetShowHelp(this.LabelProductID, Convert.ToBoolean(resources.GetObject("LabelProductID.ShowHelp")));
			//
			//LabelFactoryID
			//
			this.LabelFactoryID.AccessibleDescription = null;
			this.LabelFactoryID.AccessibleName = null;
			resources.ApplyResources(this.LabelFactoryID, "LabelFactoryID");
			this.LabelFactoryID.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelFactoryID, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelFactoryID, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelFactoryID.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelFactoryID, null);
			this.LabelFactoryID.Name = "LabelFactoryID";
			this.HelpProvider201Soft.SetShowHelp(this.LabelFactoryID, Convert.ToBoolean(resources.GetObject("LabelFactoryID.ShowHelp")));
			//
			//GroupBoxCustomSettings
			//
			this.GroupBoxCustomSettings.AccessibleDescription = null;
			this.GroupBoxCustomSettings.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxCustomSettings, "GroupBoxCustomSettings");
			this.GroupBoxCustomSettings.BackgroundImage = null;
			this.GroupBoxCustomSettings.Controls.Add(this.TextBoxTagID);
			this.GroupBoxCustomSettings.Controls.Add(this.Label4);
			this.GroupBoxCustomSettings.Font = null;
			this.GroupBoxCustomSettings.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxCustomSettings, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxCustomSettings, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxCustomSettings.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxCustomSettings, null);
			this.GroupBoxCustomSettings.Name = "GroupBoxCustomSettings";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxCustomSettings, Convert.ToBoolean(resources.GetObject("GroupBoxCustomSettings.ShowHelp")));
			this.GroupBoxCustomSettings.TabStop = false;
			//
			//TextBoxTagID
			//
			this.TextBoxTagID.AccessibleDescription = null;
			this.TextBoxTagID.AccessibleName = null;
			resources.ApplyResources(this.TextBoxTagID, "TextBoxTagID");
			this.TextBoxTagID.BackgroundImage = null;
			this.TextBoxTagID.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxTagID, resources.GetString("TextBoxTagID.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxTagID, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxTagID.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxTagID, resources.GetString("TextBoxTagID.HelpString"));
			this.TextBoxTagID.Name = "TextBoxTagID";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxTagID, Convert.ToBoolean(resources.GetObject("TextBoxTagID.ShowHelp")));
			//
			//Label4
			//
			this.Label4.AccessibleDescription = null;
			this.Label4.AccessibleName = null;
			resources.ApplyResources(this.Label4, "Label4");
			this.Label4.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label4, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label4, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label4.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label4, null);
			this.Label4.Name = "Label4";
			this.HelpProvider201Soft.SetShowHelp(this.Label4, Convert.ToBoolean(resources.GetObject("Label4.ShowHelp")));
			//
			//TabPageCal
			//
			this.TabPageCal.AccessibleDescription = null;
			this.TabPageCal.AccessibleName = null;
			resources.ApplyResources(this.TabPageCal, "TabPageCal");
			this.TabPageCal.BackColor = System.Drawing.SystemColors.Control;
			this.TabPageCal.BackgroundImage = null;
			this.TabPageCal.Controls.Add(this.GroupBoxFinal);
			this.TabPageCal.Controls.Add(this.GroupBoxMeasuredValueLin);
			this.TabPageCal.Controls.Add(this.GroupBoxMeasuredValue);
			this.TabPageCal.Controls.Add(this.GroupBoxStart);
			this.TabPageCal.Controls.Add(this.GroupBoxMeasuringRangeCal);
			this.TabPageCal.Controls.Add(this.GroupBoxInitialDevice);
			this.TabPageCal.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TabPageCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TabPageCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("TabPageCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TabPageCal, null);
			this.TabPageCal.Name = "TabPageCal";
			this.HelpProvider201Soft.SetShowHelp(this.TabPageCal, Convert.ToBoolean(resources.GetObject("TabPageCal.ShowHelp")));
			//
			//GroupBoxFinal
			//
			this.GroupBoxFinal.AccessibleDescription = null;
			this.GroupBoxFinal.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxFinal, "GroupBoxFinal");
			this.GroupBoxFinal.BackgroundImage = null;
			this.GroupBoxFinal.Controls.Add(this.ButtonFinal);
			this.GroupBoxFinal.Font = null;
			this.GroupBoxFinal.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxFinal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxFinal, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxFinal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxFinal, null);
			this.GroupBoxFinal.Name = "GroupBoxFinal";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxFinal, Convert.ToBoolean(resources.GetObject("GroupBoxFinal.ShowHelp")));
			this.GroupBoxFinal.TabStop = false;
			//
			//ButtonFinal
			//
			this.ButtonFinal.AccessibleDescription = null;
			this.ButtonFinal.AccessibleName = null;
			resources.ApplyResources(this.ButtonFinal, "ButtonFinal");
			this.ButtonFinal.BackgroundImage = null;
			this.ButtonFinal.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonFinal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonFinal, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonFinal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonFinal, null);
			this.ButtonFinal.Name = "ButtonFinal";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonFinal, Convert.ToBoolean(resources.GetObject("ButtonFinal.ShowHelp")));
			this.ButtonFinal.UseVisualStyleBackColor = true;
			//
			//GroupBoxMeasuredValueLin
			//
			this.GroupBoxMeasuredValueLin.AccessibleDescription = null;
			this.GroupBoxMeasuredValueLin.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxMeasuredValueLin, "GroupBoxMeasuredValueLin");
			this.GroupBoxMeasuredValueLin.BackgroundImage = null;
			this.GroupBoxMeasuredValueLin.Controls.Add(this.Label6);
			this.GroupBoxMeasuredValueLin.Controls.Add(this.ButtonMeasureLin);
			this.GroupBoxMeasuredValueLin.Controls.Add(this.TextBoxUpperRangeLin);
			this.GroupBoxMeasuredValueLin.Font = null;
			this.GroupBoxMeasuredValueLin.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxMeasuredValueLin, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxMeasuredValueLin, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxMeasuredValueLin.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxMeasuredValueLin, null);
			this.GroupBoxMeasuredValueLin.Name = "GroupBoxMeasuredValueLin";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxMeasuredValueLin, Convert.ToBoolean(resources.GetObject("GroupBoxMeasuredValueLin.ShowHelp")));
			this.GroupBoxMeasuredValueLin.TabStop = false;
			//
			//Label6
			//
			this.Label6.AccessibleDescription = null;
			this.Label6.AccessibleName = null;
			resources.ApplyResources(this.Label6, "Label6");
			this.Label6.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label6, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label6, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label6.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label6, null);
			this.Label6.Name = "Label6";
			this.HelpProvider201Soft.SetShowHelp(this.Label6, Convert.ToBoolean(resources.GetObject("Label6.ShowHelp")));
			//
			//ButtonMeasureLin
			//
			this.ButtonMeasureLin.AccessibleDescription = null;
			this.ButtonMeasureLin.AccessibleName = null;
			resources.ApplyResources(this.ButtonMeasureLin, "ButtonMeasureLin");
			this.ButtonMeasureLin.BackgroundImage = null;
			this.ButtonMeasureLin.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonMeasureLin, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonMeasureLin, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonMeasureLin.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonMeasureLin, null);
			this.ButtonMeasureLin.Name = "ButtonMeasureLin";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonMeasureLin, Convert.ToBoolean(resources.GetObject("ButtonMeasureLin.ShowHelp")));
			this.ButtonMeasureLin.UseVisualStyleBackColor = true;
			//
			//TextBoxUpperRangeLin
			//
			this.TextBoxUpperRangeLin.AccessibleDescription = null;
			this.TextBoxUpperRangeLin.AccessibleName = null;
			resources.ApplyResources(this.TextBoxUpperRangeLin, "TextBoxUpperRangeLin");
			this.TextBoxUpperRangeLin.BackgroundImage = null;
			this.TextBoxUpperRangeLin.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxUpperRangeLin, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxUpperRangeLin, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxUpperRangeLin.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxUpperRangeLin, null);
			this.TextBoxUpperRangeLin.Name = "TextBoxUpperRangeLin";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxUpperRangeLin, Convert.ToBoolean(resources.GetObject("TextBoxUpperRangeLin.ShowHelp")));
			//
			//GroupBoxMeasuredValue
			//
			this.GroupBoxMeasuredValue.AccessibleDescription = null;
			this.GroupBoxMeasuredValue.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxMeasuredValue, "GroupBoxMeasuredValue");
			this.GroupBoxMeasuredValue.BackgroundImage = null;
			this.GroupBoxMeasuredValue.Controls.Add(this.Label5);
			this.GroupBoxMeasuredValue.Controls.Add(this.LabelUpperRange);
			this.GroupBoxMeasuredValue.Controls.Add(this.LabelLowerRange);
			this.GroupBoxMeasuredValue.Controls.Add(this.ButtonMeasure);
			this.GroupBoxMeasuredValue.Controls.Add(this.TextBoxUpperRange);
			this.GroupBoxMeasuredValue.Controls.Add(this.TextBoxLowerRange);
			this.GroupBoxMeasuredValue.Font = null;
			this.GroupBoxMeasuredValue.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxMeasuredValue, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxMeasuredValue, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxMeasuredValue.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxMeasuredValue, null);
			this.GroupBoxMeasuredValue.Name = "GroupBoxMeasuredValue";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxMeasuredValue, Convert.ToBoolean(resources.GetObject("GroupBoxMeasuredValue.ShowHelp")));
			this.GroupBoxMeasuredValue.TabStop = false;
			//
			//Label5
			//
			this.Label5.AccessibleDescription = null;
			this.Label5.AccessibleName = null;
			resources.ApplyResources(this.Label5, "Label5");
			this.Label5.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label5, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label5, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label5.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label5, null);
			this.Label5.Name = "Label5";
			this.HelpProvider201Soft.SetShowHelp(this.Label5, Convert.ToBoolean(resources.GetObject("Label5.ShowHelp")));
			//
			//LabelUpperRange
			//
			this.LabelUpperRange.AccessibleDescription = null;
			this.LabelUpperRange.AccessibleName = null;
			resources.ApplyResources(this.LabelUpperRange, "LabelUpperRange");
			this.LabelUpperRange.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelUpperRange, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelUpperRange, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelUpperRange.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelUpperRange, null);
			this.LabelUpperRange.Name = "LabelUpperRange";
			this.HelpProvider201Soft.SetShowHelp(this.LabelUpperRange, Convert.ToBoolean(resources.GetObject("LabelUpperRange.ShowHelp")));
			//
			//LabelLowerRange
			//
			this.LabelLowerRange.AccessibleDescription = null;
			this.LabelLowerRange.AccessibleName = null;
			resources.ApplyResources(this.LabelLowerRange, "LabelLowerRange");
			this.LabelLowerRange.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelLowerRange, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelLowerRange, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelLowerRange.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelLowerRange, null);
			this.LabelLowerRange.Name = "LabelLowerRange";
			this.HelpProvider201Soft.SetShowHelp(this.LabelLowerRange, Convert.ToBoolean(resources.GetObject("LabelLowerRange.ShowHelp")));
			//
			//ButtonMeasure
			//
			this.ButtonMeasure.AccessibleDescription = null;
			this.ButtonMeasure.AccessibleName = null;
			resources.ApplyResources(this.ButtonMeasure, "ButtonMeasure");
			this.ButtonMeasure.BackgroundImage = null;
			this.ButtonMeasure.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonMeasure, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonMeasure, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonMeasure.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonMeasure, null);
			this.ButtonMeasure.Name = "ButtonMeasure";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonMeasure, Convert.ToBoolean(resources.GetObject("ButtonMeasure.ShowHelp")));
			this.ButtonMeasure.UseVisualStyleBackColor = true;
			//
			//TextBoxUpperRange
			//
			this.TextBoxUpperRange.AccessibleDescription = null;
			this.TextBoxUpperRange.AccessibleName = null;
			resources.ApplyResources(this.TextBoxUpperRange, "TextBoxUpperRange");
			this.TextBoxUpperRange.BackgroundImage = null;
			this.TextBoxUpperRange.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxUpperRange, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxUpperRange, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxUpperRange.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxUpperRange, null);
			this.TextBoxUpperRange.Name = "TextBoxUpperRange";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxUpperRange, Convert.ToBoolean(resources.GetObject("TextBoxUpperRange.ShowHelp")));
			//
			//TextBoxLowerRange
			//
			this.TextBoxLowerRange.AccessibleDescription = null;
			this.TextBoxLowerRange.AccessibleName = null;
			resources.ApplyResources(this.TextBoxLowerRange, "TextBoxLowerRange");
			this.TextBoxLowerRange.BackgroundImage = null;
			this.TextBoxLowerRange.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxLowerRange, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxLowerRange, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxLowerRange.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxLowerRange, null);
			this.TextBoxLowerRange.Name = "TextBoxLowerRange";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxLowerRange, Convert.ToBoolean(resources.GetObject("TextBoxLowerRange.ShowHelp")));
			//
			//GroupBoxStart
			//
			this.GroupBoxStart.AccessibleDescription = null;
			this.GroupBoxStart.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxStart, "GroupBoxStart");
			this.GroupBoxStart.BackgroundImage = null;
			this.GroupBoxStart.Controls.Add(this.LabelInf_1);
			this.GroupBoxStart.Controls.Add(this.ButtonStart);
			this.GroupBoxStart.Font = null;
			this.GroupBoxStart.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxStart, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxStart, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxStart.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxStart, null);
			this.GroupBoxStart.Name = "GroupBoxStart";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxStart, Convert.ToBoolean(resources.GetObject("GroupBoxStart.ShowHelp")));
			this.GroupBoxStart.TabStop = false;
			//
			//LabelInf_1
			//
			this.LabelInf_1.AccessibleDescription = null;
			this.LabelInf_1.AccessibleName = null;
			resources.ApplyResources(this.LabelInf_1, "LabelInf_1");
			this.LabelInf_1.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelInf_1, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelInf_1, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelInf_1.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelInf_1, null);
			this.LabelInf_1.Name = "LabelInf_1";
			this.HelpProvider201Soft.SetShowHelp(this.LabelInf_1, Convert.ToBoolean(resources.GetObject("LabelInf_1.ShowHelp")));
			//
			//ButtonStart
			//
			this.ButtonStart.AccessibleDescription = null;
			this.ButtonStart.AccessibleName = null;
			resources.ApplyResources(this.ButtonStart, "ButtonStart");
			this.ButtonStart.BackgroundImage = null;
			this.ButtonStart.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonStart, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonStart, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonStart.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonStart, null);
			this.ButtonStart.Name = "ButtonStart";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonStart, Convert.ToBoolean(resources.GetObject("ButtonStart.ShowHelp")));
			this.ButtonStart.UseVisualStyleBackColor = true;
			//
			//GroupBoxMeasuringRangeCal
			//
			this.GroupBoxMeasuringRangeCal.AccessibleDescription = null;
			this.GroupBoxMeasuringRangeCal.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxMeasuringRangeCal, "GroupBoxMeasuringRangeCal");
			this.GroupBoxMeasuringRangeCal.BackgroundImage = null;
			this.GroupBoxMeasuringRangeCal.Controls.Add(this.LabelUpperRangeValueCal);
			this.GroupBoxMeasuringRangeCal.Controls.Add(this.LabelLowerRangeValueCal);
			this.GroupBoxMeasuringRangeCal.Controls.Add(this.LabelMinMaxUpperRangeValueCal);
			this.GroupBoxMeasuringRangeCal.Controls.Add(this.LabelMinMaxLowerRangeValueCal);
			this.GroupBoxMeasuringRangeCal.Controls.Add(this.LabelValueOutsideValidRangeCal2);
			this.GroupBoxMeasuringRangeCal.Controls.Add(this.LabelValueOutsideValidRangeCal);
			this.GroupBoxMeasuringRangeCal.Controls.Add(this.TextBoxUpperRangeValueCal);
			this.GroupBoxMeasuringRangeCal.Controls.Add(this.TextBoxLowerRangeValueCal);
			this.GroupBoxMeasuringRangeCal.Font = null;
			this.GroupBoxMeasuringRangeCal.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxMeasuringRangeCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxMeasuringRangeCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxMeasuringRangeCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxMeasuringRangeCal, null);
			this.GroupBoxMeasuringRangeCal.Name = "GroupBoxMeasuringRangeCal";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxMeasuringRangeCal, Convert.ToBoolean(resources.GetObject("GroupBoxMeasuringRangeCal.ShowHelp")));
			this.GroupBoxMeasuringRangeCal.TabStop = false;
			//
			//LabelUpperRangeValueCal
			//
			this.LabelUpperRangeValueCal.AccessibleDescription = null;
			this.LabelUpperRangeValueCal.AccessibleName = null;
			resources.ApplyResources(this.LabelUpperRangeValueCal, "LabelUpperRangeValueCal");
			this.LabelUpperRangeValueCal.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelUpperRangeValueCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelUpperRangeValueCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelUpperRangeValueCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelUpperRangeValueCal, null);
			this.LabelUpperRangeValueCal.Name = "LabelUpperRangeValueCal";
			this.HelpProvider201Soft.SetShowHelp(this.LabelUpperRangeValueCal, Convert.ToBoolean(resources.GetObject("LabelUpperRangeValueCal.ShowHelp")));
			//
			//LabelLowerRangeValueCal
			//
			this.LabelLowerRangeValueCal.AccessibleDescription = null;
			this.LabelLowerRangeValueCal.AccessibleName = null;
			resources.ApplyResources(this.LabelLowerRangeValueCal, "LabelLowerRangeValueCal");
			this.LabelLowerRangeValueCal.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelLowerRangeValueCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelLowerRangeValueCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelLowerRangeValueCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelLowerRangeValueCal, null);
			this.LabelLowerRangeValueCal.Name = "LabelLowerRangeValueCal";
			this.HelpProvider201Soft.SetShowHelp(this.LabelLowerRangeValueCal, Convert.ToBoolean(resources.GetObject("LabelLowerRangeValueCal.ShowHelp")));
			//
			//LabelMinMaxUpperRangeValueCal
			//
			this.LabelMinMaxUpperRangeValueCal.AccessibleDescription = null;
			this.LabelMinMaxUpperRangeValueCal.AccessibleName = null;
			resources.ApplyResources(this.LabelMinMaxUpperRangeValueCal, "LabelMinMaxUpperRangeValueCal");
			this.LabelMinMaxUpperRangeValueCal.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelMinMaxUpperRangeValueCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelMinMaxUpperRangeValueCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelMinMaxUpperRangeValueCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelMinMaxUpperRangeValueCal, null);
			this.LabelMinMaxUpperRangeValueCal.Name = "LabelMinMaxUpperRangeValueCal";
			this.HelpProvider201Soft.SetShowHelp(this.LabelMinMaxUpperRangeValueCal, Convert.ToBoolean(resources.GetObject("LabelMinMaxUpperRangeValueCal.ShowHelp")));
			//
			//LabelMinMaxLowerRangeValueCal
			//
			this.LabelMinMaxLowerRangeValueCal.AccessibleDescription = null;
			this.LabelMinMaxLowerRangeValueCal.AccessibleName = null;
			resources.ApplyResources(this.LabelMinMaxLowerRangeValueCal, "LabelMinMaxLowerRangeValueCal");
			this.LabelMinMaxLowerRangeValueCal.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelMinMaxLowerRangeValueCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelMinMaxLowerRangeValueCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelMinMaxLowerRangeValueCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelMinMaxLowerRangeValueCal, null);
			this.LabelMinMaxLowerRangeValueCal.Name = "LabelMinMaxLowerRangeValueCal";
			this.HelpProvider201Soft.SetShowHelp(this.LabelMinMaxLowerRangeValueCal, Convert.ToBoolean(resources.GetObject("LabelMinMaxLowerRangeValueCal.ShowHelp")));
			//
			//LabelValueOutsideValidRangeCal2
			//
			this.LabelValueOutsideValidRangeCal2.AccessibleDescription = null;
			this.LabelValueOutsideValidRangeCal2.AccessibleName = null;
			resources.ApplyResources(this.LabelValueOutsideValidRangeCal2, "LabelValueOutsideValidRangeCal2");
			this.LabelValueOutsideValidRangeCal2.Font = null;
			this.LabelValueOutsideValidRangeCal2.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelValueOutsideValidRangeCal2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelValueOutsideValidRangeCal2, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelValueOutsideValidRangeCal2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelValueOutsideValidRangeCal2, null);
			this.LabelValueOutsideValidRangeCal2.Name = "LabelValueOutsideValidRangeCal2";
			this.HelpProvider201Soft.SetShowHelp(this.LabelValueOutsideValidRangeCal2, Convert.ToBoolean(resources.GetObject("LabelValueOutsideValidRangeCal2.ShowHelp")));
			//
			//LabelValueOutsideValidRangeCal
			//
			this.LabelValueOutsideValidRangeCal.AccessibleDescription = null;
			this.LabelValueOutsideValidRangeCal.AccessibleName = null;
			resources.ApplyResources(this.LabelValueOutsideValidRangeCal, "LabelValueOutsideValidRangeCal");
			this.LabelValueOutsideValidRangeCal.Font = null;
			this.LabelValueOutsideValidRangeCal.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelValueOutsideValidRangeCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelValueOutsideValidRangeCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelValueOutsideValidRangeCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelValueOutsideValidRangeCal, null);
			this.LabelValueOutsideValidRangeCal.Name = "LabelValueOutsideValidRangeCal";
			this.HelpProvider201Soft.SetShowHelp(this.LabelValueOutsideValidRangeCal, Convert.ToBoolean(resources.GetObject("LabelValueOutsideValidRangeCal.ShowHelp")));
			//
			//TextBoxUpperRangeValueCal
			//
			this.TextBoxUpperRangeValueCal.AccessibleDescription = null;
			this.TextBoxUpperRangeValueCal.AccessibleName = null;
			resources.ApplyResources(this.TextBoxUpperRangeValueCal, "TextBoxUpperRangeValueCal");
			this.TextBoxUpperRangeValueCal.BackgroundImage = null;
			this.TextBoxUpperRangeValueCal.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxUpperRangeValueCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxUpperRangeValueCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxUpperRangeValueCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxUpperRangeValueCal, null);
			this.TextBoxUpperRangeValueCal.Name = "TextBoxUpperRangeValueCal";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxUpperRangeValueCal, Convert.ToBoolean(resources.GetObject("TextBoxUpperRangeValueCal.ShowHelp")));
			//
			//TextBoxLowerRangeValueCal
			//
			this.TextBoxLowerRangeValueCal.AccessibleDescription = null;
			this.TextBoxLowerRangeValueCal.AccessibleName = null;
			resources.ApplyResources(this.TextBoxLowerRangeValueCal, "TextBoxLowerRangeValueCal");
			this.TextBoxLowerRangeValueCal.BackgroundImage = null;
			this.TextBoxLowerRangeValueCal.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBoxLowerRangeValueCal, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBoxLowerRangeValueCal, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBoxLowerRangeValueCal.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBoxLowerRangeValueCal, null);
			this.TextBoxLowerRangeValueCal.Name = "TextBoxLowerRangeValueCal";
			this.HelpProvider201Soft.SetShowHelp(this.TextBoxLowerRangeValueCal, Convert.ToBoolean(resources.GetObject("TextBoxLowerRangeValueCal.ShowHelp")));
			//
			//GroupBoxInitialDevice
			//
			this.GroupBoxInitialDevice.AccessibleDescription = null;
			this.GroupBoxInitialDevice.AccessibleName = null;
			resources.ApplyResources(this.GroupBoxInitialDevice, "GroupBoxInitialDevice");
			this.GroupBoxInitialDevice.BackgroundImage = null;
			this.GroupBoxInitialDevice.Controls.Add(this.LabelInfo_3);
			this.GroupBoxInitialDevice.Controls.Add(this.ButtonInitialMicroPAQ);
			this.GroupBoxInitialDevice.Font = null;
			this.GroupBoxInitialDevice.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBoxInitialDevice, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBoxInitialDevice, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBoxInitialDevice.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBoxInitialDevice, null);
			this.GroupBoxInitialDevice.Name = "GroupBoxInitialDevice";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBoxInitialDevice, Convert.ToBoolean(resources.GetObject("GroupBoxInitialDevice.ShowHelp")));
			this.GroupBoxInitialDevice.TabStop = false;
			//
			//LabelInfo_3
			//
			this.LabelInfo_3.AccessibleDescription = null;
			this.LabelInfo_3.AccessibleName = null;
			resources.ApplyResources(this.LabelInfo_3, "LabelInfo_3");
			this.LabelInfo_3.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelInfo_3, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelInfo_3, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelInfo_3.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelInfo_3, null);
			this.LabelInfo_3.Name = "LabelInfo_3";
			this.HelpProvider201Soft.SetShowHelp(this.LabelInfo_3, Convert.ToBoolean(resources.GetObject("LabelInfo_3.ShowHelp")));
			//
			//ButtonInitialMicroPAQ
			//
			this.ButtonInitialMicroPAQ.AccessibleDescription = null;
			this.ButtonInitialMicroPAQ.AccessibleName = null;
			resources.ApplyResources(this.ButtonInitialMicroPAQ, "ButtonInitialMicroPAQ");
			this.ButtonInitialMicroPAQ.BackgroundImage = null;
			this.ButtonInitialMicroPAQ.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonInitialMicroPAQ, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonInitialMicroPAQ, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonInitialMicroPAQ.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonInitialMicroPAQ, null);
			this.ButtonInitialMicroPAQ.Name = "ButtonInitialMicroPAQ";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonInitialMicroPAQ, Convert.ToBoolean(resources.GetObject("ButtonInitialMicroPAQ.ShowHelp")));
			this.ButtonInitialMicroPAQ.UseVisualStyleBackColor = true;
			//
			//TimerWaitRead
			//
			this.TimerWaitRead.Interval = 500;
			//
			//Label1
			//
			this.Label1.AccessibleDescription = null;
			this.Label1.AccessibleName = null;
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Font = null;
			this.Label1.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label1, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label1, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label1.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label1, null);
			this.Label1.Name = "Label1";
			this.HelpProvider201Soft.SetShowHelp(this.Label1, Convert.ToBoolean(resources.GetObject("Label1.ShowHelp")));
			//
			//Label2
			//
			this.Label2.AccessibleDescription = null;
			this.Label2.AccessibleName = null;
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label2, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label2, null);
			this.Label2.Name = "Label2";
			this.HelpProvider201Soft.SetShowHelp(this.Label2, Convert.ToBoolean(resources.GetObject("Label2.ShowHelp")));
			//
			//GroupBox2
			//
			this.GroupBox2.AccessibleDescription = null;
			this.GroupBox2.AccessibleName = null;
			resources.ApplyResources(this.GroupBox2, "GroupBox2");
			this.GroupBox2.BackgroundImage = null;
			this.GroupBox2.Controls.Add(this.Label3);
			this.GroupBox2.Controls.Add(this.TextBox1);
			this.GroupBox2.Font = null;
			this.GroupBox2.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBox2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBox2, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBox2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBox2, null);
			this.GroupBox2.Name = "GroupBox2";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBox2, Convert.ToBoolean(resources.GetObject("GroupBox2.ShowHelp")));
			this.GroupBox2.TabStop = false;
			//
			//Label3
			//
			this.Label3.AccessibleDescription = null;
			this.Label3.AccessibleName = null;
			resources.ApplyResources(this.Label3, "Label3");
			this.Label3.Font = null;
			this.Label3.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label3, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label3, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label3.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label3, null);
			this.Label3.Name = "Label3";
			this.HelpProvider201Soft.SetShowHelp(this.Label3, Convert.ToBoolean(resources.GetObject("Label3.ShowHelp")));
			//
			//TextBox1
			//
			this.TextBox1.AccessibleDescription = null;
			this.TextBox1.AccessibleName = null;
			resources.ApplyResources(this.TextBox1, "TextBox1");
			this.TextBox1.BackgroundImage = null;
			this.TextBox1.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBox1, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBox1, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBox1.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBox1, null);
			this.TextBox1.Name = "TextBox1";
			this.HelpProvider201Soft.SetShowHelp(this.TextBox1, Convert.ToBoolean(resources.GetObject("TextBox1.ShowHelp")));
			//
			//GroupBox3
			//
			this.GroupBox3.AccessibleDescription = null;
			this.GroupBox3.AccessibleName = null;
			resources.ApplyResources(this.GroupBox3, "GroupBox3");
			this.GroupBox3.BackgroundImage = null;
			this.GroupBox3.Controls.Add(this.RadioButton1);
			this.GroupBox3.Controls.Add(this.RadioButton2);
			this.GroupBox3.Font = null;
			this.GroupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBox3, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBox3, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBox3.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBox3, null);
			this.GroupBox3.Name = "GroupBox3";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBox3, Convert.ToBoolean(resources.GetObject("GroupBox3.ShowHelp")));
			this.GroupBox3.TabStop = false;
			//
			//RadioButton1
			//
			this.RadioButton1.AccessibleDescription = null;
			this.RadioButton1.AccessibleName = null;
			resources.ApplyResources(this.RadioButton1, "RadioButton1");
			this.RadioButton1.BackgroundImage = null;
			this.RadioButton1.Checked = true;
			this.RadioButton1.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.RadioButton1, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.RadioButton1, (System.Windows.Forms.HelpNavigator)resources.GetObject("RadioButton1.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.RadioButton1, null);
			this.RadioButton1.Name = "RadioButton1";
			this.HelpProvider201Soft.SetShowHelp(this.RadioButton1, Convert.ToBoolean(resources.GetObject("RadioButton1.ShowHelp")));
			this.RadioButton1.TabStop = true;
			this.RadioButton1.UseVisualStyleBackColor = true;
			//
			//RadioButton2
			//
			this.RadioButton2.AccessibleDescription = null;
			this.RadioButton2.AccessibleName = null;
			resources.ApplyResources(this.RadioButton2, "RadioButton2");
			this.RadioButton2.BackgroundImage = null;
			this.RadioButton2.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.RadioButton2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.RadioButton2, (System.Windows.Forms.HelpNavigator)resources.GetObject("RadioButton2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.RadioButton2, null);
			this.RadioButton2.Name = "RadioButton2";
			this.HelpProvider201Soft.SetShowHelp(this.RadioButton2, Convert.ToBoolean(resources.GetObject("RadioButton2.ShowHelp")));
			this.RadioButton2.UseVisualStyleBackColor = true;
			//
			//ComboBox1
			//
			this.ComboBox1.AccessibleDescription = null;
			this.ComboBox1.AccessibleName = null;
			resources.ApplyResources(this.ComboBox1, "ComboBox1");
			this.ComboBox1.BackgroundImage = null;
			this.ComboBox1.Font = null;
			this.ComboBox1.FormattingEnabled = true;
			this.HelpProvider201Soft.SetHelpKeyword(this.ComboBox1, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.ComboBox1, (System.Windows.Forms.HelpNavigator)resources.GetObject("ComboBox1.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ComboBox1, null);
			this.ComboBox1.Items.AddRange(new object[] {
			resources.GetString("ComboBox1.Items"),
			resources.GetString("ComboBox1.Items1"),
			resources.GetString("ComboBox1.Items2")});
			this.ComboBox1.Name = "ComboBox1";
			this.HelpProvider201Soft.SetShowHelp(this.ComboBox1, Convert.ToBoolean(resources.GetObject("ComboBox1.ShowHelp")));
			//
			//TimerWaitTransfer
			//
			this.TimerWaitTransfer.Interval = 3000;
			//
			//Label7
			//
			this.Label7.AccessibleDescription = null;
			this.Label7.AccessibleName = null;
			resources.ApplyResources(this.Label7, "Label7");
			this.Label7.Font = null;
			this.Label7.ForeColor = System.Drawing.Color.Red;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label7, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label7, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label7.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label7, null);
			this.Label7.Name = "Label7";
			this.HelpProvider201Soft.SetShowHelp(this.Label7, Convert.ToBoolean(resources.GetObject("Label7.ShowHelp")));
			//
			//Label8
			//
			this.Label8.AccessibleDescription = null;
			this.Label8.AccessibleName = null;
			resources.ApplyResources(this.Label8, "Label8");
			this.Label8.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label8, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label8, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label8.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label8, null);
			this.Label8.Name = "Label8";
			this.HelpProvider201Soft.SetShowHelp(this.Label8, Convert.ToBoolean(resources.GetObject("Label8.ShowHelp")));
			//
			//GroupBox4
			//
			this.GroupBox4.AccessibleDescription = null;
			this.GroupBox4.AccessibleName = null;
			resources.ApplyResources(this.GroupBox4, "GroupBox4");
			this.GroupBox4.BackgroundImage = null;
			this.GroupBox4.Controls.Add(this.Label9);
			this.GroupBox4.Controls.Add(this.TextBox2);
			this.GroupBox4.Font = null;
			this.GroupBox4.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBox4, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBox4, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBox4.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBox4, null);
			this.GroupBox4.Name = "GroupBox4";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBox4, Convert.ToBoolean(resources.GetObject("GroupBox4.ShowHelp")));
			this.GroupBox4.TabStop = false;
			//
			//Label9
			//
			this.Label9.AccessibleDescription = null;
			this.Label9.AccessibleName = null;
			resources.ApplyResources(this.Label9, "Label9");
			this.Label9.Font = null;
			this.Label9.ForeColor = System.Drawing.Color.Black;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label9, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label9, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label9.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label9, null);
			this.Label9.Name = "Label9";
			this.HelpProvider201Soft.SetShowHelp(this.Label9, Convert.ToBoolean(resources.GetObject("Label9.ShowHelp")));
			//
			//TextBox2
			//
			this.TextBox2.AccessibleDescription = null;
			this.TextBox2.AccessibleName = null;
			resources.ApplyResources(this.TextBox2, "TextBox2");
			this.TextBox2.BackgroundImage = null;
			this.TextBox2.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBox2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBox2, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBox2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBox2, null);
			this.TextBox2.Name = "TextBox2";
			this.HelpProvider201Soft.SetShowHelp(this.TextBox2, Convert.ToBoolean(resources.GetObject("TextBox2.ShowHelp")));
			//
			//GroupBox5
			//
			this.GroupBox5.AccessibleDescription = null;
			this.GroupBox5.AccessibleName = null;
			resources.ApplyResources(this.GroupBox5, "GroupBox5");
			this.GroupBox5.BackgroundImage = null;
			this.GroupBox5.Controls.Add(this.RadioButton3);
			this.GroupBox5.Controls.Add(this.RadioButton4);
			this.GroupBox5.Font = null;
			this.GroupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HelpProvider201Soft.SetHelpKeyword(this.GroupBox5, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.GroupBox5, (System.Windows.Forms.HelpNavigator)resources.GetObject("GroupBox5.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.GroupBox5, null);
			this.GroupBox5.Name = "GroupBox5";
			this.HelpProvider201Soft.SetShowHelp(this.GroupBox5, Convert.ToBoolean(resources.GetObject("GroupBox5.ShowHelp")));
			this.GroupBox5.TabStop = false;
			//
			//RadioButton3
			//
			this.RadioButton3.AccessibleDescription = null;
			this.RadioButton3.AccessibleName = null;
			resources.ApplyResources(this.RadioButton3, "RadioButton3");
			this.RadioButton3.BackgroundImage = null;
			this.RadioButton3.Checked = true;
			this.RadioButton3.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.RadioButton3, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.RadioButton3, (System.Windows.Forms.HelpNavigator)resources.GetObject("RadioButton3.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.RadioButton3, null);
			this.RadioButton3.Name = "RadioButton3";
			this.HelpProvider201Soft.SetShowHelp(this.RadioButton3, Convert.ToBoolean(resources.GetObject("RadioButton3.ShowHelp")));
			this.RadioButton3.TabStop = true;
			this.RadioButton3.UseVisualStyleBackColor = true;
			//
			//RadioButton4
			//
			this.RadioButton4.AccessibleDescription = null;
			this.RadioButton4.AccessibleName = null;
			resources.ApplyResources(this.RadioButton4, "RadioButton4");
			this.RadioButton4.BackgroundImage = null;
			this.RadioButton4.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.RadioButton4, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.RadioButton4, (System.Windows.Forms.HelpNavigator)resources.GetObject("RadioButton4.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.RadioButton4, null);
			this.RadioButton4.Name = "RadioButton4";
			this.HelpProvider201Soft.SetShowHelp(this.RadioButton4, Convert.ToBoolean(resources.GetObject("RadioButton4.ShowHelp")));
			this.RadioButton4.UseVisualStyleBackColor = true;
			//
			//ComboBox2
			//
			this.ComboBox2.AccessibleDescription = null;
			this.ComboBox2.AccessibleName = null;
			resources.ApplyResources(this.ComboBox2, "ComboBox2");
			this.ComboBox2.BackgroundImage = null;
			this.ComboBox2.Font = null;
			this.ComboBox2.FormattingEnabled = true;
			this.HelpProvider201Soft.SetHelpKeyword(this.ComboBox2, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.ComboBox2, (System.Windows.Forms.HelpNavigator)resources.GetObject("ComboBox2.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ComboBox2, null);
			this.ComboBox2.Items.AddRange(new object[] {
			resources.GetString("ComboBox2.Items"),
			resources.GetString("ComboBox2.Items1"),
			resources.GetString("ComboBox2.Items2")});
			this.ComboBox2.Name = "ComboBox2";
			this.HelpProvider201Soft.SetShowHelp(this.ComboBox2, Convert.ToBoolean(resources.GetObject("ComboBox2.ShowHelp")));
			//
			//Label10
			//
			this.Label10.AccessibleDescription = null;
			this.Label10.AccessibleName = null;
			resources.ApplyResources(this.Label10, "Label10");
			this.Label10.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label10, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label10, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label10.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label10, null);
			this.Label10.Name = "Label10";
			this.HelpProvider201Soft.SetShowHelp(this.Label10, Convert.ToBoolean(resources.GetObject("Label10.ShowHelp")));
			//
			//Label11
			//
			this.Label11.AccessibleDescription = null;
			this.Label11.AccessibleName = null;
			resources.ApplyResources(this.Label11, "Label11");
			this.Label11.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.Label11, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.Label11, (System.Windows.Forms.HelpNavigator)resources.GetObject("Label11.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.Label11, null);
			this.Label11.Name = "Label11";
			this.HelpProvider201Soft.SetShowHelp(this.Label11, Convert.ToBoolean(resources.GetObject("Label11.ShowHelp")));
			//
			//TextBox3
			//
			this.TextBox3.AccessibleDescription = null;
			this.TextBox3.AccessibleName = null;
			resources.ApplyResources(this.TextBox3, "TextBox3");
			this.TextBox3.BackgroundImage = null;
			this.TextBox3.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBox3, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBox3, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBox3.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBox3, null);
			this.TextBox3.Name = "TextBox3";
			this.HelpProvider201Soft.SetShowHelp(this.TextBox3, Convert.ToBoolean(resources.GetObject("TextBox3.ShowHelp")));
			//
			//TextBox4
			//
			this.TextBox4.AccessibleDescription = null;
			this.TextBox4.AccessibleName = null;
			resources.ApplyResources(this.TextBox4, "TextBox4");
			this.TextBox4.BackgroundImage = null;
			this.TextBox4.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.TextBox4, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.TextBox4, (System.Windows.Forms.HelpNavigator)resources.GetObject("TextBox4.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.TextBox4, null);
			this.TextBox4.Name = "TextBox4";
			this.HelpProvider201Soft.SetShowHelp(this.TextBox4, Convert.ToBoolean(resources.GetObject("TextBox4.ShowHelp")));
			//
			//TimerSim
			//
			this.TimerSim.Interval = 3000;
			//
			//LabelPrint
			//
			this.LabelPrint.AccessibleDescription = null;
			this.LabelPrint.AccessibleName = null;
			resources.ApplyResources(this.LabelPrint, "LabelPrint");
			this.LabelPrint.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelPrint, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelPrint, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelPrint.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelPrint, null);
			this.LabelPrint.Name = "LabelPrint";
			this.HelpProvider201Soft.SetShowHelp(this.LabelPrint, Convert.ToBoolean(resources.GetObject("LabelPrint.ShowHelp")));
			//
			//LabelSave
			//
			this.LabelSave.AccessibleDescription = null;
			this.LabelSave.AccessibleName = null;
			resources.ApplyResources(this.LabelSave, "LabelSave");
			this.LabelSave.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelSave, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelSave, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelSave.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelSave, null);
			this.LabelSave.Name = "LabelSave";
			this.HelpProvider201Soft.SetShowHelp(this.LabelSave, Convert.ToBoolean(resources.GetObject("LabelSave.ShowHelp")));
			//
			//LabelOpen
			//
			this.LabelOpen.AccessibleDescription = null;
			this.LabelOpen.AccessibleName = null;
			resources.ApplyResources(this.LabelOpen, "LabelOpen");
			this.LabelOpen.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelOpen, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelOpen, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelOpen.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelOpen, null);
			this.LabelOpen.Name = "LabelOpen";
			this.HelpProvider201Soft.SetShowHelp(this.LabelOpen, Convert.ToBoolean(resources.GetObject("LabelOpen.ShowHelp")));
			//
			//TimerPreeWaitTransfer
			//
			this.TimerPreeWaitTransfer.Interval = 500;
			//
			//HelpProvider201Soft
			//
			resources.ApplyResources(this.HelpProvider201Soft, "HelpProvider201Soft");
			//
			//ButtonHelp
			//
			this.ButtonHelp.AccessibleDescription = null;
			this.ButtonHelp.AccessibleName = null;
			resources.ApplyResources(this.ButtonHelp, "ButtonHelp");
			this.ButtonHelp.BackgroundImage = null;
			this.ButtonHelp.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonHelp, resources.GetString("ButtonHelp.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonHelp, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonHelp.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonHelp, resources.GetString("ButtonHelp.HelpString"));
			this.ButtonHelp.Image = My.Resources.Resources.help;
			this.ButtonHelp.Name = "ButtonHelp";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonHelp, Convert.ToBoolean(resources.GetObject("ButtonHelp.ShowHelp")));
			this.ButtonHelp.UseVisualStyleBackColor = true;
			//
			//ButtonPrint
			//
			this.ButtonPrint.AccessibleDescription = null;
			this.ButtonPrint.AccessibleName = null;
			resources.ApplyResources(this.ButtonPrint, "ButtonPrint");
			this.ButtonPrint.BackgroundImage = My.Resources.Resources.print;
			this.ButtonPrint.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonPrint, resources.GetString("ButtonPrint.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonPrint, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonPrint.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonPrint, resources.GetString("ButtonPrint.HelpString"));
			this.ButtonPrint.Name = "ButtonPrint";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonPrint, Convert.ToBoolean(resources.GetObject("ButtonPrint.ShowHelp")));
			this.ButtonPrint.UseVisualStyleBackColor = true;
			//
			//ButtonOpen
			//
			resources.ApplyResources(this.ButtonOpen, "ButtonOpen");
			this.ButtonOpen.AccessibleName = null;
			this.ButtonOpen.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonOpen.BackgroundImage = null;
			this.ButtonOpen.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonOpen, resources.GetString("ButtonOpen.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonOpen, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonOpen.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonOpen, resources.GetString("ButtonOpen.HelpString"));
			this.ButtonOpen.Image = My.Resources.Resources.open;
			this.ButtonOpen.Name = "ButtonOpen";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonOpen, Convert.ToBoolean(resources.GetObject("ButtonOpen.ShowHelp")));
			this.ButtonOpen.UseVisualStyleBackColor = true;
			//
			//ButtonSave
			//
			this.ButtonSave.AccessibleDescription = null;
			this.ButtonSave.AccessibleName = null;
			resources.ApplyResources(this.ButtonSave, "ButtonSave");
			this.ButtonSave.BackgroundImage = null;
			this.ButtonSave.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonSave, resources.GetString("ButtonSave.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonSave, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonSave.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonSave, resources.GetString("ButtonSave.HelpString"));
			this.ButtonSave.Image = My.Resources.Resources.Save;
			this.ButtonSave.Name = "ButtonSave";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonSave, Convert.ToBoolean(resources.GetObject("ButtonSave.ShowHelp")));
			this.ButtonSave.UseVisualStyleBackColor = true;
			//
			//ButtonTransferToTransmitter
			//
			this.ButtonTransferToTransmitter.AccessibleDescription = null;
			this.ButtonTransferToTransmitter.AccessibleName = null;
			resources.ApplyResources(this.ButtonTransferToTransmitter, "ButtonTransferToTransmitter");
			this.ButtonTransferToTransmitter.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonTransferToTransmitter.BackgroundImage = null;
			this.ButtonTransferToTransmitter.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonTransferToTransmitter, resources.GetString("ButtonTransferToTransmitter.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonTransferToTransmitter, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonTransferToTransmitter.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonTransferToTransmitter, resources.GetString("ButtonTransferToTransmitter.HelpString"));
			this.ButtonTransferToTransmitter.Image = My.Resources.Resources.transmit;
			this.ButtonTransferToTransmitter.Name = "ButtonTransferToTransmitter";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonTransferToTransmitter, Convert.ToBoolean(resources.GetObject("ButtonTransferToTransmitter.ShowHelp")));
			this.ButtonTransferToTransmitter.UseVisualStyleBackColor = true;
			//
			//ButtonReadFromTransmitter
			//
			this.ButtonReadFromTransmitter.AccessibleDescription = null;
			this.ButtonReadFromTransmitter.AccessibleName = null;
			resources.ApplyResources(this.ButtonReadFromTransmitter, "ButtonReadFromTransmitter");
			this.ButtonReadFromTransmitter.BackgroundImage = null;
			this.ButtonReadFromTransmitter.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.ButtonReadFromTransmitter, resources.GetString("ButtonReadFromTransmitter.HelpKeyword"));
			this.HelpProvider201Soft.SetHelpNavigator(this.ButtonReadFromTransmitter, (System.Windows.Forms.HelpNavigator)resources.GetObject("ButtonReadFromTransmitter.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.ButtonReadFromTransmitter, resources.GetString("ButtonReadFromTransmitter.HelpString"));
			this.ButtonReadFromTransmitter.Image = My.Resources.Resources.read;
			this.ButtonReadFromTransmitter.Name = "ButtonReadFromTransmitter";
			this.HelpProvider201Soft.SetShowHelp(this.ButtonReadFromTransmitter, Convert.ToBoolean(resources.GetObject("ButtonReadFromTransmitter.ShowHelp")));
			this.ButtonReadFromTransmitter.UseVisualStyleBackColor = true;
			//
			//LabelHelp
			//
			this.LabelHelp.AccessibleDescription = null;
			this.LabelHelp.AccessibleName = null;
			resources.ApplyResources(this.LabelHelp, "LabelHelp");
			this.LabelHelp.Font = null;
			this.HelpProvider201Soft.SetHelpKeyword(this.LabelHelp, null);
			this.HelpProvider201Soft.SetHelpNavigator(this.LabelHelp, (System.Windows.Forms.HelpNavigator)resources.GetObject("LabelHelp.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this.LabelHelp, null);
			this.LabelHelp.Name = "LabelHelp";
			this.HelpProvider201Soft.SetShowHelp(this.LabelHelp, Convert.ToBoolean(resources.GetObject("LabelHelp.ShowHelp")));
			//
			//FormMicroPAQSoft
			//
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.LabelHelp);
			this.Controls.Add(this.ButtonHelp);
			this.Controls.Add(this.LabelPrint);
			this.Controls.Add(this.ButtonPrint);
			this.Controls.Add(this.LabelSave);
			this.Controls.Add(this.ButtonOpen);
			this.Controls.Add(this.ButtonSave);
			this.Controls.Add(this.LabelOpen);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.LabelReadFromTransmitter);
			this.Controls.Add(this.ButtonTransferToTransmitter);
			this.Controls.Add(this.ButtonReadFromTransmitter);
			this.Controls.Add(this.StatusStripMicroPAQ);
			this.Controls.Add(this.LabelTransferToTransmitter);
			this.Controls.Add(this.MenuStripMicroPAQ);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = null;
			this.HelpButton = true;
			this.HelpProvider201Soft.SetHelpKeyword(this, null);
			this.HelpProvider201Soft.SetHelpNavigator(this, (System.Windows.Forms.HelpNavigator)resources.GetObject("$this.HelpNavigator"));
			this.HelpProvider201Soft.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.MainMenuStrip = this.MenuStripMicroPAQ;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMicroPAQSoft";
			this.HelpProvider201Soft.SetShowHelp(this, Convert.ToBoolean(resources.GetObject("$this.ShowHelp")));
			this.ShowInTaskbar = false;
			this.MenuStripMicroPAQ.ResumeLayout(false);
			this.MenuStripMicroPAQ.PerformLayout();
			this.StatusStripMicroPAQ.ResumeLayout(false);
			this.StatusStripMicroPAQ.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			this.TabPageInput.ResumeLayout(false);
			this.GroupBoxErrorCorrection.ResumeLayout(false);
			this.GroupBoxErrorCorrection.PerformLayout();
			this.GroupBoxErrorIndicatin.ResumeLayout(false);
			this.GroupBoxErrorIndicatin.PerformLayout();
			this.GroupBoxRanges.ResumeLayout(false);
			this.GroupBoxRanges.PerformLayout();
			this.GroupBoxPT100Type.ResumeLayout(false);
			this.GroupBoxPT100Type.PerformLayout();
			this.GroupBoxWireResistance.ResumeLayout(false);
			this.GroupBoxWireResistance.PerformLayout();
			this.GroupBoxWireConnection.ResumeLayout(false);
			this.GroupBoxWireConnection.PerformLayout();
			this.TabPage2.ResumeLayout(false);
			this.GroupBoxFactory.ResumeLayout(false);
			this.GroupBoxFactory.PerformLayout();
			this.GroupBoxCustomSettings.ResumeLayout(false);
			this.GroupBoxCustomSettings.PerformLayout();
			this.TabPageCal.ResumeLayout(false);
			this.GroupBoxFinal.ResumeLayout(false);
			this.GroupBoxMeasuredValueLin.ResumeLayout(false);
			this.GroupBoxMeasuredValueLin.PerformLayout();
			this.GroupBoxMeasuredValue.ResumeLayout(false);
			this.GroupBoxMeasuredValue.PerformLayout();
			this.GroupBoxStart.ResumeLayout(false);
			this.GroupBoxStart.PerformLayout();
			this.GroupBoxMeasuringRangeCal.ResumeLayout(false);
			this.GroupBoxMeasuringRangeCal.PerformLayout();
			this.GroupBoxInitialDevice.ResumeLayout(false);
			this.GroupBoxInitialDevice.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
}
}
