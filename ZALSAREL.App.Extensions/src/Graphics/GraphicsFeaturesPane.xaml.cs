/*
 * Hands a graphics features view model, set through the bindable Features property, down to the
 * pane's loaded content as its DataContext. A change to Features runs OnFeaturesChanged, which
 * assigns ViewModel, whose setter ignores an unchanged reference. SettingsEnabled is an
 * independent bindable flag.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions.Graphics;

public sealed partial class GraphicsFeaturesPane : UserControl
{
    public GraphicsFeaturesPane()
    {
        this.InitializeComponent();
    }

    public bool SettingsEnabled
    {
        get => (bool)GetValue(SettingsEnabledProperty);
        set => SetValue(SettingsEnabledProperty, value);
    }

    /// <summary>
    /// The default metadata makes the flag true until a binding or caller sets it.
    /// </summary>
    public static readonly DependencyProperty SettingsEnabledProperty =
        DependencyProperty.Register(nameof(SettingsEnabled), typeof(bool), typeof(GraphicsFeaturesPane), new PropertyMetadata(true));

    public GraphicsFeaturesViewModel? Features
    {
        get => (GraphicsFeaturesViewModel?)GetValue(FeaturesProperty);
        set => SetValue(FeaturesProperty, value);
    }

    public static readonly DependencyProperty FeaturesProperty =
        DependencyProperty.Register(nameof(Features), typeof(GraphicsFeaturesViewModel), typeof(GraphicsFeaturesPane),
            new PropertyMetadata(null, OnFeaturesChanged));

    private static void OnFeaturesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Other senders are ignored; the as cast turns a null or non-view-model value into a null
        // ViewModel.
        if (d is not GraphicsFeaturesPane pane) return;
        pane.ViewModel = e.NewValue as GraphicsFeaturesViewModel;
    }

    private GraphicsFeaturesViewModel? _viewModel;

    public GraphicsFeaturesViewModel? ViewModel
    {
        get => _viewModel;
        set
        {
            if (_viewModel == value) return;
            // The pane's content reads the view model as its DataContext, so setting it rebinds
            // everything to the new one. The pane itself keeps the page's DataContext, which its
            // Features binding reads.
            this._viewModel = value;
            // If Content is not a FrameworkElement yet, the value is only stored and no
            // DataContext is set.
            if (Content is FrameworkElement content) content.DataContext = value;
        }
    }

    /// <summary>
    /// Builds the content tree from the pane's XAML in the app package, so Content exists once the
    /// constructor returns.
    /// </summary>
    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Graphics/GraphicsFeaturesPane.xaml"));
}
