/*
 * Carries whole binary messages over a WebSocket as an IStationTransport. ConnectAsync dials over
 * a TCP socket with Nagle disabled, checks the TLS certificate through StationTls.Accept with an
 * optional pin, and hands the connected socket to Start; code that already holds an accepted
 * socket can call Start directly. A background loop waits until a Received handler is attached,
 * reassembles fragmented messages and raises each one as its own array. Sends are serialized by a
 * semaphore. Ending paths funnel into Close, which fires Closed once and cancels pending work, and
 * DisposeAsync runs the close handshake first.
 */
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.WebSockets;

namespace DraraRia.Link.Stations;

/// <summary>信封通道。兩邊都連線對方的中繼，只是呼叫端不同而已。</summary>
public sealed class StationChannel : IStationTransport, IAsyncDisposable
{
    /// <summary>連線中繼，最多等 20 秒。</summary>
    /// <param name="tlsPin">中繼 HTTPS 憑證的 SHA-256 指紋。給了就要收到一致的憑證。</param>
    public static async Task<StationChannel> ConnectAsync(Uri uri, string? tlsPin, CancellationToken cancel)
    {
        // ClientWebSocket 預設把 TCP_NODELAY 關著，Nagle 會把小封包在網路上湊起來送。
        // 幀再快也趕不上，還多一來一回的等待。
        Func<SocketsHttpConnectionContext, CancellationToken, ValueTask<Stream>> connect = async (context, token) =>
        {
            var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
            try
            {
                await socket.ConnectAsync(context.DnsEndPoint, token);
                // ownsSocket: true makes disposing the stream close the socket, so the catch
                // covers only failures before this point.
                return new NetworkStream(socket, ownsSocket: true);
            }
            catch
            {
                // A failed or cancelled connect releases the socket before the error propagates to
                // ConnectAsync.
                socket.Dispose();
                throw;
            }
        };
        var handler = new SocketsHttpHandler
        {
            ConnectCallback = connect,
            SslOptions = new SslClientAuthenticationOptions
            {
                RemoteCertificateValidationCallback = (_, certificate, _, errors) => StationTls.Accept(certificate, errors, tlsPin),
            }
        };
        var client = new ClientWebSocket();
        // 留著 15 秒 ping：背景切過去或網路不穩時，對面節點掛掉 WebSocket 不會立刻知道，通道就會永遠卡死。
        client.Options.KeepAliveInterval = TimeSpan.FromSeconds(15);
        client.Options.SetRequestHeader("X-Rcm-Station-Protocol", "1");
        try
        {
            // Linked source: either the caller's token or the 20-second timer cancels the
            // handshake.
            using var timeout = CancellationTokenSource.CreateLinkedTokenSource(cancel);
            timeout.CancelAfter(TimeSpan.FromSeconds(20));
            await client.ConnectAsync(uri, new HttpMessageInvoker(handler), timeout.Token);
        }
        catch
        {
            // The client is disposed only on failure; on success Start takes it over.
            client.Dispose();
            throw;
        }
        return Start(client);
    }

    /// <summary>已經完成握手的 socket，直接升級用。HTTP 伺服器交棒來時就走這條路。</summary>
    public static StationChannel Start(WebSocket socket)
    {
        var channel = new StationChannel(socket);
        // Receiving starts at once but hands out nothing before the first Received handler is attached.
        channel._receiving = Task.Run(channel.ReceiveLoopAsync);
        return channel;
    }

    public event Action<byte[]>? Received
    {
        // The first handler completes _listening, which releases the receive loop; later adds call
        // TrySetResult with no effect.
        add { _onReceived += value; _listening.TrySetResult(); }
        remove => _onReceived -= value;
    }
    public event Action<string?>? Closed;
    public long BytesSent => Interlocked.Read(ref _sent);
    public long BytesReceived => Interlocked.Read(ref _received);
    /// <summary>
    /// Close sets _closed once, so IsOpen turns false even while the socket state still reads Open.
    /// </summary>
    public bool IsOpen => _closed == 0 && _socket.State == WebSocketState.Open;
    public string Kind => "relay";
    /// <summary>經過介紹節點轉的，只有節點之間有量到 RTT。</summary>
    public double RttMs => 0;
    /// <summary>上次收到任何封包到現在的毫秒。節點之間通道壞掉時在這裡看得出來。</summary>
    public long IdleMs => Environment.TickCount64 - Interlocked.Read(ref _lastReceived);
    public int Pending => _pending;

    public async Task SendAsync(byte[] message)
    {
        // 連同等鎖的時間一起算進壓力。鎖卡住就是對面讀不到，這段就是真正的等待時間。
        Interlocked.Add(ref _pending, message.Length);
        // _pending falls in the outer finally, so Pending covers queued plus in-progress bytes and
        // returns to its earlier value even when the wait or the send throws.
        try
        {
            await _sendLock.WaitAsync(_stop.Token);
            try
            {
                await _socket.SendAsync(new ArraySegment<byte>(message), WebSocketMessageType.Binary, endOfMessage: true, _stop.Token);
                // _sent counts only bytes the socket accepted; a failed send adds nothing.
                Interlocked.Add(ref _sent, message.Length);
            }
            finally { _sendLock.Release(); }
        }
        finally { Interlocked.Add(ref _pending, -message.Length); }
    }

    /// <summary>不等待送完就排好，推送流走這裡不會卡住下一幀。</summary>
    public void Post(byte[] message) => _ = SendAsync(message)
        .ContinueWith(t => Close(t.Exception?.GetBaseException().Message), TaskContinuationOptions.OnlyOnFaulted);

    private async Task ReceiveLoopAsync()
    {
        // The buffer starts at 64 KiB and doubles as needed up to StationRules.MaxMessage; the
        // grown buffer is kept for later messages.
        var buffer = new byte[1 << 16];
        string? reason = null;
        try
        {
            await _listening.Task.WaitAsync(_stop.Token);
            while (!_stop.IsCancellationRequested)
            {
                int length = 0;
                ValueWebSocketReceiveResult result;
                do
                {
                    // The buffer is full but the message has not ended, so the buffer grows, or
                    // the message is rejected once the buffer has reached the maximum.
                    if (length == buffer.Length)
                    {
                        // 封包有上限才能把緩衝區留住，分塊亂送會把記憶體撐大。
                        if (buffer.Length >= StationRules.MaxMessage)
                            throw new InvalidDataException(L.T("stations.protocol.messageTooLarge"));
                        Array.Resize(ref buffer, Math.Min(StationRules.MaxMessage, buffer.Length * 2));
                    }
                    result = await _socket.ReceiveAsync(buffer.AsMemory(length), _stop.Token);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        reason = string.IsNullOrEmpty(_socket.CloseStatusDescription)
                            ? L.T("stations.protocol.remoteClosed") : _socket.CloseStatusDescription;
                        // The return still runs the finally, so a remote close reaches Close with
                        // the peer's reason or the default text.
                        return;
                    }
                    length += result.Count;
                }
                while (!result.EndOfMessage);
                Interlocked.Add(ref _received, length);
                Interlocked.Exchange(ref _lastReceived, Environment.TickCount64);
                // The payload is copied out because the next receive reuses buffer, which lets
                // handlers keep the array.
                _onReceived?.Invoke(buffer.AsSpan(0, length).ToArray());
            }
        }
        catch (Exception ex) when (ex is WebSocketException or IOException or OperationCanceledException
                                       or InvalidDataException or ObjectDisposedException)
        {
            // A cancellation caused by our own stop reports a null reason, which marks a local,
            // orderly close.
            reason = _stop.IsCancellationRequested ? null : ex.Message;
        }
        finally { Close(reason); }
    }

    private void Close(string? reason)
    {
        // Exchange makes Close run once: only the first caller cancels _stop and raises Closed.
        if (Interlocked.Exchange(ref _closed, 1) != 0) return;
        _stop.Cancel();
        Closed?.Invoke(reason);
    }

    public async ValueTask DisposeAsync()
    {
        // The close handshake runs before Close cancels _stop: cancelling the pending receive aborts the socket,
        // and an aborted socket can drop what was sent last (a Bye) on its way out.
        _listening.TrySetResult();
        if (_socket.State == WebSocketState.Open)
        {
            try
            {
                await _socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None).WaitAsync(TimeSpan.FromSeconds(3));
                // Waits for the loop to read the peer's close frame; each of the two waits gives
                // up after 3 seconds.
                await _receiving.WaitAsync(TimeSpan.FromSeconds(3));
            }
            catch (Exception ex) when (ex is WebSocketException or TimeoutException or OperationCanceledException or ObjectDisposedException) { }
        }
        // This runs whether or not the handshake succeeded, and it does nothing if the loop
        // already closed.
        Close(null);
        _socket.Dispose();
    }

    private StationChannel(WebSocket socket) => _socket = socket;

    private readonly WebSocket _socket;
    private readonly SemaphoreSlim _sendLock = new(1, 1);
    private readonly CancellationTokenSource _stop = new();
    private Task _receiving = Task.CompletedTask;
    private Action<byte[]>? _onReceived;
    /// <summary>
    /// RunContinuationsAsynchronously keeps the receive loop from continuing on the thread that
    /// attaches the handler.
    /// </summary>
    private readonly TaskCompletionSource _listening = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private int _closed;
    private long _sent, _received;
    private int _pending;
    private long _lastReceived = Environment.TickCount64;
}
