using System.Buffers.Binary;
using System.Net;
using DraraRia.Link.ClientNet;

namespace DraraRia.Link.Tests;

public class ClientNetTests
{
    static IPNetwork Net(string text) => IPNetwork.Parse(text);
    static IPAddress Ip(string text) => IPAddress.Parse(text);
    static uint U(string text) => IpPacket.ToUInt(Ip(text));

    [Fact]
    public void Allocate_maps_each_real_network_into_a_free_aligned_block_and_back()
    {
        // Two clients with the same LAN, one wider network, and a block already taken.
        var map = ClientNetMap.Allocate(
            [Net("192.168.1.0/24"), Net("192.168.1.0/24"), Net("10.0.0.0/16")],
            Net(ClientNetMap.DefaultPool), [Net("10.200.0.128/25")]);

        Assert.Equal(new[] { Net("10.200.1.0/24"), Net("10.200.2.0/24"), Net("10.201.0.0/16") }, map.Select(m => m.Mapped));
        Assert.Equal(Ip("10.200.1.77"), ClientNetMap.ToMapped(Ip("192.168.1.77"), map));
        Assert.Equal(Ip("10.0.3.4"), ClientNetMap.ToReal(Ip("10.201.3.4"), map));
        // Both mapped copies of the duplicated LAN lead back to the same real network, while
        // ToMapped above resolves to the first copy.
        Assert.Equal(Ip("192.168.1.9"), ClientNetMap.ToReal(Ip("10.200.2.9"), map));
        Assert.Null(ClientNetMap.ToMapped(Ip("172.16.0.1"), map));
        Assert.Null(ClientNetMap.ToReal(Ip("10.202.0.1"), map));
    }

    [Fact]
    public void Allocate_fails_for_a_network_wider_than_the_pool_and_for_an_exhausted_pool()
    {
        // A /12 cannot fit inside a /13 pool. In the second case the taken /25 leaves one free /25
        // for two networks.
        Assert.Throws<InvalidOperationException>(() =>
            ClientNetMap.Allocate([Net("10.0.0.0/12")], Net("10.200.0.0/13"), []));
        Assert.Throws<InvalidOperationException>(() =>
            ClientNetMap.Allocate([Net("10.1.0.0/25"), Net("10.2.0.0/25")], Net("10.9.0.0/24"), [Net("10.9.0.0/25")]));
    }

    [Theory]
    [InlineData("10.0.0.0/24", "10.0.0.128/25", true)]
    [InlineData("10.0.0.128/25", "10.0.0.0/24", true)]
    [InlineData("10.0.0.0/25", "10.0.0.128/25", false)]
    [InlineData("0.0.0.0/0", "192.168.0.0/16", true)]
    public void Networks_overlap_when_either_holds_the_other_base(string a, string b, bool overlap)
        => Assert.Equal(overlap, Networks.Overlap(Net(a), Net(b)));

    [Fact]
    public void Network_parsing_technician_addresses_and_ranges()
    {
        Assert.Equal(Net("192.168.1.0/24"), ClientNetMap.Normalize(new IPNetwork(Ip("192.168.1.0"), 24)));
        Assert.Equal(Net("192.168.0.0/16"), ClientNetMap.ParseNetwork(" 192.168.0.0/16 "));
        Assert.Null(ClientNetMap.ParseNetwork("fd00::/8"));
        Assert.Null(ClientNetMap.ParseNetwork("nonsense"));

        var pool = Net(ClientNetMap.DefaultTechnicianPool);
        // A /16 holds 65536 addresses. Without the network and broadcast addresses 65534 remain,
        // numbered 0 to 65533 from .0.1 up. A /31 leaves none.
        Assert.Equal(65534, ClientNetMap.TechnicianCapacity(pool));
        Assert.Equal(0, ClientNetMap.TechnicianCapacity(Net("10.0.0.0/31")));
        Assert.Equal(Ip("100.127.0.1"), ClientNetMap.TechnicianAddress(pool, 0));
        Assert.Equal(Ip("100.127.255.254"), ClientNetMap.TechnicianAddress(pool, 65533));
        Assert.Throws<InvalidOperationException>(() => ClientNetMap.TechnicianAddress(pool, 65534));
        Assert.Throws<InvalidOperationException>(() => ClientNetMap.TechnicianAddress(pool, -1));

        ReadOnlySpan<ClientNetMap.Range> ranges = [ClientNetMap.Range.Of(Net("10.1.0.0/16")), ClientNetMap.Range.Of(Net("0.0.0.0/0"))];
        Assert.Equal(16, ranges[0].Prefix);
        Assert.True(ranges[0].Contains(U("10.1.200.3")));
        Assert.False(ranges[0].Contains(U("10.2.0.1")));
        // A /0 range must match every address.
        Assert.True(ClientNetMap.Contains(ranges[1..], U("8.8.8.8")));
        Assert.True(ClientNetMap.Contains([Net("10.1.0.0/16")], U("10.1.0.9")));
        Assert.False(ClientNetMap.Contains([Net("10.1.0.0/16")], U("10.3.0.9")));
    }

    [Fact]
    public void Udp_and_icmp_packets_are_built_parsed_and_echoed()
    {
        var udp = IpPacket.UdpDatagram(U("10.0.0.1"), U("10.0.0.2"), 5000, 53, "hello"u8);
        Assert.True(IpPacket.TryParse(udp, out var src, out var dst, out var proto));
        Assert.Equal((U("10.0.0.1"), U("10.0.0.2"), IpPacket.Udp), (src, dst, proto));
        // Summing a header that carries a correct checksum yields zero.
        Assert.Equal(0, IpPacket.Checksum(udp.AsSpan(0, IpPacket.MinHeader)));

        var udpReply = IpPacket.EchoReply(udp)!;
        Assert.True(IpPacket.TryParse(udpReply, out src, out dst, out _));
        Assert.Equal((U("10.0.0.2"), U("10.0.0.1")), (src, dst));
        var payload = IpPacket.Payload(udpReply);
        // The echo swaps addresses and UDP ports and keeps the data after the 8-byte UDP header.
        Assert.Equal((53, 5000), (BinaryPrimitives.ReadUInt16BigEndian(payload), BinaryPrimitives.ReadUInt16BigEndian(payload[2..])));
        Assert.Equal("hello"u8.ToArray(), payload[8..].ToArray());

        var ping = IpPacket.IcmpEcho(U("10.0.0.1"), U("10.0.0.2"), 7, 9, "abc"u8);
        var pong = IpPacket.EchoReply(ping)!;
        var icmp = IpPacket.Payload(pong);
        // ICMP type 0 is an echo reply. The identifier and sequence survive at bytes 4 and 6.
        Assert.Equal(0, icmp[0]);
        Assert.Equal(0, IpPacket.Checksum(icmp));
        Assert.Equal((7, 9), (BinaryPrimitives.ReadUInt16BigEndian(icmp[4..]), BinaryPrimitives.ReadUInt16BigEndian(icmp[6..])));
        Assert.Null(IpPacket.EchoReply(pong)); // a reply is not answered again
        // Only UDP and ICMP echo requests get an echo; TCP gives null.
        Assert.Null(IpPacket.EchoReply(IpPacket.Build(1, 2, IpPacket.Tcp, new byte[20])));
    }

    [Fact]
    public void Packet_parsing_refuses_what_is_not_one_whole_ipv4_packet()
    {
        var good = IpPacket.UdpDatagram(1, 2, 3, 4, new byte[10]);
        var padded = good.Concat(new byte[1]).ToArray();
        // 0x65 sets version 6. 0x44 below keeps version 4 but declares a 16-byte header, shorter
        // than the 20-byte minimum.
        var v6 = (byte[])good.Clone(); v6[0] = 0x65;
        var shortHeader = (byte[])good.Clone(); shortHeader[0] = 0x44;
        // A buffer with one byte too many or too few is refused, as is anything above MaxPacket.
        foreach (var bad in new[] { padded, good[..^1], v6, shortHeader, new byte[19], new byte[IpPacket.MaxPacket + 1] })
            Assert.False(IpPacket.TryParse(bad, out _, out _, out _));
        Assert.Throws<ArgumentException>(() => IpPacket.ToUInt(Ip("fd00::1")));
        // An IPv4-mapped IPv6 address converts like its IPv4 form, while a real IPv6 address
        // throws.
        Assert.Equal(U("1.2.3.4"), IpPacket.ToUInt(Ip("1.2.3.4").MapToIPv6()));
    }

    [Fact]
    public async Task Batches_round_trip_through_a_stream_and_bad_batches_are_refused()
    {
        var a = IpPacket.UdpDatagram(1, 2, 3, 4, new byte[5]);
        var b = IpPacket.IcmpEcho(5, 6, 1, 1, new byte[100]);
        var batch = PacketBatchWriter.Of(a, b);
        Assert.Equal(new[] { a, b }, PacketBatch.DecodeToList(batch)!);

        using var stream = new MemoryStream();
        await PacketBatch.WriteAsync(stream, batch, default);
        stream.Position = 0;
        var buffer = new byte[PacketBatch.MaxBatch];
        Assert.Equal(batch.Length, await PacketBatch.ReadAsync(stream, buffer, default));
        Assert.Equal(batch, buffer[..batch.Length]);
        // A clean end of stream gives -1, but an all-zero frame is refused as bad data.
        Assert.Equal(-1, await PacketBatch.ReadAsync(stream, buffer, default));
        await Assert.ThrowsAsync<InvalidDataException>(() =>
            PacketBatch.ReadAsync(new MemoryStream([0, 0, 0, 0]), buffer, default));

        // A malformed batch is refused as a whole. An empty input is an empty list, not null.
        Assert.Null(PacketBatch.DecodeToList([0, 0]));                 // zero length
        Assert.Null(PacketBatch.DecodeToList(batch[..^1]));            // truncated
        Assert.Null(PacketBatch.DecodeToList([.. batch, 0]));          // stray byte
        Assert.Empty(PacketBatch.DecodeToList([])!);

        var writer = new PacketBatchWriter();
        var full = new byte[IpPacket.MaxPacket];
        while (writer.TryAdd(full)) { }
        // Each packet costs its size plus 2 bytes in a batch, so MaxBatch / (MaxPacket + 2) full
        // packets fit. A packet one byte over MaxPacket never does.
        Assert.Equal(PacketBatch.MaxBatch / (IpPacket.MaxPacket + 2), writer.Count);
        Assert.False(writer.TryAdd(new byte[IpPacket.MaxPacket + 1]));
        // Of throws rather than returning a partial batch when the packets do not fit.
        Assert.Throws<InvalidDataException>(() => PacketBatchWriter.Of(Enumerable.Repeat(full, 50).ToArray()));
    }

    [Fact]
    public void Limiter_drops_past_the_packet_and_byte_budget_and_refills_with_time()
    {
        long now = 0;
        var limiter = new PacketLimiter(2, 8, () => now); // 2 packets and 1000 bytes per second
        Assert.True(limiter.TryTake(100));
        Assert.True(limiter.TryTake(100));
        Assert.False(limiter.TryTake(100));
        now += System.Diagnostics.Stopwatch.Frequency / 2;  // half a second: one packet back
        Assert.True(limiter.TryTake(100));
        Assert.False(limiter.TryTake(100));
        now += System.Diagnostics.Stopwatch.Frequency * 10; // refill is capped at one second
        // After a long pause the bucket holds one second's budget, 2 packets and 1000 bytes, so a
        // 1001-byte packet can never pass.
        Assert.False(limiter.TryTake(1001));
        Assert.True(limiter.TryTake(1000));
        Assert.Equal(3, limiter.Dropped);

        // Zero limits turn limiting off.
        var unlimited = new PacketLimiter(0, 0, () => 0);
        Assert.All(Enumerable.Range(0, 100), _ => Assert.True(unlimited.TryTake(IpPacket.MaxPacket)));
    }
}
