/*
 * Start binds the loopback listener and launches an accept loop that gives each client its own
 * ServeAsync loop. The writers of connected clients sit in _clients, shared by those loops,
 * BroadcastEvent and Stop, so every access holds its lock. Write also locks each writer, so a
 * reply and a broadcast never interleave within one line.
 */
using System.Net;
using System.Net.Sockets;

namespace WhisperUI;

// Remote control on loopback: each line a client sends goes to the agent and is answered with the
// result code; "busy?" is answered with the busy flag; every agent event is written to each client.
public class DebugTcpServer
{
    private readonly int _port;
    private readonly Func<string, int> _send;
    private readonly Func<int> _isBusy;
    private readonly List<StreamWriter> _clients = new();
    private TcpListener? _listener;

    public DebugTcpServer(int port, Func<string, int> send, Func<int> isBusy)
    {
        _port = port;
        _send = send;
        _isBusy = isBusy;
    }

    public void Start()
    {
        _listener = new TcpListener(IPAddress.Loopback, _port);
        _listener.Start();
        // The accept loop is not awaited, so Start returns at once.
        _ = AcceptAsync(_listener);
    }

    private async Task AcceptAsync(TcpListener listener)
    {
        // The loop ends only when accepting throws one of the exceptions caught below, as when
        // Stop stops the listener.
        try
        {
            while (true) _ = ServeAsync(await listener.AcceptTcpClientAsync());
        }
        catch (Exception ex) when (ex is SocketException or ObjectDisposedException) { }
    }

    private async Task ServeAsync(TcpClient client)
    {
        using var _ = client;
        var stream = client.GetStream();
        var writer = new StreamWriter(stream) { AutoFlush = true };
        var reader = new StreamReader(stream);
        lock (_clients) _clients.Add(writer);
        try
        {
            string? line;
            while ((line = await reader.ReadLineAsync()) != null)
            {
                if (line.Length == 0) continue;
                // Example: a client sending "busy?" gets _isBusy() back as text; sending "hello"
                // gets the result code of _send("hello").
                var answer = line == "busy?" ? _isBusy() : _send(line);
                SxDebugLog.Log("TCP", $"'{line}' -> {answer}");
                Write(writer, answer.ToString());
            }
        }
        catch (Exception ex) when (ex is IOException or ObjectDisposedException) { }
        finally
        {
            // Removing in finally keeps broadcasts from targeting a client whose read loop has
            // ended, by disconnect or error.
            lock (_clients) _clients.Remove(writer);
        }
    }

    public void BroadcastEvent(string json)
    {
        StreamWriter[] clients;
        lock (_clients) clients = _clients.ToArray();
        foreach (var client in clients) Write(client, json);
    }

    private static void Write(StreamWriter client, string line)
    {
        try
        {
            lock (client) client.WriteLine(line);
        }
        catch (Exception ex) when (ex is IOException or ObjectDisposedException) { }
    }

    public void Stop()
    {
        _listener?.Stop();
        lock (_clients)
        {
            foreach (var client in _clients) client.BaseStream.Dispose();
            _clients.Clear();
        }
    }
}
