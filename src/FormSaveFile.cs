/*
 * Saves the text in RichTextBoxSave to a file the user picks. ButtonSave_Click copies SaveFileType
 * into the dialog filter and SaveFileName in as the proposed name, then shows the dialog. The
 * write happens only in the FileOk handler, so cancelling the dialog writes nothing. Default keeps
 * one lazily created instance and drops it when that instance closes.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	/// <summary>
	/// Saves a text to a file the user chooses. The caller fills RichTextBoxSave, sets SaveFileName
	/// (the proposed name) and SaveFileType (the dialog filter), then calls ButtonSave_Click.
	/// </summary>
	[DesignerGenerated()]
	public class FormSaveFile : Form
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
			this.RichTextBoxSave = new System.Windows.Forms.RichTextBox();
			this.ButtonSave = new System.Windows.Forms.Button();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
			this.SaveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveFileDialog1_FileOk);
			this.SuspendLayout();
			// 
			// RichTextBoxSave
			// 
			this.RichTextBoxSave.Location = new System.Drawing.Point(12, 12);
			this.RichTextBoxSave.Name = "RichTextBoxSave";
			this.RichTextBoxSave.Size = new System.Drawing.Size(360, 200);
			this.RichTextBoxSave.TabIndex = 0;
			this.RichTextBoxSave.Text = "";
			// 
			// ButtonSave
			// 
			this.ButtonSave.Location = new System.Drawing.Point(289, 222);
			this.ButtonSave.Name = "ButtonSave";
			this.ButtonSave.Size = new System.Drawing.Size(83, 26);
			this.ButtonSave.TabIndex = 1;
			this.ButtonSave.Text = "Save";
			this.ButtonSave.UseVisualStyleBackColor = true;
			// 
			// FormSaveFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 260);
			this.Controls.Add(this.ButtonSave);
			this.Controls.Add(this.RichTextBoxSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormSaveFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Save file";
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.RichTextBox RichTextBoxSave;
		internal System.Windows.Forms.Button ButtonSave;
		internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;

		public string SaveFileName = "";
		public string SaveFileType = "";

		public FormSaveFile()
		{
			InitializeComponent();
			if (defaultInstance == null)
				defaultInstance = this;
		}

		private static FormSaveFile defaultInstance;

		public static FormSaveFile Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new FormSaveFile();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}

				return defaultInstance;
			}
		}

		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		public void ButtonSave_Click(object sender, System.EventArgs e)
		{
			// The filter takes description|pattern pairs, and the caller's string is used
			// unchanged.
			this.SaveFileDialog1.Filter = this.SaveFileType;
			this.SaveFileDialog1.FileName = this.SaveFileName;
			// The result is not checked here, because SaveFileDialog1_FileOk does the writing once
			// a name is confirmed.
			this.SaveFileDialog1.ShowDialog();
		}

		/// <summary>
		/// Raised by the dialog when the user confirms a name: the text is written as UTF-8, so °C and Ω survive.
		/// </summary>
		public void SaveFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
			// Replaces the content of an existing file.
			System.IO.File.WriteAllText(this.SaveFileDialog1.FileName, this.RichTextBoxSave.Text);
		}
	}
}
