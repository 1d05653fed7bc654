/*
 * Lets the user choose between printing the screen and reading the transmitter before printing,
 * and returns the answer through public state instead of a dialog result. OK turns the radio
 * choice into PrintType and marks TextBoxPrintReady, while Cancel only marks it. Both hide the
 * form rather than close it, so Default keeps returning the same instance with its answer.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	/// <summary>
	/// Asks what to print: the screen or the transmitter (read first), and the label serial number.
	/// The caller shows it, sets TextBoxPrintReady to "False" and polls it: OK makes it "True" (with
	/// PrintType "Device" or "Screen"), Cancel makes it "Cancel".
	/// </summary>
	[DesignerGenerated()]
	public class FormPrintDialog : Form
	{
		private System.ComponentModel.IContainer components;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.RadioButtonScreen = new System.Windows.Forms.RadioButton();
			this.RadioButtonDevice = new System.Windows.Forms.RadioButton();
			this.LabelPrintLabelSerialNumber = new System.Windows.Forms.Label();
			this.TextBoxPrintLabelSerialNumber = new System.Windows.Forms.TextBox();
			this.TextBoxPrintReady = new System.Windows.Forms.TextBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			this.SuspendLayout();
			// 
			// RadioButtonScreen
			// 
			this.RadioButtonScreen.AutoSize = true;
			this.RadioButtonScreen.Checked = true;
			this.RadioButtonScreen.Location = new System.Drawing.Point(12, 12);
			this.RadioButtonScreen.Name = "RadioButtonScreen";
			this.RadioButtonScreen.Size = new System.Drawing.Size(101, 17);
			this.RadioButtonScreen.TabIndex = 0;
			this.RadioButtonScreen.TabStop = true;
			this.RadioButtonScreen.Text = "Print the screen";
			this.RadioButtonScreen.UseVisualStyleBackColor = true;
			// 
			// RadioButtonDevice
			// 
			this.RadioButtonDevice.AutoSize = true;
			this.RadioButtonDevice.Location = new System.Drawing.Point(12, 35);
			this.RadioButtonDevice.Name = "RadioButtonDevice";
			this.RadioButtonDevice.Size = new System.Drawing.Size(178, 17);
			this.RadioButtonDevice.TabIndex = 1;
			this.RadioButtonDevice.Text = "Read the transmitter, then print";
			this.RadioButtonDevice.UseVisualStyleBackColor = true;
			// 
			// LabelPrintLabelSerialNumber
			// 
			this.LabelPrintLabelSerialNumber.AutoSize = true;
			this.LabelPrintLabelSerialNumber.Location = new System.Drawing.Point(12, 66);
			this.LabelPrintLabelSerialNumber.Name = "LabelPrintLabelSerialNumber";
			this.LabelPrintLabelSerialNumber.Size = new System.Drawing.Size(102, 13);
			this.LabelPrintLabelSerialNumber.TabIndex = 2;
			this.LabelPrintLabelSerialNumber.Text = "Label serial number";
			// 
			// TextBoxPrintLabelSerialNumber
			// 
			this.TextBoxPrintLabelSerialNumber.Location = new System.Drawing.Point(126, 63);
			this.TextBoxPrintLabelSerialNumber.Name = "TextBoxPrintLabelSerialNumber";
			this.TextBoxPrintLabelSerialNumber.Size = new System.Drawing.Size(126, 20);
			this.TextBoxPrintLabelSerialNumber.TabIndex = 3;
			// 
			// TextBoxPrintReady
			// 
			this.TextBoxPrintReady.Location = new System.Drawing.Point(12, 98);
			this.TextBoxPrintReady.Name = "TextBoxPrintReady";
			this.TextBoxPrintReady.Size = new System.Drawing.Size(50, 20);
			this.TextBoxPrintReady.TabIndex = 6;
			this.TextBoxPrintReady.Visible = false;
			// 
			// ButtonOK
			// 
			this.ButtonOK.Location = new System.Drawing.Point(80, 96);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(83, 26);
			this.ButtonOK.TabIndex = 4;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Location = new System.Drawing.Point(169, 96);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(83, 26);
			this.ButtonCancel.TabIndex = 5;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// FormPrintDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(264, 134);
			this.ControlBox = false;
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.TextBoxPrintReady);
			this.Controls.Add(this.TextBoxPrintLabelSerialNumber);
			this.Controls.Add(this.LabelPrintLabelSerialNumber);
			this.Controls.Add(this.RadioButtonDevice);
			this.Controls.Add(this.RadioButtonScreen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormPrintDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Print";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal System.Windows.Forms.RadioButton RadioButtonScreen;
		internal System.Windows.Forms.RadioButton RadioButtonDevice;
		internal System.Windows.Forms.Label LabelPrintLabelSerialNumber;
		internal System.Windows.Forms.TextBox TextBoxPrintLabelSerialNumber;
		internal System.Windows.Forms.TextBox TextBoxPrintReady;
		internal System.Windows.Forms.Button ButtonOK;
		internal System.Windows.Forms.Button ButtonCancel;

		/// <summary>
		/// Stays "Screen" until OK is pressed; Cancel leaves whatever the last OK set.
		/// </summary>
		public string PrintType = "Screen";

		public FormPrintDialog()
		{
			InitializeComponent();
			if (defaultInstance == null)
				defaultInstance = this;
		}

		/// <summary>
		/// Set by the first constructor call or by Default. Only an instance created through
		/// Default gets the FormClosed hook that clears this field again.
		/// </summary>
		private static FormPrintDialog defaultInstance;

		public static FormPrintDialog Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new FormPrintDialog();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}

				return defaultInstance;
			}
		}

		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		/// <summary>
		/// Hides rather than closes, so the caller's poll still finds this instance and its answer.
		/// </summary>
		public void ButtonOK_Click(object sender, System.EventArgs e)
		{
			// Anything but Device being checked gives "Screen".
			if (this.RadioButtonDevice.Checked)
			{
				this.PrintType = "Device";
			}
			else
			{
				this.PrintType = "Screen";
			}
			// Set before Hide, so a caller polling the box sees the answer by the time the form
			// disappears.
			this.TextBoxPrintReady.Text = "True";
			this.Hide();
		}

		public void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.TextBoxPrintReady.Text = "Cancel";
			this.Hide();
		}
	}
}
