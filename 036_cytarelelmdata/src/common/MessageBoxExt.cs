/*
 * Shows WPF message boxes through static helpers that all delegate to one shared IMessageBoxExt
 * instance, created by the static constructor, and fill in a shared default caption when none is
 * given.
 */
using System;
using System.Windows;

namespace cytarel.elm.data.common
{
	public class MessageBoxExt : IMessageBoxExt
	{
		/// <summary>
		/// Being protected internal, this can be replaced by a subclass or by code in the assembly
		/// after the static constructor runs; every static Show helper then calls the replacement.
		/// </summary>
		protected internal static IMessageBoxExt Instance;
		private static string _title;

		public static void SetTitle(string title)
		{
			_title = title;
		}

		static MessageBoxExt()
		{
			LoadInstance();
		}

		public MessageBoxResult ShowExt(string messageBoxText, string? caption = null, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Asterisk, MessageBoxResult defaultResult = MessageBoxResult.None, MessageBoxOptions options = MessageBoxOptions.None)
		{
			if (string.IsNullOrEmpty(caption))
			{
				// An empty caption falls back to the title from SetTitle, and to a placeholder
				// text when SetTitle was never called.
				caption = _title ?? "Set Your Title";
			}
			return MessageBox.Show(messageBoxText, caption, button, icon, defaultResult, options);
		}

		public static MessageBoxResult Show(string messageBoxText, string? caption = null, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Asterisk, MessageBoxResult defaultResult = MessageBoxResult.None, MessageBoxOptions options = MessageBoxOptions.None)
		{
			return Instance.ShowExt(messageBoxText, caption, button, icon, defaultResult, options);
		}

		public static MessageBoxResult ShowError(string messageBoxText)
		{
			return Instance.ShowExt(messageBoxText, null, MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.None, MessageBoxOptions.None);
		}

		public static MessageBoxResult ShowQuestion(string messageBoxText)
		{
			return Instance.ShowExt(messageBoxText, null, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.None, MessageBoxOptions.None);
		}

		public static MessageBoxResult Show(Exception e)
		{
			return Instance.ShowExt(e.Message, null, MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.None, MessageBoxOptions.None);
		}

		private static void LoadInstance()
		{
			if (Instance == null)
			{
				Instance = new MessageBoxExt();
			}
		}
	}
}
