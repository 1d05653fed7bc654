using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	public partial class Form220Soft : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// The range values stay null until assigned; the Kelvin ones start at Load's 0 - 100 °C,
		/// because Load's first sensor selection checks the range before Load sets them.
		/// </summary>
		public String LowerRangeValue;
		public String UpperRangeValue;
		public String LowerRangeValueK = "273.15";
		public String UpperRangeValueK = "373.15";
		
		/// <summary>
		/// Held as object, so convert before use.
		/// </summary>
		public object MinLimitText;
		public object MinLimitMaxText;
		public bool simErrorCorrectionSystem;
		
		bool ReadButton;

		/// <summary>
		/// The error correction panel's values (ButtonOK_Click, Transfer), shown again when it opens.
		/// </summary>
		public string simErrorCh1MinReference, simErrorCh1MaxReference, simErrorCh2MinReference, simErrorCh2MaxReference;
		public string simErrorCh1MinMeasured, simErrorCh1MaxMeasured, simErrorCh2MinMeasured, simErrorCh2MaxMeasured;
		public string simErrorCh1MinMeasure_ma, simErrorCh1MaxMeasure_ma, simErrorCh2MinMeasure_ma, simErrorCh2MaxMeasure_ma;

		/// <summary>
		/// The sensor group the type list shows (Module220Global.GROUP_*), the resistance group
		/// to match RadioButtonResistance, checked at start.
		/// </summary>
		public short MySensorGroup = Module220Global.GROUP_RESISTANCE;
		/// <summary>
		/// Maps a position in ComboBoxType to the sensor's Number, the index into SensorArray.
		/// </summary>
		public byte[] NoList = new byte[127];
		public string UnitText;
		public string UpperRangeValueKMin = "293";
		public bool ReadFromDeviceTrue = true;

		public const string WRONG_NUMBER_OF_DATAPAIR = "The number of data pairs must be 2 - 50.";

		public Form220Soft()
		{
			InitializeComponent();
			// The window FormConfiSoft opens is the one Module220UpdateFormVariables works on.
			defaultInstance = this;
		}

		public static Form220Soft Default
		{
			get
			{
				if (defaultInstance == null || defaultInstance.IsDisposed)
					new Form220Soft();
				return defaultInstance;
			}
		}

		/// <summary>
		/// Shows the unit of the first column above the data pair columns.
		/// </summary>
		public void UpdateUnitInDatapair(object sender, EventArgs e, string unit)
		{
			LabelPanelDataPairUnitColumn1.Text = unit;
			LabelPanelDataPairUnitColumn2.Text = unit;
			LabelPanelDataPairUnitColumn3.Text = unit;
			LabelPanelDataPairUnitColumn4.Text = unit;
			LabelPanelDataPairUnitColumn5.Text = unit;
		}

		/// <summary>
		/// Fills the data pair boxes from the stored table; the first N pairs (row 0) are enabled.
		/// </summary>
		public void ReadDataPairFromMemory()
		{
			TextBoxNoOfDatapair.Text = Module220UpdateFormVariables.SharpPanelParameters[0, 1];
			int count = (int)Conversion.Val(TextBoxNoOfDatapair.Text);
			for (int i = 1; i <= 50; i++)
				UpDateDataPairTextBoxes(i, i <= count, false, true);
		}

		/// <summary>
		/// Stores the data pair boxes and their number in the table.
		/// </summary>
		public void UpdateNoDataPairsMemory()
		{
			UpdateNoDataPairsTextBox();
			Module220UpdateFormVariables.SharpPanelParameters[0, 1] = TextBoxNoOfDatapair.Text;
		}

		/// <summary>
		/// Enables the first N data pair boxes (N from TextBoxNoOfDatapair), keeping what they hold.
		/// </summary>
		public void UpdateNoDataPairsTextBox()
		{
			int count = (int)Conversion.Val(TextBoxNoOfDatapair.Text);
			for (int i = 1; i <= 50; i++)
				UpDateDataPairTextBoxes(i, i <= count, false, false);
		}
	}
} //end of root namespace
