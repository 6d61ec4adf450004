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

        public string Label
        {
            get => _label.Text;
            set => _label.Text = value;
        }

        /// <summary>
        /// An empty description takes no room.
        /// </summary>
        public string Description
        {
            get => _description.Text;
            set
            {
                _description.Text = value;
                _description.Visibility = string.IsNullOrEmpty(value) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public new object? Content
        {
            get => _content.Content;
            set => _content.Content = value;
        }
    }
}
