#pragma warning disable 1591

namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Get the value of the SupportsPageCache property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the SupportsPageCache property of the provided instance.</returns>
        private object get_194_SubPageT_SupportsPageCache(object instance)
        {
            global::ZALSAREL.App.Extensions.SubPageT<ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage, ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage, ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel>)instance;
            return that.SupportsPageCache;
        }

        /// <summary>
        /// Get the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ViewModel property of the provided instance.</returns>
        private object get_195_SubPageT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.SubPageT<ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage, ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage, ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel>)instance;
            return that.ViewModel;
        }

        /// <summary>
        /// Set the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_195_SubPageT_ViewModel(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.SubPageT<ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage, ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel> that = (global::ZALSAREL.App.Extensions.SubPageT<ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage, ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualViewModel)Value;
        }

        /// <summary>
        /// Get the value of the ActiveDisplay property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ActiveDisplay property of the provided instance.</returns>
        private object get_196_DisplayPagePaneT_ActiveDisplay(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane> that = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane>)instance;
            return that.ActiveDisplay;
        }

        /// <summary>
        /// Set the value of the ActiveDisplay property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_196_DisplayPagePaneT_ActiveDisplay(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane> that = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane>)instance;
            that.ActiveDisplay = (global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel)Value;
        }

        /// <summary>
        /// Get the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ViewModel property of the provided instance.</returns>
        private object get_197_DisplayPagePaneT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane> that = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane>)instance;
            return that.ViewModel;
        }

        /// <summary>
        /// Set the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_197_DisplayPagePaneT_ViewModel(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane> that = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<ZALSAREL.App.Extensions.Display.DisplayPagePowerSavingPane>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel)Value;
        }

        /// <summary>
        /// Get the value of the Title property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Title property of the provided instance.</returns>
        private object get_198_DisplayIndividualPage_Title(object instance)
        {
            global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage that = (global::ZALSAREL.App.Extensions.Display.Individual.DisplayIndividualPage)instance;
            return that.Title;
        }

        /// <summary>
        /// Get the value of the Extension property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Extension property of the provided instance.</returns>
        private object get_199_ExtensionPageT_Extension(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>)instance;
            return that.Extension;
        }

        /// <summary>
        /// Get the value of the SupportsPageCache property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the SupportsPageCache property of the provided instance.</returns>
        private object get_200_ExtensionPageT_SupportsPageCache(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>)instance;
            return that.SupportsPageCache;
        }

        /// <summary>
        /// Get the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ViewModel property of the provided instance.</returns>
        private object get_201_ExtensionPageT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>)instance;
            return that.ViewModel;
        }

        /// <summary>
        /// Set the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_201_ExtensionPageT_ViewModel(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Graphics.GraphicsExtension, ZALSAREL.App.Extensions.Graphics.GraphicsPage, ZALSAREL.App.Extensions.Graphics.GraphicsViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Graphics.GraphicsViewModel)Value;
        }

        /// <summary>
        /// Get the value of the Content property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Content property of the provided instance.</returns>
        private object get_202_InfoBar_Content(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.Content;
        }

        /// <summary>
        /// Set the value of the Content property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_202_InfoBar_Content(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.Content = Value;
        }

        /// <summary>
        /// Get the value of the IsOpen property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the IsOpen property of the provided instance.</returns>
        private object get_203_InfoBar_IsOpen(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.IsOpen;
        }

        /// <summary>
        /// Set the value of the IsOpen property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_203_InfoBar_IsOpen(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.IsOpen = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the Severity property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Severity property of the provided instance.</returns>
        private object get_204_InfoBar_Severity(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.Severity;
        }

        /// <summary>
        /// Set the value of the Severity property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_204_InfoBar_Severity(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.Severity = (global::Microsoft.UI.Xaml.Controls.InfoBarSeverity)Value;
        }

        /// <summary>
        /// Get the value of the ActionButton property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ActionButton property of the provided instance.</returns>
        private object get_205_InfoBar_ActionButton(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.ActionButton;
        }

        /// <summary>
        /// Set the value of the ActionButton property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_205_InfoBar_ActionButton(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.ActionButton = (global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase)Value;
        }

        /// <summary>
        /// Get the value of the CloseButtonCommand property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the CloseButtonCommand property of the provided instance.</returns>
        private object get_206_InfoBar_CloseButtonCommand(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.CloseButtonCommand;
        }

        /// <summary>
        /// Set the value of the CloseButtonCommand property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_206_InfoBar_CloseButtonCommand(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.CloseButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }

        /// <summary>
        /// Get the value of the CloseButtonCommandParameter property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the CloseButtonCommandParameter property of the provided instance.</returns>
        private object get_207_InfoBar_CloseButtonCommandParameter(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.CloseButtonCommandParameter;
        }

        /// <summary>
        /// Set the value of the CloseButtonCommandParameter property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_207_InfoBar_CloseButtonCommandParameter(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.CloseButtonCommandParameter = Value;
        }

        /// <summary>
        /// Get the value of the CloseButtonStyle property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the CloseButtonStyle property of the provided instance.</returns>
        private object get_208_InfoBar_CloseButtonStyle(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.CloseButtonStyle;
        }

        /// <summary>
        /// Set the value of the CloseButtonStyle property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_208_InfoBar_CloseButtonStyle(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.CloseButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        /// <summary>
        /// Get the value of the ContentTemplate property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ContentTemplate property of the provided instance.</returns>
        private object get_209_InfoBar_ContentTemplate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.ContentTemplate;
        }

        /// <summary>
        /// Set the value of the ContentTemplate property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_209_InfoBar_ContentTemplate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.ContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }

        /// <summary>
        /// Get the value of the IconSource property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the IconSource property of the provided instance.</returns>
        private object get_210_InfoBar_IconSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.IconSource;
        }

        /// <summary>
        /// Set the value of the IconSource property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_210_InfoBar_IconSource(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.IconSource = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        /// <summary>
        /// Get the value of the IsClosable property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the IsClosable property of the provided instance.</returns>
        private object get_211_InfoBar_IsClosable(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.IsClosable;
        }

        /// <summary>
        /// Set the value of the IsClosable property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_211_InfoBar_IsClosable(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.IsClosable = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the IsIconVisible property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the IsIconVisible property of the provided instance.</returns>
        private object get_212_InfoBar_IsIconVisible(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.IsIconVisible;
        }

        /// <summary>
        /// Set the value of the IsIconVisible property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_212_InfoBar_IsIconVisible(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.IsIconVisible = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the Message property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Message property of the provided instance.</returns>
        private object get_213_InfoBar_Message(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.Message;
        }

        /// <summary>
        /// Set the value of the Message property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_213_InfoBar_Message(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.Message = (global::System.String)Value;
        }

        /// <summary>
        /// Get the value of the TemplateSettings property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the TemplateSettings property of the provided instance.</returns>
        private object get_214_InfoBar_TemplateSettings(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.TemplateSettings;
        }

        /// <summary>
        /// Get the value of the Title property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Title property of the provided instance.</returns>
        private object get_215_InfoBar_Title(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            return that.Title;
        }

        /// <summary>
        /// Set the value of the Title property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_215_InfoBar_Title(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.InfoBar that = (global::Microsoft.UI.Xaml.Controls.InfoBar)instance;
            that.Title = (global::System.String)Value;
        }

        /// <summary>
        /// Get the value of the Features property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Features property of the provided instance.</returns>
        private object get_216_GraphicsFeaturesPane_Features(object instance)
        {
            global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane that = (global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane)instance;
            return that.Features;
        }

        /// <summary>
        /// Set the value of the Features property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_216_GraphicsFeaturesPane_Features(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane that = (global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane)instance;
            that.Features = (global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesViewModel)Value;
        }

        /// <summary>
        /// Get the value of the SettingsEnabled property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the SettingsEnabled property of the provided instance.</returns>
        private object get_217_GraphicsFeaturesPane_SettingsEnabled(object instance)
        {
            global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane that = (global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane)instance;
            return that.SettingsEnabled;
        }

        /// <summary>
        /// Set the value of the SettingsEnabled property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_217_GraphicsFeaturesPane_SettingsEnabled(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane that = (global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane)instance;
            that.SettingsEnabled = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ViewModel property of the provided instance.</returns>
        private object get_218_GraphicsFeaturesPane_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane that = (global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane)instance;
            return that.ViewModel;
        }

        /// <summary>
        /// Set the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_218_GraphicsFeaturesPane_ViewModel(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane that = (global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesPane)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Graphics.GraphicsFeaturesViewModel)Value;
        }

        /// <summary>
        /// Get the value of the Extension property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Extension property of the provided instance.</returns>
        private object get_219_ExtensionPageT_Extension(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel>)instance;
            return that.Extension;
        }

        /// <summary>
        /// Get the value of the SupportsPageCache property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the SupportsPageCache property of the provided instance.</returns>
        private object get_220_ExtensionPageT_SupportsPageCache(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel>)instance;
            return that.SupportsPageCache;
        }

        /// <summary>
        /// Get the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ViewModel property of the provided instance.</returns>
        private object get_221_ExtensionPageT_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel>)instance;
            return that.ViewModel;
        }

        /// <summary>
        /// Set the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_221_ExtensionPageT_ViewModel(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Home.HomeExtension, ZALSAREL.App.Extensions.Home.HomePage, ZALSAREL.App.Extensions.Home.HomeViewModel>)instance;
            that.ViewModel = (global::ZALSAREL.App.Extensions.Home.HomeViewModel)Value;
        }

        /// <summary>
        /// Get the value of the DefaultElementStyle property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the DefaultElementStyle property of the provided instance.</returns>
        private object get_222_GpuIndexToStyleConverter_DefaultElementStyle(object instance)
        {
            global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter that = (global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter)instance;
            return that.DefaultElementStyle;
        }

        /// <summary>
        /// Set the value of the DefaultElementStyle property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_222_GpuIndexToStyleConverter_DefaultElementStyle(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter that = (global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter)instance;
            that.DefaultElementStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        /// <summary>
        /// Get the value of the FirstElementStyle property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the FirstElementStyle property of the provided instance.</returns>
        private object get_223_GpuIndexToStyleConverter_FirstElementStyle(object instance)
        {
            global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter that = (global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter)instance;
            return that.FirstElementStyle;
        }

        /// <summary>
        /// Set the value of the FirstElementStyle property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_223_GpuIndexToStyleConverter_FirstElementStyle(object instance, object Value)
        {
            global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter that = (global::ZALSAREL.App.Extensions.Home.GpuIndexToStyleConverter)instance;
            that.FirstElementStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        /// <summary>
        /// Get the value of the FalseValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the FalseValue property of the provided instance.</returns>
        private object get_224_BoolToGeometryConverter_FalseValue(object instance)
        {
            global::ZALSAREL.App.Converters.BoolToGeometryConverter that = (global::ZALSAREL.App.Converters.BoolToGeometryConverter)instance;
            return that.FalseValue;
        }

        /// <summary>
        /// Set the value of the FalseValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_224_BoolToGeometryConverter_FalseValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.BoolToGeometryConverter that = (global::ZALSAREL.App.Converters.BoolToGeometryConverter)instance;
            that.FalseValue = (global::System.String)Value;
        }

        /// <summary>
        /// Get the value of the TrueValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the TrueValue property of the provided instance.</returns>
        private object get_225_BoolToGeometryConverter_TrueValue(object instance)
        {
            global::ZALSAREL.App.Converters.BoolToGeometryConverter that = (global::ZALSAREL.App.Converters.BoolToGeometryConverter)instance;
            return that.TrueValue;
        }

        /// <summary>
        /// Set the value of the TrueValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_225_BoolToGeometryConverter_TrueValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.BoolToGeometryConverter that = (global::ZALSAREL.App.Converters.BoolToGeometryConverter)instance;
            that.TrueValue = (global::System.String)Value;
        }

        /// <summary>
        /// Get the value of the DowngradeFailedValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the DowngradeFailedValue property of the provided instance.</returns>
        private object get_226_PcieDeviceStatusToGeometryConverter_DowngradeFailedValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter)instance;
            return that.DowngradeFailedValue;
        }

        /// <summary>
        /// Set the value of the DowngradeFailedValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_226_PcieDeviceStatusToGeometryConverter_DowngradeFailedValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter)instance;
            that.DowngradeFailedValue = (global::System.String)Value;
        }

        /// <summary>
        /// Get the value of the UpToDateValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the UpToDateValue property of the provided instance.</returns>
        private object get_227_PcieDeviceStatusToGeometryConverter_UpToDateValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter)instance;
            return that.UpToDateValue;
        }

        /// <summary>
        /// Set the value of the UpToDateValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_227_PcieDeviceStatusToGeometryConverter_UpToDateValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter)instance;
            that.UpToDateValue = (global::System.String)Value;
        }

        /// <summary>
        /// Get the value of the UpgradeAvailableValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the UpgradeAvailableValue property of the provided instance.</returns>
        private object get_228_PcieDeviceStatusToGeometryConverter_UpgradeAvailableValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter)instance;
            return that.UpgradeAvailableValue;
        }

        /// <summary>
        /// Set the value of the UpgradeAvailableValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_228_PcieDeviceStatusToGeometryConverter_UpgradeAvailableValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter)instance;
            that.UpgradeAvailableValue = (global::System.String)Value;
        }

        /// <summary>
        /// Get the value of the UpgradeFailedValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the UpgradeFailedValue property of the provided instance.</returns>
        private object get_229_PcieDeviceStatusToGeometryConverter_UpgradeFailedValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter)instance;
            return that.UpgradeFailedValue;
        }

        /// <summary>
        /// Set the value of the UpgradeFailedValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_229_PcieDeviceStatusToGeometryConverter_UpgradeFailedValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter that = (global::ZALSAREL.App.Converters.PcieDeviceStatusToGeometryConverter)instance;
            that.UpgradeFailedValue = (global::System.String)Value;
        }

        /// <summary>
        /// Get the value of the DowngradeFailedValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the DowngradeFailedValue property of the provided instance.</returns>
        private object get_230_PcieDeviceVersionToBrushConverter_DowngradeFailedValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter that = (global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter)instance;
            return that.DowngradeFailedValue;
        }

        /// <summary>
        /// Set the value of the DowngradeFailedValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_230_PcieDeviceVersionToBrushConverter_DowngradeFailedValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter that = (global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter)instance;
            that.DowngradeFailedValue = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        /// <summary>
        /// Get the value of the UpToDateValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the UpToDateValue property of the provided instance.</returns>
        private object get_231_PcieDeviceVersionToBrushConverter_UpToDateValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter that = (global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter)instance;
            return that.UpToDateValue;
        }

        /// <summary>
        /// Set the value of the UpToDateValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_231_PcieDeviceVersionToBrushConverter_UpToDateValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter that = (global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter)instance;
            that.UpToDateValue = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        /// <summary>
        /// Get the value of the UpgradeAvailableValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the UpgradeAvailableValue property of the provided instance.</returns>
        private object get_232_PcieDeviceVersionToBrushConverter_UpgradeAvailableValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter that = (global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter)instance;
            return that.UpgradeAvailableValue;
        }

        /// <summary>
        /// Set the value of the UpgradeAvailableValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_232_PcieDeviceVersionToBrushConverter_UpgradeAvailableValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter that = (global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter)instance;
            that.UpgradeAvailableValue = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        /// <summary>
        /// Get the value of the UpgradeFailedValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the UpgradeFailedValue property of the provided instance.</returns>
        private object get_233_PcieDeviceVersionToBrushConverter_UpgradeFailedValue(object instance)
        {
            global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter that = (global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter)instance;
            return that.UpgradeFailedValue;
        }

        /// <summary>
        /// Set the value of the UpgradeFailedValue property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_233_PcieDeviceVersionToBrushConverter_UpgradeFailedValue(object instance, object Value)
        {
            global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter that = (global::ZALSAREL.App.Converters.PcieDeviceVersionToBrushConverter)instance;
            that.UpgradeFailedValue = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        /// <summary>
        /// Get the value of the LogoSmallImageSource property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the LogoSmallImageSource property of the provided instance.</returns>
        private object get_234_AppLogoImageSource_LogoSmallImageSource(object instance)
        {
            global::ZALSAREL.App.Resources.AppLogoImageSource that = (global::ZALSAREL.App.Resources.AppLogoImageSource)instance;
            return that.LogoSmallImageSource;
        }

        /// <summary>
        /// Get the value of the LogoRegularImageSource property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the LogoRegularImageSource property of the provided instance.</returns>
        private object get_235_AppLogoImageSource_LogoRegularImageSource(object instance)
        {
            global::ZALSAREL.App.Resources.AppLogoImageSource that = (global::ZALSAREL.App.Resources.AppLogoImageSource)instance;
            return that.LogoRegularImageSource;
        }

        /// <summary>
        /// Get the value of the HighContrastAppLogo property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the HighContrastAppLogo property of the provided instance.</returns>
        private object get_236_AppLogoImageSource_HighContrastAppLogo(object instance)
        {
            global::ZALSAREL.App.Resources.AppLogoImageSource that = (global::ZALSAREL.App.Resources.AppLogoImageSource)instance;
            return that.HighContrastAppLogo;
        }

        /// <summary>
        /// Get the value of the LogoSmallImageWidth property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the LogoSmallImageWidth property of the provided instance.</returns>
        private object get_237_AppLogoImageSource_LogoSmallImageWidth(object instance)
        {
            global::ZALSAREL.App.Resources.AppLogoImageSource that = (global::ZALSAREL.App.Resources.AppLogoImageSource)instance;
            return that.LogoSmallImageWidth;
        }

        /// <summary>
        /// Get the value of the LogoSmallImageHeight property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the LogoSmallImageHeight property of the provided instance.</returns>
        private object get_238_AppLogoImageSource_LogoSmallImageHeight(object instance)
        {
            global::ZALSAREL.App.Resources.AppLogoImageSource that = (global::ZALSAREL.App.Resources.AppLogoImageSource)instance;
            return that.LogoSmallImageHeight;
        }

        /// <summary>
        /// Get the value of the AppName property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the AppName property of the provided instance.</returns>
        private object get_239_AppLogoImageSource_AppName(object instance)
        {
            global::ZALSAREL.App.Resources.AppLogoImageSource that = (global::ZALSAREL.App.Resources.AppLogoImageSource)instance;
            return that.AppName;
        }

        /// <summary>
        /// Get the value of the IsActive property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the IsActive property of the provided instance.</returns>
        private object get_240_ProgressRing_IsActive(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.IsActive;
        }

        /// <summary>
        /// Set the value of the IsActive property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_240_ProgressRing_IsActive(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.IsActive = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the IsIndeterminate property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the IsIndeterminate property of the provided instance.</returns>
        private object get_241_ProgressRing_IsIndeterminate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.IsIndeterminate;
        }

        /// <summary>
        /// Set the value of the IsIndeterminate property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_241_ProgressRing_IsIndeterminate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.IsIndeterminate = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the Maximum property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Maximum property of the provided instance.</returns>
        private object get_242_ProgressRing_Maximum(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Maximum;
        }

        /// <summary>
        /// Set the value of the Maximum property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_242_ProgressRing_Maximum(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Maximum = (global::System.Double)Value;
        }

        /// <summary>
        /// Get the value of the Minimum property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Minimum property of the provided instance.</returns>
        private object get_243_ProgressRing_Minimum(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Minimum;
        }

        /// <summary>
        /// Set the value of the Minimum property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_243_ProgressRing_Minimum(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Minimum = (global::System.Double)Value;
        }

        /// <summary>
        /// Get the value of the TemplateSettings property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the TemplateSettings property of the provided instance.</returns>
        private object get_244_ProgressRing_TemplateSettings(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.TemplateSettings;
        }

        /// <summary>
        /// Get the value of the Value property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Value property of the provided instance.</returns>
        private object get_245_ProgressRing_Value(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            return that.Value;
        }

        /// <summary>
        /// Set the value of the Value property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_245_ProgressRing_Value(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressRing that = (global::Microsoft.UI.Xaml.Controls.ProgressRing)instance;
            that.Value = (global::System.Double)Value;
        }

        /// <summary>
        /// Get the value of the IsIndeterminate property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the IsIndeterminate property of the provided instance.</returns>
        private object get_246_ProgressBar_IsIndeterminate(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressBar that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
            return that.IsIndeterminate;
        }

        /// <summary>
        /// Set the value of the IsIndeterminate property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_246_ProgressBar_IsIndeterminate(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressBar that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
            that.IsIndeterminate = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the ShowError property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ShowError property of the provided instance.</returns>
        private object get_247_ProgressBar_ShowError(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressBar that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
            return that.ShowError;
        }

        /// <summary>
        /// Set the value of the ShowError property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_247_ProgressBar_ShowError(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressBar that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
            that.ShowError = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the ShowPaused property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ShowPaused property of the provided instance.</returns>
        private object get_248_ProgressBar_ShowPaused(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressBar that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
            return that.ShowPaused;
        }

        /// <summary>
        /// Set the value of the ShowPaused property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <param name="Value">The value to set.</param>
        private void set_248_ProgressBar_ShowPaused(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressBar that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
            that.ShowPaused = (global::System.Boolean)Value;
        }

        /// <summary>
        /// Get the value of the TemplateSettings property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the TemplateSettings property of the provided instance.</returns>
        private object get_249_ProgressBar_TemplateSettings(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.ProgressBar that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
            return that.TemplateSettings;
        }

        /// <summary>
        /// Get the value of the SupportsPageCache property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the SupportsPageCache property of the provided instance.</returns>
        private object get_250_NavigationPage_SupportsPageCache(object instance)
        {
            global::ZALSAREL.App.Navigation.NavigationPage that = (global::ZALSAREL.App.Navigation.NavigationPage)instance;
            return that.SupportsPageCache;
        }

        /// <summary>
        /// Get the value of the Extension property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Extension property of the provided instance.</returns>
        private object get_251_UnsupportedHomePage_Extension(object instance)
        {
            global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomePage that = (global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomePage)instance;
            return that.Extension;
        }

        /// <summary>
        /// Get the value of the ViewModel property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the ViewModel property of the provided instance.</returns>
        private object get_252_UnsupportedHomePage_ViewModel(object instance)
        {
            global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomePage that = (global::ZALSAREL.App.Extensions.Home.UnsupportedConfiguration.UnsupportedHomePage)instance;
            return that.ViewModel;
        }

        /// <summary>
        /// Get the value of the Extension property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the Extension property of the provided instance.</returns>
        private object get_253_ExtensionPageT_Extension(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Notifications.NotificationsExtension, ZALSAREL.App.Extensions.Notifications.NotificationsPage, ZALSAREL.App.Extensions.Notifications.NotificationsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Notifications.NotificationsExtension, ZALSAREL.App.Extensions.Notifications.NotificationsPage, ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>)instance;
            return that.Extension;
        }

        /// <summary>
        /// Get the value of the SupportsPageCache property.
        /// </summary>
        /// <param name="instance">An instance of the defining type.</param>
        /// <returns>The value of the SupportsPageCache property of the provided instance.</returns>
        private object get_254_ExtensionPageT_SupportsPageCache(object instance)
        {
            global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Notifications.NotificationsExtension, ZALSAREL.App.Extensions.Notifications.NotificationsPage, ZALSAREL.App.Extensions.Notifications.NotificationsViewModel> that = (global::ZALSAREL.App.Extensions.ExtensionPageT<ZALSAREL.App.Extensions.Notifications.NotificationsExtension, ZALSAREL.App.Extensions.Notifications.NotificationsPage, ZALSAREL.App.Extensions.Notifications.NotificationsViewModel>)instance;
            return that.SupportsPageCache;
        }
    }
}

#pragma warning restore 1591
