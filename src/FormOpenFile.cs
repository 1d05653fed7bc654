/*
 * Loads a text file into RichTextBoxOpenFile for other code. The caller sets OpenFileType as the
 * dialog filter, triggers ButtonOpenFile_Click and waits on ReadyReadFile, which FileOk sets after
 * the text is loaded. The form sets the flag only to true, so a caller reading a second file
 * resets it first.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	/// <summary>
	/// Loads a file the user chooses into RichTextBoxOpenFile. The caller sets OpenFileType (the
	/// dialog filter), calls ButtonOpenFile_Click and waits for ReadyReadFile.
	/// </summary>
	[DesignerGenerated()]
	public class FormOpenFile : Form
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
			this.RichTextBoxOpenFile = new System.Windows.Forms.RichTextBox();
			this.ButtonOpenFile = new System.Windows.Forms.Button();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.ButtonOpenFile.Click += new System.EventHandler(this.ButtonOpenFile_Click);
			this.OpenFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.OpenFileDialog1_FileOk);
			this.SuspendLayout();
			// 
			// RichTextBoxOpenFile
			// 
			this.RichTextBoxOpenFile.Location = new System.Drawing.Point(12, 12);
			this.RichTextBoxOpenFile.Name = "RichTextBoxOpenFile";
			this.RichTextBoxOpenFile.Size = new System.Drawing.Size(360, 200);
			this.RichTextBoxOpenFile.TabIndex = 0;
			this.RichTextBoxOpenFile.Text = "";
			// 
			// ButtonOpenFile
			// 
			this.ButtonOpenFile.Location = new System.Drawing.Point(289, 222);
			this.ButtonOpenFile.Name = "ButtonOpenFile";
			this.ButtonOpenFile.Size = new System.Drawing.Size(83, 26);
			this.ButtonOpenFile.TabIndex = 1;
			this.ButtonOpenFile.Text = "Open";
			this.ButtonOpenFile.UseVisualStyleBackColor = true;
			// 
			// FormOpenFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 260);
			this.Controls.Add(this.ButtonOpenFile);
			this.Controls.Add(this.RichTextBoxOpenFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormOpenFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Open file";
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.RichTextBox RichTextBoxOpenFile;
		internal System.Windows.Forms.Button ButtonOpenFile;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;

		public bool ReadyReadFile;
		public string OpenFileType = "";

		public FormOpenFile()
		{
			InitializeComponent();
			if (defaultInstance == null)
				defaultInstance = this;
		}

		private static FormOpenFile defaultInstance;

		public static FormOpenFile Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new FormOpenFile();
					// Clearing the field on close means the next Default is a new form, with
					// ReadyReadFile false and an empty OpenFileType.
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}

				return defaultInstance;
			}
		}

		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		public void ButtonOpenFile_Click(object sender, System.EventArgs e)
		{
			this.OpenFileDialog1.Filter = this.OpenFileType;
			this.OpenFileDialog1.FileName = "";
			// If the user cancels, FileOk is not raised, so ReadyReadFile keeps the value it had.
			this.OpenFileDialog1.ShowDialog();
		}

		/// <summary>
		/// Raised by the dialog when the user confirms a file: its text is loaded and the caller's
		/// wait ends.
		/// </summary>
		public void OpenFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
			// The whole file replaces the box's text before the flag is set, so a caller that sees
			// true finds the text already loaded.
			this.RichTextBoxOpenFile.Text = System.IO.File.ReadAllText(this.OpenFileDialog1.FileName);
			this.ReadyReadFile = true;
		}
	}
}
