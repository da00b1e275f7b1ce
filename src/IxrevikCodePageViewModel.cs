/*
 * Runs a chat page in front of a native agent engine reached through IxrevikInterop. LoadAsync
 * preloads the native libraries, sets provider environment variables and calls sx_init on a worker
 * thread. On success it queues OnAgentReady, which registers a native event callback or, if that
 * throws, falls back to a 50 ms poll timer. Each incoming JSON event goes through ParseEvent and
 * then HandleAgentEvent on the dispatcher thread, which either refreshes the status and token
 * lines or appends PowerShellChatMessage entries to ChatMessages. SetDispatcherQueue must run
 * before LoadAsync, because every result from a worker thread is posted through _dispatcherQueue
 * and posts made while it is null are dropped. Shutdown sets _shuttingDown, stops the timers and
 * the debug TCP server, and clears the static _instance that the callback reads.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using dalnefen.Toolkit14;
using dalnefen.UIExtension.Toolkit;
using dalnefen.WindowsAPICodePack.Extension;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Newtonsoft.Json;
using DORTAREL.Toolkit.Std;
using SimpleExpense;
using Windows.Storage;
using Windows.Storage.Pickers;
using WinRT.Interop;

namespace WhisperUI;

/// <summary>
/// The static OnNativeEvent callback reaches the view model through the static _instance, so it
/// addresses only the most recently constructed instance until Shutdown clears it.
/// </summary>
public class IxrevikCodePageViewModel : dalnefen.Toolkit14.ViewModelBase
{
    #region Fields

    private readonly ICustomEvent customEvent;
    /// <summary>
    /// Set by Shutdown and never reset here. The native callback, the queued UI work, the poll tick
    /// and the elapsed-timer loop all check it, so no event is handled once teardown has begun.
    /// </summary>
    private bool _shuttingDown;
    /// <summary>
    /// True only after sx_init has returned 0, and cleared again by Shutdown. It gates sending,
    /// interrupting, poll processing, the sx_set_model call in the ModelIndex setter, sx_shutdown
    /// and IsNotBusy.
    /// </summary>
    private bool _initialized;
    private int _messageSequence = 0;
    /// <summary>
    /// The delegate handed to sx_set_callback is kept in a static field. Without a managed
    /// reference the garbage collector could collect it while native code still holds a function
    /// pointer to it.
    /// </summary>
    private static IxrevikInterop.SxEventCallback? _nativeCallback;
    /// <summary>
    /// This is the only path from the static native callback back to view-model state.
    /// OnNativeEvent copies it into a local before use.
    /// </summary>
    private static IxrevikCodePageViewModel? _instance;

    private bool _useCallbackMode = false;
    private DebugTcpServer? _debugTcpServer;
    private Microsoft.UI.Dispatching.DispatcherQueueTimer? _pollTimer;
    /// <summary>
    /// UTC time of the last user send. Both the first-response latency log and the elapsed-seconds
    /// display measure from this value.
    /// </summary>
    private DateTime _lastSendTime;
    /// <summary>
    /// Set on each send and cleared by the first non-status event that follows, which logs the
    /// latency once per send.
    /// </summary>
    private bool _awaitingFirstResponse;
    private int _eventCount;
    /// <summary>
    /// Set by InterruptCommand and cleared by the next "done" event. While it is set, "error"
    /// events are dropped so that errors arriving after an interrupt add no bubbles.
    /// </summary>
    private bool _wasInterrupted;
    /// <summary>
    /// Tracks whether the current turn has already been marked busy. Busy state and the elapsed
    /// timer therefore start once per turn rather than on every streamed event.
    /// </summary>
    private bool _wasBusy;
    /// <summary>
    /// Loop condition for the background elapsed-seconds task. StopElapsedTimer clears it, and the
    /// loop rechecks it after each one-second delay.
    /// </summary>
    private bool _elapsedTimerRunning;
    /// <summary>
    /// Every update that starts on a worker or native thread must go through this queue. If it is
    /// null, the updates posted through ?.TryEnqueue are silently skipped.
    /// </summary>
    private Microsoft.UI.Dispatching.DispatcherQueue? _dispatcherQueue;

    #endregion

    public INavigation Navigation { get; }

    #region Constructor

    public IxrevikCodePageViewModel(INavigation navigation, ICustomEvent customEvent)
    {
        this.Navigation = navigation;
        this.customEvent = customEvent;

        this.UseLocalDispather = false;
        this.ChatMessages = new ObservableCollection<PowerShellChatMessage>();

        // Registers this instance for the static callback and replaces any earlier one. Shutdown
        // sets the field back to null.
        _instance = this;
        // The persisted index is loaded here, before any command can run. sx_init later receives
        // ModelNames at this index.
        _modelIndex = LoadModelSetting();
        SxDebugLog.Log("INIT", "IxrevikCodePageViewModel created");
        SxDebugLog.Log("INIT", "Log file: " + SxDebugLog.GetLogPath());
        InitCommands();
    }

    #endregion

    #region Model Selection

    /// <summary>
    /// ANSI Win32 environment lookup. It is used only in the init diagnostics, to compare what
    /// Win32 reports with what .NET reports after Environment.SetEnvironmentVariable.
    /// </summary>
    [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
    private static extern uint GetEnvironmentVariableA(string name, System.Text.StringBuilder buffer, uint size);

    /// <summary>
    /// Array position is the model index. Positions 0, 1 and 2 match IsOpus, IsSonnet, IsHaiku and
    /// the 0..2 range checks. The strings go verbatim to sx_init and sx_set_model and are matched
    /// against the "model" field of status events.
    /// </summary>
    private static readonly string[] ModelNames = { "opus", "sonnet", "haiku" };
    private const string SETTING_MODEL = "IxrevikModel";
    private int _modelIndex = 0;

    public int ModelIndex
    {
        get => _modelIndex;
        set
        {
            // An out-of-range value or the current value is ignored entirely: nothing is saved, no
            // notification is raised and the DLL is not called. For example, setting 3 or
            // re-setting 1 while on 1 does nothing.
            if (value >= 0 && value <= 2 && value != _modelIndex)
            {
                _modelIndex = value;
                SaveModelSetting(value);
                RaisePropertyChanged(nameof(ModelIndex));

                // Tell DLL to switch model
                SxDebugLog.Log("SETTINGS", "Model changed to: " + ModelNames[value]);
                // Before init only the setting is saved, and sx_init picks the stored index up
                // later. Exceptions from sx_set_model are swallowed, so the UI selection stays
                // changed even if the engine call failed.
                if (_initialized)
                {
                    try { IxrevikInterop.sx_set_model(ModelNames[value]); }
                    catch { }
                }

                // These properties are computed from _modelIndex, so bindings only refresh when
                // they are notified explicitly.
                RaisePropertyChanged(nameof(this.CurrentModelName));
                RaisePropertyChanged(nameof(this.ConfigLine));
                RaisePropertyChanged(nameof(this.IsOpus));
                RaisePropertyChanged(nameof(this.IsSonnet));
                RaisePropertyChanged(nameof(this.IsHaiku));
            }
        }
    }

    /// <summary>
    /// Capitalises the first letter of the stored name, so "sonnet" becomes "Sonnet".
    /// </summary>
    public string CurrentModelName
    {
        get
        {
            string name = ModelNames[_modelIndex];
            return name.Substring(0, 1).ToUpper() + name.Substring(1);
        }
    }

    public bool IsOpus => _modelIndex == 0;
    public bool IsSonnet => _modelIndex == 1;
    public bool IsHaiku => _modelIndex == 2;

    #endregion

    #region Info Box

    private bool _isInfoBoxVisible = true;
    public bool IsInfoBoxVisible
    {
        get => _isInfoBoxVisible;
        set => Set(nameof(IsInfoBoxVisible), ref _isInfoBoxVisible, value);
    }

    private string _currentCwd = "";
    public string CurrentCwd
    {
        get => _currentCwd;
        set => Set(nameof(CurrentCwd), ref _currentCwd, value);
    }

    private string _sessionName = "";
    public string SessionName
    {
        get => _sessionName;
        set => Set(nameof(SessionName), ref _sessionName, value);
    }

    private string _infoMemLine = "MEM: — MB  CPU: —%";
    public string InfoMemLine
    {
        get => _infoMemLine;
        set => Set(nameof(InfoMemLine), ref _infoMemLine, value);
    }

    private string _infoProcLine = "PRC: —  FDs: —";
    public string InfoProcLine
    {
        get => _infoProcLine;
        set => Set(nameof(InfoProcLine), ref _infoProcLine, value);
    }

    private string _gitBranch = "";
    public string GitBranch
    {
        get => _gitBranch;
        set
        {
            Set(nameof(GitBranch), ref _gitBranch, value);
            RaisePropertyChanged(nameof(GitBranchDisplay));
        }
    }

    /// <summary>
    /// Empty when no branch has been reported, so the branch label shows nothing rather than a bare
    /// icon.
    /// </summary>
    public string GitBranchDisplay => string.IsNullOrEmpty(_gitBranch) ? "" : $"🌿 {_gitBranch}";

    /// <summary>
    /// These three fields feed ConfigLine and are overwritten by each status event. Because
    /// ConfigLine is computed, it needs an explicit change notification whenever they change.
    /// </summary>
    private string _configProvider = "";
    private bool _configTools = true;
    private bool _configThinking = true;
    /// <summary>
    /// Before any status event this reads, for example, "Opus · — · tools:on · thinking:on". An
    /// empty provider is shown as a dash.
    /// </summary>
    public string ConfigLine => $"{CurrentModelName} · {(_configProvider != "" ? _configProvider : "—")} · tools:{(_configTools ? "on" : "off")} · thinking:{(_configThinking ? "on" : "off")}";

    /// <summary>
    /// The token, context, cache-build and cache-timer strings below are written only by status and
    /// clear events in HandleAgentEvent. An empty string means there is nothing to display.
    /// </summary>
    private string _tokTotal = "";
    public string TokTotal { get => _tokTotal; set => Set(nameof(TokTotal), ref _tokTotal, value); }
    private string _tokIn = "";
    public string TokIn { get => _tokIn; set => Set(nameof(TokIn), ref _tokIn, value); }
    private string _tokOut = "";
    public string TokOut { get => _tokOut; set => Set(nameof(TokOut), ref _tokOut, value); }
    private string _tokCacheR = "";
    public string TokCacheR { get => _tokCacheR; set => Set(nameof(TokCacheR), ref _tokCacheR, value); }
    private string _tokCacheW = "";
    public string TokCacheW { get => _tokCacheW; set => Set(nameof(TokCacheW), ref _tokCacheW, value); }
    private string _tokCurrentLine = "";
    public string TokCurrentLine { get => _tokCurrentLine; set => Set(nameof(TokCurrentLine), ref _tokCurrentLine, value); }
    private string _tokRow1 = "";
    public string TokRow1 { get => _tokRow1; set => Set(nameof(TokRow1), ref _tokRow1, value); }
    private string _tokRow0 = "";
    public string TokRow0 { get => _tokRow0; set => Set(nameof(TokRow0), ref _tokRow0, value); }
    private string _contextLine = "";
    public string ContextLine { get => _contextLine; set => Set(nameof(ContextLine), ref _contextLine, value); }
    private string _cbLine = "";
    public string CbLine { get => _cbLine; set => Set(nameof(CbLine), ref _cbLine, value); }
    private string _cacheTimer = "";
    public string CacheTimer { get => _cacheTimer; set => Set(nameof(CacheTimer), ref _cacheTimer, value); }
    /// <summary>
    /// Starts green, the same colour a cache timer above 180 seconds receives.
    /// </summary>
    private Microsoft.UI.Xaml.Media.SolidColorBrush _cacheTimerBrush = new(Microsoft.UI.ColorHelper.FromArgb(255, 0, 255, 0));
    public Microsoft.UI.Xaml.Media.SolidColorBrush CacheTimerBrush { get => _cacheTimerBrush; set => Set(nameof(CacheTimerBrush), ref _cacheTimerBrush, value); }

    #endregion

    #region Image Attachments

    private string? _pendingImagePath;
    public string? PendingImagePath
    {
        get => _pendingImagePath;
        set
        {
            // The four dependent properties are computed from _pendingImagePath, so each one is
            // notified after every change.
            Set(nameof(PendingImagePath), ref _pendingImagePath, value);
            RaisePropertyChanged(nameof(HasPendingImage));
            RaisePropertyChanged(nameof(PendingImageName));
            RaisePropertyChanged(nameof(ImagePreviewVisibility));
            RaisePropertyChanged(nameof(PendingImagePreview));
        }
    }

    public bool HasPendingImage => !string.IsNullOrEmpty(_pendingImagePath);
    public string PendingImageName => HasPendingImage ? Path.GetFileName(_pendingImagePath!) : "";
    public Microsoft.UI.Xaml.Visibility ImagePreviewVisibility => HasPendingImage ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;
    /// <summary>
    /// A new bitmap is built on every read. A path that Uri cannot parse throws, and the getter
    /// returns null instead so the binding does not fail.
    /// </summary>
    public Microsoft.UI.Xaml.Media.Imaging.BitmapImage? PendingImagePreview
    {
        get
        {
            if (string.IsNullOrEmpty(_pendingImagePath)) return null;
            try { return new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri(_pendingImagePath)); }
            catch { return null; }
        }
    }

    public void AttachImage(string path)
    {
        PendingImagePath = path;
        SxDebugLog.Log("IMAGE", "Image attached: " + path);
    }

    /// <summary>
    /// Logs only when an image was actually pending, then clears the path through the property so
    /// the preview bindings update.
    /// </summary>
    public void ClearImage()
    {
        if (_pendingImagePath != null) SxDebugLog.Log("IMAGE", "Image cleared: " + _pendingImagePath);
        PendingImagePath = null;
    }

    public string DebugLogPath => SxDebugLog.GetLogPath();

    #endregion

    #region Slash Command Autocomplete

    private ObservableCollection<SlashCommandItem> _slashCommands = new();
    public ObservableCollection<SlashCommandItem> SlashCommands
    {
        get => _slashCommands;
        set => Set(nameof(SlashCommands), ref _slashCommands, value);
    }

    private bool _isSlashMenuOpen = false;
    public bool IsSlashMenuOpen
    {
        get => _isSlashMenuOpen;
        set
        {
            Set(nameof(IsSlashMenuOpen), ref _isSlashMenuOpen, value);
            RaisePropertyChanged(nameof(SlashMenuVisibility));
        }
    }

    public Microsoft.UI.Xaml.Visibility SlashMenuVisibility =>
        _isSlashMenuOpen ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;

    /// <summary>
    /// Text starting with "/" drives the suggestion list. For example, "/co" passes prefix "co" to
    /// sx_slashcmd_suggest, while "/" alone passes an empty prefix and lists every command through
    /// sx_slashcmd_list. The menu opens only when at least one suggestion is present. Any other
    /// text, or null, closes it.
    /// </summary>
    public void OnUserInputChanged(string text)
    {
        if (text != null && text.StartsWith("/"))
        {
            var prefix = text.Substring(1);
            UpdateSlashSuggestions(prefix);
            IsSlashMenuOpen = SlashCommands.Count > 0;
        }
        else
        {
            IsSlashMenuOpen = false;
        }
    }

    private void UpdateSlashSuggestions(string prefix)
    {
        try
        {
            var jsonPtr = string.IsNullOrEmpty(prefix)
                ? IxrevikInterop.sx_slashcmd_list()
                : IxrevikInterop.sx_slashcmd_suggest(prefix);

            // A null pointer or an empty string returns early, leaving the previous SlashCommands
            // list in place.
            if (jsonPtr == IntPtr.Zero) return;
            // The native string is copied into a managed string before the pointer is passed to
            // sx_free. Reversing these two steps would read memory that has already been handed
            // back.
            var json = IxrevikInterop.PtrToStringUtf8(jsonPtr);
            IxrevikInterop.sx_free(jsonPtr);
            if (string.IsNullOrEmpty(json)) return;

            // Expects a JSON array of objects carrying "name" and "description"; a missing
            // property becomes "". A new collection replaces the old one wholesale, so the binding
            // sees one property change rather than many item changes.
            var list = new ObservableCollection<SlashCommandItem>();
            using var doc = System.Text.Json.JsonDocument.Parse(json);
            foreach (var elem in doc.RootElement.EnumerateArray())
            {
                var name = elem.TryGetProperty("name", out var n) ? n.GetString() : "";
                var desc = elem.TryGetProperty("description", out var d) ? d.GetString() : "";
                list.Add(new SlashCommandItem { Name = name, Description = desc });
            }
            SlashCommands = list;
        }
        catch (Exception ex)
        {
            // Parse or interop failures are only logged, and the previous suggestions remain.
            SxDebugLog.Log("SLASH", "Error: " + ex.Message);
        }
    }

    /// <summary>
    /// Closes the menu and clears the input before the native call, so the UI resets even when
    /// sx_slashcmd_exec throws. Its integer result is only logged.
    /// </summary>
    public void ExecuteSlashCommand(string command)
    {
        SxDebugLog.Log("SLASH", "Executing: " + command);
        IsSlashMenuOpen = false;
        UserInput = string.Empty;
        try
        {
            int result = IxrevikInterop.sx_slashcmd_exec(command);
            SxDebugLog.Log("SLASH", $"sx_slashcmd_exec returned: {result}");
        }
        catch (Exception ex)
        {
            SxDebugLog.Log("SLASH", "Exec error: " + ex.Message);
        }
    }

    /// <summary>
    /// Takes the first suggestion, which is whatever sx_slashcmd_suggest or sx_slashcmd_list
    /// returned first, and writes it back as "/name " with a trailing space ready for arguments. An
    /// empty list does nothing.
    /// </summary>
    public void ExecuteSlashAutocomplete()
    {
        if (SlashCommands.Count > 0)
        {
            UserInput = SlashCommands[0].Name + " ";
            IsSlashMenuOpen = false;
            SxDebugLog.Log("SLASH", "Autocomplete: " + UserInput);
        }
    }

    #endregion

    #region Settings

    /// <summary>
    /// Only a stored int in 0..2 is accepted. A missing value, a value of another type, an
    /// out-of-range value or a storage failure all fall back to index 0.
    /// </summary>
    private int LoadModelSetting()
    {
        try
        {
            var settings = Windows.Storage.ApplicationData.Current.LocalSettings.Values;
            if (settings.TryGetValue(SETTING_MODEL, out var value) && value is int savedIndex)
            {
                if (savedIndex >= 0 && savedIndex <= 2)
                    return savedIndex;  // RETURN saved value, don't override
            }
        }
        catch (Exception ex)
        {
            SxDebugLog.Log("SETTINGS", "Failed to load model: " + ex.Message);
        }
        return 0;  // Only default if NO saved value
    }

    /// <summary>
    /// A failure to write LocalSettings is logged and otherwise ignored, so the in-memory index
    /// still changes.
    /// </summary>
    private void SaveModelSetting(int index)
    {
        try
        {
            var settings = Windows.Storage.ApplicationData.Current.LocalSettings.Values;
            settings[SETTING_MODEL] = index;
        }
        catch (Exception ex)
        {
            SxDebugLog.Log("SETTINGS", "Failed to save model: " + ex.Message);
        }
    }

    #endregion

    #region Commands

    private void InitCommands()
    {
        // The command parameter arrives as a string. For example, "1" becomes index 1 ("sonnet").
        // Non-numeric input is ignored, and numbers outside 0..2 are rejected by the ModelIndex
        // setter.
        SetModelCommand = new SimpleCommand(p =>
        {
            if (p is string s && int.TryParse(s, out int index))
            {
                ModelIndex = index;
            }
        });

        ToggleInfoBoxCommand = new SimpleCommand(_ =>
        {
            IsInfoBoxVisible = !IsInfoBoxVisible;
        });

        // In a WinUI desktop app the FolderPicker must be tied to a window handle through
        // InitializeWithWindow before it is shown. A cancelled pick returns null, which changes
        // nothing.
        ChangeCwdCommand = new SimpleCommand(async _ =>
        {
            try
            {
                var picker = new FolderPicker();
                picker.SuggestedStartLocation = PickerLocationId.DocumentsLibrary;
                picker.FileTypeFilter.Add("*");

                var window = App.MainWindow;
                var hwnd = WindowNative.GetWindowHandle(window);
                InitializeWithWindow.Initialize(picker, hwnd);

                var folder = await picker.PickSingleFolderAsync();
                if (folder != null)
                {
                    var result = IxrevikInterop.sx_chdir(folder.Path);
                    SxDebugLog.Log("CWD", $"sx_chdir({folder.Path}) = {result}");
                    // CurrentCwd changes only when sx_chdir reports 0. Any other code leaves the
                    // displayed folder unchanged and is only logged.
                    if (result == 0)
                    {
                        CurrentCwd = folder.Path;
                    }
                }
            }
            catch (Exception ex)
            {
                SxDebugLog.Log("CWD", "Folder picker failed: " + ex.Message);
            }
        });

        SendMessageCommand = new SimpleCommand(async _ =>
        {
            SxDebugLog.Log("SEND", $"SendMessage called, UserInput='{UserInput}', initialized={_initialized}");
            // Returns when there is neither text nor a pending image, so an image alone can be
            // sent with empty text.
            if (UserInput.IsEmptyItems() && !HasPendingImage)
                return;

            var trimmed = UserInput.Trim();
            // Slash commands are routed here before the _initialized check. "/resume" and "/r" are
            // handled locally by opening the picker through ShowResumePickerCallback. Everything
            // else goes to sx_slashcmd_exec, whose result is only logged.
            if (trimmed.StartsWith("/"))
            {
                SxDebugLog.Log("SLASH", "Intercepted slash command: " + trimmed);
                UserInput = string.Empty;
                IsSlashMenuOpen = false;
                if (trimmed == "/resume" || trimmed == "/r")
                {
                    SxDebugLog.Log("SLASH", "Opening resume session picker");
                    ShowResumePickerCallback?.Invoke();
                    return;
                }
                try
                {
                    int slashResult = IxrevikInterop.sx_slashcmd_exec(trimmed);
                    SxDebugLog.Log("SLASH", $"sx_slashcmd_exec returned: {slashResult}");
                }
                catch (Exception ex)
                {
                    SxDebugLog.Log("SLASH", "Exec error: " + ex.Message);
                }
                return;
            }

            if (!_initialized)
            {
                AddInfoMessage(XamarinExtension.Translate(LocalizationUI.IxrevikCode_NotInitialized));
                return;
            }

            // The text is captured before UserInput is cleared. _lastSentText is compared against
            // later "user" events so that an echo of this page's own prompt gets no second bubble.
            var text = UserInput.Trim();
            _lastSentText = text;
            // The path is captured before ClearImage, so the preview disappears at send time while
            // the message bubble still carries ImagePath.
            var imagePath = HasPendingImage ? PendingImagePath : null;
            if (imagePath != null)
            {
                SxDebugLog.Log("SEND", "Image attached to message: " + imagePath);
                ClearImage();
            }
            UserInput = string.Empty;

            ChatMessages.Add(new PowerShellChatMessage
            {
                Header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderYou),
                Content = text,
                Icon = "\uE77B",
                IconColor = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 0, 255, 0)),
                ContentColor = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 0, 255, 0)),
                Timestamp = DateTime.Now.ToString("HH:mm:ss"),
                FontFamily = "Segoe UI",
                FontSize = 14,
                Role = "user",
                ImagePath = imagePath
            });
            ScrollToBottomCallback?.Invoke();

            // Thinking is shown and the latency clock starts before the native call, so the
            // indicator appears even if sx_send blocks for a long time.
            IsThinking = true;
            ThinkingText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_Thinking);
            _lastSendTime = DateTime.UtcNow;
            _awaitingFirstResponse = true;

            // The native send runs on the thread pool so a blocking call cannot freeze the UI. A
            // non-zero return code is only logged; only an exception produces an error bubble,
            // which is posted back through the dispatcher.
            await Task.Run(() =>
            {
                try
                {
                    SxDebugLog.Log("SEND", "Calling sx_send: '" + text + "' image=" + (imagePath ?? "none"));
                    int sendResult;
                    if (imagePath != null)
                    {
                        sendResult = IxrevikInterop.sx_send_image(text, imagePath);
                        SxDebugLog.Log("SEND", $"sx_send_image returned: {sendResult}");
                    }
                    else
                    {
                        sendResult = IxrevikInterop.sx_send(text);
                        SxDebugLog.Log("SEND", $"sx_send returned: {sendResult}");
                    }
                    SxDebugLog.Log("SEND", $"sx_send returned: {sendResult}");
                }
                catch (Exception ex)
                {
                    SxDebugLog.Log("SEND", "sx_send exception: " + ex.GetType().Name + ": " + ex.Message);
                    _dispatcherQueue?.TryEnqueue(() =>
                    {
                        AddErrorMessage(string.Format(XamarinExtension.Translate(LocalizationUI.IxrevikCode_SendFailed), ex.Message));
                        IsThinking = false;
                    });
                }
            });
        });

        // Does nothing before init. _wasInterrupted is set before sx_interrupt is called, so error
        // events for the stopped turn are dropped until the next "done". Busy and thinking are
        // cleared immediately instead of waiting for that event.
        InterruptCommand = new SimpleCommand(_ =>
        {
            if (!_initialized) return;

            SxDebugLog.Log("INTERRUPT", "User requested interrupt");
            _wasInterrupted = true;
            try
            {
                IxrevikInterop.sx_interrupt();
                IsBusy = false;
                IsThinking = false;
                ThinkingText = string.Empty;
                AddInfoMessage(XamarinExtension.Translate(LocalizationUI.IxrevikCode_Interrupted));
            }
            catch (Exception ex)
            {
                SxDebugLog.Log("INTERRUPT", "Failed: " + ex.Message);
            }
        });

        // Clears only the local chat list and sequence counter. The token and context lines stay,
        // unlike the engine's "clear" event, which resets them too.
        ClearHistoryCommand = new SimpleCommand(_ =>
        {
            ChatMessages.Clear();
            _messageSequence = 0;
            StatusText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_ChatCleared);
        });

        ClearImageCommand = new SimpleCommand(_ =>
        {
            ClearImage();
        });
    }

    /// <summary>
    /// Runs on the dispatcher thread, queued after sx_init succeeded. _initialized is already true
    /// here, which is why IsNotBusy is re-raised at this point.
    /// </summary>
    private void OnAgentReady()
    {
        IsAgentReady = true;
        RaisePropertyChanged(nameof(IsNotBusy));
        var cwd = IxrevikInterop.GetCwd();
        SxDebugLog.Log("INIT", "Agent CWD: " + cwd);
        try
        {
            // The delegate is stored in the static field before native code receives it, so it
            // stays reachable for as long as the engine may call it.
            _nativeCallback = new IxrevikInterop.SxEventCallback(OnNativeEvent);
            IxrevikInterop.sx_set_callback(_nativeCallback);
            _useCallbackMode = true;
            SxDebugLog.Log("INIT", "Callback mode enabled");
        }
        catch (Exception cbEx)
        {
            // If registration throws, events are pulled by the poll timer instead, and the user is
            // told through an info message.
            SxDebugLog.Log("INIT", "Callback mode failed: " + cbEx.Message + ", using poll mode");
            _useCallbackMode = false;
            StartPollTimer();
            AddInfoMessage(XamarinExtension.Translate(LocalizationUI.IxrevikCode_PollingMode));
        }

        StatusText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_Ready);
        SxDebugLog.Log("INIT", "Init complete");

        // Start debug TCP server
        _debugTcpServer = new DebugTcpServer(19222, IxrevikInterop.sx_send, IxrevikInterop.sx_is_busy);
        _debugTcpServer.Start();
        SxDebugLog.Log("INIT", "TCP debug server started on port 19222");
    }

    public SimpleCommand SetModelCommand;
    public SimpleCommand ToggleInfoBoxCommand;
    public SimpleCommand ChangeCwdCommand;

    /// <summary>
    /// The last nonzero token total seen. A change in it shifts the token history rows.
    /// </summary>
    private int _lastTotal = 0;

    private string _lastSentText = "";

    #endregion

    #region Callback & Poll Mode

    /// <summary>
    /// Native callback from DLL
    /// </summary>
    private static void OnNativeEvent(nint jsonPtr)
    {
        // Called by native code. _instance is read into a local once so that a concurrent Shutdown
        // nulling the field cannot affect this call. The JSON is copied from the pointer on the
        // calling thread, and all view-model work is then queued to the dispatcher.
        var instance = _instance;
        if (instance == null || instance._shuttingDown) return;

        var json = IxrevikInterop.PtrToStringUtf8(jsonPtr);
        SxDebugLog.Log("CALLBACK", $"Event received ({json?.Length ?? 0} chars)");

        // Broadcast to debug TCP clients
        if (json != null)
        {
            // Broadcast happens before any parsing, so debug clients also receive status events
            // and events that fail to parse.
            instance._debugTcpServer?.BroadcastEvent(json);
        }

        // The shutdown flag is checked again inside the queued action, because Shutdown can run
        // between enqueue and execution.
        instance._dispatcherQueue?.TryEnqueue(() =>
        {
            if (instance._shuttingDown) return;
            var evt = instance.ParseEvent(json);
            if (evt != null)
            {
                instance.HandleAgentEvent(evt);
            }
        });
    }

    /// <summary>
    /// Poll timer - every 50ms read from queue
    /// </summary>
    private void StartPollTimer()
    {
        // Idempotent: a second call leaves the existing timer alone. It dereferences
        // _dispatcherQueue, so the queue must already be set.
        if (_pollTimer != null) return;

        _pollTimer = _dispatcherQueue!.CreateTimer();
        _pollTimer.Interval = TimeSpan.FromMilliseconds(50);  // 50ms for high-frequency tool_call updates
        // The tick runs on the dispatcher thread, so HandleAgentEvent is called directly. Each
        // tick reads at most one event, which caps poll mode at about 20 events per second at a 50
        // ms interval.
        _pollTimer.Tick += (s, e) =>
        {
            if (_shuttingDown || !_initialized) return;

            try
            {
                var json = IxrevikInterop.Recv();
                if (!string.IsNullOrEmpty(json))
                {
                    SxDebugLog.Log("POLL", $"Received ({json.Length} chars)");
                    var evt = ParseEvent(json);
                    if (evt != null)
                    {
                        HandleAgentEvent(evt);
                    }
                }
            }
            catch (Exception ex)
            {
                SxDebugLog.Log("POLL", "Error: " + ex.Message);
            }
        };
        _pollTimer.Start();
        SxDebugLog.Log("POLL", "Poll timer started (50ms)");
    }

    #endregion

    /// <summary>
    /// Integer division truncates: 1999 gives "1K", 12500 gives "12K", 999 gives "999", and 0 or a
    /// negative value gives "".
    /// </summary>
    private static string FormatK(int n)
    {
        if (n >= 1000) return $"{n / 1000}K";
        return n > 0 ? n.ToString() : "";
    }

    /// <summary>
    /// Reads only the top-level "type" and "content" strings. A non-string "content" makes
    /// GetString throw, which is logged with the first 100 characters of the JSON and returns null,
    /// so the event is dropped.
    /// </summary>
    private AgentEventDto? ParseEvent(string json)
    {
        if (string.IsNullOrEmpty(json)) return null;

        try
        {
            using var doc = JsonDocument.Parse(json);
            var root = doc.RootElement;
            return new AgentEventDto
            {
                Type = root.TryGetProperty("type", out var t) ? t.GetString() : null,
                Content = root.TryGetProperty("content", out var c) ? c.GetString() : null
            };
        }
        catch (Exception ex)
        {
            SxDebugLog.Log("PARSE", "JSON parse failed: " + ex.Message + " for: " + json.Substring(0, Math.Min(100, json.Length)));
            return null;
        }
    }

    /// <summary>
    /// The order of the checks below matters. Status events return before the latency and busy
    /// logic, and "done" and "clear" return before any bubble is built. Only the remaining types
    /// reach CreateChatMessage.
    /// </summary>
    private void HandleAgentEvent(AgentEventDto evt)
    {
        _eventCount++;
        SxDebugLog.Log("EVENT", $"#{_eventCount} type={evt.Type} content_len={evt.Content?.Length ?? 0}");

        // Handle status events (periodic stats from sidecar)
        if (evt.Type == "status")
        {
            // Status events never start or end a turn, and they never consume the first-response
            // latency measurement.
            SxDebugLog.Log("STATUS", "Parsing status event: " + evt.Content?.Substring(0, Math.Min(200, evt.Content?.Length ?? 0)));
            try
            {
                // model, provider, session, mem_mb, cpu_pct, forks, fds and busy are read with
                // GetProperty, so a missing or mistyped one throws. The empty catch then skips the
                // rest of this status update. The fields read through TryGetProperty fall back to
                // defaults instead.
                using var doc = JsonDocument.Parse(evt.Content!);
                var root = doc.RootElement;
                var model = root.GetProperty("model").GetString() ?? "?";
                var provider = root.GetProperty("provider").GetString() ?? "?";
                var session = root.GetProperty("session").GetString() ?? "";
                var memMb = root.GetProperty("mem_mb").GetDouble();
                var cpuPct = root.GetProperty("cpu_pct").GetDouble();
                var forks = root.GetProperty("forks").GetInt32();
                var fds = root.GetProperty("fds").GetInt32();
                var busy = root.GetProperty("busy").GetBoolean();
                var cwd = root.TryGetProperty("cwd", out var cwdElem)
                    ? cwdElem.GetString() ?? ""
                    : "";
                // Clean session name for display: last two underscore-separated parts
                var parts = session.Split('_');
                // Keeps the last two underscore-separated parts. "a_b_c_d" becomes "c d", and a
                // session with no underscore is shown unchanged.
                var sessionShort = parts.Length >= 2 ? parts[parts.Length - 2] + " " + parts[parts.Length - 1] : session;
                StatusText = $"{model} · {provider} · MEM: {memMb:F0} MB · CPU: {cpuPct:F0}%";
                SessionName = sessionShort;
                CurrentCwd = cwd;
                InfoMemLine = $"MEM: {memMb:F1} MB  CPU: {cpuPct:F1}%";
                InfoProcLine = $"PRC: {forks}  FDs: {fds}";
                // Absent flags count as off here, unlike the initial field values, which are true.
                var tools = root.TryGetProperty("tools", out var toolsElem) && toolsElem.GetBoolean();
                var thinking = root.TryGetProperty("thinking", out var thinkElem) && thinkElem.GetBoolean();
                _configProvider = provider;
                _configTools = tools;
                _configThinking = thinking;
                RaisePropertyChanged(nameof(ConfigLine));
                var branch = root.TryGetProperty("branch", out var branchElem) ? branchElem.GetString() ?? "" : "";
                GitBranch = branch;
                SxDebugLog.Log("STATUS", $"branch=[{branch}] cwd=[{cwd}]");

                // Token info: update rows
                int total = root.TryGetProperty("total", out var t) ? t.GetInt32() : 0;
                int tin = root.TryGetProperty("in", out var ti) ? ti.GetInt32() : 0;
                int tout = root.TryGetProperty("out", out var to) ? to.GetInt32() : 0;
                int tcr = root.TryGetProperty("cache_r", out var tcrv) ? tcrv.GetInt32() : 0;
                int tcw = root.TryGetProperty("cache_w", out var tcwv) ? tcwv.GetInt32() : 0;
                int ctx = root.TryGetProperty("ctx", out var tc) ? tc.GetInt32() : 0;
                SxDebugLog.Log("STATUS", $"tokens: total={total} in={tin} out={tout} R={tcr} W={tcw} ctx={ctx}");
                // A total of 0 leaves every token field unchanged. Rows shift only when a new
                // nonzero total differs from the previous nonzero one: TokRow0 takes the old
                // TokRow1, and TokRow1 takes the previous current line. For totals 0, 5200, 5200,
                // 8300, the first 5200 only records the value and the shift happens at 8300.
                if (total > 0)
                {
                    if (total != _lastTotal && _lastTotal > 0)
                    {
                        TokRow0 = TokRow1;
                        TokRow1 = TokCurrentLine;
                    }
                    _lastTotal = total;
                    TokTotal = total > 0 ? "T:" + FormatK(total) : "";
                    TokIn = tin > 0 ? " in:" + FormatK(tin) : "";
                    TokOut = tout > 0 ? " out:" + FormatK(tout) : "";
                    TokCacheR = tcr > 0 ? " R:" + FormatK(tcr) : "";
                    TokCacheW = tcw > 0 ? " W:" + FormatK(tcw) : "";
                    // For total 12500, in 3000, cache_r 0, cache_w 800 and out 450, this reads
                    // "T:12K in:3K R: W:800 out:450". Zero counts print as empty after their
                    // label.
                    TokCurrentLine = $"T:{FormatK(total)} in:{FormatK(tin)} R:{FormatK(tcr)} W:{FormatK(tcw)} out:{FormatK(tout)}";
                }
                // Context — always update (0 = fresh, no prompts sent yet)
                ContextLine = ctx > 0 ? "CTX:" + FormatK(ctx) : "";

                // CB line: in-flight cache builds with ETA
                int cbActive = root.TryGetProperty("cb_active", out var cba) ? cba.GetInt32() : 0;
                long cbNextSec = root.TryGetProperty("cb_next_sec", out var cbn) ? cbn.GetInt64() : -1;
                // A missing cb_next_sec defaults to -1, so the line shows the count alone. For 135
                // seconds the minutes are 2 and the seconds 15, giving "CB:n ⏱2:15". For 45
                // seconds it gives "CB:n ⏱45s". A cb_active of 0 or less empties the line.
                if (cbActive > 0)
                {
                    if (cbNextSec > 0)
                    {
                        long cbMin = cbNextSec / 60;
                        long cbS = cbNextSec % 60;
                        CbLine = cbMin > 0 ? $"CB:{cbActive} ⏱{cbMin}:{cbS:D2}" : $"CB:{cbActive} ⏱{cbS}s";
                    }
                    else
                    {
                        CbLine = $"CB:{cbActive}";
                    }
                }
                else
                {
                    CbLine = "";
                }

                // Cache coverage timer: countdown since last cache op
                int cacheSec = root.TryGetProperty("cache_sec", out var csc) ? csc.GetInt32() : -1;
                // A missing cache_sec (-1) hides the timer. For 245 seconds it shows "⏱ 4:05" in
                // green. The colour is green above 180 seconds, amber from 61 to 180, and
                // orange-red at 60 or below.
                if (cacheSec >= 0)
                {
                    int cacheMin = cacheSec / 60;
                    int cacheS = cacheSec % 60;
                    CacheTimer = $"⏱ {cacheMin}:{cacheS:D2}";
                    if (cacheSec > 180) CacheTimerBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 0, 255, 0));
                    else if (cacheSec > 60) CacheTimerBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 255, 200, 0));
                    else CacheTimerBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 255, 69, 0));
                }
                else
                {
                    CacheTimer = "";
                }

                // Sync ModelIndex with activated model display name
                var newIdx = Array.IndexOf(ModelNames, model);
                // Mirrors the ModelIndex setter but does not call sx_set_model, so a model the
                // engine reports is only stored and shown. A name that is not in ModelNames gives
                // -1 and leaves the selection unchanged.
                if (newIdx >= 0 && newIdx != _modelIndex)
                {
                    _modelIndex = newIdx;
                    SaveModelSetting(newIdx);
                    RaisePropertyChanged(nameof(ModelIndex));
                    RaisePropertyChanged(nameof(this.CurrentModelName));
                    RaisePropertyChanged(nameof(this.IsOpus));
                    RaisePropertyChanged(nameof(this.IsSonnet));
                    RaisePropertyChanged(nameof(this.IsHaiku));
                }
            }
            catch { }
            // Returns whether or not parsing succeeded, so a status event never becomes a chat
            // bubble.
            return;
        }

        // Log time to first response
        if (_awaitingFirstResponse)
        {
            // Only the first non-status event after a send logs this latency.
            _awaitingFirstResponse = false;
            var elapsed = (int)(DateTime.UtcNow - _lastSendTime).TotalMilliseconds;
            SxDebugLog.Log("EVENT", $"First response after {elapsed}ms");
        }

        // Mark as busy on first non-done event
        if (evt.Type != "done" && evt.Type != "user" && evt.Type != "info" && !_wasBusy)
        {
            // Any type other than done, user or info marks the turn busy, including tool, bash,
            // error and clear events. _wasBusy keeps the elapsed timer from restarting on later
            // events.
            _wasBusy = true;
            IsBusy = true;
            IsThinking = true;
            StartElapsedTimer();
        }

        // Handle turn completion events
        if (evt.Type == "done")
        {
            // Ends the turn without adding a bubble. It also clears _wasInterrupted, so errors
            // from later turns show again.
            SxDebugLog.Log("EVENT", "Turn complete (done)");
            _wasBusy = false;
            IsBusy = false;
            IsThinking = false;
            StopElapsedTimer();
            _wasInterrupted = false;
            return;
        }

        // Clear event: reset UI (history file was already truncated by DLL)
        if (evt.Type == "clear")
        {
            // Resets the chat list and every token display field. _lastTotal is kept, so the next
            // nonzero total that differs from it shifts the (now empty) history rows.
            SxDebugLog.Log("EVENT", "Clear event received — resetting UI");
            ChatMessages.Clear();
            TokTotal = "";
            TokIn = "";
            TokOut = "";
            TokCacheR = "";
            TokCacheW = "";
            TokCurrentLine = "";
            TokRow0 = "";
            TokRow1 = "";
            ContextLine = "";
            IsThinking = false;
            IsBusy = false;
            return;
        }

        // Resume session picker event
        if (evt.Type == "resume_picker")
        {
            // The engine can request the same picker that "/resume" opens locally.
            SxDebugLog.Log("EVENT", "resume_picker event received");
            ShowResumePickerCallback?.Invoke();
            return;
        }

        // User message (e.g. from voice callback)
        if (evt.Type == "user")
        {
            // A user message is shown only when it differs from the text last sent from this page,
            // so the page's own prompt coming back as an event does not appear twice. "user"
            // events never set busy.
            if (evt.Content != null && evt.Content != _lastSentText)
            {
                ChatMessages.Add(new PowerShellChatMessage
                {
                    Header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderCallback),
                    Content = evt.Content,
                    Icon = "\uE823",
                    IconColor = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 221, 136, 255)),
                    ContentColor = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 221, 136, 255)),
                    Timestamp = DateTime.Now.ToString("HH:mm:ss"),
                    FontFamily = "Segoe UI",
                    FontSize = 14,
                    Role = "user"
                });
                ScrollToBottomCallback?.Invoke();
            }
            return;
        }

        // Handle bash tool events — skip chat bubbles (spinner in progress line covers this)
        if (evt.Type == "bash_start" || evt.Type == "bash_output" || evt.Type == "bash_done")
        {
            // These events add no bubble, but any of them can already have marked the turn busy
            // above.
            return;
        }

        // Skip late-arriving stop/interrupt errors
        if (evt.Type == "error" && _wasInterrupted)
        {
            return;
        }

        // Handle embedded <think> tags from DeepSeek (or other models)
        if (evt.Type == "assistant" && evt.Content != null && evt.Content.Contains("<think>"))
        {
            // Singleline lets "." match newlines. The lazy group stops at the first closing tag,
            // and group 2 takes everything after it. For example, "<think>plan</think>Answer"
            // becomes a thinking bubble "plan" and an assistant bubble "Answer". Without a closing
            // tag the match fails and the whole content becomes one assistant message.
            var thinkMatch = System.Text.RegularExpressions.Regex.Match(
                evt.Content, @"<think>(.*?)</think>(.*)", System.Text.RegularExpressions.RegexOptions.Singleline);
            if (thinkMatch.Success)
            {
                var thinkContent = thinkMatch.Groups[1].Value.Trim();
                var mainContent = thinkMatch.Groups[2].Value.Trim();

                // Display thinking part (only if non-empty)
                if (!string.IsNullOrEmpty(thinkContent))
                {
                    _messageSequence++;
                    ChatMessages.Add(CreateChatMessage(new AgentEventDto { Type = "thinking", Content = thinkContent }));
                }

                // Display response part (only if non-empty)
                if (!string.IsNullOrEmpty(mainContent))
                {
                    _messageSequence++;
                    ChatMessages.Add(CreateChatMessage(new AgentEventDto { Type = "assistant", Content = mainContent }));
                }

                ScrollToBottomCallback?.Invoke();
                return;
            }
        }

        // Every other event type, including tool_call, tool_result, error and unknown types,
        // becomes one bubble styled by CreateChatMessage.
        _messageSequence++;
        ChatMessages.Add(CreateChatMessage(evt));
        ScrollToBottomCallback?.Invoke();
    }

    /// <summary>
    /// Maps the event type to header, icon, colours and font. Tool calls and tool results use a
    /// monospace 12 pt font, and thinking uses 12 pt. An unknown type shows its own type string as
    /// the header, and a null type shows the localized generic header. Role carries the raw type.
    /// </summary>
    private PowerShellChatMessage CreateChatMessage(AgentEventDto evt)
    {
        string header;
        string icon;
        SolidColorBrush iconColor;
        SolidColorBrush contentColor;
        string fontFamily = "Segoe UI";
        double fontSize = 14;

        switch (evt.Type)
        {
            case "assistant":
                header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderAssistant);
                icon = "\uE8BD";
                iconColor = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 88, 166, 255));
                contentColor = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 88, 166, 255));
                break;
            case "thinking":
                header = "💭 " + XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderThinking);
                icon = "\uE945";
                iconColor = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 255, 215, 0));
                contentColor = new SolidColorBrush(Microsoft.UI.ColorHelper.FromArgb(255, 204, 170, 0));
                fontSize = 12;
                break;
            case "tool_call":
                header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderToolCall);
                icon = "\uE713";
                iconColor = new SolidColorBrush(Microsoft.UI.Colors.Orange);
                contentColor = new SolidColorBrush(Microsoft.UI.Colors.LightGray);
                fontFamily = "Cascadia Mono";
                fontSize = 12;
                break;
            case "tool_result":
                header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderToolResult);
                icon = "\uE8A7";
                iconColor = new SolidColorBrush(Microsoft.UI.Colors.Gray);
                contentColor = new SolidColorBrush(Microsoft.UI.Colors.LightGray);
                fontFamily = "Cascadia Mono";
                fontSize = 12;
                break;
            case "error":
                header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderError);
                icon = "\uE783";
                iconColor = new SolidColorBrush(Microsoft.UI.Colors.Red);
                contentColor = new SolidColorBrush(Microsoft.UI.Colors.OrangeRed);
                break;
            case "info":
                header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderInfo);
                icon = "\uE946";
                iconColor = new SolidColorBrush(Microsoft.UI.Colors.CornflowerBlue);
                contentColor = new SolidColorBrush(Microsoft.UI.Colors.Gray);
                break;
            default:
                header = evt.Type ?? XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderEvent);
                icon = "\uE946";
                iconColor = new SolidColorBrush(Microsoft.UI.Colors.Gray);
                contentColor = new SolidColorBrush(Microsoft.UI.Colors.LightGray);
                break;
        }

        return new PowerShellChatMessage
        {
            Header = header,
            Content = evt.Content ?? string.Empty,
            Icon = icon,
            IconColor = iconColor,
            ContentColor = contentColor,
            FontFamily = fontFamily,
            FontSize = fontSize,
            Timestamp = DateTime.Now.ToString("HH:mm:ss"),
            Role = evt.Type
        };
    }

    /// <summary>
    /// Mutates ChatMessages, so it must run on the dispatcher thread. Callers on worker threads
    /// reach it through _dispatcherQueue.
    /// </summary>
    private void AddInfoMessage(string text)
    {
        ChatMessages.Add(new PowerShellChatMessage
        {
            Header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderSystem),
            Content = text,
            Icon = "\uE946",
            IconColor = new SolidColorBrush(Microsoft.UI.Colors.CornflowerBlue),
            ContentColor = new SolidColorBrush(Microsoft.UI.Colors.Gray),
            Timestamp = DateTime.Now.ToString("HH:mm:ss"),
            Role = "info"
        });
        ScrollToBottomCallback?.Invoke();
    }

    private void AddErrorMessage(string text)
    {
        ChatMessages.Add(new PowerShellChatMessage
        {
            Header = XamarinExtension.Translate(LocalizationUI.IxrevikCode_HeaderError),
            Content = text,
            Icon = "\uE783",
            IconColor = new SolidColorBrush(Microsoft.UI.Colors.Red),
            ContentColor = new SolidColorBrush(Microsoft.UI.Colors.OrangeRed),
            Timestamp = DateTime.Now.ToString("HH:mm:ss"),
            Role = "error"
        });
        ScrollToBottomCallback?.Invoke();
    }

    #region Commands

    public SimpleCommand SendMessageCommand;
    public SimpleCommand InterruptCommand;
    public SimpleCommand ClearHistoryCommand;
    public SimpleCommand ClearImageCommand;

    /// <summary>
    /// Invoked after each bubble is appended. It is null-safe, so the view can leave it unset.
    /// </summary>
    public Action? ScrollToBottomCallback;  // Callback to scroll to bottom, called after property changes
    public Action? ShowResumePickerCallback;  // Callback to show resume session picker

    /// <summary>
    /// Stops any previous loop first, then starts a background task that wakes every second and
    /// posts, for example, "Thinking 7s". The seconds count from _lastSendTime, not from when busy
    /// began, so engine-initiated turns count from the last user send.
    /// </summary>
    private void StartElapsedTimer()
    {
        StopElapsedTimer();
        _elapsedTimerRunning = true;
        ThinkingText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_Thinking);
        _ = Task.Run(async () =>
        {
            while (_elapsedTimerRunning && !_shuttingDown)
            {
                await Task.Delay(1000);
                if (!_elapsedTimerRunning) break;
                var elapsed = (int)(DateTime.UtcNow - _lastSendTime).TotalSeconds;
                _dispatcherQueue?.TryEnqueue(() =>
                {
                    ThinkingText = $"{XamarinExtension.Translate(LocalizationUI.IxrevikCode_Thinking)} {elapsed}s";
                });
            }
        });
    }

    /// <summary>
    /// The loop sees the cleared flag only after its current one-second delay, so it ends within
    /// about a second. The text is reset at once.
    /// </summary>
    private void StopElapsedTimer()
    {
        _elapsedTimerRunning = false;
        ThinkingText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_Thinking);
    }

    #endregion

    #region Properties

    private string _userInput = string.Empty;
    public string UserInput
    {
        get => _userInput;
        set => Set(nameof(UserInput), ref _userInput, value);
    }

    private ObservableCollection<PowerShellChatMessage> _chatMessages;
    public ObservableCollection<PowerShellChatMessage> ChatMessages
    {
        get => _chatMessages;
        set => Set(nameof(ChatMessages), ref _chatMessages, value);
    }

    private bool _isThinking;
    public bool IsThinking
    {
        get => _isThinking;
        set
        {
            Set(nameof(IsThinking), ref _isThinking, value);
            RaisePropertyChanged(nameof(IsNotThinking));
            RaisePropertyChanged(nameof(ThinkingOpacity));
        }
    }

    public bool IsNotThinking => !_isThinking;
    /// <summary>
    /// The indicator is hidden through opacity rather than visibility.
    /// </summary>
    public double ThinkingOpacity => _isThinking ? 1.0 : 0.0;

    private string _thinkingText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_Thinking);
    public string ThinkingText
    {
        get => _thinkingText;
        set => Set(nameof(ThinkingText), ref _thinkingText, value);
    }

    private string _statusText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_Starting);
    public string StatusText
    {
        get => _statusText;
        set => Set(nameof(StatusText), ref _statusText, value);
    }

    private bool _isAgentReady;
    public bool IsAgentReady
    {
        get => _isAgentReady;
        set
        {
            SxDebugLog.Log("STATE", $"IsAgentReady = {value}");
            Set(nameof(IsAgentReady), ref _isAgentReady, value);
        }
    }

    /// <summary>
    /// Requires a successful init as well as not being busy. _initialized raises no notification
    /// itself, so OnAgentReady raises this property explicitly.
    /// </summary>
    public bool IsNotBusy => !IsBusy && _initialized;

    private bool _isBusy;
    public bool IsBusy
    {
        get => _isBusy;
        set
        {
            Set(nameof(IsBusy), ref _isBusy, value);
            RaisePropertyChanged(nameof(IsNotBusy));
            RaisePropertyChanged(nameof(StopButtonVisibility));
        }
    }

    public Microsoft.UI.Xaml.Visibility StopButtonVisibility =>
        _isBusy ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;

    #endregion

    #region Init

    /// <summary>
    /// Must be called on the UI thread before LoadAsync. Init results, native-callback events and
    /// send errors are all posted through this queue, and the poll timer is created from it.
    /// </summary>
    public void SetDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueue dq)
    {
        _dispatcherQueue = dq;
        SxDebugLog.Log("INIT", $"DispatcherQueue set: {dq != null}");
    }

    public async Task LoadAsync()
    {
        SxDebugLog.Log("LOAD", "LoadAsync called");
        await InitializeAgentAsync();
    }

    private async Task InitializeAgentAsync()
    {
        SxDebugLog.Log("INIT", "InitializeAgentAsync started");
        string appDir;
        // Package.Current throws when the app runs unpackaged, in which case the native libraries
        // are looked up beside the executable instead.
        try { appDir = Windows.ApplicationModel.Package.Current.InstalledLocation.Path; }
        catch { appDir = AppContext.BaseDirectory; }
        SxDebugLog.Log("INIT", "App directory: " + appDir);

        StatusText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_LoadingEngine);

        // Loaded in the listed order, with libsx.dll last. A failure on any of the first three is
        // only logged. A failure on libsx.dll posts an error and ends init before sx_init is
        // reached.
        var deps = new[] { "libssp-0.dll", "libwinpthread-1.dll", "libcurl-x64.dll", "libsx.dll" };
        foreach (var d in deps)
        {
            try
            {
                var path = Path.Combine(appDir, d);
                NativeLibrary.Load(path);
                SxDebugLog.Log("INIT", $"NativeLibrary.Load OK: {d}");
            }
            catch (Exception ex)
            {
                SxDebugLog.Log("INIT", $"NativeLibrary.Load FAILED: {d} — {ex.Message}");
                if (d == "libsx.dll")
                {
                    AddErrorMessage(string.Format(XamarinExtension.Translate(LocalizationUI.IxrevikCode_FailedToLoad), d, ex.Message));
                    StatusText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_LoadFailed);
                    return;
                }
            }
        }

        // Provider setup and sx_init run on a worker thread. Every UI change from here on goes
        // through _dispatcherQueue.
        await Task.Run(async () =>
        {
            try
            {
                var provider = AppGlobalSettings.SxProvider;
                SxDebugLog.Log("INIT", $"[PROVIDER] Setting: {provider}");

                // For "local", the server registered in the IOC container is started. When it
                // reports a GlobalApp.Host, the OpenAI-style environment variables point at that
                // host. The provider given to sx_init becomes "openai" if Host is set, and the
                // fallback string otherwise, even when starting the server threw.
                if (provider == "local")
                {
                    // Local llama.cpp: ensure server is running, set env vars for openai provider
                    SxDebugLog.Log("INIT", "[LLAMA] Starting llama-server...");
                    try
                    {
                        var httpServer = IOC.Container.GetInstance<IHttpStartServer>();
                        SxDebugLog.Log("INIT", $"[LLAMA] HttpStartServer type: {httpServer?.GetType().Name ?? "null"}");
                        if (httpServer != null && !(httpServer is NoOpHttpStartServer))
                        {
                            await httpServer.StartServerAsync();
                            SxDebugLog.Log("INIT", $"[LLAMA] GlobalApp.Host={GlobalApp.Host ?? "null"}");
                            if (!string.IsNullOrEmpty(GlobalApp.Host))
                            {
                                Environment.SetEnvironmentVariable("PROVIDER", "openai");
                                Environment.SetEnvironmentVariable("OPENAI_BASE_URL", GlobalApp.Host);
                                Environment.SetEnvironmentVariable("OPENAI_API_KEY", "local");
                                SxDebugLog.Log("INIT", $"[LLAMA] Env vars set. PROVIDER=openai OPENAI_BASE_URL={GlobalApp.Host}");
                            }
                        }
                    }
                    catch (Exception llamaEx)
                    {
                        SxDebugLog.Log("INIT", $"[LLAMA] Exception: {llamaEx.Message}");
                    }
                    provider = !string.IsNullOrEmpty(GlobalApp.Host) ? "openai" : "claude_code";
                }
                else if (provider == "openai")
                {
                    // Remote API (DeepSeek, etc.): read base URL and key from settings
                    var baseUrl = AppGlobalSettings.SxOpenAIBaseUrl;
                    var apiKey = AppGlobalSettings.SxOpenAIApiKey;

                    // A blank base URL leaves the environment untouched, yet "openai" is still
                    // passed to sx_init. A blank key is replaced by a placeholder string, so the
                    // variable is never empty.
                    if (!string.IsNullOrWhiteSpace(baseUrl))
                    {
                        Environment.SetEnvironmentVariable("PROVIDER", "openai");
                        Environment.SetEnvironmentVariable("OPENAI_BASE_URL", baseUrl);
                        Environment.SetEnvironmentVariable("OPENAI_API_KEY",
                            string.IsNullOrWhiteSpace(apiKey) ? "not-needed" : apiKey);
                        SxDebugLog.Log("INIT", $"[OPENAI] Env vars set. OPENAI_BASE_URL={baseUrl}");
                    }
                    provider = "openai";
                }
                else
                {
                    // Use DLL default for other providers
                    SxDebugLog.Log("INIT", $"[PROVIDER] Using DLL default: {provider}");
                }

                // The user profile folder is passed as sx_init's first argument.
                var repo = System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

                // Diagnostics: .NET Environment view (may differ from Win32)
                SxDebugLog.Log("INIT", $"[ENV-CHECK] .NET: PROVIDER={Environment.GetEnvironmentVariable("PROVIDER") ?? "(null)"}");
                SxDebugLog.Log("INIT", $"[ENV-CHECK] .NET: OPENAI_BASE_URL={Environment.GetEnvironmentVariable("OPENAI_BASE_URL") ?? "(null)"}");
                // Only whether the key is set is logged, never its value.
                SxDebugLog.Log("INIT", $"[ENV-CHECK] .NET: OPENAI_API_KEY={(Environment.GetEnvironmentVariable("OPENAI_API_KEY")?.Length > 0 ? "(set)" : "(null)")}");

                // Diagnostics: Win32 API (what DLL's own code sees)
                var win32Buf = new System.Text.StringBuilder(512);
                // Reads through the ANSI Win32 API into a 512-character buffer. The output shows
                // whether the values set through .NET are visible in the process environment
                // block.
                GetEnvironmentVariableA("OPENAI_BASE_URL", win32Buf, 512);
                SxDebugLog.Log("INIT", $"[ENV-CHECK] Win32: OPENAI_BASE_URL={win32Buf}");
                win32Buf.Clear();
                GetEnvironmentVariableA("PROVIDER", win32Buf, 512);
                SxDebugLog.Log("INIT", $"[ENV-CHECK] Win32: PROVIDER={win32Buf}");
                SxDebugLog.Log("INIT", $"Calling sx_init(repo={repo}, model={ModelNames[_modelIndex]}, provider={provider})");

                // The model index is read here on the worker thread, so a model change made during
                // init affects which name is sent.
                var result = IxrevikInterop.sx_init(repo, ModelNames[_modelIndex], provider);
                SxDebugLog.Log("INIT", $"sx_init returned: {result}");

                // A non-zero result leaves _initialized false, so sending, interrupting and
                // polling stay disabled and no callback is registered.
                if (result != 0)
                {
                    _dispatcherQueue?.TryEnqueue(() =>
                    {
                        AddErrorMessage(string.Format(XamarinExtension.Translate(LocalizationUI.IxrevikCode_InitFailedCode), result));
                        StatusText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_InitFailed);
                    });
                    return;
                }
                // Set before OnAgentReady is queued, so IsNotBusy reads true when that method
                // raises it.
                _initialized = true;

                // Native engine is ready — UI setup only
                _dispatcherQueue?.TryEnqueue(() => this.OnAgentReady());
            }
            catch (Exception ex)
            {
                SxDebugLog.Log("INIT", "Exception: " + ex.GetType().Name + ": " + ex.Message);
                _dispatcherQueue?.TryEnqueue(() =>
                {
                    AddErrorMessage(string.Format(XamarinExtension.Translate(LocalizationUI.IxrevikCode_InitFailedEx), ex.Message));
                    StatusText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_InitFailed);
                });
            }
        });
    }

    #endregion

    #region Shutdown

    /// <summary>
    /// Order matters. The flag is set first so callbacks and ticks already queued bail out. The
    /// debug server and timers stop next, sx_shutdown runs only after a successful init, and
    /// _instance is cleared last so the static callback stops reaching this object.
    /// </summary>
    public void Shutdown()
    {
        SxDebugLog.Log("SHUTDOWN", "Shutdown called");
        _shuttingDown = true;
        _debugTcpServer?.Stop();
        _debugTcpServer = null;
        IsThinking = false;
        StopElapsedTimer();
        if (_pollTimer != null)
        {
            _pollTimer.Stop();
            _pollTimer = null;
        }

        if (_initialized)
        {
            try
            {
                SxDebugLog.Log("SHUTDOWN", "Calling sx_shutdown");
                IxrevikInterop.sx_shutdown();
            }
            catch (Exception ex)
            {
                SxDebugLog.Log("SHUTDOWN", "sx_shutdown error: " + ex.Message);
            }
        }

        _initialized = false;
        IsAgentReady = false;
        StatusText = XamarinExtension.Translate(LocalizationUI.IxrevikCode_Stopped);
        _instance = null;
        SxDebugLog.Log("SHUTDOWN", "Complete");
    }

    #endregion
}
