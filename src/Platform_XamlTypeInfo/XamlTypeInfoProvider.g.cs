#pragma warning disable CS0618 // suppress "obsolete" warnings, since we will (very occasionally) refer to obsolete members.
#if USING_TAEF
using WEX.TestExecution;
#endif
namespace WhisperUI.Platform_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {








        private object get_420_CoverPicControl_TheTitle(object instance)
        {
            return ((global::WhisperUI.CoverPicControl)instance).TheTitle;
        }
        private void set_420_CoverPicControl_TheTitle(object instance, object Value)
        {
            ((global::WhisperUI.CoverPicControl)instance).TheTitle = (string)Value;
        }

        private object get_421_CoverPicControl_Poster(object instance)
        {
            return ((global::WhisperUI.CoverPicControl)instance).Poster;
        }

        private object get_422_CoverProductionControl_IsBusy(object instance)
        {
            return ((global::WhisperUI.CoverProductionControl)instance).IsBusy;
        }

        private object get_423_CoverProductionControl_Item(object instance)
        {
            return ((global::WhisperUI.CoverProductionControl)instance).Item;
        }
        private void set_423_CoverProductionControl_Item(object instance, object Value)
        {
            ((global::WhisperUI.CoverProductionControl)instance).Item = (global::MoviesFinder.CollectionPlaylist)Value;
        }

        private object get_424_CoverProductionControl_CHeight(object instance)
        {
            return ((global::WhisperUI.CoverProductionControl)instance).CHeight;
        }
        private void set_424_CoverProductionControl_CHeight(object instance, object Value)
        {
            ((global::WhisperUI.CoverProductionControl)instance).CHeight = (double)Value;
        }

        private object get_425_CoverProductionControl_CWidtch(object instance)
        {
            return ((global::WhisperUI.CoverProductionControl)instance).CWidtch;
        }
        private void set_425_CoverProductionControl_CWidtch(object instance, object Value)
        {
            ((global::WhisperUI.CoverProductionControl)instance).CWidtch = (double)Value;
        }

        private object get_426_CoverProductionControl_ShowTitle(object instance)
        {
            return ((global::WhisperUI.CoverProductionControl)instance).ShowTitle;
        }
        private void set_426_CoverProductionControl_ShowTitle(object instance, object Value)
        {
            ((global::WhisperUI.CoverProductionControl)instance).ShowTitle = (bool)Value;
        }

        private object get_427_CoverProductionControl_maxItem(object instance)
        {
            return ((global::WhisperUI.CoverProductionControl)instance).maxItem;
        }
        private void set_427_CoverProductionControl_maxItem(object instance, object Value)
        {
            ((global::WhisperUI.CoverProductionControl)instance).maxItem = (int)Value;
        }

        private object get_428_CoverProductionControl_TheParent(object instance)
        {
            return ((global::WhisperUI.CoverProductionControl)instance).TheParent;
        }

        private object get_429_DialogControl_Items(object instance)
        {
            return ((global::WhisperUI.DialogControl)instance).Items;
        }
        private void set_429_DialogControl_Items(object instance, object Value)
        {
            ((global::WhisperUI.DialogControl)instance).Items = (global::System.Collections.ObjectModel.ObservableCollection<global::MoviesFinder.SelectionItem>)Value;
        }

        private object get_430_DialogControl_NeedDispather(object instance)
        {
            return ((global::WhisperUI.DialogControl)instance).NeedDispather;
        }

        private object get_431_DialogControl_DeviceName(object instance)
        {
            return ((global::WhisperUI.DialogControl)instance).DeviceName;
        }

        private object get_432_DialogControl_Error(object instance)
        {
            return ((global::WhisperUI.DialogControl)instance).Error;
        }

        private object get_433_DialogControl_DeviceCode(object instance)
        {
            return ((global::WhisperUI.DialogControl)instance).DeviceCode;
        }

        private object get_434_DocumentPage_HideSelf(object instance)
        {
            return ((global::WhisperUI.DocumentPage)instance).HideSelf;
        }
        private void set_434_DocumentPage_HideSelf(object instance, object Value)
        {
            ((global::WhisperUI.DocumentPage)instance).HideSelf = (global::System.Action)Value;
        }

        private object get_435_DownloadItemControl_Item(object instance)
        {
            return ((global::WhisperUI.DownloadItemControl)instance).Item;
        }
        private void set_435_DownloadItemControl_Item(object instance, object Value)
        {
            ((global::WhisperUI.DownloadItemControl)instance).Item = (global::WhisperUI.IDownloadAbleItemNova)Value;
        }

        private object get_436_DroidFrameControl_CloseCallback(object instance)
        {
            return ((global::WhisperUI.DroidFrameControl)instance).CloseCallback;
        }
        private void set_436_DroidFrameControl_CloseCallback(object instance, object Value)
        {
            ((global::WhisperUI.DroidFrameControl)instance).CloseCallback = (global::System.Action)Value;
        }

        private object get_437_DroidFrameControl_Page(object instance)
        {
            return ((global::WhisperUI.DroidFrameControl)instance).Page;
        }

        private object get_438_DroidFrameControl_Parameter(object instance)
        {
            return ((global::WhisperUI.DroidFrameControl)instance).Parameter;
        }

        private object get_439_DroidFrameControl_Payload(object instance)
        {
            return ((global::WhisperUI.DroidFrameControl)instance).Payload;
        }

        private object get_440_DroidFrameControl_Frame(object instance)
        {
            return ((global::WhisperUI.DroidFrameControl)instance).Frame;
        }
        private void set_440_DroidFrameControl_Frame(object instance, object Value)
        {
            ((global::WhisperUI.DroidFrameControl)instance).Frame = (global::Microsoft.UI.Xaml.Controls.Frame)Value;
        }

        private object get_441_DroidFrameControl_Scroller(object instance)
        {
            return ((global::WhisperUI.DroidFrameControl)instance).Scroller;
        }
        private void set_441_DroidFrameControl_Scroller(object instance, object Value)
        {
            ((global::WhisperUI.DroidFrameControl)instance).Scroller = (global::Microsoft.UI.Xaml.Controls.ScrollViewer)Value;
        }

        private object get_442_DroidFrameControl_CanGoBackFrame(object instance)
        {
            return ((global::WhisperUI.DroidFrameControl)instance).CanGoBackFrame;
        }

        private object get_443_DroidRootPage_IsDark(object instance)
        {
            return ((global::WhisperUI.DroidRootPage)instance).IsDark;
        }

        private object get_444_DroidRootPage_TheParent(object instance)
        {
            return ((global::WhisperUI.DroidRootPage)instance).TheParent;
        }

        private object get_445_ProgressRingControl_IsActive(object instance)
        {
            return ((global::WhisperUI.ProgressRingControl)instance).IsActive;
        }
        private void set_445_ProgressRingControl_IsActive(object instance, object Value)
        {
            ((global::WhisperUI.ProgressRingControl)instance).IsActive = (bool)Value;
        }

        private object get_446_EditProfilesPage_HideSelf(object instance)
        {
            return ((global::WhisperUI.EditProfilesPage)instance).HideSelf;
        }
        private void set_446_EditProfilesPage_HideSelf(object instance, object Value)
        {
            ((global::WhisperUI.EditProfilesPage)instance).HideSelf = (global::System.Action)Value;
        }

        private object get_447_EditProfilesPage_IsBusy(object instance)
        {
            return ((global::WhisperUI.EditProfilesPage)instance).IsBusy;
        }

        private object get_448_EditProfilesPage_CurrentTitle(object instance)
        {
            return ((global::WhisperUI.EditProfilesPage)instance).CurrentTitle;
        }

        private object get_449_EditProfilesPage_PageTitle(object instance)
        {
            return ((global::WhisperUI.EditProfilesPage)instance).PageTitle;
        }

        private object get_450_EpisodeControl_Item(object instance)
        {
            return ((global::WhisperUI.EpisodeControl)instance).Item;
        }
        private void set_450_EpisodeControl_Item(object instance, object Value)
        {
            ((global::WhisperUI.EpisodeControl)instance).Item = (global::dalnefen.Toolkit14.EpisodeItem)Value;
        }

        private object get_451_EpisodeControl_TheParent(object instance)
        {
            return ((global::WhisperUI.EpisodeControl)instance).TheParent;
        }

        private object get_452_ExploreAvatarPage_HideSelf(object instance)
        {
            return ((global::WhisperUI.ExploreAvatarPage)instance).HideSelf;
        }
        private void set_452_ExploreAvatarPage_HideSelf(object instance, object Value)
        {
            ((global::WhisperUI.ExploreAvatarPage)instance).HideSelf = (global::System.Action)Value;
        }

        private object get_453_ExploreAvatarPage_IsBusy(object instance)
        {
            return ((global::WhisperUI.ExploreAvatarPage)instance).IsBusy;
        }

        private object get_454_ExploreAvatarPage_CurrentTitle(object instance)
        {
            return ((global::WhisperUI.ExploreAvatarPage)instance).CurrentTitle;
        }

        private object get_455_ExploreAvatarPage_PageTitle(object instance)
        {
            return ((global::WhisperUI.ExploreAvatarPage)instance).PageTitle;
        }

        private object get_456_ExploreByTypeControl_Indicator(object instance)
        {
            return ((global::WhisperUI.ExploreByTypeControl)instance).Indicator;
        }
        private void set_456_ExploreByTypeControl_Indicator(object instance, object Value)
        {
            ((global::WhisperUI.ExploreByTypeControl)instance).Indicator = (global::dalnefen.Toolkit14.IIndicator)Value;
        }

        private object get_457_ExploreByTypeControl_ExploreCommand(object instance)
        {
            return ((global::WhisperUI.ExploreByTypeControl)instance).ExploreCommand;
        }
        private void set_457_ExploreByTypeControl_ExploreCommand(object instance, object Value)
        {
            ((global::WhisperUI.ExploreByTypeControl)instance).ExploreCommand = (global::SimpleCommand)Value;
        }

        private object get_458_ExploreByTypeControl_Id(object instance)
        {
            return ((global::WhisperUI.ExploreByTypeControl)instance).Id;
        }

        private object get_459_ExploreByTypeControl_CreateView(object instance)
        {
            return ((global::WhisperUI.ExploreByTypeControl)instance).CreateView;
        }

        private object get_460_FlipPictureControl_IsSkeletonMode(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).IsSkeletonMode;
        }
        private void set_460_FlipPictureControl_IsSkeletonMode(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).IsSkeletonMode = (bool)Value;
        }

        private object get_461_FlipPictureControl_IsBusy(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).IsBusy;
        }

        private object get_462_FlipPictureControl_Item(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).Item;
        }
        private void set_462_FlipPictureControl_Item(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).Item = (global::MoviesFinder.IIMDbItem)Value;
        }

        private object get_463_FlipPictureControl_IconHorizontalAlignment(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).IconHorizontalAlignment;
        }
        private void set_463_FlipPictureControl_IconHorizontalAlignment(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).IconHorizontalAlignment = (global::Microsoft.UI.Xaml.HorizontalAlignment)Value;
        }

        private object get_464_FlipPictureControl_IconVerticalAlignment(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).IconVerticalAlignment;
        }
        private void set_464_FlipPictureControl_IconVerticalAlignment(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).IconVerticalAlignment = (global::Microsoft.UI.Xaml.VerticalAlignment)Value;
        }

        private object get_465_FlipPictureControl_IconOpacity(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).IconOpacity;
        }
        private void set_465_FlipPictureControl_IconOpacity(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).IconOpacity = (double)Value;
        }

        private object get_466_FlipPictureControl_IconSize(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).IconSize;
        }
        private void set_466_FlipPictureControl_IconSize(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).IconSize = (double)Value;
        }

        private object get_467_FlipPictureControl_TheTitle(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).TheTitle;
        }
        private void set_467_FlipPictureControl_TheTitle(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).TheTitle = (string)Value;
        }

        private object get_468_FlipPictureControl_Basic(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).Basic;
        }
        private void set_468_FlipPictureControl_Basic(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).Basic = (global::dalnefen.Toolkit14.IMovieBasic)Value;
        }

        private object get_469_FlipPictureControl_Poster(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).Poster;
        }

        private object get_470_FlipPictureControl_CHeight(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).CHeight;
        }
        private void set_470_FlipPictureControl_CHeight(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).CHeight = (double)Value;
        }

        private object get_471_FlipPictureControl_CWidtch(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).CWidtch;
        }
        private void set_471_FlipPictureControl_CWidtch(object instance, object Value)
        {
            ((global::WhisperUI.FlipPictureControl)instance).CWidtch = (double)Value;
        }

        private object get_472_FlipPictureControl_ShowTitle(object instance)
        {
            return ((global::WhisperUI.FlipPictureControl)instance).ShowTitle;
        }

        private object get_473_GenreControl_IsSkeletonMode(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).IsSkeletonMode;
        }
        private void set_473_GenreControl_IsSkeletonMode(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).IsSkeletonMode = (bool)Value;
        }

        private object get_474_GenreControl_IsBusy(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).IsBusy;
        }

        private object get_475_GenreControl_Spotlight(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).Spotlight;
        }
        private void set_475_GenreControl_Spotlight(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).Spotlight = (global::dalnefen.Toolkit14.IdValue)Value;
        }

        private object get_476_GenreControl_AllGenres(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).AllGenres;
        }
        private void set_476_GenreControl_AllGenres(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).AllGenres = (global::dalnefen.Toolkit14.IdValue[])Value;
        }

        private object get_477_IdValue_Id(object instance)
        {
            return ((global::dalnefen.Toolkit14.IdValue)instance).Id;
        }
        private void set_477_IdValue_Id(object instance, object Value)
        {
            ((global::dalnefen.Toolkit14.IdValue)instance).Id = (string)Value;
        }

        private object get_478_IdValue_Value(object instance)
        {
            return ((global::dalnefen.Toolkit14.IdValue)instance).Value;
        }
        private void set_478_IdValue_Value(object instance, object Value)
        {
            ((global::dalnefen.Toolkit14.IdValue)instance).Value = (string)Value;
        }

        private object get_479_GenreControl_ShowSeeAll(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).ShowSeeAll;
        }
        private void set_479_GenreControl_ShowSeeAll(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).ShowSeeAll = (bool)Value;
        }

        private object get_480_GenreControl_Items(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).Items;
        }
        private void set_480_GenreControl_Items(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).Items = (global::MoviesFinder.IIMDbItem[])Value;
        }

        private object get_481_IIMDbItem_IMDbId(object instance)
        {
            return ((global::MoviesFinder.IIMDbItem)instance).IMDbId;
        }
        private void set_481_IIMDbItem_IMDbId(object instance, object Value)
        {
            ((global::MoviesFinder.IIMDbItem)instance).IMDbId = (string)Value;
        }

        private object get_482_GenreControl_Source(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).Source;
        }
        private void set_482_GenreControl_Source(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).Source = (string)Value;
        }

        private object get_483_GenreControl_IsExplore(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).IsExplore;
        }
        private void set_483_GenreControl_IsExplore(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).IsExplore = (bool)Value;
        }

        private object get_484_GenreControl_CircleSize(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).CircleSize;
        }
        private void set_484_GenreControl_CircleSize(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).CircleSize = (int)Value;
        }

        private object get_485_GenreControl_AllSpotlights(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).AllSpotlights;
        }
        private void set_485_GenreControl_AllSpotlights(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).AllSpotlights = (global::dalnefen.Toolkit14.PlaylistSpotlight[])Value;
        }

        private object get_486_PlaylistSpotlight_Logo(object instance)
        {
            return ((global::dalnefen.Toolkit14.PlaylistSpotlight)instance).Logo;
        }
        private void set_486_PlaylistSpotlight_Logo(object instance, object Value)
        {
            ((global::dalnefen.Toolkit14.PlaylistSpotlight)instance).Logo = (string)Value;
        }

        private object get_487_PlaylistSpotlight_Items(object instance)
        {
            return ((global::dalnefen.Toolkit14.PlaylistSpotlight)instance).Items;
        }
        private void set_487_PlaylistSpotlight_Items(object instance, object Value)
        {
            ((global::dalnefen.Toolkit14.PlaylistSpotlight)instance).Items = (string)Value;
        }

        private object get_488_PlaylistSpotlight_Title(object instance)
        {
            return ((global::dalnefen.Toolkit14.PlaylistSpotlight)instance).Title;
        }
        private void set_488_PlaylistSpotlight_Title(object instance, object Value)
        {
            ((global::dalnefen.Toolkit14.PlaylistSpotlight)instance).Title = (string)Value;
        }

        private object get_489_PlaylistSpotlight_OrderIndex(object instance)
        {
            return ((global::dalnefen.Toolkit14.PlaylistSpotlight)instance).OrderIndex;
        }
        private void set_489_PlaylistSpotlight_OrderIndex(object instance, object Value)
        {
            ((global::dalnefen.Toolkit14.PlaylistSpotlight)instance).OrderIndex = (int)Value;
        }

        private object get_490_GenreControl_ItemSpotlight(object instance)
        {
            return ((global::WhisperUI.GenreControl)instance).ItemSpotlight;
        }
        private void set_490_GenreControl_ItemSpotlight(object instance, object Value)
        {
            ((global::WhisperUI.GenreControl)instance).ItemSpotlight = (global::dalnefen.Toolkit14.PlaylistSpotlight)Value;
        }

        private object get_491_HeaderdHListControl_IsSkeletonMode(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).IsSkeletonMode;
        }
        private void set_491_HeaderdHListControl_IsSkeletonMode(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).IsSkeletonMode = (bool)Value;
        }

        private object get_492_HeaderdHListControl_IsBusy(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).IsBusy;
        }

        private object get_493_HeaderdHListControl_HeaderText(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).HeaderText;
        }
        private void set_493_HeaderdHListControl_HeaderText(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).HeaderText = (string)Value;
        }

        private object get_494_HeaderdHListControl_ShowSeeAll(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).ShowSeeAll;
        }
        private void set_494_HeaderdHListControl_ShowSeeAll(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).ShowSeeAll = (bool)Value;
        }

        private object get_495_HeaderdHListControl_Source(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).Source;
        }
        private void set_495_HeaderdHListControl_Source(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).Source = (string)Value;
        }

        private object get_496_HeaderdHListControl_LoadAll(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).LoadAll;
        }
        private void set_496_HeaderdHListControl_LoadAll(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).LoadAll = (bool)Value;
        }

        private object get_497_HeaderdHListControl_ItemSize(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).ItemSize;
        }
        private void set_497_HeaderdHListControl_ItemSize(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).ItemSize = (global::System.Nullable<global::Windows.Foundation.Size>)Value;
        }

        private object get_498_HeaderdHListControl_PageSizeOverride(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).PageSizeOverride;
        }
        private void set_498_HeaderdHListControl_PageSizeOverride(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).PageSizeOverride = (global::System.Nullable<int>)Value;
        }

        private object get_499_HeaderdHListControl_PageSizeOverride2(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).PageSizeOverride2;
        }
        private void set_499_HeaderdHListControl_PageSizeOverride2(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).PageSizeOverride2 = (global::System.Nullable<int>)Value;
        }

        private object get_500_HeaderdHListControl_PageSize(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).PageSize;
        }

        private object get_501_HeaderdHListControl_WaitingList(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).WaitingList;
        }
        private void set_501_HeaderdHListControl_WaitingList(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).WaitingList = (global::System.Collections.Concurrent.ConcurrentQueue<global::MoviesFinder.IItem>)Value;
        }

        private object get_502_HeaderdHListControl_Items(object instance)
        {
            return ((global::WhisperUI.HeaderdHListControl)instance).Items;
        }
        private void set_502_HeaderdHListControl_Items(object instance, object Value)
        {
            ((global::WhisperUI.HeaderdHListControl)instance).Items = (global::System.Collections.ObjectModel.ObservableCollection<global::MoviesFinder.IItem>)Value;
        }

        private object get_503_LoginPage_HideSelf(object instance)
        {
            return ((global::WhisperUI.LoginPage)instance).HideSelf;
        }
        private void set_503_LoginPage_HideSelf(object instance, object Value)
        {
            ((global::WhisperUI.LoginPage)instance).HideSelf = (global::System.Action)Value;
        }

        private object get_504_LogoToolControl_Title(object instance)
        {
            return ((global::WhisperUI.LogoToolControl)instance).Title;
        }
        private void set_504_LogoToolControl_Title(object instance, object Value)
        {
            ((global::WhisperUI.LogoToolControl)instance).Title = (string)Value;
        }

        private object get_505_LogoToolControl_HideLink(object instance)
        {
            return ((global::WhisperUI.LogoToolControl)instance).HideLink;
        }
        private void set_505_LogoToolControl_HideLink(object instance, object Value)
        {
            ((global::WhisperUI.LogoToolControl)instance).HideLink = (bool)Value;
        }

        private object get_506_LogoToolControl_Source(object instance)
        {
            return ((global::WhisperUI.LogoToolControl)instance).Source;
        }
        private void set_506_LogoToolControl_Source(object instance, object Value)
        {
            ((global::WhisperUI.LogoToolControl)instance).Source = Value;
        }

        private object get_507_LogoToolControl_ContextSource(object instance)
        {
            return ((global::WhisperUI.LogoToolControl)instance).ContextSource;
        }
        private void set_507_LogoToolControl_ContextSource(object instance, object Value)
        {
            ((global::WhisperUI.LogoToolControl)instance).ContextSource = Value;
        }

        private object get_508_LogoToolControl_Link(object instance)
        {
            return ((global::WhisperUI.LogoToolControl)instance).Link;
        }
        private void set_508_LogoToolControl_Link(object instance, object Value)
        {
            ((global::WhisperUI.LogoToolControl)instance).Link = (string)Value;
        }

        private object get_509_MediaPlayerFFControl_VideoPath(object instance)
        {
            return ((global::WhisperUI.MediaPlayerFFControl)instance).VideoPath;
        }
        private void set_509_MediaPlayerFFControl_VideoPath(object instance, object Value)
        {
            ((global::WhisperUI.MediaPlayerFFControl)instance).VideoPath = (string)Value;
        }

        private object get_510_MediaPlayerFFControl_VideoPosition(object instance)
        {
            return ((global::WhisperUI.MediaPlayerFFControl)instance).VideoPosition;
        }

        private object get_511_MembershipControl_Item(object instance)
        {
            return ((global::WhisperUI.MembershipControl)instance).Item;
        }
        private void set_511_MembershipControl_Item(object instance, object Value)
        {
            ((global::WhisperUI.MembershipControl)instance).Item = (global::dalnefen.Toolkit14.Membership)Value;
        }

        private object get_512_MessageBarPage_MaxLines(object instance)
        {
            return ((global::WhisperUI.MessageBarPage)instance).MaxLines;
        }
        private void set_512_MessageBarPage_MaxLines(object instance, object Value)
        {
            ((global::WhisperUI.MessageBarPage)instance).MaxLines = (int)Value;
        }

        private object get_513_MovieSpecControl_Item(object instance)
        {
            return ((global::WhisperUI.MovieSpecControl)instance).Item;
        }
        private void set_513_MovieSpecControl_Item(object instance, object Value)
        {
            ((global::WhisperUI.MovieSpecControl)instance).Item = (global::dalnefen.Toolkit14.TitleSpecs)Value;
        }

        private object get_514_MovieDetailPage_HideSelf(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).HideSelf;
        }
        private void set_514_MovieDetailPage_HideSelf(object instance, object Value)
        {
            ((global::WhisperUI.MovieDetailPage)instance).HideSelf = (global::System.Action)Value;
        }

        private object get_515_MovieDetailPage_TheParent(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).TheParent;
        }

        private object get_516_MovieDetailPage_TheModalParent(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).TheModalParent;
        }
        private void set_516_MovieDetailPage_TheModalParent(object instance, object Value)
        {
            ((global::WhisperUI.MovieDetailPage)instance).TheModalParent = (global::Microsoft.UI.Xaml.Controls.UIElementCollection)Value;
        }

        private object get_517_MovieDetailPage_IsCasting(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).IsCasting;
        }

        private object get_518_MovieDetailPage_AddWatchlistCommand(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).AddWatchlistCommand;
        }
        private void set_518_MovieDetailPage_AddWatchlistCommand(object instance, object Value)
        {
            ((global::WhisperUI.MovieDetailPage)instance).AddWatchlistCommand = (global::SimpleCommand)Value;
        }

        private object get_519_MovieDetailPage_ChangeSeasonCommand(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).ChangeSeasonCommand;
        }
        private void set_519_MovieDetailPage_ChangeSeasonCommand(object instance, object Value)
        {
            ((global::WhisperUI.MovieDetailPage)instance).ChangeSeasonCommand = (global::SimpleCommand)Value;
        }

        private object get_520_MovieDetailPage_IMDbID(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).IMDbID;
        }
        private void set_520_MovieDetailPage_IMDbID(object instance, object Value)
        {
            ((global::WhisperUI.MovieDetailPage)instance).IMDbID = (string)Value;
        }

        private object get_521_MovieDetailPage_Casts(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).Casts;
        }
        private void set_521_MovieDetailPage_Casts(object instance, object Value)
        {
            ((global::WhisperUI.MovieDetailPage)instance).Casts = (global::System.Collections.ObjectModel.ObservableCollection<global::dalnefen.ScorpioPlayer.Core.IMDb.Crew>)Value;
        }

        private object get_522_Crew_Id(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Id;
        }
        private void set_522_Crew_Id(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Id = (int)Value;
        }

        private object get_523_Crew_Tconst(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Tconst;
        }
        private void set_523_Crew_Tconst(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Tconst = (string)Value;
        }

        private object get_524_Crew_Ordering(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Ordering;
        }
        private void set_524_Crew_Ordering(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Ordering = (global::System.Nullable<int>)Value;
        }

        private object get_525_Crew_Nconst(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Nconst;
        }
        private void set_525_Crew_Nconst(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Nconst = (string)Value;
        }

        private object get_526_Crew_Category(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Category;
        }
        private void set_526_Crew_Category(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Category = (string)Value;
        }

        private object get_527_Crew_Job(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Job;
        }
        private void set_527_Crew_Job(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Job = (string)Value;
        }

        private object get_528_Crew_Characters(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Characters;
        }
        private void set_528_Crew_Characters(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Characters = (string)Value;
        }

        private object get_529_Crew_Name(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Name;
        }
        private void set_529_Crew_Name(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Name = (string)Value;
        }

        private object get_530_Crew_TMDbPersonId(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).TMDbPersonId;
        }
        private void set_530_Crew_TMDbPersonId(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).TMDbPersonId = (int)Value;
        }

        private object get_531_Crew_PersonDetail(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).PersonDetail;
        }
        private void set_531_Crew_PersonDetail(object instance, object Value)
        {
            ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).PersonDetail = (global::dalnefen.ScorpioPlayer.Core.IMDb.TMDbPerson)Value;
        }

        private object get_532_Crew_LocalName(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).LocalName;
        }

        private object get_533_Crew_Description(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Description;
        }

        private object get_534_Crew_Poster(object instance)
        {
            return ((global::dalnefen.ScorpioPlayer.Core.IMDb.Crew)instance).Poster;
        }

        private object get_535_MovieDetailPage_NeedDispather(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).NeedDispather;
        }

        private object get_536_MovieDetailPage_DownloadProgress(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).DownloadProgress;
        }
        private void set_536_MovieDetailPage_DownloadProgress(object instance, object Value)
        {
            ((global::WhisperUI.MovieDetailPage)instance).DownloadProgress = (double)Value;
        }

        private object get_537_MovieDetailPage_BestFile(object instance)
        {
            return ((global::WhisperUI.MovieDetailPage)instance).BestFile;
        }
        private void set_537_MovieDetailPage_BestFile(object instance, object Value)
        {
            ((global::WhisperUI.MovieDetailPage)instance).BestFile = (global::dalnefen.Toolkit14.TheFile)Value;
        }

        private object get_538_NetworkPage_HideSelf(object instance)
        {
            return ((global::WhisperUI.NetworkPage)instance).HideSelf;
        }
        private void set_538_NetworkPage_HideSelf(object instance, object Value)
        {
            ((global::WhisperUI.NetworkPage)instance).HideSelf = (global::System.Action)Value;
        }

        private object get_539_NewProfileControl_IsBusy(object instance)
        {
            return ((global::WhisperUI.NewProfileControl)instance).IsBusy;
        }

        private object get_540_NewProfileControl_Item(object instance)
        {
            return ((global::WhisperUI.NewProfileControl)instance).Item;
        }
        private void set_540_NewProfileControl_Item(object instance, object Value)
        {
            ((global::WhisperUI.NewProfileControl)instance).Item = (global::MoviesFinder.ProfileItem)Value;
        }

        private object get_541_NewProfileControl_SuppressClick(object instance)
        {
            return ((global::WhisperUI.NewProfileControl)instance).SuppressClick;
        }
        private void set_541_NewProfileControl_SuppressClick(object instance, object Value)
        {
            ((global::WhisperUI.NewProfileControl)instance).SuppressClick = (bool)Value;
        }

        private object get_542_NewProfileControl_ImageMargin(object instance)
        {
            return ((global::WhisperUI.NewProfileControl)instance).ImageMargin;
        }
        private void set_542_NewProfileControl_ImageMargin(object instance, object Value)
        {
            ((global::WhisperUI.NewProfileControl)instance).ImageMargin = (int)Value;
        }

        private object get_543_NoDataControl_Command(object instance)
        {
            return ((global::WhisperUI.NoDataControl)instance).Command;
        }
        private void set_543_NoDataControl_Command(object instance, object Value)
        {
            ((global::WhisperUI.NoDataControl)instance).Command = (global::System.Windows.Input.ICommand)Value;
        }

        private object get_544_PDFConvertDialog_RelativeProgress(object instance)
        {
            return ((global::WhisperUI.Apps.PDFConverter.PDFConvertDialog)instance).RelativeProgress;
        }




    }
}
#pragma warning restore CS0618
