using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Channels;
using DraraRia.Link.Stations;
using SIPSorcery.Net;

namespace DraraRia.Link.Direct;

/// Binary data transport over SCTP — same protocol as the streams, so
/// port forwarding and the browser run on the direct path unchanged.
/// A large write would flood SCTP and crawl, so it waits below a high-
/// water mark; that wait also signals back-pressure.
public sealed class StationIceTransport : IStationTransport, IAsyncDisposable
{
    /// <summary>
    /// 192 KiB is 196608 bytes. Each fragment is sent only once the buffered amount is at or below
    /// this.
    /// </summary>
    private const ulong HighWater = 192 * 1024;
    private readonly RTCPeerConnection _pc;
    private readonly RTCDataChannel _dc;
    /// Keepalive probe every two seconds; the pong it brings back feeds
    /// the round-trip estimate.
    private readonly Timer _ping;
    /// A send with no acknowledgement progress for this long is a dead
    /// path, not a slow one: close and let the manager fall back to the
    /// station relay rather than hang an upload.
    private const int StallMs = 5000;
    private long _lastReceived;
    private long _sent, _received;
    private int _sending;
    private int _closed;
    private double _rtt;
    private Action<byte[]>? _handler;
    /// Reassembly must happen before messages reach the subscribers, so
    /// the reassembler runs in data-channel order and delivery runs on
    /// one drain task — and subscribing may happen after messages already
    /// arrived, so those queue until the first subscriber (never lose,
    /// never double-count).
    private readonly StationReassembler _reassembler = new(StationRules.MaxMessage + 64);
    /// A large transfer is split, so whole messages from different
    /// senders must not interleave.
    private readonly SemaphoreSlim _sendLock = new(1, 1);
    private readonly CancellationTokenSource _stop = new();
    private readonly Stopwatch _clock = Stopwatch.StartNew();
    /// <summary>
    /// SingleReader matches the single DeliverAsync task that drains this channel.
    /// </summary>
    private readonly Channel<byte[]> _inbox = Channel.CreateUnbounded<byte[]>(
        new UnboundedChannelOptions { SingleReader = true });
    private readonly List<byte[]> _early = [];

    public string Kind { get; }
    public double RttMs => Volatile.Read(ref _rtt);
    public long IdleMs => _clock.ElapsedMilliseconds
        - Interlocked.Read(ref _lastReceived);
    public long BytesSent => Interlocked.Read(ref _sent);
    public long BytesReceived => Interlocked.Read(ref _received);
    public bool IsOpen => _closed == 0
        && _dc.readyState == RTCDataChannelState.open;
    /// <summary>
    /// This is clamped because bufferedAmount is unsigned and the sum can exceed int range.
    /// </summary>
    public int Pending => (int)Math.Min(int.MaxValue,
        (long)_dc.bufferedAmount + Volatile.Read(ref _sending));

    public StationIceTransport(
        RTCPeerConnection pc, RTCDataChannel dc, string kind)
    {
        _pc = pc;
        _dc = dc;
        Kind = kind;
        // The idle clock starts at construction, so IdleMs measures from then until the first
        // message arrives.
        _lastReceived = _clock.ElapsedMilliseconds;
        TuneSctp(pc);
        dc.onmessage += OnMessage;
        dc.onclose += () => Close(L.T("stations.path.closed"));
        dc.onerror += err => Close(err);
        pc.onconnectionstatechange += s =>
        {
            if (s is RTCPeerConnectionState.failed
                or RTCPeerConnectionState.disconnected
                or RTCPeerConnectionState.closed)
                Close(L.F("stations.path.iceFailed", ("state", s)));
        };
        // A dueTime of 0 sends the first probe at once, so an RTT estimate exists before the first
        // two-second period ends.
        _ping = new Timer(_ => SendControl(StationFragments.Ping, _clock.ElapsedMilliseconds),
            null, dueTime: 0, period: 2000);
        _ = Task.Run(DeliverAsync);
    }

    private async Task DeliverAsync()
    {
        try
        {
            await foreach (var message in _inbox.Reader.ReadAllAsync(_stop.Token))
            {
                Action<byte[]>? handler;
                lock (_early)
                {
                    handler = _handler;
                    if (handler is null)
                    {
                        _early.Add(message);
                        // Parked messages are replayed by the next `add`, not by this loop.
                        continue;
                    }
                }
                handler(message);
            }
        }
        catch (OperationCanceledException) { }
        catch (Exception ex) when (ex is not OutOfMemoryException)
        {
            // A throwing subscriber ends delivery, so the path is closed rather than left silently
            // undelivering.
            Close(ex.Message);
        }
    }

    public event Action<byte[]>? Received
    {
        add
        {
            lock (_early)
            {
                _handler += value;
                // The replay happens under the same lock as the drain task's handoff check. No
                // message can be delivered to the handler before the earlier queued ones. Only the
                // subscriber being added sees the queued messages.
                foreach (var message in _early) value?.Invoke(message);
                _early.Clear();
            }
        }
        remove { lock (_early) _handler -= value; }
    }

    /// Raised once when the path is gone so the manager can fall back.
    public event Action<string>? Closed;

    /// SIPSorcery sends DATA chunks as fast as the fragments arrive, but
    /// its sender spaces burst flights with a progressive delay — up to
    /// 500 ms once the burst number passes ten
    /// (`SctpDataSender.ProcessTxQueue` → `GetTransmitDeadline`). Over a
    /// real link, that delay is the ceiling of single-connection
    /// throughput: 64 KiB in 500 ms is 0.13 MB/s, bought with nothing
    /// else, since bytes go out only when the window and the peer's
    /// receive buffer allow. The sender fields are private and a
    /// constructor hook would never see the association, built later
    /// during the handshake inside `SctpTransport`. Set the field right
    /// after connect: the first loop turn reads it before any data
    /// flows, and a failed reflection lookup leaves the library defaults
    /// in force.
    private static void TuneSctp(RTCPeerConnection pc)
    {
        try
        {
            var association = typeof(RTCSctpTransport)
                .GetProperty("RTCSctpAssociation")?.GetValue(pc.sctp);
            var sender = association is null ? null : typeof(SctpAssociation)
                .GetField("_dataSender", BindingFlags.Instance
                    | BindingFlags.NonPublic)?.GetValue(association);
            if (sender is not null)
                typeof(SctpDataSender).GetField("_burstPeriodMilliseconds",
                    BindingFlags.Instance | BindingFlags.NonPublic)
                    ?.SetValue(sender, 1);
        }
        catch (Exception ex) when (ex is TargetException or FieldAccessException
            or ArgumentException or MemberAccessException) { }
    }

    private void OnMessage(RTCDataChannel channel, DataChannelPayloadProtocols protocol, byte[] data)
    {
        Interlocked.Exchange(ref _lastReceived, _clock.ElapsedMilliseconds);
        Interlocked.Add(ref _received, data.Length);
        // An empty message still refreshes IdleMs and the byte count, but carries no flag byte to
        // inspect.
        if (data.Length == 0) return;
        /// Keepalive and pacing probes stay on the transport: they must
        /// measure the channel, never queue behind its own traffic.
        if ((data[0] & StationFragments.Ping) != 0)
        {
            // The peer's stamp is echoed unchanged. Only the originating side's clock is used, so
            // the two clocks never need to agree.
            SendControl(StationFragments.Pong, StationFragments.Stamp(data));
            return;
        }
        if ((data[0] & StationFragments.Pong) != 0)
        {
            // The 0.1 floor keeps a sample from ever writing 0, which would make the next sample
            // look like the first.
            var sample = Math.Max(0.1,
                _clock.ElapsedMilliseconds
                - StationFragments.Stamp(data));
            // Exponential average with weight 0.3 on the new sample. With _rtt at 20 and a sample
            // of 30, the result is 20 × 0.7 + 30 × 0.3 = 23. Zero means no sample yet, so the
            // first sample is taken as it is.
            Volatile.Write(ref _rtt, _rtt == 0
                ? sample : _rtt * 0.7 + sample * 0.3);
            return;
        }
        byte[]? message;
        try
        {
            message = _reassembler.Add(data);
        }
        catch (InvalidDataException ex)
        {
            /// A desynchronised stream must fail the path and fall back,
            /// not reassemble garbage under one job's identity.
            Close(ex.Message);
            return;
        }
        if (message is not null) _inbox.Writer.TryWrite(message);
    }

    /// Keepalive and availability probes go out of band: a send on the
    /// job path would queue behind the write being measured.
    private void SendControl(byte kind, long stamp)
    {
        if (_closed != 0 || _dc.readyState != RTCDataChannelState.open) return;
        try
        {
            var data = StationFragments.Control(kind, stamp);
            _dc.send(data, 0, data.Length);
        }
        catch (Exception ex) when (ex is InvalidOperationException
            or ApplicationException or IOException)
        {
            /// The channel raced into a closing state; the ordinary close
            /// path tears the transport down from here.
            Close(ex.Message);
        }
    }

    public async Task SendAsync(byte[] message)
    {
        /// Pending covers the handoff to SCTP: `dc.send` takes the bytes
        /// into a queue, so bufferedAmount alone under-reports while the
        /// part of a message that fit under the high-water mark is still
        /// pre-chunking in `DataSender._toSendQueue`. Once a message is
        /// handed off, bufferedAmount takes over the accounting — adding
        /// both would double-count until the library drains that queue —
        /// and once it is fully handed off the per-chunk wait below is
        /// the back-pressure; the handed-off remainder is subtracted
        /// back out.
        Interlocked.Add(ref _sending, message.Length);
        var handed = 0;
        try
        {
            // Time spent waiting here is still counted in Pending, since _sending was raised
            // before the wait.
            await _sendLock.WaitAsync(_stop.Token);
            try
            {
                /// One SCTP message per fragment. Every acknowledged
                /// advance restarts the clock; only a window that goes
                /// quiet past the limit is a dead path.
                foreach (var chunk in StationFragments.Split(message))
                {
                    var waitStart = _clock.ElapsedMilliseconds;
                    var lowest = _dc.bufferedAmount;
                    // `lowest` tracks the smallest buffered amount seen during this wait. Only a
                    // new low counts as progress and restarts the stall clock. A buffer that holds
                    // steady or grows for more than StallMs closes the path.
                    while (_dc.bufferedAmount > HighWater)
                    {
                        if (_closed != 0
                            || _dc.readyState != RTCDataChannelState.open)
                            throw new IOException(
                                L.T("stations.path.closed"));
                        // The amount is read once per turn, so the comparison and the stored low
                        // use the same value.
                        var buffered = _dc.bufferedAmount;
                        if (buffered < lowest)
                        {
                            lowest = buffered;
                            waitStart = _clock.ElapsedMilliseconds;
                        }
                        else if (_clock.ElapsedMilliseconds - waitStart
                                 > StallMs)
                        {
                            var reason = L.T("stations.path.stalled");
                            Close(reason);
                            throw new IOException(reason);
                        }
                        await Task.Delay(2, _stop.Token);
                    }
                    // Checked again after the wait, because the loop is skipped entirely when the
                    // buffer is already below HighWater.
                    if (_closed != 0
                        || _dc.readyState != RTCDataChannelState.open)
                        throw new IOException(L.T("stations.path.closed"));
                    _dc.send(chunk, 0, chunk.Length);
                    // Each fragment removes its length minus one from the pending count. The
                    // per-message total then balances in the finally block. For example, a 10-byte
                    // message sent as two 6-byte fragments gives handed = 5 + 5 = 10, so the
                    // finally block subtracts 0.
                    handed += chunk.Length - 1;
                    Interlocked.Add(ref _sending, -(chunk.Length - 1));
                    Interlocked.Add(ref _sent, chunk.Length);
                }
            }
            finally { _sendLock.Release(); }
        }
        finally
        {
            // This runs on every exit, including a closed channel, a stall or cancellation. It
            // removes whatever part of the message was never handed off, so _sending always
            // returns to where it was before this call.
            Interlocked.Add(ref _sending, -(message.Length - handed));
        }
    }

    /// <summary>
    /// Fire-and-forget: a faulted send closes the whole path instead of being observed by the
    /// caller.
    /// </summary>
    public void Post(byte[] message) =>
        _ = SendAsync(message).ContinueWith(t => Close(t.Exception?.GetBaseException().Message),
            TaskContinuationOptions.OnlyOnFaulted);

    private void Close(string? reason)
    {
        // Only the first caller proceeds. Later calls from onclose, onerror, state changes or
        // failed sends do nothing, so Closed is raised at most once.
        if (Interlocked.Exchange(ref _closed, 1) != 0) return;
        _stop.Cancel();
        // Completing the writer ends DeliverAsync's loop. Messages still in the inbox are not
        // delivered after cancellation.
        _inbox.Writer.TryComplete();
        _ping.Dispose();
        try { _dc.close(); _pc.close(); }
        catch (Exception ex) when (ex is not OutOfMemoryException) { }
        /// StationRelay.Attach has no failover of its own, but its read
        /// loop ends on the closed channel and StationManager's Reader
        /// loop re-attaches over the relay — and reconnects the direct
        /// path from there, as it always has.
        Closed?.Invoke(reason!);
    }

    public ValueTask DisposeAsync()
    {
        Close(null);
        ((RTPSession)_pc).Dispose();
        return ValueTask.CompletedTask;
    }
}
