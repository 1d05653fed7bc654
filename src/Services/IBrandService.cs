/*
 * Supplies the brand's names, window title, project file filter and WPF brushes for theming the
 * interface.
 */
using System.Windows.Media;

namespace MineTra.Services
{
    public interface IBrandService
    {
        string BrandName { get; }
        string ApplicationTitle { get; }
        string ProjectFileFilter { get; }
        Brush BackgroundBrush { get; }
        Brush BorderBrush { get; }
    }
}
