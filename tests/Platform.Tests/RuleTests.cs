/*
 * Runs turns through the openai provider, whose replies echo the prompt with a word count, so
 * token figures, the <think> split and the provider fallback can be checked against exact numbers.
 * Error sends "hi" and returns the role and text of the second bubble.
 */
using WhisperUI;
using Xunit;

namespace Platform.Tests;

// Rules the jobs rest on: status parsing, the <think> split and the provider branches.
[Collection("app")]
public class RuleTests(AppFixture app)
{
    [Fact]
    public void TokenRowsMoveDownWhenTheTotalChanges()
    {
        var page = app.OpenPage("openai", app.LlamaUrl);
        app.Turn(page, "one two"); // prompt 2 words, reply 6
        // TokCurrentLine holds running totals: 2 in plus 6 out makes T:8.
        Assert.Equal(("T:8 in:2 R: W: out:6", "", "CTX:8"), (page.TokCurrentLine, page.TokRow1, page.ContextLine));

        app.Turn(page, "three"); // prompt 2 + 6 + 1, reply 5
        // After the second turn in is 2 + 9 = 11, out is 6 + 5 = 11 and T is 22, the previous line
        // has moved to row 1, and the context is 9 + 5 = 14.
        Assert.Equal(("T:22 in:11 R: W: out:11", "T:8 in:2 R: W: out:6", "CTX:14"), (page.TokCurrentLine, page.TokRow1, page.ContextLine));

        app.Turn(page, string.Join(' ', Enumerable.Repeat("word", 1500))); // prompt 1514, reply 1504
        // Totals of a thousand or more show in whole thousands with the remainder dropped: 3040,
        // 1525 and 1515 show as 3K, 1K and 1K.
        Assert.Equal("T:3K in:1K R: W: out:1K", page.TokCurrentLine);
        Assert.Equal(("T:3K", " in:1K", " out:1K", "", ""), (page.TokTotal, page.TokIn, page.TokOut, page.TokCacheR, page.TokCacheW));
        // A third total pushes the first line to row 0, and the context 1514 + 1504 = 3018 shows
        // as 3K.
        Assert.Equal(("T:8 in:2 R: W: out:6", "T:22 in:11 R: W: out:11", "CTX:3K"), (page.TokRow0, page.TokRow1, page.ContextLine));
    }

    [Fact]
    public void ThinkTagsSplitIntoThinkingAndAnswer()
    {
        var page = app.OpenPage("openai", app.LlamaUrl);
        // Text inside <think> becomes a thinking bubble and the rest the answer, and seeing it
        // turns thinking:on in the config line.
        var bubbles = app.Turn(page, "<think>plan first</think> then answer");
        Assert.Equal(new[] { ("user", "<think>plan first</think> then answer"), ("thinking", "plan first"), ("assistant", "then answer (4 words)") },
            bubbles.Select(b => (b.Role!, b.Content)));
        Assert.Equal("💭 Thinking", bubbles[1].Header);
        Assert.Equal("Opus · openai · tools:off · thinking:on", page.ConfigLine);
    }

    [Fact]
    public void ProvidersThatCannotAnswerFallBackOrReportTheError()
    {
        var page = app.OpenPage("openai");
        Assert.Null(Environment.GetEnvironmentVariable("OPENAI_BASE_URL"));
        Assert.Equal(("error", "OPENAI_BASE_URL is not set"), Error(page));

        page = app.OpenPage("claude_code");
        Assert.Equal(("error", "Provider 'claude_code' can't be had here: only openai is served"), Error(page));

        var path = Environment.GetEnvironmentVariable("PATH");
        // With no usable PATH the local server cannot start, so Host stays null and the page falls
        // back to claude_code.
        Environment.SetEnvironmentVariable("PATH", "/nonexistent");
        try
        {
            page = app.OpenPage("local");
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
        Assert.Null(GlobalApp.Host);
        Assert.StartsWith("opus · claude_code · ", page.StatusText);
    }

    private (string?, string) Error(IxrevikCodePageViewModel page)
    {
        var reply = app.Turn(page, "hi")[1];
        return (reply.Role, reply.Content);
    }
}
