using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Notifications;

/// <summary>
/// The notifications page: the saved notifications, their sort order and the clear button.
/// </summary>
public sealed partial class NotificationsPage : NotificationsPageT
{
    public NotificationsPage(NotificationsExtension extension, NotificationsViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Notifications/NotificationsPage.xaml"));
}
