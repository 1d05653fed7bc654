/*
 * Prints the text of RichTextBoxPrint over as many pages as it needs. ButtonPrint_Click lets the
 * user pick a printer through PrintDialog1, which is bound to PrintDocument1, then resets
 * printPosition and starts the job. PrintDocument1 then raises PrintPage once per page, and each
 * call draws from printPosition onward and advances it. printPosition is the only state carried
 * between pages. Default keeps one lazily created instance and clears it when that instance
 * closes.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	/// <summary>
	/// Prints a protocol text. The caller fills RichTextBoxPrint and calls ButtonPrint_Click.
	/// </summary>
	[DesignerGenerated()]
	public class FormPrintProtocolStandard : Form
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
			this.RichTextBoxPrint = new System.Windows.Forms.RichTextBox();
			this.ButtonPrint = new System.Windows.Forms.Button();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
			this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
			this.SuspendLayout();
			// 
			// RichTextBoxPrint
			// 
			this.RichTextBoxPrint.Location = new System.Drawing.Point(12, 12);
			this.RichTextBoxPrint.Name = "RichTextBoxPrint";
			this.RichTextBoxPrint.Size = new System.Drawing.Size(460, 400);
			this.RichTextBoxPrint.TabIndex = 0;
			this.RichTextBoxPrint.Text = "";
			// 
			// ButtonPrint
			// 
			this.ButtonPrint.Location = new System.Drawing.Point(389, 422);
			this.ButtonPrint.Name = "ButtonPrint";
			this.ButtonPrint.Size = new System.Drawing.Size(83, 26);
			this.ButtonPrint.TabIndex = 1;
			this.ButtonPrint.Text = "Print";
			this.ButtonPrint.UseVisualStyleBackColor = true;
			// 
			// PrintDialog1
			// 
			this.PrintDialog1.Document = this.PrintDocument1;
			// 
			// FormPrintProtocolStandard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 460);
			this.Controls.Add(this.ButtonPrint);
			this.Controls.Add(this.RichTextBoxPrint);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormPrintProtocolStandard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Print protocol";
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.RichTextBox RichTextBoxPrint;
		internal System.Windows.Forms.Button ButtonPrint;
		internal System.Drawing.Printing.PrintDocument PrintDocument1;
		internal System.Windows.Forms.PrintDialog PrintDialog1;

		// Index in the text of the first character of the next page.
		private int printPosition;

		public FormPrintProtocolStandard()
		{
			InitializeComponent();
			if (defaultInstance == null)
				defaultInstance = this;
		}

		private static FormPrintProtocolStandard defaultInstance;

		public static FormPrintProtocolStandard Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new FormPrintProtocolStandard();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}

				return defaultInstance;
			}
		}

		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		public void ButtonPrint_Click(object sender, System.EventArgs e)
		{
			// When the user cancels the dialog, nothing is printed and printPosition keeps its old
			// value.
			if (this.PrintDialog1.ShowDialog() == DialogResult.OK)
			{
				// Without this reset, a second print would start where the previous one ended.
				this.printPosition = 0;
				this.PrintDocument1.Print();
			}
		}

		/// <summary>
		/// Draws as much of the text as fits in the margins and asks for another page for the rest.
		/// </summary>
		public void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			string text = this.RichTextBoxPrint.Text.Substring(this.printPosition);
			StringFormat format = new StringFormat();
			// A single tab stop of 50 repeats, so tabs land every 50 units from the left margin.
			format.SetTabStops(0f, new float[] { 50f });
			int charactersOnPage;
			int linesOnPage;
			// Counts how many characters fit in the margin area. For example, with 5000 characters
			// left and 3000 fitting, those 3000 are drawn, printPosition moves to 3000 and another
			// page is requested. On the next page the last 2000 fit, and HasMorePages turns false.
			e.Graphics.MeasureString(text, this.RichTextBoxPrint.Font, e.MarginBounds.Size, format, out charactersOnPage, out linesOnPage);
			e.Graphics.DrawString(text.Substring(0, charactersOnPage), this.RichTextBoxPrint.Font, Brushes.Black, e.MarginBounds, format);
			this.printPosition += charactersOnPage;
			e.HasMorePages = this.printPosition < this.RichTextBoxPrint.Text.Length;
		}
	}
}
