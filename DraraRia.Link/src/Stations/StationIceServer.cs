namespace DraraRia.Link.Stations;

/// <summary>One ICE server: the STUN/TURN urls with the optional username/credential a TURN url
/// may need.</summary>
public sealed class StationIceServer
{
    /// <summary>
    /// Starts empty rather than null, so a server with no urls still deserialises as a list.
    /// </summary>
    public List<string> Urls { get; set; } = new();
    public string? Username { get; set; }
    public string? Credential { get; set; }
}
