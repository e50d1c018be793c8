/*
 * Base for change notification: called from a setter without arguments, RaisePropertyChanged gets
 * the property name via CallerMemberName and raises PropertyChanged when subscribed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace cytarel.elm.data.data
{
	public class NotifyPropertyChanged : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler? PropertyChanged;

		protected virtual void RaisePropertyChanged([CallerMemberName] string? propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
