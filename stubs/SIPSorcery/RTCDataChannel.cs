// Stand-in for SIPSorcery's RTCDataChannel (the SIPSorcery package is not served here), written from the callers in
// DraraRia.Link.Direct: the one ordered, reliable channel of an RTCPeerConnection. Each message is one UDP datagram
// [3][sequence 4][kind][body]; the receiver acknowledges cumulatively with [4][next expected sequence 4], delivers in
// sequence order and holds what comes early; the sender resends whatever stays unacknowledged past the timeout.
using System.Buffers.Binary;
using System.Text;

namespace SIPSorcery.Net;

public sealed class RTCDataChannel
{
    private const byte KindOpen = 0, KindMessage = 1, KindClose = 2;
    private const int ResendAfterMs = 100, TickMs = 20, MaxEarly = 4096;

    private readonly RTCPeerConnection _pc;
    private readonly object _sync = new();
    private readonly Queue<Unacked> _unacked = new();
    private readonly Dictionary<uint, byte[]> _early = new();
    private readonly Timer _resend;
    private uint _nextSend, _expected;
    private long _buffered;

    internal RTCDataChannel(RTCPeerConnection pc, string label)
    {
        _pc = pc;
        this.label = label;
        _resend = new Timer(_ => Resend(), null, TickMs, TickMs);
    }

    public string label { get; private set; }
    public RTCDataChannelState readyState { get; private set; } = RTCDataChannelState.connecting;
    /// <summary>Bytes handed to <see cref="send"/> and not yet acknowledged by the other side.</summary>
    public ulong bufferedAmount => (ulong)Interlocked.Read(ref _buffered);

    public event Action? onopen;
    public event Action? onclose;
    public event Action<string>? onerror;
    public event Action<RTCDataChannel, DataChannelPayloadProtocols, byte[]>? onmessage;

    public void send(byte[] data, int offset, int length)
    {
        if (readyState != RTCDataChannelState.open) throw new InvalidOperationException("The data channel is not open.");
        Push(KindMessage, data.AsSpan(offset, length));
    }

    /// <summary>Sends the close as the last reliable message; the other side's channel closes when it arrives.</summary>
    public void close()
    {
        if (readyState != RTCDataChannelState.open) return;
        Push(KindClose, []);
        Closed();
    }

    /// <summary>Offerer side: the connection is up, so the channel opens and announces its label first.</summary>
    internal void Open()
    {
        Push(KindOpen, Encoding.UTF8.GetBytes(label));
        readyState = RTCDataChannelState.open;
        onopen?.Invoke();
    }

    private void Push(byte kind, ReadOnlySpan<byte> body)
    {
        var packet = new byte[6 + body.Length];
        packet[0] = RTCPeerConnection.Data;
        packet[5] = kind;
        body.CopyTo(packet.AsSpan(6));
        lock (_sync)
        {
            BinaryPrimitives.WriteUInt32BigEndian(packet.AsSpan(1), _nextSend++);
            _unacked.Enqueue(new Unacked(packet, body.Length) { SentAt = Environment.TickCount64 });
            _buffered += kind == KindMessage ? body.Length : 0;
            _pc.Transmit(packet);
        }
    }

    private void Resend()
    {
        var now = Environment.TickCount64;
        lock (_sync)
            foreach (var item in _unacked.Where(u => now - u.SentAt >= ResendAfterMs))
            {
                item.SentAt = now;
                _pc.Transmit(item.Packet);
            }
    }

    /// <summary>Everything below the acknowledged sequence has arrived.</summary>
    internal void Acknowledged(ReadOnlySpan<byte> packet)
    {
        var next = BinaryPrimitives.ReadUInt32BigEndian(packet[1..]);
        lock (_sync)
            while (_unacked.TryPeek(out var item) && (int)(Sequence(item.Packet) - next) < 0)
            {
                _unacked.Dequeue();
                _buffered -= item.Packet[5] == KindMessage ? item.Size : 0;
            }
    }

    /// <summary>Runs on the connection's receive loop only, so deliveries keep their order.</summary>
    internal void Received(ReadOnlySpan<byte> packet)
    {
        var ready = new List<byte[]>();
        byte[] ack = new byte[5];
        lock (_sync)
        {
            var sequence = Sequence(packet);
            if (sequence == _expected)
            {
                ready.Add(packet.ToArray());
                while (_early.Remove(++_expected, out var held)) ready.Add(held);
            }
            else if ((int)(sequence - _expected) > 0 && _early.Count < MaxEarly) _early.TryAdd(sequence, packet.ToArray());
            ack[0] = RTCPeerConnection.Ack;
            BinaryPrimitives.WriteUInt32BigEndian(ack.AsSpan(1), _expected);
        }
        _pc.Transmit(ack);
        foreach (var item in ready) Deliver(item[5], item[6..]);
    }

    private void Deliver(byte kind, byte[] body)
    {
        switch (kind)
        {
            case KindOpen when readyState == RTCDataChannelState.connecting:
                label = Encoding.UTF8.GetString(body);
                readyState = RTCDataChannelState.open;
                _pc.Announce(this);
                onopen?.Invoke();
                break;
            case KindMessage when readyState == RTCDataChannelState.open:
                onmessage?.Invoke(this, DataChannelPayloadProtocols.Binary, body);
                break;
            case KindClose:
                Closed();
                break;
        }
    }

    internal void Fault(string error) => onerror?.Invoke(error);

    /// <summary>The connection is gone: nothing more is resent.</summary>
    internal void Shut()
    {
        _resend.Dispose();
        Closed();
    }

    private void Closed()
    {
        lock (_sync)
        {
            if (readyState == RTCDataChannelState.closed) return;
            readyState = RTCDataChannelState.closed;
        }
        onclose?.Invoke();
    }

    private static uint Sequence(ReadOnlySpan<byte> packet) => BinaryPrimitives.ReadUInt32BigEndian(packet[1..]);

    private sealed class Unacked(byte[] packet, int size)
    {
        public byte[] Packet { get; } = packet;
        public int Size { get; } = size;
        public long SentAt { get; set; }
    }
}
