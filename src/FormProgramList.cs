/*
 * A small fixed tool window lets the user toggle two display flags held as "True"/"False" strings
 * in Module1. On load each checkbox copies its string, and any value other than exactly "False"
 * counts as checked; OK writes both back and closes the window. A static default instance is
 * created lazily and cleared when that form closes.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MineTra
{
	[DesignerGenerated()]
	public class FormProgramList : Form
	{
		private System.ComponentModel.Container components;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MineTra.FormProgramList));
			this.ButtonOK = new System.Windows.Forms.Button();
			this.Load += new System.EventHandler(this.FormProgramList_Load);
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			this.CheckBoxShowMinIPAQSoft = new System.Windows.Forms.CheckBox();
			this.CheckBoxShow201Soft = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// ButtonOK
			// 
			this.ButtonOK.Location = new System.Drawing.Point(78, 74);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(83, 26);
			this.ButtonOK.TabIndex = 4;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			// 
			// CheckBoxShowMinIPAQSoft
			// 
			this.CheckBoxShowMinIPAQSoft.AutoSize = true;
			this.CheckBoxShowMinIPAQSoft.Location = new System.Drawing.Point(12, 12);
			this.CheckBoxShowMinIPAQSoft.Name = "CheckBoxShowMinIPAQSoft";
			this.CheckBoxShowMinIPAQSoft.Size = new System.Drawing.Size(90, 17);
			this.CheckBoxShowMinIPAQSoft.TabIndex = 5;
			this.CheckBoxShowMinIPAQSoft.Text = "MinIPAQ Soft";
			this.CheckBoxShowMinIPAQSoft.UseVisualStyleBackColor = true;
			// 
			// CheckBoxShow201Soft
			// 
			this.CheckBoxShow201Soft.AutoSize = true;
			this.CheckBoxShow201Soft.Location = new System.Drawing.Point(12, 35);
			this.CheckBoxShow201Soft.Name = "CheckBoxShow201Soft";
			this.CheckBoxShow201Soft.Size = new System.Drawing.Size(66, 17);
			this.CheckBoxShow201Soft.TabIndex = 6;
			this.CheckBoxShow201Soft.Text = "201 Soft";
			this.CheckBoxShow201Soft.UseVisualStyleBackColor = true;
			// 
			// FormProgramList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(173, 112);
			this.Controls.Add(this.CheckBoxShow201Soft);
			this.Controls.Add(this.CheckBoxShowMinIPAQSoft);
			this.Controls.Add(this.ButtonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormProgramList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Program list";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal System.Windows.Forms.Button ButtonOK;
		internal System.Windows.Forms.CheckBox CheckBoxShowMinIPAQSoft;
		internal System.Windows.Forms.CheckBox CheckBoxShow201Soft;

		public FormProgramList()
		{
			InitializeComponent();
			// Only the first constructed instance becomes the default; later instances are not
			// tracked.
			if (defaultInstance == null)
			{
				defaultInstance = this;
				this.FormClosed += defaultInstance_FormClosed;
			}
		}

		private static FormProgramList defaultInstance;

		public static FormProgramList Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new FormProgramList();
				}

				return defaultInstance;
			}
		}

		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clearing the field makes the next Default access build a fresh form rather than
			// return a closed one.
			defaultInstance = null;
		}

		public void FormProgramList_Load(object sender, System.EventArgs e)
		{
			// The comparison is case-sensitive, so "false" or an empty string leaves the box
			// checked.
			if (Module1.ShowMinIPAQSoft == "False")
			{
				this.CheckBoxShowMinIPAQSoft.Checked = false;
			}
			else
			{
				this.CheckBoxShowMinIPAQSoft.Checked = true;
			}
			if (Module1.Show201Soft == "False")
			{
				this.CheckBoxShow201Soft.Checked = false;
			}
			else
			{
				this.CheckBoxShow201Soft.Checked = true;
			}
		}
		public void ButtonOK_Click(object sender, System.EventArgs e)
		{
			if (this.CheckBoxShowMinIPAQSoft.Checked)
			{
				Module1.ShowMinIPAQSoft = "True";
			}
			else
			{
				Module1.ShowMinIPAQSoft = "False";
			}

			if (this.CheckBoxShow201Soft.Checked)
			{
				Module1.Show201Soft = "True";
			}
			else
			{
				Module1.Show201Soft = "False";
			}

			this.Close();
		}
	}
}
