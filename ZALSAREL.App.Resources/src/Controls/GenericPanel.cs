using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace ZALSAREL.App.Controls
{
    /// <summary>
    /// A settings row: label and description on the left, the panel's content (e.g. a toggle) on
    /// the right. Its view is built here in its plainest form, as no XAML is compiled for it.
    /// </summary>
    [ContentProperty(Name = nameof(Content))]
    public partial class GenericPanel : UserControl
    {
        private readonly TextBlock _label = new();
        private readonly TextBlock _description = new() { TextWrapping = TextWrapping.Wrap, Visibility = Visibility.Collapsed };
        private readonly ContentPresenter _content = new() { VerticalAlignment = VerticalAlignment.Center };

        public GenericPanel()
        {
            var text = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
            text.Children.Add(_label);
            text.Children.Add(_description);

            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Grid.SetColumn(_content, 1);
            grid.Children.Add(text);
            grid.Children.Add(_content);
            base.Content = grid;
        }

        /// <summary>
        /// Label and Description are dependency properties, so that markup can bind them.
        /// </summary>
        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(GenericPanel),
            new PropertyMetadata(string.Empty, (d, e) => ((GenericPanel)d)._label.Text = (string)e.NewValue));

        /// <summary>
        /// An empty description takes no room.
        /// </summary>
        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(nameof(Description), typeof(string), typeof(GenericPanel),
            new PropertyMetadata(string.Empty, (d, e) =>
            {
                var panel = (GenericPanel)d;
                panel._description.Text = (string)e.NewValue;
                panel._description.Visibility = string.IsNullOrEmpty(panel._description.Text) ? Visibility.Collapsed : Visibility.Visible;
            }));

        public new object? Content
        {
            get => _content.Content;
            set => _content.Content = value;
        }
    }
}
