/*
 * Holds what one IkeProbe.RunAsync call found, together with the settings that steer it. RunAsync
 * creates the report and its probe loops fill it in. IkeProbeOptions chooses the version, mode,
 * identity, authentication method, overall budget and per-attempt wait.
 */
namespace DraraRia.Link;

public sealed class IkeProbeReport
{
    public int Version { get; set; }
    public bool Responded { get; set; }
    public string Mode { get; set; } = "";
    public List<string> Accepted { get; set; } = [];
    public List<string> RejectedGroups { get; set; } = [];
    public List<string> SilentGroups { get; set; } = [];
    public bool NatT { get; set; }
    public bool CookieRequested { get; set; }
    public string? Suggested { get; set; }
    public List<string> VendorIds { get; set; } = [];
    public string? OtherMode { get; set; }
    public List<string> OtherModeAccepted { get; set; } = [];
    public List<string> Notes { get; set; } = [];
    public bool Port4500 { get; set; }
    public bool Truncated { get; set; }
    public bool Refused { get; set; }
}

public sealed class IkeProbeOptions
{
    public int Version { get; set; } = 1;
    public bool Aggressive { get; set; }
    // Initiator ID sent in aggressive mode.
    public string? Identity { get; set; }
    // IKEv1 authentication method to probe.
    public int Auth { get; set; } = IkeProbe.AuthXauthPsk;
    /// <summary>
    /// Caps the whole RunAsync call; when it expires, the report is marked Truncated.
    /// </summary>
    public TimeSpan Budget { get; set; } = TimeSpan.FromSeconds(34);
    /// <summary>
    /// Applies per send; each exchange sends twice, so a silent round takes about twice this.
    /// </summary>
    public TimeSpan Wait { get; set; } = TimeSpan.FromMilliseconds(1200);
    public bool TryAlternatives { get; set; } = true;
}
