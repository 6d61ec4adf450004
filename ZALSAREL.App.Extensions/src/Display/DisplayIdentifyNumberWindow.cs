using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// The small window that <see cref="DisplayIdentify"/> puts on each display (or mirrored group):
/// the group's name in large type and, for a group, the names of its displays; built in code.
/// </summary>
public sealed class DisplayIdentifyNumberWindow : Window
{
    public DisplayIdentifyNumberWindow(DisplayIdentifyGroup displayGroup, Color? captionBarColor, Color? borderColor)
    {
        var panel = new StackPanel { Margin = new Thickness(24) };
        panel.Children.Add(new TextBlock { Text = displayGroup.GroupName, FontSize = 48 });
        if (displayGroup.HasAdditionalDisplays)
        {
            foreach (var display in displayGroup.Displays)
            {
                panel.Children.Add(new TextBlock { Text = display.Name });
            }
        }

        var border = new Border { Child = panel, BorderThickness = new Thickness(4) };
        if (captionBarColor is { } background)
        {
            border.Background = new SolidColorBrush(background);
        }
        if (borderColor is { } edge)
        {
            border.BorderBrush = new SolidColorBrush(edge);
        }

        Content = border;
        AppWindow.Resize(new Windows.Graphics.SizeInt32(360, 200));
    }
}
