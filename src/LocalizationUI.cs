/*
 * Each constant's value equals its own name through nameof, so renaming a constant also renames
 * the resource key it stands for, and the entry in Resources.resx must be renamed with it. Looked
 * up with XamarinExtension.Translate, a key with no entry comes back as the key text itself rather
 * than failing.
 */
namespace WhisperUI;

// Keys of the page's texts in Strings/Resources.resx.
public static class LocalizationUI
{
    /// <summary>
    /// Example: this value is the string "IxrevikCode_ChatCleared", which must be the entry's name
    /// in the .resx file.
    /// </summary>
    public const string IxrevikCode_ChatCleared = nameof(IxrevikCode_ChatCleared);
    public const string IxrevikCode_FailedToLoad = nameof(IxrevikCode_FailedToLoad);
    public const string IxrevikCode_HeaderAssistant = nameof(IxrevikCode_HeaderAssistant);
    public const string IxrevikCode_HeaderCallback = nameof(IxrevikCode_HeaderCallback);
    public const string IxrevikCode_HeaderError = nameof(IxrevikCode_HeaderError);
    public const string IxrevikCode_HeaderEvent = nameof(IxrevikCode_HeaderEvent);
    public const string IxrevikCode_HeaderInfo = nameof(IxrevikCode_HeaderInfo);
    public const string IxrevikCode_HeaderSystem = nameof(IxrevikCode_HeaderSystem);
    public const string IxrevikCode_HeaderThinking = nameof(IxrevikCode_HeaderThinking);
    public const string IxrevikCode_HeaderToolCall = nameof(IxrevikCode_HeaderToolCall);
    public const string IxrevikCode_HeaderToolResult = nameof(IxrevikCode_HeaderToolResult);
    public const string IxrevikCode_HeaderYou = nameof(IxrevikCode_HeaderYou);
    public const string IxrevikCode_InitFailed = nameof(IxrevikCode_InitFailed);
    public const string IxrevikCode_InitFailedCode = nameof(IxrevikCode_InitFailedCode);
    public const string IxrevikCode_InitFailedEx = nameof(IxrevikCode_InitFailedEx);
    public const string IxrevikCode_Interrupted = nameof(IxrevikCode_Interrupted);
    public const string IxrevikCode_LoadFailed = nameof(IxrevikCode_LoadFailed);
    public const string IxrevikCode_LoadingEngine = nameof(IxrevikCode_LoadingEngine);
    public const string IxrevikCode_NotInitialized = nameof(IxrevikCode_NotInitialized);
    public const string IxrevikCode_PollingMode = nameof(IxrevikCode_PollingMode);
    public const string IxrevikCode_Ready = nameof(IxrevikCode_Ready);
    public const string IxrevikCode_SendFailed = nameof(IxrevikCode_SendFailed);
    public const string IxrevikCode_Starting = nameof(IxrevikCode_Starting);
    public const string IxrevikCode_Stopped = nameof(IxrevikCode_Stopped);
    public const string IxrevikCode_Thinking = nameof(IxrevikCode_Thinking);
}
