using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Infragistics.Collections;

#region Infragistics.AutomationPeers.ExpansionIndicatorAutomationPeer

namespace Infragistics.AutomationPeers
{
	using Infragistics.Controls.Primitives;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Provider;


	/// <summary>
	/// Automation peer for <see cref="ExpansionIndicator"/>.
	/// </summary>
	public class ExpansionIndicatorAutomationPeer : FrameworkElementAutomationPeer, IToggleProvider
	{
		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="owner">The owner control for which this automation peer is being constructed.</param>
		public ExpansionIndicatorAutomationPeer(ExpansionIndicator owner)
			: base(owner)
		{
		}
		#endregion //Constructor

		#region Base class overrides

		#region GetAutomationControlTypeCore
		/// <summary>
		/// Returns the type of the <see cref="AutomationControlType"/> 'CheckBox'.
		/// </summary>
		/// <returns>
		/// A <see cref="AutomationControlType"/> value indicating the type of the owner control.
		/// </returns>
		protected override AutomationControlType GetAutomationControlTypeCore()
		{
			// Screen readers see the indicator as a check box, so its expanded state is presented
			// as checked or unchecked through the toggle pattern.
			return AutomationControlType.CheckBox;
		}
		#endregion //GetAutomationControlTypeCore

		#region GetClassNameCore
		/// <summary>
		/// Returns the name of the class.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> ('ExpansionIndicator') indicating the class name.
		/// </returns>
		protected override string GetClassNameCore()
		{
			return "ExpansionIndicator";
		}
		#endregion //GetClassNameCore

		#region GetPattern
		/// <summary>
		/// Overriden. Gets the control pattern for the given pattern interface.
		/// </summary>
		/// <param name="patternInterface">The pattern interface type that needs to be provided.</param>
		/// <returns>
		/// If the <paramref name="patternInterface"/> is 'Toggle' returns this instance. Otherwise it calls the base implementation.
		/// </returns>
		public override Object GetPattern(PatternInterface patternInterface)
		{
			// Only the toggle pattern is handled here; every other pattern falls back to the
			// framework element's default answer.
			if (patternInterface == PatternInterface.Toggle)
				return this;

			return base.GetPattern(patternInterface);
		}
		#endregion //GetPattern
		#endregion //Base class overrides

		#region IToggleProvider Members

		/// <summary>
		/// Toggles the state of the control.
		/// </summary>
		public void Toggle()
		{
			// The owner is cast rather than assumed, because the peer only works against an
			// ExpansionIndicator; any other owner cannot be toggled.
			ExpansionIndicator owner = this.Owner as ExpansionIndicator;

			if (owner == null)
				throw new InvalidOperationException();

			// Automation clients must not change a disabled control, so the call fails the same
			// way a disabled built-in control would instead of silently flipping the state.
			if (!owner.IsEnabled)
				throw new ElementNotEnabledException();

			// The change goes through IsExpanded, so whatever the control does on expand or
			// collapse runs exactly as it would for a mouse click.
			owner.IsExpanded = !owner.IsExpanded;
		}

		/// <summary>
		/// <see cref="ToggleState"/> On or Off. For ExpansionIndicator there is no indeterminate state.
		/// </summary>
		public ToggleState ToggleState
		{
			get
			{
				ExpansionIndicator owner = this.Owner as ExpansionIndicator;

				if (owner == null)
					throw new InvalidOperationException();

				// Only On and Off are reported, so automation never sees an indeterminate state
				// for this control.
				return owner.IsExpanded ? ToggleState.On : ToggleState.Off;
			}
		}
		#endregion //IToggleProvider Members
	}
}
#endregion Infragistics.AutomationPeers.ExpansionIndicatorAutomationPeer

#region Infragistics.Controls.Interactions.Primitives.SpinnerBallsBusyAnimationPresenter

namespace Infragistics.Controls.Interactions.Primitives
{
	/// <summary>
	/// A standard wait cursor.
	/// </summary>
	public class SpinnerBallsBusyAnimationPresenter : SingleBrushBusyAnimationPresenter
	{
		/// <summary>
		/// Initializes the static members of the <see cref="SpinnerBallsBusyAnimationPresenter" /> class.
		/// </summary>
		static SpinnerBallsBusyAnimationPresenter()
		{
			// Points the default style key at this exact type so the theme's style for it is
			// picked up; without this the control would use the base class's look.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpinnerBallsBusyAnimationPresenter), new FrameworkPropertyMetadata(typeof(SpinnerBallsBusyAnimationPresenter)));
		}
	}
}
#endregion Infragistics.Controls.Interactions.Primitives.SpinnerBallsBusyAnimationPresenter

#region Infragistics.Controls.Interactions.Primitives.SpinnerSegmentedBusyAnimationPresenter

namespace Infragistics.Controls.Interactions.Primitives
{

	/// <summary>
	/// A standard wait cursor.
	/// </summary>
	public class SpinnerSegmentedBusyAnimationPresenter : SingleBrushBusyAnimationPresenter
	{
		/// <summary>
		/// Initializes the static members of the <see cref="SpinnerSegmentedBusyAnimationPresenter" /> class.
		/// </summary>
		static SpinnerSegmentedBusyAnimationPresenter()
		{
			// Same default-style override as the other spinners; each presenter needs its own so
			// themes can style them separately.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpinnerSegmentedBusyAnimationPresenter), new FrameworkPropertyMetadata(typeof(SpinnerSegmentedBusyAnimationPresenter)));
		}
	}
}
#endregion Infragistics.Controls.Interactions.Primitives.SpinnerSegmentedBusyAnimationPresenter

#region Infragistics.Controls.Interactions.Primitives.SpinnerBarsWaveBusyAnimationPresenter

namespace Infragistics.Controls.Interactions.Primitives
{

	/// <summary>
	/// A standard wait cursor.
	/// </summary>
	public class SpinnerBarsWaveBusyAnimationPresenter : SingleBrushBusyAnimationPresenter
	{
		/// <summary>
		/// Initializes the static members of the <see cref="SpinnerBarsWaveBusyAnimationPresenter" /> class.
		/// </summary>
		static SpinnerBarsWaveBusyAnimationPresenter()
		{
			// Registers this type as its own style key, so a theme entry for the bars-wave look
			// applies only to this presenter.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpinnerBarsWaveBusyAnimationPresenter), new FrameworkPropertyMetadata(typeof(SpinnerBarsWaveBusyAnimationPresenter)));
		}
	}
}
#endregion Infragistics.Controls.Interactions.Primitives.SpinnerBarsWaveBusyAnimationPresenter
