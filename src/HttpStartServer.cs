/*
 * Takes a port the OS reports free by binding port 0 and releasing it, starts the server on it and
 * registers a kill of the process at application exit. It then polls /health every 200 ms until it
 * succeeds, the process exits or the attempts run out; only success sets GlobalApp.Host, a failure
 * is just logged.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Windows.Storage;

namespace WhisperUI;

// Starts llama-server from PATH on a free loopback port, with the model file of the setting
// SxLocalModelPath when one is set, and waits until it answers /health.
public class HttpStartServer : IHttpStartServer
{
    private const string SETTING_MODEL_PATH = "SxLocalModelPath";

    public async Task StartServerAsync()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        var start = new ProcessStartInfo("llama-server") { UseShellExecute = false };
        foreach (var arg in new[] { "--host", "127.0.0.1", "--port", port.ToString() }) start.ArgumentList.Add(arg);
        // The model argument is added only when the setting holds a string.
        if (ApplicationData.Current.LocalSettings.Values.TryGetValue(SETTING_MODEL_PATH, out var model) && model is string file)
        {
            start.ArgumentList.Add("-m");
            start.ArgumentList.Add(file);
        }
        var server = Process.Start(start)!;
        AppDomain.CurrentDomain.ProcessExit += (_, _) => { try { server.Kill(); } catch (InvalidOperationException) { } };
        SxDebugLog.Log("LLAMA", $"llama-server started, pid {server.Id}, port {port}");

        using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(2) };
        // Worked number: 150 attempts with 200 ms pauses wait at least 30 s, and each request can
        // add up to 2 s.
        for (var attempt = 0; attempt < 150 && !server.HasExited; attempt++)
        {
            try
            {
                if ((await http.GetAsync($"http://127.0.0.1:{port}/health")).IsSuccessStatusCode)
                {
                    GlobalApp.Host = $"http://127.0.0.1:{port}/v1";
                    return;
                }
            }
            catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException) { }
            await Task.Delay(200);
        }
        SxDebugLog.Log("LLAMA", "llama-server did not become healthy");
    }
}
