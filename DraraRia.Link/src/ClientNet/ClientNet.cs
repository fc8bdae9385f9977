using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;

namespace DraraRia.Link.ClientNet;

public static class ClientNetLink
{
    public const string Op = "net", Device = "rcmc";
    public const int MaxSessionsPerTunnel = 32;
}

/// <summary>Mapping clients' real networks into a technician pool, keeping the host part of every address.</summary>
public static class ClientNetMap
{
    /// <summary>Wide enough for many clients, far from 10.0/10.100 and unlikely to collide with anything.</summary>
    public const string DefaultPool = "10.200.0.0/13";
    /// <summary>The CGNAT range the technician machines' own addresses are taken from.</summary>
    public const string DefaultTechnicianPool = "100.127.0.0/16";

    /// <summary>One aligned, non-conflicting block from <paramref name="pool"/> for each real network.</summary>
    public static List<(IPNetwork Mapped, IPNetwork Real)> Allocate(
        IEnumerable<IPNetwork> realNetworks, IPNetwork pool, IEnumerable<IPNetwork> taken)
    {
        // Blocks already handed out in this call join the taken ones, so later networks never
        // overlap earlier ones.
        var occupied = taken.ToList();
        var result = new List<(IPNetwork, IPNetwork)>();
        ulong poolFirst = IpPacket.ToUInt(pool.BaseAddress);
        ulong poolLast  = poolFirst + (1UL << (32 - pool.PrefixLength));

        foreach (var net in realNetworks)
        {
            // A real network wider than the pool can never fit, so this fails before any search.
            if (net.PrefixLength < pool.PrefixLength)
                throw new InvalidOperationException(L.F("gateway.clientNet.tooLarge", ("network", net), ("pool", pool)));
            ulong size = 1UL << (32 - net.PrefixLength);

            IPNetwork? candidate = null;
            for (ulong first = poolFirst; first + size <= poolLast; first += size)
            {
                // The cast is safe because first + size stays within poolLast, which is at most
                // 2^32.
                var block = new IPNetwork(IpPacket.FromUInt((uint)first), net.PrefixLength);
                if (!occupied.Any(u => Networks.Overlap(u, block))) { candidate = block; break; }
            }
            // No aligned free block was left in the pool; the whole allocation fails and nothing
            // is returned.
            var mapped = candidate ?? throw new InvalidOperationException(L.F("gateway.clientNet.poolExhausted", ("pool", pool)));
            occupied.Add(mapped);
            result.Add((mapped, net));
        }
        return result;
    }

    /// <summary>The canonical network for an address and prefix.</summary>
    public static IPNetwork Normalize(IPNetwork network)
    {
        // A /0 prefix is special-cased because shifting a uint by 32 leaves it unchanged in C#
        // rather than giving zero.
        uint mask = network.PrefixLength == 0 ? 0u : ~((1u << (32 - network.PrefixLength)) - 1);
        return new IPNetwork(IpPacket.FromUInt(IpPacket.ToUInt(network.BaseAddress) & mask), network.PrefixLength);
    }

    /// <summary>The mapped address of a real one, null when the real one lies outside the mapping.</summary>
    public static IPAddress? ToMapped(IPAddress real, IEnumerable<(IPNetwork Mapped, IPNetwork Real)> map)
    {
        // The first matching pair wins, so overlapping real networks resolve by their order in the
        // map.
        foreach (var (mapped, r) in map)
            if (r.Contains(real)) return Networks.Shift(real, r, mapped);
        return null;
    }

    /// <summary>The real address behind a mapped one, null when the mapped one lies outside the mapping.</summary>
    public static IPAddress? ToReal(IPAddress mapped, IEnumerable<(IPNetwork Mapped, IPNetwork Real)> map)
    {
        // Same first-match rule as ToMapped, applied in the mapped direction.
        foreach (var (m, real) in map)
            if (m.Contains(mapped)) return Networks.Shift(mapped, m, real);
        return null;
    }

    public static IPAddress TechnicianAddress(IPNetwork pool, int index)
    {
        // The index is zero-based, and its range stops short of the network and broadcast
        // addresses.
        if (index < 0 || index >= TechnicianCapacity(pool))
            throw new InvalidOperationException(L.F("gateway.clientNet.poolExhausted", ("pool", pool)));
        return IpPacket.FromUInt(IpPacket.ToUInt(pool.BaseAddress) + 1 + (uint)index);
    }

    /// <summary>
    /// Network and broadcast are excluded, and small pools clamp to zero; e.g. /16 gives 65534, /31
    /// and /32 give 0.
    /// </summary>
    public static int TechnicianCapacity(IPNetwork pool)
        => (int)Math.Min(int.MaxValue, Math.Max(0, (1L << (32 - pool.PrefixLength)) - 2));

    /// <summary>
    /// Null or blank text, IPv6 and unparsable input all give null; a valid network comes back with
    /// its host bits cleared.
    /// </summary>
    public static IPNetwork? ParseNetwork(string text)
    =>
        IPNetwork.TryParse(text?.Trim() ?? "", out var net) && net.BaseAddress.AddressFamily == AddressFamily.InterNetwork
            ? Normalize(net) : null;


    public static bool Contains(IEnumerable<IPNetwork> networks, uint address)
    {
        var ip = IpPacket.FromUInt(address);
        return networks.Any(n => n.Contains(ip));
    }

    public static bool Contains(ReadOnlySpan<Range> ranges, uint address)
    {
        foreach (var r in ranges)
            if (r.Contains(address)) return true;
        return false;
    }

    /// <summary>The IPv4 network precomputed for <c>(address &amp; Mask) == Base</c>, the form the hot per-packet path uses.</summary>
    public readonly record struct Range(uint Base, uint Mask)
    {
        public static Range Of(IPNetwork network)
        {
            // Same mask rule as Normalize, including the /0 case.
            uint mask = network.PrefixLength == 0 ? 0 : ~((1u << (32 - network.PrefixLength)) - 1);
            // The base is stored already masked so that Contains needs only one AND and one
            // compare.
            return new Range(IpPacket.ToUInt(network.BaseAddress) & mask, mask);
        }

        /// <summary>
        /// A mask of zero (/0) matches every address.
        /// </summary>
        public bool Contains(uint address) => (address & Mask) == Base;

        /// <summary>The prefix length this range was built with.</summary>
        public int Prefix => System.Numerics.BitOperations.PopCount(Mask);
    }
}

/// <summary>IPv4 packets parsed and built in managed code.</summary>
public static class IpPacket
{
    /// <summary>
    /// Mtu is smaller than MaxPacket, which leaves room for tunnel overhead; MaxPacket bounds both
    /// parsing and batching.
    /// </summary>
    public const int Mtu = 1380, MaxPacket = 1500, MinHeader = 20;
    public const byte Icmp = 1, Tcp = 6, Udp = 17;

    /// <summary>Source, destination and protocol, false for everything that is not one acceptable IPv4 packet.</summary>
    public static bool TryParse(ReadOnlySpan<byte> packet, out uint source, out uint destination, out byte protocol)
    {
        source = destination = default;
        protocol = 0;
        // Anything over MaxPacket is refused, as is any version other than 4 in the high nibble.
        if (packet.Length < MinHeader || packet.Length > MaxPacket || packet[0] >> 4 != 4) return false;
        // IHL counts 32-bit words, so the value 5 means a 20-byte header.
        int header = (packet[0] & 0x0F) * 4;
        if (header < MinHeader || header > packet.Length) return false;
        // The total-length field must equal the span length exactly, which rules out both
        // truncated and padded packets.
        if (BinaryPrimitives.ReadUInt16BigEndian(packet[2..]) != packet.Length) return false;
        protocol = packet[9];
        source = BinaryPrimitives.ReadUInt32BigEndian(packet[12..]);
        destination = BinaryPrimitives.ReadUInt32BigEndian(packet[16..]);
        return true;
    }

    public static uint ToUInt(IPAddress address)
    {
        var ip = address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address;
        // IPv4-mapped IPv6 addresses are accepted; any other IPv6 address throws.
        if (ip.AddressFamily != AddressFamily.InterNetwork) throw new ArgumentException("IPv4", nameof(address));
        Span<byte> bytes = stackalloc byte[4];
        ip.TryWriteBytes(bytes, out _);
        return BinaryPrimitives.ReadUInt32BigEndian(bytes);
    }

    public static IPAddress FromUInt(uint value)
    {
        Span<byte> bytes = stackalloc byte[4];
        BinaryPrimitives.WriteUInt32BigEndian(bytes, value);
        return new IPAddress(bytes);
    }

    /// <summary>The Internet checksum (RFC 1071).</summary>
    public static ushort Checksum(ReadOnlySpan<byte> data, uint initial = 0)
    {
        uint sum = initial;
        int i = 0;
        // The data is summed as big-endian 16-bit words; an odd trailing byte is padded with a
        // zero low byte below.
        for (; i + 1 < data.Length; i += 2) sum += (uint)data[i] << 8 | data[i + 1];
        if (i < data.Length) sum += (uint)data[i] << 8;
        while (sum >> 16 != 0) sum = (sum & 0xFFFF) + (sum >> 16);
        return (ushort)~sum;
    }

    /// <summary>A whole packet, aimed where it belongs.</summary>
    public static byte[] Build(uint source, uint destination, byte protocol, ReadOnlySpan<byte> payload, ushort id = 0)
    {
        // The header has no options; payloads over 65515 bytes would wrap the 16-bit total-length
        // field.
        var p = new byte[MinHeader + payload.Length];
        p[0] = 0x45;                                 // IPv4, five-word header
        BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)p.Length);
        BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(4), id);
        p[6] = 0x40;                               // don't fragment
        p[8] = 64;                                 // TTL
        p[9] = protocol;
        BinaryPrimitives.WriteUInt32BigEndian(p.AsSpan(12), source);
        BinaryPrimitives.WriteUInt32BigEndian(p.AsSpan(16), destination);
        // The checksum is computed while its own field is still zero and before the payload is
        // copied, since it covers the header only.
        BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(10), Checksum(p.AsSpan(0, MinHeader)));
        payload.CopyTo(p.AsSpan(MinHeader));
        return p;
    }

    /// <summary>An ICMP echo request or reply, <paramref name="reply"/> false for the request.</summary>
    public static byte[] IcmpEcho(uint source, uint destination, ushort identifier, ushort sequence, ReadOnlySpan<byte> data, bool reply = false)
    {
        var msg = new byte[8 + data.Length];
        msg[0] = reply ? (byte)0 : (byte)8;
        BinaryPrimitives.WriteUInt16BigEndian(msg.AsSpan(4), identifier);
        BinaryPrimitives.WriteUInt16BigEndian(msg.AsSpan(6), sequence);
        data.CopyTo(msg.AsSpan(8));
        // The ICMP checksum covers the whole message and is computed while the checksum field is
        // still zero.
        BinaryPrimitives.WriteUInt16BigEndian(msg.AsSpan(2), Checksum(msg));
        return Build(source, destination, Icmp, msg);
    }

    public static byte[] UdpDatagram(uint source, uint destination, ushort sourcePort, ushort destinationPort, ReadOnlySpan<byte> data)
    {
        var dg = new byte[8 + data.Length];
        BinaryPrimitives.WriteUInt16BigEndian(dg, sourcePort);
        BinaryPrimitives.WriteUInt16BigEndian(dg.AsSpan(2), destinationPort);
        // The UDP checksum stays zero, which means no checksum in IPv4.
        BinaryPrimitives.WriteUInt16BigEndian(dg.AsSpan(4), (ushort)dg.Length);
        data.CopyTo(dg.AsSpan(8));
        return Build(source, destination, Udp, dg);
    }

    /// <summary>The payload of a packet already known to be acceptable.</summary>
    public static ReadOnlySpan<byte> Payload(ReadOnlySpan<byte> packet)
        => packet[((packet[0] & 0x0F) * 4)..];

    /// <summary>The packet echoed back to its sender (ICMP echo reply, or UDP with the ports swapped), null for anything else.</summary>
    public static byte[]? EchoReply(ReadOnlySpan<byte> request)
    {
        if (!TryParse(request, out var source, out var destination, out var protocol)) return null;
        var payload = Payload(request);
        // Only echo requests (type 8) are answered; payload[8..] carries the data back unchanged.
        if (protocol == Icmp && payload.Length >= 8 && payload[0] == 8)
            return IcmpEcho(destination, source, BinaryPrimitives.ReadUInt16BigEndian(payload[4..]),
                BinaryPrimitives.ReadUInt16BigEndian(payload[6..]), payload[8..], true);
        // Source and destination ports are swapped, so the reply goes back to the sender's port.
        if (protocol == Udp && payload.Length >= 8)
            return UdpDatagram(destination, source, BinaryPrimitives.ReadUInt16BigEndian(payload[2..]),
                BinaryPrimitives.ReadUInt16BigEndian(payload), payload[8..]);
        return null;
    }
}

/// <summary>Several IPv4 packets in one Link frame.
/// <code>batch := { uint16 len (big-endian), packet[len] }*            # 1 ≤ len ≤ 1500</code></summary>
public static class PacketBatch
{
    public const int MaxBatch = 65536;

    public delegate void PacketAction(ReadOnlySpan<byte> packet);

    /// <summary>Invokes <paramref name="packet"/> with every packet; false when <paramref name="batch" />
    /// does not respect the format.</summary>
    public static bool Decode(ReadOnlySpan<byte> batch, PacketAction packet)
    {
        // One packet counts as a format violation if any one is bad, but packets before it have
        // already been passed to the callback.
        if (batch.Length > MaxBatch) return false;
        var offset = 0;
        while (offset < batch.Length)
        {
            if (batch.Length - offset < 2) return false;
            var len = BinaryPrimitives.ReadUInt16BigEndian(batch[offset..]);
            offset += 2;
            // A zero length is rejected, as is any length that runs past the end of the batch.
            if (len == 0 || len > IpPacket.MaxPacket || len > batch.Length - offset) return false;
            packet(batch.Slice(offset, len));
            offset += len;
        }
        return true;
    }

    public static List<byte[]>? DecodeToList(ReadOnlySpan<byte> batch)
    {
        var output = new List<byte[]>();
        // Each packet is copied, because the span is valid only during the callback.
        return Decode(batch, p => output.Add(p.ToArray()))
            ? output
            : null;
    }

    /// <summary><c>int32</c> (4&#160;B, big-endian) length followed by <paramref name="batch" />.</summary>
    public static async Task WriteAsync(Stream stream, ReadOnlyMemory<byte> batch, CancellationToken cancel)
    {
        // The limit is the same bound that ReadAsync enforces on the receiving side.
        if (batch.Length > MaxBatch) throw new InvalidDataException("batch");
        var prefix = new byte[4];
        BinaryPrimitives.WriteInt32BigEndian(prefix, batch.Length);
        await stream.WriteAsync(prefix, cancel);
        await stream.WriteAsync(batch, cancel);
        await stream.FlushAsync(cancel);
    }

    /// <summary>A complete batch into <paramref name="buffer"/>, its length; -1 when the peer said goodbye.</summary>
    public static async Task<int> ReadAsync(Stream stream, byte[] buffer, CancellationToken cancel)
    {
        // A clean end of stream, even in the middle of a frame, counts as goodbye rather than an
        // error.
        if (!await ReadExactAsync(stream, buffer.AsMemory(0, 4), cancel)) return -1;
        var length = BinaryPrimitives.ReadInt32BigEndian(buffer);
        // A zero-length batch is refused, as are lengths over MaxBatch or over the buffer; the
        // caller's buffer must hold a whole batch.
        if (length <= 0 || length > MaxBatch || length > buffer.Length) throw new InvalidDataException("batch");
        return await ReadExactAsync(stream, buffer.AsMemory(0, length), cancel) ? length : -1;
    }

    private static async Task<bool> ReadExactAsync(Stream stream, Memory<byte> buffer, CancellationToken cancel)
    {
        var read = 0;
        while (read < buffer.Length)
        {
            var n = await stream.ReadAsync(buffer[read..], cancel);
            // Zero bytes read means the stream has ended.
            if (n == 0) return false;
            read += n;
        }
        return true;
    }
}

/// <summary>Builds a batch packet by packet in a bounded buffer.</summary>
public sealed class PacketBatchWriter
{
    /// <summary>
    /// The buffer includes the 2-byte length prefixes, so a full buffer never exceeds what
    /// WriteAsync accepts.
    /// </summary>
    private readonly byte[] _buffer = new byte[PacketBatch.MaxBatch];
    private int _length;
    public int Length => _length;
    public int Count { get; private set; }
    public ReadOnlyMemory<byte> Written => _buffer.AsMemory(0, _length);

    /// <summary>Appends a packet, false when there is no room or it is not an admissible length.</summary>
    public bool TryAdd(ReadOnlySpan<byte> packet)
    {
        // The 2-byte prefix counts against the capacity; when a packet is refused, the batch is
        // left unchanged.
        if (packet.Length == 0 || packet.Length > IpPacket.MaxPacket
            || _length + 2 + packet.Length > _buffer.Length)
            return false;
        BinaryPrimitives.WriteUInt16BigEndian(_buffer.AsSpan(_length), (ushort)packet.Length);
        packet.CopyTo(_buffer.AsSpan(_length + 2));
        _length += 2 + packet.Length;
        Count++;
        return true;
    }

    public void Reset()
    {
        _length = 0;
        Count = 0;
    }

    /// <summary>
    /// This throws if the packets together do not fit in one batch.
    /// </summary>
    public static byte[] Of(params byte[][] packets)
    {
        var w = new PacketBatchWriter();
        foreach (var p in packets)
            if (!w.TryAdd(p)) throw new InvalidDataException("batch");
        return w.Written.ToArray();
    }
}

/// <summary>Token-bucket limit on packets and bytes per second; refused packets are counted as dropped.</summary>
public sealed class PacketLimiter
{
    private readonly double _packetsPerSecond, _bytesPerSecond;
    private readonly Func<long> _clock;
    private double _packets, _bytes;
    private long _last;
    private readonly object _sync = new();

    public PacketLimiter(int packetsPerSecond, int kbitPerSecond, Func<long>? clock = null)
    {
        // A rate of zero or less turns that limit off, rather than blocking everything.
        _packetsPerSecond = Math.Max(0, packetsPerSecond);
        // kbit/s is converted to bytes/s; e.g. 8000 kbit/s gives 1,000,000 B/s.
        _bytesPerSecond = Math.Max(0, kbitPerSecond) * 1000.0 / 8;
        _clock = clock ?? System.Diagnostics.Stopwatch.GetTimestamp;
        // The buckets start full, which allows a burst of up to one second's worth.
        _packets = _packetsPerSecond; _bytes = _bytesPerSecond; _last = _clock();
    }

    public long Dropped { get; private set; }

    public bool TryTake(int bytes)
    {
        lock (_sync)
        {
            var now = _clock();
            // The clock is in Stopwatch ticks; a backward step counts as no time passing.
            var seconds = Math.Max(0, now - _last) / (double)System.Diagnostics.Stopwatch.Frequency;
            _last = now;
            // Refills are capped at one second's worth, so idle time never builds up a larger
            // burst.
            if (_packetsPerSecond > 0) _packets = Math.Min(_packetsPerSecond, _packets + seconds * _packetsPerSecond);
            if (_bytesPerSecond > 0) _bytes = Math.Min(_bytesPerSecond, _bytes + seconds * _bytesPerSecond);
            // Nothing is taken unless both enabled buckets can cover the packet.
            if ((_packetsPerSecond > 0 && _packets < 1) || (_bytesPerSecond > 0 && _bytes < bytes))
            {
                Dropped++;
                return false;
            }
            if (_packetsPerSecond > 0) _packets--;
            if (_bytesPerSecond > 0) _bytes -= bytes;
            return true;
        }
    }
}
