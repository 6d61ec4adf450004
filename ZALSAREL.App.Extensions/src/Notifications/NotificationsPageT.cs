namespace ZALSAREL.App.Extensions.Notifications;

/// <summary>
/// Base for the notifications page, binding it to NotificationsExtension and NotificationsViewModel.
/// </summary>
public abstract class NotificationsPageT(NotificationsExtension extension, NotificationsViewModel viewModel, IServiceProvider services)
    : ExtensionPageT<NotificationsExtension, NotificationsPage, NotificationsViewModel>(extension, viewModel, services)
{
}
