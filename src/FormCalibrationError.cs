/*
 * Error window shown when the factory calibration stops. Each time it becomes visible it rebuilds
 * its message from the error code box, step label and status box of
 * FormFacoryCalibrationMicroPAQ.Default, so those must hold the failure details before it is
 * shown. It stays on top of other windows, and OK closes it.
 */
using System;
using System.Windows.Forms;

namespace MineTra
{
	/// <summary>
	/// Told by the factory calibration (FormFacoryCalibrationMicroPAQ) that a step failed and the
	/// run has stopped: shows the error code and step, OK closes it.
	/// </summary>
	public class FormCalibrationError : Form
	{
		internal Label LabelError;
		internal Button ButtonOK;

		public FormCalibrationError()
		{
			LabelError = new Label();
			ButtonOK = new Button();
			SuspendLayout();
			LabelError.Location = new System.Drawing.Point(12, 12);
			LabelError.Size = new System.Drawing.Size(360, 60);
			LabelError.Name = "LabelError";
			ButtonOK.Location = new System.Drawing.Point(150, 80);
			ButtonOK.Size = new System.Drawing.Size(80, 26);
			ButtonOK.Name = "ButtonOK";
			ButtonOK.Text = "OK";
			ButtonOK.Click += (sender, e) => Close();
			ClientSize = new System.Drawing.Size(384, 118);
			Controls.Add(LabelError);
			Controls.Add(ButtonOK);
			Name = "FormCalibrationError";
			Text = "Calibration error";
			TopMost = true;
			VisibleChanged += FormCalibrationError_VisibleChanged;
			ResumeLayout(false);
			// The first instance built with new registers itself, so Default returns it until it
			// is disposed.
			if (defaultInstance == null)
			{
				defaultInstance = this;
			}
		}

		private static FormCalibrationError defaultInstance;

		public static FormCalibrationError Default
		{
			get
			{
				// A disposed instance, such as one closed after Show, is replaced by a new one.
				if (defaultInstance == null || defaultInstance.IsDisposed)
				{
					defaultInstance = new FormCalibrationError();
				}
				return defaultInstance;
			}
		}

		/// <summary>
		/// VisibleChanged also fires when the form hides; only showing it refreshes the text.
		/// </summary>
		private void FormCalibrationError_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				FormFacoryCalibrationMicroPAQ f = FormFacoryCalibrationMicroPAQ.Default;
				LabelError.Text = "The calibration has stopped." + "\r\n" + "Error code: " + f.TextBoxErrorCode.Text + "\r\n" + "Step: " + f.LabelNumber.Text + "   Device: " + f.TextBoxStatus.Text;
			}
		}
	}
}
