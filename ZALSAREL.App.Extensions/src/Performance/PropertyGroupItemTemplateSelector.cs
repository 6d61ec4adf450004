/*
 * Picks an item template for each performance property group: ReadOnlyDataTemplate when the group
 * is read-only, otherwise WritableDataTemplate.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions.Performance
{
    internal sealed class PropertyGroupItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ReadOnlyDataTemplate { get; set; }

        public DataTemplate WritableDataTemplate { get; set; }

        protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container)
        {
            if (item is not PerformancePropertyGroupViewModel group)
            {
                // Any item that is not a PerformancePropertyGroupViewModel gets null instead of
                // either template.
                return null;
            }

            return group.IsReadOnly ? ReadOnlyDataTemplate : WritableDataTemplate;
        }
    }
}
