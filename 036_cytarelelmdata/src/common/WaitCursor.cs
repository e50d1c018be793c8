/*
 * Shows the WPF wait cursor while an instance is alive; nesting is tracked by a static counter
 * shared by all instances and threads.
 */
using System;
using System.Threading;
using System.Windows.Input;

namespace cytarel.elm.data.common
{
	public class WaitCursor : IDisposable
	{
		private static bool ErrorOccurred { get; set; }
		private static int Count { get; set; }
#nullable disable
		private readonly Cursor _oldCursor;
		private readonly bool _cursorChanged;
#nullable restore

		public WaitCursor()
		{
			Count++;

			// Non-STA threads only update the count and never touch Mouse.OverrideCursor.
			if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
			{
				return;
			}

			// Only the outermost instance changes the cursor; nested ones find Wait already set
			// and leave _cursorChanged false, so the cursor is restored when the outer one is
			// disposed.
			if (Mouse.OverrideCursor != Cursors.Wait)
			{
				_oldCursor = Mouse.OverrideCursor;
				Mouse.OverrideCursor = Cursors.Wait;
				_cursorChanged = true;
			}
		}

		public void Dispose()
		{
			Count--;
			if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
			{
				return;
			}
			if (_cursorChanged)
			{
				Mouse.OverrideCursor = _oldCursor;
			}

			// After SetErrorOccured, the last dispose clears a Wait cursor that is still set.
			// ErrorOccurred is never reset.
			if ((Count == 0) && (Mouse.OverrideCursor == Cursors.Wait) && ErrorOccurred)
			{
				Mouse.OverrideCursor = null;
			}
		}

		public static void SetErrorOccured()
		{
			ErrorOccurred = true;
		}
	}
}
