using System.Windows;
using System.Windows.Media;

namespace MineTra.Extensions
{
    public static class DependencyObjectExtensions
    {
        /// <summary>
        /// Walks up the visual tree from the element's parent and returns the first ancestor of
        /// type T, or null when there is none.
        /// </summary>
        public static T FindAncestor<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject parent = VisualTreeHelper.GetParent(element);

            while (parent != null && !(parent is T))
                parent = VisualTreeHelper.GetParent(parent);

            return parent as T;
        }
    }
}
