#pragma warning disable 1591

namespace ZALSAREL.App.Extensions.App_Extensions_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_131_NavigationView_IsTitleBarAutoPaddingEnabled(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.IsTitleBarAutoPaddingEnabled = (global::System.Boolean) Value;
        }
        private object get_132_NavigationView_MenuItemContainerStyle(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.MenuItemContainerStyle);
        }
        private void set_132_NavigationView_MenuItemContainerStyle(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.MenuItemContainerStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_133_NavigationView_MenuItemContainerStyleSelector(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.MenuItemContainerStyleSelector);
        }
        private void set_133_NavigationView_MenuItemContainerStyleSelector(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.MenuItemContainerStyleSelector = (global::Microsoft.UI.Xaml.Controls.StyleSelector) Value;
        }
        private object get_134_NavigationView_MenuItemTemplateSelector(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.MenuItemTemplateSelector);
        }
        private void set_134_NavigationView_MenuItemTemplateSelector(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.MenuItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector) Value;
        }
        private object get_135_NavigationView_MenuItems(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return ((global::System.Collections.Generic.IList<object>)instanceAsNavigationView.MenuItems);
        }
        private object get_136_NavigationView_OpenPaneLength(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.OpenPaneLength);
        }
        private void set_136_NavigationView_OpenPaneLength(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.OpenPaneLength = (global::System.Double) Value;
        }
        private object get_137_NavigationView_OverflowLabelMode(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.OverflowLabelMode);
        }
        private void set_137_NavigationView_OverflowLabelMode(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.OverflowLabelMode = (global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode) Value;
        }
        private object get_138_NavigationView_PaneCustomContent(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.PaneCustomContent);
        }
        private void set_138_NavigationView_PaneCustomContent(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.PaneCustomContent = (global::Microsoft.UI.Xaml.UIElement) Value;
        }
        private object get_139_NavigationView_PaneHeader(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.PaneHeader);
        }
        private void set_139_NavigationView_PaneHeader(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.PaneHeader = (global::Microsoft.UI.Xaml.UIElement) Value;
        }
        private object get_140_NavigationView_PaneTitle(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.PaneTitle);
        }
        private void set_140_NavigationView_PaneTitle(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.PaneTitle = (global::System.String) Value;
        }
        private object get_141_NavigationView_PaneToggleButtonStyle(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.PaneToggleButtonStyle);
        }
        private void set_141_NavigationView_PaneToggleButtonStyle(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.PaneToggleButtonStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_142_NavigationView_SelectionFollowsFocus(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.SelectionFollowsFocus);
        }
        private void set_142_NavigationView_SelectionFollowsFocus(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.SelectionFollowsFocus = (global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus) Value;
        }
        private object get_143_NavigationView_SettingsItem(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.SettingsItem);
        }
        private object get_144_NavigationView_ShoulderNavigationEnabled(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.ShoulderNavigationEnabled);
        }
        private void set_144_NavigationView_ShoulderNavigationEnabled(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        instanceAsNavigationView.ShoulderNavigationEnabled = (global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled) Value;
        }
        private object get_145_NavigationView_TemplateSettings(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationView instanceAsNavigationView = (global::Microsoft.UI.Xaml.Controls.NavigationView)instance;
        return (instanceAsNavigationView.TemplateSettings);
        }
        private object get_146_NavigationViewItemBase_IsSelected(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase instanceAsNavigationViewItemBase = (global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase)instance;
        return (instanceAsNavigationViewItemBase.IsSelected);
        }
        private void set_146_NavigationViewItemBase_IsSelected(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase instanceAsNavigationViewItemBase = (global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase)instance;
        instanceAsNavigationViewItemBase.IsSelected = (global::System.Boolean) Value;
        }
        private object get_147_NavigationViewItem_CompactPaneLength(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return (instanceAsNavigationViewItem.CompactPaneLength);
        }
        private object get_148_NavigationViewItem_HasUnrealizedChildren(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return (instanceAsNavigationViewItem.HasUnrealizedChildren);
        }
        private void set_148_NavigationViewItem_HasUnrealizedChildren(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        instanceAsNavigationViewItem.HasUnrealizedChildren = (global::System.Boolean) Value;
        }
        private object get_149_NavigationViewItem_Icon(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return (instanceAsNavigationViewItem.Icon);
        }
        private void set_149_NavigationViewItem_Icon(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        instanceAsNavigationViewItem.Icon = (global::Microsoft.UI.Xaml.Controls.IconElement) Value;
        }
        private object get_150_NavigationViewItem_InfoBadge(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return (instanceAsNavigationViewItem.InfoBadge);
        }
        private void set_150_NavigationViewItem_InfoBadge(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        instanceAsNavigationViewItem.InfoBadge = (global::Microsoft.UI.Xaml.Controls.InfoBadge) Value;
        }
        private object get_151_NavigationViewItem_IsChildSelected(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return (instanceAsNavigationViewItem.IsChildSelected);
        }
        private void set_151_NavigationViewItem_IsChildSelected(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        instanceAsNavigationViewItem.IsChildSelected = (global::System.Boolean) Value;
        }
        private object get_152_NavigationViewItem_IsExpanded(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return (instanceAsNavigationViewItem.IsExpanded);
        }
        private void set_152_NavigationViewItem_IsExpanded(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        instanceAsNavigationViewItem.IsExpanded = (global::System.Boolean) Value;
        }
        private object get_153_NavigationViewItem_MenuItems(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return ((global::System.Collections.Generic.IList<object>)instanceAsNavigationViewItem.MenuItems);
        }
        private object get_154_NavigationViewItem_MenuItemsSource(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return (instanceAsNavigationViewItem.MenuItemsSource);
        }
        private void set_154_NavigationViewItem_MenuItemsSource(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        instanceAsNavigationViewItem.MenuItemsSource = (global::System.Object) Value;
        }
        private object get_155_NavigationViewItem_SelectsOnInvoked(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        return (instanceAsNavigationViewItem.SelectsOnInvoked);
        }
        private void set_155_NavigationViewItem_SelectsOnInvoked(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.NavigationViewItem instanceAsNavigationViewItem = (global::Microsoft.UI.Xaml.Controls.NavigationViewItem)instance;
        instanceAsNavigationViewItem.SelectsOnInvoked = (global::System.Boolean) Value;
        }
        private object get_156_DisplayPagePaneT_ActiveDisplay(object instance)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane> instanceAsDisplayPageColorPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane>)instance;
        return (instanceAsDisplayPageColorPane.ActiveDisplay);
        }
        private void set_156_DisplayPagePaneT_ActiveDisplay(object instance, object Value)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane> instanceAsDisplayPageColorPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane>)instance;
        instanceAsDisplayPageColorPane.ActiveDisplay = (global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel) Value;
        }
        private object get_157_DisplayPagePaneT_ViewModel(object instance)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane> instanceAsDisplayPageColorPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane>)instance;
        return (instanceAsDisplayPageColorPane.ViewModel);
        }
        private void set_157_DisplayPagePaneT_ViewModel(object instance, object Value)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane> instanceAsDisplayPageColorPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageColorPane>)instance;
        instanceAsDisplayPageColorPane.ViewModel = (global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel) Value;
        }
        private object get_158_RadioButtons_Items(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        return ((global::System.Collections.Generic.IList<object>)instanceAsRadioButtons.Items);
        }
        private object get_159_RadioButtons_MaxColumns(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        return (instanceAsRadioButtons.MaxColumns);
        }
        private void set_159_RadioButtons_MaxColumns(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        instanceAsRadioButtons.MaxColumns = (global::System.Int32) Value;
        }
        private object get_160_RadioButtons_SelectedIndex(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        return (instanceAsRadioButtons.SelectedIndex);
        }
        private void set_160_RadioButtons_SelectedIndex(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        instanceAsRadioButtons.SelectedIndex = (global::System.Int32) Value;
        }
        private object get_161_RadioButtons_Header(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        return (instanceAsRadioButtons.Header);
        }
        private void set_161_RadioButtons_Header(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        instanceAsRadioButtons.Header = (global::System.Object) Value;
        }
        private object get_162_RadioButtons_HeaderTemplate(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        return (instanceAsRadioButtons.HeaderTemplate);
        }
        private void set_162_RadioButtons_HeaderTemplate(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        instanceAsRadioButtons.HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate) Value;
        }
        private object get_163_RadioButtons_ItemTemplate(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        return (instanceAsRadioButtons.ItemTemplate);
        }
        private void set_163_RadioButtons_ItemTemplate(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        instanceAsRadioButtons.ItemTemplate = (global::System.Object) Value;
        }
        private object get_164_RadioButtons_ItemsSource(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        return (instanceAsRadioButtons.ItemsSource);
        }
        private void set_164_RadioButtons_ItemsSource(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        instanceAsRadioButtons.ItemsSource = (global::System.Object) Value;
        }
        private object get_165_RadioButtons_SelectedItem(object instance)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        return (instanceAsRadioButtons.SelectedItem);
        }
        private void set_165_RadioButtons_SelectedItem(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Controls.RadioButtons instanceAsRadioButtons = (global::Microsoft.UI.Xaml.Controls.RadioButtons)instance;
        instanceAsRadioButtons.SelectedItem = (global::System.Object) Value;
        }
        private object get_166_Interaction_Behaviors(object instance)
        {
        global::Microsoft.UI.Xaml.DependencyObject instanceAsDependencyObject = (global::Microsoft.UI.Xaml.DependencyObject)instance;
        return (global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(instanceAsDependencyObject));
        }
        private void set_166_Interaction_Behaviors(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.DependencyObject instanceAsDependencyObject = (global::Microsoft.UI.Xaml.DependencyObject)instance;
        global::Microsoft.Xaml.Interactivity.Interaction.SetBehaviors(instanceAsDependencyObject, (global::Microsoft.Xaml.Interactivity.BehaviorCollection) Value);
        }
        private object get_167_Behavior_AssociatedObject(object instance)
        {
        global::Microsoft.Xaml.Interactivity.Behavior<global::Microsoft.UI.Xaml.Controls.RadioButton> instanceAsBehavior = (global::Microsoft.Xaml.Interactivity.Behavior<global::Microsoft.UI.Xaml.Controls.RadioButton>)instance;
        return (instanceAsBehavior.AssociatedObject);
        }
        private object get_168_DisplayPagePaneT_ActiveDisplay(object instance)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane> instanceAsDisplayPageGeneralPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane>)instance;
        return (instanceAsDisplayPageGeneralPane.ActiveDisplay);
        }
        private void set_168_DisplayPagePaneT_ActiveDisplay(object instance, object Value)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane> instanceAsDisplayPageGeneralPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane>)instance;
        instanceAsDisplayPageGeneralPane.ActiveDisplay = (global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel) Value;
        }
        private object get_169_DisplayPagePaneT_ViewModel(object instance)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane> instanceAsDisplayPageGeneralPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane>)instance;
        return (instanceAsDisplayPageGeneralPane.ViewModel);
        }
        private void set_169_DisplayPagePaneT_ViewModel(object instance, object Value)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane> instanceAsDisplayPageGeneralPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageGeneralPane>)instance;
        instanceAsDisplayPageGeneralPane.ViewModel = (global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel) Value;
        }
        private object get_170_DisplayPagePaneT_ActiveDisplay(object instance)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane> instanceAsDisplayPageInformationPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane>)instance;
        return (instanceAsDisplayPageInformationPane.ActiveDisplay);
        }
        private void set_170_DisplayPagePaneT_ActiveDisplay(object instance, object Value)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane> instanceAsDisplayPageInformationPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane>)instance;
        instanceAsDisplayPageInformationPane.ActiveDisplay = (global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel) Value;
        }
        private object get_171_DisplayPagePaneT_ViewModel(object instance)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane> instanceAsDisplayPageInformationPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane>)instance;
        return (instanceAsDisplayPageInformationPane.ViewModel);
        }
        private void set_171_DisplayPagePaneT_ViewModel(object instance, object Value)
        {
        global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane> instanceAsDisplayPageInformationPane = (global::ZALSAREL.App.Extensions.Display.DisplayPagePaneT<global::ZALSAREL.App.Extensions.Display.DisplayPageInformationPane>)instance;
        instanceAsDisplayPageInformationPane.ViewModel = (global::ZALSAREL.App.Extensions.Display.DisplayItemViewModel) Value;
        }
        private object get_172_Thickness_Left(object instance)
        {
        global::Microsoft.UI.Xaml.Thickness instanceAsThickness = (global::Microsoft.UI.Xaml.Thickness)instance;
        return (instanceAsThickness.Left);
        }
        private void set_172_Thickness_Left(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Thickness instanceAsThickness = (global::Microsoft.UI.Xaml.Thickness)instance;
        instanceAsThickness.Left = (global::System.Double) Value;
        }
        private object get_173_Thickness_Top(object instance)
        {
        global::Microsoft.UI.Xaml.Thickness instanceAsThickness = (global::Microsoft.UI.Xaml.Thickness)instance;
        return (instanceAsThickness.Top);
        }
        private void set_173_Thickness_Top(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Thickness instanceAsThickness = (global::Microsoft.UI.Xaml.Thickness)instance;
        instanceAsThickness.Top = (global::System.Double) Value;
        }
        private object get_174_Thickness_Right(object instance)
        {
        global::Microsoft.UI.Xaml.Thickness instanceAsThickness = (global::Microsoft.UI.Xaml.Thickness)instance;
        return (instanceAsThickness.Right);
        }
        private void set_174_Thickness_Right(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Thickness instanceAsThickness = (global::Microsoft.UI.Xaml.Thickness)instance;
        instanceAsThickness.Right = (global::System.Double) Value;
        }
        private object get_175_Thickness_Bottom(object instance)
        {
        global::Microsoft.UI.Xaml.Thickness instanceAsThickness = (global::Microsoft.UI.Xaml.Thickness)instance;
        return (instanceAsThickness.Bottom);
        }
        private void set_175_Thickness_Bottom(object instance, object Value)
        {
        global::Microsoft.UI.Xaml.Thickness instanceAsThickness = (global::Microsoft.UI.Xaml.Thickness)instance;
        instanceAsThickness.Bottom = (global::System.Double) Value;
        }
        private object get_176_TextValuePanel_ValueText(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ValueText);
        }
        private void set_176_TextValuePanel_ValueText(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.ValueText = (global::System.String) Value;
        }
        private object get_177_TextValuePanel_ValueToolTip(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ValueToolTip);
        }
        private void set_177_TextValuePanel_ValueToolTip(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.ValueToolTip = (global::System.Object) Value;
        }
        private object get_178_TextValuePanel_ValueMaxWidth(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ValueMaxWidth);
        }
        private void set_178_TextValuePanel_ValueMaxWidth(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.ValueMaxWidth = (global::System.Double) Value;
        }
        private object get_179_TextValuePanel_ValueTextTrimming(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ValueTextTrimming);
        }
        private void set_179_TextValuePanel_ValueTextTrimming(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.ValueTextTrimming = (global::Microsoft.UI.Xaml.TextTrimming) Value;
        }
        private object get_180_TextValuePanel_ValueTextWrapping(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ValueTextWrapping);
        }
        private void set_180_TextValuePanel_ValueTextWrapping(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.ValueTextWrapping = (global::Microsoft.UI.Xaml.TextWrapping) Value;
        }
        private object get_181_TextValuePanel_ValueTextStyle(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ValueTextStyle);
        }
        private void set_181_TextValuePanel_ValueTextStyle(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.ValueTextStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_182_TextValuePanel_ScalingFactor(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ScalingFactor);
        }
        private object get_183_TextValuePanel_PanelCornerRadius(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.PanelCornerRadius);
        }
        private void set_183_TextValuePanel_PanelCornerRadius(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.PanelCornerRadius = (global::Microsoft.UI.Xaml.CornerRadius) Value;
        }
        private object get_184_TextValuePanel_IconFill(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.IconFill);
        }
        private void set_184_TextValuePanel_IconFill(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.IconFill = (global::Microsoft.UI.Xaml.Media.Brush) Value;
        }
        private object get_185_TextValuePanel_InnerGridStyle(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.InnerGridStyle);
        }
        private void set_185_TextValuePanel_InnerGridStyle(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.InnerGridStyle = (global::Microsoft.UI.Xaml.Style) Value;
        }
        private object get_186_TextValuePanel_ImagePathIconType(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ImagePathIconType);
        }
        private void set_186_TextValuePanel_ImagePathIconType(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.ImagePathIconType = (global::ZALSAREL.App.Dictionaries.ImageType) Value;
        }
        private object get_187_TextValuePanel_IconPathData(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.IconPathData);
        }
        private object get_188_TextValuePanel_AdditionalLabelContent(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.AdditionalLabelContent);
        }
        private void set_188_TextValuePanel_AdditionalLabelContent(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.AdditionalLabelContent = (global::System.Object) Value;
        }
        private object get_189_TextValuePanel_AdditionalValueContent(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.AdditionalValueContent);
        }
        private void set_189_TextValuePanel_AdditionalValueContent(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.AdditionalValueContent = (global::System.Object) Value;
        }
        private object get_190_TextValuePanel_AdditionalValueTabStop(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.AdditionalValueTabStop);
        }
        private object get_191_TextValuePanel_ToolTipText(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.ToolTipText);
        }
        private void set_191_TextValuePanel_ToolTipText(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.ToolTipText = (global::System.String) Value;
        }
        private object get_192_TextValuePanel_IsContentEnabled(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.IsContentEnabled);
        }
        private void set_192_TextValuePanel_IsContentEnabled(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.IsContentEnabled = (global::System.Boolean) Value;
        }
        private object get_193_TextValuePanel_IsLabelTabStop(object instance)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        return (instanceAsTextValuePanel.IsLabelTabStop);
        }
        private void set_193_TextValuePanel_IsLabelTabStop(object instance, object Value)
        {
        global::ZALSAREL.App.Controls.TextValuePanel instanceAsTextValuePanel = (global::ZALSAREL.App.Controls.TextValuePanel)instance;
        instanceAsTextValuePanel.IsLabelTabStop = (global::System.Boolean) Value;
        }
    }
}

#pragma warning restore 1591
