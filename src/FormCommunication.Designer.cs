using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using MineTra._330;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	[DesignerGenerated]
	public class FormCommunication : Form
	{
		public const string ERROR_CONFIGKIT_VER = "USB Interface:s software should be updated. USB Interface:s version = ";
		public const string ERROR_CONFIGKIT_HARDWRE_VER = "USB Interface:s hardware and software should be updated. USB Interface:s version = ";
		public const string ERROR_MINETRA_VER = "Minetra should be updated. USB Interface:s software is of a later dates =  ";
		public const string ERROR_THIS_MINETRA_IS_MADE_FOR = "This Minetra is developed for USB Interface:s version =  ";
		public const string LAST_UPDATE = "VER 1.2.06";
		public const string WORKING_UPDATE = "V  1.2.07E";
		public const int TimerWaitAnswer = 1;
		internal Label LabelUSBFriendlyName;
		internal Label LabelComPortName;
		internal Label LabelComPortStatus;
		internal Button ButtonExit;
		internal Timer Timer_500;
		internal StatusStrip StatusStrip1;
		internal ToolStripProgressBar ToolStripProgressBar1;
		internal Label LabelConnectedDevice;
		internal Timer TimerConnect;
		internal Button ButtonConnect;
		internal Timer TimerMiniSoftStart;
		internal Timer TimerMicroPAQStart;
		internal Label LabelVersion;
		internal Label LabelBufferSize;
		internal Timer TimerAnswerActivety;
		internal Timer TimerC220Start;
		internal Label LabelVersionConfigurationKit;
		internal Button ButtonVersionConfigurationKit;
		internal Label LabelReady;
		internal Timer TimerC220Timeout;
		internal TextBox TextBoxComPort;
		internal Timer TimerProfIPAQStart;
		internal Timer TimerIPAQStart;
		internal Timer TimerMonitorStart;
		internal Button ButtonLoadMcc;
		internal Button ButtonShowDravaZo;
		internal Button ButtonDisConnect;
		internal Label Label1;
		internal Label Label2;
		internal Button ButtonStartCalibration;
		internal Button button1;
		private System.ComponentModel.IContainer components;

		private static FormCommunication defaultInstance;
		private SerialPort RS232_9600Port;
		private SerialPort RS485_Port;
		private SerialPort Serialport;
		private SerialPort MicroPaqPort;
		private SerialPort C220Port;
		public static string AnswerFrom_9600_Port = "";
		public static string AnswerFrom_RS485_Port = "";
		public string RS232_9600_Direct_Answer;
		public int TimeOutRS232_9600;
		public int TimerRS232_9600_Stats;
		public string RS485_Direct_Answer;
		public int TimeOutRS485;
		public int TimerRS485_Stats;
		private bool USBConnected;
		private string ComPortName;
		private string SymezaComPortName;
		private int Baudrate;
		private int MiniSoftBaudrate;
		private int ProfISoftBaudrate;
		private bool HaveAnswerd;
		private bool StartOne;
		private int C220X_TimerMode;
		public string TempString;
		public bool TestTime;
		private bool InPutWindows;
		private int C220X_Timeout;
		private bool AskForConfigurationVersion;
		private bool ConfigurationKitVersion;

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCommunication));
			this.LabelUSBFriendlyName = new System.Windows.Forms.Label();
			this.LabelComPortName = new System.Windows.Forms.Label();
			this.LabelComPortStatus = new System.Windows.Forms.Label();
			this.ButtonExit = new System.Windows.Forms.Button();
			this.Timer_500 = new System.Windows.Forms.Timer(this.components);
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ToolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.LabelConnectedDevice = new System.Windows.Forms.Label();
			this.TimerConnect = new System.Windows.Forms.Timer(this.components);
			this.ButtonConnect = new System.Windows.Forms.Button();
			this.TimerMiniSoftStart = new System.Windows.Forms.Timer(this.components);
			this.TimerMicroPAQStart = new System.Windows.Forms.Timer(this.components);
			this.LabelVersion = new System.Windows.Forms.Label();
			this.LabelBufferSize = new System.Windows.Forms.Label();
			this.TimerAnswerActivety = new System.Windows.Forms.Timer(this.components);
			this.TimerC220Start = new System.Windows.Forms.Timer(this.components);
			this.LabelVersionConfigurationKit = new System.Windows.Forms.Label();
			this.ButtonVersionConfigurationKit = new System.Windows.Forms.Button();
			this.LabelReady = new System.Windows.Forms.Label();
			this.TimerC220Timeout = new System.Windows.Forms.Timer(this.components);
			this.TextBoxComPort = new System.Windows.Forms.TextBox();
			this.TimerProfIPAQStart = new System.Windows.Forms.Timer(this.components);
			this.TimerIPAQStart = new System.Windows.Forms.Timer(this.components);
			this.TimerMonitorStart = new System.Windows.Forms.Timer(this.components);
			this.ButtonLoadMcc = new System.Windows.Forms.Button();
			this.ButtonShowDravaZo = new System.Windows.Forms.Button();
			this.ButtonDisConnect = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.ButtonStartCalibration = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.StatusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// LabelUSBFriendlyName
			// 
			this.LabelUSBFriendlyName.AutoSize = true;
			this.LabelUSBFriendlyName.Location = new System.Drawing.Point(12, 29);
			this.LabelUSBFriendlyName.Name = "LabelUSBFriendlyName";
			this.LabelUSBFriendlyName.Size = new System.Drawing.Size(72, 13);
			this.LabelUSBFriendlyName.TabIndex = 0;
			this.LabelUSBFriendlyName.Text = "Friendly name";
			// 
			// LabelComPortName
			// 
			this.LabelComPortName.AutoSize = true;
			this.LabelComPortName.Location = new System.Drawing.Point(12, 52);
			this.LabelComPortName.Name = "LabelComPortName";
			this.LabelComPortName.Size = new System.Drawing.Size(75, 13);
			this.LabelComPortName.TabIndex = 1;
			this.LabelComPortName.Text = "ComPortName";
			// 
			// LabelComPortStatus
			// 
			this.LabelComPortStatus.AutoSize = true;
			this.LabelComPortStatus.Location = new System.Drawing.Point(12, 76);
			this.LabelComPortStatus.Name = "LabelComPortStatus";
			this.LabelComPortStatus.Size = new System.Drawing.Size(77, 13);
			this.LabelComPortStatus.TabIndex = 2;
			this.LabelComPortStatus.Text = "ComPortStatus";
			// 
			// ButtonExit
			// 
			this.ButtonExit.Location = new System.Drawing.Point(320, 1);
			this.ButtonExit.Name = "ButtonExit";
			this.ButtonExit.Size = new System.Drawing.Size(118, 21);
			this.ButtonExit.TabIndex = 3;
			this.ButtonExit.Text = "Exit";
			this.ButtonExit.UseVisualStyleBackColor = true;
			this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
			// 
			// Timer_500
			// 
			this.Timer_500.Interval = 1000;
			this.Timer_500.Tick += new System.EventHandler(this.Timer_500_Tick);
			// 
			// StatusStrip1
			// 
			this.StatusStrip1.Items.AddRange(new ToolStripItem[] {
			this.ToolStripProgressBar1});
			this.StatusStrip1.Location = new System.Drawing.Point(0, 366);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(476, 22);
			this.StatusStrip1.TabIndex = 5;
			this.StatusStrip1.Text = "StatusStrip1";
			// 
			// ToolStripProgressBar1
			// 
			this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
			this.ToolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
			// 
			// LabelConnectedDevice
			// 
			this.LabelConnectedDevice.AutoSize = true;
			this.LabelConnectedDevice.Location = new System.Drawing.Point(12, 105);
			this.LabelConnectedDevice.Name = "LabelConnectedDevice";
			this.LabelConnectedDevice.Size = new System.Drawing.Size(102, 13);
			this.LabelConnectedDevice.TabIndex = 7;
			this.LabelConnectedDevice.Text = "ConnectedDevice ?";
			// 
			// TimerConnect
			// 
			this.TimerConnect.Tick += new System.EventHandler(this.TimerConnect_Tick);
			// 
			// ButtonConnect
			// 
			this.ButtonConnect.Location = new System.Drawing.Point(320, 25);
			this.ButtonConnect.Name = "ButtonConnect";
			this.ButtonConnect.Size = new System.Drawing.Size(118, 21);
			this.ButtonConnect.TabIndex = 8;
			this.ButtonConnect.Text = "Connect";
			this.ButtonConnect.UseVisualStyleBackColor = true;
			this.ButtonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
			// 
			// TimerMiniSoftStart
			// 
			this.TimerMiniSoftStart.Tick += new System.EventHandler(this.TimerMiniSoftStart_Tick);
			// 
			// TimerMicroPAQStart
			// 
			this.TimerMicroPAQStart.Tick += new System.EventHandler(this.TimerMicroPAQStart_Tick);
			// 
			// LabelVersion
			// 
			this.LabelVersion.AutoSize = true;
			this.LabelVersion.Location = new System.Drawing.Point(12, 9);
			this.LabelVersion.Name = "LabelVersion";
			this.LabelVersion.Size = new System.Drawing.Size(100, 13);
			this.LabelVersion.TabIndex = 9;
			this.LabelVersion.Text = "VerFormCom 1.0.05";
			// 
			// LabelBufferSize
			// 
			this.LabelBufferSize.AutoSize = true;
			this.LabelBufferSize.Location = new System.Drawing.Point(12, 130);
			this.LabelBufferSize.Name = "LabelBufferSize";
			this.LabelBufferSize.Size = new System.Drawing.Size(55, 13);
			this.LabelBufferSize.TabIndex = 10;
			this.LabelBufferSize.Text = "BufferSize";
			// 
			// TimerAnswerActivety
			// 
			this.TimerAnswerActivety.Interval = 200;
			this.TimerAnswerActivety.Tick += new System.EventHandler(this.TimerAnswerActivety_Tick);
			// 
			// TimerC220Start
			// 
			this.TimerC220Start.Tick += new System.EventHandler(this.TimerC220Start_Tick);
			// 
			// LabelVersionConfigurationKit
			// 
			this.LabelVersionConfigurationKit.AutoSize = true;
			this.LabelVersionConfigurationKit.Location = new System.Drawing.Point(125, 9);
			this.LabelVersionConfigurationKit.Name = "LabelVersionConfigurationKit";
			this.LabelVersionConfigurationKit.Size = new System.Drawing.Size(116, 13);
			this.LabelVersionConfigurationKit.TabIndex = 11;
			this.LabelVersionConfigurationKit.Text = "VersionConfigurationKit";
			// 
			// ButtonVersionConfigurationKit
			// 
			this.ButtonVersionConfigurationKit.Location = new System.Drawing.Point(320, 70);
			this.ButtonVersionConfigurationKit.Name = "ButtonVersionConfigurationKit";
			this.ButtonVersionConfigurationKit.Size = new System.Drawing.Size(118, 19);
			this.ButtonVersionConfigurationKit.TabIndex = 12;
			this.ButtonVersionConfigurationKit.Text = "VerConfKit";
			this.ButtonVersionConfigurationKit.UseVisualStyleBackColor = true;
			this.ButtonVersionConfigurationKit.Click += new System.EventHandler(this.ButtonVersionConfigurationKit_Click);
			// 
			// LabelReady
			// 
			this.LabelReady.AutoSize = true;
			this.LabelReady.Location = new System.Drawing.Point(12, 152);
			this.LabelReady.Name = "LabelReady";
			this.LabelReady.Size = new System.Drawing.Size(21, 13);
			this.LabelReady.TabIndex = 13;
			this.LabelReady.Text = "No";
			this.LabelReady.TextChanged += new System.EventHandler(this.LabelReady_TextChanged);
			// 
			// TimerC220Timeout
			// 
			this.TimerC220Timeout.Interval = 1500;
			this.TimerC220Timeout.Tick += new System.EventHandler(this.TimerC220Timeout_Tick);
			// 
			// TextBoxComPort
			// 
			this.TextBoxComPort.AcceptsReturn = true;
			this.TextBoxComPort.AcceptsTab = true;
			this.TextBoxComPort.Location = new System.Drawing.Point(12, 200);
			this.TextBoxComPort.Multiline = true;
			this.TextBoxComPort.Name = "TextBoxComPort";
			this.TextBoxComPort.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBoxComPort.Size = new System.Drawing.Size(426, 150);
			this.TextBoxComPort.TabIndex = 14;
			this.TextBoxComPort.Text = "DoubleClick activates the window";
			this.TextBoxComPort.DoubleClick += new System.EventHandler(this.TextBoxComPort_DoubleClick);
			// 
			// TimerProfIPAQStart
			// 
			this.TimerProfIPAQStart.Tick += new System.EventHandler(this.TimerProfIPAQStart_Tick);
			// 
			// TimerIPAQStart
			// 
			this.TimerIPAQStart.Tick += new System.EventHandler(this.TimerIPAQStart_Tick);
			// 
			// TimerMonitorStart
			// 
			this.TimerMonitorStart.Interval = 10;
			this.TimerMonitorStart.Tick += new System.EventHandler(this.TimerMonitorStart_Tick);
			// 
			// ButtonLoadMcc
			// 
			this.ButtonLoadMcc.Location = new System.Drawing.Point(319, 91);
			this.ButtonLoadMcc.Name = "ButtonLoadMcc";
			this.ButtonLoadMcc.Size = new System.Drawing.Size(118, 52);
			this.ButtonLoadMcc.TabIndex = 15;
			this.ButtonLoadMcc.Text = "Show FormParameter";
			this.ButtonLoadMcc.UseVisualStyleBackColor = true;
			this.ButtonLoadMcc.Click += new System.EventHandler(this.ButtonLoadMcc_Click);
			// 
			// ButtonShowDravaZo
			// 
			this.ButtonShowDravaZo.Location = new System.Drawing.Point(320, 149);
			this.ButtonShowDravaZo.Name = "ButtonShowDravaZo";
			this.ButtonShowDravaZo.Size = new System.Drawing.Size(118, 45);
			this.ButtonShowDravaZo.TabIndex = 16;
			this.ButtonShowDravaZo.Text = "ShowMicroPAQ";
			this.ButtonShowDravaZo.UseVisualStyleBackColor = true;
			this.ButtonShowDravaZo.Click += new System.EventHandler(this.ButtonShowDravaZo_Click);
			// 
			// ButtonDisConnect
			// 
			this.ButtonDisConnect.Location = new System.Drawing.Point(320, 48);
			this.ButtonDisConnect.Name = "ButtonDisConnect";
			this.ButtonDisConnect.Size = new System.Drawing.Size(118, 21);
			this.ButtonDisConnect.TabIndex = 17;
			this.ButtonDisConnect.Text = "DisConnect";
			this.ButtonDisConnect.UseVisualStyleBackColor = true;
			this.ButtonDisConnect.Click += new System.EventHandler(this.ButtonDisConnect_Click);
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(10, 173);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(39, 13);
			this.Label1.TabIndex = 18;
			this.Label1.Text = "Label1";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(247, 5);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(49, 13);
			this.Label2.TabIndex = 19;
			this.Label2.Text = "12-03-07";
			// 
			// ButtonStartCalibration
			// 
			this.ButtonStartCalibration.Location = new System.Drawing.Point(179, 149);
			this.ButtonStartCalibration.Name = "ButtonStartCalibration";
			this.ButtonStartCalibration.Size = new System.Drawing.Size(117, 45);
			this.ButtonStartCalibration.TabIndex = 20;
			this.ButtonStartCalibration.Text = "Calibration";
			this.ButtonStartCalibration.UseVisualStyleBackColor = true;
			this.ButtonStartCalibration.Click += new System.EventHandler(this.Button1_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(179, 91);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(118, 52);
			this.button1.TabIndex = 21;
			this.button1.Text = "Show Form202Control";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// FormCommunication
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(476, 420);
			this.Controls.Add(this.button1);
			this.Controls.Add(ServiceButton("Update USB kit", 179, (s, e) => FormUpdateUSB.Default.Show()));
			this.Controls.Add(ServiceButton("Update OPM / IPM", 320, (s, e) => FormUpdateDevice.Default.Show()));
			this.Controls.Add(this.ButtonStartCalibration);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.ButtonDisConnect);
			this.Controls.Add(this.ButtonShowDravaZo);
			this.Controls.Add(this.ButtonLoadMcc);
			this.Controls.Add(this.TextBoxComPort);
			this.Controls.Add(this.LabelReady);
			this.Controls.Add(this.ButtonVersionConfigurationKit);
			this.Controls.Add(this.LabelVersionConfigurationKit);
			this.Controls.Add(this.LabelBufferSize);
			this.Controls.Add(this.LabelVersion);
			this.Controls.Add(this.ButtonConnect);
			this.Controls.Add(this.LabelConnectedDevice);
			this.Controls.Add(this.StatusStrip1);
			this.Controls.Add(this.ButtonExit);
			this.Controls.Add(this.LabelComPortStatus);
			this.Controls.Add(this.LabelComPortName);
			this.Controls.Add(this.LabelUSBFriendlyName);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormCommunication";
			this.ShowInTaskbar = false;
			this.Text = "Communication";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.Activated += new System.EventHandler(this.FormCommunicaton_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCommunication_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCommunicaton_FormClosed);
			this.Load += new System.EventHandler(this.FormCommunication_Load);
			this.GotFocus += new System.EventHandler(this.FormCommunicaton_GotFocus);
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public FormCommunication()
		{
			this.RS232_9600Port = new SerialPort();
			this.RS485_Port = new SerialPort();
			this.Serialport = new SerialPort();
			this.MicroPaqPort = new SerialPort();
			this.C220Port = new SerialPort();
			ComPortName = "";
			SymezaComPortName = "";
			this.InitializeComponent();
			Serialport.DataReceived += new SerialDataReceivedEventHandler(Serialport_DataReceived);
			C220Port.DataReceived += new SerialDataReceivedEventHandler(Serialport_DataReceived_C220);
			RS232_9600Port.DataReceived += new SerialDataReceivedEventHandler(Serialport_DataReceived_RS232_9600);
			RS485_Port.DataReceived += new SerialDataReceivedEventHandler(Serialport_DataReceived_RS485);
			if (Type.GetType("Mono.Runtime") != null)
			{
				Timer poll = new Timer { Interval = 10 };
				int[] waiting = new int[4];
				poll.Tick += (sender, e) => PollDataReceived(waiting);
				poll.Start();
			}
			if (defaultInstance == null)
			{
				defaultInstance = this;
			}
		}

		// Mono never raises DataReceived (and its ReadExisting waits for a byte when none is there,
		// hence the BytesToRead tests before it): this poll raises the handlers as .NET does, when new
		// bytes have come and the bytes waiting reach the ReceivedBytesThreshold the Open methods set
		// (repeated here). It runs on this form's thread: Mono's timers, which the handlers start and
		// stop, may not be touched from another thread.
		private void PollDataReceived(int[] waiting)
		{
			PollPort(Serialport, 12, ref waiting[0], Serialport_DataReceived);
			PollPort(C220Port, 1, ref waiting[1], Serialport_DataReceived_C220);
			PollPort(RS232_9600Port, 1, ref waiting[2], Serialport_DataReceived_RS232_9600);
			PollPort(RS485_Port, 1, ref waiting[3], Serialport_DataReceived_RS485);
		}

		// Mono does not implement ReceivedBytesThreshold (the poll above applies it there).
		private static void SetReceivedBytesThreshold(SerialPort port, int value)
		{
			if (Type.GetType("Mono.Runtime") == null)
			{
				port.ReceivedBytesThreshold = value;
			}
		}

		internal static void PollPort(SerialPort port, int threshold, ref int waiting, SerialDataReceivedEventHandler handler)
		{
			try
			{
				int count = port != null && port.IsOpen ? port.BytesToRead : 0;
				if (count > waiting && count >= threshold)
				{
					handler(port, null);
					count = port.IsOpen ? port.BytesToRead : 0;
				}
				waiting = count;
			}
			catch (Exception)
			{
				waiting = 0;
			}
		}

		public static FormCommunication Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new FormCommunication();
					defaultInstance.FormClosed += new FormClosedEventHandler(defaultInstance_FormClosed);
				}

				return defaultInstance;
			}
		}

		private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		public void FormCommunicaton_Activated(object sender, EventArgs e)
		{
			Console.WriteLine("Activated back to USB PC program");
		}

		public void FormCommunicaton_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				Console.WriteLine("FormCommunication Closed");
				ButtonExit_Click(sender, e);
			}
			catch (Exception ex)
			{
			}
		}

		public void FormCommunication_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		public void FormCommunicaton_GotFocus(object sender, EventArgs e)
		{
			Console.WriteLine("Got focus");
		}

		public void FormCommunication_Load(object sender, EventArgs e)
		{
			Module1.USBConnectedTrue = false;
			string REG_KEY;
			string REG_READ6001;
			string ComPort;
			Console.WriteLine("FormCommunication load");
			REG_KEY = Registry.LocalMachine.Name + "\\SYSTEM\\CurrentControlSet\\Enum\\FTDIBUS\\VID_0403+PID_6001+USBIX001A\\0000\\";
			ComPort = (string) Registry.GetValue(REG_KEY, "FriendlyName", "USB Serial Port (COMXX");
			string ComPortFile;
			if (ComPort == null)
			{
				REG_KEY = Registry.LocalMachine.Name + "\\SYSTEM\\CurrentControlSet\\Enum\\FTDIBUS\\VID_0403+PID_BE10+FTDIIN00A\\0000\\";
				ComPort = (string) Registry.GetValue(REG_KEY, "FriendlyName", "Symeza USB Serial Port (COMXX");
				if (ComPort == null)
				{
					ComPortFile = "";
					REG_READ6001 = Registry.CurrentUser.Name + "\\SOFTWARE\\Symeza\\ManualComPort";
					if (Registry.GetValue(REG_READ6001, "Init", "false") == null)
					{
						FormManuelAddComport FormManuelAddComport = new FormManuelAddComport();
						FormManuelAddComport.ShowDialog();
					}
					else
					{
						ComPortFile = (string) Registry.GetValue(REG_READ6001, "ComPort", "none");
						if (ComPortFile == "none")
						{
							FormManuelAddComport FormManuelAddComport = new FormManuelAddComport();
							FormManuelAddComport.ShowDialog();
						}
						ComPortFile = (string) Registry.GetValue(REG_READ6001, "ComPort", "none");
						if (ComPortFile == "none")
						{
							MessageBox.Show("USB Interface is not installed. The program will not work.");
						}
						else
						{
							ComPortName = ComPortFile;
							LabelComPortName.Text = ComPortName;
							Module1.ComPortNameText = ComPortName;
						}
					}
				}
				else
				{
					if (Registry.GetValue(REG_KEY + "Device Parameters", "PortName", null) == null)
					{
						MessageBox.Show("USB Interface is not installed OK. The programme will not work.");
					}
					else
					{
						ComPortName = (string) Registry.GetValue(REG_KEY + "Device Parameters", "PortName", "Symeza USB Serial Port (COMXX");
						LabelComPortName.Text = ComPortName;
						Module1.ComPortNameText = ComPortName;
					}
				}
			}
			else
			{
				if (Registry.GetValue(REG_KEY + "Device Parameters", "PortName", null) == null)
				{
					MessageBox.Show("USB Interface is not installed OK. The programme will not work.");
				}
				else
				{
					ComPortName = (string) Registry.GetValue(REG_KEY + "Device Parameters", "PortName", "Symeza USB Serial Port (COMXX");
					REG_READ6001 = (string) Registry.GetValue(REG_KEY + "Device Parameters", "FrendlyName", "NoReg");
					LabelComPortName.Text = ComPortName;
				}
				REG_KEY = Registry.LocalMachine.Name + "\\SYSTEM\\CurrentControlSet\\Enum\\FTDIBUS\\VID_0403+PID_BE10+FTDIIN00A\\0000\\";
				ComPort = (string) Registry.GetValue(REG_KEY, "FriendlyName", "Symeza USB Serial Port (COMXX");
				if (ComPort != null)
				{
					if (Registry.GetValue(REG_KEY + "Device Parameters", "PortName", null) != null)
					{
						SymezaComPortName = (string) Registry.GetValue(REG_KEY + "Device Parameters", "PortName", "Symeza USB Serial Port (COMXX");
						LabelComPortName.Text = LabelComPortName.Text + "=6001  or " + SymezaComPortName + "=BE10 ";
					}
				}
			}
			string[] CommandArray = Environment.GetCommandLineArgs();
			string BautRate = null;
			string[] DummyArgs;
			foreach (string inString in CommandArray)
			{
				if (inString.Contains("-p="))
				{
					DummyArgs = inString.Split('=');
					ComPortName = DummyArgs[1].ToUpper();
					LabelComPortName.Text = ComPortName;
					Console.WriteLine("Port changed via argument " + ComPortName);
				}

				if (inString.Contains("-b="))
				{
					DummyArgs = inString.Split('=');
					BautRate = DummyArgs[1];
					Console.WriteLine("Baudrate changed via argument " + BautRate);
				}
			}

			REG_KEY = Registry.CurrentUser.Name + "\\Software\\Symeza\\";
			REG_READ6001 = Module1.CONFIGDIR;
			if (Registry.GetValue(REG_KEY + REG_READ6001, "FirstTime", "Never") == null)
			{
				Registry.CurrentUser.CreateSubKey("Software\\Symeza\\");
				REG_KEY = Registry.CurrentUser.Name + "\\Software\\Symeza\\";
				Registry.SetValue(REG_KEY + REG_READ6001, "FirstTime", "First");
				Registry.SetValue(REG_KEY + REG_READ6001, "Comport", ComPortName);
				Registry.SetValue(REG_KEY + REG_READ6001, "BaudRate", "38400");
				Registry.SetValue(REG_KEY + REG_READ6001, "MiniSoftBaudRate", "2400");
				Registry.SetValue(REG_KEY + REG_READ6001, "ProfiSoftBaudRate", "4800");
				Baudrate = 38400;
				Module1.BaudrateGlobal = Baudrate;
				MiniSoftBaudrate = 2400;
				ProfISoftBaudrate = 4800;
			}
			else
			{
				REG_KEY = Registry.CurrentUser.Name + "\\Software\\Symeza\\";
				Baudrate = Convert.ToInt32(Registry.GetValue(REG_KEY + REG_READ6001, "BaudRate", "38400"));
				Module1.BaudrateGlobal = Baudrate;
				MiniSoftBaudrate = Convert.ToInt32(Registry.GetValue(REG_KEY + REG_READ6001, "MiniSoftBaudRate", "2400"));
				ProfISoftBaudrate = Convert.ToInt32(Registry.GetValue(REG_KEY + REG_READ6001, "ProfiSoftBaudRate", "4800"));
				Registry.SetValue(REG_KEY + REG_READ6001, "FirstTime", "Second");
				Registry.SetValue(REG_KEY + REG_READ6001, "Comport", ComPortName);
				if (BautRate == null)
				{
					BautRate = Baudrate.ToString();
				}
				Registry.SetValue(REG_KEY + REG_READ6001, "BaudRate", BautRate);
				Module1.BaudrateGlobal = Convert.ToInt32(BautRate);
			}

			SendCommand("Symeza USB On");
			Console.WriteLine("Send command start USB On");
			for (int RegisterRead = 0; RegisterRead <= new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames.Count - 1; RegisterRead++)
			{
				if (ComPortName == new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames[RegisterRead])
				{
					Console.WriteLine("Port Found");
					Module1.ComPortNameText = ComPortName;
				}
				else
				{
					if (SymezaComPortName == new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames[RegisterRead])
					{
						Console.WriteLine("Port Found");
						Module1.ComPortNameText = SymezaComPortName;
					}
				}
			}

			if (USBConnected)
			{
				LabelComPortStatus.Text = "Port Found";
				Module1.ComPortStatusText = "Port Found";
				Module1.USBConnectedTrue = true;
				HaveAnswerd = true;
			}
			else
			{
				LabelComPortStatus.Text = "Port NOT found";
				Module1.ComPortStatusText = "Port NOT found";
				Module1.USBConnectedTrue = false;
				TimerConnect.Enabled = true;
			}
		}

		public void ButtonExit_Click(object sender, EventArgs e)
		{
			Type senderType = sender.GetType();
			try
			{
				SendCommand_ESC_MiniSoft();
				CloseComport();
				SendCommand_ESC_ProfiSoft();
				CloseComport();
				SendCommand_ESC_PT100_3W();
				CloseComport();
				SendCommand_ESC_NEW_TRANS();
				CloseComport();
				OpenComport("OFF USB", false);
				OpenComport(Convert.ToString('\u001B'), false);
				C220Port = null;
				Serialport = null;
				MicroPaqPort = null;
				RS232_9600Port = null;
				if (senderType.Name == "FormCommunication" || senderType.Name == "Button")
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				}
			}
			catch (Exception ex)
			{
			}
		}

		public void CloseComport()
		{
			try
			{
				if (Serialport.IsOpen)
				{
					try
					{
						if (Serialport.BytesToRead != 0) Serialport.ReadExisting();
						try
						{
							if (! object.ReferenceEquals(Serialport, null))
							{
								Serialport.Close();
							}
						}
						catch (Exception e)
						{
						}
					}
					catch (Exception e)
					{
					}
				}

				CloseOpenPorts();
			}
			catch (Exception e)
			{
			}

			USBConnected = false;
		}

		public void OpenComport(string Instring, bool MonitorRequest)
		{
			CloseOpenPorts();
			if (!string.IsNullOrEmpty(Module1.ComPortNameText))
			{
				try
				{
					Serialport.PortName = Module1.ComPortNameText;
					Serialport.BaudRate = Module1.BaudrateGlobal;
					Serialport.DataBits = 8;
					Serialport.StopBits = StopBits.Two;
					Serialport.Parity = Parity.None;
					if (! MonitorRequest)
					{
						SetReceivedBytesThreshold(Serialport, 12);
					}
					else
					{
						SetReceivedBytesThreshold(Serialport, 20);
					}
				}
				catch (Exception e)
				{

				}

				try
				{
					if (CheckIfPortStillIsOnLine())
					{
						Serialport.Open();
						if (Serialport.BytesToRead != 0) Serialport.ReadExisting();
						Serialport.WriteLine("\r" + Instring + "\n");
						USBConnected = true;
						TimerConnect.Enabled = false;
						if (Instring != "OFF USB")
						{
							Timer_500.Enabled = true;
						}
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("Comport is not available ");
					USBConnected = false;
					LabelComPortStatus.Text = "Port NOT Found";
					Module1.ComPortStatusText = "Port NOT Found";
					Module1.USBConnectedTrue = false;
					LabelConnectedDevice.Text = "Unknown";
					Module1.ConnectedDeviceText = "Unknown";
					Timer_500.Enabled = false;
					TimerConnect.Enabled = true;
					CloseComport();
				}
			}
			else
			{
				var loopTo = new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames.Count - 1;
				for (int RegisterRead = 0; RegisterRead <= loopTo; RegisterRead++)
				{
					if (ComPortName == new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames[RegisterRead])
					{
						Console.WriteLine("Port Found");
						Module1.ComPortNameText = ComPortName;
					}
					else
					{
						if (SymezaComPortName == new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames[RegisterRead])
						{
							Console.WriteLine("Port Found");
							Module1.ComPortNameText = SymezaComPortName;
						}
					}
				}
			}
		}

		public bool CheckIfPortStillIsOnLine()
		{
			bool IsOnLine = false;
			string TempName = "";
			IsOnLine = true;
			var loopTo = new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames.Count - 1;
			for (int RegisterRead = 0; RegisterRead <= loopTo; RegisterRead++)
			{
				if (ComPortName == new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames[RegisterRead])
				{
					Console.WriteLine("Port Found");
					TempName = ComPortName;
				}
				else
				{
					if (SymezaComPortName == new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames[RegisterRead])
					{
						Console.WriteLine("Port Found");
						TempName = SymezaComPortName;
					}
				}
			}

			if (Module1.ComPortNameText != TempName)
			{
				IsOnLine = false;
			}

			return IsOnLine;
		}

		public bool CheckIfMicroPaqPortIsOpen()
		{
			bool StaysIntact = false;
			if (MicroPaqPort.IsOpen)
			{
				StaysIntact = true;
			}
			else
			{
				StaysIntact = false;
			}

			return StaysIntact;
		}

		public void OpenComport_2400(string Instring)
		{
			CloseOpenPorts();
			if (!string.IsNullOrEmpty(Module1.ComPortNameText))
			{
				Serialport.PortName = Module1.ComPortNameText;
				Serialport.BaudRate = 2400;
				Serialport.DataBits = 8;
				Serialport.StopBits = StopBits.Two;
				Serialport.Parity = Parity.None;
				SetReceivedBytesThreshold(Serialport, 12);
				try
				{
					if (CheckIfPortStillIsOnLine())
					{
						Serialport.Open();
						if (Serialport.BytesToRead != 0) Serialport.ReadExisting();
						Serialport.WriteLine("\r" + Instring + "\n");
						USBConnected = true;
						TimerConnect.Enabled = false;
						Timer_500.Enabled = true;
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("Comport is not available ");
					USBConnected = false;
					LabelComPortStatus.Text = "Port NOT Found";
					Module1.ComPortStatusText = "Port NOT Found";
					Module1.USBConnectedTrue = false;
					LabelConnectedDevice.Text = "Unknown";
					Module1.ConnectedDeviceText = "Unknown";
					Timer_500.Enabled = false;
					TimerConnect.Enabled = true;
				}
			}
		}

		public void OpenComport_4800(string Instring)
		{
			CloseOpenPorts();
			if (!string.IsNullOrEmpty(Module1.ComPortNameText))
			{
				try
				{
					Serialport.PortName = Module1.ComPortNameText;
					Serialport.BaudRate = 4800;
					Serialport.DataBits = 8;
					Serialport.StopBits = StopBits.Two;
					Serialport.Parity = Parity.None;
					SetReceivedBytesThreshold(Serialport, 12);
				}
				catch (Exception e)
				{

				}

				try
				{
					if (CheckIfPortStillIsOnLine())
					{
						Serialport.Open();
						if (Serialport.BytesToRead != 0) Serialport.ReadExisting();
						Serialport.WriteLine("\r" + Instring + "\n");
						USBConnected = true;
						TimerConnect.Enabled = false;
						Timer_500.Enabled = true;
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("Comport is not available ");
					USBConnected = false;
					LabelComPortStatus.Text = "Port NOT Found";
					Module1.ComPortStatusText = "Port NOT Found";
					Module1.USBConnectedTrue = false;
					LabelConnectedDevice.Text = "Unknown";
					Module1.ConnectedDeviceText = "Unknown";
					Timer_500.Enabled = false;
					TimerConnect.Enabled = true;
				}
			}
		}

		public void OpenComport_9600(string Instring)
		{
			CloseOpenPorts();
			if (!string.IsNullOrEmpty(Module1.ComPortNameText))
			{
				try
				{
					Serialport.PortName = Module1.ComPortNameText;
					Serialport.BaudRate = 9600;
					Serialport.DataBits = 8;
					Serialport.StopBits = StopBits.Two;
					Serialport.Parity = Parity.None;
					SetReceivedBytesThreshold(Serialport, 12);
				}
				catch (Exception e)
				{

				}

				try
				{
					if (CheckIfPortStillIsOnLine())
					{
						Serialport.Open();
						if (Serialport.BytesToRead != 0) Serialport.ReadExisting();
						Serialport.WriteLine("\r" + Instring + "\n");
						USBConnected = true;
						TimerConnect.Enabled = false;
						Timer_500.Enabled = true;
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("Comport is not available ");
					USBConnected = false;
					LabelComPortStatus.Text = "Port NOT Found";
					Module1.ComPortStatusText = "Port NOT Found";
					Module1.USBConnectedTrue = false;
					LabelConnectedDevice.Text = "Unknown";
					Module1.ConnectedDeviceText = "Unknown";
					Timer_500.Enabled = false;
					TimerConnect.Enabled = true;
				}
			}
		}

		public void SendCommand(string Instring)
		{
			OpenComport(Instring, false);
		}

		public void SendCommand_ESC_Ipaq()
		{
			OpenComport_2400(Convert.ToString('\u001B'));
		}

		public void SendCommand_ESC_MiniSoft()
		{
			OpenComport_2400(Convert.ToString('\u001B'));
		}

		public void SendCommand_ESC_ProfiSoft()
		{
			OpenComport_4800(Convert.ToString('\u001B'));
		}

		public void SendCommand_ESC_PT100_3W()
		{
			OpenAndSendTo_RS232_9600Comport(Convert.ToString('\u001B'), true);
		}

		public void SendCommand_ESC_NEW_TRANS()
		{
			OpenAndSendTo_RS232_9600Comport("\u001b\u001b\u001b\u001b\u001b\u001b\u001b\u001b\u001b\u001b\u001b", false);
		}

		private void Serialport_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				LabelConnectedDevice.BeginInvoke(new myDelegate(updateLabel));
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
			}
		}

		public delegate void myDelegate();

		public void updateLabel()
		{
			string temp = null;
			int BytesBuffer = 0;
			BytesBuffer = Serialport.BytesToRead;
			if (BytesBuffer > 12)
			{
				temp = Serialport.ReadExisting();
				if (ModuleImon.CheckMonitorVersion(temp))
				{
					Module1.ConnectedDeviceText = "USB CK Monitor";
					TimerMonitorStart.Enabled = true;
				}
			}
			else
			{
				try
				{
					temp = Serialport.ReadLine();
				}
				catch (Exception ex)
				{
					Console.WriteLine("Exception in Normal/updateLabel/ temp=" + temp);
					throw;
				}
			}

			if (! ConfigurationKitVersion && ! ModuleImon.MonitorProgram)
			{
				LabelConnectedDevice.Text = "";
				LabelConnectedDevice.Text = temp;
				Timer_500.Enabled = false;
				HaveAnswerd = true;
				switch (temp)
				{
					case "PT1003W_01":
						{
							Module1.ConnectedDeviceText = temp;
							Timer_500.Enabled = false;
							break;
						}

					case "NEW_TRA_01":
						{
							Timer_500.Enabled = false;
							if (Module1.AskForId)
							{
								Module1.ConnectedDeviceText = MineTra._330.SC1504.Read_330_IdFromDevice();
							}
							else
							{
								Module1.ConnectedDeviceText = temp;
							}

							Module1.AskForId = true;
							break;
						}

					case "MINIPAQ   ":
						{
							Module1.ConnectedDeviceText = temp;
							TimerMiniSoftStart.Enabled = true;
							break;
						}

					case "MICROPAQ  ":
						{
							Module1.ConnectedDeviceText = temp;
							break;
						}

					case "201     01":
						{
							Module1.ConnectedDeviceText = temp;
							TimerMicroPAQStart.Enabled = true;
							break;
						}

					case "C220X     ":
						{
							Module1.ConnectedDeviceText = temp;
							TimerC220Start.Enabled = true;
							break;
						}

					case "PROFIPAQ  ":
						{
							Module1.ConnectedDeviceText = temp;
							TimerProfIPAQStart.Enabled = true;
							break;
						}

					case "IPAQ      ":
						{
							Module1.ConnectedDeviceText = temp;
							TimerIPAQStart.Enabled = true;
							break;
						}

					case "USB       ":
						{
							Module1.ConnectedDeviceText = temp;
							AskForConfigurationVersion = true;
							Timer_500.Enabled = true;
							HaveAnswerd = false;
							break;
						}

					case "NONE      ":
						{
							break;
						}

					default:
						{
							Timer_500.Enabled = true;
							break;
						}
				}

				Console.WriteLine("USB confkit answerd  " + temp);
				FormParameter.Default.LabelAnswerString.Text = "USB confkit answerd  " + temp;
			}
			else if (! ModuleImon.MonitorProgram)
			{
				Timer_500.Enabled = false;
				HaveAnswerd = true;
				ConfigurationKitVersion = false;
				AskForConfigurationVersion = false;
				LabelVersionConfigurationKit.Text = temp;
				if (! LabelVersionConfigurationKit.Text.Contains("IMON"))
				{
					TestConfigurationKit(LabelVersionConfigurationKit.Text);
				}

				Console.WriteLine("USB confkit Version = " + temp);
				FormParameter.Default.LabelAnswerString.Text = "USB confkit Version = " + temp;
			}
		}

		public void TimerConnect_Tick(object sender, EventArgs e)
		{
			OpenComport("Symeza USB On", false);
			if (USBConnected)
			{
				LabelComPortStatus.Text = "Port Found";
				Module1.ComPortStatusText = "Port Found";
				Module1.USBConnectedTrue = true;
				TimerConnect.Enabled = false;
				Timer_500.Enabled = false;
			}
			else
			{
				LabelComPortStatus.Text = "Port NOT Found";
				Module1.ComPortStatusText = "Port NOT Found";
				Module1.USBConnectedTrue = false;
			}
		}

		public void Timer_500_Tick(object sender, EventArgs e)
		{
			string temp = null;
			if (! Module1.MiniSoft)
			{
				if (! AskForConfigurationVersion)
				{
					if (HaveAnswerd == true)
					{
						if (! ModuleImon.MonitorRequest)
						{
							SendCommand("Device connected ?" + Conversions.ToString((char) 9));
							Console.WriteLine("Device connected ?" + Conversions.ToString((char) 9));
							ModuleImon.MonitorRequest = true;
						}
						else
						{
							temp = ModuleImon.Command_Monitor_Start("USB_CK");
							SendCommand(temp + Conversions.ToString((char) 9));
							Console.WriteLine(temp);
							ModuleImon.MonitorRequest = false;
						}

						HaveAnswerd = false;
					}
					else
					{
						HaveAnswerd = true;
						Module1.ConnectedDeviceText = "";
					}

					ToolStripProgressBar1.Value += 10;
					if (ToolStripProgressBar1.Value == 100)
					{
						ToolStripProgressBar1.Value = 0;
					}
				}
				else
				{
					Timer_500.Enabled = false;
					AskForConfigurationVersion = false;
					ButtonVersionConfigurationKit_Click(sender, e);
				}
			}
		}

		public void ButtonConnect_Click(object sender, EventArgs e)
		{
			Module1.MiniSoft = false;
			ModuleImon.MonitorRequest = false;
			HaveAnswerd = true;
			Timer_500.Enabled = true;
		}

		public void TimerMiniSoftStart_Tick(object sender, EventArgs e)
		{
			CloseComport();
			try
			{
				Console.WriteLine("Start MiniSoft");
				Module1.MiniSoft = true;
				Timer_500.Enabled = false;
			}
			catch (Exception ex)
			{
				TimerMiniSoftStart.Enabled = false;
				MessageBox.Show(ex.ToString());
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}

			TimerMiniSoftStart.Enabled = false;
		}

		public void TimerMicroPAQStart_Tick(object sender, EventArgs e)
		{
			CloseComport();
			try
			{
				Console.WriteLine("Start MicroSoft");
				Module1.MiniSoft = false;
				Timer_500.Enabled = false;
			}
			catch (Exception ex)
			{
				TimerMicroPAQStart.Enabled = false;
				MessageBox.Show(ex.ToString());
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}

			TimerMicroPAQStart.Enabled = false;
		}

		public void OpenDravaZoPortComport(string Instring)
		{
			int CRtimeout;
			CRtimeout = 0;
			if (! MicroPaqPort.IsOpen)
			{
				CloseOpenPorts();
				if (!string.IsNullOrEmpty(Module1.ComPortNameText))
				{
					MicroPaqPort.PortName = Module1.ComPortNameText;
					MicroPaqPort.BaudRate = Module1.BaudrateGlobal;
					MicroPaqPort.DataBits = 8;
					MicroPaqPort.StopBits = StopBits.Two;
					MicroPaqPort.Parity = Parity.None;
				}
			}

			if (!string.IsNullOrEmpty(Module1.ComPortNameText))
			{
				try
				{
					if (! MicroPaqPort.IsOpen)
					{
						MicroPaqPort.Open();
					}

					if (MicroPaqPort.BytesToRead != 0) MicroPaqPort.ReadExisting();
					switch (ModuleDravaZo.TypeOf201)
					{
						case "SPI":
							{
								MicroPaqPort.WriteLine("\r" + Instring + "\n");
								break;
							}

						case "RS485":
							{
								MicroPaqPort.WriteLine("\rC220X" + Instring + "\n");
								break;
							}

						default:
							{
								MessageBox.Show("Error in OpenDravaZoPortComport, wrong type of Interface");
								break;
							}
					}

					if (! MicroPaqPort.IsOpen)
					{
						if (CRtimeout < 10)
						{
							CRtimeout++;
							MicroPaqPort.Open();
							if (MicroPaqPort.BytesToRead != 0) MicroPaqPort.ReadExisting();
							switch (ModuleDravaZo.TypeOf201)
							{
								case "SPI":
									{
										MicroPaqPort.WriteLine("\r" + Instring + "\n");
										break;
									}

								case "RS485":
									{
										MicroPaqPort.WriteLine("\rC220X" + Instring + "\n");
										break;
									}

								default:
									{
										MessageBox.Show("Error in OpenDravaZoPortComport, wrong type of Interface");
										break;
									}
							}
						}
					}
					else
					{
						CRtimeout = 0;
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("MicroComport is not available ");
				}
			}
		}

		public void CloseMicroPaqComport()
		{
			if (TimerAnswerActivety.Enabled)
			{
				TimerAnswerActivety.Enabled = false;
			}

			if (MicroPaqPort.IsOpen)
			{
				try
				{
					MicroPaqPort.Close();
				}
				catch (Exception e)
				{
				}
			}
		}

		public bool ReadMicroPaqInBuffer()
		{
			bool StaysIntact = false;
			StaysIntact = false;
			LabelBufferSize.Text = MicroPaqPort.BytesToRead.ToString();
			while (MicroPaqPort.BytesToRead != 0)
			{
				try
				{
					ModuleDravaZo.MicroPAQSerialBuffer[ModuleDravaZo.MicroPAQSerialBufferIndex] = (byte) MicroPaqPort.ReadByte();
					if (ModuleDravaZo.MicroPAQSerialBuffer[ModuleDravaZo.MicroPAQSerialBufferIndex] == 13)
					{
						StaysIntact = true;
					}

					ModuleDravaZo.MicroPAQSerialBufferIndex++;
				}
				catch (Exception e)
				{
					MessageBox.Show("Lost communication in ReadC/R201Buffer");
				}
			}

			return StaysIntact;
		}

		public int ReadMicroPaqInBufferSize()
		{
			int StaysIntact = 0;
			try
			{
				StaysIntact = MicroPaqPort.BytesToRead;
			}
			catch (Exception e)
			{
				MessageBox.Show("Lost communication in ReadC/R201BufferSize");
				StaysIntact = 0;
			}

			return StaysIntact;
		}

		public void TimerAnswerActivety_Tick(object sender, EventArgs e)
		{
			if (MicroPaqPort.IsOpen)
			{
				try
				{
					ModuleDravaZo.MicroPAQPresentActivetyCounter = MicroPaqPort.BytesToRead;
					if (ModuleDravaZo.MicroPAQPresentActivetyCounter != ModuleDravaZo.MicroPAQLastActivetyCounter)
					{
						ModuleDravaZo.MicroPAQLastActivetyCounter = ModuleDravaZo.MicroPAQPresentActivetyCounter;
					}
					else if (ModuleDravaZo.MicroPAQLastActivetyCounter != 0)
					{
						ModuleDravaZo.MicroPAQMessageReady = true;
						FormMicroPAQSoft.Default.TimerWaitAnswer.Interval = 10;
						FormMicroPAQSoft.Default.TimerWaitAnswer.Enabled = true;
						TimerAnswerActivety.Enabled = false;
					}
				}
				catch (Exception ex)
				{
					TimerAnswerActivety.Enabled = false;
					MessageBox.Show("Lost DravaZoCommunication in TimerAnswerActivety_Tick");
				}
			}
		}

		private void CloseOpenPortsButNot(string From)
		{
			try
			{
				if (Serialport.IsOpen)
				{
					CloseComport();
				}

				if (From != "C201" && MicroPaqPort.IsOpen)
				{
					CloseMicroPaqComport();
				}

				if (From != "1210" && RS232_9600Port.IsOpen)
				{
					Close_RS232_9600_Comport();
				}

				if (From != "C220" && C220Port.IsOpen)
				{
					CloseC220Comport();
				}

				if (From != "RS485" && RS485_Port.IsOpen)
				{
					CloseRS485Comport();
				}
			}
			catch (Exception ex)
			{
			}
		}

		public void CloseOpenPorts()
		{
			try
			{
				if (Serialport.IsOpen)
				{
					CloseComport();
				}

				if (MicroPaqPort.IsOpen)
				{
					CloseMicroPaqComport();
				}

				if (C220Port.IsOpen)
				{
					CloseC220Comport();
				}

				if (RS232_9600Port.IsOpen)
				{
					Close_RS232_9600_Comport();
				}

				if (RS485_Port.IsOpen)
				{
					CloseRS485Comport();
				}
			}
			catch (Exception ex)
			{
			}
		}

		public void CloseC220Comport()
		{
			try
			{
				if (C220Port.IsOpen)
				{
					try
					{
						C220Port.Close();
					}
					catch (Exception ex22)
					{
					}
				}
			}
			catch (Exception e)
			{
			}
		}

		public void CloseRS485Comport()
		{
			try
			{
				if (RS485_Port.IsOpen)
				{
					try
					{
						RS485_Port.Close();
					}
					catch (Exception ex23)
					{
					}
				}
			}
			catch (Exception e)
			{
			}
		}

		public bool OpenAndSendTo_C220Comport(string Instring)
		{
			bool StaysIntact = false;
			int RegisterRead = 0;
			CloseOpenPortsButNot("C220");
			StaysIntact = true;
			if (! C220Port.IsOpen)
			{
				try
				{
					C220Port.PortName = Module1.ComPortNameText;

					C220Port.BaudRate = Module1.BaudrateGlobal;
					C220Port.DataBits = 8;
					C220Port.StopBits = StopBits.One;
					C220Port.Parity = Parity.None;
					C220Port.Handshake = Handshake.None;
					SetReceivedBytesThreshold(C220Port, 1);
				}
				catch (Exception e)
				{
					MessageBox.Show("Couldn't find comport in OpenAndSendTo_C220Comport");
				}

				try
				{
					C220Port.Open();
				}
				catch (Exception e)
				{
					Console.WriteLine("C220 Comport is not available / open");
					StaysIntact = false;
				}
			}

			if (StaysIntact)
			{
				ModuleFormParameter.C220_DirectAnswer = "";
				ModuleFormParameter.Acknowledge = false;
				ModuleFormParameter.NotAcknowledge = false;
				RegisterRead = RegisterRead + 1;
				try
				{
					LabelReady.Text = "No";
					RegisterRead = RegisterRead + 1;
					if (C220Port.BytesToRead != 0)
					{
						C220Port.ReadExisting();
					}

					RegisterRead = RegisterRead + 1;
					TimerC220Timeout.Interval = 3000;
					if (ModuleImon.MonitorCommand == "START" | ModuleImon.MonitorCommand == "STOP")
					{
						TimerC220Timeout.Interval = 5000;
					}

					if (ModuleImon.MonitorStreamMode == "PROGRAM")
					{
						TimerC220Timeout.Interval = 5000;
					}

					TimerC220Timeout.Enabled = true;
					TestTime = true;
					C220Port.WriteLine("\rC220X" + Instring + "\n");
				}
				catch (Exception e)
				{
					Console.WriteLine("C220 Comport is not available / Writing " + RegisterRead);
					StaysIntact = false;
				}
			}

			return StaysIntact;
		}

		public void Send_A_String_To_C220Comport(string Instring)
		{
			if (TestTime)
			{
				TestTime = false;
				C220Port.WriteLine("\rC220X" + Instring + "\n");
			}
		}

		public void Serialport_DataReceived_C220(object sender, SerialDataReceivedEventArgs e)
		{
			char ja = '\0';
			try
			{
				while (C220Port.BytesToRead != 0 && C220Port.IsOpen)
				{
					ja = Microsoft.VisualBasic.Strings.Chr(C220Port.ReadChar());
					TempString = ja.ToString();
					ModuleFormParameter.C220_DirectAnswer = ModuleFormParameter.C220_DirectAnswer + Conversions.ToString(ja);
					try
					{
						TextBoxComPort.BeginInvoke(new myDelegate_C220_Textbox(Update_C220_Textbox));
					}
					catch (Exception ex)
					{
						Console.WriteLine("Error Serialport recived" + ja);
					}

					if (ja == char.Parse("\r"))
					{
						if (C220Port.BytesToRead == 1)
						{
							ja = Microsoft.VisualBasic.Strings.Chr(C220Port.ReadChar());
						}

						ModuleFormParameter.C220X_Answer = ModuleFormParameter.C220_DirectAnswer;
						ModuleFormParameter.C220_DirectAnswer = "";
						try
						{
							LabelConnectedDevice.BeginInvoke(new myDelegate_C220(updateLabel_C220));
						}
						catch (Exception ex)
						{
							Console.WriteLine("Error Serialport recived" + ja);
						}

						TimerC220Timeout.Enabled = false;
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		public delegate void myDelegate_C220();

		public void updateLabel_C220()
		{
			LabelReady.Text = "YES";
			new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
		}

		public delegate void myDelegate_C220_Textbox();

		public void Update_C220_Textbox()
		{

		}

		public void TimerC220Start_Tick(object sender, EventArgs e)
		{
			CloseComport();
			try
			{
				Console.WriteLine("Start ask for version C220X");
				Module1.C220XSoft = true;
				TimerC220Start.Enabled = false;
				Timer_500.Enabled = false;
				ModuleImon.MonitorRequest = false;
				Module1.VersionRequest = true;
				ModuleFormParameter.SetUpParameterCommand("User\\P0002\\Read");
				ModuleFormParameter.SendCommandToC220(FormParameter.Default.LabelCommandString.Text);
			}
			catch (Exception ex)
			{
				TimerC220Start.Enabled = false;
				MessageBox.Show(ex.ToString());
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}

			TimerC220Start.Enabled = false;
		}

		public void ButtonVersionConfigurationKit_Click(object sender, EventArgs e)
		{
			ConfigurationKitVersion = true;
			OpenComport("VER.CONF  ", false);
		}

		public void LabelReady_TextChanged(object sender, EventArgs e)
		{
			if (LabelReady.Text == "YES")
			{
				TimerC220Timeout.Enabled = false;
				FormParameter.Default.TimerC220Answer.Enabled = true;
				new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
			}
		}

		public void TimerC220Timeout_Tick(object sender, EventArgs e)
		{
			ModuleFormParameter.TimeOutCounter++;
			Console.WriteLine("Timeout = " + ModuleFormParameter.TimeOutCounter + " in TimerC220Timeout_Tick");
			if (ModuleFormParameter.TimeOutCounter > 1)
			{
				if (ModuleCalibration.IPMCalibrationMode != ModuleCalibration.IPMCalibrationState.CalibrationReady)
				{
					ModuleCalibration.IPMCalibrationMode = ModuleCalibration.IPMCalibrationState.CalibrationError;
				}

				if ((int) ModuleImon.OPMSoftwareState != 0 && ModuleImon.OPMSoftwareState != ModuleImon.OPMSoftwareDownLoad.WaitStartNewConnection)
				{
					ModuleImon.OPMSoftwareState = ModuleImon.OPMSoftwareDownLoad.ErrorCommunication;
				}

				if ((int) ModuleImon.USBSoftwareState != 0)
				{
					ModuleImon.USBSoftwareState = ModuleImon.USBSoftwareDownLoad.ErrorCommunication;
				}

				if (ModuleFormParameter.LogMode)
				{
					ModuleFormParameter.TimerUserLogState = ModuleFormParameter.UserLogState.StopDirect;
				}

				if (ModuleCalibration.StatusDeviceManager == ModuleCalibration.StatusDeviceManagerStates.WaitIPMParameters | ModuleCalibration.StatusDeviceManager == ModuleCalibration.StatusDeviceManagerStates.WaitOPMParameters)
				{
					ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.Errors;
				}

				TimerC220Timeout.Enabled = false;
				LabelReady.Text = "ERROR";
				ModuleFormParameter.ClearCommandArray();
				ModuleFormParameter.DoC220Command(false);
				FormParameter.Default.LabelAnswerString.Text = "Communication error , no answer ";
				ModuleFormParameter.GlobalCommandStatus = "ERROR";
				if (ModuleImon.MonitorCommand == "STOP")
				{
					ModuleImon.MonitorButtonDisabled();
					ModuleImon.MonitorMode = false;
				}
				else
				{
					ModuleFormParameter.DoC220Command(false);
					FormParameter.Default.ButtonAutoTestOFF_Click(sender, e);
					MessageBox.Show("Communication error , no answer ");
				}

				CloseC220Comport();
				ModuleImon.MonitorStreamMode = "";
				FormMCC.Default.Button_Command_Send.Enabled = true;
				FormMCC.Default.ButtonTestOPMCommunication.Enabled = true;
			}
			else if (ModuleFormParameter.NoAnswerIsExpected == "True")
			{
				ModuleFormParameter.DoC220Command(false);
				TimerC220Timeout.Enabled = false;
				ModuleFormParameter.NoAnswerIsExpected = "Done";
				if (ModuleCalibration.IPMCalibrationMode != ModuleCalibration.IPMCalibrationState.Done)
				{
					ModuleCalibration.NextStateIPM(ModuleCalibration.IPMCalibrationMode);
				}

				FormParameter.Default.LabelAnswerString.Text = "Done";
			}
			else
			{
				FormParameter.Default.LabelCommandString.Text = "TimeOut ";
				ModuleFormParameter.RepeatCommandToC220();
			}
		}

		private void TestConfigurationKit(string InString)
		{
			int RegisterRead = 0;
			string temp = "";
			string tempvers = "";
			string tempversion = "";
			string temp2 = "";
			int pos = 0;
			temp = InString;
			if (temp.Contains("VER") | temp.Contains("Ver"))
			{
				pos = temp.IndexOf(" ");
				temp.Substring(pos + 2 - 1, 1);
				temp2 = temp.Substring(pos + 4 - 1);
				tempvers = temp2.Substring(0, 1);
				tempversion = temp2.Substring(2, 2);
				if (string.Compare(tempvers, "2") < 0)
				{
					MessageBox.Show(ERROR_CONFIGKIT_HARDWRE_VER + temp + "\rThis Minetra is developed for USB Interface:s version =  VER 1.2.06");
				}

				if (string.Compare(tempversion, "01") < 0)
				{
					MessageBox.Show(ERROR_CONFIGKIT_VER + temp + "\rThis Minetra is developed for USB Interface:s version =  VER 1.2.06");
				}
			}
			else
			{
				pos = temp.IndexOf("1", 1);
				temp.Substring(pos + 1 - 1, 1);
				temp2 = temp.Substring(pos + 3 - 1);
				tempvers = temp2.Substring(0, 1);
				tempversion = temp2.Substring(2, 3);
				if (string.Compare(tempvers, "2") < 0)
				{
					MessageBox.Show(ERROR_CONFIGKIT_HARDWRE_VER + temp + "\rThis Minetra is developed for USB Interface:s version =  VER 1.2.06");
				}

				tempvers = WORKING_UPDATE.Substring(7, 3);
				RegisterRead = tempversion.CompareTo(tempvers);
				if (RegisterRead != 0)
				{
					if (RegisterRead > 0)
					{
						MessageBox.Show(ERROR_MINETRA_VER + temp + "\rThis Minetra is developed for USB Interface:s version =  V  1.2.07E");
					}
					else
					{
						MessageBox.Show(ERROR_CONFIGKIT_VER + temp + "\rThis Minetra is developed for USB Interface:s version =  V  1.2.07E");
					}
				}
			}
		}

		public void TextBoxComPort_DoubleClick(object sender, EventArgs e)
		{
			TextBoxComPort.Text = "";
			if (InPutWindows)
			{
				InPutWindows = false;
			}
			else
			{
				InPutWindows = true;
			}
		}

		public void TimerProfIPAQStart_Tick(object sender, EventArgs e)
		{
			CloseComport();
			try
			{
				Console.WriteLine("Start ProfISoft");
				Module1.MiniSoft = true;
				Timer_500.Enabled = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}

			TimerProfIPAQStart.Enabled = false;
		}

		public void TimerIPAQStart_Tick(object sender, EventArgs e)
		{
			CloseComport();
			try
			{
				Console.WriteLine("Start IPROSoft");
				Module1.MiniSoft = true;
				Timer_500.Enabled = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}

			TimerIPAQStart.Enabled = false;
		}

		public void TimerMonitorStart_Tick(object sender, EventArgs e)
		{
			CloseComport();
			try
			{
				Console.WriteLine("Start MonitorProgram Not introduced yet");
				LabelVersionConfigurationKit.Text = "Monitormode USB";
				HaveAnswerd = true;
				Timer_500.Enabled = false;
				TimerMonitorStart.Enabled = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}
		}

		public void ButtonLoadMcc_Click(object sender, EventArgs e)
		{
			ModuleFactory.ShowParameterForm();
			FormMCC.Default.Show();
		}

		public void ButtonShowDravaZo_Click(object sender, EventArgs e)
		{
			FormCalibration.Default.Show();
		}

		public void ButtonDisConnect_Click(object sender, EventArgs e)
		{
			Module1.ConnectedDeviceText = "";
			ModuleImon.MonitorRequest = false;
			SendCommand_ESC_MiniSoft();
			CloseComport();
			SendCommand_ESC_ProfiSoft();
			CloseComport();
			SendCommand_ESC_PT100_3W();
			CloseComport();
			SendCommand_ESC_NEW_TRANS();
			CloseComport();
			OpenComport("OFF USB", false);
			OpenComport(Convert.ToString('\u001B'), false);
		}

		private void C220Port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{

		}

		private void C220Port_PinChanged(object sender, SerialPinChangedEventArgs e)
		{

		}

		public void Button1_Click(object sender, EventArgs e)
		{
			if (Module1.ConnectedDeviceText == "C220X     ") // a C520 on the kit: the 520 station
				FormCalibration520.Default.Show();
			else
				StartCalibration201.Default.Show();
		}

		public bool OpenAndSendTo_RS232_9600Comport(string Instring, bool Use202)
		{
			bool StaysIntact = false;
			int RegisterRead = 0;
			CloseOpenPortsButNot("1210");
			TimeOutRS232_9600 = 0;
			StaysIntact = true;
			if (! RS232_9600Port.IsOpen)
			{
				try
				{
					RS232_9600Port.PortName = Module1.ComPortNameText;
					RS232_9600Port.BaudRate = 9600;
					RS232_9600Port.DataBits = 8;
					RS232_9600Port.StopBits = StopBits.Two;
					RS232_9600Port.Parity = Parity.None;
					RS232_9600Port.Handshake = Handshake.None;
					SetReceivedBytesThreshold(RS232_9600Port, 1);
					RS232_9600Port.ReadTimeout = 500;
					RS232_9600Port.WriteTimeout = 500;
				}
				catch (Exception e)
				{
					Console.WriteLine("Couldn't find comport in OpenAndSendTo_RS232_9600 Comport");
				}

				try
				{
					RS232_9600Port.Open();
				}
				catch (Exception e)
				{
					Console.WriteLine("Rs232_9600 Comport is not available / open");
					StaysIntact = false;
				}
			}

			if (StaysIntact)
			{
				Form202Control.Default.TextBoxCommand.Text = Instring;
				RS232_9600_Direct_Answer = "";
				try
				{
					if (RS232_9600Port.BytesToRead != 0)
					{
						RS232_9600Port.ReadExisting();
					}
					if (Use202)
					{
						RS232_9600Port.WriteLine(string.Concat(Microsoft.VisualBasic.Strings.Chr((int) ModuleFormParameter.EOT), "PT100_3W", Instring, Microsoft.VisualBasic.Strings.Chr((int) ModuleFormParameter.LF)));
					}
					else
					{
						RS232_9600Port.WriteLine(Instring);
					}

				}
				catch (Exception e)
				{
					Console.WriteLine("RS232_9600 Comport is not available / Writing " + RegisterRead);
					StaysIntact = false;
				}
			}

			return StaysIntact;
		}

		public void Serialport_DataReceived_RS232_9600(object sender, SerialDataReceivedEventArgs e)
		{
			char ja = '\0';
			int BytesBuffer = RS232_9600Port.BytesToRead;
			try
			{
				if (RS232_9600Port.IsOpen)
				{
					while (RS232_9600Port.BytesToRead != 0 && RS232_9600Port.IsOpen)
					{
						ja = Microsoft.VisualBasic.Strings.Chr(RS232_9600Port.ReadChar());
						TempString = ja.ToString();
						RS232_9600_Direct_Answer = RS232_9600_Direct_Answer + Convert.ToString(ja);
						if (ja == Microsoft.VisualBasic.Strings.Chr((int) ModuleFormParameter.EOT))
						{
							if (RS232_9600Port.BytesToRead == 1)
							{
								ja = Microsoft.VisualBasic.Strings.Chr(RS232_9600Port.ReadChar());
							}

							Module202.RS232_9600_Answer = RS232_9600_Direct_Answer;
							AnswerFrom_9600_Port = RS232_9600_Direct_Answer;
							RS232_9600_Direct_Answer = "";
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Port RS232 9600 timeout");
			}
		}

		public void Close_RS232_9600_Comport()
		{
			try
			{
				if (RS232_9600Port.IsOpen)
				{
					if (RS232_9600Port.BytesToRead != 0)
					{
						RS232_9600Port.DiscardInBuffer();
					}

					try
					{
						RS232_9600Port.Close();
					}
					catch (Exception e)
					{
						MessageBox.Show(e.ToString());
					}
				}
			}
			catch (Exception e)
			{
			}
		}

		private void RS232_9600Port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{
			Module202.SendErrorMessage("Error in RS232_9600Port_ErrorReceived");
		}

		public bool OpenAndSendTo_485_Comport(string Instring)
		{
			bool StaysIntact = false;
			int RegisterRead = 0;
			CloseOpenPortsButNot("RS485");
			TimeOutRS485 = 0;
			StaysIntact = true;
			if (! RS485_Port.IsOpen)
			{
				try
				{
					RS485_Port.PortName = Module1.ComPortNameText;
					RS485_Port.BaudRate = 38400;
					RS485_Port.DataBits = 8;
					RS485_Port.StopBits = StopBits.Two;
					RS485_Port.Parity = Parity.None;
					RS485_Port.Handshake = Handshake.None;
					SetReceivedBytesThreshold(RS485_Port, 1);
					RS485_Port.ReadTimeout = 500;
					RS485_Port.WriteTimeout = 500;
				}
				catch (Exception e)
				{
					Console.WriteLine("Couldn't find comport in OpenAndSendTo_RS485 Comport");
				}

				try
				{
					RS485_Port.Open();
				}
				catch (Exception e)
				{
					Console.WriteLine("RS485 Comport is not available / open");
					StaysIntact = false;
				}
			}

			if (StaysIntact)
			{
				Form202Control.Default.TextBoxCommand.Text = Instring;
				RS485_Direct_Answer = "";
				try
				{
					if (RS485_Port.BytesToRead != 0)
					{
						RS485_Port.ReadExisting();
					}

					RS485_Port.WriteLine("\rC220X" + Instring + "\n");
				}
				catch (Exception e)
				{
					Console.WriteLine("RS485_ Comport is not available / Writing " + RegisterRead);
					StaysIntact = false;
				}
			}

			return StaysIntact;
		}

		public void Serialport_DataReceived_RS485(object sender, SerialDataReceivedEventArgs e)
		{
			char ja = '\0';
			try
			{
				int BytesBuffer = RS485_Port.BytesToRead;
			}
			catch (Exception ex)
			{
			}

			try
			{
				if (RS485_Port.IsOpen)
				{
					while (RS485_Port.BytesToRead != 0 && RS485_Port.IsOpen)
					{
						ja = Microsoft.VisualBasic.Strings.Chr(RS485_Port.ReadChar());
						TempString = ja.ToString();
						RS485_Direct_Answer = RS485_Direct_Answer + Convert.ToString(ja);
						if (ja == Microsoft.VisualBasic.Strings.Chr((int) ModuleFormParameter.EOT))
						{
							if (RS485_Port.BytesToRead == 1)
							{
								ja = Microsoft.VisualBasic.Strings.Chr(RS485_Port.ReadChar());
							}

							AnswerFrom_RS485_Port = RS485_Direct_Answer;
							RS485_Direct_Answer = "";
						}
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		public void Close_RS485_Comport()
		{
			try
			{
				if (RS485_Port.IsOpen)
				{
					if (RS485_Port.BytesToRead != 0)
					{
						RS485_Port.DiscardInBuffer();
					}

					try
					{
						RS485_Port.Close();
					}
					catch (Exception e)
					{
						MessageBox.Show(e.ToString());
					}
				}
			}
			catch (Exception e)
			{
			}
		}

		private void RS485_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{
			Module202.SendErrorMessage("Error in RS485_Port_ErrorReceived");
		}

		private static Button ServiceButton(string text, int x, EventHandler click)
		{
			var button = new Button { Text = text, Location = new System.Drawing.Point(x, 356), Size = new System.Drawing.Size(117, 30), UseVisualStyleBackColor = true };
			button.Click += click;
			return button;
		}

		private void button1_Click_1(object sender, EventArgs e)
		{
			Form202Control F202 = Form202Control.Default;
			F202.Show();
		}
	}
}
