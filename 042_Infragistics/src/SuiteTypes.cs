using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace System.Runtime.CompilerServices
{
    /// <summary>Base of the attributes that steer the generation of the widget classes.</summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class WidgetAttributeBase : Attribute
    {
    }

    /// <summary>Suppresses a member in the generated widget classes.</summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SuppressWidgetMemberAttribute : WidgetAttributeBase
    {
    }
}

namespace Infragistics
{
    internal enum FileDownloadStatus
    {
        None,
        Downloading,
        Complete,
        Failed,
        Canceled,
        TimedOut
    }

    internal static class CoreUtilities
    {
        /// <summary>Reads a stream to its end.</summary>
        internal static byte[] ReadData(Stream stream)
        {
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }

    /// <summary>The suite's localized strings (Strings.resx).</summary>
    internal static class SR
    {
        private static readonly ResourceManager Resources = new ResourceManager("Infragistics.Strings", typeof(SR).Assembly);

        internal static string GetString(string name)
        {
            return Resources.GetString(name) ?? name;
        }
    }
}

namespace Infragistics.Collections
{
    /// <summary>A read-only list base with a count and an indexer.</summary>
    public abstract class CollectionBase<T>
    {
        public abstract int Count { get; }

        public abstract T this[int index] { get; }
    }
}

namespace Infragistics.Windows
{
    /// <summary>A decorator whose content is shown only while it is expanded.</summary>
    public class ExpanderDecorator : Decorator
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register(
            "IsExpanded", typeof(bool), typeof(ExpanderDecorator), new FrameworkPropertyMetadata(false));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
    }
}

namespace Infragistics.Windows.Helpers
{
    /// <summary>Base for objects that raise PropertyChanged.</summary>
    public abstract class PropertyChangeNotifier : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChangedEvent(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace Infragistics.Windows.Controls
{
    /// <summary>A panel that shows its items along a path, one page at a time.</summary>
    public class XamCarouselPanel : Panel
    {
    }
}

namespace Infragistics.Windows.Commands
{
    internal enum CommandType : long
    {
        XamCarouselPanel = 1
    }

    internal enum XamCarouselPanelCommandsIndex : long
    {
        NavigateToNextItem,
        NavigateToPreviousItem,
        NavigateToNextPage,
        NavigateToPreviousPage
    }

    /// <summary>A routed command that knows the command group and index it belongs to.</summary>
    public class IGRoutedCommand : RoutedCommand
    {
        public IGRoutedCommand(string name, Type ownerType, long commandType, long commandIndex)
            : base(name, ownerType)
        {
            this.CommandType = commandType;
            this.CommandIndex = commandIndex;
        }

        public long CommandType { get; private set; }

        public long CommandIndex { get; private set; }
    }

    /// <summary>A command with the input gestures that trigger it.</summary>
    public class CommandWrapper
    {
        public CommandWrapper(IGRoutedCommand command, InputGesture[] gestures)
        {
            this.Command = command;
            this.Gestures = gestures;
        }

        public IGRoutedCommand Command { get; private set; }

        public InputGesture[] Gestures { get; private set; }
    }

    /// <summary>The commands of one control type, registered once with the command manager.</summary>
    public abstract class Commands<T> where T : UIElement
    {
        private static readonly List<CommandWrapper> Wrappers = new List<CommandWrapper>();

        protected static void Initialize(CommandWrapper[] commandWrappers)
        {
            foreach (var wrapper in commandWrappers)
            {
                Wrappers.Add(wrapper);
                if (wrapper.Gestures != null)
                {
                    foreach (var gesture in wrapper.Gestures)
                        CommandManager.RegisterClassInputBinding(typeof(T), new InputBinding(wrapper.Command, gesture));
                }
            }
        }
    }
}

namespace Infragistics.Controls.Primitives
{
    /// <summary>The toggle that expands or collapses a row or node.</summary>
    public class ExpansionIndicator : Control
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register(
            "IsExpanded", typeof(bool), typeof(ExpansionIndicator), new FrameworkPropertyMetadata(false));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
    }
}

namespace Infragistics.Controls.Interactions.Primitives
{
    /// <summary>A busy animation drawn with one brush.</summary>
    public class SingleBrushBusyAnimationPresenter : Control
    {
    }
}
