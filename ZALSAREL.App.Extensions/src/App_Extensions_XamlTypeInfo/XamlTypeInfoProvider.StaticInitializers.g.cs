#pragma warning disable 1591

namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2608")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {

        private void StaticInitializer_108_DisplayItemViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel).TypeHandle);
        }
        
        private void StaticInitializer_109_GenericPanelIndentedRangeChild()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.GenericPanelIndentedRangeChild).TypeHandle);
        }
        
        private void StaticInitializer_110_GenericPanelIndentedChild()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.GenericPanelIndentedChild).TypeHandle);
        }
        
        private void StaticInitializer_111_RadioButtons()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.RadioButtons).TypeHandle);
        }
        
        private void StaticInitializer_112_Interaction()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Interaction).TypeHandle);
        }
        
        private void StaticInitializer_113_BehaviorCollection()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.BehaviorCollection).TypeHandle);
        }
        
        private void StaticInitializer_115_RadioButtonOverflowBehavior()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Behaviors.RadioButtonOverflowBehavior).TypeHandle);
        }
        
        private void StaticInitializer_116_OverflowBehavior()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Behaviors.OverflowBehavior<global::Microsoft.UI.Xaml.Controls.RadioButton>).TypeHandle);
        }
        
        private void StaticInitializer_117_BehaviorBase()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Behaviors.BehaviorBase<global::Microsoft.UI.Xaml.Controls.RadioButton>).TypeHandle);
        }
        
        private void StaticInitializer_118_Behavior()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Behavior<global::Microsoft.UI.Xaml.Controls.RadioButton>).TypeHandle);
        }
        
        private void StaticInitializer_119_Behavior()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.Xaml.Interactivity.Behavior).TypeHandle);
        }
        
        private void StaticInitializer_121_DisplayPageColorPane()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane).TypeHandle);
        }
        
        private void StaticInitializer_122_DisplayPageGeneralPaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPaneT).TypeHandle);
        }
        
        private void StaticInitializer_123_DisplayPagePaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane>).TypeHandle);
        }
        
        private void StaticInitializer_124_DisplayPageGeneralPane()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane).TypeHandle);
        }
        
        private void StaticInitializer_125_DisplayPageInformationPaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPaneT).TypeHandle);
        }
        
        private void StaticInitializer_126_DisplayPagePaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane>).TypeHandle);
        }
        
        private void StaticInitializer_127_TextValuePanel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.TextValuePanel).TypeHandle);
        }
        
        private void StaticInitializer_130_DisplayPageInformationPane()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane).TypeHandle);
        }
        
        private void StaticInitializer_131_DisplayIndividualPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPageT).TypeHandle);
        }
        
        private void StaticInitializer_132_SubPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SubPageT<global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage, global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_133_DisplayIndividualViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel).TypeHandle);
        }
        
        private void StaticInitializer_134_NavigationViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_135_CollectionToBoolConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.CollectionToBoolConverter).TypeHandle);
        }
        
        private void StaticInitializer_136_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::System.Collections.ICollection, bool>).TypeHandle);
        }
        
        private void StaticInitializer_137_DisplayPagePowerSavingPane()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane).TypeHandle);
        }
        
        private void StaticInitializer_138_DisplayPagePowerSavingPaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPaneT).TypeHandle);
        }
        
        private void StaticInitializer_139_DisplayPagePaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane>).TypeHandle);
        }
        
        private void StaticInitializer_140_DisplayIndividualPage()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage).TypeHandle);
        }
        
        private void StaticInitializer_141_GraphicsPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Graphics.GraphicsPageT).TypeHandle);
        }
        
        private void StaticInitializer_142_ExtensionPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExtensionPageT<global::ZALSAREL.App.Extensions.Graphics.GraphicsExtension, global::ZALSAREL.App.Extensions.Graphics.GraphicsPage, global::ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_143_GraphicsExtension()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Graphics.GraphicsExtension).TypeHandle);
        }
        
        private void StaticInitializer_144_BaseAppExtension()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BaseAppExtension<global::ZALSAREL.App.Extensions.Graphics.GraphicsExtension, global::ZALSAREL.App.Extensions.Graphics.GraphicsPage, global::ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_145_GraphicsViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Graphics.GraphicsViewModel).TypeHandle);
        }
        
        private void StaticInitializer_146_NavigationViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_147_InfoBar()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBar).TypeHandle);
        }
        
        private void StaticInitializer_148_InfoBarSeverity()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBarSeverity).TypeHandle);
        }
        
        private void StaticInitializer_150_ICommand()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Windows.Input.ICommand).TypeHandle);
        }
        
        private void StaticInitializer_152_InfoBarTemplateSettings()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.InfoBarTemplateSettings).TypeHandle);
        }
        
        private void StaticInitializer_153_GraphicsFeaturesPane()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane).TypeHandle);
        }
        
        private void StaticInitializer_154_GraphicsFeaturesViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesViewModel).TypeHandle);
        }
        
        private void StaticInitializer_155_NavigationViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_156_GraphicsPage()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Graphics.GraphicsPage).TypeHandle);
        }
        
        private void StaticInitializer_157_HomePageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Home.HomePageT).TypeHandle);
        }
        
        private void StaticInitializer_158_ExtensionPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExtensionPageT<global::ZALSAREL.App.Extensions.Home.HomeExtension, global::ZALSAREL.App.Extensions.Home.HomePage, global::ZALSAREL.App.Extensions.Home.HomeViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_159_HomeExtension()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Home.HomeExtension).TypeHandle);
        }
        
        private void StaticInitializer_160_BaseAppExtension()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BaseAppExtension<global::ZALSAREL.App.Extensions.Home.HomeExtension, global::ZALSAREL.App.Extensions.Home.HomePage, global::ZALSAREL.App.Extensions.Home.HomeViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_161_HomeViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Home.HomeViewModel).TypeHandle);
        }
        
        private void StaticInitializer_162_NavigationViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Home.HomeViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_163_EmbeddedCharacterConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.EmbeddedCharacterConverter).TypeHandle);
        }
        
        private void StaticInitializer_164_StringToSvgImageSourceConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.StringToSvgImageSourceConverter).TypeHandle);
        }
        
        private void StaticInitializer_165_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::System.String, global::Microsoft.UI.Xaml.Media.Imaging.SvgImageSource>).TypeHandle);
        }
        
        private void StaticInitializer_166_GpuIndexToStyleConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter).TypeHandle);
        }
        
        private void StaticInitializer_167_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::System.Int32, global::Microsoft.UI.Xaml.Style>).TypeHandle);
        }
        
        private void StaticInitializer_168_BoolToGeometryConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.BoolToGeometryConverter).TypeHandle);
        }
        
        private void StaticInitializer_169_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::System.Boolean, global::Microsoft.UI.Xaml.Media.Geometry>).TypeHandle);
        }
        
        private void StaticInitializer_170_PcieDeviceStatusToGeometryConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter).TypeHandle);
        }
        
        private void StaticInitializer_171_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::ZALSAREL.DeviceControl.GPU.PcieDeviceStatus, global::Microsoft.UI.Xaml.Media.Geometry>).TypeHandle);
        }
        
        private void StaticInitializer_172_PcieDeviceVersionToBrushConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter).TypeHandle);
        }
        
        private void StaticInitializer_173_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::ZALSAREL.DeviceControl.GPU.PcieDeviceStatus, global::Microsoft.UI.Xaml.Media.Brush>).TypeHandle);
        }
        
        private void StaticInitializer_174_StringFormatConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.StringFormatConverter).TypeHandle);
        }
        
        private void StaticInitializer_175_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::System.String, global::System.String>).TypeHandle);
        }
        
        private void StaticInitializer_176_AppLogoImageSource()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Resources.AppLogoImageSource).TypeHandle);
        }
        
        private void StaticInitializer_177_ProgressRing()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressRing).TypeHandle);
        }
        
        private void StaticInitializer_178_ProgressRingTemplateSettings()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings).TypeHandle);
        }
        
        private void StaticInitializer_179_ProgressBar()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressBar).TypeHandle);
        }
        
        private void StaticInitializer_181_ProgressBarTemplateSettings()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings).TypeHandle);
        }
        
        private void StaticInitializer_182_HomePage()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Home.HomePage).TypeHandle);
        }
        
        private void StaticInitializer_183_UnsupportedHomePage()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomePage).TypeHandle);
        }
        
        private void StaticInitializer_184_UnsupportedHomeExtension()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomeExtension).TypeHandle);
        }
        
        private void StaticInitializer_185_BaseAppExtension()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BaseAppExtension<global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomeExtension, global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomePage, global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomeViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_186_UnsupportedHomeViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomeViewModel).TypeHandle);
        }
        
        private void StaticInitializer_187_NavigationViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomeViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_188_NotificationsPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Notifications.NotificationsPageT).TypeHandle);
        }
        
        private void StaticInitializer_189_ExtensionPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExtensionPageT<global::ZALSAREL.App.Extensions.Notifications.NotificationsExtension, global::ZALSAREL.App.Extensions.Notifications.NotificationsPage, global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_190_NotificationsExtension()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Notifications.NotificationsExtension).TypeHandle);
        }
        
        private void StaticInitializer_191_BaseAppExtension()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BaseAppExtension<global::ZALSAREL.App.Extensions.Notifications.NotificationsExtension, global::ZALSAREL.App.Extensions.Notifications.NotificationsPage, global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_192_NotificationsViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel).TypeHandle);
        }
        
        private void StaticInitializer_193_NavigationViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_194_NotificationsPage()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Notifications.NotificationsPage).TypeHandle);
        }
        
        private void StaticInitializer_195_PerformanceMetricOptionsMetricsPaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPaneT).TypeHandle);
        }
        
        private void StaticInitializer_196_PagePaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_197_PagePane()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::PagePane).TypeHandle);
        }
        
        private void StaticInitializer_198_PerformanceMetricOptionsViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel).TypeHandle);
        }
        
        private void StaticInitializer_199_PerformanceSubViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.PerformanceSubViewModel<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_200_NavigationViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_201_PerformanceMetricOptionsMetricsPane()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsMetricsPane).TypeHandle);
        }
        
        private void StaticInitializer_202_PerformanceMetricOptionsOverlayPaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPaneT).TypeHandle);
        }
        
        private void StaticInitializer_203_PagePaneT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::PagePaneT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPane, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_204_PerformanceMetricOptionsOverlayPane()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsOverlayPane).TypeHandle);
        }
        
        private void StaticInitializer_205_PerformanceMetricOptionsPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPageT).TypeHandle);
        }
        
        private void StaticInitializer_206_SubPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SubPageT<global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage, global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_207_BreadcrumbBar()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.BreadcrumbBar).TypeHandle);
        }
        
        private void StaticInitializer_208_PerformanceMetricOptionsPage()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.MetricOptions.PerformanceMetricOptionsPage).TypeHandle);
        }
        
        private void StaticInitializer_209_PerformanceMetricsPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPageT).TypeHandle);
        }
        
        private void StaticInitializer_210_SubPageT()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SubPageT<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsPage, global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_211_PerformanceMetricsViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel).TypeHandle);
        }
        
        private void StaticInitializer_212_PerformanceSubViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.PerformanceSubViewModel<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_213_NavigationViewModel()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Navigation.NavigationViewModel<global::ZALSAREL.App.Extensions.Performance.Metrics.PerformanceMetricsViewModel>).TypeHandle);
        }
        
        private void StaticInitializer_214_LimitIndicatorCollectionToBarDataCollectionConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.LimitIndicatorCollectionToBarDataCollectionConverter).TypeHandle);
        }
        
        private void StaticInitializer_215_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::System.Collections.Generic.IReadOnlyList<object>, global::System.Collections.Generic.ICollection<global::ZALSAREL.App.Controls.BarData>>).TypeHandle);
        }
        
        private void StaticInitializer_216_StringToVisibilityConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.StringToVisibilityConverter).TypeHandle);
        }
        
        private void StaticInitializer_217_ProviderTypeToColorConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToColorConverter).TypeHandle);
        }
        
        private void StaticInitializer_218_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::ZALSAREL.PerformanceMetrics.PerformanceMetricsProviderType, global::Windows.UI.Color>).TypeHandle);
        }
        
        private void StaticInitializer_219_ITheme()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Themes.ITheme).TypeHandle);
        }
        
        private void StaticInitializer_220_ProviderTypeToGraphLineBrushConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphLineBrushConverter).TypeHandle);
        }
        
        private void StaticInitializer_221_ValueConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Converters.ValueConverter<global::ZALSAREL.PerformanceMetrics.PerformanceMetricsProviderType, global::Microsoft.UI.Xaml.Media.Brush>).TypeHandle);
        }
        
        private void StaticInitializer_222_ProviderTypeToGraphFillBrushConverter()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.Metrics.ProviderTypeToGraphFillBrushConverter).TypeHandle);
        }
        
        private void StaticInitializer_223_GraphIconTemplateSelector()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.Metrics.GraphIconTemplateSelector).TypeHandle);
        }
        
        private void StaticInitializer_224_BaseGraph()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Controls.BaseGraph).TypeHandle);
        }
        
        private void StaticInitializer_225_ReadOnlyObservableCollection()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ReadOnlyObservableCollection<double>).TypeHandle);
        }
        
        private void StaticInitializer_226_ReadOnlyCollection()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<double>).TypeHandle);
        }
        
        private void StaticInitializer_227_GraphTemplateSelector()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Extensions.Performance.Metrics.GraphTemplateSelector).TypeHandle);
        }
        
        private void StaticInitializer_228_ScrollToBottomBehavior()
        {
                global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALSAREL.App.Behaviors.ScrollToBottomBehavior).TypeHandle);
        }
    }
}

#pragma warning restore 1591
