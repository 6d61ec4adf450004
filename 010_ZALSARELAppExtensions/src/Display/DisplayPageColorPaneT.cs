using ZALSAREL.App.Extensions.DataModel.Abstracts;
using Microsoft.InteractiveExperiences.Projection;
using Microsoft.UI.Xaml.Controls;
using WinRT;

namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// Abstract base with DisplayPageColorPane as the type argument of DisplayPagePaneT.
/// </summary>
public abstract class DisplayPageColorPaneT
    : DisplayPagePaneT<DisplayPageColorPane>
{
    protected DisplayPageColorPaneT()
        : base()
    {
    }
}
