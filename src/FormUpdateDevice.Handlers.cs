/*
 * Runs the OPM and IPM update sequences by calling handlers on the shared FormMCC.Default form and
 * polling its text boxes, mainly TextBoxImonStatus, for status strings. Each Load button starts a
 * connection and file check, then blocks in DoEvents loops that move through fixed status strings
 * until the file is accepted. Start locks the UI and begins the transfer. A 200 ms progress timer
 * then follows TextBoxPresentLine up to TextBoxNumberOfLines, and then hands off to a verify timer
 * that waits for a "Ready" status. Both groups share ProgressBar1, CountProgress, TimeoutControl,
 * ProgressFinal and VerifyStatus, which is why each Start disables every button in both groups.
 */
using Microsoft.VisualBasic;
using System;
namespace MineTra
{

	public partial class FormUpdateDevice
	{
		/// <summary>
		/// Status text seen on the previous verify tick; each Start clears it so the verify timers
		/// begin with no remembered status.
		/// </summary>
		private string VerifyStatus = "";
		private static FormUpdateDevice defaultInstance;
		/// <summary>
		/// Creates the form on first use and again once the previous instance is disposed, so
		/// callers after a close get a new form with fresh counters.
		/// </summary>
		public static FormUpdateDevice Default
		{
			get
			{
				if (defaultInstance == null || defaultInstance.IsDisposed)
					defaultInstance = new FormUpdateDevice();
				return defaultInstance;
			}
		}

		public FormUpdateDevice()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Steps through a fixed status sequence: not "Start", then "OK IntelllIPAQ connected",
		/// then "Ok", then "WaitAccept"; any other value at a step ends the sequence with a
		/// message.
		/// </summary>
		public void ButtonLoadFileOPM_Click(object sender, EventArgs e)
		{
			FormMCC.Default.ButtonUpDateOPMSoftware_Click(sender, e);
			// Status is cleared before each wait so the loop below can tell a newly written status
			// from the previous one.
			FormMCC.Default.TextBoxImonStatus.Text = "";
			while (string.IsNullOrEmpty(FormMCC.Default.TextBoxImonStatus.Text))
			{
				// Pumping messages lets other UI handlers update the status while this handler is
				// still running; a plain loop here would never see a change.
				new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
			}
			LabelFileOPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
			// "Start" is treated as an intermediate status, so the code keeps waiting until some
			// other text replaces it.
			while (FormMCC.Default.TextBoxImonStatus.Text == "Start")
			{
				new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
			}
			if (FormMCC.Default.TextBoxImonStatus.Text == "Error connect")
			{
				LabelFileOPM.Text = "Connection error!";
				return;
			}
			if (FormMCC.Default.TextBoxImonStatus.Text == "OK IntelllIPAQ connected")
			{
				LabelFileOPM.Text = "Connection OK! Loading file.";
				FormMCC.Default.TextBoxImonStatus.Text = "";
				while (string.IsNullOrEmpty(FormMCC.Default.TextBoxImonStatus.Text))
				{
					new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
				}
				if (FormMCC.Default.TextBoxImonStatus.Text == "Ok")
				{
					FormMCC.Default.TextBoxImonStatus.Text = "";
					while (string.IsNullOrEmpty(FormMCC.Default.TextBoxImonStatus.Text))
					{
						new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
					}
					// Start and Cancel are enabled only on this path, so an update cannot begin
					// until the file has been accepted.
					if (FormMCC.Default.TextBoxImonStatus.Text == "WaitAccept")
					{
						LabelFileOPM.Text = "File OK";
						TextBoxFilelocationOPM.Text = FormMCC.Default.TextBoxFileVersion.Text;
						ButtonStartOPM.Enabled = true;
						ButtonCancelOPM.Enabled = true;
						return;
					}
					else
					{
						LabelFileOPM.Text = "Error in file!";
						return;
					}
				}
				else
				{
					LabelFileOPM.Text = "Error in file!";
					TextBoxFilelocationOPM.Text = FormMCC.Default.TextBoxFileVersion.Text;
					return;
				}
			}
			else
			{
				// Any status other than the error and connected strings is shown to the user
				// unchanged.
				LabelFileOPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
				return;
			}
		}
		public void ButtonCancelOPM_Click(object sender, EventArgs e)
		{
			FormMCC.Default.ButtonCancelDownLoadOPM_Click(sender, e);
			Close();
		}
		public void ButtonStartOPM_Click(object sender, EventArgs e)
		{
			// Disabling all six buttons and removing the border keeps the user from starting a
			// second update or closing the form while the shared counters are in use.
			ButtonStartOPM.Enabled = false;
			ButtonCancelOPM.Enabled = false;
			ButtonLoadFileOPM.Enabled = false;
			ButtonStartIPM.Enabled = false;
			ButtonCancelIPM.Enabled = false;
			ButtonLoadFileIPM.Enabled = false;
			UseWaitCursor = true;
			TimerProgresBar.Enabled = true;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			// int.Parse throws if the line-count text is not an integer, and that happens before
			// any timer tick runs.
			ProgressFinal = int.Parse(FormMCC.Default.TextBoxNumberOfLines.Text);
			ProgressBar1.Maximum = int.Parse(FormMCC.Default.TextBoxNumberOfLines.Text);
			TimeoutControl = 0;
			CountProgress = 0;
			VerifyStatus = "";
			FormMCC.Default.ButtonContinueDownLoadOPM_Click(sender, e);
		}
		/// <summary>
		/// Every 200 ms this compares the present line with the last value read. Fifty unchanged
		/// readings in a row, about 10 s, end the update with an error. Completion is detected one
		/// tick late: with a total of 500, a tick that reads 500 sets CountProgress to 500, and
		/// only the next tick starts the verify timer.
		/// </summary>
		public void TimerProgresBar_Tick(object sender, EventArgs e)
		{
			if (TimeoutControl < 50)
			{
				// The non-short-circuit & parses the text box on both sides. A reading equal to
				// the total never counts as stalled.
				if (CountProgress == int.Parse(FormMCC.Default.TextBoxPresentLine.Text) & int.Parse(FormMCC.Default.TextBoxPresentLine.Text) != ProgressFinal)
				{
					TimeoutControl = TimeoutControl + 1;
				}
				else
				{
					TimeoutControl = 0;
					if (CountProgress == ProgressFinal)
					{
						LabelFileOPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
						TimerProgresBar.Enabled = false;
						// The counter is reset because the verify timer reuses it for its own
						// 100-tick limit.
						TimeoutControl = 0;
						TimerVerify.Enabled = true;
					}
					// These lines also run on the completion tick, so the bar is set to its final
					// value.
					LabelFileOPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
					CountProgress = int.Parse(FormMCC.Default.TextBoxPresentLine.Text);
					ProgressBar1.Value = CountProgress;
				}
			}
			else
			{
				UseWaitCursor = false;
				// Only the Load buttons come back; Start and Cancel stay disabled until a new file
				// is accepted.
				ButtonLoadFileOPM.Enabled = true;
				ButtonLoadFileIPM.Enabled = true;
				LabelFileOPM.Text = "Error in progress!";
				TimerProgresBar.Enabled = false;
				FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			}
		}
		/// <summary>
		/// Ends successfully once the remembered status starts with "Ready OPM ". Because it checks
		/// the previous tick's value, this happens one tick after the status appears. Any status
		/// change resets the count, and 100 unchanged ticks, about 20 s, stop the timer and leave
		/// the last status on the label.
		/// </summary>
		public void TimerVerify_Tick(object sender, EventArgs e)
		{
			if (TimeoutControl < 100)
			{
				if (VerifyStatus.StartsWith("Ready OPM "))
				{
					UseWaitCursor = false;
					ButtonLoadFileOPM.Enabled = true;
					ButtonLoadFileIPM.Enabled = true;
					FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
					LabelFileOPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
					TimeoutControl = 0;
					TimerVerify.Enabled = false;
					return;
				}
				if (VerifyStatus != FormMCC.Default.TextBoxImonStatus.Text)
				{
					TimeoutControl = 0;
					VerifyStatus = FormMCC.Default.TextBoxImonStatus.Text;
					LabelFileOPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
					return;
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
				ButtonLoadFileOPM.Enabled = true;
				ButtonLoadFileIPM.Enabled = true;
				FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				TimerVerify.Enabled = false;
			}
		}

		/// <summary>
		/// Mirrors the OPM load sequence, using the IPM label, text box, buttons and FormMCC's IPM
		/// handler.
		/// </summary>
		public void ButtonLoadFileIPM_Click(object sender, EventArgs e)
		{
			FormMCC.Default.ButtonUpDateIPMSoftware_Click(sender, e);
			FormMCC.Default.TextBoxImonStatus.Text = "";
			while (string.IsNullOrEmpty(FormMCC.Default.TextBoxImonStatus.Text))
			{
				new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
			}
			LabelFileIPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
			while (FormMCC.Default.TextBoxImonStatus.Text == "Start")
			{
				new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
			}
			if (FormMCC.Default.TextBoxImonStatus.Text == "Error connect")
			{
				LabelFileIPM.Text = "Connection error!";
				return;
			}
			if (FormMCC.Default.TextBoxImonStatus.Text == "OK IntelllIPAQ connected")
			{
				LabelFileIPM.Text = "Connection OK! Loading file.";
				FormMCC.Default.TextBoxImonStatus.Text = "";
				while (string.IsNullOrEmpty(FormMCC.Default.TextBoxImonStatus.Text))
				{
					new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
				}
				if (FormMCC.Default.TextBoxImonStatus.Text == "Ok")
				{
					FormMCC.Default.TextBoxImonStatus.Text = "";
					while (string.IsNullOrEmpty(FormMCC.Default.TextBoxImonStatus.Text))
					{
						new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();
					}
					if (FormMCC.Default.TextBoxImonStatus.Text == "WaitAccept")
					{
						LabelFileIPM.Text = "File OK";
						TextBoxFilelocationIPM.Text = FormMCC.Default.TextBoxFileVersion.Text;
						ButtonStartIPM.Enabled = true;
						ButtonCancelIPM.Enabled = true;
						return;
					}
					else
					{
						LabelFileIPM.Text = "Error in file!";
						return;
					}
				}
				else
				{
					LabelFileIPM.Text = "Error in file!";
					TextBoxFilelocationIPM.Text = FormMCC.Default.TextBoxFileVersion.Text;
					return;
				}
			}
			else
			{
				LabelFileIPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
				return;
			}
		}
		public void ButtonCancelIPM_Click(object sender, EventArgs e)
		{
			FormMCC.Default.ButtonCancelDownLoadIPM_Click(sender, e);
			Close();
		}
		public void ButtonStartIPM_Click(object sender, EventArgs e)
		{
			ButtonStartOPM.Enabled = false;
			ButtonCancelOPM.Enabled = false;
			ButtonLoadFileOPM.Enabled = false;
			ButtonStartIPM.Enabled = false;
			ButtonCancelIPM.Enabled = false;
			ButtonLoadFileIPM.Enabled = false;
			UseWaitCursor = true;
			TimerProgresBarIPM.Enabled = true;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			ProgressFinal = int.Parse(FormMCC.Default.TextBoxNumberOfLines.Text);
			ProgressBar1.Maximum = int.Parse(FormMCC.Default.TextBoxNumberOfLines.Text);
			TimeoutControl = 0;
			CountProgress = 0;
			VerifyStatus = "";
			FormMCC.Default.ButtonContinueDownLoadIPM_Click(sender, e);
		}
		/// <summary>
		/// Same stall and completion logic as the OPM progress timer, but it drives the IPM label
		/// and timers while sharing ProgressBar1.
		/// </summary>
		public void TimerProgresBarIPM_Tick(object sender, EventArgs e)
		{
			if (TimeoutControl < 50)
			{
				if ((CountProgress == int.Parse(FormMCC.Default.TextBoxPresentLine.Text)) & (int.Parse(FormMCC.Default.TextBoxPresentLine.Text) != ProgressFinal))
				{
					TimeoutControl = TimeoutControl + 1;
				}
				else
				{
					TimeoutControl = 0;
					if (CountProgress == ProgressFinal)
					{
						LabelFileIPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
						TimerProgresBarIPM.Enabled = false;
						TimeoutControl = 0;
						TimerVerifyIPM.Enabled = true;
					}
					LabelFileIPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
					CountProgress = int.Parse(FormMCC.Default.TextBoxPresentLine.Text);
					ProgressBar1.Value = CountProgress;
				}
			}
			else
			{
				UseWaitCursor = false;
				ButtonLoadFileOPM.Enabled = true;
				ButtonLoadFileIPM.Enabled = true;
				LabelFileIPM.Text = "Error in progress!";
				TimerProgresBarIPM.Enabled = false;
				FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			}
		}
		/// <summary>
		/// Same as the OPM verify timer, except success requires the status to start with "Ready
		/// IPM ".
		/// </summary>
		public void TimerVerifyIPM_Tick(object sender, EventArgs e)
		{
			if (TimeoutControl < 100)
			{
				if (VerifyStatus.StartsWith("Ready IPM "))
				{
					UseWaitCursor = false;
					ButtonLoadFileOPM.Enabled = true;
					ButtonLoadFileIPM.Enabled = true;
					FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
					LabelFileIPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
					TimeoutControl = 0;
					TimerVerifyIPM.Enabled = false;
					return;
				}
				if (VerifyStatus != FormMCC.Default.TextBoxImonStatus.Text)
				{
					TimeoutControl = 0;
					VerifyStatus = FormMCC.Default.TextBoxImonStatus.Text;
					LabelFileIPM.Text = FormMCC.Default.TextBoxImonStatus.Text;
					return;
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
				ButtonLoadFileOPM.Enabled = true;
				ButtonLoadFileIPM.Enabled = true;
				FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				TimerVerifyIPM.Enabled = false;
			}
		}

		/// <summary>
		/// Showing FormMCC creates its window and controls, whose handlers and text boxes every
		/// button here uses; zero opacity and Visible = false keep it out of sight.
		/// </summary>
		public void FormUpdateDevice_Load(object sender, EventArgs e)
		{
			FormMCC.Default.Opacity = Conversion.Int(0);
			FormMCC.Default.Show();
			FormMCC.Default.Visible = false;
		}
		/// <summary>
		/// Last present-line value read by a progress timer.
		/// </summary>
		private int CountProgress;
		/// <summary>
		/// Count of consecutive unchanged ticks, shared by the progress and verify timers and reset
		/// to 0 at each hand-off.
		/// </summary>
		private int TimeoutControl;
		private int ProgressFinal;
	}
}
