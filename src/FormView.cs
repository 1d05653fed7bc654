/*
 * Defines an empty window titled View Signals with no controls of its own, reached through
 * Default. The first instance constructed becomes the default. Default builds one when none exists
 * and clears the field when that instance closes, so the next access opens a new window.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	/// <summary>
	/// The "View Signals" window opened from the 220 program and the MCC form.
	/// </summary>
	[DesignerGenerated()]
	public class FormView : Form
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
			this.SuspendLayout();
			// 
			// FormView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 260);
			this.Name = "FormView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "View Signals";
			this.ResumeLayout(false);

		}

		public FormView()
		{
			InitializeComponent();
			if (defaultInstance == null)
				defaultInstance = this;
		}

		private static FormView defaultInstance;

		public static FormView Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new FormView();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}

				return defaultInstance;
			}
		}

		/// <summary>
		/// Runs only for an instance created by Default, which subscribes it.
		/// </summary>
		static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}
	}
}
