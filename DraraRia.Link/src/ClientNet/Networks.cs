using System.Net;

namespace DraraRia.Link.ClientNet;

/// <summary>IPv4 network arithmetic shared by the client network mapping.</summary>
public static class Networks
{
    /// <summary>Whether the two networks share any address: one of them contains the other's base address.</summary>
    public static bool Overlap(IPNetwork a, IPNetwork b) => a.Contains(b.BaseAddress) || b.Contains(a.BaseAddress);

    /// <summary>The address in <paramref name="to"/> with the same host offset that <paramref name="address"/> has in <paramref name="from"/>.</summary>
    public static IPAddress Shift(IPAddress address, IPNetwork from, IPNetwork to) =>
        IpPacket.FromUInt(IpPacket.ToUInt(to.BaseAddress) + (IpPacket.ToUInt(address) - IpPacket.ToUInt(from.BaseAddress)));
}
