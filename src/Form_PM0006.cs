using System.Windows.Forms;

namespace MineTra
{
	/// <summary>
	/// Setup window for parameter P0006, opened from FormMCC (Button_PM_Setup_P0006_Click).
	/// </summary>
	public class Form_PM0006 : Form
	{
		private static Form_PM0006 defaultInstance;

		public Form_PM0006()
		{
			Text = "PM setup P0006";
		}

		public static Form_PM0006 Default
		{
			get
			{
				if (defaultInstance == null || defaultInstance.IsDisposed)
					defaultInstance = new Form_PM0006();
				return defaultInstance;
			}
		}
	}
}
