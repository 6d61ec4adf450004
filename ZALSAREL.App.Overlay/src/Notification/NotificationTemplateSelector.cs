/*
 * Picks how each notification item renders: descriptive toasts get DescriptiveTemplate, or
 * SimpleTemplate when that is unset, and other toast types get SimpleTemplate.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Overlay.Notification;

internal sealed class NotificationTemplateSelector : DataTemplateSelector
{
    public DataTemplate? SimpleTemplate { get; set; }
    public DataTemplate? DescriptiveTemplate { get; set; }

    protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container)
    {
        // Items that are not notification view models get no template.
        if (item is not NotificationItemViewModel notificationMessage)
        {
            return null;
        }

        DataTemplate? show = notificationMessage.ToastMessage.Type switch
        {
            ZALSAREL.Settings.ToastType.Descriptive => DescriptiveTemplate ?? SimpleTemplate,
            _ => SimpleTemplate
        };

        // When both templates are unset, the base selector decides.
        return show ?? base.SelectTemplateCore(item, container);
    }
}
