/*
 * Shows the About box. On Load it fills in the product name, the program's version from the
 * assembly info and the kit version, which is copied from the label that FormCommunication.Default
 * holds, so that label must already carry the kit's answer or this line shows whatever text it
 * has.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineTra
{
	/// <summary>
	/// The About box of the WinForms program: its name, its version and the version the USB
	/// configuration kit reported (FormCommunication asks the kit with "VER.CONF").
	/// </summary>
	public class AboutMineTra : Form
	{
		internal Label LabelProductName;
		internal Label LabelVersion;
		internal Label LabelVersionConfigurationKit;
		internal Button ButtonOK;

		private static AboutMineTra defaultInstance;

		public AboutMineTra()
		{
			InitializeComponent();
		}

		public static AboutMineTra Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = new AboutMineTra();
					// Clearing the field when the form closes lets the next read of Default build
					// a new form instead of returning the closed one.
					defaultInstance.FormClosed += (sender, e) => defaultInstance = null;
				}
				return defaultInstance;
			}
		}

		private void InitializeComponent()
		{
			LabelProductName = new Label();
			LabelVersion = new Label();
			LabelVersionConfigurationKit = new Label();
			ButtonOK = new Button();
			SuspendLayout();
			LabelProductName.AutoSize = true;
			LabelProductName.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			LabelProductName.Location = new Point(12, 12);
			LabelVersion.AutoSize = true;
			LabelVersion.Location = new Point(12, 45);
			LabelVersionConfigurationKit.AutoSize = true;
			LabelVersionConfigurationKit.Location = new Point(12, 68);
			ButtonOK.Location = new Point(273, 100);
			ButtonOK.Size = new Size(75, 23);
			ButtonOK.Text = "OK";
			ButtonOK.Click += (sender, e) => Close();
			AcceptButton = ButtonOK;
			CancelButton = ButtonOK;
			ClientSize = new Size(360, 135);
			Controls.Add(LabelProductName);
			Controls.Add(LabelVersion);
			Controls.Add(LabelVersionConfigurationKit);
			Controls.Add(ButtonOK);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "About MineTra";
			Load += AboutMineTra_Load;
			ResumeLayout(false);
			PerformLayout();
		}

		public void AboutMineTra_Load(object sender, EventArgs e)
		{
			var info = new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info;
			LabelProductName.Text = "MineTra";
			LabelVersion.Text = "Version " + info.Version.ToString();
			LabelVersionConfigurationKit.Text = "USB Interface version: " + FormCommunication.Default.LabelVersionConfigurationKit.Text;
		}
	}
}
