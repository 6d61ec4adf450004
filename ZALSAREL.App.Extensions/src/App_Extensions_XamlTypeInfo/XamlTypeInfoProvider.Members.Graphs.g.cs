#nullable enable
namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object? get_255_ExtensionPageT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Notifications.NotificationsExtension, global::ZALSAREL.App.Extensions.Notifications.NotificationsPage, global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Notifications.NotificationsExtension, global::ZALSAREL.App.Extensions.Notifications.NotificationsPage, global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>)instance;
            return that.ViewModel;
        }
        private void set_255_ExtensionPageT_ViewModel(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Notifications.NotificationsExtension, global::ZALSAREL.App.Extensions.Notifications.NotificationsPage, global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Notifications.NotificationsExtension, global::ZALSAREL.App.Extensions.Notifications.NotificationsPage, global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel)Value;
        }
        private object? get_256_PagePaneT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel> that = (global::ZALSAREL.App.Extensions.PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>)instance;
            return that.ViewModel;
        }
        private void set_256_PagePaneT_ViewModel(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel> that = (global::ZALSAREL.App.Extensions.PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel)Value;
        }
        private object? get_257_PagePaneT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel> that = (global::ZALSAREL.App.Extensions.PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>)instance;
            return that.ViewModel;
        }
        private void set_257_PagePaneT_ViewModel(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel> that = (global::ZALSAREL.App.Extensions.PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel)Value;
        }
        private object? get_258_SubPageT_SupportsPageCache(object instance)
        {
            global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object? get_259_SubPageT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>)instance;
            return that.ViewModel;
        }
        private void set_259_SubPageT_ViewModel(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel)Value;
        }
        private object? get_260_BreadcrumbBar_ItemsSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.BreadcrumbBar that = (global::Microsoft.UI.Xaml.Controls.BreadcrumbBar)instance;
            return that.ItemsSource;
        }
        private void set_260_BreadcrumbBar_ItemsSource(object instance, object? Value)
        {
            global::Microsoft.UI.Xaml.Controls.BreadcrumbBar that = (global::Microsoft.UI.Xaml.Controls.BreadcrumbBar)instance;
            that.ItemsSource = (object?)Value;
        }
        private object? get_261_BreadcrumbBar_ItemTemplate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.BreadcrumbBar that = (global::Microsoft.UI.Xaml.Controls.BreadcrumbBar)instance;
            return that.ItemTemplate;
        }
        private void set_261_BreadcrumbBar_ItemTemplate(object instance, object? Value)
        {
            global::Microsoft.UI.Xaml.Controls.BreadcrumbBar that = (global::Microsoft.UI.Xaml.Controls.BreadcrumbBar)instance;
            that.ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object? get_262_PerformanceMetricOptionsPage_Title(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage that = (global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage)instance;
            return that.Title;
        }
        private object? get_263_SubPageT_SupportsPageCache(object instance)
        {
            global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object? get_264_SubPageT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>)instance;
            return that.ViewModel;
        }
        private void set_264_SubPageT_ViewModel(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel)Value;
        }
        private object? get_265_ProviderTypeToColorConverter_Theme(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToColorConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToColorConverter)instance;
            return that.Theme;
        }
        private void set_265_ProviderTypeToColorConverter_Theme(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToColorConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToColorConverter)instance;
            that.Theme = (global::ZALSAREL.App.Themes.ITheme)Value;
        }
        private object? get_266_ProviderTypeToGraphLineBrushConverter_GraphAppLineBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            return that.GraphAppLineBrush;
        }
        private void set_266_ProviderTypeToGraphLineBrushConverter_GraphAppLineBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            that.GraphAppLineBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_267_ProviderTypeToGraphLineBrushConverter_GraphCpuLineBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            return that.GraphCpuLineBrush;
        }
        private void set_267_ProviderTypeToGraphLineBrushConverter_GraphCpuLineBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            that.GraphCpuLineBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_268_ProviderTypeToGraphLineBrushConverter_GraphCpuMemoryLineBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            return that.GraphCpuMemoryLineBrush;
        }
        private void set_268_ProviderTypeToGraphLineBrushConverter_GraphCpuMemoryLineBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            that.GraphCpuMemoryLineBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_269_ProviderTypeToGraphLineBrushConverter_GraphGpuLineBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            return that.GraphGpuLineBrush;
        }
        private void set_269_ProviderTypeToGraphLineBrushConverter_GraphGpuLineBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            that.GraphGpuLineBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_270_ProviderTypeToGraphLineBrushConverter_GraphGpuMediaLineBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            return that.GraphGpuMediaLineBrush;
        }
        private void set_270_ProviderTypeToGraphLineBrushConverter_GraphGpuMediaLineBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            that.GraphGpuMediaLineBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_271_ProviderTypeToGraphLineBrushConverter_GraphGpuMemoryLineBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            return that.GraphGpuMemoryLineBrush;
        }
        private void set_271_ProviderTypeToGraphLineBrushConverter_GraphGpuMemoryLineBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            that.GraphGpuMemoryLineBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_272_ProviderTypeToGraphLineBrushConverter_GraphGpuRenderLineBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            return that.GraphGpuRenderLineBrush;
        }
        private void set_272_ProviderTypeToGraphLineBrushConverter_GraphGpuRenderLineBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter)instance;
            that.GraphGpuRenderLineBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_273_ProviderTypeToGraphFillBrushConverter_GraphCpuFillBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            return that.GraphCpuFillBrush;
        }
        private void set_273_ProviderTypeToGraphFillBrushConverter_GraphCpuFillBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            that.GraphCpuFillBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_274_ProviderTypeToGraphFillBrushConverter_GraphCpuMemoryFillBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            return that.GraphCpuMemoryFillBrush;
        }
        private void set_274_ProviderTypeToGraphFillBrushConverter_GraphCpuMemoryFillBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            that.GraphCpuMemoryFillBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_275_ProviderTypeToGraphFillBrushConverter_GraphGpuFillBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            return that.GraphGpuFillBrush;
        }
        private void set_275_ProviderTypeToGraphFillBrushConverter_GraphGpuFillBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            that.GraphGpuFillBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_276_ProviderTypeToGraphFillBrushConverter_GraphGpuMediaFillBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            return that.GraphGpuMediaFillBrush;
        }
        private void set_276_ProviderTypeToGraphFillBrushConverter_GraphGpuMediaFillBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            that.GraphGpuMediaFillBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_277_ProviderTypeToGraphFillBrushConverter_GraphGpuMemoryFillBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            return that.GraphGpuMemoryFillBrush;
        }
        private void set_277_ProviderTypeToGraphFillBrushConverter_GraphGpuMemoryFillBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            that.GraphGpuMemoryFillBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_278_ProviderTypeToGraphFillBrushConverter_GraphGpuRenderFillBrush(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            return that.GraphGpuRenderFillBrush;
        }
        private void set_278_ProviderTypeToGraphFillBrushConverter_GraphGpuRenderFillBrush(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter that = (global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter)instance;
            that.GraphGpuRenderFillBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_279_GraphIconTemplateSelector_EllipseTemplate(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector)instance;
            return that.EllipseTemplate;
        }
        private void set_279_GraphIconTemplateSelector_EllipseTemplate(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector)instance;
            that.EllipseTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object? get_280_GraphIconTemplateSelector_RectanglesTemplate(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector)instance;
            return that.RectanglesTemplate;
        }
        private void set_280_GraphIconTemplateSelector_RectanglesTemplate(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector)instance;
            that.RectanglesTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object? get_281_BaseGraph_SegmentXCount(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentXCount;
        }
        private void set_281_BaseGraph_SegmentXCount(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            that.SegmentXCount = (global::System.Int32)Value;
        }
        private object? get_282_BaseGraph_SegmentYCount(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentYCount;
        }
        private void set_282_BaseGraph_SegmentYCount(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            that.SegmentYCount = (global::System.Int32)Value;
        }
        private object? get_283_BaseGraph_SegmentStroke(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentStroke;
        }
        private void set_283_BaseGraph_SegmentStroke(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            that.SegmentStroke = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object? get_284_BaseGraph_SegmentStrokeThickness(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentStrokeThickness;
        }
        private void set_284_BaseGraph_SegmentStrokeThickness(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            that.SegmentStrokeThickness = (global::System.Double)Value;
        }
        private object? get_285_BaseGraph_SegmentXPositions(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentXPositions;
        }
        private object? get_286_BaseGraph_SegmentYPositions(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.SegmentYPositions;
        }
        private object? get_287_BaseGraph_ValueAtCurrentMousePosition(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.ValueAtCurrentMousePosition;
        }
        private void set_287_BaseGraph_ValueAtCurrentMousePosition(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            that.ValueAtCurrentMousePosition = (global::System.String)Value;
        }
        private object? get_288_BaseGraph_ToolTipPointX(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.ToolTipPointX;
        }
        private void set_288_BaseGraph_ToolTipPointX(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            that.ToolTipPointX = (global::System.Double)Value;
        }
        private object? get_289_BaseGraph_ToolTipPointY(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.ToolTipPointY;
        }
        private void set_289_BaseGraph_ToolTipPointY(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            that.ToolTipPointY = (global::System.Double)Value;
        }
        private object? get_290_BaseGraph_Tolerance(object instance)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            return that.Tolerance;
        }
        private void set_290_BaseGraph_Tolerance(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BaseGraph that = (global::ZALSAREL.App.Controls.BaseGraph)instance;
            that.Tolerance = (global::System.Int32)Value;
        }
        private object? get_291_GraphTemplateSelector_BarGraphTemplate(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector)instance;
            return that.BarGraphTemplate;
        }
        private void set_291_GraphTemplateSelector_BarGraphTemplate(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector)instance;
            that.BarGraphTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object? get_292_GraphTemplateSelector_LineGraphTemplate(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector)instance;
            return that.LineGraphTemplate;
        }
        private void set_292_GraphTemplateSelector_LineGraphTemplate(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector)instance;
            that.LineGraphTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object? get_293_GraphTemplateSelector_SinglePointGraphTemplate(object instance)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector)instance;
            return that.SinglePointGraphTemplate;
        }
        private void set_293_GraphTemplateSelector_SinglePointGraphTemplate(object instance, object? Value)
        {
            global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector that = (global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector)instance;
            that.SinglePointGraphTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object? get_294_ScrollToBottomBehavior_IsScrollToBottom(object instance)
        {
            global::ZALSAREL.App.Behaviors.ScrollToBottomBehavior that = (global::ZALSAREL.App.Behaviors.ScrollToBottomBehavior)instance;
            return that.IsScrollToBottom;
        }
        private void set_294_ScrollToBottomBehavior_IsScrollToBottom(object instance, object? Value)
        {
            global::ZALSAREL.App.Behaviors.ScrollToBottomBehavior that = (global::ZALSAREL.App.Behaviors.ScrollToBottomBehavior)instance;
            that.IsScrollToBottom = (global::System.Boolean)Value;
        }
        private object? get_295_Behavior_AssociatedObject(object instance)
        {
            global::Microsoft.Xaml.Interactivity.Behavior<global::Microsoft.UI.Xaml.Controls.ListView> that = (global::Microsoft.Xaml.Interactivity.Behavior<global::Microsoft.UI.Xaml.Controls.ListView>)instance;
            return that.AssociatedObject;
        }
        private object? get_296_SinglePointGraph_MaxValue(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.MaxValue;
        }
        private void set_296_SinglePointGraph_MaxValue(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.MaxValue = (global::System.Object)Value;
        }
        private object? get_297_SinglePointGraph_MinValue(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.MinValue;
        }
        private void set_297_SinglePointGraph_MinValue(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.MinValue = (global::System.Object)Value;
        }
        private object? get_298_SinglePointGraph_Multiplier(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.Multiplier;
        }
        private void set_298_SinglePointGraph_Multiplier(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.Multiplier = (global::System.Double?)Value;
        }
        private object? get_299_SinglePointGraph_StrokeColor(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return that.StrokeColor;
        }
        private void set_299_SinglePointGraph_StrokeColor(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.StrokeColor = (global::Windows.UI.Color?)Value;
        }
        private object? get_300_SinglePointGraph_YPoints(object instance)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            return (global::System.Collections.Generic.IReadOnlyList<global::System.Object>)that.YPoints;
        }
        private void set_300_SinglePointGraph_YPoints(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.SinglePointGraph that = (global::ZALSAREL.App.Controls.SinglePointGraph)instance;
            that.YPoints = (global::System.Collections.Generic.IReadOnlyList<global::System.Object>)Value;
        }
        private object? get_301_BarGraph_Bars(object instance)
        {
            global::ZALSAREL.App.Controls.BarGraph that = (global::ZALSAREL.App.Controls.BarGraph)instance;
            return that.Bars;
        }
        private void set_301_BarGraph_Bars(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BarGraph that = (global::ZALSAREL.App.Controls.BarGraph)instance;
            that.Bars = (global::System.Collections.Generic.ICollection<global::ZALSAREL.App.Controls.BarData>)Value;
        }
        private object? get_302_BarData_Height(object instance)
        {
            global::ZALSAREL.App.Controls.BarData that = (global::ZALSAREL.App.Controls.BarData)instance;
            return that.Height;
        }
        private void set_302_BarData_Height(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BarData that = (global::ZALSAREL.App.Controls.BarData)instance;
            that.Height = (global::System.Double)Value;
        }
        private object? get_303_BarData_Width(object instance)
        {
            global::ZALSAREL.App.Controls.BarData that = (global::ZALSAREL.App.Controls.BarData)instance;
            return that.Width;
        }
        private void set_303_BarData_Width(object instance, object? Value)
        {
            global::ZALSAREL.App.Controls.BarData that = (global::ZALSAREL.App.Controls.BarData)instance;
            that.Width = (global::System.Double)Value;
        }
        private object? get_304_BarData_Color(object instance)
        {
            global::ZALSAREL.App.Controls.BarData that = (global::ZALSAREL.App.Controls.BarData)instance;
            return that.Color;
        }
    }
}
