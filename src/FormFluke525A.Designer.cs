using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using log4net;

namespace MineTra
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class FormFluke525A : Form
	{
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components is object)
					components.Dispose();
				Fluke525APort.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.Container components = null;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFluke525A));
			this.ComboBoxSerialPort = new System.Windows.Forms.ComboBox();
			Load += new EventHandler(FormFluke525A_Load);
			ComboBoxSerialPort.SelectedIndexChanged += new EventHandler(ComboBoxSerialPort_SelectedIndexChanged);
			this.LabelComport = new System.Windows.Forms.Label();
			this.ButtonSendToFluke525A = new System.Windows.Forms.Button();
			ButtonSendToFluke525A.Click += new EventHandler(ButtonSendToFluke525A_Click);
			this.TextBoxCommand = new System.Windows.Forms.TextBox();
			this.LabelCommand = new System.Windows.Forms.Label();
			this.Command = new System.Windows.Forms.GroupBox();
			this.RadioButtonVoltage = new System.Windows.Forms.RadioButton();
			this.RadioButtonRTD = new System.Windows.Forms.RadioButton();
			this.ButtonDirectCommand = new System.Windows.Forms.Button();
			ButtonDirectCommand.Click += new EventHandler(ButtonDirectCommand_Click);
			this.TextBoxControl = new System.Windows.Forms.TextBox();
			this.LabelControl = new System.Windows.Forms.Label();
			this.CheckBoxEmulMartel = new System.Windows.Forms.CheckBox();
			CheckBoxEmulMartel.CheckedChanged += new EventHandler(CheckBox1_CheckedChanged);
			this.Command.SuspendLayout();
			this.SuspendLayout();
			// 
			// ComboBoxSerialPort
			// 
			this.ComboBoxSerialPort.FormattingEnabled = true;
			this.ComboBoxSerialPort.Location = new System.Drawing.Point(19, 47);
			this.ComboBoxSerialPort.Name = "ComboBoxSerialPort";
			this.ComboBoxSerialPort.Size = new System.Drawing.Size(120, 21);
			this.ComboBoxSerialPort.TabIndex = 0;
			// 
			// LabelComport
			// 
			this.LabelComport.AutoSize = true;
			this.LabelComport.Location = new System.Drawing.Point(16, 31);
			this.LabelComport.Name = "LabelComport";
			this.LabelComport.Size = new System.Drawing.Size(58, 13);
			this.LabelComport.TabIndex = 1;
			this.LabelComport.Text = "Select port";
			// 
			// ButtonSendToFluke525A
			// 
			this.ButtonSendToFluke525A.Location = new System.Drawing.Point(9, 112);
			this.ButtonSendToFluke525A.Name = "ButtonSendToFluke525A";
			this.ButtonSendToFluke525A.Size = new System.Drawing.Size(133, 20);
			this.ButtonSendToFluke525A.TabIndex = 2;
			this.ButtonSendToFluke525A.Text = "SendCommand";
			this.ButtonSendToFluke525A.UseVisualStyleBackColor = true;
			// 
			// TextBoxCommand
			// 
			this.TextBoxCommand.Location = new System.Drawing.Point(9, 86);
			this.TextBoxCommand.Name = "TextBoxCommand";
			this.TextBoxCommand.Size = new System.Drawing.Size(133, 20);
			this.TextBoxCommand.TabIndex = 3;
			// 
			// LabelCommand
			// 
			this.LabelCommand.AutoSize = true;
			this.LabelCommand.Location = new System.Drawing.Point(8, 70);
			this.LabelCommand.Name = "LabelCommand";
			this.LabelCommand.Size = new System.Drawing.Size(54, 13);
			this.LabelCommand.TabIndex = 4;
			this.LabelCommand.Text = "Command";
			// 
			// Command
			// 
			this.Command.Controls.Add(this.RadioButtonVoltage);
			this.Command.Controls.Add(this.LabelCommand);
			this.Command.Controls.Add(this.RadioButtonRTD);
			this.Command.Controls.Add(this.TextBoxCommand);
			this.Command.Controls.Add(this.ButtonSendToFluke525A);
			this.Command.Location = new System.Drawing.Point(181, 12);
			this.Command.Name = "Command";
			this.Command.Size = new System.Drawing.Size(163, 146);
			this.Command.TabIndex = 6;
			this.Command.TabStop = false;
			this.Command.Text = "Output Command";
			// 
			// RadioButtonVoltage
			// 
			this.RadioButtonVoltage.AutoSize = true;
			this.RadioButtonVoltage.Location = new System.Drawing.Point(9, 41);
			this.RadioButtonVoltage.Name = "RadioButtonVoltage";
			this.RadioButtonVoltage.Size = new System.Drawing.Size(61, 17);
			this.RadioButtonVoltage.TabIndex = 1;
			this.RadioButtonVoltage.Text = "Voltage";
			this.RadioButtonVoltage.UseVisualStyleBackColor = true;
			// 
			// RadioButtonRTD
			// 
			this.RadioButtonRTD.AutoSize = true;
			this.RadioButtonRTD.Checked = true;
			this.RadioButtonRTD.Location = new System.Drawing.Point(11, 18);
			this.RadioButtonRTD.Name = "RadioButtonRTD";
			this.RadioButtonRTD.Size = new System.Drawing.Size(48, 17);
			this.RadioButtonRTD.TabIndex = 0;
			this.RadioButtonRTD.TabStop = true;
			this.RadioButtonRTD.Text = "RTD";
			this.RadioButtonRTD.UseVisualStyleBackColor = true;
			// 
			// ButtonDirectCommand
			// 
			this.ButtonDirectCommand.Location = new System.Drawing.Point(19, 124);
			this.ButtonDirectCommand.Name = "ButtonDirectCommand";
			this.ButtonDirectCommand.Size = new System.Drawing.Size(119, 21);
			this.ButtonDirectCommand.TabIndex = 7;
			this.ButtonDirectCommand.Text = "ControlCommand";
			this.ButtonDirectCommand.UseVisualStyleBackColor = true;
			// 
			// TextBoxControl
			// 
			this.TextBoxControl.Location = new System.Drawing.Point(19, 95);
			this.TextBoxControl.Name = "TextBoxControl";
			this.TextBoxControl.Size = new System.Drawing.Size(118, 20);
			this.TextBoxControl.TabIndex = 8;
			// 
			// LabelControl
			// 
			this.LabelControl.AutoSize = true;
			this.LabelControl.Location = new System.Drawing.Point(22, 74);
			this.LabelControl.Name = "LabelControl";
			this.LabelControl.Size = new System.Drawing.Size(40, 13);
			this.LabelControl.TabIndex = 9;
			this.LabelControl.Text = "Control";
			// 
			// CheckBoxEmulMartel
			// 
			this.CheckBoxEmulMartel.AutoSize = true;
			this.CheckBoxEmulMartel.Checked = true;
			this.CheckBoxEmulMartel.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CheckBoxEmulMartel.Location = new System.Drawing.Point(22, 8);
			this.CheckBoxEmulMartel.Name = "CheckBoxEmulMartel";
			this.CheckBoxEmulMartel.Size = new System.Drawing.Size(78, 17);
			this.CheckBoxEmulMartel.TabIndex = 10;
			this.CheckBoxEmulMartel.Text = "EmulMartel";
			this.CheckBoxEmulMartel.UseVisualStyleBackColor = true;
			// 
			// FormFluke525A
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(382, 236);
			this.Controls.Add(this.CheckBoxEmulMartel);
			this.Controls.Add(this.LabelControl);
			this.Controls.Add(this.TextBoxControl);
			this.Controls.Add(this.ButtonDirectCommand);
			this.Controls.Add(this.Command);
			this.Controls.Add(this.LabelComport);
			this.Controls.Add(this.ComboBoxSerialPort);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "FormFluke525A";
			this.Text = "FormFluke525A";
			this.Command.ResumeLayout(false);
			this.Command.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal ComboBox ComboBoxSerialPort;
		internal Label LabelComport;
		internal Button ButtonSendToFluke525A;
		internal TextBox TextBoxCommand;
		internal Label LabelCommand;
		internal GroupBox Command;
		internal RadioButton RadioButtonVoltage;
		internal RadioButton RadioButtonRTD;
		internal System.Windows.Forms.Button ButtonDirectCommand;
		internal System.Windows.Forms.TextBox TextBoxControl;
		internal System.Windows.Forms.Label LabelControl;
		internal CheckBox CheckBoxEmulMartel;

		#region Default Instance

		private static FormFluke525A defaultInstance;

		public static FormFluke525A Default
		{
			get
			{
				if (defaultInstance is null || defaultInstance.IsDisposed)
				{
					defaultInstance = new FormFluke525A();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}

				return defaultInstance;
			}

			set
			{
				defaultInstance = value;
			}
		}

		private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		#endregion

		public SerialPort Fluke525APort = new SerialPort();

		private bool EmulMartel;

		public FormFluke525A()
		{
			InitializeComponent();

			if (defaultInstance is null)
				defaultInstance = this;
		}

		public void FormFluke525A_Load(object sender, EventArgs e)
		{
			string RegisterCalibration = null;
			RegisterCalibration = FormCalibration520.Default.RegisterParameters;

			string RtdSimulatorPort = null;
			RtdSimulatorPort = (string)Microsoft.Win32.Registry.GetValue(RegisterCalibration, "RtdSimulatorPort", "NoPort") ?? "NoPort";
			if (RtdSimulatorPort != "NoPort")
			{
				ModuleDravaZo.MyComPort = RtdSimulatorPort;
			}

			ComboBoxSerialPort.Items.Clear();
			ComboBoxSerialPort.Text = ModuleDravaZo.MyComPort;

			for (int i = 0, loopTo = new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames.Count - 1; i <= loopTo; i++)
			{
				if (RtdSimulatorPort == new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames[i])
				{
					Console.WriteLine("Port Found");
				}

				ComboBoxSerialPort.Items.Add(new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames[i]);
			}

			// A fresh machine has no port stored yet: each send opens the port again (OpenAndSendTo_Fluke525APortComport).
			try
			{
				Fluke525APort.PortName = ModuleDravaZo.MyComPort;
				Fluke525APort.Open();
			}
			catch (Exception)
			{
			}
		}

		public void ComboBoxSerialPort_SelectedIndexChanged(object sender, EventArgs e)
		{
			string Comport = null;
			Comport = this.ComboBoxSerialPort.Text;

			ModuleDravaZo.MyComPort = Comport;

			if (!string.IsNullOrEmpty(ModuleDravaZo.RegisterPath))
			{
				Microsoft.Win32.Registry.SetValue(ModuleDravaZo.RegisterPath, "MyComPort", ModuleDravaZo.MyComPort);
			}
		}

		public void ButtonSendToFluke525A_Click(object sender, EventArgs e)
		{
			string MyCommandOut = "";

			if (ModuleCalibration.FlukeOnLine)
			{
				MyCommandOut = "*CLS;OUT " + TextBoxCommand.Text;
				OpenAndSendTo_Fluke525APortComport(MyCommandOut);
				if (RadioButtonRTD.Checked == true)
				{
					MyCommandOut = MyCommandOut + " OHM;OPER;";
				}

				if (RadioButtonVoltage.Checked == true)
				{
					MyCommandOut = MyCommandOut + " V;OPER;";
				}

				OpenAndSendTo_Fluke525APortComport(MyCommandOut);
			}

			if (ModuleCalibration.MeaTestOnLine)
			{
				MyCommandOut = "F0" + "" + '\r';
				OpenAndSendTo_Fluke525APortComport(MyCommandOut);
				MyCommandOut = "A" + TextBoxCommand.Text + '\r';
				OpenAndSendTo_Fluke525APortComport(MyCommandOut);
			}

			if (!ModuleCalibration.FlukeOnLine && !ModuleCalibration.MeaTestOnLine)
			{
				if (EmulMartel == true)
				{
					MyCommandOut = "*CLS;RTD_TYPE OHMS_LOW;OUT " + TextBoxCommand.Text + "OHM;OPER;";
					OpenAndSendTo_Fluke525APortComport(MyCommandOut);
				}
				else
				{
					MyCommandOut = "*CLS;OUT " + TextBoxCommand.Text;
					if (RadioButtonRTD.Checked == true)
					{
						MyCommandOut = MyCommandOut + " OHM;OPER;";
					}

					if (RadioButtonVoltage.Checked == true)
					{
						MyCommandOut = MyCommandOut + " V;OPER;";
					}

					OpenAndSendTo_Fluke525APortComport(MyCommandOut);
				}
			}
		}

		public void CloseFluke525APort()
		{
			if (Fluke525APort.IsOpen)
			{
				try
				{
					Fluke525APort.Close();
				}
				catch (Exception)
				{
				}
			}
		}

		public void OpenAndSendTo_Fluke525APortComport(string Instring)
		{
			CloseFluke525APort();

			Fluke525APort.PortName = ModuleDravaZo.MyComPort;
			if (EmulMartel)
			{
				Fluke525APort.BaudRate = 9600;
			}
			else
			{
				Fluke525APort.BaudRate = 19200;
			}

			Fluke525APort.DataBits = 8;
			Fluke525APort.StopBits = StopBits.One;
			Fluke525APort.Parity = Parity.None;

			try
			{
				try
				{
					Fluke525APort.Open();
				}
				catch (Exception)
				{
				}
				if (Fluke525APort.BytesToRead != 0)
				{
					Fluke525APort.ReadExisting();
				}
				Fluke525APort.WriteLine(Instring);
			}
			catch (Exception)
			{
				FormFacoryCalibrationMicroPAQ.Default.TimerCalibration.Enabled = false;
				Console.WriteLine("Comport to Fluke 525A is not available ");
				MessageBox.Show("Comport is not available, select another port");
				Dispose(true);
			}
		}

		public void ButtonDirectCommand_Click(object sender, EventArgs e)
		{
			OpenAndSendTo_Fluke525APortComport("F" + "" + '\r');
		}

		public void CheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBoxEmulMartel.Checked == true)
			{
				EmulMartel = true;
			}
			else
			{
				EmulMartel = false;
			}
		}


	}
}
