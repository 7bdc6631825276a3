// Stand-in for the third-party grid library, which no registry serves: the tree helpers that
// the program calls.
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Windows
{
    public static class Utilities
    {
        /// <summary>
        /// The first visual ancestor of descendant that is a FrameworkElement of that Name, or null.
        /// </summary>
        public static FrameworkElement GetAncestorFromName(DependencyObject descendant, string name)
        {
            for (DependencyObject d = Parent(descendant); d != null; d = Parent(d))
            {
                FrameworkElement element = d as FrameworkElement;
                if (element != null && element.Name == name)
                    return element;
            }
            return null;
        }

        /// <summary>
        /// The first visual ancestor of descendant of exactly that type, or of a type derived from
        /// it when includeSubclasses is true; null when there is none.
        /// </summary>
        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool includeSubclasses)
        {
            for (DependencyObject d = Parent(descendant); d != null; d = Parent(d))
            {
                if (d.GetType() == type || (includeSubclasses && type.IsInstanceOfType(d)))
                    return d;
            }
            return null;
        }

        private static DependencyObject Parent(DependencyObject d)
        {
            return d is Visual ? VisualTreeHelper.GetParent(d) : null;
        }
    }
}
