/*
 * Edits the transmitter's custom table on a copy. The constructor copies MyCustomTabel, or makes
 * an empty two-column table, binds it to the grid and preselects the table's unit. OK checks every
 * row, builds a new table from the parsed points, works out the output limits and the table
 * number, and only then puts one new CustomTabel into both MainCustomTabel and MyCompleteTabel.
 * Cancel leaves the transmitter's table untouched, because the grid edited only the copy.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MineTra._330;

namespace MineTra
{
    /// <summary>
    /// Editor for the user (linearisation) table of the 330/530/1601 transmitters. The grid holds
    /// one point per row: input value and output value. On OK the edited table is left in the
    /// transmitter's MyCompleteTabel and MainCustomTabel (one object), with its unit, limits
    /// (thousandths, temperatures in K) and table sensor number.
    /// </summary>
    public class DialogTabel : Form
    {
        /// <summary>
        /// The combo box items are added in this order, so the selected index doubles as an index
        /// into this array.
        /// </summary>
        private static readonly int[] UnitCodes = { ModuleC220Globals.UNIT_Celsius, ModuleC220Globals.UNIT_Fahrenheit,
            ModuleC220Globals.UNIT_Kelvin, ModuleC220Globals.UNIT_mV, ModuleC220Globals.UNIT_Ohm, ModuleC220Globals.UNIT_PERCENT };

        private readonly SC1504 Transmitter;
        private readonly string ConnectionText;
        private readonly DataGridView dataGridViewTabel = new DataGridView();
        private readonly ComboBox comboBoxUnit = new ComboBox();
        private readonly DataTable Tabel;

        /// <summary>
        /// Only the values of the two arguments are kept; neither ref argument is assigned back.
        /// </summary>
        public DialogTabel(ref SC1504 transmitter, ref string connectionText)
        {
            Transmitter = transmitter;
            ConnectionText = connectionText ?? "";
            CustomTabel current = transmitter.MainCustomTabel;
            // Copying means edits in the grid reach the transmitter only through OK.
            Tabel = current != null && current.MyCustomTabel != null ? current.MyCustomTabel.Copy() : new DataTable();
            // A table with fewer than two columns is replaced by an empty In/Out table, because OK
            // reads columns 0 and 1.
            if (Tabel.Columns.Count < 2)
            {
                Tabel = new DataTable();
                Tabel.Columns.Add("In", typeof(string));
                Tabel.Columns.Add("Out", typeof(string));
            }

            Text = "Tabel " + ConnectionText;
            ClientSize = new System.Drawing.Size(360, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            var labelUnit = new Label { Text = "Unit", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            comboBoxUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxUnit.Location = new System.Drawing.Point(80, 12);
            comboBoxUnit.Size = new System.Drawing.Size(120, 21);
            foreach (int code in UnitCodes)
                comboBoxUnit.Items.Add(ModuleC220Globals.UnitName(code));
            // A unit code that is not in the list gives -1, so the first entry (Celsius) is
            // selected.
            int unitIndex = current == null ? -1 : Array.IndexOf(UnitCodes, current.UnitNumber);
            comboBoxUnit.SelectedIndex = unitIndex < 0 ? 0 : unitIndex;

            dataGridViewTabel.Location = new System.Drawing.Point(12, 45);
            dataGridViewTabel.Size = new System.Drawing.Size(336, 325);
            dataGridViewTabel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewTabel.DataSource = Tabel;

            var buttonOk = new Button { Text = "OK", Location = new System.Drawing.Point(192, 382), Size = new System.Drawing.Size(75, 25) };
            var buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(273, 382), Size = new System.Drawing.Size(75, 25) };
            buttonOk.Click += buttonOk_Click;
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { labelUnit, comboBoxUnit, dataGridViewTabel, buttonOk, buttonCancel });
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being edited, so its value is in Tabel before the
            // rows are read.
            dataGridViewTabel.EndEdit();
            int unit = UnitCodes[comboBoxUnit.SelectedIndex];
            bool isTemperature = unit == ModuleC220Globals.UNIT_Celsius || unit == ModuleC220Globals.UNIT_Fahrenheit || unit == ModuleC220Globals.UNIT_Kelvin;
            // Clone copies the columns but none of the rows.
            DataTable points = Tabel.Clone();
            decimal lower = decimal.MaxValue, upper = decimal.MinValue;
            foreach (DataRow row in Tabel.Rows)
            {
                // Deleted rows are skipped because reading their values throws.
                if (row.RowState == DataRowState.Deleted)
                    continue;
                decimal x, y;
                // A row with an empty or non-numeric cell stops OK with a message and changes
                // nothing.
                if (!decimal.TryParse(Convert.ToString(row[0]), NumberStyles.Float, CultureInfo.CurrentCulture, out x)
                    || !decimal.TryParse(Convert.ToString(row[1]), NumberStyles.Float, CultureInfo.CurrentCulture, out y))
                {
                    MessageBox.Show(My.Resources.Resources.CustomTabelError);
                    return;
                }
                // The parsed values are stored back as text formatted in the current culture.
                points.Rows.Add(x.ToString(), y.ToString());
                // Limits in thousandths; temperatures in K as the device table reader keeps them.
                if (unit == ModuleC220Globals.UNIT_Celsius) y += 273.15m;
                // The limits come from the output column. Both 25 °C (25 + 273.15) and 77 °F ((77
                // + 459.67) * 5 / 9) give 298.15 K, which becomes 298150 thousandths.
                if (unit == ModuleC220Globals.UNIT_Fahrenheit) y = (y + 459.67m) * 5m / 9m;
                lower = Math.Min(lower, y * 1000m);
                upper = Math.Max(upper, y * 1000m);
            }
            // At least two valid points are required.
            if (points.Rows.Count < 2)
            {
                MessageBox.Show(My.Resources.Resources.CustomTabelError);
                return;
            }

            int tabelNumber = Transmitter.MyCompleteSensor.SensorNumber;
            // Sensor numbers above 200 keep their own number as the table number.
            if (tabelNumber <= 200)
            {
                // A new table on a built-in sensor becomes the resistance table (202-204) with the
                // wiring of the connection text ("2 wire", "3 wire", "4 wire").
                string wiring = ConnectionText.Trim();
                // "3 wire" gives index 1, so the number is 203. Empty text counts as '2' and gives
                // 202. A text starting with any other character gives -1, which Math.Max raises to
                // 0, so it also gives 202.
                tabelNumber = 202 + Math.Max(0, "234".IndexOf(wiring.Length > 0 ? wiring[0] : '2'));
            }
            // Math.Round on a decimal rounds halves to even. MinSpann is 10000 for the three
            // temperature units and 0 for the others.
            var edited = new CustomTabel
            {
                MyCustomTabel = points,
                TabelNumber = tabelNumber,
                UnitNumber = unit,
                UnitName = ModuleC220Globals.UnitName(unit),
                UnitClass = ModuleC220Globals.UnitClass(unit),
                IsTemperature = isTemperature,
                MaxLower = (int)Math.Round(lower),
                MaxUpper = (int)Math.Round(upper),
                MinSpann = isTemperature ? 10000 : 0,
                ActualRows = points.Rows.Count,
                TabelComplete = true
            };
            // Both fields get the same object, so a later change made through one is seen through
            // the other.
            Transmitter.MainCustomTabel = edited;
            Transmitter.MyCompleteTabel = edited;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
