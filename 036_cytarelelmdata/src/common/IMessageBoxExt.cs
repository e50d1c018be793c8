/*
 * Abstracts a WPF message box call, so callers show a prompt and read the chosen MessageBoxResult.
 */
using System.Windows;

namespace cytarel.elm.data.common
{
    public interface IMessageBoxExt
    {
        MessageBoxResult ShowExt(string messageBoxText, string caption = null, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Asterisk,
            MessageBoxResult defaultResult = MessageBoxResult.None, MessageBoxOptions options = MessageBoxOptions.None);
    }
}
