using System.Buffers;
using System.Buffers.Binary;

namespace DraraRia.Link.Stations;

[Flags]
public enum StationPermissions
{
    None = 0,
    View = 1,
    Control = 2,
    Files = 4,
    Clipboard = 8,
    Chat = 16,
    All = View | Control | Files | Clipboard | Chat
}

/// <summary>Injects remote input on the station.</summary>
public interface IStationInput
{
    void Mouse(byte kind, StationMonitor monitor, int x, int y, byte button, int delta);
    void Key(int virtualKey, int scanCode, bool extended, bool up);
    void TypeText(string text);
    bool Sas();
}

public interface IStationClipboard
{
    string GetText();
    void SetText(string text);
}

public interface IStationDirectConnector : IAsyncDisposable
{
    void Start(IStationDirectHost host);
    void HandleSignal(StationTransportMessage message);
    void Lost(string reason);
}

public interface IStationDirectHost
{
    /// <summary>Signal that the two peers must exchange to establish the optional direct transport.</summary>
    void SendSignal(StationTransportMessage message);
    /// <summary>Activates the direct transport for the same messages as the Link.</summary>
    void Opened(IStationTransport transport);
    /// <summary>The direct transport could not be established; traffic keeps running through the Link.</summary>
    void Failed(string reason);
}

/// <summary>Datagram channel used to carry the same messages as the Link.</summary>
public interface IStationTransport : IAsyncDisposable
{
    /// <summary>
    /// These are the values reported by Kind.
    /// </summary>
    public const string KindRelay = "relay", KindDirectHost = "direct-host", KindDirectSrflx = "direct-srflx", KindDirectRelay = "direct-relay";
    event Action<byte[]>? Received;
    /// <summary>One outgoing datagram; it completes when the transport has accepted it.</summary>
    Task SendAsync(byte[] message);
    /// <summary>Submits the datagram synchronously to the same outbound drain as SendAsync.</summary>
    void Post(byte[] message);
    /// <summary>Datagrams queued but not yet accepted by the transport.</summary>
    int Pending { get; }
    /// <summary>
    /// These are running totals over the transport's lifetime.
    /// </summary>
    long BytesSent { get; }
    long BytesReceived { get; }
    /// <summary>False once the transport has been closed for any reason.</summary>
    bool IsOpen { get; }
    /// <summary>Which transport carries the datagrams (see the <c>Kind*</c> constants).</summary>
    string Kind { get; }
    /// <summary>Best current round-trip estimate in ms; -1 while unmeasured.</summary>
    double RttMs { get; }
    /// <summary>Milliseconds since anything was last received.</summary>
    long IdleMs { get; }
    event Action<string?>? Closed;
}

/// <summary>Local display of an incoming session and its status.</summary>
public interface IStationUi
{
    void SessionStarted(StationTicketPayload ticket, string sas, StationHostSession session);
    void SessionEnded(string reason);
    void ChatReceived(StationChatMessage message);
    void FileReceived(string name, string path);
}
