using ZALSAREL.App.Extensions.Common;
using ZALSAREL.App.Extensions.Processing;
using ZALSAREL.App.Controls;
using CommunityToolkit.Mvvm.Messaging;
using PelveRio.App.Resources.Strings;
using Windows.Graphics;


namespace ZALSAREL.App.Extensions.Video;

public sealed partial class VideoPage : VideoPageT
{
    public VideoPage()
    {
        this.DataContext = this;

        // Weak registration: the messenger holds no strong reference to the page.
        WeakReferenceMessenger.Default.Register<EscapeDetectMessage>(this, (r, m) =>
        {
            this.Frame.Navigate(typeof(ProcessingPage), null, new Microsoft.UI.Xaml.Media.Animation.DrillInNavigationTransitionInfo());
            // The navigation has pushed this page onto the back stack; clearing it after that means
            // Back from the processing overview cannot return to this page.
            this.Frame.BackStack.Clear();
            WeakReferenceMessenger.Default.Send(new ProcessingPageNavigateMessage());
        });
    }
}
