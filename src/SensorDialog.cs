/*
 * Builds a fixed-size sensor picker in code, with a drop-down list and OK and Cancel buttons. On
 * Load it fills the list with an optional none entry, the predefined sensors, then one PtX and one
 * custom sensor, and preselects the entry matching the sensor given to the constructor. OK copies
 * the selected item into Sensor; the none entry is not a Sensor, so choosing it makes Sensor null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineTra
{
	/// <summary>
	/// Lets the user pick the sensor of one channel: a predefined sensor, PtX, a custom sensor or none.
	/// </summary>
	public class SensorDialog : Form
	{
		internal ComboBox ComboSensor;
		internal Button ButtonOK;
		internal Button ButtonCancel;
		private bool allowNoneChoice;
		private Sensor sensor;

		public SensorDialog(Sensor sensor)
		{
			this.sensor = sensor;
			ComboSensor = new ComboBox();
			ButtonOK = new Button();
			ButtonCancel = new Button();
			ComboSensor.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboSensor.Location = new Point(12, 12);
			ComboSensor.Size = new Size(260, 21);
			ButtonOK.Location = new Point(116, 45);
			ButtonOK.Text = "OK";
			// Either button closes the dialog with its result; the OK Click handler still runs
			// before ShowDialog returns.
			ButtonOK.DialogResult = DialogResult.OK;
			ButtonCancel.Location = new Point(197, 45);
			ButtonCancel.Text = "Cancel";
			ButtonCancel.DialogResult = DialogResult.Cancel;
			ButtonOK.Click += ButtonOK_Click;
			Controls.AddRange(new Control[] { ComboSensor, ButtonOK, ButtonCancel });
			AcceptButton = ButtonOK;
			CancelButton = ButtonCancel;
			ClientSize = new Size(284, 80);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = My.Resources.Resources.Sensors;
			Load += SensorDialog_Load;
		}

		public bool AllowNoneChoice
		{
			get { return allowNoneChoice; }
			set { allowNoneChoice = value; }
		}

		public Sensor Sensor
		{
			get { return sensor; }
		}

		private void SensorDialog_Load(object sender, EventArgs e)
		{
			ComboSensor.Items.Clear();
			// Load reads this flag, so AllowNoneChoice must be set before the dialog is shown.
			if (allowNoneChoice)
				ComboSensor.Items.Add(My.Resources.Resources.None);
			ComboSensor.Items.AddRange(PredefinedSensors220.AllSensors.ToArray());
			// A PtX or custom sensor passed in replaces the fresh default entry, so its own
			// settings stay selectable.
			ComboSensor.Items.Add(sensor is PtX ? sensor : PredefinedSensors220.ThePtX_10_1000());
			ComboSensor.Items.Add(sensor is CustomSensor ? sensor : new CustomSensor());
			ComboSensor.SelectedIndex = 0;
			// A match is either the same object or the same Number and class. The last match wins;
			// with no match, index 0 stays selected.
			for (int i = 0; i < ComboSensor.Items.Count; i++)
			{
				Sensor item = ComboSensor.Items[i] as Sensor;
				if (sensor != null && item != null && (item == sensor || item.Number == sensor.Number && item.GetType() == sensor.GetType()))
					ComboSensor.SelectedIndex = i;
			}
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// Cancel skips this handler, so the sensor passed in is kept.
			this.sensor = ComboSensor.SelectedItem as Sensor;
		}
	}
}
