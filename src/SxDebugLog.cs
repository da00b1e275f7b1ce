/*
 * Log takes one lock so lines from different threads are not interleaved, creates the folder on
 * every call and drops the line on an IOException. The path is computed once; DoNotVerify returns
 * the folder path even when the folder does not exist yet.
 */
namespace WhisperUI;

// Diagnostics of the agent page: timestamped lines appended to <LocalApplicationData>/Platform/sx_debug.log.
public static class SxDebugLog
{
    private static readonly object Gate = new();
    private static readonly string LogPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Platform", "sx_debug.log");

    public static string GetLogPath() => LogPath;

    public static void Log(string tag, string text)
    {
        lock (Gate)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LogPath)!);
                File.AppendAllText(LogPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{tag}] {text}{Environment.NewLine}");
            }
            catch (IOException) { }
        }
    }
}
