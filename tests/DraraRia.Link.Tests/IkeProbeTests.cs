using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;

namespace DraraRia.Link.Tests;

/// <summary>The probe always talks to UDP 500 (the IKE port the code names), so a test responder listens on
/// 127.0.0.1:500; the tests of this class run one after another.</summary>
public class IkeProbeTests
{
    /// <summary>
    /// Wait bounds each silent round, and Budget bounds the whole run, so a 1-second budget below
    /// cuts the run short.
    /// </summary>
    static readonly IkeProbeOptions Quick = new() { Wait = TimeSpan.FromMilliseconds(150), Budget = TimeSpan.FromSeconds(20) };

    /// <summary>A notify-only reply (IKEv1 informational or IKEv2 IKE_SA_INIT response).</summary>
    static byte[] Notify(byte[] spi, bool v2, int code, params byte[] data)
    {
        // The notify code goes big-endian into both layouts; only the IKEv2 body carries extra
        // data.
        byte[] body = v2 ? [0, 0, (byte)(code >> 8), (byte)code, .. data] : [0, 0, 0, 1, 1, 0, (byte)(code >> 8), (byte)code];
        var packet = new byte[28 + 4 + body.Length];
        spi.CopyTo(packet, 0);
        (packet[16], packet[17], packet[18], packet[19]) = v2 ? ((byte)41, (byte)0x20, (byte)34, (byte)0x20) : ((byte)11, (byte)0x10, (byte)5, (byte)0);
        // The length at offset 24 covers the whole packet, and the one at 30 covers the payload
        // with its 4-byte header.
        BinaryPrimitives.WriteUInt32BigEndian(packet.AsSpan(24), (uint)packet.Length);
        BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(30), (ushort)(4 + body.Length));
        body.CopyTo(packet, 32);
        return packet;
    }

    /// <summary>Answers every request on 127.0.0.1:500 with what <paramref name="answer"/> returns (null = stay silent).</summary>
    static async Task<IkeProbeReport> ProbeAgainst(IkeProbeOptions options, Func<byte[], byte[]?> answer)
    {
        using var responder = new UdpClient(new IPEndPoint(IPAddress.Loopback, 500));
        using var stop = new CancellationTokenSource();
        var serving = Task.Run(async () =>
        {
            while (!stop.IsCancellationRequested)
            {
                var request = await responder.ReceiveAsync(stop.Token);
                if (answer(request.Buffer) is { } reply) await responder.SendAsync(reply, request.RemoteEndPoint, stop.Token);
            }
        });
        var report = await IkeProbe.RunAsync(IPAddress.Loopback, options);
        stop.Cancel();
        // Cancelling must end the serving loop with a cancellation, which also shows it did not
        // stop for another reason.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => serving);
        return report;
    }

    [Fact]
    public async Task Ikev1_probe_learns_accepted_rejected_and_silent_groups()
    {
        var report = await ProbeAgainst(Quick, request =>
        {
            var cookie = request[..8];
            var offer = IkeProbe.ParseV1(request, cookie)!.Chosen!; // the first transform the probe offers
            return offer.Group.Name switch
            {
                // The gateway takes only aes256-sha256 in modp2048; later rounds offer other pairs.
                "modp2048" when offer.Name == "aes256-sha256-modp2048" => IkeProbe.BuildV1(cookie, false, [offer], IkeProbe.AuthXauthPsk),
                "ecp256" => null,
                "modp1024" => Notify(cookie, false, 16),
                _ => Notify(cookie, false, 14),
            };
        });

        Assert.True(report.Responded);
        Assert.Equal("main", report.Mode);
        Assert.Equal(["aes256-sha256-modp2048"], report.Accepted);
        // Groups answered with notify 14 count as rejected, silence counts as silent, and notify
        // 16 becomes a note. modp2048 is not listed as rejected even though its other offers got
        // notify 14, because one of its offers was accepted.
        Assert.Equal(["modp1536", "ecp384", "modp3072", "modp4096", "ecp521"], report.RejectedGroups);
        Assert.Equal(["ecp256"], report.SilentGroups);
        Assert.Equal(["modp1024: PAYLOAD-MALFORMED"], report.Notes);
        Assert.True(report.NatT);
        Assert.Contains("XAuth", report.VendorIds);
        Assert.Equal("aes256-sha256-modp2048", report.Suggested);
        Assert.False(report.Truncated || report.Refused);
        Assert.Null(report.OtherMode);
    }

    [Fact]
    public async Task Ikev1_probe_cut_short_by_its_budget_keeps_what_was_accepted()
    {
        var report = await ProbeAgainst(new IkeProbeOptions { Wait = TimeSpan.FromMilliseconds(200), Budget = TimeSpan.FromSeconds(1) }, request =>
        {
            var cookie = request[..8];
            var offer = IkeProbe.ParseV1(request, cookie)!.Chosen!;
            return offer.Name == "aes256-sha256-modp2048" ? IkeProbe.BuildV1(cookie, false, [offer], IkeProbe.AuthXauthPsk) : null;
        });

        // Silence on every other offer runs the budget out, but what was accepted before the cut
        // still counts.
        Assert.True(report.Truncated);
        Assert.Equal(["aes256-sha256-modp2048"], report.Accepted);
        Assert.Equal("aes256-sha256-modp2048", report.Suggested);
    }

    [Fact]
    public async Task Ikev2_probe_reads_chosen_proposal_preferred_group_and_nat_detection()
    {
        var report = await ProbeAgainst(new IkeProbeOptions { Version = 2, Wait = Quick.Wait }, request =>
        {
            var spi = request[..8];
            var group = IkeProbe.ParseV2(request, spi)!.Chosen!.Group;
            // Every other group is answered with a request for ecp256, which becomes a note rather
            // than a rejection.
            return group.Name == "ecp256"
                ? IkeProbe.BuildV2(spi, [IkeProbe.Ciphers[1]], [IkeProbe.Hashes[0]], group)
                : Notify(spi, true, 17, 0, 19); // INVALID_KE_PAYLOAD: wants group 19 (ecp256)
        });

        Assert.Equal("ikev2", report.Mode);
        Assert.Equal(["aes128-sha256-ecp256"], report.Accepted);
        Assert.True(report.NatT);
        Assert.Equal(IkeProbe.Groups.Length - 1, report.Notes.Count); // one preferred-group note per other group
        Assert.Empty(report.RejectedGroups);
        Assert.Equal("aes128-sha256-ecp256", report.Suggested);
    }

    [Fact]
    public async Task Closed_port_is_reported_as_refused_without_trying_other_modes()
    {
        // With nothing bound to loopback port 500 the probe is refused, and no other mode is
        // tried.
        var report = await IkeProbe.RunAsync(IPAddress.Loopback, Quick);
        Assert.True(report.Refused);
        Assert.False(report.Responded || report.Port4500);
        Assert.Null(report.OtherMode);
        Assert.Null(report.Suggested);
        Assert.NotEmpty(report.Notes);
    }

    [Fact]
    public void Probe_rules_identity_proposal_order_vendor_names_and_foreign_replies()
    {
        // An IPv4 address, a "@#" hex value, an "@" name (sent without the "@") and a user@domain
        // each get their own type. A blank identity falls back to rcm-probe.
        Assert.Equal((byte)1, IkeProbe.Identity("10.1.2.3").Type);
        Assert.Equal((byte)11, IkeProbe.Identity("@#abcd").Type);
        Assert.Equal([0xAB, 0xCD], IkeProbe.Identity("@#abcd").Data);
        Assert.Equal("vpn.example"u8.ToArray(), IkeProbe.Identity("@vpn.example").Data);
        Assert.Equal((byte)3, IkeProbe.Identity("user@example").Type);
        Assert.Equal("rcm-probe"u8.ToArray(), IkeProbe.Identity(" ").Data);

        // Known proposals are case-folded, deduplicated and put in a fixed preference order. A
        // malformed one is dropped, an unknown well-formed one goes last, and the result is null
        // when nothing valid remains.
        Assert.Equal("aes256-sha256-modp2048,aes128-sha1-modp2048,aes256-sha1-modp1024,x-y-z",
            IkeProbe.BuildProposals(["x-y-z", "AES256-sha1-modp1024", "aes128-sha1-modp2048", "aes256-sha256-modp2048", "bad", "aes128-sha1-modp2048"]));
        Assert.Null(IkeProbe.BuildProposals(["", "a-b"]));

        Assert.Equal("NAT-T (RFC 3947)", IkeProbe.VendorName(Convert.FromHexString("4a131c81070358455c5728f20e95452f")));
        // An unknown vendor ID shows as its first 8 bytes in hex followed by an ellipsis.
        Assert.Equal("0102030405060708…", IkeProbe.VendorName(Enumerable.Range(1, 10).Select(i => (byte)i).ToArray()));

        var cookie = new byte[8] { 1, 2, 3, 4, 5, 6, 7, 8 };
        var reply = IkeProbe.BuildV1(cookie, false, IkeProbe.OffersFor(IkeProbe.Groups[0]).Take(1).ToList(), IkeProbe.AuthPsk);
        Assert.Null(IkeProbe.ParseV1(reply, new byte[8]));                       // another initiator's cookie
        Assert.Null(IkeProbe.ParseV2(reply, cookie));                            // IKEv1 is not an IKEv2 reply
        // Setting the low bit of byte 19 marks the reply as encrypted.
        reply[19] |= 1;
        Assert.True(IkeProbe.ParseV1(reply, cookie)!.Encrypted);
        // A cookie must be 8 bytes.
        Assert.Throws<ArgumentException>(() => IkeProbe.BuildV1(new byte[4], false, IkeProbe.OffersFor(IkeProbe.Groups[0]), 1));
    }
}
