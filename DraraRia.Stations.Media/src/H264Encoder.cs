/*
 * Shared base for H.264 encoders. It stores the requested size, padded to each encoder's
 * alignment, together with the clamped frame rate and bitrate. It also holds static helpers that
 * configure a Media Foundation encoder through CodecApi and build its NV12 input and H.264 output
 * types. Subclasses supply Kind, Encode and ApplyBitrate, and SetBitrate routes rate changes
 * through ApplyBitrate. CreateHardware and CreateSoftware return null on the failures they catch,
 * so callers can fall back.
 */
using Vortice.Direct3D11;
using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media;

public abstract class H264Encoder : IDisposable
{
    private const uint ProfileHigh = 100;

    public abstract string Kind { get; }

    public abstract H264Packet? Encode(ReadOnlySpan<byte> bgra, int stride, long timeMs, bool forceKey);

    /// <summary>
    /// Returns whether the codec took the rate; SetBitrate records the new value only on true.
    /// </summary>
    protected abstract bool ApplyBitrate(int kbps);

    public abstract void Dispose();

    /// <summary>Urządzenie, w którym żyje wejście (<see cref="Encode(ID3D11Texture2D,long,bool)"/>).</summary>
    public virtual ID3D11Device? Device => null;

    /// <summary>
    /// The base throws, so only subclasses that override this accept texture input.
    /// </summary>
    public virtual H264Packet? Encode(ID3D11Texture2D bgra, long timeMs, bool forceKey) => throw new NotSupportedException();

    protected H264Encoder(H264EncoderSettings settings, int align)
    {
        Width = settings.Width;
        Height = settings.Height;
        // Rounds up to a multiple of align: with align 16, width 1366 becomes 1376.
        PaddedWidth = (settings.Width + align - 1) / align * align;
        PaddedHeight = (settings.Height + align - 1) / align * align;
        Fps = Math.Max(1, settings.Fps);
        BitrateKbps = Math.Max(50, settings.BitrateKbps);
    }

    public bool IsHardware => Kind.StartsWith("hw:", StringComparison.Ordinal);

    public int Width { get; }
    public int Height { get; }
    public int PaddedWidth { get; }
    public int PaddedHeight { get; }
    public int Fps { get; private set; }
    public int BitrateKbps { get; private set; }
    public int FramesEncoded { get; protected set; }

    /// <summary>Ostatnia zmiana przepływności dotarła do kodeka.</summary>
    public bool BitrateApplied { get; private set; } = true;

    public void SetBitrate(int kbps)
    {
        // Requests below 50 become 50. A request equal to the rate in force returns early and
        // leaves BitrateApplied unchanged.
        kbps = Math.Max(50, kbps);
        if (kbps == BitrateKbps) return;
        // BitrateKbps changes only when the codec takes the rate, so it gives the rate in force;
        // BitrateApplied reports the last try.
        BitrateApplied = ApplyBitrate(kbps);
        if (BitrateApplied) BitrateKbps = kbps;
    }

    public void SetFps(int fps) => Fps = Math.Max(1, fps);

    internal static void Configure(CodecApi? api, H264EncoderSettings settings, bool hardware)
    {
        if (api is null) return;
        api.SetBool(CodecApi.LowLatencyMode, true);
        // Rate control mode 4 is tried first, then 1 for hardware encoders only, then 0; the
        // result of the last attempt is ignored.
        if (!api.SetUInt32(CodecApi.RateControlMode, 4))
        {
            if (!hardware || !api.SetUInt32(CodecApi.RateControlMode, 1))
                api.SetUInt32(CodecApi.RateControlMode, 0);
        }
        api.SetUInt32(CodecApi.BPictureCount, 0);
        api.SetUInt32(CodecApi.GopSize, (uint)settings.GopFrames);
        var bitrate = (uint)(Math.Max(50, settings.BitrateKbps) * 1000);
        api.SetUInt32(CodecApi.MeanBitRate, bitrate);
        // The peak is twice the mean: 2000 kbps gives a mean of 2,000,000 and a max of 4,000,000.
        api.SetUInt32(CodecApi.MaxBitRate, bitrate * 2);
    }

    internal static bool SetBitrate(CodecApi? api, int kbps)
    {
        if (api is null) return false;
        var value = (uint)(kbps * 1000);
        var peak = value * 2;
        // When the current mean cannot be read, the change counts as raising. The order keeps the
        // mean within the max at every step: raising 2000 to 3000 sets the max to 6,000,000 before
        // the mean, and lowering sets the mean first. Only the mean's acceptance is returned.
        var raising = api.GetUInt32(CodecApi.MeanBitRate) is not uint current || value > current;
        if (raising) api.SetUInt32(CodecApi.MaxBitRate, peak);
        var accepted = api.SetUInt32(CodecApi.MeanBitRate, value);
        if (!raising) api.SetUInt32(CodecApi.MaxBitRate, peak);
        return accepted;
    }

    internal static IMFMediaType OutputType(int width, int height, H264EncoderSettings settings)
    {
        var type = Mf.VideoType(VideoFormatGuids.H264, width, height, settings.Fps);
        type.Set(MediaTypeAttributeKeys.AvgBitrate, (uint)(Math.Max(50, settings.BitrateKbps) * 1000));
        type.Set(MediaTypeAttributeKeys.Mpeg2Profile, ProfileHigh);
        return type;
    }

    /// <summary>Wejście NV12. Macierz i zakres oznaczone jawnie — żadnej
    /// zgadywalnki po rozdzielczości.</summary>
    internal static IMFMediaType InputType(int width, int height, int fps)
    {
        var type = Mf.VideoType(VideoFormatGuids.NV12, width, height, fps);
        type.Set(Mf.YuvMatrix, 1u); // BT.709
        type.Set(MediaTypeAttributeKeys.VideoNominalRange, 2u); // 16–235
        return type;
    }

    internal static byte[]? SequenceHeader(IMFTransform transform)
    {
        try
        {
            using var current = transform.GetOutputCurrentType(0);
            return current.GetBlob(MediaTypeAttributeKeys.MpegSequenceHeader);
        }
        catch (SharpGen.Runtime.SharpGenException)
        {
            // Null when the transform has no current output type or no sequence header blob.
            return null;
        }
    }

    /// <summary>Koder sprzętowy na urządzeniu przechwytu — ale tylko, jeśli jego
    /// luid zgadza się z urządzeniem klatek.</summary>
    public static H264Encoder? CreateHardware(ID3D11Device device, H264EncoderSettings settings,
        Action<string>? log = null)
    {
        if (!MediaFoundationRuntime.EnsureStarted()) return null;
        ulong luid;
        try { luid = MediaFoundationRuntime.AdapterLuid(device); }
        catch (SharpGen.Runtime.SharpGenException) { return null; }

        using var activates = MediaFoundationRuntime.Enumerate(
            TransformCategoryGuids.VideoEncoder,
            (uint)(MFT_EnumFlag.Hardware | MFT_EnumFlag.SortAndFilter),
            VideoFormatGuids.NV12,
            VideoFormatGuids.H264);
        foreach (var activate in activates)
        {
            // Only encoders reporting a different LUID are skipped; those reporting none are still
            // tried.
            if (Mf.Luid(activate) is { } candidate && candidate != luid) continue;
            try
            {
                // The first encoder that constructs wins; failures are logged and the next one is
                // tried.
                return new H264HardwareEncoder(activate, Mf.Name(activate), device, settings);
            }
            catch (Exception ex) when (ex is SharpGen.Runtime.SharpGenException
                or InvalidOperationException or NotSupportedException
                or System.Runtime.InteropServices.COMException)
            {
                log?.Invoke($"koder sprzętowy {Mf.Name(activate)}: {ex.Message}");
            }
        }
        return null;
    }

    public static H264Encoder? CreateSoftware(H264EncoderSettings settings,
        Action<string>? log = null)
    {
        if (!MediaFoundationRuntime.EnsureStarted()) return null;
        try
        {
            return new H264SoftwareEncoder(settings);
        }
        catch (Exception ex) when (ex is SharpGen.Runtime.SharpGenException
            or InvalidOperationException or NotSupportedException or System.Runtime.InteropServices.COMException)
        {
            log?.Invoke($"koder programowy: {ex.Message}");
            return null;
        }
    }

    /// <summary>
    /// The product is computed in long. Example: 2560x1440 is 3,686,400 pixels, above 2,304,000, so
    /// the answer is false.
    /// </summary>
    public static bool SoftwareSuitable(int width, int height, int fps) =>
        (long)width * height <= 1920 * 1200 && fps <= 30;
}
