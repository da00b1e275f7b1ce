namespace WhisperUI.Platform_XamlTypeInfo
{
   partial class XamlTypeInfoProvider
   {
       private int LookupTypeIndexByName(string typeName)
       {
           if(_typeNameTable == null)
           {
               InitTypeTables();
           }
           for (int i=0; i<_typeNameTable.Length; i++)
           {
               if(0 == global::System.String.CompareOrdinal(_typeNameTable[i], typeName))
               {
                   return i;
               }
           }
           return -1;
       }
       private int LookupTypeIndexByType(global::System.Type type)
       {
           if(_typeTable == null)
           {
               InitTypeTables();
           }
           for (int i=0; i<_typeTable.Length; i++)
           {
               if(type == _typeTable[i])
               {
                   return i;
               }
           }
           return -1;
       }
       private object Activate_0_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(); }
       private object Activate_4_FuncConverter() { return new global::FuncConverter(); }
       private object Activate_6_AnimatedIcon() { return new global::Microsoft.UI.Xaml.Controls.AnimatedIcon(); }
       private object Activate_12_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
       private object Activate_15_SplitButton() { return new global::Microsoft.UI.Xaml.Controls.SplitButton(); }
       private object Activate_19_TranslateExtension() { return new global::TranslateExtension(); }
       private object Activate_21_AppMakerPage() { return new global::AppMakerPage(); }
       private object Activate_24_BoolToBrushConverter() { return new global::BoolToBrushConverter(); }
       private object Activate_26_AsyncTextBlockControl() { return new global::AsyncTextBlockControl(); }
       private object Activate_27_ItemsRepeater() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater(); }
       private object Activate_31_ItemCollectionTransitionProvider() { return new global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider(); }
       private object Activate_33_StackLayout() { return new global::Microsoft.UI.Xaml.Controls.StackLayout(); }
       private object Activate_34_VirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.VirtualizingLayout(); }
       private object Activate_39_ChatImageBubble2Control() { return new global::ChatImageBubble2Control(); }
       private object Activate_40_MessageItem() { return new global::MessageItem(); }
       private object Activate_41_IDGroupDataTemplateSelector() { return new global::IDGroupDataTemplateSelector(); }
       private object Activate_44_ConversationStyleControl() { return new global::ConversationStyleControl(); }
       private object Activate_45_QuestionsPresetsControl() { return new global::QuestionsPresetsControl(); }
       private object Activate_46_Llama2LogoControl() { return new global::Llama2LogoControl(); }
       private object Activate_47_ProgressRing() { return new global::Microsoft.UI.Xaml.Controls.ProgressRing(); }
       private object Activate_50_ChatLlamaPage() { return new global::ChatLlamaPage(); }
       private object Activate_51_ChatPage() { return new global::ChatPage(); }
       private object Activate_52_ChatBubbleControl() { return new global::ChatBubbleControl(); }
       private object Activate_53_RelativeProgressBar() { return new global::ParallaxGalleryControl.RelativeProgressBar(); }
       private object Activate_56_ChatPDFPage() { return new global::ChatPDFPage(); }
       private object Activate_57_GPTStatusBarControl() { return new global::GPTStatusBarControl(); }
       private object Activate_58_UniformGridLayout() { return new global::Microsoft.UI.Xaml.Controls.UniformGridLayout(); }
       private object Activate_62_HeaderTile() { return new global::HeaderTile(); }
       private object Activate_63_InfoBadge() { return new global::Microsoft.UI.Xaml.Controls.InfoBadge(); }
       private object Activate_64_InfoBadgeTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.InfoBadgeTemplateSettings(); }
       private object Activate_65_HrefTile() { return new global::HrefTile(); }
       private object Activate_67_GPTModelsPage() { return new global::GPTModelsPage(); }
       private object Activate_68_NavigationCapsule() { return new global::ParallaxGalleryControl.NavigationCapsule(); }
       private object Activate_69_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::dalnefen.Toolkit14.MenuItem>(); }
       private object Activate_70_Collection() { return new global::System.Collections.ObjectModel.Collection<global::dalnefen.Toolkit14.MenuItem>(); }
       private object Activate_71_MenuItem() { return new global::dalnefen.Toolkit14.MenuItem(); }
       private object Activate_74_GPTShellPage() { return new global::GPTShellPage(); }
       private object Activate_76_ReportAIControl() { return new global::ReportAIControl(); }
       private object Activate_77_LLaVAChatPage() { return new global::LLaVAChatPage(); }
       private object Activate_78_NPStatusBarControl() { return new global::NPStatusBarControl(); }
       private object Activate_79_ConvertCasePage() { return new global::ConvertCasePage(); }
       private object Activate_80_DLAddNewPage() { return new global::TPlayer.Views.DLAddNewPage(); }
       private object Activate_81_IDGroupDataTemplateSelector() { return new global::WhisperUI.Apps.Downloader.IDGroupDataTemplateSelector(); }
       private object Activate_82_DLItemControl() { return new global::TPlayer.Controls.DLItemControl(); }
       private object Activate_84_DLHomePage() { return new global::TPlayer.Views.DLHomePage(); }
       private object Activate_85_ProgressBarBits() { return new global::ParallaxGalleryControl.ProgressBarBits(); }
       private object Activate_86_ByteToColorConverter() { return new global::ByteToColorConverter(); }
       private object Activate_88_GlyphConverter() { return new global::GlyphConverter(); }
       private object Activate_89_DLItemFileControl() { return new global::TPlayer.Controls.DLItemFileControl(); }
       private object Activate_91_DLItemDetailPage() { return new global::TPlayer.Views.DLItemDetailPage(); }
       private object Activate_92_DLItemsPage() { return new global::TPlayer.Views.DLItemsPage(); }
       private object Activate_93_DLNewPage() { return new global::TPlayer.Views.DLNewPage(); }
       private object Activate_94_DLSettingsPage() { return new global::DLSettingsPage(); }
       private object Activate_95_LogoLeftTopControl() { return new global::LogoLeftTopControl(); }
       private object Activate_96_DLStatusBarControl() { return new global::DLStatusBarControl(); }
       private object Activate_97_DLShellPage() { return new global::DLShellPage(); }
       private object Activate_98_ImageIcon() { return new global::Microsoft.UI.Xaml.Controls.ImageIcon(); }
       private object Activate_100_FloatWindow() { return new global::FloatWindow(); }
       private object Activate_102_PodcastExplorePage() { return new global::TPlayer.Views.PodcastExplorePage(); }
       private object Activate_103_FRPUIPage() { return new global::TPlayer.Views.FRPUIPage(); }
       private object Activate_104_NotepadPage() { return new global::NotepadPage(); }
       private object Activate_105_NullToVisiblityConverter() { return new global::PasswordHello.NullToVisiblityConverter(); }
       private object Activate_106_NullToBoolConverter() { return new global::PasswordHello.NullToBoolConverter(); }
       private object Activate_107_PasswordConverter() { return new global::PasswordHello.PasswordConverter(); }
       private object Activate_108_DeviceFamilyTrigger() { return new global::PasswordHello.DeviceFamilyTrigger(); }
       private object Activate_110_PassMainPage() { return new global::PassMainPage(); }
       private object Activate_112_PinPage() { return new global::PinPage(); }
       private object Activate_113_TimeSpanTimeSpanDoubleValueConverter() { return new global::TimeSpanTimeSpanDoubleValueConverter(); }
       private object Activate_114_LogoModelControl() { return new global::LogoModelControl(); }
       private object Activate_115_BatchPhotoFacePage() { return new global::BatchPhotoFacePage(); }
       private object Activate_116_BatchPhotoPage() { return new global::BatchPhotoPage(); }
       private object Activate_117_FaceClonePage() { return new global::FaceClonePage(); }
       private object Activate_118_FaceFusionPage() { return new global::FaceFusionPage(); }
       private object Activate_119_FaceFusionWebPage() { return new global::FaceFusionWebPage(); }
       private object Activate_120_LogoLeftTopLargeControl() { return new global::LogoLeftTopLargeControl(); }
       private object Activate_121_FaceSwapPage() { return new global::FaceSwapPage(); }
       private object Activate_122_ChatImageBubbleControl() { return new global::ChatImageBubbleControl(); }
       private object Activate_123_PhotoMakerPage() { return new global::PhotoMakerPage(); }
       private object Activate_124_VideoMakerPage() { return new global::VideoMakerPage(); }
       private object Activate_125_Expander() { return new global::Microsoft.UI.Xaml.Controls.Expander(); }
       private object Activate_128_ModelStyleControl() { return new global::ModelStyleControl(); }
       private object Activate_129_FasterWhisperPage() { return new global::FasterWhisperPage(); }
       private object Activate_130_NssmControl() { return new global::NssmControl(); }
       private object Activate_131_TimeSpanToDoubleConverter() { return new global::TimeSpanToDoubleConverter(); }
       private object Activate_132_FloatToDoubleConverter() { return new global::FloatToDoubleConverter(); }
       private object Activate_133_VideoPlayerPage() { return new global::VideoPlayerPage(); }
       private object Activate_134_MainWindow() { return new global::MainWindow(); }
       private object Activate_135_VideoEffectConfiguration() { return new global::FFmpegInteropX.VideoEffectConfiguration(); }
       private object Activate_136_MediaSourceConfig() { return new global::FFmpegInteropX.MediaSourceConfig(); }
       private object Activate_137_YoutubePage() { return new global::WhisperUI.Apps.Downloader.YoutubePage(); }
       private object Activate_138_BuyProControl() { return new global::BuyProControl(); }
       private object Activate_139_CodeEditorControl() { return new global::CodeEditorControl(); }
       private object Activate_141_HomePageHeaderImage() { return new global::HomePageHeaderImage(); }
       private object Activate_143_AddWordPage() { return new global::AddWordPage(); }
       private object Activate_144_RadioButtons() { return new global::Microsoft.UI.Xaml.Controls.RadioButtons(); }
       private object Activate_146_AIOCRPage() { return new global::AIOCRPage(); }
       private object Activate_147_AIImageQnAPage() { return new global::AIImageQnAPage(); }
       private object Activate_148_AIFFmpegPage() { return new global::AIFFmpegPage(); }
       private object Activate_150_ViewModelBase() { return new global::dalnefen.Toolkit14.ViewModelBase(); }
       private object Activate_151_ThemeColorViewModel() { return new global::ThemeColorViewModel(); }
       private object Activate_152_AIMediaToolkitPage() { return new global::AIMediaToolkitPage(); }
       private object Activate_154_HelloWorldPage() { return new global::HelloWorldPage(); }
       private object Activate_155_AIPowerShellPage() { return new global::AIPowerShellPage(); }
       private object Activate_156_RadioMenuFlyoutItem() { return new global::Microsoft.UI.Xaml.Controls.RadioMenuFlyoutItem(); }
       private object Activate_159_IxrevikCodePage() { return new global::IxrevikCodePage(); }
       private object Activate_160_AIDesktopOrganizerPage() { return new global::AIDesktopOrganizerPage(); }
       private object Activate_161_TreemapControl() { return new global::TreemapControl(); }
       private object Activate_162_ScanNode() { return new global::ScanNode(); }
       private object Activate_163_FastDiskAnalyzerPage() { return new global::FastDiskAnalyzerPage(); }
       private object Activate_164_IxrevikCodeSettingsV2Dialog() { return new global::IxrevikCodeSettingsV2Dialog(); }
       private object Activate_166_ResumeSessionDialog() { return new global::ResumeSessionDialog(); }
       private object Activate_167_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::SessionPreviewItem>(); }
       private object Activate_168_Collection() { return new global::System.Collections.ObjectModel.Collection<global::SessionPreviewItem>(); }
       private object Activate_169_SessionPreviewItem() { return new global::SessionPreviewItem(); }
       private object Activate_171_NumberBox() { return new global::Microsoft.UI.Xaml.Controls.NumberBox(); }
       private object Activate_177_AISSHPage() { return new global::AISSHPage(); }
       private object Activate_178_AIAskTubePage() { return new global::AIAskTubePage(); }
       private object Activate_180_AIDOCXQnAPage() { return new global::AIDOCXQnAPage(); }
       private object Activate_183_AIXLSXQnAPage() { return new global::AIXLSXQnAPage(); }
       private object Activate_186_AIPPTXQnAPage() { return new global::AIPPTXQnAPage(); }
       private object Activate_189_AIPDFQnAPage() { return new global::AIPDFQnAPage(); }
       private object Activate_192_AITextTranslatorPage() { return new global::AITextTranslatorPage(); }
       private object Activate_193_AIPDFGeneratorPage() { return new global::AIPDFGeneratorPage(); }
       private object Activate_194_AIDOCXGeneratorPage() { return new global::AIDOCXGeneratorPage(); }
       private object Activate_195_AIXLSXGeneratorPage() { return new global::AIXLSXGeneratorPage(); }
       private object Activate_196_AIPPTXGeneratorPage() { return new global::AIPPTXGeneratorPage(); }
       private object Activate_198_AICurrencyPage() { return new global::AICurrencyPage(); }
       private object Activate_199_AICocktailsEssentialsPage() { return new global::AICocktailsEssentialsPage(); }
       private object Activate_200_CurrencySelectionDialog() { return new global::CurrencySelectionDialog(); }
       private object Activate_201_CurrencySelectionDialogViewModel() { return new global::CurrencySelectionDialogViewModel(); }
       private object Activate_202_AppSelectionPage() { return new global::AppSelectionPage(); }
       private object Activate_203_Aria2NgPage() { return new global::Aria2NgPage(); }
       private object Activate_204_TimelineBlocksControl() { return new global::TimelineBlocksControl(); }
       private object Activate_205_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::TTSMessageBlock>(); }
       private object Activate_206_Collection() { return new global::System.Collections.ObjectModel.Collection<global::TTSMessageBlock>(); }
       private object Activate_207_TTSMessageBlock() { return new global::TTSMessageBlock(); }
       private object Activate_213_TTSProject() { return new global::TTSProject(); }
       private object Activate_214_ChatTTSPage() { return new global::ChatTTSPage(); }
       private object Activate_215_SmallHeaderTile() { return new global::SmallHeaderTile(); }
       private object Activate_216_DictationPage() { return new global::DictationPage(); }
       private object Activate_217_EditorPage() { return new global::EditorPage(); }
       private object Activate_218_FasterSpeakerPage() { return new global::FasterSpeakerPage(); }
       private object Activate_219_FasterTTSPage() { return new global::FasterTTSPage(); }
       private object Activate_220_HeicConversionPage() { return new global::HeicConversionPage(); }
       private object Activate_221_HeicHomePage() { return new global::HeicHomePage(); }
       private object Activate_222_HeicShellPage() { return new global::HeicShellPage(); }
       private object Activate_223_MessageBarControl() { return new global::MessageBarControl(); }
       private object Activate_224_HTTPPage() { return new global::HTTPPage(); }
       private object Activate_225_ImageUpscalerPage() { return new global::ImageUpscalerPage(); }
       private object Activate_226_ImagineItPage() { return new global::ImagineItPage(); }
       private object Activate_227_AITinyBananaPage() { return new global::AITinyBananaPage(); }
       private object Activate_228_AIPhotoGeneratorPage() { return new global::AIPhotoGeneratorPage(); }
       private object Activate_229_AIVoiceTypingPage() { return new global::AIVoiceTypingPage(); }
       private object Activate_231_AIVideoCreatorPage() { return new global::AIVideoCreatorPage(); }
       private object Activate_232_AIVideoFrameRateEnhancherPage() { return new global::AIVideoFrameRateEnhancherPage(); }
       private object Activate_233_AIPhotoOpsPage() { return new global::AIPhotoOpsPage(); }
       private object Activate_234_SQLDatabaseExporterPage() { return new global::SQLDatabaseExporterPage(); }
       private object Activate_235_SQLExporterConnectionSettingsDialog() { return new global::SQLExporterConnectionSettingsDialog(); }
       private object Activate_236_EmailExporterPage() { return new global::EmailExporterPage(); }
       private object Activate_237_EmailConnectionSettingsDialog() { return new global::EmailConnectionSettingsDialog(); }
       private object Activate_238_AISQLQueryBuilderPage() { return new global::AISQLQueryBuilderPage(); }
       private object Activate_239_SQLConnectionSettingsDialog() { return new global::SQLConnectionSettingsDialog(); }
       private object Activate_240_ImmerseWindow() { return new global::ImmerseWindow(); }
       private object Activate_241_BooleanToVisiblityConverter() { return new global::BooleanToVisiblityConverter(); }
       private object Activate_242_BoolToBrushIWConverter() { return new global::BoolToBrushIWConverter(); }
       private object Activate_243_BoolReverveConverter() { return new global::BoolReverveConverter(); }
       private object Activate_244_PositiveConverter() { return new global::PositiveConverter(); }
       private object Activate_245_CountListConverter() { return new global::CountListConverter(); }
       private object Activate_246_ExampleConverter() { return new global::ExampleConverter(); }
       private object Activate_247_ColorConverter() { return new global::ColorConverter(); }
       private object Activate_248_NullToVisiblityXConverter() { return new global::NullToVisiblityXConverter(); }
       private object Activate_249_OneStringToVisiblityConverter() { return new global::OneStringToVisiblityConverter(); }
       private object Activate_250_IWMainPage() { return new global::IWMainPage(); }
       private object Activate_251_WordDetails() { return new global::WordDetails(); }
       private object Activate_252_Word() { return new global::Word(); }
       private object Activate_253_LearningPage() { return new global::LearningPage(); }
       private object Activate_254_ListItemSelectorControl() { return new global::ListItemSelectorControl(); }
       private object Activate_255_FastTTSItem() { return new global::FastTTSItem(); }
       private object Activate_256_LiveDictationPage() { return new global::LiveDictationPage(); }
       private object Activate_257_LiveHomePage() { return new global::LiveHomePage(); }
       private object Activate_258_MagnetIOPage() { return new global::MagnetIOPage(); }
       private object Activate_259_Base64DecodeEncodePage() { return new global::Base64DecodeEncodePage(); }
       private object Activate_260_LogoControl() { return new global::LogoControl(); }
       private object Activate_261_FuncConverter() { return new global::ParallaxGalleryControl.FuncConverter(); }
       private object Activate_262_GenericJSON2Control() { return new global::ParallaxGalleryControl.GenericJSON2Control(); }
       private object Activate_263_JObject() { return new global::Newtonsoft.Json.Linq.JObject(); }
       private object Activate_267_GenericJSONControl() { return new global::ParallaxGalleryControl.GenericJSONControl(); }
       private object Activate_268_MediaSessionControl() { return new global::ParallaxGalleryControl.MediaSessionControl(); }
       private object Activate_270_ParallaxGallery() { return new global::ParallaxGalleryControl.ParallaxGallery(); }
       private object Activate_274_SampleControl() { return new global::ParallaxGalleryControl.SampleControl(); }
       private object Activate_286_List() { return new global::System.Collections.Generic.List<global::dalnefen.Toolkit14.SetttingsGroup.Item>(); }
       private object Activate_287_AdvanceMenu() { return new global::dalnefen.Toolkit14.AdvanceMenu(); }
       private object Activate_289_SetttingsGroup() { return new global::dalnefen.Toolkit14.SetttingsGroup(); }
       private object Activate_291_Dictionary() { return new global::System.Collections.Generic.Dictionary<string, string>(); }
       private object Activate_292_SettingsGridViewController() { return new global::ParallaxGalleryControl.SettingsGridViewController(); }
       private object Activate_299_SettingsViewController() { return new global::ParallaxGalleryControl.SettingsViewController(); }
       private object Activate_301_ScaleConverter() { return new global::ParallaxGalleryControl.ScaleConverter(); }
       private object Activate_302_SelectedTextColorConverter() { return new global::ParallaxGalleryControl.SelectedTextColorConverter(); }
       private object Activate_303_TabViewControl() { return new global::ParallaxGalleryControl.TabViewControl(); }
       private object Activate_304_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::ParallaxGalleryControl.TabViewItem>(); }
       private object Activate_305_Collection() { return new global::System.Collections.ObjectModel.Collection<global::ParallaxGalleryControl.TabViewItem>(); }
       private object Activate_306_TabViewItem() { return new global::ParallaxGalleryControl.TabViewItem(); }
       private object Activate_312_BlankPage() { return new global::BlankPage(); }
       private object Activate_313_BlurSheetControl() { return new global::BlurSheetControl(); }
       private object Activate_314_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::MoviesFinder.SelectionItem>(); }
       private object Activate_315_Collection() { return new global::System.Collections.ObjectModel.Collection<global::MoviesFinder.SelectionItem>(); }
       private object Activate_316_SelectionItem() { return new global::MoviesFinder.SelectionItem(); }
       private object Activate_318_CastingControl() { return new global::CastingControl(); }
       private object Activate_320_ContinueControl() { return new global::ContinueControl(); }
       private object Activate_324_TeachingTip() { return new global::Microsoft.UI.Xaml.Controls.TeachingTip(); }
       private object Activate_329_TeachingTipTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.TeachingTipTemplateSettings(); }
       private object Activate_333_CollectionItem() { return new global::dalnefen.Toolkit14.CollectionItem(); }
       private object Activate_334_MovieBasicToRatingsConverter() { return new global::MovieBasicToRatingsConverter(); }
       private object Activate_335_CoverControl() { return new global::CoverControl(); }
       private object Activate_338_CoverPicControl() { return new global::CoverPicControl(); }
       private object Activate_339_CoverProductionControl() { return new global::CoverProductionControl(); }
       private object Activate_340_CollectionPlaylist() { return new global::MoviesFinder.CollectionPlaylist(); }
       private object Activate_341_DialogControl() { return new global::DialogControl(); }
       private object Activate_342_DocumentPage() { return new global::DocumentPage(); }
       private object Activate_347_DroidRootPage() { return new global::DroidRootPage(); }
       private object Activate_348_DropdownControl() { return new global::DropdownControl(); }
       private object Activate_349_ProgressRingControl() { return new global::ProgressRingControl(); }
       private object Activate_350_EditProfilesPage() { return new global::EditProfilesPage(); }
       private object Activate_351_EpisodeControl() { return new global::EpisodeControl(); }
       private object Activate_352_EpisodeItem() { return new global::dalnefen.Toolkit14.EpisodeItem(); }
       private object Activate_353_ExploreAvatarPage() { return new global::ExploreAvatarPage(); }
       private object Activate_354_ExploreByTypeControl() { return new global::ExploreByTypeControl(); }
       private object Activate_355_FlipPictureControl() { return new global::FlipPictureControl(); }
       private object Activate_356_GenreControl() { return new global::GenreControl(); }
       private object Activate_357_IdValue() { return new global::dalnefen.Toolkit14.IdValue(); }
       private object Activate_361_PlaylistSpotlight() { return new global::dalnefen.Toolkit14.PlaylistSpotlight(); }
       private object Activate_362_HeaderdHListControl() { return new global::HeaderdHListControl(); }
       private object Activate_366_ConcurrentQueue() { return new global::System.Collections.Concurrent.ConcurrentQueue<global::MoviesFinder.IItem>(); }
       private object Activate_367_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::MoviesFinder.IItem>(); }
       private object Activate_368_Collection() { return new global::System.Collections.ObjectModel.Collection<global::MoviesFinder.IItem>(); }
       private object Activate_370_AssistantMaxChatPage() { return new global::AssistantMaxChatPage(); }
       private object Activate_371_Llama2ChatPage() { return new global::Llama2ChatPage(); }
       private object Activate_372_LoginPage() { return new global::LoginPage(); }
       private object Activate_373_LogoToolControl() { return new global::LogoToolControl(); }
       private object Activate_374_MediaInfoPagePage() { return new global::MediaInfoPagePage(); }
       private object Activate_375_MediaInfoSrtPage() { return new global::MediaInfoSrtPage(); }
       private object Activate_376_MediaPlayerFFControl() { return new global::MediaPlayerFFControl(); }
       private object Activate_377_MegaZoomPage() { return new global::MegaZoomPage(); }
       private object Activate_378_MembershipControl() { return new global::MembershipControl(); }
       private object Activate_379_Membership() { return new global::dalnefen.Toolkit14.Membership(); }
       private object Activate_380_MessageBarPage() { return new global::MessageBarPage(); }
       private object Activate_381_ModelsPage() { return new global::ModelsPage(); }
       private object Activate_382_NullToVisiblityConverter() { return new global::NullToVisiblityConverter(); }
       private object Activate_383_IMDbMetaStringToTextBlockConverter() { return new global::IMDbMetaStringToTextBlockConverter(); }
       private object Activate_384_IMDbToRatingsConverter() { return new global::IMDbToRatingsConverter(); }
       private object Activate_385_SplitToLinesConverter() { return new global::SplitToLinesConverter(); }
       private object Activate_386_BoolToGlyphConverter() { return new global::BoolToGlyphConverter(); }
       private object Activate_387_MovieSpecControl() { return new global::MovieSpecControl(); }
       private object Activate_388_TitleSpecs() { return new global::dalnefen.Toolkit14.TitleSpecs(); }
       private object Activate_389_MovieDetailPage() { return new global::MovieDetailPage(); }
       private object Activate_390_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::dalnefen.ScorpioPlayer.Core.IMDb.Crew>(); }
       private object Activate_391_Collection() { return new global::System.Collections.ObjectModel.Collection<global::dalnefen.ScorpioPlayer.Core.IMDb.Crew>(); }
       private object Activate_392_Crew() { return new global::dalnefen.ScorpioPlayer.Core.IMDb.Crew(); }
       private object Activate_393_TMDbPerson() { return new global::dalnefen.ScorpioPlayer.Core.IMDb.TMDbPerson(); }
       private object Activate_394_TheFile() { return new global::dalnefen.Toolkit14.TheFile(); }
       private object Activate_395_MultiplePickerControl() { return new global::MultiplePickerControl(); }
       private object Activate_396_NetworkPage() { return new global::NetworkPage(); }
       private object Activate_398_ProfileItem() { return new global::MoviesFinder.ProfileItem(); }
       private object Activate_399_NewProjectControl() { return new global::NewProjectControl(); }
       private object Activate_400_NoDataControl() { return new global::NoDataControl(); }
       private object Activate_401_PathsControl() { return new global::PathsControl(); }
       private object Activate_402_PDFConvertDialog() { return new global::WhisperUI.Apps.PDFConverter.PDFConvertDialog(); }
       private object Activate_405_PDFHomePage() { return new global::PDFHomePage(); }
       private object Activate_406_PersonPage() { return new global::PersonPage(); }
       private object Activate_407_PhoneStorageControl() { return new global::PhoneStorageControl(); }
       private object Activate_409_PlaylistSwitherControl() { return new global::PlaylistSwitherControl(); }
       private object Activate_413_ProfileEditPage() { return new global::ProfileEditPage(); }
       private object Activate_414_QuestionsPresetTile() { return new global::QuestionsPresetTile(); }
       private object Activate_415_AcrylicBrush() { return new global::Microsoft.UI.Xaml.Media.AcrylicBrush(); }
       private object Activate_418_RootPage() { return new global::RootPage(); }
       private object Activate_419_SettingsPage() { return new global::SettingsPage(); }
       private object Activate_420_SettingsSMSPage() { return new global::SettingsSMSPage(); }
       private object Activate_421_ShellIWPage() { return new global::ShellIWPage(); }
       private object Activate_422_ShellMainPage() { return new global::ShellMainPage(); }
       private object Activate_423_ShellPage() { return new global::ShellPage(); }
       private object Activate_424_NavigationView() { return new global::Microsoft.UI.Xaml.Controls.NavigationView(); }
       private object Activate_433_NavigationViewTemplateSettings() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings(); }
       private object Activate_434_NavigationViewItem() { return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem(); }
       private object Activate_436_ShellPSPage() { return new global::ShellPSPage(); }
       private object Activate_437_SkeletonHomeControl() { return new global::SkeletonHomeControl(); }
       private object Activate_438_SoftDeckButtonControl() { return new global::SoftDeckButtonControl(); }
       private object Activate_439_SoftDeckIconPickerControl() { return new global::SoftDeckIconPickerControl(); }
       private object Activate_440_DropDownButton() { return new global::Microsoft.UI.Xaml.Controls.DropDownButton(); }
       private object Activate_441_ColorPicker() { return new global::Microsoft.UI.Xaml.Controls.ColorPicker(); }
       private object Activate_445_SoftDeckPage() { return new global::SoftDeckPage(); }
       private object Activate_446_SoftDeckPluginCloseControl() { return new global::SoftDeckPluginCloseControl(); }
       private object Activate_447_SoftDeckPluginOpenControl() { return new global::SoftDeckPluginOpenControl(); }
       private object Activate_448_SoftDeckPluginPowershellControl() { return new global::SoftDeckPluginPowershellControl(); }
       private object Activate_449_SoftDeckPluginWebsiteControl() { return new global::SoftDeckPluginWebsiteControl(); }
       private object Activate_450_SpotlightControl() { return new global::SpotlightControl(); }
       private object Activate_451_StableDiffusionPage() { return new global::StableDiffusionPage(); }
       private object Activate_452_SubhubPage() { return new global::TPlayer.Views.SubhubPage(); }
       private object Activate_453_SubscriptionPage() { return new global::SubscriptionPage(); }
       private object Activate_454_SubtitleGeneratorPage() { return new global::SubtitleGeneratorPage(); }
       private object Activate_455_TCPIPPage() { return new global::TCPIPPage(); }
       private object Activate_456_TheContentDialog() { return new global::TheContentDialog(); }
       private object Activate_457_TimeSpanDouble() { return new global::TimeSpanDouble(); }
       private object Activate_458_TimeSpanTick() { return new global::TimeSpanTick(); }
       private object Activate_459_ZStackLayout() { return new global::ZStackLayout(); }
       private object Activate_460_NonVirtualizingLayout() { return new global::Microsoft.UI.Xaml.Controls.NonVirtualizingLayout(); }
       private object Activate_461_TranscribePage() { return new global::TranscribePage(); }
       private object Activate_462_TranslateGPTPage() { return new global::TranslateGPTPage(); }
       private object Activate_463_TranslatePage() { return new global::TranslatePage(); }
       private object Activate_464_UTCNowPage() { return new global::UTCNowPage(); }
   }
}
