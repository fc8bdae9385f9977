using System.Runtime.InteropServices;
using SharpGen.Runtime;
using Vortice;
using Vortice.Direct3D;
using Vortice.Direct3D11;
using Vortice.DXGI;
using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media;

/// <summary>
/// Start biblioteki Media Foundation i test tego, co maszyna udostępnia.
///
/// Jeden <c>MFStartup</c> na proces, a test robi się raz i jego wynik jest zapamiętywany.
///
/// <c>MFStartup(false)</c> = pełny start biblioteki.
/// </summary>
public static class MediaFoundationRuntime
{
    /// <summary>
    /// Guards both cached fields; Probe holds this lock while calling EnsureStarted, which works
    /// because Monitor locks are reentrant on one thread.
    /// </summary>
    private static readonly object Sync = new();
    private static bool? _started;
    private static MediaProbe? _probe;

    /// <summary>
    /// Czy Media Foundation jest i wystartował. <c>false</c> = biblioteki brak na tej maszynie, nie wyjątek.
    /// </summary>
    public static bool EnsureStarted()
    {
        lock (Sync)
        {
            // The first outcome is cached, so MFStartup runs at most once per process and a failed
            // start is never retried.
            if (_started is { } done)
            {
                return done;
            }

            try
            {
                // A failing HRESULT caches false just like a missing library.
                _started = MediaFactory.MFStartup(false).Success;
            }
            catch (Exception ex) when (IsMissing(ex))
            {
                _started = false;
            }

            return _started.Value;
        }
    }

    /// <summary>Czy wyjątek oznacza brak biblioteki lub jej części.</summary>
    internal static bool IsMissing(Exception ex) => ex
        is DllNotFoundException
        or EntryPointNotFoundException
        or COMException
        or SharpGenException
        or TypeInitializationException
        or BadImageFormatException;

    /// <summary>
    /// Odpowiedź „co ta maszyna obsługuje” — jedno zapytanie na sesję.
    ///
    /// Enkodery sprzętowe: <c>MFTEnumEx</c> z wejściem NV12, wyjściem <c>H264</c> i flagami
    /// <c>HARDWARE | SORTANDFILTER</c>. Enkoder programowy i dekoder: flagi <c>SYNCMFT | SORTANDFILTER</c>,
    /// dekoder z wejściem <c>H264</c> i wyjściem NV12.
    /// </summary>
    public static MediaProbe Probe()
    {
        lock (Sync)
        {
            // The result is cached even when it is Missing, so later calls never enumerate again.
            return _probe ??= ProbeCore();
        }
    }

    private static MediaProbe ProbeCore()
    {
        const MFT_EnumFlag lookup = MFT_EnumFlag.SyncMFT | MFT_EnumFlag.SortAndFilter;

        try
        {
            if (!EnsureStarted())
            {
                return MediaProbe.Missing;
            }

            var encoders = new List<H264EncoderInfo>();
            // Every hardware match is kept, with its name and adapter LUID.
            using (var activates = Enumerate(TransformCategoryGuids.VideoEncoder, (uint)(MFT_EnumFlag.Hardware | MFT_EnumFlag.SortAndFilter),
                       VideoFormatGuids.NV12, VideoFormatGuids.H264))
            {
                foreach (IMFActivate activate in activates)
                {
                    encoders.Add(new H264EncoderInfo(Mf.Name(activate), Mf.Luid(activate)));
                }
            }

            bool software;
            using (var activates = Enumerate(TransformCategoryGuids.VideoEncoder, (uint)lookup,
                       VideoFormatGuids.NV12, VideoFormatGuids.H264))
            {
                // Only presence matters here; the collection is disposed right after the check.
                software = activates.Any();
            }

            bool decoder;
            using (var activates = Enumerate(TransformCategoryGuids.VideoDecoder, (uint)lookup,
                       VideoFormatGuids.H264, VideoFormatGuids.NV12))
            {
                decoder = activates.Any();
            }

            // DXVA bez D3D11 nie istnieje, więc dekodowanie sprzętowe sprawdza się dopiero przy obecnym dekoderze.
            return new MediaProbe(true, encoders, software, decoder, decoder && HardwareDecodeSupported(), null);
        }
        catch (Exception ex) when (IsMissing(ex))
        {
            // Keeps the Missing defaults and only adds the message.
            return MediaProbe.Missing with { Error = ex.Message };
        }
    }

    /// <summary>Enumeracja wszystkich MFT danej kategorii dla danej pary typów wejście → wyjście.</summary>
    internal static IMFActivateCollection Enumerate(Guid category, uint flags, Guid input, Guid output) => MediaFactory.MFTEnumEx(category, flags,
        new RegisterTypeInfo { GuidMajorType = MediaTypeGuids.Video, GuidSubtype = input },
        new RegisterTypeInfo { GuidMajorType = MediaTypeGuids.Video, GuidSubtype = output });

    /// <summary>
    /// Czy domyślny adapter ma profil dekodowania H.264 w DXVA.
    ///
    /// Samo istnienie urządzenia D3D11 nie wystarcza: adapter może mieć D3D11, a nie mieć ani jednego profilu DXVA.
    /// </summary>
    private static bool HardwareDecodeSupported()
    {
        try
        {
            // A null adapter means the default hardware adapter.
            using var device = CreateVideoDevice(null);
            if (device == null)
            {
                return false;
            }

            using var video = device.QueryInterface<ID3D11VideoDevice>();
            for (uint i = 0; i < video.VideoDecoderProfileCount; i++)
            {
                if (video.GetVideoDecoderProfile(i) == Mf.H264DecoderProfile)
                {
                    return true;
                }
            }

            return false;
        }
        catch (Exception ex) when (IsMissing(ex))
        {
            return false;
        }
    }

    /// <summary>Urządzenie wideo: sprzęt tylko, gdy nie ma wyboru adaptera.</summary>
    public static ID3D11Device? CreateVideoDevice(IDXGIAdapter? adapter)
    {
        // D3D11 requires DriverType.Unknown whenever an explicit adapter is passed. VideoSupport
        // is needed for the ID3D11VideoDevice query in HardwareDecodeSupported.
        Result result = D3D11.D3D11CreateDevice(adapter, adapter == null ? DriverType.Hardware : DriverType.Unknown,
            DeviceCreationFlags.BgraSupport | DeviceCreationFlags.VideoSupport, null, out ID3D11Device? device);
        if (result.Failure || device == null)
        {
            return null;
        }

        // Done before the device is handed out, so every caller gets the same protection.
        Protect(device);
        return device;
    }

    /// <summary>
    /// Włącza ochronę wielowątkową urządzenia, żeby można go było bezpiecznie używać z kilku wątków.
    /// </summary>
    public static void Protect(ID3D11Device device)
    {
        try
        {
            // A device without ID3D11Multithread throws here; that exception is swallowed and the
            // device is returned without protection.
            using var threads = device.QueryInterface<ID3D11Multithread>();
            threads.SetMultithreadProtected(true);
        }
        catch (SharpGenException)
        {
        }
    }

    /// <summary>Adapter urządzenia jako skalarny LUID.</summary>
    public static ulong AdapterLuid(ID3D11Device device)
    {
        using var dxgi = device.QueryInterface<IDXGIDevice>();
        using var adapter = dxgi.GetAdapter();
        Luid luid = adapter.Description.Luid;
        // HighPart is signed, so it goes through uint first to avoid sign extension. Example:
        // HighPart 1 and LowPart 0x2A give 0x1_0000_002A.
        return luid.LowPart | ((ulong)(uint)luid.HighPart << 32);
    }
}
