namespace DraraRia.Link.Stations;

/// <summary>
/// Capability strings carried in <see cref="StationInfoPayload.Features"/>. One constant per name
/// the protocol carries, so no side can spell one differently.
/// </summary>
/// <remarks>
/// Lower case on the wire. Unknown names are ignored.
/// </remarks>
public static class StationFeatures
{
    /// <summary>ICE transport.</summary>
    public const string Ice = "ice1";

    /// <summary>The station can rebuild its peer connection with a different set of ICE servers.</summary>
    public const string PathSwitch = "pathswitch1";

    /// <summary>H.264 delivery.</summary>
    public const string H264 = "h264";

    /// <summary>JPEG tile delivery.</summary>
    public const string Tiles = "tiles";

    /// <summary>True when the advertised list names this capability. A missing list names none.</summary>
    public static bool Has(IEnumerable<string>? list, string feature) =>
        list is not null && list.Contains(feature, StringComparer.Ordinal);
}
