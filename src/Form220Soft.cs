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
		/// These range strings stay null until assigned, so readers must handle null.
		/// </summary>
		public String LowerRangeValue;
		public String UpperRangeValue;
		public String LowerRangeValueK;
		public String UpperRangeValueK;
		
		/// <summary>
		/// Held as object, so convert before use.
		/// </summary>
		public object MinLimitText;
		public object MinLimitMaxText;
		public bool simErrorCorrectionSystem;
		
		bool ReadButton;
	}
} //end of root namespace
