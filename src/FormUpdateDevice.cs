/*
 * Builds the form's controls: an OPM group and an IPM group, each with Load, Start and Cancel
 * buttons, a file text box and a status label, plus one progress bar below both groups. It also
 * wires every Click, Tick and Load event to the handlers in the other half of the class. Start and
 * Cancel begin disabled, and the four timers are added to components so that Dispose releases
 * them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace MineTra
{
	[DesignerGenerated()]
	public partial class FormUpdateDevice : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// The components container holds the four timers, so they are disposed here along
				// with the form.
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
		
		//Required by the Windows Form Designer
		private System.ComponentModel.Container components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label LabelFileOPM;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal System.Windows.Forms.Button ButtonCancelOPM;
        internal System.Windows.Forms.TextBox TextBoxFilelocationOPM;
        internal System.Windows.Forms.Button ButtonStartOPM;
        internal System.Windows.Forms.Button ButtonLoadFileOPM;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.Label LabelFileIPM;
        internal System.Windows.Forms.Button ButtonCancelIPM;
        internal System.Windows.Forms.TextBox TextBoxFilelocationIPM;
        internal System.Windows.Forms.Button ButtonStartIPM;
        internal System.Windows.Forms.Button ButtonLoadFileIPM;
        internal System.Windows.Forms.Timer TimerProgresBar;
        internal System.Windows.Forms.Timer TimerVerify;
        internal System.Windows.Forms.Timer TimerProgresBarIPM;
        internal System.Windows.Forms.Timer TimerVerifyIPM;
		/// <summary>
		/// All four timers use a 200 ms interval, which sets the real duration of the 50-tick and
		/// 100-tick limits in the tick handlers.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.Load += new System.EventHandler(this.FormUpdateDevice_Load);
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.LabelFileOPM = new System.Windows.Forms.Label();
            this.ButtonCancelOPM = new System.Windows.Forms.Button();
            this.ButtonCancelOPM.Click += new System.EventHandler(this.ButtonCancelOPM_Click);
            this.TextBoxFilelocationOPM = new System.Windows.Forms.TextBox();
            this.ButtonStartOPM = new System.Windows.Forms.Button();
            this.ButtonStartOPM.Click += new System.EventHandler(this.ButtonStartOPM_Click);
            this.ButtonLoadFileOPM = new System.Windows.Forms.Button();
            this.ButtonLoadFileOPM.Click += new System.EventHandler(this.ButtonLoadFileOPM_Click);
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.LabelFileIPM = new System.Windows.Forms.Label();
            this.ButtonCancelIPM = new System.Windows.Forms.Button();
            this.ButtonCancelIPM.Click += new System.EventHandler(this.ButtonCancelIPM_Click);
            this.TextBoxFilelocationIPM = new System.Windows.Forms.TextBox();
            this.ButtonStartIPM = new System.Windows.Forms.Button();
            this.ButtonStartIPM.Click += new System.EventHandler(this.ButtonStartIPM_Click);
            this.ButtonLoadFileIPM = new System.Windows.Forms.Button();
            this.ButtonLoadFileIPM.Click += new System.EventHandler(this.ButtonLoadFileIPM_Click);
            this.TimerProgresBar = new System.Windows.Forms.Timer(this.components);
            this.TimerProgresBar.Tick += new System.EventHandler(this.TimerProgresBar_Tick);
            this.TimerVerify = new System.Windows.Forms.Timer(this.components);
            this.TimerVerify.Tick += new System.EventHandler(this.TimerVerify_Tick);
            this.TimerProgresBarIPM = new System.Windows.Forms.Timer(this.components);
            this.TimerProgresBarIPM.Tick += new System.EventHandler(this.TimerProgresBarIPM_Tick);
            this.TimerVerifyIPM = new System.Windows.Forms.Timer(this.components);
            this.TimerVerifyIPM.Tick += new System.EventHandler(this.TimerVerifyIPM_Tick);
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.LabelFileOPM);
            this.GroupBox1.Controls.Add(this.ButtonCancelOPM);
            this.GroupBox1.Controls.Add(this.TextBoxFilelocationOPM);
            this.GroupBox1.Controls.Add(this.ButtonStartOPM);
            this.GroupBox1.Controls.Add(this.ButtonLoadFileOPM);
            this.GroupBox1.Location = new System.Drawing.Point(12, 46);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(368, 106);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Update OPM";
            // 
            // LabelFileOPM
            // 
            this.LabelFileOPM.AutoSize = true;
            this.LabelFileOPM.Location = new System.Drawing.Point(166, 75);
            this.LabelFileOPM.Name = "LabelFileOPM";
            this.LabelFileOPM.Size = new System.Drawing.Size(0, 13);
            this.LabelFileOPM.TabIndex = 11;
            // 
            // ButtonCancelOPM
            // 
            this.ButtonCancelOPM.Enabled = false;
            this.ButtonCancelOPM.Location = new System.Drawing.Point(248, 32);
            this.ButtonCancelOPM.Name = "ButtonCancelOPM";
            this.ButtonCancelOPM.Size = new System.Drawing.Size(88, 23);
            this.ButtonCancelOPM.TabIndex = 9;
            this.ButtonCancelOPM.Text = "Cancel update";
            this.ButtonCancelOPM.UseVisualStyleBackColor = true;
            // 
            // TextBoxFilelocationOPM
            // 
            this.TextBoxFilelocationOPM.Enabled = false;
            this.TextBoxFilelocationOPM.Location = new System.Drawing.Point(27, 72);
            this.TextBoxFilelocationOPM.Name = "TextBoxFilelocationOPM";
            this.TextBoxFilelocationOPM.Size = new System.Drawing.Size(133, 20);
            this.TextBoxFilelocationOPM.TabIndex = 8;
            // 
            // ButtonStartOPM
            // 
            this.ButtonStartOPM.Enabled = false;
            this.ButtonStartOPM.Location = new System.Drawing.Point(156, 32);
            this.ButtonStartOPM.Name = "ButtonStartOPM";
            this.ButtonStartOPM.Size = new System.Drawing.Size(86, 23);
            this.ButtonStartOPM.TabIndex = 7;
            this.ButtonStartOPM.Text = "Start update";
            this.ButtonStartOPM.UseVisualStyleBackColor = true;
            // 
            // ButtonLoadFileOPM
            // 
            this.ButtonLoadFileOPM.Location = new System.Drawing.Point(27, 32);
            this.ButtonLoadFileOPM.Name = "ButtonLoadFileOPM";
            this.ButtonLoadFileOPM.Size = new System.Drawing.Size(75, 23);
            this.ButtonLoadFileOPM.TabIndex = 6;
            this.ButtonLoadFileOPM.Text = "Load file";
            this.ButtonLoadFileOPM.UseVisualStyleBackColor = true;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(39, 269);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(309, 23);
            this.ProgressBar1.TabIndex = 10;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.LabelFileIPM);
            this.GroupBox2.Controls.Add(this.ButtonCancelIPM);
            this.GroupBox2.Controls.Add(this.TextBoxFilelocationIPM);
            this.GroupBox2.Controls.Add(this.ButtonStartIPM);
            this.GroupBox2.Controls.Add(this.ButtonLoadFileIPM);
            this.GroupBox2.Location = new System.Drawing.Point(12, 158);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(368, 105);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Update IPM";
            // 
            // LabelFileIPM
            // 
            this.LabelFileIPM.AutoSize = true;
            this.LabelFileIPM.Location = new System.Drawing.Point(166, 73);
            this.LabelFileIPM.Name = "LabelFileIPM";
            this.LabelFileIPM.Size = new System.Drawing.Size(0, 13);
            this.LabelFileIPM.TabIndex = 17;
            // 
            // ButtonCancelIPM
            // 
            this.ButtonCancelIPM.Enabled = false;
            this.ButtonCancelIPM.Location = new System.Drawing.Point(248, 30);
            this.ButtonCancelIPM.Name = "ButtonCancelIPM";
            this.ButtonCancelIPM.Size = new System.Drawing.Size(88, 23);
            this.ButtonCancelIPM.TabIndex = 15;
            this.ButtonCancelIPM.Text = "Cancel update";
            this.ButtonCancelIPM.UseVisualStyleBackColor = true;
            // 
            // TextBoxFilelocationIPM
            // 
            this.TextBoxFilelocationIPM.Enabled = false;
            this.TextBoxFilelocationIPM.Location = new System.Drawing.Point(27, 70);
            this.TextBoxFilelocationIPM.Name = "TextBoxFilelocationIPM";
            this.TextBoxFilelocationIPM.Size = new System.Drawing.Size(133, 20);
            this.TextBoxFilelocationIPM.TabIndex = 14;
            // 
            // ButtonStartIPM
            // 
            this.ButtonStartIPM.Enabled = false;
            this.ButtonStartIPM.Location = new System.Drawing.Point(156, 30);
            this.ButtonStartIPM.Name = "ButtonStartIPM";
            this.ButtonStartIPM.Size = new System.Drawing.Size(86, 23);
            this.ButtonStartIPM.TabIndex = 13;
            this.ButtonStartIPM.Text = "Start update";
            this.ButtonStartIPM.UseVisualStyleBackColor = true;
            // 
            // ButtonLoadFileIPM
            // 
            this.ButtonLoadFileIPM.Location = new System.Drawing.Point(27, 30);
            this.ButtonLoadFileIPM.Name = "ButtonLoadFileIPM";
            this.ButtonLoadFileIPM.Size = new System.Drawing.Size(75, 23);
            this.ButtonLoadFileIPM.TabIndex = 12;
            this.ButtonLoadFileIPM.Text = "Load file";
            this.ButtonLoadFileIPM.UseVisualStyleBackColor = true;
            // 
            // TimerProgresBar
            // 
            this.TimerProgresBar.Interval = 200;
            // 
            // TimerVerify
            // 
            this.TimerVerify.Interval = 200;
            // 
            // TimerProgresBarIPM
            // 
            this.TimerProgresBarIPM.Interval = 200;
            // 
            // TimerVerifyIPM
            // 
            this.TimerVerifyIPM.Interval = 200;
            // 
            // FormUpdateDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 298);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormUpdateDevice";
            this.Text = "Update Device";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		
	}
	
}
