namespace DraraRia.Link.Stations;

/// <summary>What a station reports about itself, carried as JSON.</summary>
public sealed class StationInfoPayload
{
    /// <summary>
    /// Required on the wire; defaults to empty rather than null so a payload missing it still reads
    /// as a string.
    /// </summary>
    public string Hostname { get; set; } = "";
    public string Version { get; set; } = "";
    public string? User { get; set; }
    public string? Os { get; set; }
    public StationPermissions? Permissions { get; set; }
    /// <summary>
    /// Starts as an empty list, so a station reporting no displays serialises as an empty array
    /// rather than null.
    /// </summary>
    public List<StationMonitor> Monitors { get; set; } = [];

    /// <summary>What the station can capture with.</summary>
    public string? Capture { get; set; }

    /// <summary>Reported on the hello. Stations before this field read as not.</summary>
    public bool ConsoleMode { get; set; }

    /// <summary>Capabilities, not video codecs (see <see cref="StationFeatures"/>).</summary>
    public List<string>? Features { get; set; }

    /// <summary>Which encoder a session is actually using.</summary>
    public string? VideoEncoder { get; set; }
}
