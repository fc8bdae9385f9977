// Stand-in for the SIPSorcery package (SIPSorcery.Net), which is not served here: the plain types, enums and
// descriptions that DraraRia.Link.Direct names, written from its callers. No STUN, TURN or DTLS.
using System.Net;

namespace SIPSorcery.Net;

public enum RTCPeerConnectionState { @new, connecting, connected, disconnected, failed, closed }
public enum RTCIceCandidateType { host, srflx, prflx, relay }
public enum RTCDataChannelState { connecting, open, closed }
public enum RTCIceGatheringState { @new, gathering, complete }
public enum RTCSdpType { offer, answer }
public enum RTCIceCredentialType { password }
public enum SetDescriptionResultEnum { OK, Error }
public enum DataChannelPayloadProtocols { Binary }

/// <summary>ICE servers are accepted and ignored: the stand-in gathers host candidates only.</summary>
public sealed class RTCConfiguration
{
    public List<RTCIceServer>? iceServers { get; set; }
}

public sealed class RTCIceServer
{
    public string? urls { get; set; }
    public string? username { get; set; }
    public string? credential { get; set; }
    public RTCIceCredentialType credentialType { get; set; }
}

public sealed class RTCDataChannelInit
{
    /// <summary>The stand-in's one channel is always ordered and reliable.</summary>
    public bool? ordered { get; set; }
}

public sealed class RTCSessionDescriptionInit
{
    public RTCSdpType type { get; set; }
    public string sdp { get; set; } = "";
}

public sealed class RTCSessionDescription
{
    public string sdp { get; init; } = "";
}

public sealed class RTCIceCandidateInit
{
    public string? candidate { get; set; }
    public string? sdpMid { get; set; }
    public ushort sdpMLineIndex { get; set; }
}

/// <summary>A UDP candidate, written as an SDP candidate attribute: <c>candidate:F 1 udp PRIO IP PORT typ TYPE</c>.</summary>
public sealed class RTCIceCandidate
{
    private RTCIceCandidate(string candidate, IPEndPoint endPoint, RTCIceCandidateType type)
    {
        this.candidate = candidate;
        EndPoint = endPoint;
        this.type = type;
    }

    public string candidate { get; }
    public string sdpMid => "0";
    public RTCIceCandidateType type { get; }
    internal IPEndPoint EndPoint { get; }

    internal static RTCIceCandidate Host(IPEndPoint endPoint, int index) => new(
        $"candidate:{index + 1} 1 udp {2130706431 - index} {endPoint.Address} {endPoint.Port} typ host",
        endPoint, RTCIceCandidateType.host);

    /// <summary>Reads a candidate line with or without its <c>a=</c> prefix; null when it is no UDP candidate.</summary>
    internal static RTCIceCandidate? Parse(string? text)
    {
        var parts = (text ?? "").Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        return parts.Length >= 8 && parts[2].Equals("udp", StringComparison.OrdinalIgnoreCase)
               && IPAddress.TryParse(parts[4], out var address) && int.TryParse(parts[5], out var port)
               && port is > 0 and <= 65535 && Enum.TryParse<RTCIceCandidateType>(parts[7], out var type)
            ? new RTCIceCandidate(text!.Trim(), new IPEndPoint(address, port), type) : null;
    }

    /// <summary>A remote address no candidate announced (a peer-reflexive one).</summary>
    internal static RTCIceCandidate Learned(IPEndPoint endPoint) => new(
        $"candidate:0 1 udp 0 {endPoint.Address} {endPoint.Port} typ prflx", endPoint, RTCIceCandidateType.prflx);
}

/// <summary>The pair ICE chose: the local candidate the data leaves from and the remote one it goes to.</summary>
public sealed class ChecklistEntry(RTCIceCandidate local, RTCIceCandidate remote)
{
    public RTCIceCandidate LocalCandidate { get; } = local;
    public RTCIceCandidate RemoteCandidate { get; } = remote;
}

public sealed class RtpIceChannel(ChecklistEntry? nominated)
{
    public ChecklistEntry? NominatedEntry { get; } = nominated;
}

/// <summary>Base of <see cref="RTCPeerConnection"/>; disposing closes the connection.</summary>
public abstract class RTPSession : IDisposable
{
    public abstract void Dispose();
}

// Named by StationIceTransport only through reflection (its SCTP tuning); the stand-in has no SCTP, so the lookup
// finds nothing and the caller keeps its defaults, as it allows.
public sealed class RTCSctpTransport;
public sealed class SctpAssociation;
public sealed class SctpDataSender;
