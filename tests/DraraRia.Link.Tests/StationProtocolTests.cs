using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using DraraRia.Link.Stations;

namespace DraraRia.Link.Tests;

public class StationProtocolTests
{
    sealed class Pair : IDisposable
    {
        public readonly ECDsa Identity = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        public readonly StationHandshake Station, Viewer;
        public readonly StationCipher StationCipher, ViewerCipher;

        public Pair()
        {
            var sid = StationRules.NewId();
            (Station, Viewer) = (new StationHandshake(sid), new StationHandshake(sid));
            // The station signs its hello; the viewer checks it against the identity the server recorded.
            var stationKey = Viewer.VerifyStationHello(Station.StationHello(Identity, Viewer.PublicKey), Identity.ExportSubjectPublicKeyInfo());
            StationCipher = Station.CreateCipher(Viewer.PublicKey, isStation: true);
            ViewerCipher = Viewer.CreateCipher(stationKey, isStation: false);
        }

        public void Dispose()
        {
            StationCipher.Dispose(); ViewerCipher.Dispose();
            Station.Dispose(); Viewer.Dispose(); Identity.Dispose();
        }
    }

    [Fact]
    public void Handshake_gives_both_sides_the_same_sas_and_a_cipher_each_way()
    {
        using var pair = new Pair();
        Assert.Equal(pair.StationCipher.Sas, pair.ViewerCipher.Sas);
        Assert.Matches(@"^\d{3} \d{3}$", pair.ViewerCipher.Sas);

        var frame = pair.StationCipher.Seal(StationMessageType.Frame, "picture"u8);
        Assert.Equal("picture"u8.ToArray(), pair.ViewerCipher.Open(frame, out var header));
        Assert.Equal(new StationHeader(StationMessageType.Frame, StationFlags.None, 1), header);
        Assert.Equal("keys"u8.ToArray(), pair.StationCipher.Open(pair.ViewerCipher.Seal(StationMessageType.Key, "keys"u8), out _));
        Assert.Equal(2UL, StationHeader.Read(pair.StationCipher.Seal(StationMessageType.Ping, [])).Seq);
    }

    [Fact]
    public void Cipher_refuses_tampered_replayed_plain_and_own_messages()
    {
        using var pair = new Pair();
        var first = pair.StationCipher.Seal(StationMessageType.Chat, "hello"u8);
        var second = pair.StationCipher.Seal(StationMessageType.Chat, "again"u8);

        var body = (byte[])first.Clone(); body[12] ^= 1;
        var type = (byte[])first.Clone(); type[0] = (byte)StationMessageType.Clipboard;  // header is bound as AAD
        var plain = (byte[])first.Clone(); plain[1] = (byte)StationFlags.Plain;
        foreach (var forged in new[] { body, type, plain, first[..20] })
            Assert.ThrowsAny<CryptographicException>(() => pair.ViewerCipher.Open(forged, out _));
        Assert.ThrowsAny<CryptographicException>(() => pair.StationCipher.Open(second, out _)); // the station's own direction

        // Forgeries did not move the counter; a gap is allowed, going back is not.
        Assert.Equal("again"u8.ToArray(), pair.ViewerCipher.Open(second, out _));
        Assert.ThrowsAny<CryptographicException>(() => pair.ViewerCipher.Open(first, out _));
        Assert.ThrowsAny<CryptographicException>(() => pair.ViewerCipher.Open(second, out _));
    }

    [Fact]
    public void Station_hello_is_refused_when_altered_or_signed_for_another_viewer_session_or_identity()
    {
        using var identity = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        using var other = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var spki = identity.ExportSubjectPublicKeyInfo();
        using var station = new StationHandshake("session-1");
        using var viewer = new StationHandshake("session-1");
        using var stranger = new StationHandshake("session-1");
        using var elsewhere = new StationHandshake("session-2");
        var hello = station.StationHello(identity, viewer.PublicKey);

        var altered = (byte[])hello.Clone(); altered[10] ^= 1;
        Assert.ThrowsAny<CryptographicException>(() => viewer.VerifyStationHello(altered, spki));
        Assert.ThrowsAny<CryptographicException>(() => viewer.VerifyStationHello(hello, other.ExportSubjectPublicKeyInfo()));
        Assert.ThrowsAny<CryptographicException>(() => stranger.VerifyStationHello(hello, spki));
        Assert.ThrowsAny<CryptographicException>(() => elsewhere.VerifyStationHello(station.StationHello(identity, elsewhere.PublicKey), spki));
        Assert.ThrowsAny<CryptographicException>(() => viewer.VerifyStationHello(hello[..^1], spki));
        Assert.ThrowsAny<CryptographicException>(() => viewer.CreateCipher(viewer.PublicKey[..33], isStation: false));
        Assert.Equal(station.PublicKey, viewer.VerifyStationHello(hello, spki));
    }

    static StationTicketPayload Ticket(DateTimeOffset now, Action<StationTicketPayload>? change = null)
    {
        var payload = new StationTicketPayload
        {
            Role = StationTicketPayload.RoleTechnician, SessionId = StationRules.NewId(), StationId = "station-1",
            Nonce = StationRules.NewId(), Expires = now.AddSeconds(StationRules.TicketSeconds).ToUnixTimeSeconds(),
            Permissions = StationPermissions.View | StationPermissions.Files, MaxFileMb = 5, TechnicianKey = "tk",
        };
        change?.Invoke(payload);
        return payload;
    }

    [Fact]
    public void Tickets_verify_with_the_signing_key_only_while_fresh()
    {
        using var server = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        using var other = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        byte[] key = server.ExportSubjectPublicKeyInfo(), otherKey = other.ExportSubjectPublicKeyInfo();
        var now = DateTimeOffset.UtcNow;
        var payload = Ticket(now);
        var ticket = StationTicket.Sign(server, payload);

        var back = StationTicket.Verify(ticket, [otherKey, key], now)!;
        Assert.Equal((payload.SessionId, StationPermissions.View | StationPermissions.Files, 5, "tk", StationRules.KeyId(key)),
            (back.SessionId, back.Permissions, back.MaxFileMb, back.TechnicianKey, back.KeyId));
        Assert.Null(StationTicket.Verify(ticket, [key], now.AddSeconds(StationRules.TicketSeconds + 1)));   // expired
        Assert.Null(StationTicket.Verify(ticket, [otherKey], now));                                        // wrong key
        Assert.Null(StationTicket.Verify(StationTicket.Sign(other, Ticket(now)), [key], now));              // signed by another key
        Assert.Null(StationTicket.Verify(ticket.Insert(3, "A"), [key], now));                               // altered body
        Assert.Null(StationTicket.Verify(ticket[..^3] + "AAA", [key], now));                                // altered signature

        var longLived = StationTicket.Sign(server, Ticket(now, p => p.Expires = now.AddMinutes(10).ToUnixTimeSeconds()));
        Assert.Null(StationTicket.Verify(longLived, [key], now));
        Assert.NotNull(StationTicket.Verify(longLived, [key], now, TimeSpan.FromMinutes(15)));
    }

    [Theory]
    [InlineData("role")]
    [InlineData("version")]
    [InlineData("session")]
    [InlineData("station")]
    [InlineData("nonce")]
    public void Tickets_with_unknown_role_version_or_short_ids_are_refused(string field)
    {
        using var server = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var now = DateTimeOffset.UtcNow;
        var ticket = StationTicket.Sign(server, Ticket(now, p =>
        {
            switch (field)
            {
                case "role": p.Role = "admin"; break;
                case "version": p.Version = 2; break;
                case "session": p.SessionId = "short"; break;
                case "station": p.StationId = ""; break;
                case "nonce": p.Nonce = "n"; break;
            }
        }));
        Assert.Null(StationTicket.Verify(ticket, [server.ExportSubjectPublicKeyInfo()], now));
    }

    [Theory]
    [InlineData("")]
    [InlineData("nodot")]
    [InlineData(".sig")]
    [InlineData("body.")]
    [InlineData("!!!.!!!")]
    [InlineData("e30.AA")]
    public void Malformed_tickets_are_refused(string ticket)
        => Assert.Null(StationTicket.Verify(ticket, [], DateTimeOffset.UtcNow));

    [Theory]
    [InlineData("{\"r\":\"s\",\"sid\":null}")]
    [InlineData("{\"r\":\"s\",\"sid\":\"0123456789abcdef\",\"st\":null}")]
    [InlineData("{\"r\":\"s\",\"sid\":\"0123456789abcdef\",\"st\":\"a\",\"n\":null}")]
    public void Tickets_with_null_ids_are_refused(string payload)
        => Assert.Null(StationTicket.Verify(StationRules.B64Url(Encoding.UTF8.GetBytes(payload)) + ".AA", [], DateTimeOffset.UtcNow));

    [Fact]
    public void Install_codes_round_trip_and_broken_ones_are_refused()
    {
        var fingerprint = new string('a', 64);
        var code = new StationInstallCode("https://srv.example/api/", fingerprint, "one-use", "pin");
        var text = code.ToString();
        Assert.StartsWith(StationInstallCode.Scheme, text);
        Assert.Equal(code, StationInstallCode.Parse($"  {text}/ "));
        Assert.Null(StationInstallCode.Parse(new StationInstallCode("http://127.0.0.1:5000", fingerprint, "t").ToString()).TlsPin);

        foreach (var bad in new[]
        {
            "https://srv.example", "rcmst://!!!", "rcmst://" + StationRules.B64Url("[]"u8),
            new StationInstallCode("https://srv.example", fingerprint[1..], "t").ToString(),
            new StationInstallCode("ftp://srv.example", fingerprint, "t").ToString(),
            new StationInstallCode("/api", fingerprint, "t").ToString(),
            new StationInstallCode("https://srv.example", fingerprint, " ").ToString(),
        })
            Assert.Throws<FormatException>(() => StationInstallCode.Parse(bad));
    }

    [Fact]
    public void Short_codes_normalize_format_and_hash()
    {
        var code = StationShortCode.New();
        Assert.Matches($"^[{StationShortCode.Alphabet}]{{9}}$", code);
        Assert.Equal(code, StationShortCode.Normalize(StationShortCode.Format(code).ToLowerInvariant()));
        Assert.Equal("ABCDEFGHJ", StationShortCode.Normalize(" abc–def_gh.j "));
        Assert.Equal("ABC-DEF-GHJ", StationShortCode.Format("abcdefghj"));
        foreach (var bad in new[] { "ABC-DEF-GH0", "ABCDEFGHI", "ABCDEFGH", "ABCDEFGHJK", null, new string('-', 41) + "ABCDEFGHJ" })
            Assert.Null(StationShortCode.Normalize(bad));

        Assert.Matches("^[0-9a-f]{64}$", StationShortCode.Hash("ABCDEFGHJ"));
        Assert.NotEqual(StationShortCode.Hash("ABCDEFGHJ"), StationShortCode.Hash("ABCDEFGHK"));
        Assert.Equal("abcd ef01 2345 6789", StationShortCode.ShortFingerprint("AB CD EF 01 23 45 67 89 AA BB"));
    }

    [Theory]
    [InlineData("relay.example/path?x", "https://relay.example")]
    [InlineData(" https://relay.example:8443/ ", "https://relay.example:8443")]
    [InlineData("http://127.0.0.1:5000/api", "http://127.0.0.1:5000")]
    [InlineData("http://localhost", "http://localhost")]
    [InlineData("http://relay.example", null)]
    [InlineData("ftp://relay.example", null)]
    [InlineData("  ", null)]
    public void Server_text_is_normalized_with_plain_http_only_for_loopback(string text, string? expected)
        => Assert.Equal(expected, StationShortCode.NormalizeServer(text));

    [Fact]
    public void Server_hints_travel_in_file_names()
    {
        Assert.Equal("Station@relay.example_8443.exe", StationShortCode.HintedFileName("Station.exe", "https://relay.example:8443/api"));
        Assert.Null(StationShortCode.HintedFileName("Station.exe", "http://relay.example"));
        Assert.Null(StationShortCode.HintedFileName("Station.exe", "https://[::1]"));
        Assert.Equal("relay.example:8443", StationShortCode.ServerFromFileName("/dl/Station@Relay.Example_8443 (2).exe"));
        Assert.Equal("relay.example", StationShortCode.ServerFromFileName("Station@relay.example.exe"));
        Assert.Null(StationShortCode.ServerFromFileName("Station@-bad-.exe"));
        Assert.Equal("relay.example", StationShortCode.DisplayServer("https://relay.example/"));
        Assert.Equal("http://localhost:5000", StationShortCode.DisplayServer("http://localhost:5000/"));
    }

    static X509Certificate2 SelfSigned(string name)
    {
        using var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var now = DateTimeOffset.UtcNow;
        return new CertificateRequest("CN=" + name, key, HashAlgorithmName.SHA256).CreateSelfSigned(now.AddDays(-1), now.AddDays(1));
    }

    /// <summary>A TLS handshake on loopback against a self-signed server, checked as the station's channels check it.</summary>
    static async Task<bool> ConnectsWithPin(X509Certificate2 serverCertificate, string? pin)
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var serving = Task.Run(async () =>
        {
            using var socket = await listener.AcceptTcpClientAsync();
            using var ssl = new SslStream(socket.GetStream());
            try { await ssl.AuthenticateAsServerAsync(serverCertificate); } catch (Exception e) when (e is AuthenticationException or IOException) { }
        });
        using var client = new TcpClient();
        await client.ConnectAsync(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
        using var tls = new SslStream(client.GetStream(), false, (_, certificate, _, errors) => StationTls.Accept(certificate, errors, pin));
        try { await tls.AuthenticateAsClientAsync("relay.example"); return true; }
        catch (AuthenticationException) { return false; }
        finally { tls.Close(); await serving; }
    }

    [Fact]
    public async Task Tls_pin_admits_the_pinned_key_only()
    {
        using var certificate = SelfSigned("relay.example");
        using var other = SelfSigned("relay.example");
        var pin = StationTls.Pin(certificate);
        Assert.Equal(Convert.ToBase64String(SHA256.HashData(certificate.PublicKey.ExportSubjectPublicKeyInfo())), pin);

        Assert.True(await ConnectsWithPin(certificate, pin));
        Assert.False(await ConnectsWithPin(certificate, StationTls.Pin(other)));
        Assert.False(await ConnectsWithPin(certificate, null));
        // A chain that validates does not pass a stored pin of another key.
        Assert.False(StationTls.Accept(certificate, SslPolicyErrors.None, StationTls.Pin(other)));
        Assert.True(StationTls.Accept(null, SslPolicyErrors.None, null));
        Assert.False(StationTls.Accept(null, SslPolicyErrors.RemoteCertificateNotAvailable, pin));
    }

    /// <summary>A transport the test drives; one given <paramref name="closedWith"/> was closed before anyone listened
    /// and tells its first listener so.</summary>
    sealed class Wire(string kind, string? closedWith = null) : IStationTransport
    {
        private Action<byte[]>? _received;
        public event Action<byte[]>? Received
        {
            add { _received += value; if (closedWith is not null) Closed?.Invoke(closedWith); }
            remove => _received -= value;
        }
        public event Action<string?>? Closed;
        public void Bring(byte[] message) => _received?.Invoke(message);
        public Task SendAsync(byte[] message) => Task.CompletedTask;
        public void Post(byte[] message) { }
        public int Pending => 0;
        public long BytesSent => 0;
        public long BytesReceived => 0;
        public bool IsOpen => true;
        public string Kind => kind;
        public double RttMs => 1;
        public long IdleMs => 0;
        public ValueTask DisposeAsync() => ValueTask.CompletedTask;
    }

    [Fact]
    public async Task What_comes_before_anyone_listens_reaches_the_channel_and_the_sessions()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        using var client = new TcpClient();
        await client.ConnectAsync(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
        using var server = await listener.AcceptTcpClientAsync();
        using var peer = WebSocket.CreateFromStream(server.GetStream(), true, null, Timeout.InfiniteTimeSpan);
        await using var channel = StationChannel.Start(WebSocket.CreateFromStream(client.GetStream(), false, null, Timeout.InfiniteTimeSpan));
        await peer.SendAsync("hello"u8.ToArray(), WebSocketMessageType.Binary, true, default);
        await peer.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "bye", default);
        await Task.Delay(300);
        var closed = new TaskCompletionSource<string?>();
        var got = new List<string>();
        channel.Closed += reason => closed.TrySetResult(reason);
        channel.Received += message => got.Add(Encoding.UTF8.GetString(message));
        Assert.Equal("bye", await closed.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Equal(["hello"], got);

        // The sessions hear of a relay that closes at once, and end with its reason.
        await using var viewer = StationViewerSession.Start(new Wire(IStationTransport.KindRelay, "gone"), new StationHandshake(), [], new StationViewSettings());
        var error = await Assert.ThrowsAsync<IOException>(() => viewer.WaitConnectedAsync(TimeSpan.FromSeconds(5), default));
        Assert.Equal("gone", error.Message);
        using var technician = new StationHandshake();
        await using var host = new StationHostSession(new Wire(IStationTransport.KindRelay, "gone"), ECDsa.Create(ECCurve.NamedCurves.nistP256),
            new StationTicketPayload { SessionId = StationRules.NewId(), TechnicianKey = Convert.ToBase64String(technician.PublicKey) },
            null!, null, null, null, () => new StationInfoPayload());
        Assert.Equal("gone", await host.Finished.WaitAsync(TimeSpan.FromSeconds(5)));
    }

    [Fact]
    public async Task Link_reading_a_direct_channel_returns_to_the_relay_when_a_new_channel_replaces_it()
    {
        using var pair = new Pair();
        Wire relay = new(IStationTransport.KindRelay), first = new(IStationTransport.KindDirectHost), second = new(IStationTransport.KindDirectHost);
        await using var link = new StationLink(relay) { Cipher = pair.ViewerCipher };
        var got = new List<byte[]>();
        link.Received += got.Add;

        link.AttachDirect(first);
        relay.Bring(pair.StationCipher.Seal(StationMessageType.PathSwitch, []));
        var onFirst = pair.StationCipher.Seal(StationMessageType.Chat, "a"u8);
        first.Bring(onFirst);
        link.AttachDirect(second);
        var onRelay = pair.StationCipher.Seal(StationMessageType.Chat, "b"u8);
        relay.Bring(onRelay);
        Assert.Equal([onFirst, onRelay], got);
    }

    [Fact]
    public void Payloads_and_headers_round_trip_and_short_ones_are_refused()
    {
        Assert.Equal((3u, 99L), StationPayload.ReadAck(StationPayload.Ack(3, 99)));
        Assert.Equal(((byte)1, -5, 70, true), StationPayload.ReadCursor(StationPayload.Cursor(1, -5, 70, true)));
        Assert.Equal((StationPayload.MouseWheel, (byte)2, 10, 20, (byte)0, 32767), StationPayload.ReadMouse(StationPayload.Mouse(StationPayload.MouseWheel, 2, 10, 20, 0, 40000)));
        Assert.Equal((0x2E, 0x53, true, true), StationPayload.ReadKey(StationPayload.Key(0x2E, 0x53, true, true)));
        Assert.Equal(123456789L, StationPayload.ReadPing(StationPayload.Ping(123456789)));
        var id = Guid.NewGuid();
        var (chunkId, offset, bytes) = StationPayload.ReadChunk(StationPayload.Chunk(id, 1L << 40, "data"u8));
        Assert.Equal((id, 1L << 40, "data"), (chunkId, offset, System.Text.Encoding.ASCII.GetString(bytes.Span)));

        Assert.Throws<InvalidDataException>(() => StationPayload.ReadAck(new byte[11]));
        Assert.Throws<InvalidDataException>(() => StationPayload.ReadMouse(new byte[8]));
        Assert.Throws<InvalidDataException>(() => StationPayload.ReadChunk(new byte[23]));
        Assert.Throws<InvalidDataException>(() => StationHeader.Read(new byte[9]));
        Assert.Equal(new StationHeader(StationMessageType.Hello, StationFlags.Plain, 0), StationHeader.Read(StationMessage.Plain(StationMessageType.Hello, [1])));

        Assert.True(StationRules.StationMay(StationMessageType.Frame) && !StationRules.StationMay(StationMessageType.Mouse));
        Assert.True(StationRules.TechnicianMay(StationMessageType.Mouse) && !StationRules.TechnicianMay(StationMessageType.Frame));
        Assert.False(StationRules.TechnicianMay((StationMessageType)0x99));
        byte[] raw = [0xFB, 0xFF, 0x01];
        Assert.Equal("-_8B", StationRules.B64Url(raw));
        Assert.Equal(raw, StationRules.FromB64Url("-_8B"));
    }

    [Fact]
    public void Frames_round_trip_and_malformed_ones_are_refused()
    {
        var frame = new RemoteFrame(1, 42, 1_700_000_000_000, 200, 100, true, RemoteTile.Jpeg,
            [new RemoteTile(0, 0, 64, 64, RemoteTile.Jpeg, [1, 2, 3]), new RemoteTile(136, 36, 64, 64, RemoteTile.Raw, [])]);
        var bytes = frame.Serialize();
        Assert.Equal(21 + 13 + 3 + 13, bytes.Length);
        var back = RemoteFrame.Parse(bytes);
        Assert.Equal((frame.Monitor, frame.Number, frame.CapturedMs, frame.Width, frame.Height, frame.Key, frame.Codec),
            (back.Monitor, back.Number, back.CapturedMs, back.Width, back.Height, back.Key, back.Codec));
        Assert.Equal(frame.Tiles.Select(t => (t.X, t.Y, t.Width, t.Height, t.Codec, Convert.ToHexString(t.Data))),
            back.Tiles.Select(t => (t.X, t.Y, t.Width, t.Height, t.Codec, Convert.ToHexString(t.Data))));
        Assert.False(back.IsH264);
        var h264 = RemoteFrame.Parse(RemoteFrame.H264(0, 1, 2, 1920, 1080, false, [0, 0, 0, 1, 0x65]).Serialize());
        Assert.True(h264.IsH264);
        Assert.Equal(5, h264.Tiles.Single().Data.Length);

        byte[] Changed(params (int At, byte Value)[] changes)
        {
            var copy = (byte[])bytes.Clone();
            foreach (var (at, value) in changes) copy[at] = value;
            return copy;
        }
        foreach (var bad in new[]
        {
            bytes[..^1], bytes.Append((byte)0).ToArray(), bytes[..20],
            Changed((17, 2)),               // key flag other than 0/1
            Changed((13, 0), (14, 0)),      // zero width
            Changed((37, 0), (38, 200)),    // second tile past the right edge
            Changed((30, 0x80)),            // negative data length
            Changed((20, 9)),               // more tiles than bytes
        })
            Assert.Throws<InvalidDataException>(() => RemoteFrame.Parse(bad));
    }

    [Fact]
    public void Tile_differ_reports_changed_tiles_as_merged_rectangles()
    {
        const int width = 200, height = 100, stride = width * 4 + 16;
        var pixels = new byte[stride * height];
        void Touch(int x, int y) => pixels[y * stride + x * 4]++;
        var differ = new TileDiffer();

        Assert.Equal([new DirtyRect(0, 0, width, height)], differ.Diff(pixels, width, height, stride, false));
        Assert.Empty(differ.Diff(pixels, width, height, stride, false));
        pixels[width * 4 + 3]++; // stride padding is not picture
        Assert.Empty(differ.Diff(pixels, width, height, stride, false));

        Touch(70, 10); Touch(140, 10); Touch(70, 80); Touch(140, 80);
        Assert.Equal([new DirtyRect(64, 0, 128, 100)], differ.Diff(pixels, width, height, stride, false));
        Touch(0, 0); Touch(195, 5);
        Assert.Equal([new DirtyRect(0, 0, 64, 64), new DirtyRect(192, 0, 8, 64)], differ.Diff(pixels, width, height, stride, false));

        var crop = TileDiffer.Crop(pixels, stride, new DirtyRect(192, 0, 8, 64));
        Assert.Equal(8 * 4 * 64, crop.Length);
        Assert.Equal(pixels.AsSpan(192 * 4 + 5 * stride, 32).ToArray(), crop.AsSpan(5 * 32, 32).ToArray());

        Assert.Equal([new DirtyRect(0, 0, width, height)], differ.Diff(pixels, width, height, stride, true));
        differ.Reset();
        Assert.Equal([new DirtyRect(0, 0, width, height)], differ.Diff(pixels, width, height, stride, false));
        Assert.Equal([new DirtyRect(0, 0, 100, 100)], differ.Diff(pixels, 100, 100, stride, false)); // size change
        Assert.Throws<ArgumentException>(() => differ.Diff(pixels, width, height, width * 4 - 1, false));
        Assert.Throws<ArgumentException>(() => differ.Diff(pixels.AsSpan(0, (height - 1) * stride), width, height, stride, false));
        Assert.Throws<ArgumentException>(() => differ.Diff(pixels, -1, height, stride, false));
    }

    [Fact]
    public void Bitrate_controller_backs_off_on_a_growing_queue_or_rising_rtt_and_grows_when_calm()
    {
        var c = new StationBitrateController();
        c.Configure(1000, 500, 30, 0);
        Assert.Equal((3000, 1500, 30), (c.SoftCeilingKbps, c.TargetKbps, c.Fps));

        c.Update(0, 0);
        c.Update(100, 40_000);                      // queue above one frame and growing
        Assert.True(c.Congested);
        Assert.Equal(1275, c.TargetKbps);
        c.Update(200, 50_000);                      // one back-off per interval
        Assert.Equal(1275, c.TargetKbps);
        c.Update(400, 60_000);
        Assert.Equal(1084, c.TargetKbps);
        c.Update(1400, 0);                          // calm for a second: +8 %
        Assert.False(c.Congested);
        Assert.Equal(1170, c.TargetKbps);

        c.Configure(1000, 500, 30, 300);            // a lower cap applies at once and slows the frame rate
        Assert.Equal((300, 300, 15, 300), (c.CeilingKbps, c.TargetKbps, c.Fps, c.RefreshKbps));

        var rtt = new StationBitrateController();
        rtt.Configure(1000, 500, 30, 0);
        rtt.OnAck(0, 20, 12_500);
        rtt.OnAck(400, 300, 12_500);
        Assert.Equal(500, rtt.DeliveryKbps);        // 25 kB in 400 ms
        rtt.OnAck(410, 300, 0);
        rtt.Update(410, 0);
        Assert.True(rtt.Congested);                 // smoothed RTT over 80 ms above the line's minimum
        Assert.Equal(750, rtt.TargetKbps);          // max(0.85 × delivery, half the target)
        Assert.Equal(5, rtt.InFlightLimit);

        Assert.False(rtt.QuietRefreshDue(10_000));
        rtt.FrameSent(1000, true);
        Assert.False(rtt.QuietRefreshDue(1000 + StationBitrateController.QuietRefreshMs - 1));
        Assert.True(rtt.QuietRefreshDue(1000 + StationBitrateController.QuietRefreshMs));
        rtt.RefreshSent();
        rtt.FrameSent(2000, false);
        Assert.False(rtt.QuietRefreshDue(5000));
    }

    [Fact]
    public async Task Watermark_wait_ends_on_drain_deadline_or_cancel()
    {
        var pending = 1_000;
        Assert.Null(await Watermark.WaitForDrainAsync(() => pending -= 100, 800, 500, TimeSpan.FromSeconds(5), default));
        Assert.Equal(500, pending);
        Assert.Null(await Watermark.WaitForDrainAsync(() => 0, 800, 500, TimeSpan.Zero, new CancellationToken(true)));

        Assert.Equal("stations.path.stalled",
            await Watermark.WaitForDrainAsync(() => 1_000, 800, 500, TimeSpan.FromMilliseconds(30), default));
        using var cancel = new CancellationTokenSource(TimeSpan.FromMilliseconds(30));
        Assert.Equal("stations.session.transferCancelled",
            await Watermark.WaitForDrainAsync(() => 1_000, 800, 500, TimeSpan.FromSeconds(30), cancel.Token));
    }
}
