using System.Windows.Forms;

namespace MineTra
{
	/// <summary>
	/// The separate error correction window of 220 Soft (the form's own panel does the work).
	/// </summary>
	public class FormErrorCorrection : Form
	{
		private static FormErrorCorrection defaultInstance;

		public FormErrorCorrection()
		{
			Text = "Error correction";
		}

		public static FormErrorCorrection Default
		{
			get
			{
				if (defaultInstance == null || defaultInstance.IsDisposed)
					defaultInstance = new FormErrorCorrection();
				return defaultInstance;
			}
		}
	}
}
