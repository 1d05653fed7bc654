/*
 * Supplies branding values from the BrandTexts resources: names, the project extension, a
 * file-dialog filter built from them, and brushes parsed from color strings. Each property reads
 * its resource on every access.
 */
using System.ComponentModel;
using System.Windows.Media;
using MineTra.Resources.Texts;
using MineTra.Services;

namespace MineTra.Brands {
	public class BrandService : IBrandService {
		/// <summary>
		/// Uses the SolidColorBrush type converter, and returns null if no converter exists or it
		/// cannot read strings.
		/// </summary>
		private Brush ParseBrush(string brush) {
			var converter = TypeDescriptor.GetConverter (typeof (SolidColorBrush));
			if (converter == null) return null;
			if (!converter.CanConvertFrom (typeof (string))) return null;

			return converter.ConvertFromString (brush) as SolidColorBrush;
		}

		#region IBrandService Members

		public string BrandName{
			get{
				return BrandTexts.BrandName;
			}
		}

		public string ApplicationTitle{
			get {
				return BrandTexts.ApplicationTitle;
			}
		}

		public string ProjectExtension {
			get {
				return BrandTexts.ProjectExtension;
			}
		}

		public string ProjectFileFilter {
			get {
                // The format string receives ApplicationTitle as its first argument and
                // ProjectExtension as its second.
                return string.Format(My.Resources.Resources.FileFilter, ApplicationTitle, ProjectExtension);
			}
		}

		public Brush BackgroundBrush{
			get{
				return ParseBrush (BrandTexts.BackgroundColor);
			}
		}

		public Brush BorderBrush{
			get{
				return ParseBrush (BrandTexts.BorderColor);
			}
		}

		#endregion
	}
}
