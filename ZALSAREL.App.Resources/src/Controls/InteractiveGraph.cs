using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Controls
{
    /// <summary>
    /// The graph whose points the user picks and drags. Its canvas and point views are not in the
    /// tree; this holds what the app's code calls: the active point and the automation peer.
    /// </summary>
    public partial class InteractiveGraph : UserControl
    {
        /// <summary>
        /// The point picked by a click or the keyboard; null when none is.
        /// </summary>
        public UIElement? ActivePoint { get; set; }

        public void DeselectActivePoint() => ActivePoint = null;

        protected override AutomationPeer OnCreateAutomationPeer() => new InteractiveGraphAutomationPeer(this);
    }
}
