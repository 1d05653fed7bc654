using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	[DesignerGenerated()]
	public class FormUpdateUSB : Form
	{
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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
		internal Button ButtonLoadFile;
		internal Button ButtonStart;
		internal TextBox TextBoxFilelocation;
		internal Timer TimerLoad;
		internal Button ButtonCancel;
		internal ProgressBar ProgressBar1;
		internal Label LabelFile;
		internal Timer TimerProgresBar;
		internal Timer TimerVerify;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MineTra.FormUpdateUSB));
			this.ButtonLoadFile = new System.Windows.Forms.Button();
			this.ButtonStart = new System.Windows.Forms.Button();
			this.TextBoxFilelocation = new System.Windows.Forms.TextBox();
			this.TimerLoad = new System.Windows.Forms.Timer(this.components);
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.LabelFile = new System.Windows.Forms.Label();
			this.TimerProgresBar = new System.Windows.Forms.Timer(this.components);
			this.TimerVerify = new System.Windows.Forms.Timer(this.components);
			this.buttonCloseAfterUpdate = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//ButtonLoadFile
			//
			resources.ApplyResources(this.ButtonLoadFile, "ButtonLoadFile");
			this.ButtonLoadFile.Name = "ButtonLoadFile";
			this.ButtonLoadFile.UseVisualStyleBackColor = true;
			this.ButtonLoadFile.Click += new System.EventHandler(this.ButtonLoadFile_Click);
			//
			//ButtonStart
			//
			resources.ApplyResources(this.ButtonStart, "ButtonStart");
			this.ButtonStart.Name = "ButtonStart";
			this.ButtonStart.UseVisualStyleBackColor = true;
			this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
			//
			//TextBoxFilelocation
			//
			resources.ApplyResources(this.TextBoxFilelocation, "TextBoxFilelocation");
			this.TextBoxFilelocation.Name = "TextBoxFilelocation";
			//
			//TimerLoad
			//
			this.TimerLoad.Interval = 3000;
			this.TimerLoad.Tick += new System.EventHandler(this.TimerLoad_Tick);
			//
			//ButtonCancel
			//
			resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			//
			//ProgressBar1
			//
			resources.ApplyResources(this.ProgressBar1, "ProgressBar1");
			this.ProgressBar1.Name = "ProgressBar1";
			//
			//LabelFile
			//
			resources.ApplyResources(this.LabelFile, "LabelFile");
			this.LabelFile.Name = "LabelFile";
			//
			//TimerProgresBar
			//
			this.TimerProgresBar.Interval = 200;
			this.TimerProgresBar.Tick += new System.EventHandler(this.TimerProgresBar_Tick);
			//
			//TimerVerify
			//
			this.TimerVerify.Interval = 200;
			this.TimerVerify.Tick += new System.EventHandler(this.TimerVerify_Tick);
			//
			//buttonCloseAfterUpdate
			//
			resources.ApplyResources(this.buttonCloseAfterUpdate, "buttonCloseAfterUpdate");
			this.buttonCloseAfterUpdate.Name = "buttonCloseAfterUpdate";
			this.buttonCloseAfterUpdate.UseVisualStyleBackColor = true;
			this.buttonCloseAfterUpdate.Click += new System.EventHandler(this.buttonCloseAfterUpdate_Click);
			//
			//FormUpdateUSB
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonCloseAfterUpdate);
			this.Controls.Add(this.LabelFile);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.TextBoxFilelocation);
			this.Controls.Add(this.ButtonStart);
			this.Controls.Add(this.ButtonLoadFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormUpdateUSB";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Close_FormClosing);
			this.Load += new System.EventHandler(this.FormUpdateUSB_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private string VerifyStatus = "";
		private static FormUpdateUSB defaultInstance;
		public static FormUpdateUSB Default
		{
			get
			{
				if (defaultInstance == null || defaultInstance.IsDisposed)
					defaultInstance = new FormUpdateUSB();
				return defaultInstance;
			}
		}
		public FormUpdateUSB()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		public void ButtonLoadFile_Click(object sender, EventArgs e)
		{
			FormMCC.Default.ButtonUpDateUSBSoftware_Click(sender, e);
			FormMCC.Default.TextBoxImonStatus.Text = "";
			while (string.IsNullOrEmpty(FormMCC.Default.TextBoxImonStatus.Text))
				new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
			LabelFile.Text = My.Resources.Resources.UpdateUSBstart;//UpdateUSBstart
			while (FormMCC.Default.TextBoxImonStatus.Text == "Start")
				new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
			if (FormMCC.Default.TextBoxImonStatus.Text == "Error connect")
			{
				LabelFile.Text = My.Resources.Resources.UpdateUSBErrorConnection;//UpdateUSBErrorConnection
				return;
			}
			if (FormMCC.Default.TextBoxImonStatus.Text == "OK nothing connected")
			{
				LabelFile.Text = My.Resources.Resources.UpdateUSBConnectionOK;//UpdateUSBConnectionOK
				FormMCC.Default.TextBoxImonStatus.Text = "";
				while (string.IsNullOrEmpty(FormMCC.Default.TextBoxImonStatus.Text))
					new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
				if (FormMCC.Default.TextBoxImonStatus.Text == "Ok")
				{
					LabelFile.Text = My.Resources.Resources.UpdateUSBFileOK;//UpdateUSBFileOK
					TextBoxFilelocation.Text = FormMCC.Default.TextBoxFileVersion.Text;
					ButtonStart.Enabled = true;
					ButtonCancel.Enabled = true;

				}
				else
				{
					LabelFile.Text = My.Resources.Resources.UpdateUSBFileError;//UpdateUSBFileError
					TextBoxFilelocation.Text = FormMCC.Default.TextBoxFileVersion.Text;
				}
			}
			else
			{
				LabelFile.Text = FormMCC.Default.TextBoxImonStatus.Text;
			}

		}
		public void TimerLoad_Tick(object sender, EventArgs e)
		{
			TextBoxFilelocation.Text = FormMCC.Default.TextBoxFileVersion.Text;
			if (FormMCC.Default.TextBoxImonStatus.Text == "Ok")
			{
				LabelFile.Text = My.Resources.Resources.UpdateUSBFileOK;//UpdateUSBFileOK
				ButtonStart.Enabled = true;
				ButtonCancel.Enabled = true;
			}
			else
			{
				LabelFile.Text = My.Resources.Resources.UpdateUSBFileError;
			}

			TimerLoad.Enabled = false;
		}
		public void ButtonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		public void Close_FormClosing(object sender, FormClosingEventArgs e)
		{
			FormMCC.Default.ButtonCancelDownLoadUSB_Click(sender, e);
		}
		public void ButtonStart_Click(object sender, EventArgs e)
		{
			ButtonStart.Enabled = false;
			ButtonCancel.Enabled = false;
			ButtonLoadFile.Enabled = false;
			buttonCloseAfterUpdate.Visible = false;
			UseWaitCursor = true;
			TimerProgresBar.Enabled = true;
			FormBorderStyle = FormBorderStyle.None;
			ProgressFinal = int.Parse(FormMCC.Default.TextBoxNumberOfLines.Text);
			ProgressBar1.Maximum = int.Parse(FormMCC.Default.TextBoxNumberOfLines.Text);
			TimeoutControl = 0;
			CountProgress = 0;
			VerifyStatus = "";
			FormMCC.Default.ButtonContinueDownLoadUSB_Click(sender, e);
		}
		public void TimerProgresBar_Tick(object sender, EventArgs e)
		{
			if (TimeoutControl < 50)
			{

				if ((CountProgress == int.Parse(FormMCC.Default.TextBoxPresentLine.Text)) && (int.Parse(FormMCC.Default.TextBoxPresentLine.Text) != ProgressFinal))
				{
					TimeoutControl = TimeoutControl + 1;
				}
				else
				{
					TimeoutControl = 0;
					if (CountProgress == ProgressFinal)
					{
						LabelFile.Text = My.Resources.Resources.Programming;//Programming
						TimerProgresBar.Enabled = false;
						TimeoutControl = 0;
						TimerVerify.Enabled = true;
					}
					LabelFile.Text = My.Resources.Resources.Programming;//Programming
					CountProgress = int.Parse(FormMCC.Default.TextBoxPresentLine.Text);
					ProgressBar1.Value = CountProgress;
				}
			}
			else
			{
				UseWaitCursor = false;
				ButtonLoadFile.Enabled = true;
				LabelFile.Text = My.Resources.Resources.UpdateUSBError;//UpdateUSBError
				TimerProgresBar.Enabled = false;
				FormBorderStyle = FormBorderStyle.FixedDialog;
			}
		}
		public void TimerVerify_Tick(object sender, EventArgs e)
		{
			if (TimeoutControl < 500)
			{
				if ((VerifyStatus.StartsWith("Ready")))
				{
					UseWaitCursor = false;
					ButtonLoadFile.Enabled = true;
					FormBorderStyle = FormBorderStyle.FixedDialog;
					string version = FormMCC.Default.TextBoxImonStatus.Text;
					version = version.ToString().Substring(5);
					LabelFile.Text = string.Format(My.Resources.Resources.UpdateUSBready, version);
					TimeoutControl = 0;
					TimerVerify.Enabled = false;
					buttonCloseAfterUpdate.Visible = true;
				}
				else if ((VerifyStatus != FormMCC.Default.TextBoxImonStatus.Text))
				{
					TimeoutControl = 0;
					VerifyStatus = FormMCC.Default.TextBoxImonStatus.Text;
					LabelFile.Text = My.Resources.Resources.UpdateUSBwerifyOk;//UpdateUSBwerifyOk
				}
				else
				{
					VerifyStatus = FormMCC.Default.TextBoxImonStatus.Text;
					TimeoutControl = TimeoutControl + 1;
				}
			}
			else
			{
				UseWaitCursor = false;
				ButtonLoadFile.Enabled = true;
				FormBorderStyle = FormBorderStyle.FixedDialog;
				TimerVerify.Enabled = false;
			}
		}
		private System.ComponentModel.IContainer components;
		private Button buttonCloseAfterUpdate;
		private int CountProgress;
		private int TimeoutControl;
		private int ProgressFinal;

		public void FormUpdateUSB_Load(object sender, EventArgs e)
		{
		}

		private void buttonCloseAfterUpdate_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
	
}
