namespace WhisperUI.Platform_XamlTypeInfo
{
    using global::Microsoft.UI.Xaml;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2604")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private void StaticInitializer_164_IxrevikCodeSettingsV2Dialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IxrevikCodeSettingsV2Dialog).TypeHandle);
        }
        
        private void StaticInitializer_166_ResumeSessionDialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ResumeSessionDialog).TypeHandle);
        }
        
        private void StaticInitializer_167_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<WhisperUI.SessionPreviewItem>).TypeHandle);
        }
        
        private void StaticInitializer_168_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<WhisperUI.SessionPreviewItem>).TypeHandle);
        }
        
        private void StaticInitializer_169_SessionPreviewItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SessionPreviewItem).TypeHandle);
        }
        
        private void StaticInitializer_171_NumberBox()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBox).TypeHandle);
        }
        
        private void StaticInitializer_172_NumberBoxSpinButtonPlacementMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode).TypeHandle);
        }
        
        private void StaticInitializer_173_INumberFormatter2()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.Globalization.NumberFormatting.INumberFormatter2).TypeHandle);
        }
        
        private void StaticInitializer_176_NumberBoxValidationMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode).TypeHandle);
        }
        
        private void StaticInitializer_177_AISSHPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AISSHPage).TypeHandle);
        }
        
        private void StaticInitializer_178_AIAskTubePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIAskTubePage).TypeHandle);
        }
        
        private void StaticInitializer_179_AIAskTubePageViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIAskTubePageViewModel).TypeHandle);
        }
        
        private void StaticInitializer_180_AIDOCXQnAPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIDOCXQnAPage).TypeHandle);
        }
        
        private void StaticInitializer_181_AIDOCXQnAPageViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIDOCXQnAPageViewModel).TypeHandle);
        }
        
        private void StaticInitializer_182_DocumentQnAViewModelBase()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DocumentQnAViewModelBase<WhisperUI.DOCXFileItem, WhisperUI.DOCXQnAChatMessage, WhisperUI.Services.IAIDOCXQnAService>).TypeHandle);
        }
        
        private void StaticInitializer_183_AIXLSXQnAPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIXLSXQnAPage).TypeHandle);
        }
        
        private void StaticInitializer_184_AIXLSXQnAPageViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIXLSXQnAPageViewModel).TypeHandle);
        }
        
        private void StaticInitializer_185_DocumentQnAViewModelBase()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DocumentQnAViewModelBase<WhisperUI.XLSXFileItem, WhisperUI.XLSXQnAChatMessage, WhisperUI.Services.IAIXLSXQnAService>).TypeHandle);
        }
        
        private void StaticInitializer_186_AIPPTXQnAPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIPPTXQnAPage).TypeHandle);
        }
        
        private void StaticInitializer_187_AIPPTXQnAPageViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIPPTXQnAPageViewModel).TypeHandle);
        }
        
        private void StaticInitializer_188_DocumentQnAViewModelBase()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DocumentQnAViewModelBase<WhisperUI.PPTXFileItem, WhisperUI.PPTXQnAChatMessage, WhisperUI.Services.IAIPPTXQnAService>).TypeHandle);
        }
        
        private void StaticInitializer_189_AIPDFQnAPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIPDFQnAPage).TypeHandle);
        }
        
        private void StaticInitializer_190_AIPDFQnAPageViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIPDFQnAPageViewModel).TypeHandle);
        }
        
        private void StaticInitializer_191_DocumentQnAViewModelBase()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DocumentQnAViewModelBase<WhisperUI.PDFFileItem, WhisperUI.PDFQnAChatMessage, WhisperUI.Services.IAIPDFQnAService>).TypeHandle);
        }
        
        private void StaticInitializer_192_AITextTranslatorPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AITextTranslatorPage).TypeHandle);
        }
        
        private void StaticInitializer_193_AIPDFGeneratorPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIPDFGeneratorPage).TypeHandle);
        }
        
        private void StaticInitializer_194_AIDOCXGeneratorPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIDOCXGeneratorPage).TypeHandle);
        }
        
        private void StaticInitializer_195_AIXLSXGeneratorPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIXLSXGeneratorPage).TypeHandle);
        }
        
        private void StaticInitializer_196_AIPPTXGeneratorPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIPPTXGeneratorPage).TypeHandle);
        }
        
        private void StaticInitializer_198_AICurrencyPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AICurrencyPage).TypeHandle);
        }
        
        private void StaticInitializer_199_AICocktailsEssentialsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AICocktailsEssentialsPage).TypeHandle);
        }
        
        private void StaticInitializer_200_CurrencySelectionDialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CurrencySelectionDialog).TypeHandle);
        }
        
        private void StaticInitializer_201_CurrencySelectionDialogViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CurrencySelectionDialogViewModel).TypeHandle);
        }
        
        private void StaticInitializer_202_AppSelectionPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AppSelectionPage).TypeHandle);
        }
        
        private void StaticInitializer_203_Aria2NgPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Aria2NgPage).TypeHandle);
        }
        
        private void StaticInitializer_204_TimelineBlocksControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TimelineBlocksControl).TypeHandle);
        }
        
        private void StaticInitializer_205_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<WhisperUI.TTSMessageBlock>).TypeHandle);
        }
        
        private void StaticInitializer_206_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<WhisperUI.TTSMessageBlock>).TypeHandle);
        }
        
        private void StaticInitializer_207_TTSMessageBlock()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TTSMessageBlock).TypeHandle);
        }
        
        private void StaticInitializer_208_Func()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Func<global::System.Threading.Tasks.Task>).TypeHandle);
        }
        
        private void StaticInitializer_209_MulticastDelegate()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.MulticastDelegate).TypeHandle);
        }
        
        private void StaticInitializer_210_Delegate()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Delegate).TypeHandle);
        }
        
        private void StaticInitializer_212_Array()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Array).TypeHandle);
        }
        
        private void StaticInitializer_213_TTSProject()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TTSProject).TypeHandle);
        }
        
        private void StaticInitializer_214_ChatTTSPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ChatTTSPage).TypeHandle);
        }
        
        private void StaticInitializer_215_SmallHeaderTile()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SmallHeaderTile).TypeHandle);
        }
        
        private void StaticInitializer_216_DictationPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DictationPage).TypeHandle);
        }
        
        private void StaticInitializer_217_EditorPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EditorPage).TypeHandle);
        }
        
        private void StaticInitializer_218_FasterSpeakerPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FasterSpeakerPage).TypeHandle);
        }
        
        private void StaticInitializer_219_FasterTTSPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FasterTTSPage).TypeHandle);
        }
        
        private void StaticInitializer_220_HeicConversionPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HeicConversionPage).TypeHandle);
        }
        
        private void StaticInitializer_221_HeicHomePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HeicHomePage).TypeHandle);
        }
        
        private void StaticInitializer_222_HeicShellPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HeicShellPage).TypeHandle);
        }
        
        private void StaticInitializer_223_MessageBarControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MessageBarControl).TypeHandle);
        }
        
        private void StaticInitializer_224_HTTPPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HTTPPage).TypeHandle);
        }
        
        private void StaticInitializer_225_ImageUpscalerPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ImageUpscalerPage).TypeHandle);
        }
        
        private void StaticInitializer_226_ImagineItPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ImagineItPage).TypeHandle);
        }
        
        private void StaticInitializer_227_AITinyBananaPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AITinyBananaPage).TypeHandle);
        }
        
        private void StaticInitializer_228_AIPhotoGeneratorPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIPhotoGeneratorPage).TypeHandle);
        }
        
        private void StaticInitializer_229_AIVoiceTypingPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIVoiceTypingPage).TypeHandle);
        }
        
        private void StaticInitializer_230_AIVoiceTypingPageViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIVoiceTypingPageViewModel).TypeHandle);
        }
        
        private void StaticInitializer_231_AIVideoCreatorPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIVideoCreatorPage).TypeHandle);
        }
        
        private void StaticInitializer_232_AIVideoFrameRateEnhancherPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIVideoFrameRateEnhancherPage).TypeHandle);
        }
        
        private void StaticInitializer_233_AIPhotoOpsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AIPhotoOpsPage).TypeHandle);
        }
        
        private void StaticInitializer_234_SQLDatabaseExporterPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SQLDatabaseExporterPage).TypeHandle);
        }
        
        private void StaticInitializer_235_SQLExporterConnectionSettingsDialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SQLExporterConnectionSettingsDialog).TypeHandle);
        }
        
        private void StaticInitializer_236_EmailExporterPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EmailExporterPage).TypeHandle);
        }
        
        private void StaticInitializer_237_EmailConnectionSettingsDialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EmailConnectionSettingsDialog).TypeHandle);
        }
        
        private void StaticInitializer_238_AISQLQueryBuilderPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AISQLQueryBuilderPage).TypeHandle);
        }
        
        private void StaticInitializer_239_SQLConnectionSettingsDialog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SQLConnectionSettingsDialog).TypeHandle);
        }
        
        private void StaticInitializer_240_ImmerseWindow()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ImmerseWindow).TypeHandle);
        }
        
        private void StaticInitializer_241_BooleanToVisiblityConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BooleanToVisiblityConverter).TypeHandle);
        }
        
        private void StaticInitializer_242_BoolToBrushIWConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BoolToBrushIWConverter).TypeHandle);
        }
        
        private void StaticInitializer_243_BoolReverveConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BoolReverveConverter).TypeHandle);
        }
        
        private void StaticInitializer_244_PositiveConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(PositiveConverter).TypeHandle);
        }
        
        private void StaticInitializer_245_CountListConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CountListConverter).TypeHandle);
        }
        
        private void StaticInitializer_246_ExampleConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ExampleConverter).TypeHandle);
        }
        
        private void StaticInitializer_247_ColorConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ColorConverter).TypeHandle);
        }
        
        private void StaticInitializer_248_NullToVisiblityXConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(NullToVisiblityXConverter).TypeHandle);
        }
        
        private void StaticInitializer_249_OneStringToVisiblityConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(OneStringToVisiblityConverter).TypeHandle);
        }
        
        private void StaticInitializer_250_IWMainPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IWMainPage).TypeHandle);
        }
        
        private void StaticInitializer_251_WordDetails()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WordDetails).TypeHandle);
        }
        
        private void StaticInitializer_252_Word()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Word).TypeHandle);
        }
        
        private void StaticInitializer_253_LearningPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LearningPage).TypeHandle);
        }
        
        private void StaticInitializer_254_ListItemSelectorControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ListItemSelectorControl).TypeHandle);
        }
        
        private void StaticInitializer_255_FastTTSItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FastTTSItem).TypeHandle);
        }
        
        private void StaticInitializer_256_LiveDictationPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LiveDictationPage).TypeHandle);
        }
        
        private void StaticInitializer_257_LiveHomePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LiveHomePage).TypeHandle);
        }
        
        private void StaticInitializer_258_MagnetIOPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MagnetIOPage).TypeHandle);
        }
        
        private void StaticInitializer_259_Base64DecodeEncodePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Base64DecodeEncodePage).TypeHandle);
        }
        
        private void StaticInitializer_260_LogoControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LogoControl).TypeHandle);
        }
        
        private void StaticInitializer_261_FuncConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.FuncConverter).TypeHandle);
        }
        
        private void StaticInitializer_262_GenericJSON2Control()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.GenericJSON2Control).TypeHandle);
        }
        
        private void StaticInitializer_263_JObject()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Newtonsoft.Json.Linq.JObject).TypeHandle);
        }
        
        private void StaticInitializer_264_JContainer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Newtonsoft.Json.Linq.JContainer).TypeHandle);
        }
        
        private void StaticInitializer_265_JToken()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Newtonsoft.Json.Linq.JToken).TypeHandle);
        }
        
        private void StaticInitializer_266_JTokenType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Newtonsoft.Json.Linq.JTokenType).TypeHandle);
        }
        
        private void StaticInitializer_267_GenericJSONControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.GenericJSONControl).TypeHandle);
        }
        
        private void StaticInitializer_268_MediaSessionControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.MediaSessionControl).TypeHandle);
        }
        
        private void StaticInitializer_269_MediaIndexConfigControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.MediaIndexConfigControl).TypeHandle);
        }
        
        private void StaticInitializer_270_ParallaxGallery()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.ParallaxGallery).TypeHandle);
        }
        
        private void StaticInitializer_273_Thickness()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Thickness).TypeHandle);
        }
        
        private void StaticInitializer_274_SampleControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.SampleControl).TypeHandle);
        }
        
        private void StaticInitializer_275_ButtonCellControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.ButtonCellControl).TypeHandle);
        }
        
        private void StaticInitializer_276_Item()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::dalnefen.Toolkit14.SetttingsGroup.Item).TypeHandle);
        }
        
        private void StaticInitializer_277_DefaultCellControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.DefaultCellControl).TypeHandle);
        }
        
        private void StaticInitializer_278_IconCellControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.IconCellControl).TypeHandle);
        }
        
        private void StaticInitializer_279_IconFontCellControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.IconFontCellControl).TypeHandle);
        }
        
        private void StaticInitializer_280_InputCellControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.InputCellControl).TypeHandle);
        }
        
        private void StaticInitializer_282_ITranslatable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::dalnefen.Toolkit14.ITranslatable).TypeHandle);
        }
        
        private void StaticInitializer_283_MultiValueCellControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.MultiValueCellControl).TypeHandle);
        }
        
        private void StaticInitializer_284_MultiValueEXTCellControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.MultiValueEXTCellControl).TypeHandle);
        }
        
        private void StaticInitializer_285_MultiValueEXTSelectorControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.MultiValueEXTSelectorControl).TypeHandle);
        }
        
        private void StaticInitializer_286_List()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<dalnefen.Toolkit14.SetttingsGroup.Item>).TypeHandle);
        }
        
        private void StaticInitializer_287_AdvanceMenu()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::dalnefen.Toolkit14.AdvanceMenu).TypeHandle);
        }
        
        private void StaticInitializer_288_PlatformExtension()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::dalnefen.Toolkit14.SetttingsGroup.PlatformExtension).TypeHandle);
        }
        
        private void StaticInitializer_289_SetttingsGroup()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::dalnefen.Toolkit14.SetttingsGroup).TypeHandle);
        }
        
        private void StaticInitializer_290_Translatable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::dalnefen.Toolkit14.SetttingsGroup.Translatable).TypeHandle);
        }
        
        private void StaticInitializer_291_Dictionary()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.Dictionary<string, string>).TypeHandle);
        }
        
        private void StaticInitializer_292_SettingsGridViewController()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.SettingsGridViewController).TypeHandle);
        }
        
        private void StaticInitializer_293_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<dalnefen.Toolkit14.SetttingsGroup>).TypeHandle);
        }
        
        private void StaticInitializer_294_SettingsUINavigationController()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.SettingsUINavigationController).TypeHandle);
        }
        
        private void StaticInitializer_295_Func()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Func<dalnefen.Toolkit14.SetttingsGroup, System.Threading.Tasks.Task<dalnefen.Toolkit14.SetttingsGroup>>).TypeHandle);
        }
        
        private void StaticInitializer_296_GridLength()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.GridLength).TypeHandle);
        }
        
        private void StaticInitializer_297_IIndicator()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::dalnefen.Toolkit14.IIndicator).TypeHandle);
        }
        
        private void StaticInitializer_298_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action).TypeHandle);
        }
        
        private void StaticInitializer_299_SettingsViewController()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.SettingsViewController).TypeHandle);
        }
        
        private void StaticInitializer_300_TimeSpanCellControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.TimeSpanCellControl).TypeHandle);
        }
        
        private void StaticInitializer_301_ScaleConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.ScaleConverter).TypeHandle);
        }
        
        private void StaticInitializer_302_SelectedTextColorConverter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.SelectedTextColorConverter).TypeHandle);
        }
        
        private void StaticInitializer_303_TabViewControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.TabViewControl).TypeHandle);
        }
        
        private void StaticInitializer_304_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<ParallaxGalleryControl.TabViewItem>).TypeHandle);
        }
        
        private void StaticInitializer_305_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<ParallaxGalleryControl.TabViewItem>).TypeHandle);
        }
        
        private void StaticInitializer_306_TabViewItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.TabViewItem).TypeHandle);
        }
        
        private void StaticInitializer_307_Func()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Func<object>).TypeHandle);
        }
        
        private void StaticInitializer_308_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<double>).TypeHandle);
        }
        
        private void StaticInitializer_309_CornerRadius()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.CornerRadius).TypeHandle);
        }
        
        private void StaticInitializer_310_TabViewIconControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.TabViewIconControl).TypeHandle);
        }
        
        private void StaticInitializer_311_TabViewItemControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ParallaxGalleryControl.TabViewItemControl).TypeHandle);
        }
        
        private void StaticInitializer_312_BlankPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BlankPage).TypeHandle);
        }
        
        private void StaticInitializer_313_BlurSheetControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BlurSheetControl).TypeHandle);
        }
        
        private void StaticInitializer_314_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<MoviesFinder.SelectionItem>).TypeHandle);
        }
        
        private void StaticInitializer_315_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<MoviesFinder.SelectionItem>).TypeHandle);
        }
        
        private void StaticInitializer_316_SelectionItem()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::MoviesFinder.SelectionItem).TypeHandle);
        }
        
        private void StaticInitializer_317_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<object>).TypeHandle);
        }
    }
}
