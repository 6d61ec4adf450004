/*
 * Hosts the overlay page: it binds the view model, loads its XAML by hand, paints the page
 * background and a fade brush from the theme's colours, and measures the width the overlay needs.
 * Theme colour changes rebuild the brushes on the page's dispatcher queue. Each size change checks
 * whether the metric items overflow their area and sizes the "more content" grid to fit.
 */
using System.ComponentModel;
using System.Linq;
using ZALSAREL.Settings;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.UI;

namespace ZALSAREL.App.Overlay.Main;

public sealed partial class OverlayMainView : Page, IWindowManagerView
{
	/// <summary>
	/// Set by the size handler when the stacked metric items go past the items control's height.
	/// </summary>
	public static readonly DependencyProperty IsMetricsCutoffProperty =
		DependencyProperty.Register(nameof(IsMetricsCutoff), typeof(bool), typeof(OverlayMainView),
			new PropertyMetadata(false));

	/// <summary>
	/// Vertical fade in the background colour, rebuilt by UpdatePartialMetricGradient.
	/// </summary>
	public static readonly DependencyProperty PartialMetricGradientProperty =
		DependencyProperty.Register(nameof(PartialMetricGradient), typeof(LinearGradientBrush),
			typeof(OverlayMainView), new PropertyMetadata(null));

	private readonly IResourceTheme _resourceTheme;
	private readonly PropertyChangedEventHandler _resourceThemeChangedHandler;

	public OverlayMainView(OverlayMainViewModel vm, IResourceTheme resourceTheme)
	{
		_resourceTheme = resourceTheme;

		DataContext = vm;
		InitializeComponent();

		UpdatePartialMetricGradient();
		_resourceThemeChangedHandler = (_, e) =>
		{
			// An empty property name is read as "all properties changed", so it also triggers a
			// rebuild.
			if (e.PropertyName is "BackgroundColor" or "")
			{
				// Queued onto the page's dispatcher so the brushes are made on its UI thread,
				// whatever thread raised the event.
				DispatcherQueue.TryEnqueue(UpdatePartialMetricGradient);
			}
		};
		_resourceTheme.PropertyChanged += _resourceThemeChangedHandler;
		// Removing the handler stops the theme from calling into the page after it unloads.
		Unloaded += (_, _) => _resourceTheme.PropertyChanged -= _resourceThemeChangedHandler;
	}

	private void UpdatePartialMetricGradient()
	{
		// High contrast uses the plain background colour, otherwise the control background. With
		// no colour, the current brushes stay as they are.
		var backgroundColor = _resourceTheme.HighContrastEnabled
			? _resourceTheme.BackgroundColor
			: _resourceTheme.ControlBackgroundColor;
		if (backgroundColor is not { } hcColor)
		{
			return;
		}

		var fullColor = Color.FromArgb(hcColor.A, hcColor.R, hcColor.G, hcColor.B);
		MainPage.Background = new SolidColorBrush(fullColor);
		// Runs from alpha 0 at the top to 255 at the bottom, with the same RGB.
		PartialMetricGradient = new LinearGradientBrush
		{
			StartPoint = new Point(0.5, 0),
			EndPoint = new Point(0.5, 1),
			GradientStops =
			{
				new GradientStop { Color = Color.FromArgb(0, fullColor.R, fullColor.G, fullColor.B), Offset = 0 },
				new GradientStop { Color = Color.FromArgb(255, fullColor.R, fullColor.G, fullColor.B), Offset = 1 }
			}
		};
	}

	private Page MainPage => this;
	private Border OuterBorder = null!;
	private Border HeaderPanel = null!;
	private ItemsControl MetricItemsControl = null!;
	private Border FooterPanel = null!;
	private Grid MoreContentGrid = null!;
	private Viewbox MoreContentIcon = null!;

	/// <summary>
	/// Loads the page's XAML, finds its named elements and hooks its events (no XAML compiler runs
	/// here to generate this). Once loaded, the view model's LoadedCommand runs.
	/// </summary>
	private void InitializeComponent()
	{
		Application.LoadComponent(this, new Uri("ms-appx:///Main/OverlayMainView.xaml"));
		OuterBorder = (Border)FindName(nameof(OuterBorder));
		HeaderPanel = (Border)FindName(nameof(HeaderPanel));
		MetricItemsControl = (ItemsControl)FindName(nameof(MetricItemsControl));
		FooterPanel = (Border)FindName(nameof(FooterPanel));
		MoreContentGrid = (Grid)FindName(nameof(MoreContentGrid));
		MoreContentIcon = (Viewbox)FindName(nameof(MoreContentIcon));
		SizeChanged += MainPage_SizeChanged;
		Loaded += (_, _) => ViewModel?.LoadedCommand.Execute(null);
	}

	public bool IsMetricsCutoff
	{
		get => (bool)GetValue(IsMetricsCutoffProperty);
		set => SetValue(IsMetricsCutoffProperty, value);
	}

	public OverlayMainViewModel? ViewModel => DataContext as OverlayMainViewModel;

	public LinearGradientBrush PartialMetricGradient
	{
		get => (LinearGradientBrush)GetValue(PartialMetricGradientProperty);
		set => SetValue(PartialMetricGradientProperty, value);
	}

	public Size CalculateDesiredSize()
	{
		// An infinite constraint makes every panel report its natural, unwrapped size.
		Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
		var width = new[]
		{
			HeaderPanel.DesiredSize.Width,
			MetricItemsControl.DesiredSize.Width,
			FooterPanel.DesiredSize.Width,
			ViewModel?.ScaledLogoWidth + (ViewModel?.CounterWindowsScaling * 12.0 * 2.0) ?? 0.0
		}.Max();
		width += OuterBorder.BorderThickness.Left + OuterBorder.BorderThickness.Right;
		return new Size(width, DesiredSize.Height);
	}

	private void MainPage_SizeChanged(object sender, SizeChangedEventArgs e)
	{
		var maxMetricHeight = MetricItemsControl.ActualSize.Y;
		// Reset on every pass, so the cutoff clears when the content fits again.
		IsMetricsCutoff = false;
		MoreContentGrid.Height = 0;

		var totalHeight = 0f;
		foreach (var item in MetricItemsControl.Items)
		{
			if (MetricItemsControl.ItemContainerGenerator.ContainerFromItem(item) is not UIElement container)
			{
				continue;
			}

			totalHeight += container.ActualSize.Y;
			// The 0.5 allowance absorbs layout rounding.
			if (totalHeight <= maxMetricHeight + 0.5f)
			{
				continue;
			}

			IsMetricsCutoff = true;
			var overflow = totalHeight - maxMetricHeight;
			var remainingHeight = container.ActualSize.Y - overflow;
			// With a max of 100 and items of 40, the third item brings the total to 120. That
			// leaves 20, and if the icon is taller, 60.
			if (remainingHeight < MoreContentIcon.Height)
			{
				remainingHeight += container.ActualSize.Y;
			}

			MoreContentGrid.Height = remainingHeight;
			break;
		}
	}
}
