namespace DraraRia.Link.Stations;

/// <summary>What a viewer wants changed for its own session: the codec it prefers, how many frames a
/// second, and which kinds of picture update it takes. Values are bounded by <see cref="Normalized"/>
/// and never trusted as shell or registry input.</summary>
public sealed class StationViewSettings
{
    /// <summary>Capability: the viewer's renderer can decode H.264 (a token in
    /// <see cref="Video"/>). Never implied by absence.</summary>
    public const string CodecH264 = "h264";
    /// <summary>Capability: the viewer's renderer can draw JPEG update tiles.</summary>
    public const string CodecTiles = "tiles";
    /// <summary><see cref="Codec"/> value: the station's own encoder preference.</summary>
    public const string CodecAuto = "auto";

    /// <summary>The monitor the viewer is watching: 0 for the full desktop, otherwise one of the
    /// station's monitors.</summary>
    public int Monitor { get; set; }

    /// <summary>JPEG quality (30-90); 0 = the default.</summary>
    public int Quality { get; set; }

    /// <summary>Maximum capture frame rate.</summary>
    public int MaxFps { get; set; } = 15;

    /// <summary>Never answer input.</summary>
    public bool ViewOnly { get; set; }

    /// <summary>Rate ceiling in kilobits per second.</summary>
    public int MaxKbps { get; set; }

    /// <summary>Whether the viewer asks for the picture to be paused.</summary>
    public bool Paused { get; set; }

    /// <summary>Capability tokens the viewer's build implements, highest preference first. None is
    /// implied by absence.</summary>
    public List<string>? Video { get; set; }

    /// <summary>Transports the viewer asks the remote to prefer.</summary>
    public List<string>? Transports { get; set; }

    /// <summary>Station protocol version the viewer speaks; absent or 0 from an older viewer.</summary>
    public int Proto { get; set; }

    /// <summary>Whether the viewer accepts H.264 at all: true when and only when <see cref="Video"/>
    /// advertises <see cref="CodecH264"/> and <see cref="Codec"/> is not <see cref="CodecTiles"/>.</summary>
    public bool H264Allowed => StationFeatures.Has(Video, CodecH264)
                               && Codec != CodecTiles;

    /// <summary>The codec preference: <see cref="CodecH264"/>, <see cref="CodecTiles"/> or
    /// <see cref="CodecAuto"/>.</summary>
    public string? Codec { get; set; }

    /// <summary>A copy with every field clamped to its ceiling and the lists bounded, so nothing
    /// a peer sends inflates work.</summary>
    public StationViewSettings Normalized() => new()
    {
        Monitor = Math.Clamp(Monitor, 0, 0x0F),
        // Zero keeps the default rather than being raised to the floor.
        Quality = Quality == 0 ? 0 : Math.Clamp(Quality, 30, 90),
        MaxFps = Math.Clamp(MaxFps, 1, H264Allowed ? 60 : 30),
        ViewOnly = ViewOnly,
        MaxKbps = Math.Clamp(MaxKbps, 0, 1_000_000),
        Paused = Paused,
        Transports = Transports?.Where(t => t is { Length: > 0 and <= 32 }).Take(8).ToList(),
        Proto = Math.Clamp(Proto, 0, 100),
        // Every token this build does not implement is dropped.
        Video = Video?.Where(v => v is CodecH264 or CodecTiles).Distinct().ToList(),
        Codec = Codec is CodecH264 or CodecTiles
            ? Codec
            : CodecAuto,
    };
}
