#pragma warning disable 1591

namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_304_BarData_Color(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.BarData)instance;
                that.Color = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_305_BarData_Indicator(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.BarData)instance;
                return that.Indicator;
        }
        private void set_305_BarData_Indicator(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.BarData)instance;
                that.Indicator = (global::System.Nullable<global::ZALSAREL.PerformanceMetrics.GpuLimitIndicator>)Value;
        }
        private object get_306_BarGraph_DefaultBrush(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.BarGraph)instance;
                return that.DefaultBrush;
        }
        private void set_306_BarGraph_DefaultBrush(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.BarGraph)instance;
                that.DefaultBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_307_BarGraph_ValueStrings(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.BarGraph)instance;
                return (global::System.Collections.Generic.IDictionary<object, string>)that.ValueStrings;
        }
        private void set_307_BarGraph_ValueStrings(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.BarGraph)instance;
                that.ValueStrings = (global::System.Collections.Generic.IDictionary<object, string>)Value;
        }
        private object get_308_LineGraph_MaxValue(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                return that.MaxValue;
        }
        private void set_308_LineGraph_MaxValue(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                that.MaxValue = Value;
        }
        private object get_309_LineGraph_MinValue(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                return that.MinValue;
        }
        private void set_309_LineGraph_MinValue(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                that.MinValue = Value;
        }
        private object get_310_LineGraph_Multiplier(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                return that.Multiplier;
        }
        private void set_310_LineGraph_Multiplier(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                that.Multiplier = (global::System.Nullable<double>)Value;
        }
        private object get_311_LineGraph_StrokeColor(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                return that.StrokeColor;
        }
        private void set_311_LineGraph_StrokeColor(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                that.StrokeColor = (global::System.Nullable<global::Windows.UI.Color>)Value;
        }
        private object get_312_LineGraph_StrokeThickness(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                return that.StrokeThickness;
        }
        private void set_312_LineGraph_StrokeThickness(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                that.StrokeThickness = (double)Value;
        }
        private object get_313_LineGraph_YPoints(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                return (global::System.Collections.Generic.IReadOnlyList<object>)that.YPoints;
        }
        private void set_313_LineGraph_YPoints(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                that.YPoints = (global::System.Collections.Generic.IReadOnlyList<object>)Value;
        }
        private object get_314_LineGraph_GraphCornerRadius(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                return that.GraphCornerRadius;
        }
        private void set_314_LineGraph_GraphCornerRadius(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.LineGraph)instance;
                that.GraphCornerRadius = (double)Value;
        }
        private object get_315_PerformanceAdaptersPane_Context(object instance)
        {
                var that = (global::ZALSAREL.App.Extensions.Performance.PerformanceAdaptersPane)instance;
                return that.Context;
        }
        private void set_315_PerformanceAdaptersPane_Context(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Extensions.Performance.PerformanceAdaptersPane)instance;
                that.Context = (global::ZALSAREL.App.Extensions.Performance.PerformanceContext)Value;
        }
        private object get_316_PerformanceAdaptersPane_ViewModel(object instance)
        {
                var that = (global::ZALSAREL.App.Extensions.Performance.PerformanceAdaptersPane)instance;
                return that.ViewModel;
        }
        private void set_316_PerformanceAdaptersPane_ViewModel(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Extensions.Performance.PerformanceAdaptersPane)instance;
                that.ViewModel = (global::ZALSAREL.App.Extensions.Performance.PerformanceContext)Value;
        }
        private object get_317_ToggleSplitButton_IsChecked(object instance)
        {
                var that = (global::Microsoft.UI.Xaml.Controls.ToggleSplitButton)instance;
                return that.IsChecked;
        }
        private void set_317_ToggleSplitButton_IsChecked(object instance, object Value)
        {
                var that = (global::Microsoft.UI.Xaml.Controls.ToggleSplitButton)instance;
                that.IsChecked = (bool)Value;
        }
        private object get_318_SplitButton_Flyout(object instance)
        {
                var that = (global::Microsoft.UI.Xaml.Controls.SplitButton)instance;
                return that.Flyout;
        }
        private void set_318_SplitButton_Flyout(object instance, object Value)
        {
                var that = (global::Microsoft.UI.Xaml.Controls.SplitButton)instance;
                that.Flyout = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)Value;
        }
        private object get_319_SplitButton_Command(object instance)
        {
                var that = (global::Microsoft.UI.Xaml.Controls.SplitButton)instance;
                return that.Command;
        }
        private void set_319_SplitButton_Command(object instance, object Value)
        {
                var that = (global::Microsoft.UI.Xaml.Controls.SplitButton)instance;
                that.Command = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_320_SplitButton_CommandParameter(object instance)
        {
                var that = (global::Microsoft.UI.Xaml.Controls.SplitButton)instance;
                return that.CommandParameter;
        }
        private void set_320_SplitButton_CommandParameter(object instance, object Value)
        {
                var that = (global::Microsoft.UI.Xaml.Controls.SplitButton)instance;
                that.CommandParameter = Value;
        }
        private object get_321_IconRadioButton_PathIconData(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.IconRadioButton)instance;
                return that.PathIconData;
        }
        private void set_321_IconRadioButton_PathIconData(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.IconRadioButton)instance;
                that.PathIconData = (string)Value;
        }
        private object get_322_IconRadioButton_PathIconHeight(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.IconRadioButton)instance;
                return that.PathIconHeight;
        }
        private void set_322_IconRadioButton_PathIconHeight(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.IconRadioButton)instance;
                that.PathIconHeight = (int)Value;
        }
        private object get_323_IconRadioButton_PathIconWidth(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.IconRadioButton)instance;
                return that.PathIconWidth;
        }
        private void set_323_IconRadioButton_PathIconWidth(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.IconRadioButton)instance;
                that.PathIconWidth = (int)Value;
        }
        private object get_324_IconRadioButton_PathIconAutomationId(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.IconRadioButton)instance;
                return that.PathIconAutomationId;
        }
        private object get_325_EnhancedRadioButton_IconGeometry(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.EnhancedRadioButton)instance;
                return that.IconGeometry;
        }
        private void set_325_EnhancedRadioButton_IconGeometry(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.EnhancedRadioButton)instance;
                that.IconGeometry = (global::Microsoft.UI.Xaml.Media.Geometry)Value;
        }
        private object get_326_EnhancedRadioButton_Text(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.EnhancedRadioButton)instance;
                return that.Text;
        }
        private void set_326_EnhancedRadioButton_Text(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.EnhancedRadioButton)instance;
                that.Text = (string)Value;
        }
        private object get_327_EnhancedRadioButton_TextTrimming(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.EnhancedRadioButton)instance;
                return that.TextTrimming;
        }
        private void set_327_EnhancedRadioButton_TextTrimming(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.EnhancedRadioButton)instance;
                that.TextTrimming = (global::Microsoft.UI.Xaml.TextTrimming)Value;
        }
        private object get_328_EnhancedRadioButton_TextWrapping(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.EnhancedRadioButton)instance;
                return that.TextWrapping;
        }
        private void set_328_EnhancedRadioButton_TextWrapping(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.EnhancedRadioButton)instance;
                that.TextWrapping = (global::Microsoft.UI.Xaml.TextWrapping)Value;
        }
        private object get_329_PopupContainer_PopupContent(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.PopupContainer)instance;
                return that.PopupContent;
        }
        private void set_329_PopupContainer_PopupContent(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.PopupContainer)instance;
                that.PopupContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_330_PerformanceMetricsPage_Title(object instance)
        {
                var that = (global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage)instance;
                return that.Title;
        }
        private object get_331_ExtensionPageT_Extension(object instance)
        {
                var that = (global::ZALSAREL.App.Extensions.BaseClasses.ExtensionPageT<global::ZALSAREL.App.Extensions.Performance.PerformanceExtension, global::ZALSAREL.App.Extensions.Performance.PerformancePage, global::ZALSAREL.App.Extensions.Performance.PerformanceViewModel>)instance;
                return that.Extension;
        }
        private object get_332_ExtensionPageT_SupportsPageCache(object instance)
        {
                var that = (global::ZALSAREL.App.Extensions.BaseClasses.ExtensionPageT<global::ZALSAREL.App.Extensions.Performance.PerformanceExtension, global::ZALSAREL.App.Extensions.Performance.PerformancePage, global::ZALSAREL.App.Extensions.Performance.PerformanceViewModel>)instance;
                return that.SupportsPageCache;
        }
        private object get_333_ExtensionPageT_ViewModel(object instance)
        {
                var that = (global::ZALSAREL.App.Extensions.BaseClasses.ExtensionPageT<global::ZALSAREL.App.Extensions.Performance.PerformanceExtension, global::ZALSAREL.App.Extensions.Performance.PerformancePage, global::ZALSAREL.App.Extensions.Performance.PerformanceViewModel>)instance;
                return that.ViewModel;
        }
        private void set_333_ExtensionPageT_ViewModel(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Extensions.BaseClasses.ExtensionPageT<global::ZALSAREL.App.Extensions.Performance.PerformanceExtension, global::ZALSAREL.App.Extensions.Performance.PerformancePage, global::ZALSAREL.App.Extensions.Performance.PerformanceViewModel>)instance;
                that.ViewModel = (global::ZALSAREL.App.Extensions.Performance.PerformanceViewModel)Value;
        }
        private object get_334_PerformancePage_HeaderContent(object instance)
        {
                var that = (global::ZALSAREL.App.Extensions.Performance.PerformancePage)instance;
                return that.HeaderContent;
        }
        private object get_335_PerformancePage_FooterContent(object instance)
        {
                var that = (global::ZALSAREL.App.Extensions.Performance.PerformancePage)instance;
                return that.FooterContent;
        }
        private object get_336_InteractiveGraph_GraphControlPointsData(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.GraphControlPointsData;
        }
        private void set_336_InteractiveGraph_GraphControlPointsData(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.GraphControlPointsData = (global::ZALSAREL.ObservableElementPropertyCollection<global::ZALSAREL.App.Controls.GraphControlPoint>)Value;
        }
        private object get_337_GraphControlPoint_GraphX(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.GraphX;
        }
        private void set_337_GraphControlPoint_GraphX(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                that.GraphX = (double)Value;
        }
        private object get_338_GraphControlPoint_GraphY(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.GraphY;
        }
        private void set_338_GraphControlPoint_GraphY(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                that.GraphY = (double)Value;
        }
        private object get_339_GraphControlPoint_ErrorMessage(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.ErrorMessage;
        }
        private void set_339_GraphControlPoint_ErrorMessage(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                that.ErrorMessage = (string)Value;
        }
        private object get_340_GraphControlPoint_AlertMessage(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.AlertMessage;
        }
        private void set_340_GraphControlPoint_AlertMessage(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                that.AlertMessage = (string)Value;
        }
        private object get_341_GraphControlPoint_CurrentPopUpMessage(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.CurrentPopUpMessage;
        }
        private void set_341_GraphControlPoint_CurrentPopUpMessage(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                that.CurrentPopUpMessage = (string)Value;
        }
        private object get_342_GraphControlPoint_ErrorIconSource(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.ErrorIconSource;
        }
        private object get_343_GraphControlPoint_ErrorsList(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.ErrorsList;
        }
        private void set_343_GraphControlPoint_ErrorsList(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                that.ErrorsList = (global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.DataAnnotations.ValidationResult>)Value;
        }
        private object get_344_GraphControlPoint_OverflowValueX(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.OverflowValueX;
        }
        private void set_344_GraphControlPoint_OverflowValueX(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                that.OverflowValueX = (global::System.Nullable<double>)Value;
        }
        private object get_345_GraphControlPoint_OverflowValueY(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.OverflowValueY;
        }
        private void set_345_GraphControlPoint_OverflowValueY(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                that.OverflowValueY = (global::System.Nullable<double>)Value;
        }
        private object get_346_GraphControlPoint_XAxisSmallChange(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.XAxisSmallChange;
        }
        private object get_347_GraphControlPoint_YAxisSmallChange(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.YAxisSmallChange;
        }
        private object get_348_GraphControlPoint_PrecisionX(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.PrecisionX;
        }
        private object get_349_GraphControlPoint_PrecisionY(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.PrecisionY;
        }
        private object get_350_GraphControlPoint_TooltipText(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.GraphControlPoint)instance;
                return that.TooltipText;
        }
        private object get_351_Notifier_IsDisposed(object instance)
        {
                var that = (global::ZALSAREL.Notifier)instance;
                return that.IsDisposed;
        }
        private object get_352_ObservableValidator_HasErrors(object instance)
        {
                var that = (global::CommunityToolkit.Mvvm.ComponentModel.ObservableValidator)instance;
                return that.HasErrors;
        }
        private object get_353_InteractiveGraph_IsMonotonic(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.IsMonotonic;
        }
        private void set_353_InteractiveGraph_IsMonotonic(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.IsMonotonic = (bool)Value;
        }
        private object get_354_InteractiveGraph_MaxPoint(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.MaxPoint;
        }
        private void set_354_InteractiveGraph_MaxPoint(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.MaxPoint = (global::ZALSAREL.App.Controls.GraphControlPoint)Value;
        }
        private object get_355_InteractiveGraph_MinPoint(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.MinPoint;
        }
        private void set_355_InteractiveGraph_MinPoint(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.MinPoint = (global::ZALSAREL.App.Controls.GraphControlPoint)Value;
        }
        private object get_356_InteractiveGraph_ShouldShowFirstAndLastExtensionLines(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.ShouldShowFirstAndLastExtensionLines;
        }
        private void set_356_InteractiveGraph_ShouldShowFirstAndLastExtensionLines(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.ShouldShowFirstAndLastExtensionLines = (bool)Value;
        }
        private object get_357_InteractiveGraph_ShouldSnapFirstAndLastPoint(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.ShouldSnapFirstAndLastPoint;
        }
        private void set_357_InteractiveGraph_ShouldSnapFirstAndLastPoint(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.ShouldSnapFirstAndLastPoint = (bool)Value;
        }
        private object get_358_InteractiveGraph_XAxisLabel(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.XAxisLabel;
        }
        private void set_358_InteractiveGraph_XAxisLabel(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.XAxisLabel = (string)Value;
        }
        private object get_359_InteractiveGraph_XUnits(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.XUnits;
        }
        private void set_359_InteractiveGraph_XUnits(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.XUnits = (string)Value;
        }
        private object get_360_InteractiveGraph_YAxisLabel(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.YAxisLabel;
        }
        private void set_360_InteractiveGraph_YAxisLabel(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.YAxisLabel = (string)Value;
        }
        private object get_361_InteractiveGraph_YUnits(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.YUnits;
        }
        private void set_361_InteractiveGraph_YUnits(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.YUnits = (string)Value;
        }
        private object get_362_InteractiveGraph_RoundingZoneText(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.RoundingZoneText;
        }
        private void set_362_InteractiveGraph_RoundingZoneText(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.RoundingZoneText = (string)Value;
        }
        private object get_363_InteractiveGraph_RoundingZoneTopPosition(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.RoundingZoneTopPosition;
        }
        private void set_363_InteractiveGraph_RoundingZoneTopPosition(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.RoundingZoneTopPosition = (global::System.Nullable<double>)Value;
        }
        private object get_364_InteractiveGraph_ShouldLastPointConstrainedToZeroRpmLine(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.ShouldLastPointConstrainedToZeroRpmLine;
        }
        private void set_364_InteractiveGraph_ShouldLastPointConstrainedToZeroRpmLine(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                that.ShouldLastPointConstrainedToZeroRpmLine = (bool)Value;
        }
        private object get_365_InteractiveGraph_GraphControlPoints(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
                return that.GraphControlPoints;
        }
        private object get_366_InteractiveGraphControlPoint_CanvasLeftMax(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.CanvasLeftMax;
        }
        private void set_366_InteractiveGraphControlPoint_CanvasLeftMax(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                that.CanvasLeftMax = (global::System.Nullable<double>)Value;
        }
        private object get_367_InteractiveGraphControlPoint_CanvasLeftMin(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.CanvasLeftMin;
        }
        private void set_367_InteractiveGraphControlPoint_CanvasLeftMin(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                that.CanvasLeftMin = (global::System.Nullable<double>)Value;
        }
        private object get_368_InteractiveGraphControlPoint_CanvasTopMax(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.CanvasTopMax;
        }
        private void set_368_InteractiveGraphControlPoint_CanvasTopMax(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                that.CanvasTopMax = (global::System.Nullable<double>)Value;
        }
        private object get_369_InteractiveGraphControlPoint_CanvasTopMin(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.CanvasTopMin;
        }
        private void set_369_InteractiveGraphControlPoint_CanvasTopMin(object instance, object Value)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                that.CanvasTopMin = (global::System.Nullable<double>)Value;
        }
        private object get_370_InteractiveGraphControlPoint_IsXAxisEditable(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.IsXAxisEditable;
        }
        private object get_371_InteractiveGraphControlPoint_IsYAxisEditable(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.IsYAxisEditable;
        }
        private object get_372_InteractiveGraphControlPoint_XAxisLabel(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.XAxisLabel;
        }
        private object get_373_InteractiveGraphControlPoint_YAxisLabel(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.YAxisLabel;
        }
        private object get_374_InteractiveGraphControlPoint_XAxisUnit(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.XAxisUnit;
        }
        private object get_375_InteractiveGraphControlPoint_YAxisUnit(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.YAxisUnit;
        }
        private object get_376_InteractiveGraphControlPoint_XAxisDoubleFormatter(object instance)
        {
                var that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
                return that.XAxisDoubleFormatter;
        }
    }
}
#pragma warning restore 1591
