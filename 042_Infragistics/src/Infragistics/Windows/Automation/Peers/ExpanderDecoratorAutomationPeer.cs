using System.Windows.Automation.Peers;
using System.Windows;
using Infragistics.Windows.Automation.Peers;
using System.Collections.Generic;

namespace Infragistics.Windows.Automation.Peers
{
	/// <summary>Exposes <see cref="ExpanderDecorator"/> types to Microsoft UI Automation.</summary>
	public class ExpanderDecoratorAutomationPeer : FrameworkElementAutomationPeer
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpanderDecoratorAutomationPeer"/> class.
		/// </summary>
		/// <param name="expander">Owner expander.</param>
		public ExpanderDecoratorAutomationPeer(ExpanderDecorator expander)
			: base(expander)
        {
        }

		#region Base class overrides

			#region GetAutomationControlTypeCore
		/// <summary>
		/// Gets the automation control type.
		/// </summary>
		/// <returns>Group type.</returns>
		protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
		{
			// Reported as a Group, a container for the expander's content.
			return AutomationControlType.Group;
		}
		#endregion GetAutomationControlTypeCore

			#region GetClassNameCore
		/// <summary>
		/// Gets the name of the class.
		/// </summary>
		/// <returns>Class name. Cannot be null or empty.</returns>
		protected override string GetClassNameCore()
		{
			// Fixed name that does not depend on the owner's runtime type. It must not be null or
			// empty.
			return "ExpanderDecorator";
		}
        #endregion //GetClassNameCore

        #region GetChildrenCore

        /// <summary>
        /// Gets the collection of child elements of the ExpanderDecorator that are 
        /// represented by System.Windows.Automation.Peers.AutomationPeer elements.
        /// </summary>
        /// <returns>A list of child System.Windows.Automation.Peers.AutomationPeer elements.</returns>
        protected override List<AutomationPeer> GetChildrenCore()
        {
            ExpanderDecorator expander = (ExpanderDecorator)this.Owner;
            // A collapsed expander exposes no children, so automation clients do not see the
            // hidden content.
            if (!expander.IsExpanded)
                return new List<AutomationPeer>();

            return base.GetChildrenCore();
        }
        #endregion //GetChildrenCore

        
        #region IsControlElementCore
        /// <summary>
        /// Gets a value that indicates whether the element that is associated with
        /// this automation peer should appear in control view.
        /// </summary>
        protected override bool IsControlElementCore()
        {
            // Keeps this element out of the control view; it appears only in the raw view.
            return false;
        }

        #endregion //IsControlElementCore

		#endregion Base class overrides
}

	
}
