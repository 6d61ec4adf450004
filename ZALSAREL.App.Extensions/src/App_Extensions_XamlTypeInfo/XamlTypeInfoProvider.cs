#pragma warning disable

namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Returns the position of typeName in _typeNameTable, or -1 when no entry matches. The
        /// comparison is ordinal and case-sensitive, so "Foo" and "foo" are different names and no
        /// culture rules apply. If the table held the same name twice, the lower index would always
        /// win, because the loop returns on the first hit.
        /// </summary>
        private int LookupTypeIndexByName(string typeName)
        {
            // This null check is the only initialization guard, so the tables are built on the
            // first lookup rather than up front, and every later call goes straight to the scan.
            // Nothing here takes a lock, so two threads that arrive while the field is still null
            // can both call InitTypeTables.
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            // Reading _typeNameTable.Length right after the guard assumes that InitTypeTables
            // leaves this field non-null; otherwise this line throws NullReferenceException. An
            // empty table is valid and falls straight through to -1.
            for (int i=0; i<_typeNameTable.Length; i++)
            {
                // String.CompareOrdinal returns 0 only for identical character sequences. It
                // treats two nulls as equal and a null as less than any string, so a null typeName
                // matches only a null entry. Example: with the table {"A","B"} and typeName "B",
                // the loop compares "A" (nonzero), then "B" (0), and returns 1.
                if(0 == global::System.String.CompareOrdinal(_typeNameTable[i], typeName))
                {
                    // Returning inside the loop ends the scan at the first equal name, so a hit
                    // costs as many comparisons as its index plus one, and a miss costs the full
                    // table length.
                    return i;
                }
            }
            // -1 is the not-found signal, and callers must test for it before using the result as
            // an index into any array.
            return -1;
        }

        /// <summary>
        /// Performs the same linear search as the name lookup, but compares Type identity with the
        /// == operator. Matching is exact: a derived type, an implemented interface or a different
        /// construction of a generic never matches. For example,
        /// ObservableCollection&lt;GraphControlPoint&gt; and Collection&lt;GraphControlPoint&gt;
        /// would need separate entries.
        /// </summary>
        private int LookupTypeIndexByType(global::System.Type type)
        {
            // This guard checks _typeTable, not _typeNameTable, so each lookup decides
            // independently whether initialization is needed, and whichever one runs first
            // triggers InitTypeTables.
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            // As with the name table, the loop relies on InitTypeTables leaving _typeTable
            // non-null. A null type argument can only match a null entry.
            for (int i=0; i<_typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    // The first equal Type wins, so a later duplicate of the same Type would never
                    // be reached.
                    return i;
                }
            }
            // Returned when the type was never listed, and also for a null argument when the table
            // holds no null entry.
            return -1;
        }

        /// <summary>
        /// Each Activate_ method runs the parameterless constructor of one type and returns the new
        /// object typed as object, so callers need no compile-time knowledge of the concrete type.
        /// Every call builds a fresh instance, nothing is cached or shared between calls, and any
        /// exception from the constructor reaches the caller unchanged.
        /// </summary>
        private object Activate_0_StringExtension() { return new global::ZALSAREL.App.Markup.StringExtension(); }
        /// <summary>
        /// Like every factory here, this one takes no arguments, so any state the converter needs
        /// must come from its own constructor or be set on the instance after it is returned.
        /// </summary>
        private object Activate_4_HotkeyStatusToBrushConverter() { return new global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter(); }
        private object Activate_9_QuestionMarkToolTip() { return new global::ZALSAREL.App.Controls.QuestionMarkToolTip(); }
        private object Activate_15_PcieDeviceStatusToIconConverter() { return new global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter(); }
        private object Activate_18_EllipsisTextBlock() { return new global::ZALSAREL.App.Controls.EllipsisTextBlock(); }
        private object Activate_20_BoolToVisibilityConverter() { return new global::ZALSAREL.App.Converters.BoolToVisibilityConverter(); }
        /// <summary>
        /// SafeNumberBox (22) and NumberBox (23) have separate factories; asking for one never
        /// yields the other, because each method names exactly one concrete type.
        /// </summary>
        private object Activate_22_SafeNumberBox() { return new global::ZALSAREL.App.Controls.SafeNumberBox(); }
        /// <summary>
        /// NumberBox and the other Microsoft.UI.Xaml.Controls types below are WinUI elements. WinUI
        /// elements are tied to the thread that creates them, so these factories belong on a UI
        /// thread that has a dispatcher queue.
        /// </summary>
        private object Activate_23_NumberBox() { return new global::Microsoft.UI.Xaml.Controls.NumberBox(); }
        private object Activate_40_BezelCorrectionControl() { return new global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl(); }
        /// <summary>
        /// BaseViewModel and Notifier are constructed with no arguments, so any dependencies they
        /// need must come from their own constructors, not from this provider.
        /// </summary>
        private object Activate_43_BaseViewModel() { return new global::ZALSAREL.BaseViewModel(); }
        private object Activate_44_Notifier() { return new global::ZALSAREL.Notifier(); }
        private object Activate_47_BoolToBrushConverter() { return new global::ZALSAREL.App.Converters.BoolToBrushConverter(); }
        /// <summary>
        /// WrapPanel comes from CommunityToolkit.WinUI.Controls, so the factories also cover
        /// library types and not only this application's own types.
        /// </summary>
        private object Activate_48_WrapPanel() { return new global::CommunityToolkit.WinUI.Controls.WrapPanel(); }
        private object Activate_53_DisplayChildTemplate() { return new global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplate(); }
        private object Activate_66_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander(); }
        private object Activate_71_GenericPanel() { return new global::ZALSAREL.App.Controls.GenericPanel(); }
        private object Activate_87_ScrollablePageLayout() { return new global::ZALSAREL.App.Controls.ScrollablePageLayout(); }
        private object Activate_88_PageHeader() { return new global::ZALSAREL.App.Controls.PageHeader(); }
        private object Activate_89_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
        /// <summary>
        /// NavigationViewTemplateSettings and, further down, InfoBarTemplateSettings get their own
        /// factories even though their controls also have one; creating the control does not hand
        /// out these objects through this method.
        /// </summary>
        private object Activate_100_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
        private object Activate_101_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
        private object Activate_104_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }
        private object Activate_109_GenericPanelIndentedRangeChild() { return new global::ZALSAREL.App.Controls.GenericPanelIndentedRangeChild(); }
        private object Activate_110_GenericPanelIndentedChild() { return new global::ZALSAREL.App.Controls.GenericPanelIndentedChild(); }
        private object Activate_111_RadioButtons() { return new global::Microsoft.UI.Xaml.Controls.RadioButtons(); }
        /// <summary>
        /// BehaviorCollection, RadioButtonOverflowBehavior and the later EventTriggerBehavior,
        /// ActionCollection and ControlStoryboardAction are created as bare instances; attaching
        /// them to an element is left to the caller.
        /// </summary>
        private object Activate_113_BehaviorCollection() { return new global::Microsoft.Xaml.Interactivity.BehaviorCollection(); }
        private object Activate_115_RadioButtonOverflowBehavior() { return new global::ZALSAREL.App.Behaviors.RadioButtonOverflowBehavior(); }
        private object Activate_121_DisplayPageColorPane() { return new global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane(); }
        private object Activate_124_DisplayPageGeneralPane() { return new global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane(); }
        private object Activate_127_TextValuePanel() { return new global::ZALSAREL.App.Controls.TextValuePanel(); }
        private object Activate_130_DisplayPageInformationPane() { return new global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane(); }
        private object Activate_135_CollectionToBoolConverter() { return new global::ZALSAREL.App.Converters.CollectionToBoolConverter(); }
        private object Activate_137_DisplayPagePowerSavingPane() { return new global::ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane(); }
        private object Activate_147_InfoBar() { return new global::Microsoft.UI.Xaml.Controls.InfoBar(); }
        private object Activate_152_InfoBarTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings(); }
        private object Activate_153_GraphicsFeaturesPane() { return new global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane(); }
        private object Activate_163_EmbeddedCharacterConverter() { return new global::ZALSAREL.App.Converters.EmbeddedCharacterConverter(); }
        private object Activate_164_StringToSvgImageSourceConverter() { return new global::ZALSAREL.App.Converters.StringToSvgImageSourceConverter(); }
        private object Activate_166_GpuIndexToStyleConverter() { return new global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter(); }
        private object Activate_168_BoolToGeometryConverter() { return new global::ZALSAREL.App.Converters.BoolToGeometryConverter(); }
        private object Activate_170_PcieDeviceStatusToGeometryConverter() { return new global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter(); }
        private object Activate_172_PcieDeviceVersionToBrushConverter() { return new global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter(); }
        private object Activate_174_StringFormatConverter() { return new global::ZALSAREL.App.Converters.StringFormatConverter(); }
        private object Activate_176_AppLogoImageSource() { return new global::ZALSAREL.App.Resources.AppLogoImageSource(); }
        private object Activate_177_ProgressRing() { return new global::Microsoft.UI.Xaml.Controls.ProgressRing(); }
        private object Activate_179_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
        private object Activate_201_PerformanceMetricOptionsMetricsPane() { return new global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPane(); }
        private object Activate_204_PerformanceMetricOptionsOverlayPane() { return new global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPane(); }
        private object Activate_207_BreadcrumbBar() { return new global::Microsoft.UI.Xaml.Controls.BreadcrumbBar(); }
        private object Activate_214_LimitIndicatorCollectionToBarDataCollectionConverter() { return new global::ZALSAREL.App.Converters.LimitIndicatorCollectionToBarDataCollectionConverter(); }
        private object Activate_216_StringToVisibilityConverter() { return new global::ZALSAREL.App.Converters.StringToVisibilityConverter(); }
        private object Activate_217_ProviderTypeToColorConverter() { return new global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToColorConverter(); }
        private object Activate_220_ProviderTypeToGraphLineBrushConverter() { return new global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter(); }
        private object Activate_222_ProviderTypeToGraphFillBrushConverter() { return new global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter(); }
        /// <summary>
        /// GraphIconTemplateSelector and GraphTemplateSelector (223, 227) are constructed like any
        /// other type here, with no templates assigned; any template properties must be set on the
        /// returned object.
        /// </summary>
        private object Activate_223_GraphIconTemplateSelector() { return new global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector(); }
        private object Activate_224_BaseGraph() { return new global::ZALSAREL.App.Controls.BaseGraph(); }
        private object Activate_227_GraphTemplateSelector() { return new global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector(); }
        private object Activate_228_ScrollToBottomBehavior() { return new global::ZALSAREL.App.Behaviors.ScrollToBottomBehavior(); }
        private object Activate_231_SinglePointGraph() { return new global::ZALSAREL.App.Controls.SinglePointGraph(); }
        private object Activate_236_BarGraph() { return new global::ZALSAREL.App.Controls.BarGraph(); }
        private object Activate_242_LineGraph() { return new global::ZALSAREL.App.Controls.LineGraph(); }
        private object Activate_243_PerformanceAdaptersPane() { return new global::ZALSAREL.App.Extensions.Performance.PerformanceAdaptersPane(); }
        private object Activate_245_ToggleSplitButton() { return new global::Microsoft.UI.Xaml.Controls.ToggleSplitButton(); }
        private object Activate_246_SplitButton() { return new global::Microsoft.UI.Xaml.Controls.SplitButton(); }
        private object Activate_247_IconRadioButton() { return new global::ZALSAREL.App.Controls.IconRadioButton(); }
        private object Activate_248_EnhancedRadioButton() { return new global::ZALSAREL.App.Controls.EnhancedRadioButton(); }
        private object Activate_249_PopupContainer() { return new global::ZALSAREL.App.Controls.PopupContainer(); }
        private object Activate_258_PerformanceTuningTypeToVisibilityConverter() { return new global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningTypeToVisibilityConverter(); }
        private object Activate_260_PerformanceTuningCurvePointToPointCollectionConverter() { return new global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningCurvePointToPointCollectionConverter(); }
        private object Activate_262_InteractiveGraph() { return new global::ZALSAREL.App.Controls.InteractiveGraph(); }
        /// <summary>
        /// Factories 263, 264 and 265 all close their generic type over GraphControlPoint. A
        /// collection of any other element type would need its own method, because each closed
        /// generic is a distinct runtime type. For example, Activate_264 yields
        /// ObservableCollection&lt;GraphControlPoint&gt;, which is not the same Type as
        /// ObservableCollection&lt;object&gt;.
        /// </summary>
        private object Activate_263_ObservableElementPropertyCollection() { return new global::ZALSAREL.ObservableElementPropertyCollection<global::ZALSAREL.App.Controls.GraphControlPoint>(); }
        private object Activate_264_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::ZALSAREL.App.Controls.GraphControlPoint>(); }
        /// <summary>
        /// Collection&lt;GraphControlPoint&gt; has its own factory even though
        /// ObservableCollection&lt;T&gt; derives from Collection&lt;T&gt;; the exact-type lookup
        /// above never substitutes one for the other.
        /// </summary>
        private object Activate_265_Collection() { return new global::System.Collections.ObjectModel.Collection<global::ZALSAREL.App.Controls.GraphControlPoint>(); }
        private object Activate_270_DoubleFormatter() { return new global::ZALSAREL.App.Controls.DoubleFormatter(); }
        private object Activate_271_PerformanceTuningAdapterPane() { return new global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane(); }
        private object Activate_285_OptimizationPane() { return new global::ZALSAREL.App.Extensions.Processing.OptimizationPane(); }
        private object Activate_295_BoolToDoubleConverter() { return new global::ZALSAREL.App.Converters.BoolToDoubleConverter(); }
        private object Activate_296_EventTriggerBehavior() { return new global::Microsoft.Xaml.Interactivity.EventTriggerBehavior(); }
        private object Activate_298_ActionCollection() { return new global::Microsoft.Xaml.Interactivity.ActionCollection(); }
        private object Activate_299_ControlStoryboardAction() { return new global::Microsoft.Xaml.Interactivity.ControlStoryboardAction(); }
        private object Activate_334_BoolToBitmapImageConverter() { return new global::ZALSAREL.App.Converters.BoolToBitmapImageConverter(); }
        private object Activate_343_NegateBoolConverter() { return new global::ZALSAREL.App.Converters.NegateBoolConverter(); }
        private object Activate_345_NullableBoolToBoolConverter() { return new global::ZALSAREL.App.Converters.NullableBoolToBoolConverter(); }
        private object Activate_347_ObjectToVisibilityConverter() { return new global::ZALSAREL.App.Converters.ObjectToVisibilityConverter(); }
        private object Activate_348_ConditionalRadioButtonItemBehavior() { return new global::ZALSAREL.App.Behaviors.ConditionalRadioButtonItemBehavior(); }
        private object Activate_350_ImageIconSource() { return new global::Microsoft.UI.Xaml.Controls.ImageIconSource(); }
        /// <summary>
        /// TreeViewNode is the last factory. The numbers rise in order but with gaps (0, 4, 9, 15
        /// and so on), so a number with no Activate_ method in this file has no factory here.
        /// </summary>
        private object Activate_357_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode(); }

        /// <summary>
        /// Each StaticInitializer_ method calls RuntimeHelpers.RunClassConstructor on one type
        /// handle, which runs that type's static constructor if it has not run yet. The runtime
        /// runs a type initializer at most once, so repeated calls return without doing anything.
        /// If the initializer threw earlier, the call throws TypeInitializationException again
        /// instead of retrying.
        /// </summary>
        private void StaticInitializer_0_StringExtension()
        {
            // Because the handle comes from typeof, the compiler checks the type reference, so
            // renaming or removing StringExtension breaks the build rather than failing at run
            // time.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Markup.StringExtension).TypeHandle);
        }
        private void StaticInitializer_1_AppMarkupExtension()
        {
            // Unlike StringExtension (0), AppMarkupExtension (1) has only an initializer in this
            // file, so it can be prepared here but not created.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Markup.AppMarkupExtension).TypeHandle);
        }
        private void StaticInitializer_4_HotkeyStatusToBrushConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Converters.HotkeyStatusToBrushConverter).TypeHandle);
        }
        private void StaticInitializer_5_ValueConverter()
        {
            // ValueConverter is generic, and static fields belong to each closed construction
            // separately. ValueConverter<HotkeyValidity, Brush> here,
            // ValueConverter<PcieDeviceStatus, object> at 16 and ValueConverter<bool, Visibility>
            // at 21 are three distinct types, and running one initializer does not run the others.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Converters.ValueConverter<global::ZALSAREL.HotkeyValidity, global::Microsoft.UI.Xaml.Media.Brush>).TypeHandle);
        }
        private void StaticInitializer_9_QuestionMarkToolTip()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Controls.QuestionMarkToolTip).TypeHandle);
        }
        private void StaticInitializer_13_HotKeyDialog()
        {
            // HotKeyDialog has only an initializer. The dialogs at 13, 17, 19 and 41 have no
            // matching Activate_ method in this file.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Common.HotKeyDialog).TypeHandle);
        }
        private void StaticInitializer_15_PcieDeviceStatusToIconConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Converters.PcieDeviceStatusToIconConverter).TypeHandle);
        }
        private void StaticInitializer_16_ValueConverter()
        {
            // Using object as the second type argument makes this closed type different from the
            // Brush-based converter at 5, with its own static state.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Converters.ValueConverter<global::ZALSAREL.DeviceControl.GPU.PcieDeviceStatus, object>).TypeHandle);
        }
        private void StaticInitializer_17_PcieDialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Common.PcieDialog).TypeHandle);
        }
        private void StaticInitializer_18_EllipsisTextBlock()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Controls.EllipsisTextBlock).TypeHandle);
        }
        private void StaticInitializer_19_CloneDisplayDialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.CloneDisplayDialog).TypeHandle);
        }
        private void StaticInitializer_20_BoolToVisibilityConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Converters.BoolToVisibilityConverter).TypeHandle);
        }
        private void StaticInitializer_21_ValueConverter()
        {
            // Both type arguments are value types, yet this closed generic is still a separate
            // type that needs its own call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Converters.ValueConverter<bool, global::Microsoft.UI.Xaml.Visibility>).TypeHandle);
        }
        private void StaticInitializer_22_SafeNumberBox()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Controls.SafeNumberBox).TypeHandle);
        }
        private void StaticInitializer_23_NumberBox()
        {
            // Library types such as NumberBox also get initializers. For any type without a static
            // constructor, RunClassConstructor has nothing to run and simply returns.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NumberBox).TypeHandle);
        }
        private void StaticInitializer_25_Func()
        {
            // Func<double,double>, MulticastDelegate and Delegate (25 to 27) each appear with
            // their own entry, rather than the base types being reached through the derived one.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::System.Func<double, double>).TypeHandle);
        }
        private void StaticInitializer_26_MulticastDelegate()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::System.MulticastDelegate).TypeHandle);
        }
        private void StaticInitializer_27_Delegate()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::System.Delegate).TypeHandle);
        }
        private void StaticInitializer_30_NumberBoxSpinButtonPlacementMode()
        {
            // Enum types such as NumberBoxSpinButtonPlacementMode are passed the same way as
            // classes. C# enums cannot declare a static constructor, so for them the call has
            // nothing to do.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode).TypeHandle);
        }
        private void StaticInitializer_31_Enum()
        {
            // System.Enum and System.ValueType (31, 32) are abstract, so they can be prepared
            // here, but neither could have an Activate_ method, because an abstract class cannot
            // be constructed with new.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::System.Enum).TypeHandle);
        }
        private void StaticInitializer_32_ValueType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::System.ValueType).TypeHandle);
        }
        private void StaticInitializer_35_INumberFormatter2()
        {
            // INumberFormatter2 is an interface, and RunClassConstructor accepts its handle. An
            // interface without a type initializer leaves the call with nothing to run.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Windows.Globalization.NumberFormatting.INumberFormatter2).TypeHandle);
        }
        private void StaticInitializer_39_NumberBoxValidationMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode).TypeHandle);
        }
        private void StaticInitializer_40_BezelCorrectionControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.Combined.BezelCorrectionControl).TypeHandle);
        }
        private void StaticInitializer_41_CombinedDisplayDialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.Combined.CombinedDisplayDialog).TypeHandle);
        }
        private void StaticInitializer_42_CombinedDisplayDialogViewModel()
        {
            // The view model at 42 and its page-side dialog at 41 have separate entries, so
            // preparing one does not prepare the other.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.Combined.CombinedDisplayDialogViewModel).TypeHandle);
        }
        private void StaticInitializer_43_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.BaseViewModel).TypeHandle);
        }
        private void StaticInitializer_44_Notifier()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.Notifier).TypeHandle);
        }
        private void StaticInitializer_45_ObservableValidator()
        {
            // ObservableValidator (45) and ObservableObject (46) come from CommunityToolkit.Mvvm.
            // Each is prepared through its own handle, next to BaseViewModel at 43.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableValidator).TypeHandle);
        }
        private void StaticInitializer_46_ObservableObject()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject).TypeHandle);
        }
        private void StaticInitializer_47_BoolToBrushConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Converters.BoolToBrushConverter).TypeHandle);
        }
        private void StaticInitializer_48_WrapPanel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::CommunityToolkit.WinUI.Controls.WrapPanel).TypeHandle);
        }
        private void StaticInitializer_51_Thickness()
        {
            // Thickness (51), and CornerRadius at 75, are structs; their handles go through the
            // same call as class handles.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Thickness).TypeHandle);
        }
        private void StaticInitializer_52_StretchChild()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::CommunityToolkit.WinUI.Controls.StretchChild).TypeHandle);
        }
        private void StaticInitializer_53_DisplayChildTemplate()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplate).TypeHandle);
        }
        private void StaticInitializer_54_DisplayChildTemplateViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplateViewModel).TypeHandle);
        }
        private void StaticInitializer_55_NavigationViewModel()
        {
            // NavigationViewModel appears in four forms: non-generic at 56, and closed over
            // DisplayChildTemplateViewModel (55), DisplayCombinedViewModel (63) and
            // DisplayViewModel (86). Each form is its own runtime type with its own static state,
            // so each needs its own initializer call.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Display.Combined.DisplayChildTemplateViewModel>).TypeHandle);
        }
        private void StaticInitializer_56_NavigationViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Navigation.NavigationViewModel).TypeHandle);
        }
        private void StaticInitializer_57_DisplayCombinedPageT()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPageT).TypeHandle);
        }
        private void StaticInitializer_58_SubPageT()
        {
            // SubPageT, BaseSubPage, ExtensionPageT, BaseExtensionPage and BaseAppExtension are
            // written without global::. They resolve by searching outward from
            // ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo, so a type with the same name in
            // a nearer namespace would be picked instead. Moving this file to another namespace
            // can also change which type is bound.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(SubPageT<global::ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage, global::ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel>).TypeHandle);
        }
        private void StaticInitializer_59_BaseSubPage()
        {
            // BaseSubPage is named with no type arguments, so this handle is a non-generic type,
            // separate from the closed SubPageT in the method above.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(BaseSubPage).TypeHandle);
        }
        private void StaticInitializer_60_NavigationPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Navigation.NavigationPage).TypeHandle);
        }
        private void StaticInitializer_62_DisplayCombinedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel).TypeHandle);
        }
        private void StaticInitializer_63_NavigationViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedViewModel>).TypeHandle);
        }
        private void StaticInitializer_64_NavigationPageType()
        {
            // NavigationPageType (64) is prepared just before IServiceProvider (65). Their order
            // in this file imposes nothing at run time, because each method is independent.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.NavigationPageType).TypeHandle);
        }
        private void StaticInitializer_65_IServiceProvider()
        {
            // System.IServiceProvider is a framework interface, handled like INumberFormatter2
            // above.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::System.IServiceProvider).TypeHandle);
        }
        private void StaticInitializer_66_Expander()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.Expander).TypeHandle);
        }
        private void StaticInitializer_67_ExpandDirection()
        {
            // ExpandDirection (67) and ExpanderTemplateSettings (69) sit beside Expander (66), but
            // only Expander also has a factory.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.ExpandDirection).TypeHandle);
        }
        private void StaticInitializer_69_ExpanderTemplateSettings()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings).TypeHandle);
        }
        private void StaticInitializer_71_GenericPanel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Controls.GenericPanel).TypeHandle);
        }
        private void StaticInitializer_72_BaseControlPanel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Controls.BaseControlPanel).TypeHandle);
        }
        private void StaticInitializer_73_ImageType()
        {
            // ImageType (73) comes from the ZALSAREL.App.Dictionaries namespace, unlike the
            // surrounding control types, and has only an initializer here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Dictionaries.ImageType).TypeHandle);
        }
        private void StaticInitializer_75_CornerRadius()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.CornerRadius).TypeHandle);
        }
        private void StaticInitializer_77_DisplayCombinedPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.Combined.DisplayCombinedPage).TypeHandle);
        }
        private void StaticInitializer_78_DisplayIdentifyNumberWindow()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.DisplayIdentifyNumberWindow).TypeHandle);
        }
        private void StaticInitializer_80_DisplayPageT()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.DisplayPageT).TypeHandle);
        }
        private void StaticInitializer_81_ExtensionPageT()
        {
            // ExtensionPageT here and BaseAppExtension at 84 are closed over the same three
            // arguments (DisplayExtension, DisplayPage and DisplayViewModel), yet they remain two
            // separate types, each with its own handle and static state.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(ExtensionPageT<global::ZALSAREL.App.Extensions.Display.DisplayExtension, global::ZALSAREL.App.Extensions.Display.DisplayPage, global::ZALSAREL.App.Extensions.Display.DisplayViewModel>).TypeHandle);
        }
        private void StaticInitializer_82_BaseExtensionPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(BaseExtensionPage).TypeHandle);
        }
        private void StaticInitializer_83_DisplayExtension()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.DisplayExtension).TypeHandle);
        }
        private void StaticInitializer_84_BaseAppExtension()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(BaseAppExtension<global::ZALSAREL.App.Extensions.Display.DisplayExtension, global::ZALSAREL.App.Extensions.Display.DisplayPage, global::ZALSAREL.App.Extensions.Display.DisplayViewModel>).TypeHandle);
        }
        private void StaticInitializer_85_DisplayViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.DisplayViewModel).TypeHandle);
        }
        private void StaticInitializer_86_NavigationViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Display.DisplayViewModel>).TypeHandle);
        }
        private void StaticInitializer_87_ScrollablePageLayout()
        {
            // ScrollablePageLayout (87) and PageHeader (88) have both an initializer and a
            // factory, so the order of use is free. Constructing an instance through the factory
            // would itself trigger the static constructor first, as C# guarantees before any
            // instance constructor runs.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Controls.ScrollablePageLayout).TypeHandle);
        }
        private void StaticInitializer_88_PageHeader()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Controls.PageHeader).TypeHandle);
        }
        private void StaticInitializer_89_NavigationView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationView).TypeHandle);
        }
        private void StaticInitializer_90_NavigationViewBackButtonVisible()
        {
            // NavigationViewBackButtonVisible and the other NavigationView enumerations (91, 94,
            // 97, 98, 99) each get their own entry, with nothing for their initializers to run.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible).TypeHandle);
        }
        private void StaticInitializer_91_NavigationViewPaneDisplayMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode).TypeHandle);
        }
        private void StaticInitializer_94_NavigationViewDisplayMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode).TypeHandle);
        }
        private void StaticInitializer_95_IList()
        {
            // IList<object> is a closed generic interface, so its handle differs from IList<T>
            // over any other element type.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::System.Collections.Generic.IList<object>).TypeHandle);
        }
        private void StaticInitializer_97_NavigationViewOverflowLabelMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode).TypeHandle);
        }
        private void StaticInitializer_98_NavigationViewSelectionFollowsFocus()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus).TypeHandle);
        }
        private void StaticInitializer_99_NavigationViewShoulderNavigationEnabled()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled).TypeHandle);
        }
        private void StaticInitializer_100_NavigationViewTemplateSettings()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings).TypeHandle);
        }
        private void StaticInitializer_101_NavigationViewItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem).TypeHandle);
        }
        private void StaticInitializer_102_NavigationViewItemBase()
        {
            // NavigationViewItemBase (102) sits next to NavigationViewItem (101), but only
            // NavigationViewItem also has a factory.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase).TypeHandle);
        }
        private void StaticInitializer_104_InfoBadge()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge).TypeHandle);
        }
        private void StaticInitializer_105_DisplayPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.DisplayPage).TypeHandle);
        }
        private void StaticInitializer_106_DisplayPageColorPaneT()
        {
            // DisplayPageColorPaneT (106) is initialized separately from DisplayPageColorPane,
            // whose factory is Activate_121.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.DisplayPageColorPaneT).TypeHandle);
        }
        private void StaticInitializer_107_DisplayPagePaneT()
        {
            // This method, number 107, is the last initializer. Several Activate_ numbers are
            // higher, such as 109 and 357, so not every factory has a matching initializer in this
            // file.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof(global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane>).TypeHandle);
        }
    }
}
