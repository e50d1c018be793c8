using System.Diagnostics.CodeAnalysis;

using Infragistics.Windows.Commands;


using System.Windows.Input;


namespace Infragistics.Windows.Controls
{
    /// <summary>
    /// Key command bindings for <see cref="XamCarouselPanel"/>.
    /// </summary>
	[SuppressMessage( "Infragistics.Analyzers", "IG0002:ValueAssignedToDependencyPropertyDefaultValueArgumentMustBeFrozen", Justification = "In silverlight, there are no freezable, and in wpf some people don't want to freeze." )]
    public class XamCarouselPanelCommands : Commands<XamCarouselPanel>
    {
        #region Create Commands
        /// <summary>
        /// Navigates the selection to the next item.
        /// </summary>
        public static readonly RoutedCommand NavigateToNextItem = new IGRoutedCommand( "NavigateToNextItem", typeof( XamCarouselPanelCommands ), (long)CommandType.XamCarouselPanel,(long)XamCarouselPanelCommandsIndex.NavigateToNextItem );

        /// <summary>
        /// Navigates the selection to the previous item.
        /// </summary>
        public static readonly RoutedCommand NavigateToPreviousItem = new IGRoutedCommand( "NavigateToPreviousItem", typeof( XamCarouselPanelCommands ), (long)CommandType.XamCarouselPanel,(long)XamCarouselPanelCommandsIndex.NavigateToPreviousItem );

        /// <summary>
        /// Navigates the selection to the next page.
        /// </summary>
        public static readonly RoutedCommand NavigateToNextPage = new IGRoutedCommand( "NavigateToNextPage", typeof( XamCarouselPanelCommands ), (long)CommandType.XamCarouselPanel,(long)XamCarouselPanelCommandsIndex.NavigateToNextPage );

        /// <summary>
        /// Navigates the selection to the previous page.
        /// </summary>
        public static readonly RoutedCommand NavigateToPreviousPage = new IGRoutedCommand( "NavigateToPreviousPage", typeof( XamCarouselPanelCommands ), (long)CommandType.XamCarouselPanel,(long)XamCarouselPanelCommandsIndex.NavigateToPreviousPage );

        #endregion //Create Commands

        #region Create CommandWrappers

        /// <summary>
        /// Creates the default set of commands.
        /// </summary>
        /// <returns></returns>
        private static CommandWrapper[] GetCommandWrappers()
        {
            // The casts rely on each field being created as an IGRoutedCommand. Giving a field a
            // plain RoutedCommand would make this line throw InvalidCastException while the type
            // initializes. Every wrapper passes null as its second argument.
            return new CommandWrapper[]{
				new CommandWrapper((IGRoutedCommand)NavigateToNextItem, null),
				new CommandWrapper((IGRoutedCommand)NavigateToNextPage, null),
				new CommandWrapper((IGRoutedCommand)NavigateToPreviousItem, null),
				new CommandWrapper((IGRoutedCommand)NavigateToPreviousPage, null),
			};
        }
        #endregion //Create CommandWrappers

        #region Constructor
        /// <summary>
        /// Static constructor: runs once, before the first use of the type or any of its static
        /// members. So the commands are registered as soon as any command field is touched, which
        /// is why LoadCommands can stay empty.
        /// </summary>
        static XamCarouselPanelCommands()
        {
            // Initialize comes from the Commands<XamCarouselPanel> base and receives every wrapper
            // at once. A command left out of this array is still a RoutedCommand, but it never
            // joins the shared command handling.
            Initialize(GetCommandWrappers());
        }
        #endregion //Constructor

        #region LoadCommands

        /// <summary>
        /// Kept for compatibility; the commands are registered automatically.
        /// </summary>
        public static void LoadCommands()
        {
        }

        #endregion // LoadCommands
    }
}
