#pragma warning disable 1591

namespace WhisperUI.Platform_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_307_SettingsUINavigationController_ReloadCallback(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).ReloadCallback = (global::System.Func<dalnefen.Toolkit14.SetttingsGroup, global::System.Threading.Tasks.Task<dalnefen.Toolkit14.SetttingsGroup>>)Value;
        }
        private object get_308_SettingsUINavigationController_Group(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).Group;
        }
        private object get_309_SettingsUINavigationController_CanGoback(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).CanGoback;
        }
        private object get_310_SettingsUINavigationController_EnabledRightPane(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).EnabledRightPane;
        }
        private void set_310_SettingsUINavigationController_EnabledRightPane(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).EnabledRightPane = (global::System.Boolean)Value;
        }
        private object get_311_SettingsUINavigationController_LeftPaneWidth(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).LeftPaneWidth;
        }
        private void set_311_SettingsUINavigationController_LeftPaneWidth(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).LeftPaneWidth = (global::Microsoft.UI.Xaml.GridLength)Value;
        }
        private object get_312_SettingsUINavigationController_RightPaneWidth(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).RightPaneWidth;
        }
        private void set_312_SettingsUINavigationController_RightPaneWidth(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).RightPaneWidth = (global::Microsoft.UI.Xaml.GridLength)Value;
        }
        private object get_313_SettingsUINavigationController_GetIndicator(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).GetIndicator;
        }
        private object get_314_SettingsUINavigationController_CloseCallback(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).CloseCallback;
        }
        private void set_314_SettingsUINavigationController_CloseCallback(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).CloseCallback = (global::System.Action)Value;
        }
        private object get_315_SettingsUINavigationController_CloseCallbackOnLeft(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).CloseCallbackOnLeft;
        }
        private void set_315_SettingsUINavigationController_CloseCallbackOnLeft(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.SettingsUINavigationController)instance).CloseCallbackOnLeft = (global::System.Boolean)Value;
        }
        private object get_316_SettingsViewController_Group(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsViewController)instance).Group;
        }
        private object get_317_SettingsViewController_GroupCallback(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsViewController)instance).GroupCallback;
        }
        private void set_317_SettingsViewController_GroupCallback(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.SettingsViewController)instance).GroupCallback = (global::System.Action<dalnefen.Toolkit14.SetttingsGroup>)Value;
        }
        private object get_318_SettingsViewController_Version(object instance)
        {
            return ((global::ParallaxGalleryControl.SettingsViewController)instance).Version;
        }
        private void set_318_SettingsViewController_Version(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.SettingsViewController)instance).Version = (global::System.Int32)Value;
        }
        private object get_319_TimeSpanCellControl_CellItem(object instance)
        {
            return ((global::ParallaxGalleryControl.TimeSpanCellControl)instance).CellItem;
        }
        private object get_320_TabViewControl_Items(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).Items;
        }
        private object get_321_TabViewItem_Index(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItem)instance).Index;
        }
        private object get_322_TabViewItem_Priority(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItem)instance).Priority;
        }
        private void set_322_TabViewItem_Priority(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewItem)instance).Priority = (global::System.Int32)Value;
        }
        private object get_323_TabViewItem_Key(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItem)instance).Key;
        }
        private void set_323_TabViewItem_Key(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewItem)instance).Key = (global::System.String)Value;
        }
        private object get_324_TabViewItem_DisplayName(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItem)instance).DisplayName;
        }
        private void set_324_TabViewItem_DisplayName(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewItem)instance).DisplayName = (global::System.String)Value;
        }
        private object get_325_TabViewItem_Content(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItem)instance).Content;
        }
        private void set_325_TabViewItem_Content(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewItem)instance).Content = (global::System.Object)Value;
        }
        private object get_326_TabViewItem_BodyContent(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItem)instance).BodyContent;
        }
        private void set_326_TabViewItem_BodyContent(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewItem)instance).BodyContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_327_TabViewItem_PageType(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItem)instance).PageType;
        }
        private void set_327_TabViewItem_PageType(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewItem)instance).PageType = (global::System.Type)Value;
        }
        private object get_328_TabViewItem_PageParameter(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItem)instance).PageParameter;
        }
        private void set_328_TabViewItem_PageParameter(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewItem)instance).PageParameter = (global::System.Func<global::System.Object>)Value;
        }
        private object get_329_TabViewControl_CurrentItem(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).CurrentItem;
        }
        private void set_329_TabViewControl_CurrentItem(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).CurrentItem = (global::ParallaxGalleryControl.TabViewItem)Value;
        }
        private object get_330_TabViewControl_ForceReload(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).ForceReload;
        }
        private void set_330_TabViewControl_ForceReload(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).ForceReload = (global::System.Boolean)Value;
        }
        private object get_331_TabViewControl_AnimationType(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).AnimationType;
        }
        private void set_331_TabViewControl_AnimationType(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).AnimationType = (global::System.Int32)Value;
        }
        private object get_332_TabViewControl_UseNative(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).UseNative;
        }
        private void set_332_TabViewControl_UseNative(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).UseNative = (global::System.Boolean)Value;
        }
        private object get_333_TabViewControl_HideBar(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).HideBar;
        }
        private void set_333_TabViewControl_HideBar(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).HideBar = (global::System.Boolean)Value;
        }
        private object get_334_TabViewControl_BarPosition(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BarPosition;
        }
        private void set_334_TabViewControl_BarPosition(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BarPosition = (global::System.String)Value;
        }
        private object get_335_TabViewControl_BedWidth(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BedWidth;
        }
        private void set_335_TabViewControl_BedWidth(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BedWidth = (global::System.Nullable<System.Double>)Value;
        }
        private object get_336_TabViewControl_BrickBrush(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BrickBrush;
        }
        private void set_336_TabViewControl_BrickBrush(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BrickBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_337_TabViewControl_BrickOpacity(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BrickOpacity;
        }
        private void set_337_TabViewControl_BrickOpacity(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BrickOpacity = (global::System.Double)Value;
        }
        private object get_338_TabViewControl_BrickCornerRadius(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BrickCornerRadius;
        }
        private void set_338_TabViewControl_BrickCornerRadius(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BrickCornerRadius = (global::Microsoft.UI.Xaml.CornerRadius)Value;
        }
        private object get_339_TabViewControl_BedCornerRadius(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BedCornerRadius;
        }
        private void set_339_TabViewControl_BedCornerRadius(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BedCornerRadius = (global::Microsoft.UI.Xaml.CornerRadius)Value;
        }
        private object get_340_TabViewControl_BrickMargin(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BrickMargin;
        }
        private void set_340_TabViewControl_BrickMargin(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BrickMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_341_TabViewControl_BedMargin(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BedMargin;
        }
        private void set_341_TabViewControl_BedMargin(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BedMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_342_TabViewControl_BedPadding(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BedPadding;
        }
        private void set_342_TabViewControl_BedPadding(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BedPadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_343_TabViewControl_BedBrush(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BedBrush;
        }
        private void set_343_TabViewControl_BedBrush(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewControl)instance).BedBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_344_TabViewControl_IsIOS(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).IsIOS;
        }
        private object get_345_TabViewControl_BarWidth(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).BarWidth;
        }
        private object get_346_TabViewControl_CurrentBody(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewControl)instance).CurrentBody;
        }
        private object get_347_TabViewIconControl_IconWidth(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewIconControl)instance).IconWidth;
        }
        private object get_348_TabViewIconControl_DisplayName(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewIconControl)instance).DisplayName;
        }
        private object get_349_TabViewIconControl_ImageUri(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewIconControl)instance).ImageUri;
        }
        private object get_350_TabViewIconControl_SelectedUri(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewIconControl)instance).SelectedUri;
        }
        private object get_351_TabViewIconControl_CurrentImage(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewIconControl)instance).CurrentImage;
        }
        private object get_352_TabViewItemControl_ChildContent(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItemControl)instance).ChildContent;
        }
        private void set_352_TabViewItemControl_ChildContent(object instance, object Value)
        {
            ((global::ParallaxGalleryControl.TabViewItemControl)instance).ChildContent = (global::System.Object)Value;
        }
        private object get_353_TabViewItemControl_Item(object instance)
        {
            return ((global::ParallaxGalleryControl.TabViewItemControl)instance).Item;
        }
        private object get_354_BlurSheetControl_Items(object instance)
        {
            return ((global::BlurSheetControl)instance).Items;
        }
        private void set_354_BlurSheetControl_Items(object instance, object Value)
        {
            ((global::BlurSheetControl)instance).Items = (global::System.Collections.ObjectModel.ObservableCollection<global::MoviesFinder.SelectionItem>)Value;
        }
        private object get_355_SelectionItem_Payload(object instance)
        {
            return ((global::MoviesFinder.SelectionItem)instance).Payload;
        }
        private void set_355_SelectionItem_Payload(object instance, object Value)
        {
            ((global::MoviesFinder.SelectionItem)instance).Payload = (global::System.Object)Value;
        }
        private object get_356_SelectionItem_DisplayName(object instance)
        {
            return ((global::MoviesFinder.SelectionItem)instance).DisplayName;
        }
        private void set_356_SelectionItem_DisplayName(object instance, object Value)
        {
            ((global::MoviesFinder.SelectionItem)instance).DisplayName = (global::System.String)Value;
        }
        private object get_357_SelectionItem_FontSize(object instance)
        {
            return ((global::MoviesFinder.SelectionItem)instance).FontSize;
        }
        private void set_357_SelectionItem_FontSize(object instance, object Value)
        {
            ((global::MoviesFinder.SelectionItem)instance).FontSize = (global::System.Double)Value;
        }
        private object get_358_SelectionItem_Opacity(object instance)
        {
            return ((global::MoviesFinder.SelectionItem)instance).Opacity;
        }
        private void set_358_SelectionItem_Opacity(object instance, object Value)
        {
            ((global::MoviesFinder.SelectionItem)instance).Opacity = (global::System.Double)Value;
        }
        private object get_359_SelectionItem_IsEnabled(object instance)
        {
            return ((global::MoviesFinder.SelectionItem)instance).IsEnabled;
        }
        private void set_359_SelectionItem_IsEnabled(object instance, object Value)
        {
            ((global::MoviesFinder.SelectionItem)instance).IsEnabled = (global::System.Boolean)Value;
        }
        private object get_360_SelectionItem_Action(object instance)
        {
            return ((global::System.Action<global::System.Object>)((global::MoviesFinder.SelectionItem)instance).Action);
        }
        private void set_360_SelectionItem_Action(object instance, object Value)
        {
            ((global::MoviesFinder.SelectionItem)instance).Action = (global::System.Action<global::System.Object>)Value;
        }
        private object get_361_BlurSheetControl_NeedDispather(object instance)
        {
            return ((global::BlurSheetControl)instance).NeedDispather;
        }
        private object get_362_ColorControl_RGB(object instance)
        {
            return ((global::ColorControl)instance).RGB;
        }
        private void set_362_ColorControl_RGB(object instance, object Value)
        {
            ((global::ColorControl)instance).RGB = (global::System.String)Value;
        }
        private object get_363_ColorControl_SettingKey(object instance)
        {
            return ((global::ColorControl)instance).SettingKey;
        }
        private object get_364_ContinueControl_IsBusy(object instance)
        {
            return ((global::ContinueControl)instance).IsBusy;
        }
        private object get_365_ContinueControl_Item(object instance)
        {
            return ((global::ContinueControl)instance).Item;
        }
        private void set_365_ContinueControl_Item(object instance, object Value)
        {
            ((global::ContinueControl)instance).Item = (global::MoviesFinder.IContinueItem)Value;
        }
        private object get_366_ContinueControl_IconHorizontalAlignment(object instance)
        {
            return ((global::ContinueControl)instance).IconHorizontalAlignment;
        }
        private void set_366_ContinueControl_IconHorizontalAlignment(object instance, object Value)
        {
            ((global::ContinueControl)instance).IconHorizontalAlignment = (global::Microsoft.UI.Xaml.HorizontalAlignment)Value;
        }
        private object get_367_ContinueControl_IconVerticalAlignment(object instance)
        {
            return ((global::ContinueControl)instance).IconVerticalAlignment;
        }
        private void set_367_ContinueControl_IconVerticalAlignment(object instance, object Value)
        {
            ((global::ContinueControl)instance).IconVerticalAlignment = (global::Microsoft.UI.Xaml.VerticalAlignment)Value;
        }
        private object get_368_ContinueControl_IconOpacity(object instance)
        {
            return ((global::ContinueControl)instance).IconOpacity;
        }
        private void set_368_ContinueControl_IconOpacity(object instance, object Value)
        {
            ((global::ContinueControl)instance).IconOpacity = (global::System.Double)Value;
        }
        private object get_369_ContinueControl_IconSize(object instance)
        {
            return ((global::ContinueControl)instance).IconSize;
        }
        private void set_369_ContinueControl_IconSize(object instance, object Value)
        {
            ((global::ContinueControl)instance).IconSize = (global::System.Double)Value;
        }
        private object get_370_ContinueControl_TheTitle(object instance)
        {
            return ((global::ContinueControl)instance).TheTitle;
        }
        private void set_370_ContinueControl_TheTitle(object instance, object Value)
        {
            ((global::ContinueControl)instance).TheTitle = (global::System.String)Value;
        }
        private object get_371_ContinueControl_CHeight(object instance)
        {
            return ((global::ContinueControl)instance).CHeight;
        }
        private void set_371_ContinueControl_CHeight(object instance, object Value)
        {
            ((global::ContinueControl)instance).CHeight = (global::System.Double)Value;
        }
        private object get_372_ContinueControl_CWidtch(object instance)
        {
            return ((global::ContinueControl)instance).CWidtch;
        }
        private void set_372_ContinueControl_CWidtch(object instance, object Value)
        {
            ((global::ContinueControl)instance).CWidtch = (global::System.Double)Value;
        }
        private object get_373_ContinueControl_ShowTitle(object instance)
        {
            return ((global::ContinueControl)instance).ShowTitle;
        }
        private void set_373_ContinueControl_ShowTitle(object instance, object Value)
        {
            ((global::ContinueControl)instance).ShowTitle = (global::System.Boolean)Value;
        }
        private object get_374_ContinueControl_Poster(object instance)
        {
            return ((global::ContinueControl)instance).Poster;
        }
        private object get_375_TeachingTip_Title(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).Title;
        }
        private void set_375_TeachingTip_Title(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).Title = (global::System.String)Value;
        }
        private object get_376_TeachingTip_IsOpen(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).IsOpen;
        }
        private void set_376_TeachingTip_IsOpen(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).IsOpen = (global::System.Boolean)Value;
        }
        private object get_377_TeachingTip_PreferredPlacement(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).PreferredPlacement;
        }
        private void set_377_TeachingTip_PreferredPlacement(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).PreferredPlacement = (global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode)Value;
        }
        private object get_378_TeachingTip_Subtitle(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).Subtitle;
        }
        private void set_378_TeachingTip_Subtitle(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).Subtitle = (global::System.String)Value;
        }
        private object get_379_TeachingTip_ActionButtonCommand(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ActionButtonCommand;
        }
        private void set_379_TeachingTip_ActionButtonCommand(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ActionButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_380_TeachingTip_ActionButtonCommandParameter(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ActionButtonCommandParameter;
        }
        private void set_380_TeachingTip_ActionButtonCommandParameter(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ActionButtonCommandParameter = (global::System.Object)Value;
        }
        private object get_381_TeachingTip_ActionButtonContent(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ActionButtonContent;
        }
        private void set_381_TeachingTip_ActionButtonContent(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ActionButtonContent = (global::System.Object)Value;
        }
        private object get_382_TeachingTip_ActionButtonStyle(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ActionButtonStyle;
        }
        private void set_382_TeachingTip_ActionButtonStyle(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ActionButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_383_TeachingTip_CloseButtonCommand(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).CloseButtonCommand;
        }
        private void set_383_TeachingTip_CloseButtonCommand(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).CloseButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_384_TeachingTip_CloseButtonCommandParameter(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).CloseButtonCommandParameter;
        }
        private void set_384_TeachingTip_CloseButtonCommandParameter(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).CloseButtonCommandParameter = (global::System.Object)Value;
        }
        private object get_385_TeachingTip_CloseButtonContent(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).CloseButtonContent;
        }
        private void set_385_TeachingTip_CloseButtonContent(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).CloseButtonContent = (global::System.Object)Value;
        }
        private object get_386_TeachingTip_CloseButtonStyle(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).CloseButtonStyle;
        }
        private void set_386_TeachingTip_CloseButtonStyle(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).CloseButtonStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_387_TeachingTip_HeroContent(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).HeroContent;
        }
        private void set_387_TeachingTip_HeroContent(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).HeroContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_388_TeachingTip_HeroContentPlacement(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).HeroContentPlacement;
        }
        private void set_388_TeachingTip_HeroContentPlacement(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).HeroContentPlacement = (global::Microsoft.UI.Xaml.Controls.TeachingTipHeroContentPlacementMode)Value;
        }
        private object get_389_TeachingTip_IconSource(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).IconSource;
        }
        private void set_389_TeachingTip_IconSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).IconSource = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_390_TeachingTip_IsLightDismissEnabled(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).IsLightDismissEnabled;
        }
        private void set_390_TeachingTip_IsLightDismissEnabled(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).IsLightDismissEnabled = (global::System.Boolean)Value;
        }
        private object get_391_TeachingTip_PlacementMargin(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).PlacementMargin;
        }
        private void set_391_TeachingTip_PlacementMargin(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).PlacementMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_392_TeachingTip_ShouldConstrainToRootBounds(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ShouldConstrainToRootBounds;
        }
        private void set_392_TeachingTip_ShouldConstrainToRootBounds(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).ShouldConstrainToRootBounds = (global::System.Boolean)Value;
        }
        private object get_393_TeachingTip_TailVisibility(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).TailVisibility;
        }
        private void set_393_TeachingTip_TailVisibility(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).TailVisibility = (global::Microsoft.UI.Xaml.Controls.TeachingTipTailVisibility)Value;
        }
        private object get_394_TeachingTip_Target(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).Target;
        }
        private void set_394_TeachingTip_Target(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).Target = (global::Microsoft.UI.Xaml.FrameworkElement)Value;
        }
        private object get_395_TeachingTip_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.TeachingTip)instance).TemplateSettings;
        }
        private object get_396_CoverCastControl_IsBusy(object instance)
        {
            return ((global::CoverCastControl)instance).IsBusy;
        }
        private object get_397_CoverCastControl_Indicator(object instance)
        {
            return ((global::CoverCastControl)instance).Indicator;
        }
        private void set_397_CoverCastControl_Indicator(object instance, object Value)
        {
            ((global::CoverCastControl)instance).Indicator = (global::dalnefen.Toolkit14.IIndicator)Value;
        }
        private object get_398_CoverCastControl_Item(object instance)
        {
            return ((global::CoverCastControl)instance).Item;
        }
        private void set_398_CoverCastControl_Item(object instance, object Value)
        {
            ((global::CoverCastControl)instance).Item = (global::MoviesFinder.ICastItem)Value;
        }
        private object get_399_CoverCastControl_SuppressSelection(object instance)
        {
            return ((global::CoverCastControl)instance).SuppressSelection;
        }
        private void set_399_CoverCastControl_SuppressSelection(object instance, object Value)
        {
            ((global::CoverCastControl)instance).SuppressSelection = (global::System.Boolean)Value;
        }
        private object get_400_CoverCastControl_TheParent(object instance)
        {
            return ((global::CoverCastControl)instance).TheParent;
        }
        private object get_401_CoverCastControl_Id(object instance)
        {
            return ((global::CoverCastControl)instance).Id;
        }
        private object get_402_CoverCastControl_CreateView(object instance)
        {
            return ((global::CoverCastControl)instance).CreateView;
        }
        private object get_403_CoverCollectionControl_IsBusy(object instance)
        {
            return ((global::CoverCollectionControl)instance).IsBusy;
        }
        private object get_404_CoverCollectionControl_Item(object instance)
        {
            return ((global::CoverCollectionControl)instance).Item;
        }
        private void set_404_CoverCollectionControl_Item(object instance, object Value)
        {
            ((global::CoverCollectionControl)instance).Item = (global::dalnefen.Toolkit14.CollectionItem)Value;
        }
        private object get_405_CoverCollectionControl_CHeight(object instance)
        {
            return ((global::CoverCollectionControl)instance).CHeight;
        }
        private void set_405_CoverCollectionControl_CHeight(object instance, object Value)
        {
            ((global::CoverCollectionControl)instance).CHeight = (global::System.Double)Value;
        }
        private object get_406_CoverCollectionControl_CWidtch(object instance)
        {
            return ((global::CoverCollectionControl)instance).CWidtch;
        }
        private void set_406_CoverCollectionControl_CWidtch(object instance, object Value)
        {
            ((global::CoverCollectionControl)instance).CWidtch = (global::System.Double)Value;
        }
        private object get_407_CoverControl_IsSkeletonMode(object instance)
        {
            return ((global::CoverControl)instance).IsSkeletonMode;
        }
        private void set_407_CoverControl_IsSkeletonMode(object instance, object Value)
        {
            ((global::CoverControl)instance).IsSkeletonMode = (global::System.Boolean)Value;
        }
        private object get_408_CoverControl_IsBusy(object instance)
        {
            return ((global::CoverControl)instance).IsBusy;
        }
        private object get_409_CoverControl_Item(object instance)
        {
            return ((global::CoverControl)instance).Item;
        }
        private void set_409_CoverControl_Item(object instance, object Value)
        {
            ((global::CoverControl)instance).Item = (global::MoviesFinder.IIMDbItem)Value;
        }
        private object get_410_CoverControl_CHeight(object instance)
        {
            return ((global::CoverControl)instance).CHeight;
        }
        private object get_411_CoverControl_CWidtch(object instance)
        {
            return ((global::CoverControl)instance).CWidtch;
        }
        private void set_411_CoverControl_CWidtch(object instance, object Value)
        {
            ((global::CoverControl)instance).CWidtch = (global::System.Double)Value;
        }
        private object get_412_CoverControl_Poster(object instance)
        {
            return ((global::CoverControl)instance).Poster;
        }
        private object get_413_CoverControl_IsInScorpioPlus(object instance)
        {
            return ((global::CoverControl)instance).IsInScorpioPlus;
        }
        private object get_414_CoverControl_IsInChromecast(object instance)
        {
            return ((global::CoverControl)instance).IsInChromecast;
        }
        private object get_415_CoverControl_IsInHighSpeed(object instance)
        {
            return ((global::CoverControl)instance).IsInHighSpeed;
        }
        private object get_416_CoverControl_IsInWatchlist(object instance)
        {
            return ((global::CoverControl)instance).IsInWatchlist;
        }
        private object get_417_CoverControl_Basic(object instance)
        {
            return ((global::CoverControl)instance).Basic;
        }
        private void set_417_CoverControl_Basic(object instance, object Value)
        {
            ((global::CoverControl)instance).Basic = (global::dalnefen.Toolkit14.IMovieBasic)Value;
        }
        private object get_418_CoverPicControl_IsBusy(object instance)
        {
            return ((global::CoverPicControl)instance).IsBusy;
        }
        private object get_419_CoverPicControl_Item(object instance)
        {
            return ((global::CoverPicControl)instance).Item;
        }
        private void set_419_CoverPicControl_Item(object instance, object Value)
        {
            ((global::CoverPicControl)instance).Item = (global::MoviesFinder.IContinueItem)Value;
        }
    }
}

#pragma warning restore 1591
