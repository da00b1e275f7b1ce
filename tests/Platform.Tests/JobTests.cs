using System.Net;
using System.Net.Sockets;
using Windows.Storage;
using WhisperUI;
using Xunit;

namespace Platform.Tests;

// The page's jobs through the engine stand-in, on pages opened as the program opens them.
[Collection("app")]
public class JobTests(AppFixture app)
{
    [Fact]
    public void StartLoadsTheEngineInCallbackModeWithTheDebugServer()
    {
        var statuses = new List<string>();
        // The handler is attached in beforeLoad so status changes raised during loading are
        // recorded; keeping every value in a list lets the test see "Ready" even if StatusText has
        // moved on by the time OpenPage returns.
        var page = app.OpenPage("claude_code", beforeLoad: p =>
            p.PropertyChanged += (_, e) => { if (e.PropertyName == "StatusText") statuses.Add(p.StatusText); });
        Assert.Contains("Ready", statuses);
        Assert.True(page.IsAgentReady);
        Assert.Contains(AppFixture.Log(), line => line.Contains("[INIT] Callback mode enabled"));
        // A TcpClient built with a host and port connects at once and throws if nothing listens,
        // so this line alone checks that the debug server is up.
        using var client = new TcpClient("127.0.0.1", 19222);
    }

    [Fact]
    public void StartWithoutTheEngineShowsTheLoadError()
    {
        var original = AppContext.BaseDirectory;
        // AppContext.BaseDirectory reads this data key, so pointing it at a new empty folder
        // leaves libsx.dll unfound when the page loads; the original is restored in finally so
        // later tests still load the engine.
        AppContext.SetData("APP_CONTEXT_BASE_DIRECTORY", Directory.CreateTempSubdirectory().FullName + "/");
        try
        {
            var page = app.OpenPage("claude_code");
            Assert.Equal("Load failed", page.StatusText);
            var error = Assert.Single(page.ChatMessages);
            Assert.Equal("error", error.Role);
            Assert.StartsWith("Failed to load libsx.dll: ", error.Content);
            Assert.False(page.IsAgentReady);
        }
        finally
        {
            AppContext.SetData("APP_CONTEXT_BASE_DIRECTORY", original);
        }
    }

    [Fact]
    public void ChatShowsUserThinkingAssistantAndDone()
    {
        var page = app.OpenPage("openai", app.LlamaUrl);
        // The send and the read of IsThinking happen in one app.OnUi call, whose result is
        // returned, so the thinking state is seen right after the send, before the reply can clear
        // it.
        var thinking = app.OnUi(() =>
        {
            page.UserInput = "hello agent";
            page.SendMessageCommand.Execute(null!);
            return page.IsThinking && page.ThinkingText == "Thinking...";
        });
        Assert.True(thinking);
        // The reply comes later, so the test polls until an assistant message exists and both busy
        // flags are off.
        app.WaitFor(() => page.ChatMessages.Any(m => m.Role == "assistant") && !page.IsThinking && !page.IsBusy);
        Assert.Collection(page.ChatMessages,
            user => Assert.Equal(("You", "hello agent"), (user.Header, user.Content)),
            reply => Assert.Equal(("Assistant", "You said: hello agent (2 words)"), (reply.Header, reply.Content)));
        // The input box is emptied once the message is sent.
        Assert.Equal("", page.UserInput);
    }

    [Fact]
    public void ImageIsSentWithTheMessageAndCleared()
    {
        var image = Path.Combine(Directory.CreateTempSubdirectory().FullName, "pixel.png");
        // Ten bytes are written, and the reply reports the detected type and the byte count, so
        // the count in the expected text must match this array's length.
        File.WriteAllBytes(image, new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, 0, 1 });
        var page = app.OpenPage("openai", app.LlamaUrl);
        app.OnUi(() => page.AttachImage(image));
        var bubbles = app.Turn(page, "what is this");
        // The send consumes the pending image: it ends up on the user bubble and is no longer
        // pending.
        Assert.False(page.HasPendingImage);
        Assert.Equal(image, bubbles[0].ImagePath);
        Assert.Equal("You said: what is this (3 words) [image image/png, 10 bytes]", bubbles[1].Content);
    }

    [Fact]
    public void SlashCommandsSuggestAutocompleteAndExecute()
    {
        var opened = 0;
        var page = app.OpenPage("claude_code", beforeLoad: p => p.ShowResumePickerCallback = () => opened++);
        app.OnUi(() => page.OnUserInputChanged("/"));
        Assert.True(page.IsSlashMenuOpen);
        // A bare "/" lists every command in this order; typing more narrows the list, "/he"
        // leaving only /help.
        Assert.Equal(new[] { "/clear", "/resume", "/model", "/help" }, page.SlashCommands.Select(c => c.Name));
        app.OnUi(() => page.OnUserInputChanged("/he"));
        Assert.Equal("List the commands", Assert.Single(page.SlashCommands).Description);
        // Autocomplete fills in the single match plus a trailing space and closes the menu.
        app.OnUi(page.ExecuteSlashAutocomplete);
        Assert.Equal("/help ", page.UserInput);
        Assert.False(page.IsSlashMenuOpen);

        // "/help " is answered with a single info message and adds no user bubble.
        var help = Assert.Single(app.Turn(page, page.UserInput));
        Assert.Equal("info", help.Role);
        Assert.Contains("/model  Switch the model", help.Content);

        // /resume calls ShowResumePickerCallback, which beforeLoad set to count its calls.
        app.OnUi(() => page.ExecuteSlashCommand("/resume"));
        app.WaitFor(() => opened == 1);
        // An unknown slash command gives one error message naming it.
        var unknown = Assert.Single(app.Turn(page, "/bogus"));
        Assert.Equal(("error", "Unknown command: /bogus"), (unknown.Role, unknown.Content));
        app.OnUi(() => page.OnUserInputChanged("plain text"));
        Assert.False(page.IsSlashMenuOpen);
    }

    [Fact]
    public void ClearCommandResetsChatTokensAndEngineHistory()
    {
        var page = app.OpenPage("openai", app.LlamaUrl);
        // The reply to "one two" is six words, so the context is 2 + 6 = 8.
        app.Turn(page, "one two");
        Assert.Equal("CTX:8", page.ContextLine);
        app.Turn(page, "/clear");
        Assert.Empty(page.ChatMessages);
        Assert.Equal(("", "", "", ""), (page.TokCurrentLine, page.TokTotal, page.TokRow1, page.ContextLine));
        // After /clear the engine history is empty too: "again" counts as in:1 and its reply "You
        // said: again (1 words)" as out:5, for T:6.
        app.Turn(page, "again");
        Assert.Equal("T:6 in:1 R: W: out:5", page.TokCurrentLine);
    }

    [Fact]
    public void ModelCommandSwitchesTheEngineAndStatusMovesTheIndex()
    {
        var settings = ApplicationData.Current.LocalSettings.Values;
        var page = app.OpenPage("claude_code");
        try
        {
            // SetModelCommand takes the index as a string and saves it under IxrevikModel; the
            // status then names the model, "sonnet" for index 1.
            app.OnUi(() => page.SetModelCommand.Execute("1"));
            Assert.Equal(1, settings["IxrevikModel"]);
            app.WaitFor(() => page.StatusText.StartsWith("sonnet · claude_code · "));

            // /model also takes a name, which maps to its index, "haiku" to 2.
            app.OnUi(() => page.ExecuteSlashCommand("/model haiku"));
            app.WaitFor(() => page.ModelIndex == 2);
            Assert.Equal(2, settings["IxrevikModel"]);
            Assert.StartsWith("Haiku · claude_code", page.ConfigLine);

            // A name outside the list still switches the engine, as the status shows, but leaves
            // ModelIndex where it was.
            app.OnUi(() => page.ExecuteSlashCommand("/model gguf-7b"));
            app.WaitFor(() => page.StatusText.StartsWith("gguf-7b · "));
            Assert.Equal(2, page.ModelIndex);
        }
        finally
        {
            // Index 0 is restored because the saved setting outlives this test and other pages in
            // the collection read it.
            app.OnUi(() => page.SetModelCommand.Execute("0"));
        }
    }

    [Fact]
    public void StatusFillsTheInfoLines()
    {
        var page = app.OpenPage("openai", app.LlamaUrl);
        // The status joins the lower-case model name, the provider and live memory and CPU
        // figures, while the info lines give those figures with one decimal.
        Assert.Matches(@"^opus · openai · MEM: \d+ MB · CPU: \d+%$", page.StatusText);
        Assert.Matches(@"^MEM: \d+\.\d MB  CPU: \d+\.\d%$", page.InfoMemLine);
        Assert.Matches(@"^PRC: \d+  FDs: \d+$", page.InfoProcLine);
        // The session name is eight digits, a space and six digits.
        Assert.Matches(@"^\d{8} \d{6}$", page.SessionName);
        Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), page.CurrentCwd);
        Assert.Equal("Opus · openai · tools:off · thinking:off", page.ConfigLine);
        Assert.Equal(("", ""), (page.CbLine, page.CacheTimer));
    }

    [Fact]
    public void ChangeDirectoryFollowsThePickerAndTheEngine()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        // A .git folder whose HEAD names a branch makes the page show that branch once the folder
        // changes.
        Directory.CreateDirectory(Path.Combine(dir, ".git"));
        File.WriteAllText(Path.Combine(dir, ".git", "HEAD"), "ref: refs/heads/feature-x\n");
        var page = app.OpenPage("claude_code");
        try
        {
            // ChangeCwdCommand takes the picked folder from PICKED_FOLDER here, and the page and
            // the engine must both end up in it.
            Environment.SetEnvironmentVariable("PICKED_FOLDER", dir);
            app.OnUi(() => page.ChangeCwdCommand.Execute(null!));
            Assert.Equal(dir, page.CurrentCwd);
            Assert.Equal(dir, IxrevikInterop.GetCwd());
            app.WaitFor(() => page.GitBranchDisplay == "🌿 feature-x");

            // For a folder that does not exist the engine call returns -1, which the log records,
            // and the page keeps its folder.
            Environment.SetEnvironmentVariable("PICKED_FOLDER", Path.Combine(dir, "missing"));
            app.OnUi(() => page.ChangeCwdCommand.Execute(null!));
            Assert.Equal(dir, page.CurrentCwd);
            Assert.Contains(AppFixture.Log(), line => line.EndsWith("missing) = -1"));

            // With no folder picked nothing changes.
            Environment.SetEnvironmentVariable("PICKED_FOLDER", null);
            app.OnUi(() => page.ChangeCwdCommand.Execute(null!));
            Assert.Equal(dir, page.CurrentCwd);

            // A HEAD holding a bare commit hash is shown as its first seven characters, and
            // switching the model makes the page read HEAD again.
            File.WriteAllText(Path.Combine(dir, ".git", "HEAD"), "0123456789abcdef0123456789abcdef01234567\n");
            app.OnUi(() => page.ExecuteSlashCommand("/model opus"));
            app.WaitFor(() => page.GitBranchDisplay == "🌿 0123456");
        }
        finally
        {
            Environment.SetEnvironmentVariable("PICKED_FOLDER", null);
        }
    }

    [Fact]
    public void InterruptStopsTheTurnAndHidesTheLateError()
    {
        // A listener that accepts the engine's request and never answers keeps the turn busy; port
        // 0 lets the system pick a free port, read back from LocalEndpoint.
        var stalled = new TcpListener(IPAddress.Loopback, 0);
        stalled.Start();
        var accepted = stalled.AcceptTcpClientAsync();
        var page = app.OpenPage("openai", $"http://127.0.0.1:{((IPEndPoint)stalled.LocalEndpoint).Port}/v1");
        // Completed turns are counted before sending so the wait below can spot the one this
        // interrupt ends.
        var turns = AppFixture.Log().Count(line => line.Contains("Turn complete (done)"));
        app.Send(page, "wait for me");
        // Once the request has reached the listener, the engine is known to be mid-turn.
        Assert.True(accepted.Wait(TimeSpan.FromSeconds(20)));
        using var request = accepted.Result;
        Assert.Equal(1, IxrevikInterop.sx_is_busy());

        // Interrupt clears the page's flags at once; the engine then finishes the turn and goes
        // idle.
        app.OnUi(() => page.InterruptCommand.Execute(null!));
        Assert.False(page.IsBusy);
        Assert.False(page.IsThinking);
        app.WaitFor(() => AppFixture.Log().Count(line => line.Contains("Turn complete (done)")) > turns);
        Assert.Equal(0, IxrevikInterop.sx_is_busy());
        // Only the user message and an "Interrupted" note remain; the late error from the cut
        // request is not shown.
        Assert.Equal(new[] { ("user", "wait for me"), ("info", "Interrupted") },
            app.OnUi(() => page.ChatMessages.Select(m => (m.Role!, m.Content)).ToArray()));
        stalled.Stop();
    }

    [Fact]
    public void LocalProviderStartsTheServerAndChatsThroughIt()
    {
        // The local provider starts a server on the loopback address, keeps its URL in
        // GlobalApp.Host and exports it as OPENAI_BASE_URL, and the page then runs as the openai
        // provider.
        var page = app.OpenPage("local");
        Assert.StartsWith("http://127.0.0.1:", GlobalApp.Host);
        Assert.Equal(GlobalApp.Host, Environment.GetEnvironmentVariable("OPENAI_BASE_URL"));
        Assert.StartsWith("opus · openai · ", page.StatusText);
        Assert.Equal("You said: local hello (2 words)", app.Turn(page, "local hello")[1].Content);
    }

    [Fact]
    public void DebugPortSendsReportsBusyAndStreamsEvents()
    {
        var page = app.OpenPage("openai", app.LlamaUrl);
        // Each line written to the port is sent as a message; the port then streams the turn's
        // events as JSON, one per line, ending with a done event.
        using var client = new TcpClient("127.0.0.1", 19222) { ReceiveTimeout = 20000 };
        var reader = new StreamReader(client.GetStream());
        var writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
        writer.WriteLine("ping over tcp");
        var lines = new List<string>();
        while (lines.LastOrDefault()?.Contains("\"type\":\"done\"") != true) lines.Add(reader.ReadLine()!);
        // The bare "0" is the port's own reply to the send, apart from the event lines.
        Assert.Contains("0", lines);
        Assert.Contains("{\"type\":\"user\",\"content\":\"ping over tcp\"}", lines);
        Assert.Contains("{\"type\":\"assistant\",\"content\":\"You said: ping over tcp (3 words)\"}", lines);
        Assert.Contains(lines, line => line.StartsWith("{\"type\":\"status\""));

        writer.WriteLine("busy?");
        string? answer;
        // Event lines can still arrive after done, so every line starting with "{" is skipped
        // until the plain reply to "busy?", which is 0 once the turn is over.
        while ((answer = reader.ReadLine())!.StartsWith("{")) { }
        Assert.Equal("0", answer);
        app.WaitFor(() => page.ChatMessages.Count == 2);
        // Messages that come in through the port are headed "Callback" rather than "You".
        Assert.Equal(("Callback", "ping over tcp"), (page.ChatMessages[0].Header, page.ChatMessages[0].Content));
    }

    [Fact]
    public void ClosingTheWindowShutsDownAndTheLogRecordsIt()
    {
        var page = app.OpenPage("claude_code");
        // The engine's "user" event arrives just before the close and is handled after it.
        app.ClosePage(() => IxrevikInterop.sx_send("last words"));
        // An empty app.OnUi call lets that late event be handled before the checks.
        app.OnUi(() => { });
        Assert.Equal("Stopped", page.StatusText);
        Assert.False(page.IsAgentReady);
        // After shutdown sx_send returns -1 and the debug port no longer accepts connections.
        Assert.Equal(-1, IxrevikInterop.sx_send("after shutdown"));
        Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 19222));
        // The debug log lives under XDG_DATA_HOME, and its last line marks the end of the
        // shutdown.
        Assert.StartsWith(Environment.GetEnvironmentVariable("XDG_DATA_HOME")!, page.DebugLogPath);
        Assert.EndsWith("[SHUTDOWN] Complete", File.ReadLines(page.DebugLogPath).Last());
    }
}
