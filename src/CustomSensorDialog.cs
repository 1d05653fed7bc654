/*
 * Edits a CustomSensor in place. The constructor lays out one labelled row per field with AddRow
 * and fills the fields from the sensor, showing temperature limits in the unit chosen in the
 * settings. OK parses the fields, writes them back to the same sensor object and sets DialogResult
 * to OK. Cancel leaves the sensor untouched. A FormatException from any parse shows a message and
 * keeps the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineTra
{
	/// <summary>
	/// Edits a custom sensor: what it measures, its output kind, the output and measuring range and,
	/// for a non-linear sensor, its table (one "output value" pair a line, output in thousandths of
	/// Ω or mV, value in hundredths of K for a temperature or thousandths of the unit).
	/// </summary>
	public class CustomSensorDialog : Form
	{
		internal ComboBox ComboInput = new ComboBox();
		internal ComboBox ComboOutput = new ComboBox();
		internal TextBox TextUnitCode = new TextBox();
		internal TextBox TextMinOutput = new TextBox();
		internal TextBox TextMaxOutput = new TextBox();
		internal TextBox TextMinLimit = new TextBox();
		internal TextBox TextMaxLimit = new TextBox();
		internal CheckBox CheckLinear = new CheckBox();
		internal TextBox TextDataPoints = new TextBox();
		internal Button ButtonOK = new Button();
		internal Button ButtonCancel = new Button();
		private CustomSensor sensor;
		/// <summary>
		/// Counts the rows AddRow has placed so far. Each row sits 28 pixels below the previous
		/// one, and the buttons are positioned from the final count.
		/// </summary>
		private int row;

		public CustomSensorDialog(CustomSensor sensor)
		{
			this.sensor = sensor;
			ComboInput.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboInput.Items.AddRange(new object[] { InputType.Temperature, InputType.Other });
			ComboOutput.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboOutput.Items.AddRange(new object[] { OutputType.Resistance, OutputType.Voltage });
			AddRow("Input", ComboInput);
			AddRow("Output", ComboOutput);
			AddRow("Unit code", TextUnitCode);
			AddRow("Output min (Ω/mV)", TextMinOutput);
			AddRow("Output max (Ω/mV)", TextMaxOutput);
			AddRow(My.Resources.Resources.Minimum, TextMinLimit);
			AddRow(My.Resources.Resources.Maximum, TextMaxLimit);
			CheckLinear.Text = "Linear";
			// The empty label keeps the check box in the same column as the other fields.
			AddRow("", CheckLinear);
			TextDataPoints.Multiline = true;
			TextDataPoints.ScrollBars = ScrollBars.Vertical;
			AddRow("Table", TextDataPoints);
			// The height is set after AddRow because AddRow makes every control 21 pixels high.
			// The extra 100 on the OK button's y makes room for the taller box: with nine rows the
			// button lands at 40 + 9*28 + 100 = 392.
			TextDataPoints.Height = 120;
			ButtonOK.Text = "OK";
			ButtonOK.Location = new Point(140, 40 + row * 28 + 100);
			ButtonOK.Click += ButtonOK_Click;
			ButtonCancel.Text = "Cancel";
			ButtonCancel.DialogResult = DialogResult.Cancel;
			ButtonCancel.Location = new Point(225, ButtonOK.Top);
			Controls.AddRange(new Control[] { ButtonOK, ButtonCancel });
			AcceptButton = ButtonOK;
			CancelButton = ButtonCancel;
			ClientSize = new Size(320, ButtonOK.Bottom + 12);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = sensor.Name;

			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			bool isTemperature = sensor.Input == InputType.Temperature;
			ComboInput.SelectedItem = isTemperature ? InputType.Temperature : InputType.Other;
			ComboOutput.SelectedItem = sensor.Output == OutputType.Resistance ? OutputType.Resistance : OutputType.Voltage;
			// The code box is filled only when MeasurementUnit is a Unit. OK reads this code only
			// for non-temperature input, where an empty box fails the parse.
			TextUnitCode.Text = sensor.MeasurementUnit is Unit ? ((Unit)sensor.MeasurementUnit).Id.ToString() : "";
			TextMinOutput.Text = sensor.MinOutput == null ? "" : sensor.MinOutput[null].ToString();
			TextMaxOutput.Text = sensor.MaxOutput == null ? "" : sensor.MaxOutput[null].ToString();
			// Temperature limits are shown in the display unit; other limits are read with null.
			// "0.##" shows at most two decimals, for example 273.456 is shown as 273.46.
			TextMinLimit.Text = sensor.MinLimit == null ? "" : sensor.MinLimit[isTemperature ? unit : null].ToString("0.##");
			TextMaxLimit.Text = sensor.MaxLimit == null ? "" : sensor.MaxLimit[isTemperature ? unit : null].ToString("0.##");
			CheckLinear.Checked = sensor.IsLinear;
			// Each point is written as two numbers separated by a space, which is one of the
			// separators OK splits on.
			foreach (decimal[] point in sensor.DataPoints)
				TextDataPoints.AppendText(point[0] + " " + point[1] + Environment.NewLine);
		}

		private void AddRow(string text, Control control)
		{
			Label label = new Label();
			label.Text = text;
			// The label sits 3 pixels lower than its control. For example, row 2 puts the label at
			// y 71 and the control at y 68.
			label.Location = new Point(12, 15 + row * 28);
			label.Size = new Size(120, 20);
			control.Location = new Point(140, 12 + row * 28);
			control.Size = new Size(160, 21);
			Controls.Add(label);
			Controls.Add(control);
			row++;
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			try
			{
				bool isTemperature = (InputType)ComboInput.SelectedItem == InputType.Temperature;
				OutputType output = (OutputType)ComboOutput.SelectedItem;
				string outputUnit = output == OutputType.Resistance ? "Ω" : "mV";
				System.Collections.Generic.List<decimal[]> points = new System.Collections.Generic.List<decimal[]>();
				foreach (string line in TextDataPoints.Lines)
				{
					// Lines that split into anything other than two parts, such as blank lines or
					// "1 2 3", are dropped silently. A two-part line with a non-numeric part
					// throws FormatException, and decimal.Parse follows the current culture.
					string[] pair = line.Split(new char[] { ' ', '\t', ';' }, StringSplitOptions.RemoveEmptyEntries);
					if (pair.Length == 2)
						points.Add(new decimal[] { decimal.Parse(pair[0]), decimal.Parse(pair[1]) });
				}
				// The unit stays null for a temperature sensor, whose limits use temperatureUnit
				// instead.
				object unit = null;
				if (!isTemperature)
				{
					int code = int.Parse(TextUnitCode.Text);
					unit = new Unit(code, ModuleC220Globals.UnitName(code));
				}
				TemperatureUnit temperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
				sensor.Input = isTemperature ? InputType.Temperature : InputType.Other;
				sensor.Output = output;
				sensor.MeasurementUnit = unit;
				// Input, Output and MeasurementUnit have already been written when these parses
				// run. A non-numeric entry from here on leaves those three changed while the later
				// fields keep their old values.
				sensor.MinOutput = new PhysicalQuantity(decimal.Parse(TextMinOutput.Text), outputUnit);
				sensor.MaxOutput = new PhysicalQuantity(decimal.Parse(TextMaxOutput.Text), outputUnit);
				// Temperature limits are taken as entered, in the current display unit.
				sensor.MinLimit = isTemperature ? new AbsoluteTemperature(decimal.Parse(TextMinLimit.Text), temperatureUnit) : new PhysicalQuantity(decimal.Parse(TextMinLimit.Text), unit);
				sensor.MaxLimit = isTemperature ? new AbsoluteTemperature(decimal.Parse(TextMaxLimit.Text), temperatureUnit) : new PhysicalQuantity(decimal.Parse(TextMaxLimit.Text), unit);
				sensor.IsLinear = CheckLinear.Checked;
				// The whole list is replaced, and it is empty when no line held a valid pair.
				sensor.DataPoints = points;
				DialogResult = DialogResult.OK;
			}
			catch (FormatException)
			{
				MessageBox.Show(My.Resources.Resources.MustBeNumeric);
			}
		}
	}
}
