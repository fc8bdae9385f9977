namespace DraraRia.Link.Stations;

/// <summary>
/// What a channel row should say, sent over the channel itself and never into the session.
/// </summary>
public sealed class StationNotice
{
    /// <summary><see cref="Kind"/>.</summary>
    public const string SecureDesktop = "secure-desktop";
    /// <summary><see cref="Kind"/>.</summary>
    public const string Normal = "normal";
    /// <summary><see cref="Kind"/>.</summary>
    public const string Paused = "paused";
    /// <summary><see cref="Kind"/>.</summary>
    public const string FilesUnavailable = "files-unavailable";
    /// <summary><see cref="Kind"/>.</summary>
    public const string Disconnected = "disconnected";
    /// <summary><see cref="Kind"/>: the codec the station chose and its rate behaviour.</summary>
    public const string Video = "video";

    /// <summary>One of the values above.</summary>
    public string Kind { get; set; } = StationNotice.Normal;
    /// <summary>Text to show on the row.</summary>
    public string? Text { get; set; }
    /// <summary><see cref="Kind"/> == <see cref="Video"/>: the encoder the station opened.</summary>
    public string? Encoder { get; set; }
    /// <summary><see cref="Kind"/> == <see cref="Video"/>: the rate ceiling the station is applying
    /// now, in kilobits per second.</summary>
    public int? TargetKbps { get; set; }
    /// <summary><see cref="Kind"/> == <see cref="Video"/>: the capture frame rate the station is
    /// running.</summary>
    public int? Fps { get; set; }
}
