/*
 * A Windows Forms screen with two tabs: one for building and sending single command strings, and
 * one for driving a device monitor that erases, programs, verifies and starts firmware on a USB
 * kit, OPM or IPM target. Button and timer handlers mostly set shared state in ModuleImon and
 * ModuleFormParameter and hand the actual command text to ModuleFormParameter.SendCommandToC220.
 * Programming is paced by TimerMonitor, which sends one pending line per tick and then clears it.
 * The three software updates are each a state machine stepped by its own timer, with the buttons
 * only changing the state. A single shared instance is reached through Default and is dropped
 * again when that form closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
    /// <summary>
    /// Designer-built form whose handlers are wired in InitializeComponent; most of its logic lives
    /// in the static modules it calls, and it keeps very little state of its own.
    /// </summary>
    [DesignerGenerated]
    public class FormMCC : Form
    {
        private ArrayList CustomerArray = new ArrayList();
        /// <summary>
        /// Last text in TextBoxDeciToHex that parsed as an integer; the box goes back to this value
        /// when new input fails to parse.
        /// </summary>
        private string LastString = "";
        /// <summary>
        /// Tooltip text for a one-byte hex field, which takes exactly two hex characters.
        /// </summary>
        public const string ToolTip_Byte = "Byte 0x00 - 0xFF 2 chr";
        /// <summary>
        /// Tooltip text for a 16-bit hex field, which takes four hex characters.
        /// </summary>
        public const string ToolTip_Word = "Word 0x0000-0xFFFF 4 chr";
        /// <summary>
        /// Tooltip text for a 32-bit hex field, which takes eight hex characters.
        /// </summary>
        public const string ToolTip_Long = "Long 0x00000000-0xFFFFFFFF 8 chr";
        public const string ToolTip_Text = "Text ";
        /// <summary>
        /// Owns the tooltip and every timer created with it, so Dispose releases them together.
        /// </summary>
        private Container components;
        internal Button ButtonTestOPMCommunication;
        internal TabControl TabControlParameter;
        internal ToolTip ToolTip1;
        internal Label Label5;
        internal TextBox TextBoxDeciToHex;
        internal TextBox TextBoxHex;
        internal Label LabelToHex;
        internal System.Windows.Forms.Timer TimerAutoTest;
        internal TabPage TabPageE;
        internal TextBox TextBox_Command_String;
        internal Label LabelStart;
        internal Label LabelEnd;
        internal TextBox TextBox_Command_Mode;
        internal Label LabelCommandSep;
        internal Button Button_Command_Send;
        internal TextBox TextBox_Command_Checksum;
        internal Label LabelETX;
        internal Label Label_COMMAND_STRING;
        internal Panel Panel2;
        internal Label Label7;
        internal Label Label8;
        internal TextBox TextBox_DataLength;
        internal Label LabelDataLength;
        internal SaveFileDialog SaveFileDialog;
        internal Button ButtonExit;
        internal ComboBox ComboBox5;
        internal Button Button17;
        internal Button Button18;
        internal Button Button19;
        internal Button Button20;
        internal Button Button21;
        internal Button Button22;
        internal Button Button23;
        internal Button Button24;
        internal Label Label16;
        internal TextBox TextBox6;
        internal TextBox TextBox7;
        internal TextBox TextBox8;
        internal TextBox TextBox9;
        internal Label Label17;
        internal Label Label18;
        internal Label Label19;
        internal Button Button25;
        internal Button Button26;
        internal TextBox TextBox10;
        internal Label Label20;
        internal Button Button27;
        internal Button Button28;
        internal Label Label21;
        internal ComboBox ComboBox6;
        internal ComboBox ComboBox7;
        internal Button Button29;
        internal Button Button30;
        internal Button Button31;
        internal Button Button32;
        internal Button Button33;
        internal Button Button34;
        internal Button Button35;
        internal Button Button36;
        internal Label Label22;
        internal TextBox TextBox11;
        internal TextBox TextBox12;
        internal TextBox TextBox13;
        internal TextBox TextBox14;
        internal Label Label23;
        internal Label Label24;
        internal Label Label25;
        internal Button Button37;
        internal Button Button38;
        internal TextBox TextBox15;
        internal Label Label26;
        internal Button Button39;
        internal Button Button40;
        internal Label Label27;
        internal ComboBox ComboBox8;
        internal ComboBox ComboBox9;
        internal Button Button41;
        internal Button Button42;
        internal Button Button43;
        internal Button Button44;
        internal Button Button45;
        internal Button Button46;
        internal Button Button47;
        internal Button Button48;

        internal Label Label28;
        internal TextBox TextBox16;
        internal TextBox TextBox17;
        internal TextBox TextBox18;
        internal TextBox TextBox19;
        internal Label Label29;
        internal Label Label30;
        internal Label Label31;
        internal Button Button49;
        internal Button Button50;
        internal TextBox TextBox20;
        internal Label Label32;
        internal Button Button51;
        internal Button Button52;
        internal Label Label33;
        internal ComboBox ComboBox10;

        internal TabPage TabPageF;
        internal TabControl TabControlMonitor;
        internal TabPage TabPageOPM;
        internal TabPage TabPageIPM;
        internal TabPage TabPageUSBKit;
        internal Button ButtonStartMonitor;
        internal OpenFileDialog OpenFileDialogFirmWare;
        internal RichTextBox RichTextBoxUnPack;
        internal RichTextBox RichTextBoxFile;
        internal RichTextBox RichTextBoxCommand;
        internal TextBox TextBox_Command_Type;
        internal Label LabelDataFieldSep;
        internal Button ButtonEraseMonitor;
        internal Button ButtonLoadUSBFirmware;
        internal Button ButtonLoadOPMFirmware;
        internal Button ButtonLoadIPMFirmware;
        internal Button ButtonQuitMonitor;
        internal Button ButtonProgramMonitor;
        internal Button ButtonVerifyMonitor;
        internal Button ButtonResetButtons;
        internal System.Windows.Forms.Timer TimerMonitor;
        internal Button ButtonQuitStreamMode;
        internal ProgressBar ProgressBarMonitor;
        internal Button ButtonTestIPMCommunication;
        internal Label LabelMonitoOnLine;
        internal ProgressBar ProgressBarDownLoad;
        internal Label LabelDownLoad;

        internal Label LabelNumberOfLiness;
        internal Label LabelPreaentLine;
        internal Label LabelFileVersion;
        internal TextBox TextBoxImonStatus;
        internal TextBox TextBoxPresentLine;
        internal TextBox TextBoxNumberOfLines;
        internal TextBox TextBoxFileVersion;

        internal Label LabelImonUpdateStatus;
        internal Label Label3;
        internal Label Label2;
        internal Label Label1;
        internal Button ButtonUpDateUSBSoftware;
        internal System.Windows.Forms.Timer TimerUSBSoftwareUpDate;
        internal Button ButtonUpDateOPMSoftware;
        internal System.Windows.Forms.Timer TimerOpmSoftwareUpDate;
        internal System.Windows.Forms.Timer TimerIpmSoftwareUpDate;
        internal Button ButtonUpDateIPMSoftware;
        internal Button ButtonContinueDownLoadUSB;
        internal Button ButtonContinueDownLoadOPM;
        internal Button ButtonContinueDownLoadIPM;
        internal System.Windows.Forms.Timer TimerTimeOutAcccept;
        internal Button ButtonCancelDownLoadUSB;
        internal Button ButtonCancelDownLoadOPM;
        internal Button ButtonCancelDownLoadIPM;
        internal Button ButtonUpdate_0408;
        internal TextBox TextBoxFirmWare;
        internal Label Label6;
        internal Label Label4;
        internal TextBox TextBoxFirmWareVersion;

        internal Label LabelCommand;
        internal Label LabelAnswer;
        /// <summary>
        /// Shared instance returned by Default; it is also set by the constructor when no instance
        /// exists yet.
        /// </summary>
        private static FormMCC defaultInstance;
        public int MaxDownLoadLines;
        /// <summary>
        /// Copy of ProgressBarDownLoad.Value, that is, the number of program lines counted so far
        /// in the current download.
        /// </summary>
        public int PresentDownLoadLine;

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran, so it is disposed only when
            // it exists and only on an explicit dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Disposed += new EventHandler(this.FormMCC_Disposed);
            this.Load += new EventHandler(this.FormMCC_Load);
            ComponentResourceManager ressources = new ComponentResourceManager(typeof(FormMCC));
            this.ButtonTestOPMCommunication = new Button();
            this.ButtonTestOPMCommunication.Click += new EventHandler(this.ButtonTestOPMCommunication_Click);
            this.TabControlParameter = new TabControl();
            this.TabPageE = new TabPage();
            this.Panel2 = new Panel();
            this.TextBox_Command_Type = new TextBox();
            this.TextBox_Command_Type.TextChanged += new EventHandler(this.TextBox_Command_Type_TextChanged);
            this.LabelDataFieldSep = new Label();
            this.TextBox_DataLength = new TextBox();
            this.LabelDataLength = new Label();
            this.Label7 = new Label();
            this.Button_Command_Send = new Button();
            this.Button_Command_Send.Click += new EventHandler(this.Button_Command_Send_Click);
            this.Label_COMMAND_STRING = new Label();
            this.TextBox_Command_Checksum = new TextBox();
            this.TextBox_Command_Mode = new TextBox();
            this.TextBox_Command_Mode.TextChanged += new EventHandler(this.TextBox_Command_Mode_TextChanged);
            this.LabelETX = new Label();
            this.LabelStart = new Label();
            this.TextBox_Command_String = new TextBox();
            this.TextBox_Command_String.TextChanged += new EventHandler(this.TextBox_Command_String_TextChanged);
            this.LabelCommandSep = new Label();
            this.LabelEnd = new Label();
            this.LabelToHex = new Label();
            this.TextBoxDeciToHex = new TextBox();
            this.TextBoxDeciToHex.TextChanged += new EventHandler(this.TextBoxDeciToHex_TextChanged);
            this.TextBoxHex = new TextBox();
            this.Label5 = new Label();
            this.TabPageF = new TabPage();
            this.TabPageF.Enter += new EventHandler(this.TabPageF_Enter);
            this.TabPageF.Leave += new EventHandler(this.TabPageF_Leave);
            this.TextBoxFirmWareVersion = new TextBox();
            this.TextBoxFirmWare = new TextBox();
            this.Label6 = new Label();
            this.Label4 = new Label();
            this.ButtonUpdate_0408 = new Button();
            this.ButtonUpdate_0408.Click += new EventHandler(this.ButtonUpdate_0408_Click);
            this.Label3 = new Label();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.TextBoxImonStatus = new TextBox();
            this.TextBoxPresentLine = new TextBox();
            this.TextBoxNumberOfLines = new TextBox();
            this.TextBoxFileVersion = new TextBox();
            this.LabelImonUpdateStatus = new Label();
            this.LabelNumberOfLiness = new Label();
            this.LabelPreaentLine = new Label();
            this.LabelFileVersion = new Label();
            this.ProgressBarDownLoad = new ProgressBar();
            this.LabelDownLoad = new Label();
            this.LabelMonitoOnLine = new Label();
            this.ButtonQuitStreamMode = new Button();
            this.ButtonQuitStreamMode.Click += new EventHandler(this.ButtonQuitStreamMode_Click);
            this.ButtonVerifyMonitor = new Button();
            this.ButtonVerifyMonitor.Click += new EventHandler(this.ButtonVerifyMonitor_Click);
            this.ProgressBarMonitor = new ProgressBar();
            this.ButtonProgramMonitor = new Button();
            this.ButtonProgramMonitor.Click += new EventHandler(this.ButtonProgramMonitor_Click);
            this.ButtonQuitMonitor = new Button();
            this.ButtonQuitMonitor.Click += new EventHandler(this.ButtonStartApplicationMonitor_Click);
            this.ButtonEraseMonitor = new Button();
            this.ButtonEraseMonitor.Click += new EventHandler(this.ButtonEraseMonitor_Click);
            this.ButtonStartMonitor = new Button();
            this.ButtonStartMonitor.Click += new EventHandler(this.ButtonStartUSBMonitor_Click);
            this.TabControlMonitor = new TabControl();
            this.TabPageUSBKit = new TabPage();
            this.TabPageUSBKit.Enter += new EventHandler(this.TabPageUSBKit_Click);
            this.ButtonCancelDownLoadUSB = new Button();
            this.ButtonCancelDownLoadUSB.Click += new EventHandler(this.ButtonCancelDownLoadUSB_Click);
            this.ButtonContinueDownLoadUSB = new Button();
            this.ButtonContinueDownLoadUSB.Click += new EventHandler(this.ButtonContinueDownLoadUSB_Click);
            this.ButtonUpDateUSBSoftware = new Button();
            this.ButtonUpDateUSBSoftware.Click += new EventHandler(this.ButtonUpDateUSBSoftware_Click);
            this.ButtonLoadUSBFirmware = new Button();
            this.ButtonLoadUSBFirmware.Click += new EventHandler(this.ButtonLoadUSBFirmware_Click);
            this.TabPageOPM = new TabPage();
            this.TabPageOPM.Enter += new EventHandler(this.TabPageOPM_Click);
            this.ButtonCancelDownLoadOPM = new Button();
            this.ButtonCancelDownLoadOPM.Click += new EventHandler(this.ButtonCancelDownLoadOPM_Click);
            this.ButtonContinueDownLoadOPM = new Button();
            this.ButtonContinueDownLoadOPM.Click += new EventHandler(this.ButtonContinueDownLoadOPM_Click);
            this.ButtonUpDateOPMSoftware = new Button();
            this.ButtonUpDateOPMSoftware.Click += new EventHandler(this.ButtonUpDateOPMSoftware_Click);
            this.ButtonLoadOPMFirmware = new Button();
            this.ButtonLoadOPMFirmware.Click += new EventHandler(this.ButtonLoadOPMFirmware_Click);
            this.TabPageIPM = new TabPage();
            this.TabPageIPM.Enter += new EventHandler(this.TabPageIPM_Click);
            this.ButtonCancelDownLoadIPM = new Button();
            this.ButtonCancelDownLoadIPM.Click += new EventHandler(this.ButtonCancelDownLoadIPM_Click);
            this.ButtonContinueDownLoadIPM = new Button();
            this.ButtonContinueDownLoadIPM.Click += new EventHandler(this.ButtonContinueDownLoadIPM_Click);
            this.ButtonUpDateIPMSoftware = new Button();
            this.ButtonUpDateIPMSoftware.Click += new EventHandler(this.ButtonUpDateIPMSoftware_Click);
            this.ButtonLoadIPMFirmware = new Button();
            this.ButtonLoadIPMFirmware.Click += new EventHandler(this.ButtonLoadIPMFirmware_Click);
            this.RichTextBoxCommand = new RichTextBox();
            this.RichTextBoxUnPack = new RichTextBox();
            this.RichTextBoxFile = new RichTextBox();
            this.ToolTip1 = new ToolTip(this.components);
            this.Label8 = new Label();
            this.ButtonExit = new Button();
            this.ButtonExit.Click += new EventHandler(this.ButtonExit_Click);
            this.ComboBox5 = new ComboBox();
            this.Button17 = new Button();
            this.Button18 = new Button();
            this.Button19 = new Button();
            this.Button20 = new Button();
            this.Button21 = new Button();
            this.Button22 = new Button();
            this.Button23 = new Button();
            this.Button24 = new Button();
            this.Label16 = new Label();
            this.TextBox6 = new TextBox();
            this.TextBox7 = new TextBox();
            this.TextBox8 = new TextBox();
            this.TextBox9 = new TextBox();
            this.Label17 = new Label();
            this.Label18 = new Label();
            this.Label19 = new Label();
            this.Button25 = new Button();
            this.Button26 = new Button();
            this.TextBox10 = new TextBox();
            this.Label20 = new Label();
            this.Button27 = new Button();
            this.Button28 = new Button();
            this.Label21 = new Label();
            this.ComboBox6 = new ComboBox();
            this.ComboBox7 = new ComboBox();
            this.Button29 = new Button();
            this.Button30 = new Button();
            this.Button31 = new Button();
            this.Button32 = new Button();
            this.Button33 = new Button();
            this.Button34 = new Button();
            this.Button35 = new Button();
            this.Button36 = new Button();
            this.Label22 = new Label();
            this.TextBox11 = new TextBox();
            this.TextBox12 = new TextBox();
            this.TextBox13 = new TextBox();
            this.TextBox14 = new TextBox();
            this.Label23 = new Label();
            this.Label24 = new Label();
            this.Label25 = new Label();
            this.Button37 = new Button();
            this.Button38 = new Button();
            this.TextBox15 = new TextBox();
            this.Label26 = new Label();
            this.Button39 = new Button();
            this.Button40 = new Button();
            this.Label27 = new Label();
            this.ComboBox8 = new ComboBox();
            this.ComboBox9 = new ComboBox();
            this.Button41 = new Button();
            this.Button42 = new Button();
            this.Button43 = new Button();
            this.Button44 = new Button();
            this.Button45 = new Button();
            this.Button46 = new Button();
            this.Button47 = new Button();
            this.Button48 = new Button();
            this.Label28 = new Label();
            this.TextBox16 = new TextBox();
            this.TextBox17 = new TextBox();
            this.TextBox18 = new TextBox();
            this.TextBox19 = new TextBox();
            this.Label29 = new Label();
            this.Label30 = new Label();
            this.Label31 = new Label();
            this.Button49 = new Button();
            this.Button50 = new Button();
            this.TextBox20 = new TextBox();
            this.Label32 = new Label();
            this.Button51 = new Button();
            this.Button52 = new Button();
            this.Label33 = new Label();
            this.ComboBox10 = new ComboBox();
            this.ButtonResetButtons = new Button();
            this.ButtonResetButtons.Click += new EventHandler(this.ButtonResetButtons_Click);
            this.ButtonTestIPMCommunication = new Button();
            this.ButtonTestIPMCommunication.Click += new EventHandler(this.ButtonTestIPMCommunication_Click);
            this.TimerAutoTest = new System.Windows.Forms.Timer(this.components);
            this.SaveFileDialog = new SaveFileDialog();
            this.OpenFileDialogFirmWare = new OpenFileDialog();
            this.TimerMonitor = new System.Windows.Forms.Timer(this.components);
            this.TimerMonitor.Tick += new EventHandler(this.TimerMonitor_Tick);
            this.TimerUSBSoftwareUpDate = new System.Windows.Forms.Timer(this.components);
            this.TimerUSBSoftwareUpDate.Tick += new EventHandler(this.TimerUSBSoftwareUpDate_Tick);
            this.TimerOpmSoftwareUpDate = new System.Windows.Forms.Timer(this.components);
            this.TimerOpmSoftwareUpDate.Tick += new EventHandler(this.TimerOpmSoftwareUpDate_Tick);
            this.TimerIpmSoftwareUpDate = new System.Windows.Forms.Timer(this.components);
            this.TimerIpmSoftwareUpDate.Tick += new EventHandler(this.TimerIpmSoftwareUpDate_Tick);
            this.TimerTimeOutAcccept = new System.Windows.Forms.Timer(this.components);
            this.LabelCommand = new Label();
            this.LabelAnswer = new Label();
            this.TabControlParameter.SuspendLayout();
            this.TabPageE.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.TabPageF.SuspendLayout();
            this.TabControlMonitor.SuspendLayout();
            this.TabPageUSBKit.SuspendLayout();
            this.TabPageOPM.SuspendLayout();
            this.TabPageIPM.SuspendLayout();
            this.SuspendLayout();
            this.ButtonTestOPMCommunication.Location = new Point(0x325, 0x21);
            this.ButtonTestOPMCommunication.Name = "ButtonTestOPMCommunication";
            this.ButtonTestOPMCommunication.Size = new Size(0x3d, 0x36);
            this.ButtonTestOPMCommunication.TabIndex = 4;
            this.ButtonTestOPMCommunication.TabStop = false;
            this.ButtonTestOPMCommunication.Text = "TestOPMCommunication";
            this.ButtonTestOPMCommunication.UseVisualStyleBackColor = true;
            this.TabControlParameter.Controls.Add(this.TabPageE);
            this.TabControlParameter.Controls.Add(this.TabPageF);
            this.TabControlParameter.ItemSize = new Size(200, 0x12);
            this.TabControlParameter.Location = new Point(12, 9);
            this.TabControlParameter.Multiline = true;
            this.TabControlParameter.Name = "TabControlParameter";
            this.TabControlParameter.SelectedIndex = 0;
            this.TabControlParameter.Size = new Size(0x317, 0x11d);
            this.TabControlParameter.TabIndex = 0;
            this.TabControlParameter.TabStop = false;
            this.TabPageE.Controls.Add(this.Panel2);
            this.TabPageE.Controls.Add(this.LabelToHex);
            this.TabPageE.Controls.Add(this.TextBoxDeciToHex);
            this.TabPageE.Controls.Add(this.TextBoxHex);
            this.TabPageE.Controls.Add(this.Label5);
            this.TabPageE.Location = new Point(4, 0x16);
            this.TabPageE.Name = "TabPageE";
            this.TabPageE.Size = new Size(0x30f, 0x103);
            this.TabPageE.TabIndex = 8;
            this.TabPageE.Text = "Command";
            this.TabPageE.UseVisualStyleBackColor = true;
            this.Panel2.BackColor = SystemColors.ActiveBorder;
            this.Panel2.Controls.Add(this.TextBox_Command_Type);
            this.Panel2.Controls.Add(this.LabelDataFieldSep);
            this.Panel2.Controls.Add(this.TextBox_DataLength);
            this.Panel2.Controls.Add(this.LabelDataLength);
            this.Panel2.Controls.Add(this.Label7);
            this.Panel2.Controls.Add(this.Button_Command_Send);
            this.Panel2.Controls.Add(this.Label_COMMAND_STRING);
            this.Panel2.Controls.Add(this.TextBox_Command_Checksum);
            this.Panel2.Controls.Add(this.TextBox_Command_Mode);
            this.Panel2.Controls.Add(this.LabelETX);
            this.Panel2.Controls.Add(this.LabelStart);
            this.Panel2.Controls.Add(this.TextBox_Command_String);
            this.Panel2.Controls.Add(this.LabelCommandSep);
            this.Panel2.Controls.Add(this.LabelEnd);
            this.Panel2.Location = new Point(0x13, 0x18);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(0x30d, 0x7d);
            this.Panel2.TabIndex = 0x15;
            this.TextBox_Command_Type.Font = new Font("Microsoft Sans Serif", 14.25f);
            this.TextBox_Command_Type.Location = new Point(0x6f, 0x33);
            this.TextBox_Command_Type.MaxLength = 2;
            this.TextBox_Command_Type.Name = "TextBox_Command_Type";
            this.TextBox_Command_Type.RightToLeft = RightToLeft.No;
            this.TextBox_Command_Type.Size = new Size(0x30, 0x1d);
            this.TextBox_Command_Type.TabIndex = 1;
            this.LabelDataFieldSep.AutoSize = true;
            this.LabelDataFieldSep.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelDataFieldSep.Location = new Point(160, 0x33);
            this.LabelDataFieldSep.Name = "LabelDataFieldSep";
            this.LabelDataFieldSep.Size = new Size(0x19, 0x19);
            this.LabelDataFieldSep.TabIndex = 0x19;
            this.LabelDataFieldSep.Text = ">";
            this.TextBox_DataLength.Location = new Point(0xbc, 0x1c);
            this.TextBox_DataLength.Name = "TextBox_DataLength";
            this.TextBox_DataLength.Size = new Size(0x2a, 20);
            this.TextBox_DataLength.TabIndex = 0x17;
            this.TextBox_DataLength.TabStop = false;
            this.TextBox_DataLength.Text = "0";
            this.LabelDataLength.AutoSize = true;
            this.LabelDataLength.Location = new Point(0x74, 0x1f);
            this.LabelDataLength.Name = "LabelDataLength";
            this.LabelDataLength.Size = new Size(66, 13);
            this.LabelDataLength.TabIndex = 0x16;
            this.LabelDataLength.Text = "DataLength:";
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(10, 10);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(109, 13);
            this.Label7.TabIndex = 0x15;
            this.Label7.Text = "Send command string";
            this.Button_Command_Send.Location = new Point(6, 0x60);
            this.Button_Command_Send.Name = "Button_Command_Send";
            this.Button_Command_Send.Size = new Size(0x5f, 0x1a);
            this.Button_Command_Send.TabIndex = 4;
            this.Button_Command_Send.Text = "Send";
            this.Button_Command_Send.UseVisualStyleBackColor = true;
            this.Label_COMMAND_STRING.AutoSize = true;
            this.Label_COMMAND_STRING.Font = new Font("Microsoft Sans Serif", 14.25f);
            this.Label_COMMAND_STRING.Location = new Point(0x6b, 0x62);
            this.Label_COMMAND_STRING.Name = "Label_COMMAND_STRING";
            this.Label_COMMAND_STRING.Size = new Size(184, 0x18);
            this.Label_COMMAND_STRING.TabIndex = 8;
            this.Label_COMMAND_STRING.Text = "COMMAND STRING";
            this.TextBox_Command_Checksum.Font = new Font("Microsoft Sans Serif", 14.25f);
            this.TextBox_Command_Checksum.Location = new Point(0x241, 0x33);
            this.TextBox_Command_Checksum.MaxLength = 2;
            this.TextBox_Command_Checksum.Name = "TextBox_Command_Checksum";
            this.TextBox_Command_Checksum.Size = new Size(0x31, 0x1d);
            this.TextBox_Command_Checksum.TabIndex = 3;
            this.TextBox_Command_Mode.Font = new Font("Microsoft Sans Serif", 14.25f);
            this.TextBox_Command_Mode.Location = new Point(0x2d, 0x33);
            this.TextBox_Command_Mode.MaxLength = 1;
            this.TextBox_Command_Mode.Name = "TextBox_Command_Mode";
            this.TextBox_Command_Mode.RightToLeft = RightToLeft.No;
            this.TextBox_Command_Mode.Size = new Size(0x23, 0x1d);
            this.TextBox_Command_Mode.TabIndex = 0;
            this.LabelETX.AutoSize = true;
            this.LabelETX.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelETX.Location = new Point(0x219, 0x33);
            this.LabelETX.Name = "LabelETX";
            this.LabelETX.Size = new Size(0x12, 0x19);
            this.LabelETX.TabIndex = 5;
            this.LabelETX.Text = "|";
            this.LabelStart.AutoSize = true;
            this.LabelStart.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelStart.Location = new Point(4, 0x33);
            this.LabelStart.Name = "LabelStart";
            this.LabelStart.Size = new Size(0x19, 0x19);
            this.LabelStart.TabIndex = 0;
            this.LabelStart.Text = "$";
            this.TextBox_Command_String.Font = new Font("Microsoft Sans Serif", 14.25f);
            this.TextBox_Command_String.Location = new Point(0xbc, 0x33);
            this.TextBox_Command_String.Name = "TextBox_Command_String";
            this.TextBox_Command_String.Size = new Size(0x157, 0x1d);
            this.TextBox_Command_String.TabIndex = 2;
            this.LabelCommandSep.AutoSize = true;
            this.LabelCommandSep.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelCommandSep.Location = new Point(0x52, 0x33);
            this.LabelCommandSep.Name = "LabelCommandSep";
            this.LabelCommandSep.Size = new Size(0x19, 0x19);
            this.LabelCommandSep.TabIndex = 3;
            this.LabelCommandSep.Text = "<";
            this.LabelEnd.AutoSize = true;
            this.LabelEnd.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelEnd.Location = new Point(0x278, 0x33);
            this.LabelEnd.Name = "LabelEnd";
            this.LabelEnd.Size = new Size(0x2a, 0x19);
            this.LabelEnd.TabIndex = 2;
            this.LabelEnd.Text = "HT";
            this.LabelToHex.AutoSize = true;
            this.LabelToHex.Location = new Point(20, 0xc9);
            this.LabelToHex.Name = "LabelToHex";
            this.LabelToHex.Size = new Size(38, 13);
            this.LabelToHex.TabIndex = 15;
            this.LabelToHex.Text = "to Hex";
            this.TextBoxDeciToHex.Location = new Point(0x13, 0xb2);
            this.TextBoxDeciToHex.Name = "TextBoxDeciToHex";
            this.TextBoxDeciToHex.RightToLeft = RightToLeft.Yes;
            this.TextBoxDeciToHex.Size = new Size(0x85, 20);
            this.TextBoxDeciToHex.TabIndex = 13;
            this.TextBoxDeciToHex.TabStop = false;
            this.TextBoxHex.Location = new Point(0x13, 0xd9);
            this.TextBoxHex.Name = "TextBoxHex";
            this.TextBoxHex.RightToLeft = RightToLeft.Yes;
            this.TextBoxHex.Size = new Size(0x85, 20);
            this.TextBoxHex.TabIndex = 14;
            this.TextBoxHex.TabStop = false;
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(20, 0xa2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(45, 13);
            this.Label5.TabIndex = 12;
            this.Label5.Text = "Decimal";
            this.TabPageF.Controls.Add(this.TextBoxFirmWareVersion);
            this.TabPageF.Controls.Add(this.TextBoxFirmWare);
            this.TabPageF.Controls.Add(this.Label6);
            this.TabPageF.Controls.Add(this.ButtonResetButtons);
            this.TabPageF.Controls.Add(this.ButtonQuitStreamMode);
            this.TabPageF.Controls.Add(this.Label4);
            this.TabPageF.Controls.Add(this.ButtonUpdate_0408);
            this.TabPageF.Controls.Add(this.Label3);
            this.TabPageF.Controls.Add(this.Label2);
            this.TabPageF.Controls.Add(this.Label1);
            this.TabPageF.Controls.Add(this.TextBoxImonStatus);
            this.TabPageF.Controls.Add(this.TextBoxPresentLine);
            this.TabPageF.Controls.Add(this.TextBoxNumberOfLines);
            this.TabPageF.Controls.Add(this.TextBoxFileVersion);
            this.TabPageF.Controls.Add(this.LabelImonUpdateStatus);
            this.TabPageF.Controls.Add(this.LabelNumberOfLiness);
            this.TabPageF.Controls.Add(this.LabelPreaentLine);
            this.TabPageF.Controls.Add(this.LabelFileVersion);
            this.TabPageF.Controls.Add(this.ProgressBarDownLoad);
            this.TabPageF.Controls.Add(this.LabelDownLoad);
            this.TabPageF.Controls.Add(this.LabelMonitoOnLine);
            this.TabPageF.Controls.Add(this.ButtonVerifyMonitor);
            this.TabPageF.Controls.Add(this.ProgressBarMonitor);
            this.TabPageF.Controls.Add(this.ButtonProgramMonitor);
            this.TabPageF.Controls.Add(this.ButtonQuitMonitor);
            this.TabPageF.Controls.Add(this.ButtonEraseMonitor);
            this.TabPageF.Controls.Add(this.ButtonStartMonitor);
            this.TabPageF.Controls.Add(this.TabControlMonitor);
            this.TabPageF.Location = new Point(4, 0x16);
            this.TabPageF.Name = "TabPageF";
            this.TabPageF.Size = new Size(0x30f, 0x103);
            this.TabPageF.TabIndex = 14;
            this.TabPageF.Text = "IMON";
            this.TabPageF.UseVisualStyleBackColor = true;
            this.TextBoxFirmWareVersion.Enabled = false;
            this.TextBoxFirmWareVersion.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBoxFirmWareVersion.Location = new Point(0x224, 0xbb);
            this.TextBoxFirmWareVersion.Name = "TextBoxFirmWareVersion";
            this.TextBoxFirmWareVersion.Size = new Size(0x8d, 0x1a);
            this.TextBoxFirmWareVersion.TabIndex = 0x36;
            this.TextBoxFirmWare.AcceptsReturn = true;
            this.TextBoxFirmWare.Enabled = false;
            this.TextBoxFirmWare.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBoxFirmWare.Location = new Point(550, 0x9b);
            this.TextBoxFirmWare.Name = "TextBoxFirmWare";
            this.TextBoxFirmWare.Size = new Size(0x8b, 0x1a);
            this.TextBoxFirmWare.TabIndex = 0x35;
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label6.Location = new Point(0x1d2, 190);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(0x43, 20);
            this.Label6.TabIndex = 0x34;
            this.Label6.Text = "Version:";
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label4.Location = new Point(0x1d2, 0x9e);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(0x4e, 20);
            this.Label4.TabIndex = 0x33;
            this.Label4.Text = "Firmware:";
            this.ButtonUpdate_0408.Location = new Point(0x2c0, 0x9b);
            this.ButtonUpdate_0408.Name = "ButtonUpdate_0408";
            this.ButtonUpdate_0408.Size = new Size(70, 0x35);
            this.ButtonUpdate_0408.TabIndex = 50;
            this.ButtonUpdate_0408.Text = "Update PM 0408";
            this.ButtonUpdate_0408.UseVisualStyleBackColor = true;
            this.ButtonUpdate_0408.Visible = false;
            this.Label3.AutoSize = true;
            this.Label3.ImeMode = ImeMode.NoControl;
            this.Label3.Location = new Point(0x175, 0x10a);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(0x62, 13);
            this.Label3.TabIndex = 0x31;
            this.Label3.Text = "Finaly Firmware File";
            this.Label2.AutoSize = true;
            this.Label2.ImeMode = ImeMode.NoControl;
            this.Label2.Location = new Point(0xc1, 0x10a);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(104, 13);
            this.Label2.TabIndex = 0x30;
            this.Label2.Text = "Sorting Firmware File";
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(7, 0x10a);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(68, 13);
            this.Label1.TabIndex = 0x2f;
            this.Label1.Text = "Firmware File";
            this.TextBoxImonStatus.Location = new Point(0x67, 0xe8);
            this.TextBoxImonStatus.Name = "TextBoxImonStatus";
            this.TextBoxImonStatus.RightToLeft = RightToLeft.No;
            this.TextBoxImonStatus.Size = new Size(0x155, 20);
            this.TextBoxImonStatus.TabIndex = 0x2e;
            this.TextBoxPresentLine.Location = new Point(0x67, 0xcc);
            this.TextBoxPresentLine.Name = "TextBoxPresentLine";
            this.TextBoxPresentLine.RightToLeft = RightToLeft.No;
            this.TextBoxPresentLine.Size = new Size(0x155, 20);
            this.TextBoxPresentLine.TabIndex = 0x2d;
            this.TextBoxPresentLine.Text = "No Line";
            this.TextBoxNumberOfLines.Location = new Point(0x67, 0xb2);
            this.TextBoxNumberOfLines.Name = "TextBoxNumberOfLines";
            this.TextBoxNumberOfLines.RightToLeft = RightToLeft.No;
            this.TextBoxNumberOfLines.Size = new Size(0x155, 20);
            this.TextBoxNumberOfLines.TabIndex = 0x2c;
            this.TextBoxNumberOfLines.Text = "No Lines";
            this.TextBoxFileVersion.Location = new Point(0x67, 0x98);
            this.TextBoxFileVersion.Name = "TextBoxFileVersion";
            this.TextBoxFileVersion.RightToLeft = RightToLeft.No;
            this.TextBoxFileVersion.Size = new Size(0x155, 20);
            this.TextBoxFileVersion.TabIndex = 0x2b;
            this.TextBoxFileVersion.Text = "No File";
            this.LabelImonUpdateStatus.AutoSize = true;
            this.LabelImonUpdateStatus.Location = new Point(6, 0xeb);
            this.LabelImonUpdateStatus.Name = "LabelImonUpdateStatus";
            this.LabelImonUpdateStatus.Size = new Size(37, 13);
            this.LabelImonUpdateStatus.TabIndex = 0x2a;
            this.LabelImonUpdateStatus.Text = "Status";
            this.LabelNumberOfLiness.AutoSize = true;
            this.LabelNumberOfLiness.Location = new Point(6, 0xb5);
            this.LabelNumberOfLiness.Name = "LabelNumberOfLiness";
            this.LabelNumberOfLiness.Size = new Size(80, 13);
            this.LabelNumberOfLiness.TabIndex = 0x29;
            this.LabelNumberOfLiness.Text = "NumberOfLines";
            this.LabelPreaentLine.AutoSize = true;
            this.LabelPreaentLine.Location = new Point(6, 0xcf);
            this.LabelPreaentLine.Name = "LabelPreaentLine";
            this.LabelPreaentLine.Size = new Size(63, 13);
            this.LabelPreaentLine.TabIndex = 40;
            this.LabelPreaentLine.Text = "PresentLine";
            this.LabelFileVersion.AutoSize = true;
            this.LabelFileVersion.Location = new Point(6, 0x9b);
            this.LabelFileVersion.Name = "LabelFileVersion";
            this.LabelFileVersion.Size = new Size(58, 13);
            this.LabelFileVersion.TabIndex = 0x27;
            this.LabelFileVersion.Text = "FileVersion";
            this.ProgressBarDownLoad.Location = new Point(0x12f, 120);
            this.ProgressBarDownLoad.Name = "ProgressBarDownLoad";
            this.ProgressBarDownLoad.Size = new Size(0x1d7, 0x17);
            this.ProgressBarDownLoad.Style = ProgressBarStyle.Continuous;
            this.ProgressBarDownLoad.TabIndex = 0x26;
            this.ProgressBarDownLoad.Visible = false;
            this.LabelDownLoad.AutoSize = true;
            this.LabelDownLoad.Location = new Point(0xe0, 0x7f);
            this.LabelDownLoad.Name = "LabelDownLoad";
            this.LabelDownLoad.Size = new Size(73, 13);
            this.LabelDownLoad.TabIndex = 0x25;
            this.LabelDownLoad.Text = "DownLoading";
            this.LabelDownLoad.Visible = false;
            this.LabelMonitoOnLine.AutoSize = true;
            this.LabelMonitoOnLine.Location = new Point(6, 0x7f);
            this.LabelMonitoOnLine.Name = "LabelMonitoOnLine";
            this.LabelMonitoOnLine.Size = new Size(69, 13);
            this.LabelMonitoOnLine.TabIndex = 0x24;
            this.LabelMonitoOnLine.Text = "MonitorMode";
            this.ButtonQuitStreamMode.Location = new Point(0x2b7, 0x3e);
            this.ButtonQuitStreamMode.Name = "ButtonQuitStreamMode";
            this.ButtonQuitStreamMode.Size = new Size(0x4f, 0x35);
            this.ButtonQuitStreamMode.TabIndex = 9;
            this.ButtonQuitStreamMode.Text = "Quit Stream mode(3)";
            this.ButtonQuitStreamMode.UseVisualStyleBackColor = true;
            this.ButtonVerifyMonitor.Enabled = false;
            this.ButtonVerifyMonitor.Location = new Point(0x15d, 90);
            this.ButtonVerifyMonitor.Name = "ButtonVerifyMonitor";
            this.ButtonVerifyMonitor.Size = new Size(110, 0x19);
            this.ButtonVerifyMonitor.TabIndex = 8;
            this.ButtonVerifyMonitor.Text = "4:Verify Program";
            this.ButtonVerifyMonitor.UseVisualStyleBackColor = true;
            this.ProgressBarMonitor.Location = new Point(0x4d, 120);
            this.ProgressBarMonitor.Name = "ProgressBarMonitor";
            this.ProgressBarMonitor.Size = new Size(0x75, 0x17);
            this.ProgressBarMonitor.TabIndex = 0x23;
            this.ButtonProgramMonitor.Enabled = false;
            this.ButtonProgramMonitor.Location = new Point(0xd7, 0x59);
            this.ButtonProgramMonitor.Name = "ButtonProgramMonitor";
            this.ButtonProgramMonitor.Size = new Size(0x80, 0x19);
            this.ButtonProgramMonitor.TabIndex = 7;
            this.ButtonProgramMonitor.Text = "3:Program Application";
            this.ButtonProgramMonitor.UseVisualStyleBackColor = true;
            this.ButtonQuitMonitor.Enabled = false;
            this.ButtonQuitMonitor.ForeColor = SystemColors.ControlText;
            this.ButtonQuitMonitor.Location = new Point(0x1d1, 0x59);
            this.ButtonQuitMonitor.Name = "ButtonQuitMonitor";
            this.ButtonQuitMonitor.Size = new Size(0x74, 0x19);
            this.ButtonQuitMonitor.TabIndex = 6;
            this.ButtonQuitMonitor.Text = "5:Start Application";
            this.ButtonQuitMonitor.UseVisualStyleBackColor = true;
            this.ButtonEraseMonitor.Enabled = false;
            this.ButtonEraseMonitor.Location = new Point(100, 0x59);
            this.ButtonEraseMonitor.Name = "ButtonEraseMonitor";
            this.ButtonEraseMonitor.Size = new Size(0x6d, 0x19);
            this.ButtonEraseMonitor.TabIndex = 5;
            this.ButtonEraseMonitor.Text = "2:Erase Application";
            this.ButtonEraseMonitor.UseVisualStyleBackColor = true;
            this.ButtonStartMonitor.Location = new Point(7, 0x59);
            this.ButtonStartMonitor.Name = "ButtonStartMonitor";
            this.ButtonStartMonitor.Size = new Size(0x57, 0x19);
            this.ButtonStartMonitor.TabIndex = 1;
            this.ButtonStartMonitor.Text = "1:Start Monitor";
            this.ButtonStartMonitor.UseVisualStyleBackColor = true;
            this.TabControlMonitor.Controls.Add(this.TabPageUSBKit);
            this.TabControlMonitor.Controls.Add(this.TabPageOPM);
            this.TabControlMonitor.Controls.Add(this.TabPageIPM);
            this.TabControlMonitor.Location = new Point(3, 0x11);
            this.TabControlMonitor.Name = "TabControlMonitor";
            this.TabControlMonitor.SelectedIndex = 0;
            this.TabControlMonitor.Size = new Size(690, 0x42);
            this.TabControlMonitor.TabIndex = 0;
            this.TabPageUSBKit.Controls.Add(this.ButtonCancelDownLoadUSB);
            this.TabPageUSBKit.Controls.Add(this.ButtonContinueDownLoadUSB);
            this.TabPageUSBKit.Controls.Add(this.ButtonUpDateUSBSoftware);
            this.TabPageUSBKit.Controls.Add(this.ButtonLoadUSBFirmware);
            this.TabPageUSBKit.Location = new Point(4, 0x16);
            this.TabPageUSBKit.Name = "TabPageUSBKit";
            this.TabPageUSBKit.Size = new Size(0x2aa, 0x28);
            this.TabPageUSBKit.TabIndex = 2;
            this.TabPageUSBKit.Text = "USB Kit";
            this.TabPageUSBKit.UseVisualStyleBackColor = true;
            this.ButtonCancelDownLoadUSB.Cursor = Cursors.Default;
            this.ButtonCancelDownLoadUSB.Enabled = false;
            this.ButtonCancelDownLoadUSB.ImeMode = ImeMode.NoControl;
            this.ButtonCancelDownLoadUSB.Location = new Point(0x1ef, 6);
            this.ButtonCancelDownLoadUSB.Name = "ButtonCancelDownLoadUSB";
            this.ButtonCancelDownLoadUSB.Size = new Size(0x93, 0x19);
            this.ButtonCancelDownLoadUSB.TabIndex = 4;
            this.ButtonCancelDownLoadUSB.Text = "Cancel Download USB";
            this.ButtonCancelDownLoadUSB.UseVisualStyleBackColor = true;
            this.ButtonContinueDownLoadUSB.Cursor = Cursors.Default;
            this.ButtonContinueDownLoadUSB.Enabled = false;
            this.ButtonContinueDownLoadUSB.ImeMode = ImeMode.NoControl;
            this.ButtonContinueDownLoadUSB.Location = new Point(0x156, 6);
            this.ButtonContinueDownLoadUSB.Name = "ButtonContinueDownLoadUSB";
            this.ButtonContinueDownLoadUSB.Size = new Size(0x93, 0x19);
            this.ButtonContinueDownLoadUSB.TabIndex = 3;
            this.ButtonContinueDownLoadUSB.Text = "Continue Download USB";
            this.ButtonContinueDownLoadUSB.UseVisualStyleBackColor = true;
            this.ButtonUpDateUSBSoftware.Cursor = Cursors.Default;
            this.ButtonUpDateUSBSoftware.ImeMode = ImeMode.NoControl;
            this.ButtonUpDateUSBSoftware.Location = new Point(0xbd, 6);
            this.ButtonUpDateUSBSoftware.Name = "ButtonUpDateUSBSoftware";
            this.ButtonUpDateUSBSoftware.Size = new Size(0x93, 0x19);
            this.ButtonUpDateUSBSoftware.TabIndex = 2;
            this.ButtonUpDateUSBSoftware.Text = "Update USB Software";
            this.ButtonUpDateUSBSoftware.UseVisualStyleBackColor = true;
            this.ButtonLoadUSBFirmware.Cursor = Cursors.Default;
            this.ButtonLoadUSBFirmware.Location = new Point(6, 6);
            this.ButtonLoadUSBFirmware.Name = "ButtonLoadUSBFirmware";
            this.ButtonLoadUSBFirmware.Size = new Size(0x76, 0x19);
            this.ButtonLoadUSBFirmware.TabIndex = 1;
            this.ButtonLoadUSBFirmware.Text = "Load USB Firmware";
            this.ButtonLoadUSBFirmware.UseVisualStyleBackColor = true;
            this.TabPageOPM.Controls.Add(this.ButtonCancelDownLoadOPM);
            this.TabPageOPM.Controls.Add(this.ButtonContinueDownLoadOPM);
            this.TabPageOPM.Controls.Add(this.ButtonUpDateOPMSoftware);
            this.TabPageOPM.Controls.Add(this.ButtonLoadOPMFirmware);
            this.TabPageOPM.Location = new Point(4, 0x16);
            this.TabPageOPM.Name = "TabPageOPM";
            this.TabPageOPM.Padding = new Padding(3);
            this.TabPageOPM.Size = new Size(0x2aa, 0x28);
            this.TabPageOPM.TabIndex = 0;
            this.TabPageOPM.Text = "OPM";
            this.TabPageOPM.UseVisualStyleBackColor = true;
            this.ButtonCancelDownLoadOPM.Cursor = Cursors.Default;
            this.ButtonCancelDownLoadOPM.Enabled = false;
            this.ButtonCancelDownLoadOPM.ImeMode = ImeMode.NoControl;
            this.ButtonCancelDownLoadOPM.Location = new Point(0x1ef, 6);
            this.ButtonCancelDownLoadOPM.Name = "ButtonCancelDownLoadOPM";
            this.ButtonCancelDownLoadOPM.Size = new Size(0x93, 0x19);
            this.ButtonCancelDownLoadOPM.TabIndex = 5;
            this.ButtonCancelDownLoadOPM.Text = "Cancel Download OPM";
            this.ButtonCancelDownLoadOPM.UseVisualStyleBackColor = true;
            this.ButtonContinueDownLoadOPM.Cursor = Cursors.Default;
            this.ButtonContinueDownLoadOPM.Enabled = false;
            this.ButtonContinueDownLoadOPM.ImeMode = ImeMode.NoControl;
            this.ButtonContinueDownLoadOPM.Location = new Point(0x156, 6);
            this.ButtonContinueDownLoadOPM.Name = "ButtonContinueDownLoadOPM";
            this.ButtonContinueDownLoadOPM.Size = new Size(0x93, 0x19);
            this.ButtonContinueDownLoadOPM.TabIndex = 4;
            this.ButtonContinueDownLoadOPM.Text = "Continue Download OPM";
            this.ButtonContinueDownLoadOPM.UseVisualStyleBackColor = true;
            this.ButtonUpDateOPMSoftware.Cursor = Cursors.Default;
            this.ButtonUpDateOPMSoftware.Enabled = false;
            this.ButtonUpDateOPMSoftware.ImeMode = ImeMode.NoControl;
            this.ButtonUpDateOPMSoftware.Location = new Point(0xbd, 6);
            this.ButtonUpDateOPMSoftware.Name = "ButtonUpDateOPMSoftware";
            this.ButtonUpDateOPMSoftware.Size = new Size(0x93, 0x19);
            this.ButtonUpDateOPMSoftware.TabIndex = 3;
            this.ButtonUpDateOPMSoftware.Text = "Update OPM Software";
            this.ButtonUpDateOPMSoftware.UseVisualStyleBackColor = true;
            this.ButtonLoadOPMFirmware.Cursor = Cursors.Default;
            this.ButtonLoadOPMFirmware.Location = new Point(6, 6);
            this.ButtonLoadOPMFirmware.Name = "ButtonLoadOPMFirmware";
            this.ButtonLoadOPMFirmware.Size = new Size(0x76, 0x19);
            this.ButtonLoadOPMFirmware.TabIndex = 2;
            this.ButtonLoadOPMFirmware.Text = "Load OPM Firmware";
            this.ButtonLoadOPMFirmware.UseVisualStyleBackColor = true;
            this.TabPageIPM.Controls.Add(this.ButtonCancelDownLoadIPM);
            this.TabPageIPM.Controls.Add(this.ButtonContinueDownLoadIPM);
            this.TabPageIPM.Controls.Add(this.ButtonUpDateIPMSoftware);
            this.TabPageIPM.Controls.Add(this.ButtonLoadIPMFirmware);
            this.TabPageIPM.Location = new Point(4, 0x16);
            this.TabPageIPM.Name = "TabPageIPM";
            this.TabPageIPM.Padding = new Padding(3);
            this.TabPageIPM.Size = new Size(0x2aa, 0x28);
            this.TabPageIPM.TabIndex = 1;
            this.TabPageIPM.Text = "IPM";
            this.TabPageIPM.UseVisualStyleBackColor = true;
            this.ButtonCancelDownLoadIPM.Cursor = Cursors.Default;
            this.ButtonCancelDownLoadIPM.Enabled = false;
            this.ButtonCancelDownLoadIPM.ImeMode = ImeMode.NoControl;
            this.ButtonCancelDownLoadIPM.Location = new Point(0x1ef, 6);
            this.ButtonCancelDownLoadIPM.Name = "ButtonCancelDownLoadIPM";
            this.ButtonCancelDownLoadIPM.Size = new Size(0x93, 0x19);
            this.ButtonCancelDownLoadIPM.TabIndex = 6;
            this.ButtonCancelDownLoadIPM.Text = "Cancel Download IPM";
            this.ButtonCancelDownLoadIPM.UseVisualStyleBackColor = true;
            this.ButtonContinueDownLoadIPM.Cursor = Cursors.Default;
            this.ButtonContinueDownLoadIPM.Enabled = false;
            this.ButtonContinueDownLoadIPM.ImeMode = ImeMode.NoControl;
            this.ButtonContinueDownLoadIPM.Location = new Point(0x156, 6);
            this.ButtonContinueDownLoadIPM.Name = "ButtonContinueDownLoadIPM";
            this.ButtonContinueDownLoadIPM.Size = new Size(0x93, 0x19);
            this.ButtonContinueDownLoadIPM.TabIndex = 5;
            this.ButtonContinueDownLoadIPM.Text = "Continue Download IPM";
            this.ButtonContinueDownLoadIPM.UseVisualStyleBackColor = true;
            this.ButtonUpDateIPMSoftware.Cursor = Cursors.Default;
            this.ButtonUpDateIPMSoftware.ImeMode = ImeMode.NoControl;
            this.ButtonUpDateIPMSoftware.Location = new Point(0xbd, 6);
            this.ButtonUpDateIPMSoftware.Name = "ButtonUpDateIPMSoftware";
            this.ButtonUpDateIPMSoftware.Size = new Size(0x93, 0x19);
            this.ButtonUpDateIPMSoftware.TabIndex = 4;
            this.ButtonUpDateIPMSoftware.Text = "Update IPM Software";
            this.ButtonUpDateIPMSoftware.UseVisualStyleBackColor = true;
            this.ButtonLoadIPMFirmware.Cursor = Cursors.Default;
            this.ButtonLoadIPMFirmware.Location = new Point(6, 6);
            this.ButtonLoadIPMFirmware.Name = "ButtonLoadIPMFirmware";
            this.ButtonLoadIPMFirmware.Size = new Size(0x76, 0x19);
            this.ButtonLoadIPMFirmware.TabIndex = 3;
            this.ButtonLoadIPMFirmware.Text = "Load IPM Firmware";
            this.ButtonLoadIPMFirmware.UseVisualStyleBackColor = true;
            this.RichTextBoxCommand.AcceptsTab = true;
            this.RichTextBoxCommand.Font = new Font("Courier New", 8.25f);
            this.RichTextBoxCommand.Location = new Point(0x1e3, 0x16d);
            this.RichTextBoxCommand.Name = "RichTextBoxCommand";
            this.RichTextBoxCommand.ScrollBars = RichTextBoxScrollBars.ForcedBoth;
            this.RichTextBoxCommand.Size = new Size(0x17f, 0x102);
            this.RichTextBoxCommand.TabIndex = 4;
            this.RichTextBoxCommand.Text = "";
            this.RichTextBoxCommand.WordWrap = false;
            this.RichTextBoxUnPack.Font = new Font("Courier New", 8.25f);
            this.RichTextBoxUnPack.Location = new Point(0xbe, 0x16d);
            this.RichTextBoxUnPack.Name = "RichTextBoxUnPack";
            this.RichTextBoxUnPack.ScrollBars = RichTextBoxScrollBars.ForcedBoth;
            this.RichTextBoxUnPack.Size = new Size(0x11f, 0x102);
            this.RichTextBoxUnPack.TabIndex = 3;
            this.RichTextBoxUnPack.Text = "";
            this.RichTextBoxUnPack.WordWrap = false;
            this.RichTextBoxFile.Font = new Font("Courier New", 8.25f);
            this.RichTextBoxFile.Location = new Point(12, 0x16d);
            this.RichTextBoxFile.Name = "RichTextBoxFile";
            this.RichTextBoxFile.ScrollBars = RichTextBoxScrollBars.ForcedBoth;
            this.RichTextBoxFile.Size = new Size(0xac, 0x102);
            this.RichTextBoxFile.TabIndex = 2;
            this.RichTextBoxFile.Text = "";
            this.RichTextBoxFile.WordWrap = false;
            this.ToolTip1.AutomaticDelay = 0x1388;
            this.ToolTip1.AutoPopDelay = 0x1388;
            this.ToolTip1.InitialDelay = 500;
            this.ToolTip1.IsBalloon = true;
            this.ToolTip1.ReshowDelay = 0x3e8;
            this.ToolTip1.ShowAlways = true;
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(0x325, 9);
            this.Label8.Name = "Label8";
            this.Label8.RightToLeft = RightToLeft.No;
            this.Label8.Size = new Size(61, 13);
            this.Label8.TabIndex = 0x11;
            this.Label8.Text = "2011-03-25";
            this.ButtonExit.Location = new Point(0x325, 0x98);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new Size(0x3d, 0x16);
            this.ButtonExit.TabIndex = 0x13;
            this.ButtonExit.TabStop = false;
            this.ButtonExit.Text = "Exit";
            this.ButtonExit.UseVisualStyleBackColor = true;
            this.ComboBox5.FormattingEnabled = true;
            this.ComboBox5.Location = new Point(0xa1, 100);
            this.ComboBox5.Name = "ComboBox5";
            this.ComboBox5.Size = new Size(0xd1, 0x15);
            this.ComboBox5.TabIndex = 0;
            this.Button17.Location = new Point(0x235, 0xaf);
            this.Button17.Name = "Button17";
            this.Button17.Size = new Size(0x55, 0x15);
            this.Button17.TabIndex = 0x120;
            this.Button17.Text = "Write";
            this.Button17.UseVisualStyleBackColor = true;
            this.Button18.Location = new Point(0x235, 150);
            this.Button18.Name = "Button18";
            this.Button18.Size = new Size(0x55, 0x15);
            this.Button18.TabIndex = 0x11d;
            this.Button18.Text = "Write";
            this.Button18.UseVisualStyleBackColor = true;
            this.Button19.Location = new Point(0x235, 0x7d);
            this.Button19.Name = "Button19";
            this.Button19.Size = new Size(0x55, 0x15);
            this.Button19.TabIndex = 0x11a;
            this.Button19.Text = "Write";
            this.Button19.UseVisualStyleBackColor = true;
            this.Button20.Location = new Point(0x235, 100);
            this.Button20.Name = "Button20";
            this.Button20.Size = new Size(0x55, 0x15);
            this.Button20.TabIndex = 0x117;
            this.Button20.Text = "Write";
            this.Button20.UseVisualStyleBackColor = true;
            this.Button21.Location = new Point(0x1c3, 0xaf);
            this.Button21.Name = "Button21";
            this.Button21.Size = new Size(0x55, 0x15);
            this.Button21.TabIndex = 0x11f;
            this.Button21.Text = "Read";
            this.Button21.UseVisualStyleBackColor = true;
            this.Button22.Location = new Point(0x1c3, 150);
            this.Button22.Name = "Button22";
            this.Button22.Size = new Size(0x55, 0x15);
            this.Button22.TabIndex = 0x11c;
            this.Button22.Text = "Read";
            this.Button22.UseVisualStyleBackColor = true;
            this.Button23.Location = new Point(0x1c3, 0x7d);
            this.Button23.Name = "Button23";
            this.Button23.Size = new Size(0x55, 0x15);
            this.Button23.TabIndex = 0x119;
            this.Button23.Text = "Read";
            this.Button23.UseVisualStyleBackColor = true;
            this.Button24.Location = new Point(0x1c3, 100);
            this.Button24.Name = "Button24";
            this.Button24.Size = new Size(0x55, 0x15);
            this.Button24.TabIndex = 0x116;
            this.Button24.Text = "Read";
            this.Button24.UseVisualStyleBackColor = true;
            this.Label16.AutoSize = true;
            this.Label16.BackColor = Color.Transparent;
            this.Label16.Location = new Point(3, 0xaf);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(202, 13);
            this.Label16.TabIndex = 0x13e;
            this.Label16.Text = "P1004 Ch1 Range Low Limit (Max Span):";
            this.TextBox6.AccessibleDescription = "";
            this.TextBox6.AccessibleName = "";
            this.TextBox6.Cursor = Cursors.IBeam;
            this.TextBox6.Location = new Point(370, 0xaf);
            this.TextBox6.MaxLength = 8;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.RightToLeft = RightToLeft.Yes;
            this.TextBox6.Size = new Size(0x4b, 20);
            this.TextBox6.TabIndex = 0x11e;
            this.TextBox6.Text = "AAAAAAAA";
            this.TextBox7.AccessibleDescription = "";
            this.TextBox7.AccessibleName = "";
            this.TextBox7.Cursor = Cursors.IBeam;
            this.TextBox7.Location = new Point(370, 150);
            this.TextBox7.MaxLength = 8;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.RightToLeft = RightToLeft.Yes;
            this.TextBox7.Size = new Size(0x4b, 20);
            this.TextBox7.TabIndex = 0x11b;
            this.TextBox7.Text = "AAAAAAAA";
            this.TextBox8.AccessibleDescription = "";
            this.TextBox8.AccessibleName = "";
            this.TextBox8.Cursor = Cursors.IBeam;
            this.TextBox8.Location = new Point(0x196, 0x7d);
            this.TextBox8.MaxLength = 4;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.RightToLeft = RightToLeft.Yes;
            this.TextBox8.Size = new Size(0x27, 20);
            this.TextBox8.TabIndex = 0x118;
            this.TextBox8.Text = "AAAA";
            this.TextBox9.AccessibleDescription = "";
            this.TextBox9.AccessibleName = "";
            this.TextBox9.Cursor = Cursors.IBeam;
            this.TextBox9.Location = new Point(0x196, 100);
            this.TextBox9.MaxLength = 4;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.RightToLeft = RightToLeft.Yes;
            this.TextBox9.Size = new Size(0x27, 20);
            this.TextBox9.TabIndex = 0x115;
            this.TextBox9.Text = "AAAA";
            this.Label17.AutoSize = true;
            this.Label17.BackColor = Color.Transparent;
            this.Label17.Location = new Point(3, 150);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(204, 13);
            this.Label17.TabIndex = 0x13d;
            this.Label17.Text = "P1003 Ch1 Range High Limit (Max Span):";
            this.Label18.AutoSize = true;
            this.Label18.BackColor = Color.Transparent;
            this.Label18.Location = new Point(3, 0x7d);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(208, 13);
            this.Label18.TabIndex = 0x13c;
            this.Label18.Text = "P1002 Ch1 Lead resistance (sensor wires):";
            this.Label19.AutoSize = true;
            this.Label19.BackColor = Color.Transparent;
            this.Label19.Location = new Point(3, 100);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(142, 13);
            this.Label19.TabIndex = 0x13b;
            this.Label19.Text = "P1001 Ch1 Type (of sensor):";
            this.Button25.Location = new Point(0x235, 0x4b);
            this.Button25.Name = "Button25";
            this.Button25.Size = new Size(0x55, 0x15);
            this.Button25.TabIndex = 0x114;
            this.Button25.Text = "Write";
            this.Button25.UseVisualStyleBackColor = true;
            this.Button26.Location = new Point(0x1c3, 0x4b);
            this.Button26.Name = "Button26";
            this.Button26.Size = new Size(0x55, 0x15);
            this.Button26.TabIndex = 0x113;
            this.Button26.Text = "Read";
            this.Button26.UseVisualStyleBackColor = true;
            this.TextBox10.AccessibleDescription = "";
            this.TextBox10.AccessibleName = "";
            this.TextBox10.Cursor = Cursors.IBeam;
            this.TextBox10.Location = new Point(0x1a1, 0x4b);
            this.TextBox10.MaxLength = 2;
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.RightToLeft = RightToLeft.Yes;
            this.TextBox10.Size = new Size(0x1c, 20);
            this.TextBox10.TabIndex = 0x13a;
            this.TextBox10.TabStop = false;
            this.TextBox10.Text = "1";
            this.Label20.AutoSize = true;
            this.Label20.BackColor = Color.Transparent;
            this.Label20.Location = new Point(3, 0x4b);
            this.Label20.Name = "Label20";
            this.Label20.Size = new Size(148, 13);
            this.Label20.TabIndex = 0x139;
            this.Label20.Text = "P1000 No of Channel 1 PM:s:";
            this.Button27.Enabled = false;
            this.Button27.Location = new Point(0x235, 30);
            this.Button27.Name = "Button27";
            this.Button27.Size = new Size(0x55, 0x18);
            this.Button27.TabIndex = 13;
            this.Button27.Text = "Write all";
            this.Button27.UseVisualStyleBackColor = true;
            this.Button28.Enabled = false;
            this.Button28.Location = new Point(0x1c3, 30);
            this.Button28.Name = "Button28";
            this.Button28.Size = new Size(0x55, 0x18);
            this.Button28.TabIndex = 11;
            this.Button28.Text = "Read all";
            this.Button28.UseVisualStyleBackColor = true;
            this.Label21.AutoSize = true;
            this.Label21.BackColor = Color.Transparent;
            this.Label21.Location = new Point(5, 10);
            this.Label21.Name = "Label21";
            this.Label21.Size = new Size(90, 13);
            this.Label21.TabIndex = 7;
            this.Label21.Text = "Sensor channel 1";
            this.ComboBox6.FormattingEnabled = true;
            this.ComboBox6.Location = new Point(9, 30);
            this.ComboBox6.Name = "ComboBox6";
            this.ComboBox6.Size = new Size(0x1b4, 0x15);
            this.ComboBox6.TabIndex = 6;
            this.ComboBox7.FormattingEnabled = true;
            this.ComboBox7.Location = new Point(0xa1, 100);
            this.ComboBox7.Name = "ComboBox7";
            this.ComboBox7.Size = new Size(0xd1, 0x15);
            this.ComboBox7.TabIndex = 0;
            this.Button29.Location = new Point(0x235, 0xaf);
            this.Button29.Name = "Button29";
            this.Button29.Size = new Size(0x55, 0x15);
            this.Button29.TabIndex = 0x120;
            this.Button29.Text = "Write";
            this.Button29.UseVisualStyleBackColor = true;
            this.Button30.Location = new Point(0x235, 150);
            this.Button30.Name = "Button30";
            this.Button30.Size = new Size(0x55, 0x15);
            this.Button30.TabIndex = 0x11d;
            this.Button30.Text = "Write";
            this.Button30.UseVisualStyleBackColor = true;
            this.Button31.Location = new Point(0x235, 0x7d);
            this.Button31.Name = "Button31";
            this.Button31.Size = new Size(0x55, 0x15);
            this.Button31.TabIndex = 0x11a;
            this.Button31.Text = "Write";
            this.Button31.UseVisualStyleBackColor = true;
            this.Button32.Location = new Point(0x235, 100);
            this.Button32.Name = "Button32";
            this.Button32.Size = new Size(0x55, 0x15);
            this.Button32.TabIndex = 0x117;
            this.Button32.Text = "Write";
            this.Button32.UseVisualStyleBackColor = true;
            this.Button33.Location = new Point(0x1c3, 0xaf);
            this.Button33.Name = "Button33";
            this.Button33.Size = new Size(0x55, 0x15);
            this.Button33.TabIndex = 0x11f;
            this.Button33.Text = "Read";
            this.Button33.UseVisualStyleBackColor = true;
            this.Button34.Location = new Point(0x1c3, 150);
            this.Button34.Name = "Button34";
            this.Button34.Size = new Size(0x55, 0x15);
            this.Button34.TabIndex = 0x11c;
            this.Button34.Text = "Read";
            this.Button34.UseVisualStyleBackColor = true;
            this.Button35.Location = new Point(0x1c3, 0x7d);
            this.Button35.Name = "Button35";
            this.Button35.Size = new Size(0x55, 0x15);
            this.Button35.TabIndex = 0x119;
            this.Button35.Text = "Read";
            this.Button35.UseVisualStyleBackColor = true;
            this.Button36.Location = new Point(0x1c3, 100);
            this.Button36.Name = "Button36";
            this.Button36.Size = new Size(0x55, 0x15);
            this.Button36.TabIndex = 0x116;
            this.Button36.Text = "Read";
            this.Button36.UseVisualStyleBackColor = true;
            this.Label22.AutoSize = true;
            this.Label22.BackColor = Color.Transparent;
            this.Label22.Location = new Point(3, 0xaf);
            this.Label22.Name = "Label22";
            this.Label22.Size = new Size(202, 13);
            this.Label22.TabIndex = 0x13e;
            this.Label22.Text = "P1004 Ch1 Range Low Limit (Max Span):";
            this.TextBox11.AccessibleDescription = "";
            this.TextBox11.AccessibleName = "";
            this.TextBox11.Cursor = Cursors.IBeam;
            this.TextBox11.Location = new Point(370, 0xaf);
            this.TextBox11.MaxLength = 8;
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.RightToLeft = RightToLeft.Yes;
            this.TextBox11.Size = new Size(0x4b, 20);
            this.TextBox11.TabIndex = 0x11e;
            this.TextBox11.Text = "AAAAAAAA";
            this.TextBox12.AccessibleDescription = "";
            this.TextBox12.AccessibleName = "";
            this.TextBox12.Cursor = Cursors.IBeam;
            this.TextBox12.Location = new Point(370, 150);
            this.TextBox12.MaxLength = 8;
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.RightToLeft = RightToLeft.Yes;
            this.TextBox12.Size = new Size(0x4b, 20);
            this.TextBox12.TabIndex = 0x11b;
            this.TextBox12.Text = "AAAAAAAA";
            this.TextBox13.AccessibleDescription = "";
            this.TextBox13.AccessibleName = "";
            this.TextBox13.Cursor = Cursors.IBeam;
            this.TextBox13.Location = new Point(0x196, 0x7d);
            this.TextBox13.MaxLength = 4;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.RightToLeft = RightToLeft.Yes;
            this.TextBox13.Size = new Size(0x27, 20);
            this.TextBox13.TabIndex = 0x118;
            this.TextBox13.Text = "AAAA";
            this.TextBox14.AccessibleDescription = "";
            this.TextBox14.AccessibleName = "";
            this.TextBox14.Cursor = Cursors.IBeam;
            this.TextBox14.Location = new Point(0x196, 100);
            this.TextBox14.MaxLength = 4;
            this.TextBox14.Name = "TextBox14";
            this.TextBox14.RightToLeft = RightToLeft.Yes;
            this.TextBox14.Size = new Size(0x27, 20);
            this.TextBox14.TabIndex = 0x115;
            this.TextBox14.Text = "AAAA";
            this.Label23.AutoSize = true;
            this.Label23.BackColor = Color.Transparent;
            this.Label23.Location = new Point(3, 150);
            this.Label23.Name = "Label23";
            this.Label23.Size = new Size(204, 13);
            this.Label23.TabIndex = 0x13d;
            this.Label23.Text = "P1003 Ch1 Range High Limit (Max Span):";
            this.Label24.AutoSize = true;
            this.Label24.BackColor = Color.Transparent;
            this.Label24.Location = new Point(3, 0x7d);
            this.Label24.Name = "Label24";
            this.Label24.Size = new Size(208, 13);
            this.Label24.TabIndex = 0x13c;
            this.Label24.Text = "P1002 Ch1 Lead resistance (sensor wires):";
            this.Label25.AutoSize = true;
            this.Label25.BackColor = Color.Transparent;
            this.Label25.Location = new Point(3, 100);
            this.Label25.Name = "Label25";
            this.Label25.Size = new Size(142, 13);
            this.Label25.TabIndex = 0x13b;
            this.Label25.Text = "P1001 Ch1 Type (of sensor):";
            this.Button37.Location = new Point(0x235, 0x4b);
            this.Button37.Name = "Button37";
            this.Button37.Size = new Size(0x55, 0x15);
            this.Button37.TabIndex = 0x114;
            this.Button37.Text = "Write";
            this.Button37.UseVisualStyleBackColor = true;
            this.Button38.Location = new Point(0x1c3, 0x4b);
            this.Button38.Name = "Button38";
            this.Button38.Size = new Size(0x55, 0x15);
            this.Button38.TabIndex = 0x113;
            this.Button38.Text = "Read";
            this.Button38.UseVisualStyleBackColor = true;
            this.TextBox15.AccessibleDescription = "";
            this.TextBox15.AccessibleName = "";
            this.TextBox15.Cursor = Cursors.IBeam;
            this.TextBox15.Location = new Point(0x1a1, 0x4b);
            this.TextBox15.MaxLength = 2;
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.RightToLeft = RightToLeft.Yes;
            this.TextBox15.Size = new Size(0x1c, 20);
            this.TextBox15.TabIndex = 0x13a;
            this.TextBox15.TabStop = false;
            this.TextBox15.Text = "1";
            this.Label26.AutoSize = true;
            this.Label26.BackColor = Color.Transparent;
            this.Label26.Location = new Point(3, 0x4b);
            this.Label26.Name = "Label26";
            this.Label26.Size = new Size(148, 13);
            this.Label26.TabIndex = 0x139;
            this.Label26.Text = "P1000 No of Channel 1 PM:s:";
            this.Button39.Enabled = false;
            this.Button39.Location = new Point(0x235, 30);
            this.Button39.Name = "Button39";
            this.Button39.Size = new Size(0x55, 0x18);
            this.Button39.TabIndex = 13;
            this.Button39.Text = "Write all";
            this.Button39.UseVisualStyleBackColor = true;
            this.Button40.Enabled = false;
            this.Button40.Location = new Point(0x1c3, 30);
            this.Button40.Name = "Button40";
            this.Button40.Size = new Size(0x55, 0x18);
            this.Button40.TabIndex = 11;
            this.Button40.Text = "Read all";
            this.Button40.UseVisualStyleBackColor = true;
            this.Label27.AutoSize = true;
            this.Label27.BackColor = Color.Transparent;
            this.Label27.Location = new Point(5, 10);
            this.Label27.Name = "Label27";
            this.Label27.Size = new Size(90, 13);
            this.Label27.TabIndex = 7;
            this.Label27.Text = "Sensor channel 1";
            this.ComboBox8.FormattingEnabled = true;
            this.ComboBox8.Location = new Point(9, 30);
            this.ComboBox8.Name = "ComboBox8";
            this.ComboBox8.Size = new Size(0x1b4, 0x15);
            this.ComboBox8.TabIndex = 6;
            this.ComboBox9.FormattingEnabled = true;
            this.ComboBox9.Location = new Point(0xa1, 100);
            this.ComboBox9.Name = "ComboBox9";
            this.ComboBox9.Size = new Size(0xd1, 0x15);
            this.ComboBox9.TabIndex = 0;
            this.Button41.Location = new Point(0x235, 0xaf);
            this.Button41.Name = "Button41";
            this.Button41.Size = new Size(0x55, 0x15);
            this.Button41.TabIndex = 0x120;
            this.Button41.Text = "Write";
            this.Button41.UseVisualStyleBackColor = true;
            this.Button42.Location = new Point(0x235, 150);
            this.Button42.Name = "Button42";
            this.Button42.Size = new Size(0x55, 0x15);
            this.Button42.TabIndex = 0x11d;
            this.Button42.Text = "Write";
            this.Button42.UseVisualStyleBackColor = true;
            this.Button43.Location = new Point(0x235, 0x7d);
            this.Button43.Name = "Button43";
            this.Button43.Size = new Size(0x55, 0x15);
            this.Button43.TabIndex = 0x11a;
            this.Button43.Text = "Write";
            this.Button43.UseVisualStyleBackColor = true;
            this.Button44.Location = new Point(0x235, 100);
            this.Button44.Name = "Button44";
            this.Button44.Size = new Size(0x55, 0x15);
            this.Button44.TabIndex = 0x117;
            this.Button44.Text = "Write";
            this.Button44.UseVisualStyleBackColor = true;
            this.Button45.Location = new Point(0x1c3, 0xaf);
            this.Button45.Name = "Button45";
            this.Button45.Size = new Size(0x55, 0x15);
            this.Button45.TabIndex = 0x11f;
            this.Button45.Text = "Read";
            this.Button45.UseVisualStyleBackColor = true;
            this.Button46.Location = new Point(0x1c3, 150);
            this.Button46.Name = "Button46";
            this.Button46.Size = new Size(0x55, 0x15);
            this.Button46.TabIndex = 0x11c;
            this.Button46.Text = "Read";
            this.Button46.UseVisualStyleBackColor = true;
            this.Button47.Location = new Point(0x1c3, 0x7d);
            this.Button47.Name = "Button47";
            this.Button47.Size = new Size(0x55, 0x15);
            this.Button47.TabIndex = 0x119;
            this.Button47.Text = "Read";
            this.Button47.UseVisualStyleBackColor = true;
            this.Button48.Location = new Point(0x1c3, 100);
            this.Button48.Name = "Button48";
            this.Button48.Size = new Size(0x55, 0x15);
            this.Button48.TabIndex = 0x116;
            this.Button48.Text = "Read";
            this.Button48.UseVisualStyleBackColor = true;
            this.Label28.AutoSize = true;
            this.Label28.BackColor = Color.Transparent;
            this.Label28.Location = new Point(3, 0xaf);
            this.Label28.Name = "Label28";
            this.Label28.Size = new Size(202, 13);
            this.Label28.TabIndex = 0x13e;
            this.Label28.Text = "P1004 Ch1 Range Low Limit (Max Span):";
            this.TextBox16.AccessibleDescription = "";
            this.TextBox16.AccessibleName = "";
            this.TextBox16.Cursor = Cursors.IBeam;
            this.TextBox16.Location = new Point(370, 0xaf);
            this.TextBox16.MaxLength = 8;
            this.TextBox16.Name = "TextBox16";
            this.TextBox16.RightToLeft = RightToLeft.Yes;
            this.TextBox16.Size = new Size(0x4b, 20);
            this.TextBox16.TabIndex = 0x11e;
            this.TextBox16.Text = "AAAAAAAA";
            this.TextBox17.AccessibleDescription = "";
            this.TextBox17.AccessibleName = "";
            this.TextBox17.Cursor = Cursors.IBeam;
            this.TextBox17.Location = new Point(370, 150);
            this.TextBox17.MaxLength = 8;
            this.TextBox17.Name = "TextBox17";
            this.TextBox17.RightToLeft = RightToLeft.Yes;
            this.TextBox17.Size = new Size(0x4b, 20);
            this.TextBox17.TabIndex = 0x11b;
            this.TextBox17.Text = "AAAAAAAA";
            this.TextBox18.AccessibleDescription = "";
            this.TextBox18.AccessibleName = "";
            this.TextBox18.Cursor = Cursors.IBeam;
            this.TextBox18.Location = new Point(0x196, 0x7d);
            this.TextBox18.MaxLength = 4;
            this.TextBox18.Name = "TextBox18";
            this.TextBox18.RightToLeft = RightToLeft.Yes;
            this.TextBox18.Size = new Size(0x27, 20);
            this.TextBox18.TabIndex = 0x118;
            this.TextBox18.Text = "AAAA";
            this.TextBox19.AccessibleDescription = "";
            this.TextBox19.AccessibleName = "";
            this.TextBox19.Cursor = Cursors.IBeam;
            this.TextBox19.Location = new Point(0x196, 100);
            this.TextBox19.MaxLength = 4;
            this.TextBox19.Name = "TextBox19";
            this.TextBox19.RightToLeft = RightToLeft.Yes;
            this.TextBox19.Size = new Size(0x27, 20);
            this.TextBox19.TabIndex = 0x115;
            this.TextBox19.Text = "AAAA";
            this.Label29.AutoSize = true;
            this.Label29.BackColor = Color.Transparent;
            this.Label29.Location = new Point(3, 150);
            this.Label29.Name = "Label29";
            this.Label29.Size = new Size(204, 13);
            this.Label29.TabIndex = 0x13d;
            this.Label29.Text = "P1003 Ch1 Range High Limit (Max Span):";
            this.Label30.AutoSize = true;
            this.Label30.BackColor = Color.Transparent;
            this.Label30.Location = new Point(3, 0x7d);
            this.Label30.Name = "Label30";
            this.Label30.Size = new Size(208, 13);
            this.Label30.TabIndex = 0x13c;
            this.Label30.Text = "P1002 Ch1 Lead resistance (sensor wires):";
            this.Label31.AutoSize = true;
            this.Label31.BackColor = Color.Transparent;
            this.Label31.Location = new Point(3, 100);
            this.Label31.Name = "Label31";
            this.Label31.Size = new Size(142, 13);
            this.Label31.TabIndex = 0x13b;
            this.Label31.Text = "P1001 Ch1 Type (of sensor):";
            this.Button49.Location = new Point(0x235, 0x4b);
            this.Button49.Name = "Button49";
            this.Button49.Size = new Size(0x55, 0x15);
            this.Button49.TabIndex = 0x114;
            this.Button49.Text = "Write";
            this.Button49.UseVisualStyleBackColor = true;
            this.Button50.Location = new Point(0x1c3, 0x4b);
            this.Button50.Name = "Button50";
            this.Button50.Size = new Size(0x55, 0x15);
            this.Button50.TabIndex = 0x113;
            this.Button50.Text = "Read";
            this.Button50.UseVisualStyleBackColor = true;
            this.TextBox20.AccessibleDescription = "";
            this.TextBox20.AccessibleName = "";
            this.TextBox20.Cursor = Cursors.IBeam;
            this.TextBox20.Location = new Point(0x1a1, 0x4b);
            this.TextBox20.MaxLength = 2;
            this.TextBox20.Name = "TextBox20";
            this.TextBox20.RightToLeft = RightToLeft.Yes;
            this.TextBox20.Size = new Size(0x1c, 20);
            this.TextBox20.TabIndex = 0x13a;
            this.TextBox20.TabStop = false;
            this.TextBox20.Text = "1";
            this.Label32.AutoSize = true;
            this.Label32.BackColor = Color.Transparent;
            this.Label32.Location = new Point(3, 0x4b);
            this.Label32.Name = "Label32";
            this.Label32.Size = new Size(148, 13);
            this.Label32.TabIndex = 0x139;
            this.Label32.Text = "P1000 No of Channel 1 PM:s:";
            this.Button51.Enabled = false;
            this.Button51.Location = new Point(0x235, 30);
            this.Button51.Name = "Button51";
            this.Button51.Size = new Size(0x55, 0x18);
            this.Button51.TabIndex = 13;
            this.Button51.Text = "Write all";
            this.Button51.UseVisualStyleBackColor = true;
            this.Button52.Enabled = false;
            this.Button52.Location = new Point(0x1c3, 30);
            this.Button52.Name = "Button52";
            this.Button52.Size = new Size(0x55, 0x18);
            this.Button52.TabIndex = 11;
            this.Button52.Text = "Read all";
            this.Button52.UseVisualStyleBackColor = true;
            this.Label33.AutoSize = true;
            this.Label33.BackColor = Color.Transparent;
            this.Label33.Location = new Point(5, 10);
            this.Label33.Name = "Label33";
            this.Label33.Size = new Size(90, 13);
            this.Label33.TabIndex = 7;
            this.Label33.Text = "Sensor channel 1";
            this.ComboBox10.FormattingEnabled = true;
            this.ComboBox10.Location = new Point(9, 30);
            this.ComboBox10.Name = "ComboBox10";
            this.ComboBox10.Size = new Size(0x1b4, 0x15);
            this.ComboBox10.TabIndex = 6;
            this.ButtonResetButtons.Location = new Point(0x2b7, 3);
            this.ButtonResetButtons.Name = "ButtonResetButtons";
            this.ButtonResetButtons.Size = new Size(0x4f, 0x35);
            this.ButtonResetButtons.TabIndex = 0x22;
            this.ButtonResetButtons.TabStop = false;
            this.ButtonResetButtons.Text = "Reset buttons";
            this.ButtonResetButtons.UseVisualStyleBackColor = true;
            this.ButtonTestIPMCommunication.Location = new Point(0x325, 0x5d);
            this.ButtonTestIPMCommunication.Name = "ButtonTestIPMCommunication";
            this.ButtonTestIPMCommunication.Size = new Size(0x3d, 0x38);
            this.ButtonTestIPMCommunication.TabIndex = 0x24;
            this.ButtonTestIPMCommunication.TabStop = false;
            this.ButtonTestIPMCommunication.Text = "TestIPMCommunication";
            this.ButtonTestIPMCommunication.UseVisualStyleBackColor = true;
            this.SaveFileDialog.Filter = " \"Text files (*.txt)|*.txt|All files (*.*)|*.*\"";
            this.OpenFileDialogFirmWare.FileName = "Open Firmware";
            this.TimerMonitor.Interval = 10;
            this.TimerTimeOutAcccept.Interval = 0x1388;
            this.LabelCommand.AutoSize = true;
            this.LabelCommand.Location = new Point(0x10, 310);
            this.LabelCommand.Name = "LabelCommand";
            this.LabelCommand.Size = new Size(80, 13);
            this.LabelCommand.TabIndex = 0x25;
            this.LabelCommand.Text = "LabelCommand";
            this.LabelAnswer.AutoSize = true;
            this.LabelAnswer.Location = new Point(0x10, 0x14c);
            this.LabelAnswer.Name = "LabelAnswer";
            this.LabelAnswer.Size = new Size(68, 13);
            this.LabelAnswer.TabIndex = 0x26;
            this.LabelAnswer.Text = "LabelAnswer";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = AutoValidate.EnablePreventFocusChange;
            base.ClientSize = new Size(0x374, 0x27f);
            base.Controls.Add(this.LabelAnswer);
            base.Controls.Add(this.LabelCommand);
            base.Controls.Add(this.ButtonTestIPMCommunication);
            base.Controls.Add(this.ButtonExit);
            base.Controls.Add(this.Label8);
            base.Controls.Add(this.ButtonTestOPMCommunication);
            base.Controls.Add(this.TabControlParameter);
            base.Controls.Add(this.RichTextBoxUnPack);
            base.Controls.Add(this.RichTextBoxCommand);
            base.Controls.Add(this.RichTextBoxFile);
            base.Icon = (Icon)ressources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FormMCC";
            base.RightToLeft = RightToLeft.No;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormMCC / IMON";
            this.TabControlParameter.ResumeLayout(false);
            this.TabPageE.ResumeLayout(false);
            this.TabPageE.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.TabPageF.ResumeLayout(false);
            this.TabPageF.PerformLayout();
            this.TabControlMonitor.ResumeLayout(false);
            this.TabPageUSBKit.ResumeLayout(false);
            this.TabPageOPM.ResumeLayout(false);
            this.TabPageIPM.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the controls and, if no shared instance exists yet, makes this instance the one
        /// Default returns.
        /// </summary>
        public FormMCC()
        {
            this.InitializeComponent();
            // An instance created here does not get the FormClosed hook that Default adds, so
            // closing it leaves defaultInstance pointing at the closed form.
            if (defaultInstance == null) defaultInstance = this;
        }

        /// <summary>
        /// Lazily creates the shared form and hooks FormClosed so that the next access after a
        /// close builds a fresh instance instead of returning a disposed one.
        /// </summary>
        public static FormMCC Default
        {
            get
            {
                if (defaultInstance == null) {
                    defaultInstance = new FormMCC();
                    defaultInstance.FormClosed += new FormClosedEventHandler(FormMCC.defaultInstance_FormClosed);
                }
                return defaultInstance;
            }
        }

        /// <summary>
        /// Clears the shared reference once the Default-created form closes; hiding the form does
        /// not raise FormClosed, so a hidden form stays shared.
        /// </summary>
        private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        /// <summary>
        /// When the form is disposed, switches the port to its "OFF USB" state, closes it, and
        /// disconnects through FormConfiSoft, so no link stays open after the form is gone.
        /// </summary>
        public void FormMCC_Disposed(object sender, EventArgs e)
        {
            FormCommunication.Default.OpenComport("OFF USB", false);
            FormCommunication.Default.CloseComport();
            FormConfiSoft.Default.ButtonDisconnect_Click(sender, e);
        }

        /// <summary>
        /// Sets a fixed window size, disables the monitor buttons, copies the STX/ETX framing
        /// strings into the command preview labels, and opens the IMON tab (index 1).
        /// </summary>
        public void FormMCC_Load(object sender, EventArgs e)
        {
            base.Width = 900;
            base.Height = 0x2a3;
            ModuleImon.MonitorButtonDisabled();
            this.LabelStart.Text = ModuleFormParameter.STX_STRING;
            this.LabelETX.Text = ModuleFormParameter.ETX_STRING;
            this.TabControlParameter.SelectTab(1);
            // Resets the loaded-firmware names on every load, so UpdateProgramButton keeps the
            // Program button disabled until firmware is loaded again.
            ModuleImon.FirmWareProgram = "Not defined";
            ModuleImon.FirmWareProgramVersion = "Not defined";
            this.TextBoxFirmWare.Text = ModuleImon.FirmWareProgram;
            this.TextBoxFirmWareVersion.Text = ModuleImon.FirmWareProgramVersion;
        }

        /// <summary>
        /// Re-enables the OPM test button and the Send button after they were disabled while a
        /// command was outstanding.
        /// </summary>
        public void Disable_Buttons()
        {
            this.ButtonTestOPMCommunication.Enabled = true;
            this.Button_Command_Send.Enabled = true;
        }

        /// <summary>
        /// The button stays disabled after the send until something re-enables it, which stops
        /// repeated test commands from piling up.
        /// </summary>
        public void ButtonTestOPMCommunication_Click(object sender, EventArgs e)
        {
            this.ButtonTestOPMCommunication.Enabled = false;
            // SetUpParameterCommand places the finished command in FormParameter's
            // LabelCommandString, so it has to run before the label text is read on the next line.
            ModuleFormParameter.SetUpParameterCommand("User\\P9755\\Read");
            ModuleFormParameter.SendCommandToC220(FormParameter.Default.LabelCommandString.Text);
        }

        /// <summary>
        /// Same sequence as the OPM test, using a different parameter path; this button is also
        /// left disabled after sending.
        /// </summary>
        public void ButtonTestIPMCommunication_Click(object sender, EventArgs e)
        {
            this.ButtonTestIPMCommunication.Enabled = false;
            ModuleFormParameter.SetUpParameterCommand("User\\P9655\\Read");
            ModuleFormParameter.SendCommandToC220(FormParameter.Default.LabelCommandString.Text);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            FormView.Default.Show();
        }

        private void Button_PM_Setup_P0006_Click(object sender, EventArgs e)
        {
            Form_PM0006.Default.Show();
        }

        /// <summary>
        /// Sends a command only if the type field holds exactly two characters and the mode field
        /// exactly one, the same limits their MaxLength settings enforce.
        /// </summary>
        public void Button_Command_Send_Click(object sender, EventArgs e)
        {
            if ((this.TextBox_Command_Type.Text.Length == 2) && (this.TextBox_Command_Mode.Text.Length == 1))
            {
                this.Button_Command_Send.Enabled = false;
                // BuildCommandString assembles the frame from the text boxes; Send stays disabled
                // until something re-enables it.
                ModuleFormParameter.SendCommandToC220(ModuleMCC.BuildCommandString());
            }
            else if (!Module220Global.AutoProductionCalibration)
            {
                MessageBox.Show("ERROR in command");
            }
            else
            {
                Module220Global.StationErrString = "ERROR in command";
            }
        }

        /// <summary>
        /// Closes the port and hides the form without closing it, so Default keeps returning this
        /// instance with its field values kept.
        /// </summary>
        public void ButtonExit_Click(object sender, EventArgs e)
        {
            FormCommunication.Default.OpenComport("OFF USB", false);
            FormCommunication.Default.CloseComport();
            base.Hide();
        }

        /// <summary>
        /// Records the read mode, queues the user-parameter commands, and starts FormParameter's
        /// timer, which works through the queued command array.
        /// </summary>
        public void ButtonReadFieldParameters_Click(object sender, EventArgs e)
        {
            ModuleFormParameter.ReadOrWriteMode = "Read";
            ModuleFormParameter.UpdateUserParameters("Read");
            FormParameter.Default.TimerCommandArray.Enabled = true;
        }

        /// <summary>
        /// Same as the read handler but in write mode; the mode string has to be set before
        /// UpdateUserParameters builds the queue.
        /// </summary>
        public void ButtonWriteField_Click(object sender, EventArgs e)
        {
            ModuleFormParameter.ReadOrWriteMode = "Write";
            ModuleFormParameter.UpdateUserParameters("Write");
            FormParameter.Default.TimerCommandArray.Enabled = true;
        }

        /// <summary>
        /// Mirrors a decimal entry into TextBoxHex as uppercase hex, for example "255" gives "FF".
        /// </summary>
        public void TextBoxDeciToHex_TextChanged(object sender, EventArgs e)
        {
            long defaultValue = 0L;
            try
            {
                // int.Parse rejects empty text, letters and values beyond the Int32 range, so each
                // of these lands in the catch block.
                defaultValue = int.Parse(this.TextBoxDeciToHex.Text);
                this.LastString = this.TextBoxDeciToHex.Text;
                this.TextBoxHex.Text = Conversion.Hex(defaultValue);
            }
            catch (Exception)
            {
                // Reverting the text raises TextChanged again; LastString parsed before, so that
                // second pass succeeds, except when it is still empty, in which case the box just
                // stays empty.
                this.TextBoxDeciToHex.Text = this.LastString;
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Must be between 0 and 9 ");
                }
                else
                {
                    Module220Global.StationErrString = "Must be between 0 and 9 ";
                }
            }
        }

        /// <summary>
        /// Any change to a command field recalculates the checksum so the shown frame stays
        /// consistent.
        /// </summary>
        public void TextBox_Command_Mode_TextChanged(object sender, EventArgs e)
        {
            ModuleMCC.ReCalculateCommandChecksum();
        }

        /// <summary>
        /// Recomputes the checksum, then counts the data length as the characters after the first
        /// space.
        /// </summary>
        public void TextBox_Command_String_TextChanged(object sender, EventArgs e)
        {
            int Length = 0;
            int IndexOf = 0;
            ModuleMCC.ReCalculateCommandChecksum();
            if (this.TextBox_Command_String.Text.Contains(" "))
            {
                IndexOf = this.TextBox_Command_String.Text.IndexOf(" ");
                // Example: "AB CDE" has length 6 and its first space at index 2, so the data
                // length is 6 - 2 - 1 = 3.
                Length = (this.TextBox_Command_String.Text.Length - IndexOf) - 1;
                // Conversion.Str keeps a leading blank for the sign of a positive number, giving "
                // 3"; the " 0" below follows the same format.
                this.TextBox_DataLength.Text = Conversion.Str(Length);
            }
            else
            {
                this.TextBox_DataLength.Text = " 0";
            }
        }

        public void TextBox_Command_Type_TextChanged(object sender, EventArgs e)
        {
            ModuleMCC.ReCalculateCommandChecksum();
        }

        /// <summary>
        /// Starts monitor mode for the selected tab; the USB kit tab sends the bare "EXIT" command
        /// instead of a built monitor-start command.
        /// </summary>
        public void ButtonStartUSBMonitor_Click(object sender, EventArgs e)
        {
            if (ModuleImon.MonitorTab != "USB_CK")
            {
                this.ButtonStartMonitor.Enabled = false;
                ModuleImon.MonitorCommand = "START";
                ModuleFormParameter.SendCommandToC220(ModuleImon.Command_Monitor_Start(ModuleImon.MonitorTab));
                this.ProgressBarMonitor.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                this.ButtonStartMonitor.Enabled = false;
                ModuleImon.MonitorCommand = "START";
                // Because of this direct send, the command label is set by hand so that it shows
                // what was sent.
                FormParameter.Default.LabelCommandString.Text = "EXIT";
                ModuleFormParameter.SendCommandToC220("EXIT");
                // The marquee animation signals a pending monitor command; the start-application
                // and stream-mode handlers set the style back to Blocks.
                this.ProgressBarMonitor.Style = ProgressBarStyle.Marquee;
            }
        }

        /// <summary>
        /// Sends the erase command for the selected tab and marks the P0408 update button in red.
        /// </summary>
        public void ButtonEraseMonitor_Click(object sender, EventArgs e)
        {
            this.ButtonUpdate_0408.ForeColor = Color.Red;
            ModuleImon.MonitorCommand = "START";
            this.ButtonEraseMonitor.Enabled = false;
            ModuleFormParameter.SendCommandToC220(ModuleImon.Command_Monitor_Erase(ModuleImon.MonitorTab));
        }

        /// <summary>
        /// Sends the start-application command with NoAnswerIsExpected set, since the target leaves
        /// monitor mode, and resets both progress displays.
        /// </summary>
        public void ButtonStartApplicationMonitor_Click(object sender, EventArgs e)
        {
            this.ButtonQuitMonitor.Enabled = false;
            ModuleImon.MonitorCommand = "STOP";
            ModuleFormParameter.NoAnswerIsExpected = "True";
            ModuleFormParameter.SendCommandToC220(ModuleImon.Command_Monitor_Start_Application(ModuleImon.MonitorTab));
            this.ProgressBarDownLoad.Value = 0;
            this.ProgressBarMonitor.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Opens the loaded firmware file in ModuleImon.TestReader, fetches the first program line,
        /// and starts TimerMonitor to send the lines one at a time.
        /// </summary>
        public void ButtonProgramMonitor_Click(object sender, EventArgs e)
        {
            this.ButtonUpdate_0408.ForeColor = Color.Red;
            string MonitorProgramNextLine = null;
            bool ProgramFileOpen = true;
            if (!string.IsNullOrEmpty(ModuleImon.MonitorFirmwareFileName))
            {
                // Disabled before the file is opened; it is turned back on only if the first line
                // turns out to be empty.
                this.ButtonProgramMonitor.Enabled = false;
                try
                {
                    ModuleImon.TestReader = new StreamReader(ModuleImon.MonitorFirmwareFileName);
                }
                catch (Exception ex)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    else
                    {
                        Module220Global.StationErrString = ex.ToString();
                    }
                    // If the file fails to open, nothing further is sent and the Program button
                    // remains disabled.
                    ProgramFileOpen = false;
                }
                if (ProgramFileOpen)
                {
                    ModuleImon.MonitorCommand = "";
                    // An empty or null first line means there is nothing to program, so the button
                    // is re-enabled and "File empty" is reported.
                    MonitorProgramNextLine = ModuleImon.Command_Monitor_Program_Application(ModuleImon.MonitorTab);
                    if (!string.IsNullOrEmpty(MonitorProgramNextLine))
                    {
                        ModuleImon.MonitorCommand = "PROGRAM";
                        ModuleImon.MonitorProgramNextLine = MonitorProgramNextLine;
                        this.ProgressBarDownLoad.Value = 0;
                        this.ProgressBarDownLoad.Visible = true;
                        // Download counting starts from zero; each TimerMonitor tick adds one.
                        this.PresentDownLoadLine = this.ProgressBarDownLoad.Value;
                        this.TimerMonitor.Enabled = true;
                    }
                    else
                    {
                        this.ButtonProgramMonitor.Enabled = true;
                        if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("File empty");
                        }
                        else
                        {
                            Module220Global.StationErrString = "File empty";
                        }
                    }
                }
            }
            else
            {
                // Unlike the other errors here, this one always opens a dialog, even during
                // automatic production calibration.
                MessageBox.Show("Firmware is missing");
            }
        }

        /// <summary>
        /// Sends the verify command for the selected tab and leaves the Verify button disabled
        /// afterwards.
        /// </summary>
        public void ButtonVerifyMonitor_Click(object sender, EventArgs e)
        {
            this.ButtonVerifyMonitor.Enabled = false;
            ModuleImon.MonitorCommand = "";
            ModuleFormParameter.SendCommandToC220(ModuleImon.Command_Monitor_Verify_Application(ModuleImon.MonitorTab));
        }

        /// <summary>
        /// Disables the button while the file loads, then re-enables Program only if the loaded
        /// firmware fits the selected tab.
        /// </summary>
        public void ButtonLoadUSBFirmware_Click(object sender, EventArgs e)
        {
            this.ButtonLoadUSBFirmware.Enabled = false;
            ModuleImon.LoadFirmwareFile();
            this.UpdateProgramButton();
            this.ButtonLoadUSBFirmware.Enabled = true;
            this.TabPageF.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same sequence as the USB load; which target is meant comes from ModuleImon.MonitorTab,
        /// not from the button pressed.
        /// </summary>
        public void ButtonLoadOPMFirmware_Click(object sender, EventArgs e)
        {
            this.ButtonLoadOPMFirmware.Enabled = false;
            ModuleImon.LoadFirmwareFile();
            this.UpdateProgramButton();
            this.ButtonLoadOPMFirmware.Enabled = true;
            this.TabPageF.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same sequence as the USB load, for the IPM tab.
        /// </summary>
        public void ButtonLoadIPMFirmware_Click(object sender, EventArgs e)
        {
            this.ButtonLoadIPMFirmware.Enabled = false;
            ModuleImon.LoadFirmwareFile();
            this.UpdateProgramButton();
            this.ButtonLoadIPMFirmware.Enabled = true;
            this.TabPageF.Cursor = Cursors.Default;
        }

        public void ButtonResetButtons_Click(object sender, EventArgs e)
        {
            ModuleMCC.ResetAllButtons();
        }

        /// <summary>
        /// Deliberately empty; TabPageF's Enter event is wired to it.
        /// </summary>
        public void TabPageF_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the OPM test button again when the user leaves the IMON tab.
        /// </summary>
        public void TabPageF_Leave(object sender, EventArgs e)
        {
            this.ButtonTestOPMCommunication.Visible = true;
        }

        /// <summary>
        /// Wired to the tab's Enter event: sets the target for every monitor command and hides the
        /// P0408 update button.
        /// </summary>
        public void TabPageUSBKit_Click(object sender, EventArgs e)
        {
            this.ButtonUpdate_0408.Visible = false;
            ModuleImon.MonitorTab = "USB_CK";
            this.UpdateProgramButton();
        }

        /// <summary>
        /// Unlike the USB and IPM handlers, this one leaves the P0408 button visibility as it is.
        /// </summary>
        public void TabPageOPM_Click(object sender, EventArgs e)
        {
            ModuleImon.MonitorTab = "C220_OPM";
            this.UpdateProgramButton();
        }

        public void TabPageIPM_Click(object sender, EventArgs e)
        {
            this.ButtonUpdate_0408.Visible = false;
            ModuleImon.MonitorTab = "C220_IPM";
            this.UpdateProgramButton();
        }

        /// <summary>
        /// Enables Program only when the loaded firmware name and the selected tab share a target
        /// tag; for example, firmware containing "OPM" with tab "C220_OPM" enables it, and "Not
        /// defined" never does.
        /// </summary>
        private void UpdateProgramButton()
        {
            this.ButtonProgramMonitor.Enabled = false;
            if (ModuleImon.FirmWareProgram.Contains("OPM") && ModuleImon.MonitorTab.Contains("OPM"))
            {
                this.ButtonProgramMonitor.Enabled = true;
            }
            if (ModuleImon.FirmWareProgram.Contains("IPM") && ModuleImon.MonitorTab.Contains("IPM"))
            {
                this.ButtonProgramMonitor.Enabled = true;
            }
            if (ModuleImon.FirmWareProgram.Contains("USB") && ModuleImon.MonitorTab.Contains("USB"))
            {
                this.ButtonProgramMonitor.Enabled = true;
            }
        }

        /// <summary>
        /// Runs every 10 ms; it sends the pending line and then clears it, so each line is sent
        /// once and later ticks do nothing until MonitorProgramNextLine is set again.
        /// </summary>
        public void TimerMonitor_Tick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ModuleImon.MonitorProgramNextLine))
            {
                try
                {
                    ProgressBar progressBar = this.ProgressBarDownLoad;
                    // ProgressBar.Value throws once it would pass Maximum; the empty catch lets
                    // the download carry on, only with the counter no longer moving.
                    progressBar.Value = progressBar.Value + 1;
                    this.PresentDownLoadLine = this.ProgressBarDownLoad.Value;
                    this.TextBoxPresentLine.Text = this.PresentDownLoadLine.ToString();
                }
                catch (Exception)
                {
                }
                // The line "q" is the end marker: the timer stops and the marker itself is never
                // sent.
                if (ModuleImon.MonitorProgramNextLine != "q")
                {
                    ModuleFormParameter.SendCommandToC220(ModuleImon.MonitorProgramNextLine);
                }
                else
                {
                    this.TimerMonitor.Enabled = false;
                }
                ModuleImon.MonitorProgramNextLine = "";
            }
        }

        /// <summary>
        /// Walks the tree depth first and shows each node before its children, one message box per
        /// node, with its text, index, path and level.
        /// </summary>
        private void PrintRecursive(TreeNode aTreeNode)
        {
            MessageBox.Show(aTreeNode.Text + "  Index =  " + aTreeNode.Index.ToString() + "  Path =  " 
                + aTreeNode.FullPath + "  Level =  " + aTreeNode.Level.ToString());
            TreeNode tp = null;
            foreach (TreeNode child in aTreeNode.Nodes)
            {
                tp = child;
                this.PrintRecursive(tp);
            }
        }

        /// <summary>
        /// Entry point for PrintRecursive: calls it for each root node of the TreeView in order.
        /// </summary>
        private void CallRecursive(TreeView aTreeView)
        {
            TreeNode tn = null;
            foreach (TreeNode node in aTreeView.Nodes)
            {
                tn = node;
                this.PrintRecursive(tn);
            }
        }

        public void InitSensorLists()
        {
        }

        public void InitParameterList()
        {
        }

        /// <summary>
        /// Sends the stream-mode command with no answer expected and resets the progress display;
        /// it disables the Start Application button, not itself.
        /// </summary>
        public void ButtonQuitStreamMode_Click(object sender, EventArgs e)
        {
            this.ButtonQuitMonitor.Enabled = false;
            ModuleImon.MonitorCommand = "STOP";
            ModuleFormParameter.NoAnswerIsExpected = "True";
            ModuleFormParameter.SendCommandToC220(ModuleImon.Command_Monitor_Stream_mode(ModuleImon.MonitorTab));
            this.ProgressBarDownLoad.Value = 0;
            this.ProgressBarMonitor.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// The button caption holds the state: with the idle caption it starts the update,
        /// otherwise it stops it.
        /// </summary>
        public void ButtonUpDateUSBSoftware_Click(object sender, EventArgs e)
        {
            if (this.ButtonUpDateUSBSoftware.Text == "Update USB Software")
            {
                // Switches to tab 0, the USB kit page, whose Enter handler sets MonitorTab for
                // this target before the timer starts stepping the state machine.
                this.TabControlMonitor.SelectTab(0);
                ModuleImon.USBSoftwareState = ModuleImon.USBSoftwareDownLoad.Init;
                this.TimerUSBSoftwareUpDate.Enabled = true;
                this.ButtonUpDateUSBSoftware.Text = "Stop Update";
            }
            else
            {
                this.TabPageF.Cursor = Cursors.Default;
                // DirectStop tells USBSoftwareUpdateManager to stop; the timer itself is left
                // running.
                ModuleImon.USBSoftwareState = ModuleImon.USBSoftwareDownLoad.DirectStop;
                // The USB stop greys out the continue and cancel buttons of all three targets,
                // which the OPM and IPM stops do not.
                this.ButtonCancelDownLoadUSB.Enabled = false;
                this.ButtonContinueDownLoadUSB.Enabled = false;
                this.ButtonCancelDownLoadOPM.Enabled = false;
                this.ButtonContinueDownLoadOPM.Enabled = false;
                this.ButtonCancelDownLoadIPM.Enabled = false;
                this.ButtonContinueDownLoadIPM.Enabled = false;
                this.ButtonUpDateUSBSoftware.Text = "Update USB Software";
                try
                {
                    // The inner catch makes sure a failed Close, for example when no reader was
                    // ever opened, does not skip the file deletion.
                    try
                    {
                        ModuleImon.TestReader.Close();
                    }
                    catch (Exception)
                    {
                    }
                    // Deletes the firmware file from disk on stop; the outer catch ignores any
                    // failure, such as an empty or missing file name.
                    File.Delete(ModuleImon.MonitorFirmwareFileName);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Each tick moves the USB update state machine on by one step according to
        /// USBSoftwareState.
        /// </summary>
        public void TimerUSBSoftwareUpDate_Tick(object sender, EventArgs e)
        {
            ModuleImon.USBSoftwareUpdateManager();
        }

        /// <summary>
        /// Same toggle as the USB update, using tab 1 and the OPM state and timer; stopping also
        /// closes the reader and deletes the firmware file.
        /// </summary>
        public void ButtonUpDateOPMSoftware_Click(object sender, EventArgs e)
        {
            if (this.ButtonUpDateOPMSoftware.Text == "Update OPM Software")
            {
                this.TabControlMonitor.SelectTab(1);
                ModuleImon.OPMSoftwareState = ModuleImon.OPMSoftwareDownLoad.Init;
                this.TimerOpmSoftwareUpDate.Enabled = true;
                this.ButtonUpDateOPMSoftware.Text = "Stop Update";
            }
            else
            {
                this.TabPageF.Cursor = Cursors.Default;
                ModuleImon.OPMSoftwareState = ModuleImon.OPMSoftwareDownLoad.DirectStop;
                this.ButtonUpDateOPMSoftware.Text = "Update OPM Software";
                try
                {
                    try
                    {
                        ModuleImon.TestReader.Close();
                    }
                    catch (Exception)
                    {
                    }
                    File.Delete(ModuleImon.MonitorFirmwareFileName);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Each tick moves the OPM update state machine on by one step.
        /// </summary>
        public void TimerOpmSoftwareUpDate_Tick(object sender, EventArgs e)
        {
            ModuleImon.OPMSoftwareUpdateManager();
        }

        /// <summary>
        /// Same toggle as the USB update, using tab 2 and the IPM state and timer.
        /// </summary>
        public void ButtonUpDateIPMSoftware_Click(object sender, EventArgs e)
        {
            if (this.ButtonUpDateIPMSoftware.Text == "Update IPM Software")
            {
                this.TabControlMonitor.SelectTab(2);
                ModuleImon.IPMSoftwareState = ModuleImon.IPMSoftwareDownLoad.Init;
                this.TimerIpmSoftwareUpDate.Enabled = true;
                this.ButtonUpDateIPMSoftware.Text = "Stop Update";
            }
            else
            {
                this.TabPageF.Cursor = Cursors.Default;
                ModuleImon.IPMSoftwareState = ModuleImon.IPMSoftwareDownLoad.DirectStop;
                this.ButtonUpDateIPMSoftware.Text = "Update IPM Software";
                try
                {
                    try
                    {
                        ModuleImon.TestReader.Close();
                    }
                    catch (Exception)
                    {
                    }
                    File.Delete(ModuleImon.MonitorFirmwareFileName);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Each tick moves the IPM update state machine on by one step.
        /// </summary>
        public void TimerIpmSoftwareUpDate_Tick(object sender, EventArgs e)
        {
            ModuleImon.IPMSoftwareUpdateManager();
        }

        /// <summary>
        /// Only changes the state; the update manager acts on StartPrompt at its next timer tick.
        /// </summary>
        public void ButtonContinueDownLoadUSB_Click(object sender, EventArgs e)
        {
            ModuleImon.USBSoftwareState = ModuleImon.USBSoftwareDownLoad.StartPrompt;
        }

        /// <summary>
        /// Sets the USB update to its NoFile state, which the manager handles at its next tick.
        /// </summary>
        public void ButtonCancelDownLoadUSB_Click(object sender, EventArgs e)
        {
            ModuleImon.USBSoftwareState = ModuleImon.USBSoftwareDownLoad.NoFile;
        }

        /// <summary>
        /// Continues the OPM update by setting StartPrompt for the next manager tick.
        /// </summary>
        public void ButtonContinueDownLoadOPM_Click(object sender, EventArgs e)
        {
            ModuleImon.OPMSoftwareState = ModuleImon.OPMSoftwareDownLoad.StartPrompt;
        }

        /// <summary>
        /// Sets the OPM update to NoFile for the next manager tick.
        /// </summary>
        public void ButtonCancelDownLoadOPM_Click(object sender, EventArgs e)
        {
            ModuleImon.OPMSoftwareState = ModuleImon.OPMSoftwareDownLoad.NoFile;
        }

        /// <summary>
        /// Continues the IPM update by setting StartPrompt for the next manager tick.
        /// </summary>
        public void ButtonContinueDownLoadIPM_Click(object sender, EventArgs e)
        {
            ModuleImon.IPMSoftwareState = ModuleImon.IPMSoftwareDownLoad.StartPrompt;
        }

        /// <summary>
        /// Sets the IPM update to NoFile for the next manager tick.
        /// </summary>
        public void ButtonCancelDownLoadIPM_Click(object sender, EventArgs e)
        {
            ModuleImon.IPMSoftwareState = ModuleImon.IPMSoftwareDownLoad.NoFile;
        }

        /// <summary>
        /// Prepares a factory write of P0408 with the value 200 and lets FormParameter's command
        /// timer carry it out.
        /// </summary>
        public void ButtonUpdate_0408_Click(object sender, EventArgs e)
        {
            ModuleC220Globals.ParameterStatus = 1;
            ModuleFormParameter.UpDate_PM0408 = true;
            ModuleFormParameter.GetParameter("P0408");
            // The value has to be set before StringValue is read on the next line, so the answer
            // text holds 200 in the parameter's own format.
            ModuleFactory.PC_P0408.Value = 200;
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0408.StringValue;
            // Fills entries 1 and 2 of the command array, the write and then the follow-up
            // command; entry 0 is not set here.
            ModuleFormParameter.CommandArray[1] = "Factory\\P0408\\Write";
            ModuleFormParameter.CommandArray[2] = "SystemOPMFactoryWrite";
            FormParameter.Default.TimerCommandArray.Enabled = true;
        }
    }
}
