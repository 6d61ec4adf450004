using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;

namespace ZALSAREL.App.Controls
{
    /// <summary>
    /// Exposes the graph to screen readers and UI test tools, which locate it by the automation
    /// identifier returned here.
    /// </summary>
    public class InteractiveGraphAutomationPeer : FrameworkElementAutomationPeer
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the<see cref="InteractiveGraphAutomationPeer" /> class.
        /// </summary>
        /// <param name="owner">The owner<see cref="InteractiveGraph"/></param>
        public InteractiveGraphAutomationPeer(InteractiveGraph owner)
            : base(owner)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the AutomationId for the element associated with the current InteractiveGraphAutomationPeer.
        /// </summary>
        /// <returns>
        /// The AutomationId for the element associated with the current InteractiveGraphAutomationPeer.
        /// </returns>
        protected override string GetAutomationIdCore()
        {
            // The cast always holds because the only constructor accepts an InteractiveGraph as
            // owner.
            InteractiveGraph owner = (InteractiveGraph)Owner;
            // Returns the AutomationProperties.AutomationId attached value set on the graph.
            return AutomationProperties.GetAutomationId(owner);
        }

        #endregion
    }
}
