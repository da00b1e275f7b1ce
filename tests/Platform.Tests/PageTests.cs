/*
 * Checks page behaviour that needs no engine, on pages from app.IdlePage: the model index and its
 * saved setting, the info box, clearing the chat, the pending image, and how a send treats
 * /resume, blank input and input sent before the agent is initialized. Each test acts through
 * app.OnUi or app.Send and then reads the page's bound properties.
 */
using Microsoft.UI.Xaml;
using Windows.Storage;
using WhisperUI;
using Xunit;

namespace Platform.Tests;

// Jobs that need no engine, on a page that is created but not loaded.
[Collection("app")]
public class PageTests(AppFixture app)
{
    [Fact]
    public void ModelCommandSetsIndexAndSavesItAndIgnoresOutOfRange()
    {
        var page = app.IdlePage();
        // Setting 0 first means the check on 2 sees a real change.
        app.OnUi(() => page.SetModelCommand.Execute("0"));
        app.OnUi(() => page.SetModelCommand.Execute("2"));
        Assert.Equal(2, page.ModelIndex);
        Assert.True(page.IsHaiku);
        Assert.Equal("Haiku", page.CurrentModelName);
        Assert.Equal(2, ApplicationData.Current.LocalSettings.Values["IxrevikModel"]);

        // An index outside the list is ignored, and a fresh idle page reads the saved 2 back from
        // settings.
        app.OnUi(() => page.SetModelCommand.Execute("3"));
        Assert.Equal(2, page.ModelIndex);
        Assert.Equal(2, app.IdlePage().ModelIndex);
    }

    [Fact]
    public void ToggleInfoBoxFlipsVisibility()
    {
        var page = app.IdlePage();
        app.OnUi(() => page.ToggleInfoBoxCommand.Execute(null!));
        Assert.False(page.IsInfoBoxVisible);
        app.OnUi(() => page.ToggleInfoBoxCommand.Execute(null!));
        Assert.True(page.IsInfoBoxVisible);
    }

    [Fact]
    public void ClearHistoryEmptiesTheChat()
    {
        // On an idle page the send adds the not-initialized note, which gives the clear something
        // to remove.
        var page = app.Send(app.IdlePage(), "hello");
        Assert.NotEmpty(page.ChatMessages);
        app.OnUi(() => page.ClearHistoryCommand.Execute(null!));
        Assert.Empty(page.ChatMessages);
        Assert.Equal("Chat cleared", page.StatusText);
    }

    [Fact]
    public void ImageAttachAndClearUpdateNamePreviewAndVisibility()
    {
        var page = app.IdlePage();
        var path = Path.Combine(Path.GetTempPath(), "shot.png");
        app.OnUi(() => page.AttachImage(path));
        Assert.True(page.HasPendingImage);
        Assert.Equal("shot.png", page.PendingImageName);
        Assert.Equal(Visibility.Visible, page.ImagePreviewVisibility);
        // The preview is a bitmap whose source is the attached path as a URI.
        Assert.Equal(new Uri(path), page.PendingImagePreview!.UriSource);

        app.OnUi(() => page.ClearImageCommand.Execute(null!));
        Assert.False(page.HasPendingImage);
        Assert.Equal("", page.PendingImageName);
        Assert.Equal(Visibility.Collapsed, page.ImagePreviewVisibility);
        Assert.Null(page.PendingImagePreview);
    }

    /// <summary>
    /// " /r " is trimmed and treated like /resume.
    /// </summary>
    [Theory]
    [InlineData("/resume")]
    [InlineData(" /r ")]
    public void ResumeOpensThePickerAndIsNotSentOn(string input)
    {
        var opened = 0;
        var page = app.IdlePage();
        page.ShowResumePickerCallback = () => opened++;
        app.Send(page, input);
        Assert.Equal(1, opened);
        // The input is cleared even though nothing is sent.
        Assert.Equal("", page.UserInput);
        Assert.Empty(page.ChatMessages);
    }

    [Fact]
    public void EmptyInputSendsNothing()
    {
        var page = app.Send(app.IdlePage(), "   ");
        Assert.Empty(page.ChatMessages);
        // Blank input is left in the box as typed.
        Assert.Equal("   ", page.UserInput);
    }

    [Fact]
    public void MessageBeforeInitShowsNotInitialized()
    {
        var page = app.Send(app.IdlePage(), "hello");
        var message = Assert.Single(page.ChatMessages);
        Assert.Equal("info", message.Role);
        Assert.Equal("The agent is not initialized yet", message.Content);
        // Input sent before initialization stays in the box so it can be sent again.
        Assert.Equal("hello", page.UserInput);
    }
}
