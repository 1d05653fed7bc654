using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MineTra
{
	[DesignerGenerated]
	public partial class FormRegisterControl : Form
	{
		private IContainer components;

		internal ComboBox ComboBoxLowLevel;

		internal TextBox TextBoxMin;

		internal TextBox TextBoxMax;

		internal Label Label1;

		internal Label Label2;

		internal TextBox TextBoxStep;

		internal Label Label3;

		internal ComboBox ComboBoxPGA;

		internal Label Label4;

		internal Label Label5;

		internal Button ButtonStart;

		internal Timer TimerManager;

		internal TextBox TextBoxCelsius;

		internal TextBox TextBoxResistance;

		internal Button Button1;

		internal Label Label6;

		internal Label Label7;

		internal RichTextBox RichTextBoxRegisterTest;

		internal TextBox TextBoxLowLevel;

		internal Label Label8;

		internal Label Label9;

		internal TextBox TextBoxHighLevel;

		internal Button ButtonStop;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new Container();
			base.Load += new EventHandler(FormRegisterControl_Load);
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MineTra.FormRegisterControl));
			ComboBoxLowLevel = new ComboBox();
			ComboBoxLowLevel.SelectedIndexChanged += new EventHandler(ComboBoxLowLevel_SelectedIndexChanged);
			TextBoxMin = new TextBox();
			TextBoxMax = new TextBox();
			Label1 = new Label();
			Label2 = new Label();
			TextBoxStep = new TextBox();
			TextBoxStep.KeyUp += new KeyEventHandler(TextBoxTestLevel_KeyUp);
			TextBoxStep.Leave += new EventHandler(TextBoxTestLevel_Leave);
			TextBoxStep.TextChanged += new EventHandler(TextBoxTestLevel_TextChanged);
			Label3 = new Label();
			ComboBoxPGA = new ComboBox();
			ComboBoxPGA.SelectedIndexChanged += new EventHandler(ComboBoxPGA_SelectedIndexChanged);
			Label4 = new Label();
			Label5 = new Label();
			ButtonStart = new Button();
			ButtonStart.Click += new EventHandler(ButtonStart_Click);
			TimerManager = new Timer(components);
			TimerManager.Tick += new EventHandler(TimerManager_Tick);
			TextBoxCelsius = new TextBox();
			TextBoxResistance = new TextBox();
			Button1 = new Button();
			Button1.Click += new EventHandler(Button1_Click);
			Label6 = new Label();
			Label7 = new Label();
			RichTextBoxRegisterTest = new RichTextBox();
			TextBoxLowLevel = new TextBox();
			Label8 = new Label();
			Label9 = new Label();
			TextBoxHighLevel = new TextBox();
			ButtonStop = new Button();
			ButtonStop.Click += new EventHandler(ButtonStop_Click);
			SuspendLayout();
			ComboBoxLowLevel.FormattingEnabled = true;
			ComboBoxLowLevel.Location = new Point(17, 29);
			ComboBoxLowLevel.Name = "ComboBoxLowLevel";
			ComboBoxLowLevel.Size = new Size(124, 21);
			ComboBoxLowLevel.TabIndex = 0;
			TextBoxMin.Location = new Point(17, 83);
			TextBoxMin.Name = "TextBoxMin";
			TextBoxMin.Size = new Size(123, 20);
			TextBoxMin.TabIndex = 3;
			TextBoxMax.Location = new Point(168, 83);
			TextBoxMax.Name = "TextBoxMax";
			TextBoxMax.Size = new Size(123, 20);
			TextBoxMax.TabIndex = 4;
			Label1.AutoSize = true;
			Label1.Location = new Point(14, 65);
			Label1.Name = "Label1";
			Label1.Size = new Size(24, 13);
			Label1.TabIndex = 5;
			Label1.Text = "Min";
			Label2.AutoSize = true;
			Label2.Location = new Point(165, 65);
			Label2.Name = "Label2";
			Label2.Size = new Size(27, 13);
			Label2.TabIndex = 6;
			Label2.Text = "Max";
			TextBoxStep.AcceptsReturn = true;
			TextBoxStep.Location = new Point(17, 129);
			TextBoxStep.Name = "TextBoxStep";
			TextBoxStep.Size = new Size(109, 20);
			TextBoxStep.TabIndex = 7;
			TextBoxStep.Text = "1";
			Label3.AutoSize = true;
			Label3.Location = new Point(14, 113);
			Label3.Name = "Label3";
			Label3.Size = new Size(112, 13);
			Label3.TabIndex = 8;
			Label3.Text = "Step in degree Celsius";
			ComboBoxPGA.FormattingEnabled = true;
			ComboBoxPGA.Location = new Point(168, 29);
			ComboBoxPGA.Name = "ComboBoxPGA";
			ComboBoxPGA.Size = new Size(124, 21);
			ComboBoxPGA.TabIndex = 9;
			Label4.AutoSize = true;
			Label4.Location = new Point(14, 9);
			Label4.Name = "Label4";
			Label4.Size = new Size(52, 13);
			Label4.TabIndex = 10;
			Label4.Text = "Low level";
			Label5.AutoSize = true;
			Label5.Location = new Point(165, 9);
			Label5.Name = "Label5";
			Label5.Size = new Size(29, 13);
			Label5.TabIndex = 11;
			Label5.Text = "PGA";
			ButtonStart.Location = new Point(17, 208);
			ButtonStart.Name = "ButtonStart";
			ButtonStart.Size = new Size(124, 33);
			ButtonStart.TabIndex = 12;
			ButtonStart.Text = "START";
			ButtonStart.UseVisualStyleBackColor = true;
			TextBoxCelsius.Location = new Point(17, 385);
			TextBoxCelsius.Name = "TextBoxCelsius";
			TextBoxCelsius.Size = new Size(123, 20);
			TextBoxCelsius.TabIndex = 13;
			TextBoxResistance.Location = new Point(146, 385);
			TextBoxResistance.Name = "TextBoxResistance";
			TextBoxResistance.Size = new Size(123, 20);
			TextBoxResistance.TabIndex = 14;
			Button1.Location = new Point(17, 339);
			Button1.Name = "Button1";
			Button1.Size = new Size(85, 27);
			Button1.TabIndex = 15;
			Button1.Text = "Temp to Ohm";
			Button1.UseVisualStyleBackColor = true;
			Label6.AutoSize = true;
			Label6.Location = new Point(17, 369);
			Label6.Name = "Label6";
			Label6.Size = new Size(114, 13);
			Label6.TabIndex = 16;
			Label6.Text = "Temperature in Celsius";
			Label7.AutoSize = true;
			Label7.Location = new Point(143, 369);
			Label7.Name = "Label7";
			Label7.Size = new Size(101, 13);
			Label7.TabIndex = 17;
			Label7.Text = "Temperature in ohm";
			RichTextBoxRegisterTest.Location = new Point(337, 29);
			RichTextBoxRegisterTest.Name = "RichTextBoxRegisterTest";
			RichTextBoxRegisterTest.Size = new Size(1024, 374);
			RichTextBoxRegisterTest.TabIndex = 18;
			RichTextBoxRegisterTest.Text = "";
			TextBoxLowLevel.AcceptsReturn = true;
			TextBoxLowLevel.Location = new Point(17, 171);
			TextBoxLowLevel.Name = "TextBoxLowLevel";
			TextBoxLowLevel.Size = new Size(109, 20);
			TextBoxLowLevel.TabIndex = 19;
			TextBoxLowLevel.Text = "-10";
			Label8.AutoSize = true;
			Label8.Location = new Point(17, 155);
			Label8.Name = "Label8";
			Label8.Size = new Size(52, 13);
			Label8.TabIndex = 20;
			Label8.Text = "Low level";
			Label9.AutoSize = true;
			Label9.Location = new Point(165, 155);
			Label9.Name = "Label9";
			Label9.Size = new Size(54, 13);
			Label9.TabIndex = 22;
			Label9.Text = "High level";
			TextBoxHighLevel.AcceptsReturn = true;
			TextBoxHighLevel.Location = new Point(165, 171);
			TextBoxHighLevel.Name = "TextBoxHighLevel";
			TextBoxHighLevel.Size = new Size(109, 20);
			TextBoxHighLevel.TabIndex = 21;
			TextBoxHighLevel.Text = "10";
			ButtonStop.Enabled = false;
			ButtonStop.Location = new Point(165, 208);
			ButtonStop.Name = "ButtonStop";
			ButtonStop.Size = new Size(124, 33);
			ButtonStop.TabIndex = 23;
			ButtonStop.Text = "STOP";
			ButtonStop.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1383, 415);
			base.Controls.Add(ButtonStop);
			base.Controls.Add(Label9);
			base.Controls.Add(TextBoxHighLevel);
			base.Controls.Add(Label8);
			base.Controls.Add(TextBoxLowLevel);
			base.Controls.Add(RichTextBoxRegisterTest);
			base.Controls.Add(Label7);
			base.Controls.Add(Label6);
			base.Controls.Add(Button1);
			base.Controls.Add(TextBoxResistance);
			base.Controls.Add(TextBoxCelsius);
			base.Controls.Add(ButtonStart);
			base.Controls.Add(Label5);
			base.Controls.Add(Label4);
			base.Controls.Add(ComboBoxPGA);
			base.Controls.Add(Label3);
			base.Controls.Add(TextBoxStep);
			base.Controls.Add(Label2);
			base.Controls.Add(Label1);
			base.Controls.Add(TextBoxMax);
			base.Controls.Add(TextBoxMin);
			base.Controls.Add(ComboBoxLowLevel);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FormRegisterControl";
			base.Text = "FormRegisreControl";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
