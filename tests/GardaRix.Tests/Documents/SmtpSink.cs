/*
 * Runs a minimal SMTP server for tests. The constructor binds to loopback port 0 so the system
 * picks a free port, exposed by Port for UseSmtpAsync, and starts the accept loop in the
 * background. The loop serves one connection at a time and answers commands with fixed replies. It
 * appends every line it reads to _received, which Received reads under the same lock. Dispose
 * stops the listener, which ends the loop.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace GardaRix.Tests.Documents;

/// <summary>
/// An SMTP server on 127.0.0.1 that accepts every message and keeps what it received.
/// </summary>
public sealed class SmtpSink : IDisposable
{
    private readonly TcpListener _listener = new(IPAddress.Loopback, 0);
    private readonly StringBuilder _received = new();

    public SmtpSink()
    {
        _listener.Start();
        // Not awaited; the loop runs until the listener stops.
        _ = Task.Run(AcceptAsync);
    }

    /// <summary>
    /// The system assigns the port only when Start runs, so this is read after the constructor has
    /// finished.
    /// </summary>
    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public string Received
    {
        get { lock (_received) return _received.ToString(); }
    }

    private async Task AcceptAsync()
    {
        try
        {
            while (true)
            {
                using TcpClient client = await _listener.AcceptTcpClientAsync();
                using NetworkStream stream = client.GetStream();
                using StreamReader reader = new(stream, Encoding.ASCII);
                using StreamWriter writer = new(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };

                // The client waits for this 220 greeting before sending its first command.
                await writer.WriteLineAsync("220 sink");
                bool inData = false;
                // A null line means the client closed the stream. The connection is then disposed
                // and the loop accepts the next client.
                while (await reader.ReadLineAsync() is string line)
                {
                    lock (_received) _received.AppendLine(line);

                    if (inData)
                    {
                        // A lone "." ends the message body. Until then every line, even one
                        // starting with DATA or QUIT, is only stored.
                        if (line == ".")
                        {
                            inData = false;
                            await writer.WriteLineAsync("250 OK");
                        }
                    }
                    else if (line.StartsWith("DATA", StringComparison.OrdinalIgnoreCase))
                    {
                        inData = true;
                        await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                    }
                    else if (line.StartsWith("QUIT", StringComparison.OrdinalIgnoreCase))
                    {
                        await writer.WriteLineAsync("221 Bye");
                        break;
                    }
                    else
                    {
                        // Every other command gets 250 OK without being checked.
                        await writer.WriteLineAsync("250 OK");
                    }
                }
            }
        }
        catch (ObjectDisposedException)
        {
        }
        catch (SocketException)
        {
        }
    }

    /// <summary>
    /// Stopping makes the pending accept fail, and the loop exits through the catch blocks above.
    /// </summary>
    public void Dispose() => _listener.Stop();
}
