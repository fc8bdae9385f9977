namespace DraraRia.Link;

/// <summary>One registered cellular modem, flattened for the UI. Strings stay null when the drivers report nothing;
/// <see cref="SignalPercent"/> and <see cref="SimLocked"/> are "unknown / not needed" when null / false.</summary>
public sealed class GatewayModem
{
    public string Id { get; set; } = "";
    public string Manufacturer { get; set; }
    public string Model { get; set; }
    public string PhoneNumber { get; set; }
    public string Operator { get; set; }
    public int? SignalPercent { get; set; }
    public string State { get; set; }
    public bool SimLocked { get; set; }
}

/// <summary>SMS-read request. <see cref="Delete"/> removes each read SMS from the modem.</summary>
public sealed class SmsReadRequest
{
    public string ModemId { get; set; }
    public string SimPin { get; set; }
    /// <summary>
    /// Defaults to true, so a request that omits the flag deletes every SMS it reads from the
    /// modem.
    /// </summary>
    public bool Delete { get; set; } = true;
}

/// <summary>Result of an SMS read: the resolved modem, its messages and, when classified, the failure reason.</summary>
public sealed class SmsReadResult
{
    public GatewayModem Modem { get; set; }
    public List<GatewayModemSms> Messages { get; set; } = [];

    /// <summary>Machine-readable failure reason - null on success.</summary>
    public string Error { get; set; }
}

/// <summary>One SMS as a flat <c>{ From, Text, SentAt }</c> record.</summary>
public sealed class GatewayModemSms
{
    public string From { get; set; } = "";
    public string Text { get; set; } = "";

    /// <summary>UTC ISO-8601 (<c>yyyy-MM-dd'T'HH:mm:ss'Z'</c>) - null when the modem did not report one.</summary>
    public string SentAt { get; set; }
}

/// <summary>Detail of one modem as parsed from mmcli's JSON output.</summary>
public sealed class SmsModemDetails
{
    public SmsModemDetails() { }

    /// <summary>
    /// Never null after construction; the parser fills it with the flattened modem, so callers can
    /// read Modem.Id without a null check.
    /// </summary>
    public GatewayModem Modem { get; init; } = new();
    public string SimPath { get; init; }
    /// <summary>
    /// Null when ModemManager reported "none"; the parser maps that literal away, so any non-null
    /// value is a real unlock requirement.
    /// </summary>
    public string UnlockRequired { get; init; }
    /// <summary>
    /// Retries left for the SIM PIN only, taken from a "sim-pin (N)" entry; null when that entry is
    /// absent or unreadable.
    /// </summary>
    public int? PinRetries { get; init; }

    /// <summary>
    /// True for any requirement containing "puk" in any case, e.g. "sim-puk" or "sim-puk2"; false
    /// when no unlock is required.
    /// </summary>
    public bool NeedsPuk =>
        UnlockRequired?.Contains("puk", StringComparison.OrdinalIgnoreCase) == true;

    public string FailedReason { get; init; }
    public string Path { get; init; } = "";
}

/// <summary>Detail of one SMS as parsed from mmcli's JSON output.</summary>
public sealed class SmsModemMessage
{
    public string Path { get; init; } = "";
    public string From { get; init; } = "";
    public string Text { get; init; } = "";
    public string SentAt { get; init; }
    public string State { get; init; }
    public string PduType { get; init; }

    /// <summary>Delivered to this modem.</summary>
    public bool IsReceived =>
        State == "received" && PduType is null or "deliver" or "cdma-deliver" or "unknown";
}
