using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Windows.Storage;
using WhisperUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Platform.Tests;

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFixture> { }

// Starts the program as Program.Main does (on a background thread), with settings and the debug log
// in a temporary folder, the stubs folder on PATH and one llama-server stand-in for provider openai.
public sealed class AppFixture : IDisposable
{
    public static readonly string Root = FindRoot(AppContext.BaseDirectory);
    private readonly Process _llama;
    private Window? _window;

    public DispatcherQueue Queue { get; private set; } = null!;
    public string LlamaUrl { get; }

    public AppFixture()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("platform-tests").FullName);
        Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        var port = FreePort();
        _llama = Process.Start(Path.Combine(Root, "stubs", "llama-server"), $"--host 127.0.0.1 --port {port}");
        LlamaUrl = $"http://127.0.0.1:{port}/v1";

        var started = new TaskCompletionSource();
        new Thread(() => Application.Start(_ =>
        {
            Queue = DispatcherQueue.GetForCurrentThread()!;
            new App();
            started.SetResult();
        })) { IsBackground = true }.Start();
        started.Task.Wait();
        WaitFor(() => App.MainWindow?.Content is IxrevikCodePage page && page.ViewModel.IsAgentReady);
        _window = App.MainWindow;
        using var http = new HttpClient();
        WaitFor(() => { try { return http.GetAsync(LlamaUrl[..^3] + "/health").Result.IsSuccessStatusCode; } catch (AggregateException) { return false; } }, onUi: false);
    }

    // A new main window with its page, as the program opens it, after the previous one is closed.
    // beforeLoad runs on the UI thread before the page loads; waits until the start has settled.
    public IxrevikCodePageViewModel OpenPage(string provider, string baseUrl = "", Action<IxrevikCodePageViewModel>? beforeLoad = null)
    {
        var settings = ApplicationData.Current.LocalSettings.Values;
        settings["SxProvider"] = provider;
        settings["SxOpenAIBaseUrl"] = baseUrl;
        settings["SxOpenAIApiKey"] = "test-key";
        var page = NewPage(() =>
        {
            var window = new MainWindow();
            beforeLoad?.Invoke(((IxrevikCodePage)window.Content!).ViewModel);
            window.Activate();
            return window;
        });
        WaitFor(() => page.SessionName != "" || page.StatusText is "Load failed" or "Init failed");
        return page;
    }

    // A page that is created but never loaded: its agent is not started.
    public IxrevikCodePageViewModel IdlePage() => NewPage(() => new Window { Content = new IxrevikCodePage() });

    private IxrevikCodePageViewModel NewPage(Func<Window> open)
    {
        ClosePage();
        foreach (var name in new[] { "PROVIDER", "OPENAI_BASE_URL", "OPENAI_API_KEY" }) Environment.SetEnvironmentVariable(name, null);
        GlobalApp.Host = null;
        _window = OnUi(open);
        return ((IxrevikCodePage)_window.Content!).ViewModel;
    }

    // beforeClose runs on the UI thread in the same work item as the close.
    public void ClosePage(Action? beforeClose = null)
    {
        if (_window is { } window) OnUi(() => { beforeClose?.Invoke(); window.Close(); });
        _window = null;
    }

    public IxrevikCodePageViewModel Send(IxrevikCodePageViewModel page, string text)
    {
        OnUi(() => { page.UserInput = text; page.SendMessageCommand.Execute(null!); });
        return page;
    }

    // Sends text and waits until the turn is done; returns the new bubbles.
    public PowerShellChatMessage[] Turn(IxrevikCodePageViewModel page, string text)
    {
        var before = OnUi(() => page.ChatMessages.Count);
        var turns = Log().Count(line => line.Contains("Turn complete (done)"));
        Send(page, text);
        WaitFor(() => Log().Count(line => line.Contains("Turn complete (done)")) > turns);
        return OnUi(() => page.ChatMessages.Skip(before).ToArray());
    }

    public T OnUi<T>(Func<T> work)
    {
        var done = new TaskCompletionSource<T>();
        Queue.TryEnqueue(() =>
        {
            try { done.SetResult(work()); }
            catch (Exception ex) { done.SetException(ex); }
        });
        return done.Task.Wait(TimeSpan.FromSeconds(20)) ? done.Task.Result : throw new TimeoutException();
    }

    public void OnUi(Action work) => OnUi(() => { work(); return 0; });

    public void WaitFor(Func<bool> condition, bool onUi = true)
    {
        var deadline = DateTime.UtcNow.AddSeconds(20);
        while (!(onUi ? OnUi(condition) : condition()))
        {
            if (DateTime.UtcNow > deadline) throw new TimeoutException("condition not met");
            Thread.Sleep(50);
        }
    }

    // Lines of the debug log so far.
    public static string[] Log() => File.ReadAllLines(SxDebugLog.GetLogPath());

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private static string FindRoot(string dir) =>
        File.Exists(Path.Combine(dir, "stubs", "llama-server")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/'))!);

    public void Dispose()
    {
        ClosePage();
        _llama.Kill();
    }
}
