/*
 * Runs a window that sends text commands to an instrument on a serial port and shows its replies.
 * Every send goes through OpenAndSendTo_Martel_3001_Comport, which configures the port when
 * ModuleCalibration.MartelOnLine is false, opens it on demand, discards pending input and writes
 * one line. Replies arrive through DataReceived, or a 10 ms poll under Mono, and are passed to the
 * UI thread with BeginInvoke. There, updateLabel gathers characters until a carriage return and
 * parses a loop current into mACurrent. TimerMartel_Tick walks StateMartel through a setup
 * sequence, sending one command per tick, then stops itself in RUN.
 */
namespace MineTra
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.Devices;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class FormMartel3001 : Form
    {
        /// <summary>
        /// Owns TimerMartel, and Dispose disposes it together with the serial port.
        /// </summary>
        private IContainer components;
        internal Label LabelControl;
        internal TextBox TextBoxControl;
        internal Button ButtonDirectCommand;
        internal GroupBox Command;
        internal RadioButton RadioButtonVoltage;
        internal Label LabelCommand;
        internal RadioButton RadioButtonRTD;
        internal TextBox TextBoxCommand;
        internal Button ButtonSendCommand;
        internal Label LabelComport;
        internal ComboBox ComboBoxSerialPort;
        internal ComboBox ComboBoxCommand_3001;
        internal GroupBox GroupBoxLoop;
        internal RadioButton RadioButtonOff;
        internal RadioButton RadioButtonOn;
        internal Button ButtonReadMartel;
        internal TextBox TextBoxMartelAnswer;
        internal Button ButtonRemote;
        internal Button ButtonSetLowRTD;
        internal Button ButtonSetTo100;
        internal System.Windows.Forms.Timer TimerMartel;
        internal TextBox TextBoxMartelCurrentmicroA;
        internal Label LabelCurrentUnit;
        internal RadioButton RadioButtonTemperature;
        /// <summary>
        /// Shared instance returned by Default, and also set by the first constructor call.
        /// </summary>
        private static FormMartel3001 defaultInstance;
        /// <summary>
        /// Current step of the TimerMartel_Tick sequence. It starts at REMOTE because that is the
        /// enum's zero value.
        /// </summary>
        public StateTimerMartel StateMartel;
        /// <summary>
        /// Last parsed loop current in mA. It is reset to 0 on each carriage return before parsing,
        /// so a reply that gives no value leaves it at 0.
        /// </summary>
        public decimal mACurrent;
        /// <summary>
        /// One port object for the form's lifetime: line settings are applied to it before opening,
        /// CloseMartelComPort closes it and Dispose releases it.
        /// </summary>
        public SerialPort Martel_3001ComPort = new SerialPort();
        /// <summary>
        /// Identification reply without its trailing " Ready", set in the WAIT_ID step. It stays
        /// empty until then.
        /// </summary>
        public string MartelID = "";

        public FormMartel3001()
        {
            this.InitializeComponent();
            // The first form built becomes the default even when it was created directly rather
            // than through Default.
            if (defaultInstance == null)
            {
                defaultInstance = this;
            }
            // Mono never raises DataReceived: the same poll as FormCommunication's kit ports.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // One-element array, so the counter PollPort updates by reference persists between
                // ticks.
                int[] waiting = new int[1];
                System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer { Interval = 10 };
                poll.Tick += (s, e) => FormCommunication.PollPort(this.Martel_3001ComPort, 1, ref waiting[0], this.Serialport_DataReceived_Martel_3001_Comport);
                poll.Start();
            }
        }

        /// <summary>
        /// Lazily creates the shared form. The FormClosed handler attached there clears it, so the
        /// next access after closing builds a new form.
        /// </summary>
        public static FormMartel3001 Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new FormMartel3001();
                    defaultInstance.FormClosed += new FormClosedEventHandler(FormMartel3001.defaultInstance_FormClosed);
                }
                return defaultInstance;
            }
            set
            {
                defaultInstance = value;
            }
        }

        /// <summary>
        /// Drops the closed form so Default does not hand out a disposed instance.
        /// </summary>
        private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The port is disposed only when disposing is true and components exists, which
                // InitializeComponent always sets up.
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                    this.Martel_3001ComPort.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Wires Load and DataReceived before building the controls. RadioButtonRTD starts checked,
        /// and TimerMartel gets a 200 ms interval but is not enabled here.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            base.Load += new EventHandler(this.FormMartel3001_Load);
            this.Martel_3001ComPort.DataReceived += new SerialDataReceivedEventHandler(this.Serialport_DataReceived_Martel_3001_Comport);
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormMartel3001));
            this.LabelControl = new Label();
            this.TextBoxControl = new TextBox();
            this.ButtonDirectCommand = new Button();
            this.ButtonDirectCommand.Click += new EventHandler(this.ButtonDirectCommand_Click);
            this.Command = new GroupBox();
            this.RadioButtonTemperature = new RadioButton();
            this.RadioButtonVoltage = new RadioButton();
            this.LabelCommand = new Label();
            this.RadioButtonRTD = new RadioButton();
            this.TextBoxCommand = new TextBox();
            this.ButtonSendCommand = new Button();
            this.ButtonSendCommand.Click += new EventHandler(this.ButtonSendCommand_Click);
            this.LabelComport = new Label();
            this.ComboBoxSerialPort = new ComboBox();
            this.ComboBoxSerialPort.SelectedIndexChanged += new EventHandler(this.ComboBoxSerialPort_SelectedIndexChanged);
            this.ComboBoxCommand_3001 = new ComboBox();
            this.ComboBoxCommand_3001.SelectedIndexChanged += new EventHandler(this.ComboBoxCommand_3001_SelectedIndexChanged);
            this.GroupBoxLoop = new GroupBox();
            this.LabelCurrentUnit = new Label();
            this.TextBoxMartelCurrentmicroA = new TextBox();
            this.ButtonReadMartel = new Button();
            this.ButtonReadMartel.Click += new EventHandler(this.ButtonReadMartel_Click);
            this.TextBoxMartelAnswer = new TextBox();
            this.RadioButtonOff = new RadioButton();
            this.RadioButtonOff.CheckedChanged += new EventHandler(this.RadioButtonOff_CheckedChanged);
            this.RadioButtonOn = new RadioButton();
            this.RadioButtonOn.CheckedChanged += new EventHandler(this.RadioButtonOn_CheckedChanged);
            this.ButtonRemote = new Button();
            this.ButtonRemote.Click += new EventHandler(this.ButtonRemote_Click);
            this.ButtonSetLowRTD = new Button();
            this.ButtonSetLowRTD.Click += new EventHandler(this.ButtonSetLowRTD1_Click);
            this.ButtonSetTo100 = new Button();
            this.ButtonSetTo100.Click += new EventHandler(this.ButtonSetTo100_Click);
            this.TimerMartel = new System.Windows.Forms.Timer(this.components);
            this.TimerMartel.Tick += new EventHandler(this.TimerMartel_Tick);
            this.Command.SuspendLayout();
            this.GroupBoxLoop.SuspendLayout();
            base.SuspendLayout();
            this.LabelControl.AutoSize = true;
            this.LabelControl.Location = new Point(10, 93);
            this.LabelControl.Name = "LabelControl";
            this.LabelControl.Size = new Size(0x45, 13);
            this.LabelControl.TabIndex = 15;
            this.LabelControl.Text = "Command list";
            this.TextBoxControl.Location = new Point(12, 0x95);
            this.TextBoxControl.Name = "TextBoxControl";
            this.TextBoxControl.Size = new Size(0x98, 20);
            this.TextBoxControl.TabIndex = 14;
            this.ButtonDirectCommand.Location = new Point(14, 0xbf);
            this.ButtonDirectCommand.Name = "ButtonDirectCommand";
            this.ButtonDirectCommand.Size = new Size(0x97, 0x15);
            this.ButtonDirectCommand.TabIndex = 13;
            this.ButtonDirectCommand.Text = "ControlCommand";
            this.ButtonDirectCommand.UseVisualStyleBackColor = true;
            this.Command.Controls.Add(this.RadioButtonTemperature);
            this.Command.Controls.Add(this.RadioButtonVoltage);
            this.Command.Controls.Add(this.LabelCommand);
            this.Command.Controls.Add(this.RadioButtonRTD);
            this.Command.Controls.Add(this.TextBoxCommand);
            this.Command.Controls.Add(this.ButtonSendCommand);
            this.Command.Location = new Point(0xba, 0x15);
            this.Command.Name = "Command";
            this.Command.Size = new Size(0xa3, 0xa1);
            this.Command.TabIndex = 12;
            this.Command.TabStop = false;
            this.Command.Text = "Output Command";
            this.RadioButtonTemperature.AutoSize = true;
            this.RadioButtonTemperature.Location = new Point(9, 0x40);
            this.RadioButtonTemperature.Name = "RadioButtonTemperature";
            this.RadioButtonTemperature.Size = new Size(0x55, 0x11);
            this.RadioButtonTemperature.TabIndex = 5;
            this.RadioButtonTemperature.Text = "Temperature";
            this.RadioButtonTemperature.UseVisualStyleBackColor = true;
            this.RadioButtonVoltage.AutoSize = true;
            this.RadioButtonVoltage.Location = new Point(9, 0x29);
            this.RadioButtonVoltage.Name = "RadioButtonVoltage";
            this.RadioButtonVoltage.Size = new Size(0x3d, 0x11);
            this.RadioButtonVoltage.TabIndex = 1;
            this.RadioButtonVoltage.Text = "Voltage";
            this.RadioButtonVoltage.UseVisualStyleBackColor = true;
            this.LabelCommand.AutoSize = true;
            this.LabelCommand.Location = new Point(6, 90);
            this.LabelCommand.Name = "LabelCommand";
            this.LabelCommand.Size = new Size(0x36, 13);
            this.LabelCommand.TabIndex = 4;
            this.LabelCommand.Text = "Command";
            this.RadioButtonRTD.AutoSize = true;
            this.RadioButtonRTD.Checked = true;
            this.RadioButtonRTD.Location = new Point(11, 0x12);
            this.RadioButtonRTD.Name = "RadioButtonRTD";
            this.RadioButtonRTD.Size = new Size(0x59, 0x11);
            this.RadioButtonRTD.TabIndex = 0;
            this.RadioButtonRTD.TabStop = true;
            this.RadioButtonRTD.Text = "RTD > 5 ohm";
            this.RadioButtonRTD.UseVisualStyleBackColor = true;
            this.TextBoxCommand.Location = new Point(6, 0x6a);
            this.TextBoxCommand.Name = "TextBoxCommand";
            this.TextBoxCommand.Size = new Size(0x85, 20);
            this.TextBoxCommand.TabIndex = 3;
            this.ButtonSendCommand.Location = new Point(6, 0x84);
            this.ButtonSendCommand.Name = "ButtonSendCommand";
            this.ButtonSendCommand.Size = new Size(0x85, 20);
            this.ButtonSendCommand.TabIndex = 2;
            this.ButtonSendCommand.Text = "SendCommand";
            this.ButtonSendCommand.UseVisualStyleBackColor = true;
            this.LabelComport.AutoSize = true;
            this.LabelComport.Location = new Point(9, 0x2a);
            this.LabelComport.Name = "LabelComport";
            this.LabelComport.Size = new Size(0x3a, 13);
            this.LabelComport.TabIndex = 11;
            this.LabelComport.Text = "Select port";
            this.ComboBoxSerialPort.FormattingEnabled = true;
            this.ComboBoxSerialPort.Location = new Point(12, 0x3a);
            this.ComboBoxSerialPort.Name = "ComboBoxSerialPort";
            this.ComboBoxSerialPort.Size = new Size(120, 0x15);
            this.ComboBoxSerialPort.TabIndex = 10;
            this.ComboBoxCommand_3001.FormattingEnabled = true;
            this.ComboBoxCommand_3001.Location = new Point(14, 0x70);
            this.ComboBoxCommand_3001.Name = "ComboBoxCommand_3001";
            this.ComboBoxCommand_3001.Size = new Size(150, 0x15);
            this.ComboBoxCommand_3001.TabIndex = 0x10;
            this.GroupBoxLoop.Controls.Add(this.LabelCurrentUnit);
            this.GroupBoxLoop.Controls.Add(this.TextBoxMartelCurrentmicroA);
            this.GroupBoxLoop.Controls.Add(this.ButtonReadMartel);
            this.GroupBoxLoop.Controls.Add(this.TextBoxMartelAnswer);
            this.GroupBoxLoop.Controls.Add(this.RadioButtonOff);
            this.GroupBoxLoop.Controls.Add(this.RadioButtonOn);
            this.GroupBoxLoop.Location = new Point(370, 0x1d);
            this.GroupBoxLoop.Name = "GroupBoxLoop";
            this.GroupBoxLoop.Size = new Size(0x120, 0x8b);
            this.GroupBoxLoop.TabIndex = 0x11;
            this.GroupBoxLoop.TabStop = false;
            this.GroupBoxLoop.Text = "Loop";
            this.LabelCurrentUnit.AutoSize = true;
            this.LabelCurrentUnit.Location = new Point(0xbd, 0x56);
            this.LabelCurrentUnit.Name = "LabelCurrentUnit";
            this.LabelCurrentUnit.Size = new Size(0x2b, 13);
            this.LabelCurrentUnit.TabIndex = 5;
            this.LabelCurrentUnit.Text = "µA x 10";
            this.TextBoxMartelCurrentmicroA.Location = new Point(0x5b, 0x52);
            this.TextBoxMartelCurrentmicroA.Name = "TextBoxMartelCurrentmicroA";
            this.TextBoxMartelCurrentmicroA.Size = new Size(0x5c, 20);
            this.TextBoxMartelCurrentmicroA.TabIndex = 4;
            this.ButtonReadMartel.Location = new Point(6, 0x4e);
            this.ButtonReadMartel.Name = "ButtonReadMartel";
            this.ButtonReadMartel.Size = new Size(0x4f, 0x1a);
            this.ButtonReadMartel.TabIndex = 3;
            this.ButtonReadMartel.Text = "Read";
            this.ButtonReadMartel.UseVisualStyleBackColor = true;
            this.TextBoxMartelAnswer.Location = new Point(6, 0x71);
            this.TextBoxMartelAnswer.Name = "TextBoxMartelAnswer";
            this.TextBoxMartelAnswer.Size = new Size(0x114, 20);
            this.TextBoxMartelAnswer.TabIndex = 2;
            this.RadioButtonOff.AutoSize = true;
            this.RadioButtonOff.Location = new Point(6, 0x2e);
            this.RadioButtonOff.Name = "RadioButtonOff";
            this.RadioButtonOff.Size = new Size(0x27, 0x11);
            this.RadioButtonOff.TabIndex = 1;
            this.RadioButtonOff.TabStop = true;
            this.RadioButtonOff.Text = "Off";
            this.RadioButtonOff.UseVisualStyleBackColor = true;
            this.RadioButtonOn.AutoSize = true;
            this.RadioButtonOn.Location = new Point(6, 0x17);
            this.RadioButtonOn.Name = "RadioButtonOn";
            this.RadioButtonOn.Size = new Size(0x27, 0x11);
            this.RadioButtonOn.TabIndex = 0;
            this.RadioButtonOn.TabStop = true;
            this.RadioButtonOn.Text = "On";
            this.RadioButtonOn.UseVisualStyleBackColor = true;
            this.ButtonRemote.Location = new Point(0x11, 0xdb);
            this.ButtonRemote.Name = "ButtonRemote";
            this.ButtonRemote.Size = new Size(0x93, 0x23);
            this.ButtonRemote.TabIndex = 0x12;
            this.ButtonRemote.Text = "Remote";
            this.ButtonRemote.UseVisualStyleBackColor = true;
            this.ButtonSetLowRTD.Location = new Point(170, 0xdb);
            this.ButtonSetLowRTD.Name = "ButtonSetLowRTD";
            this.ButtonSetLowRTD.Size = new Size(0x93, 0x23);
            this.ButtonSetLowRTD.TabIndex = 0x13;
            this.ButtonSetLowRTD.Text = "Set to Low RTD";
            this.ButtonSetLowRTD.UseVisualStyleBackColor = true;
            this.ButtonSetTo100.Location = new Point(0x143, 0xdb);
            this.ButtonSetTo100.Name = "ButtonSetTo100";
            this.ButtonSetTo100.Size = new Size(0x93, 0x23);
            this.ButtonSetTo100.TabIndex = 20;
            this.ButtonSetTo100.Text = "Set to 100 Ohm";
            this.ButtonSetTo100.UseVisualStyleBackColor = true;
            this.TimerMartel.Interval = 200;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(670, 0x10a);
            base.Controls.Add(this.ButtonSetTo100);
            base.Controls.Add(this.ButtonSetLowRTD);
            base.Controls.Add(this.ButtonRemote);
            base.Controls.Add(this.GroupBoxLoop);
            base.Controls.Add(this.ComboBoxCommand_3001);
            base.Controls.Add(this.LabelControl);
            base.Controls.Add(this.TextBoxControl);
            base.Controls.Add(this.ButtonDirectCommand);
            base.Controls.Add(this.Command);
            base.Controls.Add(this.LabelComport);
            base.Controls.Add(this.ComboBoxSerialPort);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FormMartel3001";
            this.Text = "FormMartel3001";
            this.Command.ResumeLayout(false);
            this.Command.PerformLayout();
            this.GroupBoxLoop.ResumeLayout(false);
            this.GroupBoxLoop.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Sends the Command list text unchanged. Picking a preset in ComboBoxCommand_3001 copies
        /// it into that box.
        /// </summary>
        public void ButtonDirectCommand_Click(object sender, EventArgs e)
        {
            this.OpenAndSendTo_Martel_3001_Comport(this.TextBoxControl.Text);
        }

        /// <summary>
        /// Spins on the UI thread until the tick count has moved more than 20 ms from the start,
        /// then sends the value query. The reply is shown later by updateLabel.
        /// </summary>
        public void ButtonReadMartel_Click(object sender, EventArgs e)
        {
            int num2;
            int num = 0;
            bool flag = true;
            num = new Computer().Clock.TickCount;
            while (flag)
            {
                num2 = new Computer().Clock.TickCount;
                if (System.Math.Abs(num2 - num) > 20)
                {
                    flag = false;
                }
            }
            this.OpenAndSendTo_Martel_3001_Comport("VAL?");
        }

        public void ButtonRemote_Click(object sender, EventArgs e)
        {
            this.OpenAndSendTo_Martel_3001_Comport("REMOTE");
        }

        /// <summary>
        /// Builds one semicolon-separated line that starts with "*CLS;". For example, RTD with
        /// combo "RTD_TYPE OHMS_LOW" and text "100" gives "*CLS;RTD_TYPE OHMS_LOW;OUT
        /// 100OHM;OPER;". Voltage omits the combo text, so "1.5" gives "*CLS;OUT 1.5V;OPER;".
        /// </summary>
        public void ButtonSendCommand_Click(object sender, EventArgs e)
        {
            string instring = "*CLS;";
            int num;
            int num2;
            bool flag;
            if (this.RadioButtonRTD.Checked)
            {
                instring = instring + this.ComboBoxCommand_3001.Text + ";OUT " + this.TextBoxCommand.Text + "OHM;OPER;";
            }
            if (this.RadioButtonVoltage.Checked)
            {
                instring = instring + "OUT " + this.TextBoxCommand.Text + "V;OPER;";
            }
            if (this.RadioButtonTemperature.Checked)
            {
                instring = instring + this.ComboBoxCommand_3001.Text + ";OUT " + this.TextBoxCommand.Text + "CEL;OPER;";
            }
            // Shows the built line in TextBoxControl, so ButtonDirectCommand can resend it as it
            // is.
            this.TextBoxControl.Text = instring;
            this.OpenAndSendTo_Martel_3001_Comport(instring);
            num = 0;
            num2 = 0;
            flag = true;
            // Busy-waits until more than 125 ms have passed after the write. Callers such as
            // SetupRTD and the SET100OHM timer step therefore return only after that pause.
            num = new Computer().Clock.TickCount;
            while (flag)
            {
                num2 = new Computer().Clock.TickCount;
                if (System.Math.Abs(num2 - num) > 0x7d)
                {
                    flag = false;
                }
            }
        }

        public void ButtonSetLowRTD1_Click(object sender, EventArgs e)
        {
            this.OpenAndSendTo_Martel_3001_Comport("RTD_TYPE OHMS_LOW");
        }

        /// <summary>
        /// Reuses ButtonSendCommand_Click, so the unit and type come from whichever radio button
        /// and combo text are current.
        /// </summary>
        public void ButtonSetTo100_Click(object sender, EventArgs e)
        {
            this.TextBoxCommand.Text = "100";
            this.ButtonSendCommand_Click(sender, e);
        }

        /// <summary>
        /// Closes only an open port, and any exception from Close is swallowed.
        /// </summary>
        public void CloseMartelComPort()
        {
            if (this.Martel_3001ComPort.IsOpen)
            {
                try
                {
                    this.Martel_3001ComPort.Close();
                }
                catch (Exception exception1)
                {
                    ProjectData.SetProjectError(exception1);
                    ProjectData.ClearProjectError();
                }
            }
        }

        public void ComboBoxCommand_3001_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TextBoxControl.Text = this.ComboBoxCommand_3001.Text;
        }

        public void ComboBoxSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Closed first because a SerialPort's name cannot be changed while it is open.
            this.CloseMartelComPort();
            // Only when MartelOnLine is set does a new selection get saved to the registry value
            // "ComPort" and applied to the port. Otherwise the next send applies the combo text.
            if (ModuleCalibration.MartelOnLine)
            {
                string subKey = Registry.CurrentUser.Name + @"\Software\Symeza\" + @"\CalibParameter";
                ModuleDravaZo.MyComPort = this.ComboBoxSerialPort.Text;
                if (!string.IsNullOrEmpty(subKey))
                {
                    Registry.SetValue(subKey, "ComPort", ModuleDravaZo.MyComPort);
                }
                if (!string.IsNullOrEmpty(ModuleDravaZo.MyComPort))
                {
                    ModuleCalibration.MartelOnLine = true;
                    try
                    {
                        this.Martel_3001ComPort.PortName = this.ComboBoxSerialPort.Text;
                        // 0x2580 is 9600 baud. These line settings match those in
                        // OpenAndSendTo_Martel_3001_Comport.
                        this.Martel_3001ComPort.BaudRate = 0x2580;
                        this.Martel_3001ComPort.DataBits = 8;
                        this.Martel_3001ComPort.StopBits = StopBits.Two;
                        this.Martel_3001ComPort.Parity = Parity.None;
                        ProjectData.ClearProjectError();
                    }
                    catch (Exception exception1)
                    {
                        ProjectData.SetProjectError(exception1);
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }

        public void FormMartel3001_Load(object sender, EventArgs e)
        {
            string subKey = null;
            subKey = Registry.CurrentUser.Name + @"\Software\Symeza\" + @"\CalibParameter";
            // Registry.GetValue returns null only when the key itself is missing; a missing value
            // gives the default. On first use, this branch creates the key with the placeholder.
            if (Registry.GetValue(subKey, "ComPort", "Select comport") == null)
            {
                Registry.SetValue(subKey, "ComPort", "Select comport");
                ModuleDravaZo.MyComPort = (string) Registry.GetValue(subKey, "MyComPort", "Select comport");
            }
            else
            {
                ModuleDravaZo.MyComPort = (string) Registry.GetValue(subKey, "ComPort", "Select comport");
            }
            this.ComboBoxSerialPort.Items.Clear();
            // Lists the serial port names the system reports, from index 0 to Count - 1.
            int num2 = new Computer().Ports.SerialPortNames.Count - 1;
            int index = 0;
            while (index <= num2)
            {
                this.ComboBoxSerialPort.Items.Add(new Computer().Ports.SerialPortNames[index]);
                index++;
            }
            this.ComboBoxSerialPort.Text = ModuleDravaZo.MyComPort;
            this.Martel_3001ComPort.PortName = ModuleDravaZo.MyComPort;
            // Preset commands. Choosing one copies it into TextBoxControl through
            // ComboBoxCommand_3001_SelectedIndexChanged.
            this.ComboBoxCommand_3001.Items.Clear();
            this.ComboBoxCommand_3001.Items.Add("REMOTE");
            this.ComboBoxCommand_3001.Items.Add("OUT 1V");
            this.ComboBoxCommand_3001.Items.Add("OUT 0.1V");
            this.ComboBoxCommand_3001.Items.Add("TSENS_TYPE RTD");
            this.ComboBoxCommand_3001.Items.Add("RTD_TYPE PT385_100");
            this.ComboBoxCommand_3001.Items.Add("RTD_TYPE OHMS_HIGH");
            this.ComboBoxCommand_3001.Items.Add("RTD_TYPE OHMS_LOW");
        }

        /// <summary>
        /// Does nothing while PortName is empty. Otherwise each call may configure, open, flush and
        /// write, with failures reported by message box instead of being thrown.
        /// </summary>
        public void OpenAndSendTo_Martel_3001_Comport(string Instring)
        {
            if (!string.IsNullOrEmpty(this.Martel_3001ComPort.PortName))
            {
                // When MartelOnLine is false, the name and line settings are reapplied from the
                // combo on every call, and errors here are swallowed.
                if (!ModuleCalibration.MartelOnLine)
                {
                    try
                    {
                        this.Martel_3001ComPort.PortName = this.ComboBoxSerialPort.Text;
                        this.Martel_3001ComPort.BaudRate = 0x2580;
                        this.Martel_3001ComPort.DataBits = 8;
                        this.Martel_3001ComPort.StopBits = StopBits.Two;
                        this.Martel_3001ComPort.Parity = Parity.None;
                        ProjectData.ClearProjectError();
                    }
                    catch (Exception exception2)
                    {
                        ProjectData.SetProjectError(exception2);
                        ProjectData.ClearProjectError();
                    }
                }
                if (!this.Martel_3001ComPort.IsOpen)
                {
                    try
                    {
                        this.Martel_3001ComPort.Open();
                        ProjectData.ClearProjectError();
                    }
                    catch (Exception exception1)
                    {
                        // After a failed open, the method still goes on to the write below, which
                        // throws on the closed port and runs that catch too.
                        ProjectData.SetProjectError(exception1);
                        this.Martel_3001ComPort.Close();
                        MessageBox.Show("Can't open ComPort");
                        ProjectData.ClearProjectError();
                    }
                }
                try
                {
                    // Discards unread input so that the reply updateLabel collects belongs to this
                    // command.
                    if (this.Martel_3001ComPort.BytesToRead != 0)
                    {
                        this.Martel_3001ComPort.ReadExisting();
                    }
                    // WriteLine appends the port's NewLine string after the command.
                    this.Martel_3001ComPort.WriteLine(Instring);
                    // Clears the answer box so updateLabel builds the new reply from scratch.
                    // TimerMartel_Tick checks that text for "Ready".
                    this.TextBoxMartelAnswer.Text = "";
                    ProjectData.ClearProjectError();
                }
                catch (Exception exception3)
                {
                    ProjectData.SetProjectError(exception3);
                    // A failed write also stops the calibration form's timer.
                    FormFacoryCalibrationMicroPAQ.Default.TimerCalibration.Enabled = false;
                    Console.WriteLine("Comport to Martel 3001 is not available ");
                    MessageBox.Show("Comport is not available, select another port");
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking. Switching between On and Off runs
        /// both handlers, and each sends its own command.
        /// </summary>
        public void RadioButtonOff_CheckedChanged(object sender, EventArgs e)
        {
            this.OpenAndSendTo_Martel_3001_Comport("LOOP_POWER_OFF");
        }

        public void RadioButtonOn_CheckedChanged(object sender, EventArgs e)
        {
            this.OpenAndSendTo_Martel_3001_Comport("LOOP_POWER_ON");
        }

        /// <summary>
        /// DataReceived runs on a worker thread. BeginInvoke queues updateLabel on the UI thread
        /// without waiting, and failures such as a missing window handle are only logged.
        /// </summary>
        public void Serialport_DataReceived_Martel_3001_Comport(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                this.TextBoxMartelAnswer.BeginInvoke(new myDelegate(this.updateLabel));
            }
            catch (Exception exception)
            {
                ProjectData.SetProjectError(exception);
                Console.WriteLine(exception.ToString());
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Commas in NewValue become points, so "23,5" is sent as "23.5". Type selects the combo
        /// preset and radio button. For example, "Celsius" with "23,5" sends "*CLS;RTD_TYPE
        /// PT385_100;OUT 23.5CEL;OPER;". Any other Type shows a message and sends nothing.
        /// </summary>
        public void SetupRTD(string Type, string NewValue)
        {
            string str = NewValue;
            if (str.Contains(","))
            {
                str = str.Replace(",", ".");
            }
            switch (Type)
            {
                case "Celsius":
                    this.ComboBoxCommand_3001.Text = "RTD_TYPE PT385_100";
                    // Repaints the combo before the blocking send that follows.
                    this.ComboBoxCommand_3001.Update();
                    this.RadioButtonTemperature.Checked = true;
                    this.TextBoxCommand.Text = str;
                    this.ButtonSendCommand_Click(null, null);
                    break;

                case "Low resistance":
                    this.ComboBoxCommand_3001.Text = "RTD_TYPE OHMS_LOW";
                    this.ComboBoxCommand_3001.Update();
                    this.RadioButtonRTD.Checked = true;
                    this.TextBoxCommand.Text = str;
                    this.ButtonSendCommand_Click(null, null);
                    break;

                case "High resistance":
                    this.ComboBoxCommand_3001.Text = "RTD_TYPE OHMS_HIGH";
                    this.ComboBoxCommand_3001.Update();
                    this.RadioButtonRTD.Checked = true;
                    this.TextBoxCommand.Text = str;
                    this.ButtonSendCommand_Click(null, null);
                    break;

                default:
                    MessageBox.Show("Error in inparameter / SetupRTD / Type ");
                    break;
            }
        }

        /// <summary>
        /// Sends one command per tick and then advances StateMartel, so at 200 ms the sequence runs
        /// REMOTE, LOWRTD, SET100OHM, OUTPUT, LOWPOWER, ID, WAIT_ID, then RUN.
        /// </summary>
        public void TimerMartel_Tick(object sender, EventArgs e)
        {
            StateTimerMartel stateMartel = this.StateMartel;
            switch (stateMartel)
            {
                case StateTimerMartel.REMOTE:
                    this.OpenAndSendTo_Martel_3001_Comport("REMOTE");
                    this.StateMartel = StateTimerMartel.LOWRTD;
                    return;

                case StateTimerMartel.LOWRTD:
                    this.OpenAndSendTo_Martel_3001_Comport("RTD_TYPE OHMS_LOW");
                    this.StateMartel = StateTimerMartel.SET100OHM;
                    return;

                // Goes through ButtonSendCommand_Click, so the output unit depends on the current
                // radio button and combo text, and this tick includes its 125 ms wait.
                case StateTimerMartel.SET100OHM:
                    this.TextBoxCommand.Text = "100";
                    this.ButtonSendCommand_Click(sender, e);
                    this.StateMartel = StateTimerMartel.OUTPUT;
                    return;

                case StateTimerMartel.OUTPUT:
                    this.OpenAndSendTo_Martel_3001_Comport("ISO_MEAS DCI");
                    this.StateMartel = StateTimerMartel.LOWPOWER;
                    return;

                case StateTimerMartel.LOWPOWER:
                    this.OpenAndSendTo_Martel_3001_Comport("LOOP_POWER_ON");
                    this.StateMartel = StateTimerMartel.ID;
                    return;

                case StateTimerMartel.ID:
                    this.OpenAndSendTo_Martel_3001_Comport("*IDN?");
                    this.StateMartel = StateTimerMartel.WAIT_ID;
                    return;

                // Moves to RUN on this tick whether or not a reply arrived. If updateLabel has
                // marked the reply with " Ready", dropping its last 6 characters keeps the
                // identification, so "A,B Ready" gives "A,B".
                case StateTimerMartel.WAIT_ID:
                    this.StateMartel = StateTimerMartel.RUN;
                    if (this.TextBoxMartelAnswer.Text.Contains("Ready"))
                    {
                        this.MartelID = this.TextBoxMartelAnswer.Text.Substring(0, this.TextBoxMartelAnswer.Text.Length - 6);
                        this.StateMartel = StateTimerMartel.RUN;
                    }
                    break;

                // Disables the timer but leaves StateMartel at RUN. Re-enabling the timer only
                // stops it again unless the state is reset first.
                case StateTimerMartel.RUN:
                    this.TimerMartel.Enabled = false;
                    return;

                default:
                    // Any value outside the enum restarts the sequence at REMOTE.
                    this.StateMartel = StateTimerMartel.REMOTE;
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It reads one character at a time while bytes are pending and
        /// appends each to TextBoxMartelAnswer until a carriage return, which ends the reply.
        /// </summary>
        public void updateLabel()
        {
            string inputString = null;
            string str3 = null;
            int index = 0;
            uint num = 0;
            while (this.Martel_3001ComPort.BytesToRead != 0)
            {
                // ReadChar returns a character code, which Chr turns back into a one-character
                // string.
                inputString = Conversions.ToString(Strings.Chr(this.Martel_3001ComPort.ReadChar()));
                if (inputString == "\r")
                {
                    this.TextBoxMartelAnswer.Text = this.TextBoxMartelAnswer.Text + " Ready";
                    index = this.TextBoxMartelAnswer.Text.IndexOf(",");
                    // Only the text before the first comma is parsed. The digits before "E" (point
                    // dropped) are taken as an integer mantissa, and the exponent selects the scale.
                    // A reply without a value there (the "*IDN?" answer "MARTEL,...") gives no code.
                    inputString = this.TextBoxMartelAnswer.Text.Substring(0, index);
                    // Mid is 1-based, so IndexOf("E") + 3 skips the "E" and the sign. For
                    // "4.000000E-03", "E" is at index 8, Mid starts at position 11 and yields
                    // "03".
                    str3 = Strings.Mid(inputString, inputString.IndexOf("E") + 3, 3);
                    inputString = inputString.Substring(0, inputString.IndexOf("E"));
                    this.mACurrent = new decimal(0);
                    if (string.IsNullOrEmpty(str3))
                    {
                        // Keeps reading any remaining characters, with mACurrent left at 0.
                        continue;
                    }
                    switch (str3)
                    {
                        case "02":
                            // Integer scaling into 0.1 µA, and mA in mACurrent. For example,
                            // 1.200000E-02 gives 1200000 * 10 / 100 = 120000 (12 mA) here, and
                            // 4.000000E-03 gives 4000000 / 100 = 40000 (4 mA) in the "03" case.
                            num = (uint)(int.Parse(inputString.Replace(".", "")) * 10 / 100);
                            this.mACurrent = num / 10000m;
                            this.TextBoxMartelCurrentmicroA.Text = num.ToString();
                            continue;

                        case "03":
                            num = (uint)(int.Parse(inputString.Replace(".", "")) / 100);
                            this.mACurrent = num / 10000m;
                            this.TextBoxMartelCurrentmicroA.Text = num.ToString();
                            continue;

                        // These exponents are treated as too small to show. The box reads "Low
                        // value" and mACurrent stays 0.
                        case "04":
                        case "05":
                        case "06":
                        case "07":
                            this.TextBoxMartelCurrentmicroA.Text = "Low value";
                            continue;
                    }
                    // Any other exponent, such as "00" from "E+00", stops reading here. Remaining
                    // bytes wait for the next DataReceived call.
                    MessageBox.Show("Not a value");
                    return;
                }
                // Every character except the carriage return is appended, so any other line-ending
                // character becomes part of the text.
                this.TextBoxMartelAnswer.Text = this.TextBoxMartelAnswer.Text + inputString;
            }
        }

        /// <summary>
        /// Values run in the order TimerMartel_Tick visits them, and REMOTE is 0, the field's
        /// default.
        /// </summary>
        public enum StateTimerMartel
        {
            REMOTE,
            LOWRTD,
            SET100OHM,
            OUTPUT,
            LOWPOWER,
            ID,
            WAIT_ID,
            RUN
        }

        /// <summary>
        /// Parameterless delegate used to queue updateLabel with BeginInvoke.
        /// </summary>
        public delegate void myDelegate();
    }
}
