/*
 * Builds the sandbox page: the constructor loads the XAML markup first, then stores the concrete
 * extension and sets the view model as the data context, which ViewModel casts back.
 */
using ZALSAREL.Logging;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions.Sandbox;

public sealed partial class SandboxPage : BaseExtensionPage
{
    public SandboxPage(SandboxExtension extension, SandboxViewModel viewModel, ICommonServices services)
        : base(viewModel,extension, services.ServiceProvider)
    {
        InitializeComponent();
        Extension = extension;
        DataContext = viewModel;
        Logger.LogDebug("Created");
    }

    internal ILogger<SandboxPage> Logger => GetLogger<SandboxPage>();

    public new SandboxExtension Extension { get; }

    /// <summary>
    /// The cast throws if DataContext is later replaced by an object of another type.
    /// </summary>
    public SandboxViewModel ViewModel => (SandboxViewModel)DataContext;

    private void InitializeComponent()
        => Microsoft.UI.Xaml.Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Sandbox/SandboxPage.xaml"));
}
