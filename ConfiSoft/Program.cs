using System;
using System.Windows.Forms;

namespace MineTra
{
	internal static class Program
	{
		/// <summary>
		/// Start of the WinForms program: FormConfiSoft is its main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(FormConfiSoft.Default);
		}
	}
}
