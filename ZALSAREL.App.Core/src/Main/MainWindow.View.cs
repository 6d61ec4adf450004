using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace ZALSAREL.App.Main
{
    /// <summary>
    /// What the XAML compiler would generate for MainWindow.xaml, written by hand (the compiler
    /// cannot run here): the markup becomes the window's content, bound to the window itself, and
    /// the named elements and the click handler are joined in code.
    /// </summary>
    internal sealed partial class MainWindow
    {
        private StackPanel AppTitleBar = null!;
        private ContentControl MainContent = null!;

        private void InitializeComponent()
        {
            var root = (Grid)XamlReader.Load(ReadMarkup("MainWindow.xaml"));
            root.DataContext = this;
            this.Content = root;
            this.AppTitleBar = (StackPanel)root.FindName(nameof(this.AppTitleBar));
            this.MainContent = (ContentControl)root.FindName(nameof(this.MainContent));
            ((Button)root.FindName("HamburgerButton")).Click += this.HamburgerButton_Click;
            // The spacer's visibility is fixed once the logo settings are known, before any binding reads it.
            ((FrameworkElement)root.FindName("AppLogoPadding")).Loaded += (s, _) =>
                ((FrameworkElement)s).Visibility = this.AppLogoNeedsPadding ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// The markup ships beside the assembly, under Main/.
        /// </summary>
        internal static string ReadMarkup(string fileName)
            => System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "Main", fileName));
    }
}
