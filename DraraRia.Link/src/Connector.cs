namespace DraraRia.Link;

/// <summary>Capability names shared by the gateway and the access stacks (localization applies at display time).</summary>
public static class GatewayKinds
{
    /// <summary>
    /// These values are shared with the gateway and the access stacks, so renaming one breaks
    /// matching on the other side.
    /// </summary>
    public const string OpenConnect = "openconnect", FortiSsl = "openfortivpn", WireGuard = "wireguard",
        OpenVpn = "openvpn", Ipsec = "ipsec", Script = "script", L2tp = "l2tp", Pptp = "pptp";
}
/// <summary>Operation and capability names for SMS modems.</summary>
public static class SmsModemOps
{
    /// <summary>Modem inventory.</summary>
    public const string Modems = "sms.modems";
    /// <summary>Reads stored SMS.</summary>
    public const string Read = "sms.read";
    /// <summary>Capability advertised in the device resources.</summary>
    public const string Capability = "sms-modem";
}
/// <summary>Why unlocking the SIM with its PIN failed, as read from the modem's reply.</summary>
public enum SmsPinFailure
{
    /// <summary>Any other failure.</summary>
    Other,
    /// <summary>The PIN was rejected.</summary>
    WrongPin,
    /// <summary>No attempts left; only the PUK can unlock the SIM.</summary>
    PukRequired,
}
