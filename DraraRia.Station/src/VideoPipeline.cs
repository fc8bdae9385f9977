using DraraRia.Link.Stations;
using DraraRia.Stations.Media;
using Vortice.Direct3D11;

namespace DraraRia.Station;

/// <summary>
/// Latency-Optimized H.264-Video-Erzeugung.
/// </summary>
public sealed class VideoPipeline : IDisposable
{
    /// <summary>
    /// H.264 wird nicht angeboten, sondern uebersprungen (fuer Eingrenzen von Fehlern).
    /// </summary>
    public static bool NoH264 => string.Equals(
        Environment.GetEnvironmentVariable("RCM_STATION_NO_H264"), "1", StringComparison.Ordinal);

    /// <summary>
    /// Nur die Software-H.264-Stufe, keine Direct3D-11-Hardwarestufe.
    /// </summary>
    public static bool NoHardware => string.Equals(
        Environment.GetEnvironmentVariable("RCM_STATION_NO_HWENC"), "1", StringComparison.Ordinal);

    private readonly Func<ID3D11Device, H264EncoderSettings, H264Encoder> _createHardware;
    private readonly Func<H264EncoderSettings, H264Encoder> _createSoftware;
    private H264Encoder? _encoder;
    private nint _device;
    private bool _hardwareFailed;
    private bool _softwareFailed;
    private string? _notice;
    private bool _pendingKey;

    // Die letzte Kodierung und der letzte Neuaufbau des Kodierers.
    private long            _lastEncodeMs  = long.MinValue / 2;
    /// <summary>
    /// Starting both timestamps at long.MinValue / 2 makes the first frame and the first rebuild
    /// look long past, while nowMs minus the value still cannot overflow.
    /// </summary>
    private long            _lastRebuildMs = long.MinValue / 2;

    /// <param name="createHardware">Erzeugt den Hardwarekodierer; im Test austauschbar.</param>
    /// <param name="createSoftware">Erzeugt den Softwarekodierer; im Test austauschbar.</param>
    public VideoPipeline(
        Func<ID3D11Device, H264EncoderSettings, H264Encoder>? createHardware = null,
        Func<H264EncoderSettings, H264Encoder>?              createSoftware = null)
    {
        _createHardware = createHardware ?? ((device, settings) =>
            H264Encoder.CreateHardware(device, settings, Log));
        _createSoftware = createSoftware ?? (settings =>
            H264Encoder.CreateSoftware(settings, Log));

        // The environment switches are read once here; a failed stage stays failed for the life of
        // this pipeline.
        _hardwareFailed = NoHardware;
        _softwareFailed = NoH264;

        // Without H.264 the hardware stage is closed as well, so Available is false from the
        // start.
        if (NoH264)
            _hardwareFailed = true;
    }

    private static void Log(string message) { }

    /// <summary>
    /// Ob noch eine H.264-Kodierung angeboten werden kann.
    /// </summary>
    public bool Available => !(_hardwareFailed && _softwareFailed);

    /// <summary>
    /// Die Art des arbeitenden Kodierers, oder 'null', wenn keiner arbeitet.
    /// </summary>
    public string? Kind => _encoder?.Kind;

    /// <summary>
    /// Der arbeitende Kodierer, oder 'null', wenn keiner arbeitet.
    /// </summary>
    public H264Encoder? Current => _encoder;

    /// <summary>
    /// Liefert den anstehenden Hinweis fuer den Nutzer und gibt ihn anschliessend frei.
    /// </summary>
    public string? TakeNotice()
    {
        string? notice = _notice;
        _notice = null;
        return notice;
    }

    /// <summary>
    /// Meldet, ob der naechste Frame ein Schluesselbild werden muss (nach dem Wechsel des Kodierers).
    /// </summary>
    public bool TakePendingKey()
    {
        bool pending = _pendingKey;
        _pendingKey = false;
        return pending;
    }

    /// <summary>
    /// Ob ein Frame entfaellt, weil der Softwarekodierer vor weniger als 30 ms zuletzt kodiert hat.
    /// Schluesselbilder entfallen nie.
    /// </summary>
    public bool SkipFrame(long nowMs, bool key)
        => !key && Current is { IsHardware: false } && (nowMs - _lastEncodeMs) < 30;

    /// <summary>
    /// Gibt den Kodierer und dessen Unterlagen frei.
    /// </summary>
    public void Reset()
    {
        _encoder?.Dispose();
        _encoder = null;
        _device = 0;
    }

    /// <summary>
    /// Liefert den passenden Kodierer und baut ihn bei Bedarf neu auf.
    /// </summary>
    /// <param name="width">Die Breite des kodierten Bildes.</param>
    /// <param name="height">Die Hoehe des kodierten Bildes.</param>
    /// <param name="device">Das Direct3D-11-Geraet der Erfassung.</param>
    /// <param name="request">Die Einstellungen des Controllers.</param>
    public H264Encoder? Ensure(int width, int height, ID3D11Device? device, StationCaptureRequest request)
    {
        nint deviceKey = device?.NativePointer ?? 0;
        // The bitrate falls back to 4000 when the request gives none or a non-positive value, and
        // never goes below 150; for example, 0 becomes 4000 and 100 becomes 150.
        int bitrateKbps = Math.Max(150, request.BitrateKbps is > 0 ? request.BitrateKbps : 4000);

        // The running encoder is reused only for the same size and the same capture device; a
        // software encoder, which has no device, also serves a device request once hardware has
        // failed.
        if (_encoder is not null && _encoder.Width == width && _encoder.Height == height &&
            (_encoder.Device is null ? device is null || _hardwareFailed : _encoder.Device.NativePointer == deviceKey))
        {
            // Frame rate and bitrate are applied to the running encoder before deciding whether it
            // must be rebuilt.
            _encoder.SetFps(request.Fps);

            int previousKbps = _encoder.BitrateKbps;
            _encoder.SetBitrate(bitrateKbps);

            // Der laufende Kodierer bleibt, wenn er die Bitrate uebernommen hat, die Aenderung gering ist
            // oder der letzte Neuaufbau kurz zurueckliegt; sonst wird er neu aufgebaut.
            double ratio = (double)bitrateKbps / Math.Max(1, previousKbps);
            if (_encoder.BitrateApplied ||
                (ratio > 0.67 && ratio < 1.5 ||
                 request.CapturedMs - _lastRebuildMs < 3000))
            {
                return _encoder;
            }
        }

        Reset();
        // The rebuild time is taken from the capture clock of the request, not from nowMs, so the
        // 3000 ms window counts in capture time.
        _lastRebuildMs = request.CapturedMs;

        // The frame rate is at least 1, so a zero or negative request never reaches the encoder
        // settings.
        var settings = new H264EncoderSettings(width, height, Math.Max(1, request.Fps), bitrateKbps);

        if (device is not null && !_hardwareFailed)
        {
            // A hardware failure here closes the hardware stage for good, and the code moves on to
            // the software stage in the same call.
            _encoder = Try(() => _createHardware(device, settings));
            if (_encoder is null)
                _hardwareFailed = true;
            else
                _device = deviceKey;
        }

        // Software is only tried when the request forces H.264 or the size suits the software
        // encoder at 30 fps; otherwise null is returned without marking software as failed.
        if (_encoder is null && !_softwareFailed &&
            (request.ForceH264 ||
             H264Encoder.SoftwareSuitable(width, height, 30)))
        {
            _encoder = Try(() => _createSoftware(settings));
            if (_encoder is null)
                _softwareFailed = true;
        }

        return _encoder;
    }

    private static H264Encoder? Try(Func<H264Encoder> create)
    {
        try
        {
            return create();
        }
        catch (Exception ex) when (ex is not OutOfMemoryException)
        {
            Log(ex.Message);
            return null;
        }
    }

    /// <summary>
    /// Kodiert einen Frame ueber den Kodierer; faellt bei einem Fehler auf den naechsten zurueck.
    /// </summary>
    /// <param name="encode">Das Kodieren des aktuellen Kodierers.</param>
    /// <param name="nowMs">Die aktuelle Zeit; zaehlt erst, wenn der Frame kodiert wird.</param>
    public H264Packet? Encode(Func<H264Encoder, H264Packet?> encode, long nowMs)
    {
        H264Encoder? encoder = _encoder;
        if (encoder is null)
            return null;

        try
        {
            // The time is stored before encoding, so a failing encode still counts as the last
            // encode for SkipFrame.
            _lastEncodeMs = nowMs;
            return encode(encoder);
        }
        catch (Exception ex) when (ex is not OutOfMemoryException)
        {
            Log(encoder.Kind + ": " + ex.Message);
            // After a failure the next Ensure builds the other stage, and TakePendingKey then asks
            // for a keyframe.
            Downgrade(encoder.IsHardware);
            return null;
        }
    }

    private void Downgrade(bool hardware)
    {
        Reset();
        _pendingKey = true;

        if (hardware)
        {
            _hardwareFailed = true;
            // When both stages have failed, the notice points to the tile fallback rather than the
            // software one.
            _notice = _softwareFailed ? "stations.video.fallbackTiles" : "stations.video.fallbackSoftware";
        }
        else
        {
            _softwareFailed = true;
            // Software runs only without a device or after the hardware failed, so tiles follow.
            _notice = "stations.video.fallbackTiles";
        }
    }

    /// <summary>
    /// Gibt den Kodierer frei.
    /// </summary>
    public void Dispose()
    {
        Reset();
    }
}
