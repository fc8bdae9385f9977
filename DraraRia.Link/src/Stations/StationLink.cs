using System.Buffers.Binary;
using System.Security.Cryptography;
using System.Threading.Channels;

namespace DraraRia.Link.Stations;

/// <summary>A live station connection over a self-managed path: the relay is the durable
/// route; a direct channel may appear, be verified, and carry the data, falling back to the
/// relay on failure.</summary>
public sealed class StationLink : IAsyncDisposable
{
    /// <summary>
    /// Upper bound on bytes held for one path while the receiver waits for the other; crossing it
    /// releases an armed switch or drops the direct channel.
    /// </summary>
    public const int SwitchBufferLimit = 16 * 1024 * 1024;
    /// <summary>
    /// A direct channel silent longer than this (checked every 500 ms by the monitor) is treated as
    /// gone.
    /// </summary>
    public const int DirectIdleLimitMs = 5000;
    /// <summary>
    /// How long a relay switch sentinel may hold the receiver with no direct channel to move to
    /// before relay delivery resumes.
    /// </summary>
    public const int AwaitDirectMs = 5000;

    private readonly IStationTransport _relay;
    private readonly Task _writer;
    private readonly Timer _monitor;

    // Send side: one queue feeds one writer task per path, so relay and direct can never
    // interleave inside a single frame's bytes.
    private readonly object _sendSync = new();
    private readonly Queue<Item> _queue = new();
    private readonly SemaphoreSlim _signal = new(0, int.MaxValue);
    private long _queuedBytes;
    private volatile IStationTransport _sendPath;

    // Receive side: after a switch the link buffers each path separately and drains them
    // strictly one after the other, so a message on relay A and a later message on direct B
    // can never be observed as B, A.
    private readonly object _receiveSync = new();
    private readonly Dictionary<IStationTransport, (Queue<byte[]> Queue, long Bytes)> _buffers =
        new(ReferenceEqualityComparer.Instance);
    private readonly HashSet<IStationTransport> _dead =
        new(ReferenceEqualityComparer.Instance);
    /// <summary>
    /// Null means a relay sentinel armed a switch with nothing to move to; every path buffers until
    /// the monitor or overflow releases it.
    /// </summary>
    private IStationTransport? _receivePath;
    private long _awaitingSince;

    // Chosen direct path.
    private volatile IStationTransport? _direct;
    /// <summary>
    /// Last direct channel attached, kept after it dies so its buffered messages can still drain in
    /// order.
    /// </summary>
    private IStationTransport? _latestDirect;
    /// <summary>
    /// Byte counts from retired direct channels, so the totals stay monotonic across replacements.
    /// </summary>
    private long _oldSent;
    private long _oldReceived;
    private int _closed;
    private volatile bool _switching;
    private volatile string? _lostReason;
    private readonly CancellationTokenSource _stop = new();

    public StationLink(IStationTransport relay)
    {
        _relay = relay;
        _sendPath = relay;
        _receivePath = relay;
        relay.Closed += reason => Close(reason);
        _writer = Task.Run(WriterAsync);
        _monitor = new Timer(_ => Monitor(), null, 500, 500);
    }

    /// <summary>The key exchange drives application cipher state; the link owns its state.</summary>
    public StationCipher? Cipher { get; set; }
    /// <summary>The relay is listened to from the first handler on, so what it brings at once (the station's
    /// Hello) is not handed to no one.</summary>
    public event Action<byte[]>? Received
    {
        add { _received += value; if (Interlocked.Exchange(ref _listening, 1) == 0) _relay.Received += message => OnReceived(_relay, message); }
        remove => _received -= value;
    }
    private Action<byte[]>? _received;
    private int _listening;
    public event Action<string>? Closed;
    public event Action<StationPathInfo>? PathChanged;
    public event Action<string>? DirectLost;
    public event Action<string>? Faulted;

    public IStationTransport Relay => _relay;
    public string Kind => _sendPath.Kind;
    public double DirectRttMs => _direct is { } d && !IsDead(d) ? d.RttMs : 0;
    public bool Switching => _switching;
    public bool HasDirect => _direct is { } d && !IsDead(d);
    /// <summary>
    /// Clamped because queued bytes plus transport backlog can exceed int range.
    /// </summary>
    public int Pending => (int)Math.Min(int.MaxValue, Interlocked.Read(ref _queuedBytes) + _sendPath.Pending);
    public long BytesSent => _relay.BytesSent + Interlocked.Read(ref _oldSent) + (_direct?.BytesSent ?? 0);
    public long BytesReceived => _relay.BytesReceived + Interlocked.Read(ref _oldReceived) + (_direct?.BytesReceived ?? 0);
    public bool IsOpen => _closed == 0 && _relay.IsOpen;

    public void SendPlain(byte[] message) => Enqueue(new Item(message, null, null));

    public void Post(StationMessageType type, ReadOnlySpan<byte> payload) =>
        Seal(type, payload, wait: false);

    public Task SendAsync(StationMessageType type, ReadOnlySpan<byte> payload) =>
        Seal(type, payload, wait: true) ?? Task.CompletedTask;

    /// <summary>Sealing assigns the sequence number under the send lock, so a sealed message
    /// can never be queued out of order.</summary>
    private Task? Seal(StationMessageType type, ReadOnlySpan<byte> payload, bool wait)
    {
        // Without a cipher there is nothing to seal; the message is dropped and SendAsync
        // completes at once.
        if (Cipher is not { } cipher || _closed != 0) return null;
        var done = wait ? new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously) : null;
        lock (_sendSync)
            Enqueue(new Item(cipher.Seal(type, payload), done, null));
        return done?.Task;
    }

    private void Enqueue(Item item)
    {
        lock (_sendSync)
        {
            if (_closed != 0)
            {
                item.Done?.TrySetResult();
                return;
            }
            _queue.Enqueue(item);
            Interlocked.Add(ref _queuedBytes, item.Message.Length);
        }
        _signal.Release();
    }

    private async Task WriterAsync()
    {
        try
        {
            while (true)
            {
                await _signal.WaitAsync(_stop.Token);
                Item item;
                lock (_sendSync)
                    if (!_queue.TryDequeue(out item!)) continue;
                Interlocked.Add(ref _queuedBytes, -item.Message.Length);
                if (item.SwitchTo is { } target)
                    await SwitchSendAsync(item, target);
                else
                {
                    var path = _sendPath;
                    // The relay is never marked dead here; only a dead direct path diverts traffic
                    // back to it.
                    if (path != _relay && IsDead(path))
                        path = FallBack();
                    await SendOnAsync(path, item);
                }
            }
        }
        catch (OperationCanceledException) { }
        finally
        {
            // Waiters still queued at shutdown are completed, not faulted, so callers awaiting
            // SendAsync never hang.
            lock (_sendSync)
                while (_queue.TryDequeue(out var left))
                    left.Done?.TrySetResult();
        }
    }

    /// <summary>The sentinel reached the front of the queue: nothing older than it is still
    /// waiting to go out. Everything after it travels on the target; what went before still
    /// travels on its own path, in order.</summary>
    private async Task SwitchSendAsync(Item item, IStationTransport target)
    {
        // Cleared first so Switching reads false even when the sentinel turns out to be a no-op.
        _switching = false;
        if (ReferenceEquals(target, _sendPath)) return;
        if (!ReferenceEquals(target, _relay) && IsDead(target)) return;

        var leaving = _sendPath;
        // The old path cannot carry the sentinel, so the peer's receive side is left to recover
        // via DropDirect's relay fallback.
        if (leaving != _relay && IsDead(leaving))
        {
            if (ReferenceEquals(target, _relay)) FallBack();
            else _sendPath = target;
            return;
        }
        // An empty message is the DropDirect nudge; it only moves the path and is never written.
        if (item.Message.Length > 0) await SendOnAsync(leaving, item);
        _sendPath = target;
        PathChanged?.Invoke(new StationPathInfo(target.Kind, target.RttMs, null));
    }

    private IStationTransport FallBack()
    {
        _sendPath = _relay;
        PathChanged?.Invoke(new StationPathInfo(_relay.Kind, 0, _lostReason ?? L.T("stations.path.closed")));
        return _relay;
    }

    private async Task SendOnAsync(IStationTransport path, Item item)
    {
        try
        {
            await path.SendAsync(item.Message);
            item.Done?.TrySetResult();
        }
        catch (Exception ex) when (ex is not OutOfMemoryException)
        {
            if (ReferenceEquals(path, _relay))
            {
                // A relay failure ends the whole link, since there is no further fallback.
                item.Done?.TrySetException(ex);
                Close(ex.Message);
            }
            else
            {
                // A failed direct send completes the waiter rather than faulting it; the link
                // survives on the relay.
                item.Done?.TrySetResult();
                DropDirect(path, L.F("stations.path.sendFailed", ("error", ex.Message)));
            }
        }
    }

    /// <summary>A direct channel just paired, mutually authenticated and healthy. It is held
    /// until the selection rule applies — explicit evidence, or a short bounded wait.</summary>
    public void AttachDirect(IStationTransport direct)
    {
        // Once closed, an arriving direct channel is disposed immediately so it never leaks.
        if (_closed != 0) { _ = direct.DisposeAsync(); return; }
        IStationTransport? old;
        lock (_receiveSync)
        {
            old = _direct;
            if (old is not null)
            {
                _dead.Add(old);
                _buffers.Remove(old);
            }
            // A dead earlier channel may still hold buffered messages; they are discarded once a
            // newer one replaces it.
            if (_latestDirect is not null && !ReferenceEquals(_latestDirect, old))
                _buffers.Remove(_latestDirect);
            _direct = direct;
            _latestDirect = direct;
            _buffers[direct] = (new Queue<byte[]>(), 0);
            if (old is not null && ReferenceEquals(_receivePath, old)) SetReceivePath(_relay);
        }
        if (old is not null) Retire(old);
        direct.Received += message => OnReceived(direct, message);
        direct.Closed += reason => DropDirect(direct, reason ?? L.T("stations.path.closed"));
        lock (_receiveSync)
            if (_receivePath is null && !_dead.Contains(direct)) SetReceivePath(direct);
        _ = Task.Run(async () =>
        {
            // Waits up to 30 × 100 ms = 3 s for a first RTT sample, then switches anyway if still
            // alive.
            for (var i = 0; i < 30 && direct.RttMs <= 0 && !IsDead(direct) && _closed == 0; i++)
                await Task.Delay(100);
            SwitchTo(direct);
        });
    }

    /// <summary>Queues the switch sentinel. Everything sent before it still travels on the
    /// current path; everything after it travels on the target.</summary>
    public void SwitchTo(IStationTransport target)
    {
        // Null maps to the relay, letting callers request a return to it.
        target ??= _relay;
        if (Cipher is not { } cipher || _closed != 0) return;
        if (!ReferenceEquals(target, _relay) && IsDead(target)) return;
        lock (_sendSync)
        {
            _switching = true;
            Enqueue(new Item(
                cipher.Seal(StationMessageType.PathSwitch, ReadOnlySpan<byte>.Empty), null, target));
        }
    }

    /// <summary>Fall back to the durable relay; the direct channel is abandoned.</summary>
    public void DropDirect(string reason) { if (_direct is { } direct) DropDirect(direct, reason); }

    private bool IsDead(IStationTransport transport)
    {
        lock (_receiveSync) return _dead.Contains(transport);
    }

    private void DropDirect(IStationTransport direct, string reason)
    {
        lock (_receiveSync)
        {
            // Add returns false for a transport already dead, so failure, silence and overflow
            // handle a drop only once.
            if (!_dead.Add(direct)) return; // already handled
            _lostReason = reason;
            if (ReferenceEquals(_receivePath, direct)) SetReceivePath(_relay);
        }
        Retire(direct);
        if (_closed == 0) DirectLost?.Invoke(reason);
        // The send path moves to the relay at this boundary: anything the writer is pacing
        // toward a dead direct when that transport dies is stranded otherwise. The nudge is an
        // empty message on the relay, which reaches an idle writer; it is discarded.
        Enqueue(new Item(Array.Empty<byte>(), null, _relay));
    }

    private void Retire(IStationTransport direct)
    {
        Interlocked.Add(ref _oldSent, direct.BytesSent);
        Interlocked.Add(ref _oldReceived, direct.BytesReceived);
        if (ReferenceEquals(_direct, direct)) _direct = null;
        _ = direct.DisposeAsync().AsTask().ContinueWith(_ => { },
            TaskScheduler.Default);
    }

    private void Monitor()
    {
        // A switch armed with no direct evidence releases its buffer after the bound.
        lock (_receiveSync)
            if (_receivePath is null && Environment.TickCount64 - _awaitingSince > AwaitDirectMs)
                SetReceivePath(_relay);
        // Total direct silence means the path is gone.
        if (_direct is { } direct && !IsDead(direct) && direct.IdleMs > DirectIdleLimitMs)
            DropDirect(direct, L.T("stations.path.silent"));
    }

    private void OnReceived(IStationTransport from, byte[] message)
    {
        lock (_receiveSync)
        {
            if (_closed != 0 || _dead.Contains(from)) return;
            if (!ReferenceEquals(from, _receivePath))
            {
                if (!_buffers.TryGetValue(from, out var buffer))
                    buffer = (new Queue<byte[]>(), 0);
                buffer.Queue.Enqueue(message);
                buffer.Bytes += message.Length;
                _buffers[from] = buffer;
                if (buffer.Bytes > SwitchBufferLimit)
                {
                    // A switch armed with nothing to show for itself is released:
                    // the relay observation is already strictly ordered, so letting it
                    // through loses nothing.
                    if (ReferenceEquals(from, _relay) && _receivePath is null)
                        SetReceivePath(_relay);
                    else if (ReferenceEquals(from, _relay))
                    {
                        var direct = _direct;
                        if (direct is not null) DropDirect(direct, L.T("stations.path.overflow"));
                    }
                    else
                    {
                        _buffers[from] = (new Queue<byte[]>(), 0);
                        DropDirect(from, L.T("stations.path.overflow"));
                    }
                }
                return;
            }
            Process(from, message);
        }
    }

    private void Process(IStationTransport from, byte[] message)
    {
        // Flag bit 0 is Plain; only a sealed sentinel counts as a path switch, so an
        // unauthenticated plain message cannot move the receiver.
        if (message.Length >= StationHeader.Size && message[0] == (byte)StationMessageType.PathSwitch && (message[1] & (byte)StationFlags.Plain) == 0)
        {
            try
            {
                if (Cipher is not { } cipher)
                    throw new CryptographicException(L.T("stations.protocol.badMessage"));
                cipher.Open(message, out _);
            }
            catch (CryptographicException ex)
            {
                Faulted?.Invoke(ex.Message);
                return;
            }
            // Handled inside the receive lock, where _dead and _buffers can be read directly.
            if (!ReferenceEquals(from, _relay))
            {
                // Only the relay observation of a switch is trusted to hold the receiver on
                // a new path; a sentinel on a direct channel returns it to relay ordering.
                SetReceivePath(_relay);
                return;
            }
            // It arrives sealed with keys identical on both paths; open it to advance both
            // directions' expectation, then switch the hold on the latest approved channel.
            var target = _latestDirect;
            // A dead target whose buffer is already empty has nothing left to drain, so the hold
            // waits for a new channel instead.
            if (target is null || (_dead.Contains(target) &&
                (!_buffers.TryGetValue(target, out var held) || held.Queue.Count == 0)))
            {
                _receivePath = null;
                _awaitingSince = Environment.TickCount64;
            }
            else
                SetReceivePath(target);
            return;
        }
        // Subscriber exceptions are swallowed so one bad handler cannot stop delivery inside the
        // receive lock.
        try { _received?.Invoke(message); }
        catch (Exception ex) when (ex is not OutOfMemoryException) { }
    }

    private void SetReceivePath(IStationTransport target)
    {
        _receivePath = target;
        Drain(target);
        // After a dead path fully drains, ordering returns to the relay, which is then drained in
        // turn.
        if (ReferenceEquals(_receivePath, target) && !ReferenceEquals(target, _relay) && _dead.Contains(target))
        {
            _buffers.Remove(target);
            _receivePath = _relay;
            Drain(_relay);
        }
    }

    private void Drain(IStationTransport path)
    {
        // Stops as soon as a processed sentinel moves the receive path elsewhere, leaving the
        // remainder buffered in order.
        while (ReferenceEquals(_receivePath, path) && _buffers.TryGetValue(path, out var buffer) &&
               buffer.Queue.TryDequeue(out var message))
        {
            // Reassigned because the tuple in the dictionary is a value copy.
            _buffers[path] = (buffer.Queue, buffer.Bytes - message.Length);
            Process(path, message);
        }
    }

    public bool ReceiveSwitching
    {
        get { lock (_receiveSync) return _buffers.Any(b => !ReferenceEquals(b.Key, _receivePath) && b.Value.Queue.Count > 0); }
    }

    private void Close(string? reason)
    {
        if (Interlocked.Exchange(ref _closed, 1) != 0) return;
        _stop.Cancel();
        // Reason is null when closed through DisposeAsync.
        Closed?.Invoke(reason!);
    }

    public async ValueTask DisposeAsync()
    {
        Close(null);
        await _monitor.DisposeAsync();
        // The writer gets a bounded grace period; a pending transport send must not block disposal
        // indefinitely.
        try { await _writer.WaitAsync(TimeSpan.FromSeconds(3)); } catch (TimeoutException) { }
        if (_direct is { } direct) await direct.DisposeAsync();
        await _relay.DisposeAsync();
    }

    private sealed record Item(byte[] Message, TaskCompletionSource? Done, IStationTransport? SwitchTo);
}
