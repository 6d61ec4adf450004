using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Overlay.Notification;

public sealed partial class NotificationMainView : Page, IWindowManagerView
{
    /// <summary>
    /// The view model is set before InitializeComponent so the x:Bind to ViewModel.Notifications
    /// sees it from the first binding pass.
    /// </summary>
    public NotificationMainView(NotificationMainViewModel vm)
    {
        DataContext = vm;
        InitializeComponent();
    }

    /// <summary>
    /// Loads the page's XAML (no XAML compiler runs here to generate this) and gives its items the
    /// template selector over the page's two templates.
    /// </summary>
    private void InitializeComponent()
    {
        Application.LoadComponent(this, new Uri("ms-appx:///Notification/NotificationMainView.xaml"));
        ((ItemsControl)FindName("NotificationItemsControl")).ItemTemplateSelector = new NotificationTemplateSelector
        {
            SimpleTemplate = (DataTemplate)Resources["SimpleTemplate"],
            DescriptiveTemplate = (DataTemplate)Resources["DescriptiveTemplate"],
        };
    }

    public NotificationMainViewModel? ViewModel => DataContext as NotificationMainViewModel;

    /// <summary>
    /// Measuring with infinite width and height makes DesiredSize the content's natural size, which
    /// the window manager uses to size the overlay.
    /// </summary>
    public global::Windows.Foundation.Size CalculateDesiredSize()
    {
        // 假想的な結構広い空間で埋める
        Measure(new global::Windows.Foundation.Size(double.PositiveInfinity, double.PositiveInfinity));

        // Measure によって更新された値が返ってくる
        return DesiredSize;
    }

    /// <summary>
    /// Explicit implementations forward to the Page's own properties so the interface reads and
    /// writes the real values.
    /// </summary>
    FlowDirection IWindowManagerView.FlowDirection { get => base.FlowDirection; set => base.FlowDirection = value; }

    object IWindowManagerView.DataContext { get => base.DataContext; set => base.DataContext = value; }
}
