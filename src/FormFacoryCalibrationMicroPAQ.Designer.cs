using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace MineTra
{
	public partial class FormFacoryCalibrationMicroPAQ : System.Windows.Forms.Form
	{
		public WarmingUpStateDef WarmingUpStateMode = WarmingUpStateDef.Waiting;
		private long[] DiffCurrent = new long[201];
		public int TimerCalibrationStop = 30000;
		
		public FormFacoryCalibrationMicroPAQ()
		{
			InitializeComponent();
			if ((defaultInstance == null))
			{
				defaultInstance = this;
			}
		}
		
		public static FormFacoryCalibrationMicroPAQ Default
		{
			get
			{
				if ((defaultInstance == null))
				{
					defaultInstance = new FormFacoryCalibrationMicroPAQ();
					defaultInstance.FormClosed += new System.Windows.Forms.FormClosedEventHandler(defaultInstance_FormClosed);
				}
				
				return defaultInstance;
			}
		}
		
		private static void defaultInstance_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			defaultInstance = null;
		}
		
		private void UpDate_RTD_18R52()
		{
			switch (ComboBoxGain.Text) {
				case "1":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(380);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(380, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(850);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(850, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 1;
					break;
				case "2":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(87);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(87, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(379);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(379, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 2;
					break;
				case "3":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-58);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-58, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(86);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(86, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 3;
					break;
				case "4":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-129);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-129, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-59);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-59, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 4;
					break;
				case "5":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-164);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-164, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-130);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-130, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 5;
					break;
				case "6":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-180);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-180, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-165);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-165, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 6;
					break;
			}
		}
		
		private void UpDate_RTD_60R26()
		{
			switch (ComboBoxGain.Text) {
				case "1":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(503);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(503, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(850);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(850, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 1;
					break;
				case "2":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(203);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(203, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(502);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(502, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 2;
					break;
				case "3":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(51);
							
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(51, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(202);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(202, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 3;
					break;
				case "4":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-24);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-24, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(50);
							
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(50, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 4;
					break;
				case "5":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-62);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-62, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-25);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-25, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 5;
					break;
				case "6":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-80);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-80, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-63);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-63, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 6;
					break;
			}
		}
		
		private void UpDate_RTD_82R5()
		{
			switch (ComboBoxGain.Text) {
				case "1":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(563);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(563, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(850);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(850, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 1;
					break;
				case "2":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(258);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(258, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(562);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(562, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 2;
					break;
				case "3":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(104);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(104, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(257);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(257, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 3;
					break;
				case "4":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(27);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(27, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(103);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(103, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 4;
					break;
				case "5":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-11);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-11, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(26);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(26, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 5;
					break;
				case "6":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-30);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-30, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-12);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-12, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 6;
					break;
			}
		}
		
		private void UpDate_RTD_84R3()
		{
			switch (ComboBoxGain.Text) {
				case "1":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(574);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(574, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(850);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(850, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 1;
					break;
				case "2":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(268);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(268, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(573);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(573, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 2;
					break;
				case "3":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(115);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(115, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(267);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(267, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 3;
					break;
				case "4":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(38);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(38, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(114);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(114, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 4;
					break;
				case "5":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-1);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-1, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(37);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(37, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 5;
					break;
				case "6":
					switch (ComboBoxSpann.Text) {
						case "Min":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-20);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-20, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 2;
							break;
						case "Max":
							TextBoxTempHigh.Text = MineTra.ModuleDravaZo.CelsiusDegreeToKelvin(-2);
							TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint( Microsoft.VisualBasic.Strings.Format(ModuleXTR108.Rtd(-2, 100), "##0.00"));
							ModuleDravaZo.SpannIndex = 1;
							break;
					}
					ModuleDravaZo.GainIndex = 6;
					break;
			}
		}
	}
}
