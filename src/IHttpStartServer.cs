namespace WhisperUI;

// Starts the local model server and sets GlobalApp.Host to its base URL.
public interface IHttpStartServer
{
    Task StartServerAsync();
}
