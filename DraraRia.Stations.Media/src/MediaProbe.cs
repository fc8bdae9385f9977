using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media;

/// <summary>Jeden enkoder sprzętowy (blok MFT) wraz z kartą, na której działa.</summary>
public sealed record H264EncoderInfo(string Name, ulong? AdapterLuid);

/// <summary>
/// Co maszyna realnie rejestruje: które enkodery i dekodery wideo są dostępne.
/// </summary>
public sealed record MediaProbe(
    bool Available,
    IReadOnlyList<H264EncoderInfo> HardwareEncoders,
    bool SoftwareEncoder,
    bool Decoder,
    bool HardwareDecoder,
    string? Error)
{
    /// <summary>Wynik dla maszyny bez Media Foundation.</summary>
    public static readonly MediaProbe Missing = new(false, Array.Empty<H264EncoderInfo>(), false, false, false, null);

    /// <summary>Jedna linijka do logu i do okna: "co ma ta maszyna".</summary>
    public override string ToString() => Available
        ? $"kodery sprzętowe: {(HardwareEncoders.Count == 0 ? "brak" : string.Join(", ", HardwareEncoders.Select(e => e.Name)))}; " +
          $"programowy: {(SoftwareEncoder ? "tak" : "nie")}; dekoder: {(Decoder ? (HardwareDecoder ? "DXVA" : "programowy") : "brak")}"
        : "Media Foundation niedostępne" + (Error != null ? $" ({Error})" : "");
}
