/*
 * Plain settable data; Map and Login start null, Session and TechnicianAddress empty, the pool a
 * fixed /16 string and Mtu IpPacket.Mtu.
 */
namespace DraraRia.Link.ClientNet;

/// <summary>
/// Žádost technika o síťový tunnel.
/// </summary>
public sealed class NetAttachRequest
{
    public string? Map { get; set; }
    public string? Session { get; set; } = "";
    public string? Login { get; set; }
    public string TechnicianAddress { get; set; } = "";
    public string TechnicianPool { get; set; } = "100.127.0.0/16";
    public int Mtu { get; set; } = IpPacket.Mtu;
}
