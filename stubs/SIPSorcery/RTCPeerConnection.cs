// Stand-in for SIPSorcery's RTCPeerConnection (the SIPSorcery package is not served here), written from the callers
// in DraraRia.Link.Direct. One UDP socket per connection; host candidates on loopback and the machine's own IPv4
// addresses (with the setting SIPSORCERY_STANDIN_LOOPBACK_ONLY=1 on loopback only, as the tests use it); the
// offer/answer is a short plain text (ICE user fragment, password, candidates). The offerer checks the remote
// candidates in priority order with a request the answerer proves with its password (HMAC) and takes the first pair
// that answers; then one ordered, reliable data channel runs over that pair. No STUN, TURN or DTLS.
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace SIPSorcery.Net;

public sealed class RTCPeerConnection : RTPSession
{
    internal const byte Check = 1, CheckReply = 2, Data = 3, Ack = 4, Bye = 5;
    private const int CheckEveryMs = 50, CheckRounds = 200;

    private readonly Socket _socket = new(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
    private readonly string _ufrag = Token(6), _pwd = Token(18);
    private readonly List<RTCIceCandidate> _local = [];
    private readonly List<RTCIceCandidate> _remote = [];
    private readonly HashSet<IPEndPoint> _proven = [];
    private string? _remotePwd;
    private bool _controlling, _localSet;
    private int _checking, _closed;
    private volatile IPEndPoint? _selected;
    private RTCPeerConnectionState _state = RTCPeerConnectionState.@new;
    private RTCDataChannel? _channel;

    /// <summary>Binds the UDP socket at once; <paramref name="bindPort"/> 0 lets the system choose.
    /// <paramref name="portRange"/> and <paramref name="videoAsSingleStream"/> have no meaning here.</summary>
    public RTCPeerConnection(RTCConfiguration? configuration = null, int bindPort = 0, object? portRange = null,
        bool videoAsSingleStream = false)
    {
        _socket.ReceiveBufferSize = 4 << 20;
        var hostAddresses = Environment.GetEnvironmentVariable("SIPSORCERY_STANDIN_LOOPBACK_ONLY") != "1";
        _socket.Bind(new IPEndPoint(hostAddresses ? IPAddress.Any : IPAddress.Loopback, bindPort));
        var port = ((IPEndPoint)_socket.LocalEndPoint!).Port;
        var addresses = NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.OperationalStatus == OperationalStatus.Up)
            .SelectMany(n => n.GetIPProperties().UnicastAddresses.Select(u => u.Address))
            .Where(a => hostAddresses && a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
        foreach (var address in addresses.Prepend(IPAddress.Loopback).Distinct())
            _local.Add(RTCIceCandidate.Host(new IPEndPoint(address, port), _local.Count));
        _ = Task.Run(ReceiveAsync);
    }

    public event Action<RTCIceCandidate>? onicecandidate;
    public event Action<RTCPeerConnectionState>? onconnectionstatechange;
    public event Action<RTCDataChannel>? ondatachannel;

    public RTCIceGatheringState iceGatheringState { get; private set; } = RTCIceGatheringState.@new;
    public RTCSessionDescription? localDescription { get; private set; }
    /// <summary>Only a target for the caller's reflection; the stand-in has no SCTP association.</summary>
    public RTCSctpTransport sctp { get; } = new();

    public Task<RTCDataChannel> createDataChannel(string label, RTCDataChannelInit? init = null)
    {
        var channel = _channel = new RTCDataChannel(this, label);
        if (_state == RTCPeerConnectionState.connected) channel.Open();
        return Task.FromResult(channel);
    }

    public RTCSessionDescriptionInit createOffer(object? options = null)
    {
        _controlling = true;
        return new RTCSessionDescriptionInit { type = RTCSdpType.offer, sdp = Describe() };
    }

    public RTCSessionDescriptionInit createAnswer(object? options = null)
        => new() { type = RTCSdpType.answer, sdp = Describe() };

    private string Describe() => $"v=0\r\na=ice-ufrag:{_ufrag}\r\na=ice-pwd:{_pwd}\r\n"
        + string.Concat(_local.Select(c => $"a={c.candidate}\r\n"));

    /// <summary>Sets the description and gathers: every host candidate is raised, then gathering is complete.</summary>
    public Task setLocalDescription(RTCSessionDescriptionInit description)
    {
        localDescription = new RTCSessionDescription { sdp = description.sdp };
        iceGatheringState = RTCIceGatheringState.gathering;
        foreach (var candidate in _local) onicecandidate?.Invoke(candidate);
        iceGatheringState = RTCIceGatheringState.complete;
        _localSet = true;
        StartChecks();
        return Task.CompletedTask;
    }

    public SetDescriptionResultEnum setRemoteDescription(RTCSessionDescriptionInit description)
    {
        var lines = (description.sdp ?? "").Split('\n', StringSplitOptions.TrimEntries);
        string? Value(string key) => lines.FirstOrDefault(l => l.StartsWith(key, StringComparison.Ordinal))?[key.Length..];
        var pwd = Value("a=ice-pwd:");
        if (Value("a=ice-ufrag:") is null || string.IsNullOrEmpty(pwd)) return SetDescriptionResultEnum.Error;
        _remotePwd = pwd;
        if (description.type == RTCSdpType.offer) _controlling = false;
        foreach (var line in lines.Where(l => l.StartsWith("a=candidate:", StringComparison.Ordinal)))
            AddRemote(RTCIceCandidate.Parse(line[2..]));
        StartChecks();
        return SetDescriptionResultEnum.OK;
    }

    public void addIceCandidate(RTCIceCandidateInit candidate) => AddRemote(RTCIceCandidate.Parse(candidate.candidate));

    private void AddRemote(RTCIceCandidate? candidate)
    {
        if (candidate is null || candidate.EndPoint.AddressFamily != AddressFamily.InterNetwork) return;
        lock (_remote)
            if (!_remote.Any(c => c.EndPoint.Equals(candidate.EndPoint))) _remote.Add(candidate);
    }

    /// <summary>The chosen pair, once connected.</summary>
    public RtpIceChannel GetRtpChannel()
    {
        if (_selected is not { } remote) return new RtpIceChannel(null);
        RTCIceCandidate chosen;
        lock (_remote) chosen = _remote.FirstOrDefault(c => c.EndPoint.Equals(remote)) ?? RTCIceCandidate.Learned(remote);
        var local = _local.FirstOrDefault(c => c.EndPoint.Address.Equals(remote.Address)) ?? _local[0];
        return new RtpIceChannel(new ChecklistEntry(local, chosen));
    }

    /// <summary>The controlling side (the one that made the offer) checks once both descriptions are set, paced as
    /// ICE paces them: each round checks the remote candidates again in their announced (priority) order and takes
    /// in one more, until one answers with the remote password or the rounds run out.</summary>
    private void StartChecks()
    {
        if (!_controlling || !_localSet || _remotePwd is null || Interlocked.Exchange(ref _checking, 1) != 0) return;
        SetState(RTCPeerConnectionState.connecting);
        _ = Task.Run(async () =>
        {
            for (var round = 0; round < CheckRounds && _selected is null && _closed == 0; round++)
            {
                RTCIceCandidate[] targets;
                lock (_remote) targets = _remote.Take(round + 1).ToArray();
                foreach (var target in targets)
                    Transmit(Signed(Check, RandomNumberGenerator.GetBytes(8), _remotePwd), target.EndPoint);
                await Task.Delay(CheckEveryMs);
            }
            if (_selected is null && _closed == 0) SetState(RTCPeerConnectionState.failed);
        });
    }

    /// <summary>[kind][transaction 8][HMAC-SHA256 of both under the answerer's password, 16 bytes].</summary>
    private static byte[] Signed(byte kind, byte[] transaction, string pwd)
    {
        var packet = new byte[25];
        packet[0] = kind;
        transaction.CopyTo(packet, 1);
        HMACSHA256.HashData(Encoding.UTF8.GetBytes(pwd), packet.AsSpan(0, 9))[..16].CopyTo(packet, 9);
        return packet;
    }

    private static bool Proves(ReadOnlySpan<byte> packet, string? pwd) => packet.Length == 25 && pwd is not null
        && CryptographicOperations.FixedTimeEquals(packet[9..], Signed(packet[0], packet[1..9].ToArray(), pwd).AsSpan(9));

    private async Task ReceiveAsync()
    {
        var buffer = new byte[65536];
        while (_closed == 0)
        {
            SocketReceiveFromResult got;
            try { got = await _socket.ReceiveFromAsync(buffer, SocketFlags.None, new IPEndPoint(IPAddress.Any, 0)); }
            catch (SocketException) when (_closed == 0) { continue; } // e.g. Windows reports an unreachable peer here
            catch (Exception ex) when (ex is SocketException or ObjectDisposedException) { return; }
            try { Handle(buffer.AsSpan(0, got.ReceivedBytes), (IPEndPoint)got.RemoteEndPoint); }
            catch (Exception ex) when (ex is not OutOfMemoryException) { _channel?.Fault(ex.Message); }
        }
    }

    private void Handle(ReadOnlySpan<byte> packet, IPEndPoint from)
    {
        if (packet.Length == 0) return;
        switch (packet[0])
        {
            case Check when Proves(packet, _pwd):
                _proven.Add(from);
                Transmit(Signed(CheckReply, packet[1..9].ToArray(), _pwd), from);
                // The controlling side nominates with every check; the first one to arrive chooses the pair.
                if (!_controlling && _selected is null) Connected(from);
                break;
            case CheckReply when _controlling && Proves(packet, _remotePwd):
                _proven.Add(from);
                if (_selected is null) Connected(from);
                break;
            case Data when packet.Length >= 6 && _proven.Contains(from):
                (_channel ??= new RTCDataChannel(this, "")).Received(packet);
                break;
            case Ack when packet.Length == 5 && _proven.Contains(from):
                _channel?.Acknowledged(packet);
                break;
            case Bye when _proven.Contains(from):
                Shut(sendBye: false);
                break;
        }
    }

    private void Connected(IPEndPoint remote)
    {
        _selected = remote;
        SetState(RTCPeerConnectionState.connected);
        // The offerer's channel announces itself as the first reliable message; the answerer's appears with it.
        if (_controlling) _channel?.Open();
    }

    internal void Announce(RTCDataChannel channel) => ondatachannel?.Invoke(channel);

    internal void Transmit(byte[] packet, IPEndPoint? to = null)
    {
        if ((to ?? _selected) is not { } target) return;
        try { _socket.SendTo(packet, target); }
        catch (Exception ex) when (ex is SocketException or ObjectDisposedException) { }
    }

    private void SetState(RTCPeerConnectionState state)
    {
        if (_state == state || _state == RTCPeerConnectionState.closed) return;
        _state = state;
        onconnectionstatechange?.Invoke(state);
    }

    /// <summary>Closes the channel and the connection and tells the other side, which closes too.</summary>
    public void close() => Shut(sendBye: true);

    private void Shut(bool sendBye)
    {
        if (Interlocked.Exchange(ref _closed, 1) != 0) return;
        if (sendBye) Transmit([Bye]);
        _channel?.Shut();
        SetState(RTCPeerConnectionState.closed);
        _socket.Dispose();
    }

    public override void Dispose() => close();

    private static string Token(int bytes) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant();
}
