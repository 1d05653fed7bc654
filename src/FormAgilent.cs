/*
 * Shows a WinForms window that drives an Agilent 34410 or 34405 multimeter through its IVI interop
 * driver: it connects, self-tests and lists the instrument's identity, then takes DC voltage
 * readings. Loading the form, or pressing Restart, runs SelfTest. SelfTest takes the USB resource
 * name from the registry and picks a driver from the StartCalibration201 radio buttons, or from
 * FormCalibration520's label if neither button is checked. "Set DC V" resets and configures the
 * meter. "Get DC V" starts a one-shot timer, and its tick calls GetDCV to fetch one sample. The
 * shared UsbInstrument flag decides whether later calls touch the hardware at all.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.Agilent34410.Interop;
using Agilent.Agilent34405.Interop;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	[DesignerGenerated()]
	public class FormAgilent : Form
	{
		
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Label LabelSelfTest;
		internal System.Windows.Forms.Label LabelDescrition;
		internal System.Windows.Forms.Label LabelVendor;
		internal System.Windows.Forms.Label LabelFirmware;
		internal System.Windows.Forms.Label LabelSerielNo;
		internal System.Windows.Forms.Button ButtonGetDCV;
		internal System.Windows.Forms.TextBox TextBoxDCV;
		internal System.Windows.Forms.Label LabelStatus;
		internal System.Windows.Forms.Timer TimerWait;
		internal System.Windows.Forms.Label LabelSCPI;
		internal System.Windows.Forms.Label LabelCalibrationString;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;
		/// <summary>
		/// Backing store for Default. The first instance built by the constructor is stored here,
		/// and it is cleared when a form created by Default closes.
		/// </summary>
		private static FormAgilent defaultInstance;
		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Disposed += new System.EventHandler(FormAgilent_Disposed);
			this.Load += new System.EventHandler(FormAgilent_Load);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAgilent));
			this.LabelSelfTest = new System.Windows.Forms.Label();
			this.LabelDescrition = new System.Windows.Forms.Label();
			this.LabelVendor = new System.Windows.Forms.Label();
			this.LabelFirmware = new System.Windows.Forms.Label();
			this.LabelSerielNo = new System.Windows.Forms.Label();
			this.ButtonGetDCV = new System.Windows.Forms.Button();
			this.ButtonGetDCV.Click += new System.EventHandler(this.ButtonGetDCV_Click);
			this.TextBoxDCV = new System.Windows.Forms.TextBox();
			this.LabelStatus = new System.Windows.Forms.Label();
			this.TimerWait = new System.Windows.Forms.Timer(this.components);
			this.TimerWait.Tick += new System.EventHandler(this.TimerWait_Tick);
			this.LabelSCPI = new System.Windows.Forms.Label();
			this.LabelCalibrationString = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button2 = new System.Windows.Forms.Button();
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.SuspendLayout();
			//
			//LabelSelfTest
			//
			this.LabelSelfTest.AutoSize = true;
			this.LabelSelfTest.Location = new System.Drawing.Point(12, 20);
			this.LabelSelfTest.Name = "LabelSelfTest";
			this.LabelSelfTest.Size = new System.Drawing.Size(72, 13);
			this.LabelSelfTest.TabIndex = 0;
			this.LabelSelfTest.Text = "LabelSeltTest";
			//
			//LabelDescrition
			//
			this.LabelDescrition.AutoSize = true;
			this.LabelDescrition.Location = new System.Drawing.Point(12, 33);
			this.LabelDescrition.Name = "LabelDescrition";
			this.LabelDescrition.Size = new System.Drawing.Size(80, 13);
			this.LabelDescrition.TabIndex = 1;
			this.LabelDescrition.Text = "LabelDescrition";
			//
			//LabelVendor
			//
			this.LabelVendor.AutoSize = true;
			this.LabelVendor.Location = new System.Drawing.Point(12, 46);
			this.LabelVendor.Name = "LabelVendor";
			this.LabelVendor.Size = new System.Drawing.Size(67, 13);
			this.LabelVendor.TabIndex = 2;
			this.LabelVendor.Text = "LabelVendor";
			//
			//LabelFirmware
			//
			this.LabelFirmware.AutoSize = true;
			this.LabelFirmware.Location = new System.Drawing.Point(12, 59);
			this.LabelFirmware.Name = "LabelFirmware";
			this.LabelFirmware.Size = new System.Drawing.Size(75, 13);
			this.LabelFirmware.TabIndex = 3;
			this.LabelFirmware.Text = "LabelFirmware";
			//
			//LabelSerielNo
			//
			this.LabelSerielNo.AutoSize = true;
			this.LabelSerielNo.Location = new System.Drawing.Point(12, 72);
			this.LabelSerielNo.Name = "LabelSerielNo";
			this.LabelSerielNo.Size = new System.Drawing.Size(73, 13);
			this.LabelSerielNo.TabIndex = 4;
			this.LabelSerielNo.Text = "LabelSerielNo";
			//
			//ButtonGetDCV
			//
			this.ButtonGetDCV.Location = new System.Drawing.Point(15, 131);
			this.ButtonGetDCV.Name = "ButtonGetDCV";
			this.ButtonGetDCV.Size = new System.Drawing.Size(77, 30);
			this.ButtonGetDCV.TabIndex = 5;
			this.ButtonGetDCV.Text = "Get DC V";
			this.ButtonGetDCV.UseVisualStyleBackColor = true;
			//
			//TextBoxDCV
			//
			this.TextBoxDCV.Location = new System.Drawing.Point(15, 191);
			this.TextBoxDCV.Name = "TextBoxDCV";
			this.TextBoxDCV.Size = new System.Drawing.Size(137, 20);
			this.TextBoxDCV.TabIndex = 6;
			//
			//LabelStatus
			//
			this.LabelStatus.AutoSize = true;
			this.LabelStatus.Location = new System.Drawing.Point(12, 175);
			this.LabelStatus.Name = "LabelStatus";
			this.LabelStatus.Size = new System.Drawing.Size(63, 13);
			this.LabelStatus.TabIndex = 7;
			this.LabelStatus.Text = "LabelStatus";
			//
			//TimerWait
			//
			this.TimerWait.Interval = 10;
			//
			//LabelSCPI
			//
			this.LabelSCPI.AutoSize = true;
			this.LabelSCPI.Location = new System.Drawing.Point(12, 85);
			this.LabelSCPI.Name = "LabelSCPI";
			this.LabelSCPI.Size = new System.Drawing.Size(57, 13);
			this.LabelSCPI.TabIndex = 8;
			this.LabelSCPI.Text = "LabelSCPI";
			//
			//LabelCalibrationString
			//
			this.LabelCalibrationString.AutoSize = true;
			this.LabelCalibrationString.Location = new System.Drawing.Point(12, 98);
			this.LabelCalibrationString.Name = "LabelCalibrationString";
			this.LabelCalibrationString.Size = new System.Drawing.Size(109, 13);
			this.LabelCalibrationString.TabIndex = 9;
			this.LabelCalibrationString.Text = "LabelCalibrationString";
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(98, 131);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(77, 30);
			this.Button1.TabIndex = 10;
			this.Button1.Text = "Set DC V";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(181, 131);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(77, 30);
			this.Button2.TabIndex = 11;
			this.Button2.Text = "Restart";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//FormAgilent
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(426, 236);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.LabelCalibrationString);
			this.Controls.Add(this.LabelSCPI);
			this.Controls.Add(this.LabelStatus);
			this.Controls.Add(this.TextBoxDCV);
			this.Controls.Add(this.ButtonGetDCV);
			this.Controls.Add(this.LabelSerielNo);
			this.Controls.Add(this.LabelFirmware);
			this.Controls.Add(this.LabelVendor);
			this.Controls.Add(this.LabelDescrition);
			this.Controls.Add(this.LabelSelfTest);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "FormAgilent";
			this.Text = "Agilent 34405A & 34410A / ";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		
		
		/// <summary>
		/// VISA resource name passed to Initialize. It is replaced from the registry only when the
		/// Martel value reads "Off".
		/// </summary>
		public string USB_NAME = "UsbDevice1";
		
		public double DCVdata = 0;
		/// <summary>
		/// Last reading after rounding to five decimals and scaling by 10. It keeps its value
		/// between calls, so GetDCV shows the previous result when no instrument is active.
		/// </summary>
		public double DCVdataDec = 0;
		
		/// <summary>
		/// When true, a successful SelfTest shows a confirmation box. The flag is then cleared, so
		/// the box appears only once.
		/// </summary>
		public bool RestartButton = false;
	// Create the driver object
		public Agilent.Agilent34410.Interop.IAgilent34410 driver34410 = new Agilent34410();
		/// <summary>
		/// Both drivers are created with the form, but each call uses only the one whose radio
		/// button on StartCalibration201 is checked.
		/// </summary>
		public Agilent.Agilent34405.Interop.IAgilent34405 driver34405 = new Agilent34405();
		
		/// <summary>
		/// Set true once a driver has been initialized, and false when SelfTest fails. GetDCV reads
		/// only when it is true, and GetDCVStart reports errors only when it is true.
		/// </summary>
		public bool UsbInstrument = false;

		public FormAgilent()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			if (defaultInstance == null) {
				defaultInstance = this;
			}
		}

/// <summary>
/// Returns the shared form and creates a new one when none exists or the old one is disposed. Only
/// forms created here get the FormClosed handler that resets the store.
/// </summary>
public static FormAgilent Default {
			get {
				if (defaultInstance == null || defaultInstance.IsDisposed) {
					defaultInstance = new FormAgilent();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}
				
				return defaultInstance;
			}
		}

		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		public void SelfTest()
		{
			// Registry key path supplied by the calibration form. Registry.GetValue returns null
			// when the key is missing, and the ToString below then throws into the outer catch.
			string Key = FormCalibration520.Default.RegisterParameters;
			string options = null;
			options = "Cache=true, InterchangeCheck=false, QueryInstrStatus=false, RangeCheck=true, RecordCoercions=false, Simulate=false";
			
			try
			{
				// Any value other than "Off", including the "No File" default, leaves USB_NAME as
				// it was.
				ModuleCalibration.Martel_Is_Measuring = Microsoft.Win32.Registry.GetValue(Key, "Martel", "No File").ToString();
				if (ModuleCalibration.Martel_Is_Measuring == "Off")
				{
					
					// Martel NOT active
					ModuleCalibration.CurrentUSBName = Microsoft.Win32.Registry.GetValue(Key, "CurrentUSBName", "No File").ToString();
					if (ModuleCalibration.CurrentUSBName == "No file")
					{
						Interaction.MsgBox("Instrument must have a name. i.e.(UsbDevice1)", MsgBoxStyle.OkOnly);
						return;
					}
					
					// --------------------------
					USB_NAME = ModuleCalibration.CurrentUSBName;
					// Each call that reaches this line appends the name to the current title.
					this.Text = this.Text + USB_NAME;
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					UsbInstrument = true;
					try
					{
						// Close runs before Initialize so a restart reopens a session cleanly.
						// Errors are ignored because the driver may not be open yet. Initialize
						// takes the resource name, no ID query, a reset, and the option string.
						driver34410.Close();
					}
					catch (Exception ex)
					{
					}
					driver34410.Initialize(USB_NAME, false, true, options);
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					UsbInstrument = true;
					try
					{
						driver34405.Close();
					}
					catch (Exception ex)
					{
					}
					driver34405.Initialize(USB_NAME, false, true, options);
				}
				
				// With neither model chosen, the model is inferred from the calibration form's
				// label. Checking the radio button here is what makes every later model-dependent
				// step in this call run. If the label names neither model, no driver is opened.
				if ((StartCalibration201.Default.RadioButtonAgilent33405.Checked == false) & (StartCalibration201.Default.RadioButtonAgilent33410.Checked == false))
				{
					
					if (FormCalibration520.Default.Label1Current.Text.Contains("34410"))
					{
						StartCalibration201.Default.RadioButtonAgilent33410.Checked = true;
						UsbInstrument = true;
						try
						{
							driver34410.Close();
						}
						catch (Exception ex)
						{
						}
						driver34410.Initialize(USB_NAME, false, true, options);
					}
					
					else if (FormCalibration520.Default.Label1Current.Text.Contains("34405"))
					{
						StartCalibration201.Default.RadioButtonAgilent33405.Checked = true;
						UsbInstrument = true;
						try
						{
							driver34405.Close();
						}
						catch (Exception ex)
						{
						}
						driver34405.Initialize(USB_NAME, false, true, options);
					}
					
				}
			}
			catch (Exception ex)
			{
				// Any failure while connecting clears UsbInstrument, disposes this form and skips
				// the self-test.
				LabelDescrition.Text = "No Agilent instrument was found.";
				Interaction.MsgBox(LabelDescrition.Text, MsgBoxStyle.OkOnly);
				UsbInstrument = false;
				Dispose(true);
				return;
			}


			
			try
			{
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					// The 34410 gets a 1 s I/O timeout and the 34405 gets 30 s, which bounds how
					// long the reset and self-test calls below may block.
					driver34410.System.TimeoutMilliseconds = 1000;
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					driver34405.System.TimeoutMilliseconds = 30000;
				}
				
				
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					driver34410.Utility.Reset();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					driver34405.Utility.Reset();
				}
				
				int Status;
				string Message;
				Status = 0;
				Message = "";
				
				LabelSelfTest.Text = "Doing Self Test Now...";
				// Lets the label repaint before the self-test call blocks the UI thread.
				Application.DoEvents();
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					try
					{
						// A failure is only shown. Message then stays empty and the identity
						// labels are still filled.
						driver34410.Utility.SelfTest(ref Status, ref Message);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.ToString());
					}
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					try
					{
						driver34405.Utility.SelfTest(ref Status, ref Message);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.ToString());
					}
				}
				
				LabelSelfTest.Text = "Self-test status: " + Message;
				
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					LabelDescrition.Text = "Instrument Description: " + driver34410.Identity.Description + "  " + driver34410.Identity.InstrumentManufacturer + "  " + driver34410.Identity.InstrumentModel + "  " + driver34410.Identity.Revision;
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					LabelDescrition.Text = "Instrument Description: " + driver34405.Identity.Description.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					LabelVendor.Text = "Instrument Vendor: " + driver34410.Identity.Vendor.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					LabelVendor.Text = "Instrument Vendor: " + driver34405.Identity.Vendor.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					LabelFirmware.Text = "Instrument Firmware Revision: " + driver34410.Identity.InstrumentFirmwareRevision.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					LabelFirmware.Text = "Instrument Firmware Revision: " + driver34405.Identity.InstrumentFirmwareRevision.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					LabelSerielNo.Text = "Instrument serial Number: " + driver34410.System.SerialNumber.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					LabelSerielNo.Text = "Instrument serial Number: " + driver34405.System.SerialNumber.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					LabelSCPI.Text = "The SCPI Version of Instrument: " + driver34410.System.SCPIVersion.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					LabelSCPI.Text = "The SCPI Version of Instrument: " + driver34405.System.SCPIVersion.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					try
					{
						// A failed calibration-message query shows "Error" instead of aborting the
						// rest of SelfTest.
						LabelCalibrationString.Text = "Instrument's calibration string: " + driver34410.Calibration.Message.ToString();
					}
					
					catch (Exception ex)
					{
						LabelCalibrationString.Text = "Instrument's calibration string: " + "Error";
					}
				}
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					LabelCalibrationString.Text = "Instrument's calibration string: " + driver34405.Calibration.Message.ToString();
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					driver34410.Display.ClearDisplay(1);
					driver34410.Display.ClearDisplay(2);
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					driver34405.Display.DisplayEnabled = true;
				}
				
				if (RestartButton == true)
				{
					MessageBox.Show("Self Test Agilent OK!");
				}
				RestartButton = false;
			}
			catch (Exception ex)
			{
				UsbInstrument = false;
				MessageBox.Show("Error No Device (Agilent) Connected");
			}
		}
		
		/// <summary>
		/// Resets the selected meter, which clears earlier settings, then sets 10 NPLC on the 34410
		/// or the 10 V range on the 34405. It waits up to 5 s for the meter to finish. The sender
		/// and event arguments are not used.
		/// </summary>
		public void GetDCVStart(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Set the device to take a samples.
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					driver34410.System.TimeoutMilliseconds = 1000;
					driver34410.Utility.Reset();
					driver34410.Voltage.DCVoltage.NPLC = 10;
					driver34410.System.WaitForOperationComplete(5000);
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					driver34405.System.TimeoutMilliseconds = 1000;
					driver34405.Utility.Reset();
					driver34405.Voltage.DCVoltage.Range = 10;
					driver34405.System.WaitForOperationComplete(5000);
				}
				
			}
			catch (Exception ex)
			{
				if (UsbInstrument == true)
				{
					TextBoxDCV.Text = "ERROR";
					Interaction.MsgBox("Error No Device (Agilent) Connected");
				}
			}
		}
		
		/// <summary>
		/// Runs on the UI thread from the timer tick. It starts one measurement, fetches it and
		/// shows it in TextBoxDCV.
		/// </summary>
		public void GetDCV(System.Object sender, System.EventArgs e)
		{
			
			object Sample = null;
			
			if (UsbInstrument == true)
			{
				try
				{
					if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
					{
						driver34410.Measurement.Initiate();
						Sample = driver34410.Measurement.Fetch();
						// The 34410 fetch returns an array and only its first value is used. For
						// example, 0.123456 rounds to 0.12346 and is scaled to about 1.2346.
						DCVdataDec = Math.Round(((double[])Sample)[0], 5) * 10;
					}
					
					if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
					{
						driver34405.Measurement.Initiate();
						Sample = driver34405.Measurement.Fetch();
						// The 34405 fetch returns a single boxed double.
						DCVdataDec = Math.Round((double) Sample, 5) * 10;
					}
				}
				catch (Exception ex)
				{
					Interaction.MsgBox("Error reading data");
					
					Sample = 0;
					// A failed read shows as 0.0000 rather than keeping the old value.
					DCVdataDec = 0;
				}
			}
			string ResultDCV;
			
			
			// Formatted the same way as the text box below, so the wait loop can compare the two
			// strings.
			ResultDCV = ModuleXTR108.DecimalInStringToPoint(Strings.Format(DCVdataDec, "##0.0000"));
			
			TextBoxDCV.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(DCVdataDec, "##0.0000"));
			
			int Waitloop = 0;
			long ModulusTime = 0L;
			long Start_ModulusTime = 0L;
			
			Waitloop = 1;
			Start_ModulusTime = System.DateTime.Now.Ticks;
			
			while (Waitloop != 0)
			{
				// Wait to time to update TextboxDCV with new XTR measurement values
				
				ModulusTime = System.DateTime.Now.Ticks;
				// The loop ends when the box holds ResultDCV or, failing that, when 250 ticks
				// (100 ns units, so 25 microseconds) have passed.
				if (TextBoxDCV.Text == ResultDCV)
				{
					Waitloop = 0;
				}
				else if (Math.Abs(ModulusTime - Start_ModulusTime) > 250)
				{
					Waitloop = 0;
					TextBoxDCV.Text = "";
				}
				
			} // While Waitloop
			
			
			
			
			// Measurement done. 
			
			LabelStatus.Text = "Ready";
		}
		
		/// <summary>
		/// Aborts any running 34410 measurement and clears both of its display lines; for the 34405
		/// it only turns the display back on. All errors are ignored.
		/// </summary>
		public void GetDCVStop(System.Object sender, System.EventArgs e)
		{
			
			try
			{
				// Stop the instrument from making new samples.
				if (StartCalibration201.Default.RadioButtonAgilent33410.Checked)
				{
					driver34410.Measurement.Abort();
					driver34410.Display.ClearDisplay(1);
					driver34410.Display.ClearDisplay(2);
				}
				
				if (StartCalibration201.Default.RadioButtonAgilent33405.Checked)
				{
					driver34405.Display.DisplayEnabled = true;
				}
			}
			catch (Exception ex)
			{
			}
			
			
		}

		public void ButtonGetDCV_Click(System.Object sender, System.EventArgs e)
		{
			TextBoxDCV.Text = "";
			LabelStatus.Text = "Wait";
			// Returning before the read lets the cleared box and the "Wait" status repaint; the
			// read then happens on the first tick, 10 ms later.
			TimerWait.Enabled = true;
		}

		
		public void TimerWait_Tick(System.Object sender, System.EventArgs e)
		{
			// Stops the timer first so each click produces exactly one reading.
			TimerWait.Enabled = false;
			
			GetDCV(sender, e);
		}

		
		public void FormAgilent_Disposed(System.Object sender, System.EventArgs e)
		{
			if (!IsDisposed)
				Dispose(true);
		}

		public void FormAgilent_Load(System.Object sender, System.EventArgs e)
		{
			// Opening the form connects to the instrument and runs its self-test straight away.
			SelfTest();
		}
		
		// Init USB
		public void Button1_Click(System.Object sender, System.EventArgs e)
		{
			// Runs the reset-and-configure step.
			GetDCVStart(null, null);
		}
		
		public void Button2_Click(System.Object sender, System.EventArgs e)
		{
			// Closes and reopens the driver session and repeats the self-test.
			SelfTest();
		}
		
	}
	
	}
