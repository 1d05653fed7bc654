/*
 * Lists the serial port names present when the dialog is built. On OK with a port chosen or typed,
 * it writes that port and the Init flag under the current user's key for FormCommunication to
 * read. OK with empty text writes nothing but still returns OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MineTra
{
	/// <summary>
	/// Lets the user name the kit's COM port by hand when the FTDI driver's registry entries are
	/// missing. The choice is kept in HKCU SOFTWARE\Symeza\ManualComPort, value ComPort, with the
	/// value Init that tells FormCommunication_Load to read it.
	/// </summary>
	public class FormManuelAddComport : Form
	{
		internal Label LabelComPort;
		internal ComboBox ComboBoxComPort;
		internal Button ButtonOK;
		internal Button ButtonCancel;

		public FormManuelAddComport()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			LabelComPort = new Label();
			ComboBoxComPort = new ComboBox();
			ButtonOK = new Button();
			ButtonCancel = new Button();
			SuspendLayout();
			LabelComPort.AutoSize = true;
			LabelComPort.Location = new Point(12, 15);
			LabelComPort.Text = "COM port of the USB Interface:";
			ComboBoxComPort.Location = new Point(12, 35);
			ComboBoxComPort.Size = new Size(200, 21);
			ComboBoxComPort.Items.AddRange(new Microsoft.VisualBasic.Devices.Computer().Ports.SerialPortNames.ToArray());
			ButtonOK.Location = new Point(56, 70);
			ButtonOK.Size = new Size(75, 23);
			ButtonOK.Text = "OK";
			ButtonOK.Click += ButtonOK_Click;
			ButtonCancel.DialogResult = DialogResult.Cancel;
			ButtonCancel.Location = new Point(137, 70);
			ButtonCancel.Size = new Size(75, 23);
			ButtonCancel.Text = "Cancel";
			AcceptButton = ButtonOK;
			CancelButton = ButtonCancel;
			ClientSize = new Size(226, 105);
			Controls.Add(LabelComPort);
			Controls.Add(ComboBoxComPort);
			Controls.Add(ButtonOK);
			Controls.Add(ButtonCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "USB Interface COM port";
			ResumeLayout(false);
			PerformLayout();
		}

		public void ButtonOK_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(ComboBoxComPort.Text))
			{
				// ComPort is written before Init, so Init is set only after a port has been
				// stored.
				Registry.SetValue(Registry.CurrentUser.Name + "\\SOFTWARE\\Symeza\\ManualComPort", "ComPort", ComboBoxComPort.Text);
				Registry.SetValue(Registry.CurrentUser.Name + "\\SOFTWARE\\Symeza\\ManualComPort", "Init", "true");
			}
			DialogResult = DialogResult.OK;
		}
	}
}
