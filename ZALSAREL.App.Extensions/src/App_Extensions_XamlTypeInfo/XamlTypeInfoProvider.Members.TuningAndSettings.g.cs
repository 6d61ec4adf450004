using System;
using System.Collections.Concurrent;

#pragma warning disable 436 // Don't warn about duplicate TypeInfoProvider, it can be present in multiple assemblies for the same project.
namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        // Property getters
        private object get_377_InteractiveGraphControlPoint_YAxisDoubleFormatter(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.YAxisDoubleFormatter;
        }
        private object get_378_InteractiveGraphControlPoint_GraphPoint(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            return that.GraphPoint;
        }
        private object get_379_InteractiveGraph_XScale(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.XScale;
        }
        private object get_380_InteractiveGraph_YScale(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.YScale;
        }
        private object get_381_InteractiveGraph_CurrentMousePosition(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.CurrentMousePosition;
        }
        private object get_382_InteractiveGraph_IsMouseOnCanvas(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.IsMouseOnCanvas;
        }
        private object get_383_InteractiveGraph_TopLeftLabel(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.TopLeftLabel;
        }
        private object get_384_InteractiveGraph_BottomLeftLabel(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.BottomLeftLabel;
        }
        private object get_385_InteractiveGraph_BottomRightLabel(object instance)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            return that.BottomRightLabel;
        }
        private object get_386_PerformanceTuningAdapterPane_TuningProperties(object instance)
        {
            ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane that = (global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane)instance;
            return that.TuningProperties;
        }
        private object get_387_PerformanceTuningAdapterPane_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane that = (global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane)instance;
            return that.ViewModel;
        }
        private object get_388_SubPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage, global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage, global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_389_SubPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage, global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage, global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel>)instance;
            return that.ViewModel;
        }
        private object get_390_PerformanceTuningPage_Title(object instance)
        {
            ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage that = (global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage)instance;
            return that.Title;
        }
        private object get_391_ExtensionPageT_Extension(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Processing.ProcessingExtension, global::ZALSAREL.App.Extensions.Processing.ProcessingPage, global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Processing.ProcessingExtension, global::ZALSAREL.App.Extensions.Processing.ProcessingPage, global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel>)instance;
            return that.Extension;
        }
        private object get_392_ExtensionPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Processing.ProcessingExtension, global::ZALSAREL.App.Extensions.Processing.ProcessingPage, global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Processing.ProcessingExtension, global::ZALSAREL.App.Extensions.Processing.ProcessingPage, global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_393_ExtensionPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Processing.ProcessingExtension, global::ZALSAREL.App.Extensions.Processing.ProcessingPage, global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Processing.ProcessingExtension, global::ZALSAREL.App.Extensions.Processing.ProcessingPage, global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel>)instance;
            return that.ViewModel;
        }
        private object get_394_OptimizationPane_Optimization(object instance)
        {
            ZALSAREL.App.Extensions.Processing.OptimizationPane that = (global::ZALSAREL.App.Extensions.Processing.OptimizationPane)instance;
            return that.Optimization;
        }
        private object get_395_OptimizationPane_SettingsEnabled(object instance)
        {
            ZALSAREL.App.Extensions.Processing.OptimizationPane that = (global::ZALSAREL.App.Extensions.Processing.OptimizationPane)instance;
            return that.SettingsEnabled;
        }
        private object get_396_OptimizationPane_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.Processing.OptimizationPane that = (global::ZALSAREL.App.Extensions.Processing.OptimizationPane)instance;
            return that.ViewModel;
        }
        private object get_397_ExtensionPageT_Extension(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilesExtension, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage, global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilesExtension, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage, global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel>)instance;
            return that.Extension;
        }
        private object get_398_ExtensionPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilesExtension, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage, global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilesExtension, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage, global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_399_ExtensionPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilesExtension, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage, global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilesExtension, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage, global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel>)instance;
            return that.ViewModel;
        }
        private object get_400_BoolToDoubleConverter_FalseValue(object instance)
        {
            ZALSAREL.App.Converters.BoolToDoubleConverter that = (global::ZALSAREL.App.Converters.BoolToDoubleConverter)instance;
            return that.FalseValue;
        }
        private object get_401_BoolToDoubleConverter_TrueValue(object instance)
        {
            ZALSAREL.App.Converters.BoolToDoubleConverter that = (global::ZALSAREL.App.Converters.BoolToDoubleConverter)instance;
            return that.TrueValue;
        }
        private object get_402_Trigger_Actions(object instance)
        {
            Microsoft.Xaml.Interactivity.Trigger that = (global::Microsoft.Xaml.Interactivity.Trigger)instance;
            return that.Actions;
        }
        private object get_403_EventTriggerBehavior_EventName(object instance)
        {
            Microsoft.Xaml.Interactivity.EventTriggerBehavior that = (global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)instance;
            return that.EventName;
        }
        private object get_404_EventTriggerBehavior_SourceObject(object instance)
        {
            Microsoft.Xaml.Interactivity.EventTriggerBehavior that = (global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)instance;
            return that.SourceObject;
        }
        private object get_405_Behavior_AssociatedObject(object instance)
        {
            Microsoft.Xaml.Interactivity.Behavior that = (global::Microsoft.Xaml.Interactivity.Behavior)instance;
            return that.AssociatedObject;
        }
        private object get_406_ControlStoryboardAction_ControlStoryboardOption(object instance)
        {
            Microsoft.Xaml.Interactivity.ControlStoryboardAction that = (global::Microsoft.Xaml.Interactivity.ControlStoryboardAction)instance;
            return that.ControlStoryboardOption;
        }
        private object get_407_ControlStoryboardAction_Storyboard(object instance)
        {
            Microsoft.Xaml.Interactivity.ControlStoryboardAction that = (global::Microsoft.Xaml.Interactivity.ControlStoryboardAction)instance;
            return that.Storyboard;
        }
        private object get_408_SubPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage, global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage, global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_409_SubPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage, global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage, global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel>)instance;
            return that.ViewModel;
        }
        private object get_410_SettingsAboutPage_Title(object instance)
        {
            ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage that = (global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage)instance;
            return that.Title;
        }
        private object get_411_BugReportProgressDialog_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.Settings.BugReport.BugReportProgressDialog that = (global::ZALSAREL.App.Extensions.Settings.BugReport.BugReportProgressDialog)instance;
            return that.ViewModel;
        }
        private object get_412_SubPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage, global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage, global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_413_SubPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage, global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage, global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel>)instance;
            return that.ViewModel;
        }
        private object get_414_SettingsBugReportPage_Title(object instance)
        {
            ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage that = (global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage)instance;
            return that.Title;
        }
        private object get_415_SubPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage, global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage, global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_416_SubPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage, global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage, global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesViewModel>)instance;
            return that.ViewModel;
        }
        private object get_417_SettingsPreferencesPage_Title(object instance)
        {
            ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage that = (global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage)instance;
            return that.Title;
        }
        private object get_418_ExtensionPageT_Extension(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Settings.SettingsExtension, global::ZALSAREL.App.Extensions.Settings.SettingsPage, global::ZALSAREL.App.Extensions.Settings.SettingsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Settings.SettingsExtension, global::ZALSAREL.App.Extensions.Settings.SettingsPage, global::ZALSAREL.App.Extensions.Settings.SettingsViewModel>)instance;
            return that.Extension;
        }
        private object get_419_ExtensionPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Settings.SettingsExtension, global::ZALSAREL.App.Extensions.Settings.SettingsPage, global::ZALSAREL.App.Extensions.Settings.SettingsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Settings.SettingsExtension, global::ZALSAREL.App.Extensions.Settings.SettingsPage, global::ZALSAREL.App.Extensions.Settings.SettingsViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_420_ExtensionPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Settings.SettingsExtension, global::ZALSAREL.App.Extensions.Settings.SettingsPage, global::ZALSAREL.App.Extensions.Settings.SettingsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Settings.SettingsExtension, global::ZALSAREL.App.Extensions.Settings.SettingsPage, global::ZALSAREL.App.Extensions.Settings.SettingsViewModel>)instance;
            return that.ViewModel;
        }
        private object get_421_SubPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage, global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage, global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_422_SubPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage, global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage, global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportViewModel>)instance;
            return that.ViewModel;
        }
        private object get_423_SettingsSupportPage_Title(object instance)
        {
            ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage that = (global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage)instance;
            return that.Title;
        }
        private object get_424_SubPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage, global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage, global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_425_SubPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage, global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage, global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel>)instance;
            return that.ViewModel;
        }
        private object get_426_BoolToBitmapImageConverter_FalseValue(object instance)
        {
            ZALSAREL.App.Converters.BoolToBitmapImageConverter that = (global::ZALSAREL.App.Converters.BoolToBitmapImageConverter)instance;
            return that.FalseValue;
        }
        private object get_427_BoolToBitmapImageConverter_TrueValue(object instance)
        {
            ZALSAREL.App.Converters.BoolToBitmapImageConverter that = (global::ZALSAREL.App.Converters.BoolToBitmapImageConverter)instance;
            return that.TrueValue;
        }
        private object get_428_SettingsSystemPage_Title(object instance)
        {
            ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage that = (global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage)instance;
            return that.Title;
        }
        private object get_429_ExtensionPageT_Extension(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Video.VideoExtension, global::ZALSAREL.App.Extensions.Video.VideoPage, global::ZALSAREL.App.Extensions.Video.VideoViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Video.VideoExtension, global::ZALSAREL.App.Extensions.Video.VideoPage, global::ZALSAREL.App.Extensions.Video.VideoViewModel>)instance;
            return that.Extension;
        }
        private object get_430_ExtensionPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Video.VideoExtension, global::ZALSAREL.App.Extensions.Video.VideoPage, global::ZALSAREL.App.Extensions.Video.VideoViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Video.VideoExtension, global::ZALSAREL.App.Extensions.Video.VideoPage, global::ZALSAREL.App.Extensions.Video.VideoViewModel>)instance;
            return that.SupportsPageCache;
        }
        private object get_431_ExtensionPageT_ViewModel(object instance)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Video.VideoExtension, global::ZALSAREL.App.Extensions.Video.VideoPage, global::ZALSAREL.App.Extensions.Video.VideoViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Video.VideoExtension, global::ZALSAREL.App.Extensions.Video.VideoPage, global::ZALSAREL.App.Extensions.Video.VideoViewModel>)instance;
            return that.ViewModel;
        }
        private object get_432_ConditionalRadioButtonItemBehavior_IsItemVisible(object instance)
        {
            ZALSAREL.App.Behaviors.ConditionalRadioButtonItemBehavior that = (global::ZALSAREL.App.Behaviors.ConditionalRadioButtonItemBehavior)instance;
            return that.IsItemVisible;
        }
        private object get_433_ImageIconSource_ImageSource(object instance)
        {
            Microsoft.UI.Xaml.Controls.ImageIconSource that = (global::Microsoft.UI.Xaml.Controls.ImageIconSource)instance;
            return that.ImageSource;
        }
        private object get_434_SubPageT_SupportsPageCache(object instance)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilePage, global::ZALSAREL.App.Extensions.Profiles.ProfileViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilePage, global::ZALSAREL.App.Extensions.Profiles.ProfileViewModel>)instance;
            return that.SupportsPageCache;
        }
        // Property setters
        private void set_378_InteractiveGraphControlPoint_GraphPoint(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraphControlPoint that = (global::ZALSAREL.App.Controls.InteractiveGraphControlPoint)instance;
            that.GraphPoint = (global::ZALSAREL.App.Controls.GraphControlPoint)Value;
        }
        private void set_381_InteractiveGraph_CurrentMousePosition(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            that.CurrentMousePosition = (global::System.String)Value;
        }
        private void set_382_InteractiveGraph_IsMouseOnCanvas(object instance, object Value)
        {
            ZALSAREL.App.Controls.InteractiveGraph that = (global::ZALSAREL.App.Controls.InteractiveGraph)instance;
            that.IsMouseOnCanvas = (global::System.Boolean)Value;
        }
        private void set_386_PerformanceTuningAdapterPane_TuningProperties(object instance, object Value)
        {
            ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane that = (global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane)instance;
            that.TuningProperties = (global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPropertiesViewModel)Value;
        }
        private void set_387_PerformanceTuningAdapterPane_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane that = (global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningAdapterPane)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPropertiesViewModel)Value;
        }
        private void set_389_SubPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage, global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningPage, global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Performance.Tuning.PerformanceTuningViewModel)Value;
        }
        private void set_393_ExtensionPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Processing.ProcessingExtension, global::ZALSAREL.App.Extensions.Processing.ProcessingPage, global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Processing.ProcessingExtension, global::ZALSAREL.App.Extensions.Processing.ProcessingPage, global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Processing.ProcessingViewModel)Value;
        }
        private void set_394_OptimizationPane_Optimization(object instance, object Value)
        {
            ZALSAREL.App.Extensions.Processing.OptimizationPane that = (global::ZALSAREL.App.Extensions.Processing.OptimizationPane)instance;
            that.Optimization = (global::ZALSAREL.App.Extensions.Processing.OptimizationViewModel)Value;
        }
        private void set_395_OptimizationPane_SettingsEnabled(object instance, object Value)
        {
            ZALSAREL.App.Extensions.Processing.OptimizationPane that = (global::ZALSAREL.App.Extensions.Processing.OptimizationPane)instance;
            that.SettingsEnabled = (global::System.Boolean)Value;
        }
        private void set_396_OptimizationPane_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.Processing.OptimizationPane that = (global::ZALSAREL.App.Extensions.Processing.OptimizationPane)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Processing.OptimizationViewModel)Value;
        }
        private void set_399_ExtensionPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilesExtension, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage, global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Profiles.ProfilesExtension, global::ZALSAREL.App.Extensions.Profiles.ProfilesPage, global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Profiles.ProfilesViewModel)Value;
        }
        private void set_400_BoolToDoubleConverter_FalseValue(object instance, object Value)
        {
            ZALSAREL.App.Converters.BoolToDoubleConverter that = (global::ZALSAREL.App.Converters.BoolToDoubleConverter)instance;
            that.FalseValue = (global::System.Double)Value;
        }
        private void set_401_BoolToDoubleConverter_TrueValue(object instance, object Value)
        {
            ZALSAREL.App.Converters.BoolToDoubleConverter that = (global::ZALSAREL.App.Converters.BoolToDoubleConverter)instance;
            that.TrueValue = (global::System.Double)Value;
        }
        private void set_403_EventTriggerBehavior_EventName(object instance, object Value)
        {
            Microsoft.Xaml.Interactivity.EventTriggerBehavior that = (global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)instance;
            that.EventName = (global::System.String)Value;
        }
        private void set_404_EventTriggerBehavior_SourceObject(object instance, object Value)
        {
            Microsoft.Xaml.Interactivity.EventTriggerBehavior that = (global::Microsoft.Xaml.Interactivity.EventTriggerBehavior)instance;
            that.SourceObject = (global::System.Object)Value;
        }
        private void set_406_ControlStoryboardAction_ControlStoryboardOption(object instance, object Value)
        {
            Microsoft.Xaml.Interactivity.ControlStoryboardAction that = (global::Microsoft.Xaml.Interactivity.ControlStoryboardAction)instance;
            that.ControlStoryboardOption = (global::Microsoft.Xaml.Interactivity.ControlStoryboardOption)Value;
        }
        private void set_407_ControlStoryboardAction_Storyboard(object instance, object Value)
        {
            Microsoft.Xaml.Interactivity.ControlStoryboardAction that = (global::Microsoft.Xaml.Interactivity.ControlStoryboardAction)instance;
            that.Storyboard = (global::Microsoft.UI.Xaml.Media.Animation.Storyboard)Value;
        }
        private void set_409_SubPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage, global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutPage, global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Settings.About.SettingsAboutViewModel)Value;
        }
        private void set_413_SubPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage, global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportPage, global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Settings.BugReport.SettingsBugReportViewModel)Value;
        }
        private void set_416_SubPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage, global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesPage, global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Settings.Preferences.SettingsPreferencesViewModel)Value;
        }
        private void set_420_ExtensionPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Settings.SettingsExtension, global::ZALSAREL.App.Extensions.Settings.SettingsPage, global::ZALSAREL.App.Extensions.Settings.SettingsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Settings.SettingsExtension, global::ZALSAREL.App.Extensions.Settings.SettingsPage, global::ZALSAREL.App.Extensions.Settings.SettingsViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Settings.SettingsViewModel)Value;
        }
        private void set_422_SubPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage, global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportPage, global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Settings.Support.SettingsSupportViewModel)Value;
        }
        private void set_425_SubPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage, global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemPage, global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Settings.System.SettingsSystemViewModel)Value;
        }
        private void set_426_BoolToBitmapImageConverter_FalseValue(object instance, object Value)
        {
            ZALSAREL.App.Converters.BoolToBitmapImageConverter that = (global::ZALSAREL.App.Converters.BoolToBitmapImageConverter)instance;
            that.FalseValue = (global::System.String)Value;
        }
        private void set_427_BoolToBitmapImageConverter_TrueValue(object instance, object Value)
        {
            ZALSAREL.App.Converters.BoolToBitmapImageConverter that = (global::ZALSAREL.App.Converters.BoolToBitmapImageConverter)instance;
            that.TrueValue = (global::System.String)Value;
        }
        private void set_431_ExtensionPageT_ViewModel(object instance, object Value)
        {
            ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Video.VideoExtension, global::ZALSAREL.App.Extensions.Video.VideoPage, global::ZALSAREL.App.Extensions.Video.VideoViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<global::ZALSAREL.App.Extensions.Video.VideoExtension, global::ZALSAREL.App.Extensions.Video.VideoPage, global::ZALSAREL.App.Extensions.Video.VideoViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Video.VideoViewModel)Value;
        }
        private void set_432_ConditionalRadioButtonItemBehavior_IsItemVisible(object instance, object Value)
        {
            ZALSAREL.App.Behaviors.ConditionalRadioButtonItemBehavior that = (global::ZALSAREL.App.Behaviors.ConditionalRadioButtonItemBehavior)instance;
            that.IsItemVisible = (global::System.Boolean)Value;
        }
        private void set_433_ImageIconSource_ImageSource(object instance, object Value)
        {
            Microsoft.UI.Xaml.Controls.ImageIconSource that = (global::Microsoft.UI.Xaml.Controls.ImageIconSource)instance;
            that.ImageSource = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }
    }
}
