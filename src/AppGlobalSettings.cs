using Windows.Storage;

namespace WhisperUI;

// The agent's settings, kept in LocalSettings beside the model setting.
public static class AppGlobalSettings
{
    public static string SxProvider => Read(nameof(SxProvider)) ?? "claude_code";
    public static string? SxOpenAIBaseUrl => Read(nameof(SxOpenAIBaseUrl));
    public static string? SxOpenAIApiKey => Read(nameof(SxOpenAIApiKey));

    private static string? Read(string key) =>
        ApplicationData.Current.LocalSettings.Values.TryGetValue(key, out var value) ? value as string : null;
}
