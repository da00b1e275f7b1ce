namespace WhisperUI;

public static class GlobalApp
{
    // Base URL (…/v1) of the local model server, once one is running.
    public static string? Host { get; set; }
}
