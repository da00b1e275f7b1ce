/*
 * An IHttpStartServer that starts nothing and completes at once, leaving GlobalApp.Host unchanged.
 */
namespace WhisperUI;

public class NoOpHttpStartServer : IHttpStartServer
{
    public Task StartServerAsync() => Task.CompletedTask;
}
