/*
 * Walks down from the main window through each element's first visual child until it reaches a
 * Panel, returning it, or null if the chain ends first.
 */
namespace Infragistics
{    
    internal static class Utility
    {
        internal static System.Windows.Controls.Panel ResolveRootPanel()
        {
            System.Windows.UIElement windowBase = System.Windows.Application.Current.MainWindow;
            while (windowBase != null && !(windowBase is System.Windows.Controls.Panel))
                windowBase = System.Windows.Media.VisualTreeHelper.GetChild(windowBase, 0) as System.Windows.UIElement;

            return windowBase as System.Windows.Controls.Panel;
        }
    }
}
