using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using DraraRia.Link.Stations;
using DraraRia.Stations.Media;

namespace DraraRia.Station;

/// <summary>
/// Desktop capture for a remote-assistance Station. DXGI Desktop Duplication is preferred: GDI
/// silently captures a protected black image when the interactive desktop changes or the UAC/lock
/// secure desktop appears, which made technicians blind during secure flows. GDI remains as a
/// fallback for computers where DXGI is unavailable.
/// </summary>
public sealed partial class ScreenCapture : IStationDesktop, IDisposable
{
    private readonly bool _allowDxgi;
    private DxgiDuplicator? _dxgi;
    /// <summary>
    /// -1 means no duplicator is bound to a monitor.
    /// </summary>
    private int _dxgiFailures, _dxgiMonitor = -1;
    private long _dxgiFailedAt;
    private bool _dxgiHasImage;
    private long _imageAt;
    private const int StaleImageMs = 3000;
    private const int DxgiRetryMs = 30_000;
    private List<StationMonitor> _monitors;
    private long _monitorsAt;
    private readonly VideoPipeline _video;
    private byte _lastCodec;
    private const int IdleBeforeNudgeMs = 30_000;
    private static readonly ImageCodecInfo JpegCodec = ImageCodecInfo.GetImageEncoders()
        .First(c => c.FormatID == ImageFormat.Jpeg.Guid);
    private readonly TileDiffer _differ = new();
    /// <summary>
    /// long.MinValue means "never happened yet".
    /// </summary>
    private long _awakeAt = long.MinValue, _nudgedAt = long.MinValue;
    private int _lastMonitor = -1;
    private string _desktopName = "Default";
    private byte[] _buffer = [];

    public ScreenCapture(bool allowDxgi = true, VideoPipeline? video = null)
    {
        _video = video ?? new VideoPipeline();
        _allowDxgi = allowDxgi && Environment.GetEnvironmentVariable("RCM_STATION_GDI") != "1";
        _monitors = ReadMonitors();
        _monitorsAt = Environment.TickCount64;
    }

    public string CaptureKind => _dxgi is null ? "gdi" : "dxgi";
    public string VideoEncoder => _video.Kind;

    public string? TakeVideoNotice() => _video.TakeNotice();

    public IReadOnlyList<StationMonitor> Monitors
    {
        get
        {
            // The monitor list is cached for 5 s.
            if (Environment.TickCount64 - _monitorsAt > 5_000)
            {
                _monitors = ReadMonitors();
                _monitorsAt = Environment.TickCount64;
            }
            return _monitors;
        }
    }

    public string DesktopKind => _desktopName.Equals("Default", StringComparison.OrdinalIgnoreCase)
        ? "normal" : "secure-desktop";

    /// <summary>
    /// Index 0 is always the primary monitor, then the rest run left to right. A name like
    /// "\\.\DISPLAY1" becomes "DISPLAY1".
    /// </summary>
    internal static List<StationMonitor> ReadMonitors()
        => Native.Monitors().OrderByDescending(s => s.Primary).ThenBy(s => s.X)
            .Select((s, i) => new StationMonitor(i, s.Name.TrimStart('\\', '.'), s.X, s.Y, s.Width, s.Height, s.Primary))
            .ToList();

    public (int X, int Y, bool Visible)? Cursor(int monitor)
    {
        var info = new Native.CURSORINFO { cbSize = System.Runtime.InteropServices.Marshal.SizeOf<Native.CURSORINFO>() };
        // This uses the cached list without refreshing it.
        if (!Native.GetCursorInfo(ref info) || monitor >= _monitors.Count) return null;
        var m = _monitors[monitor];
        var x = info.ptScreenPos.X - m.X;
        var y = info.ptScreenPos.Y - m.Y;
        // Visible requires the cursor-showing flag and a position inside this monitor. Coordinates
        // are relative to the monitor's top-left corner.
        return (x, y, (info.flags & 1) != 0 && x >= 0 && y >= 0 && x < m.Width && y < m.Height);
    }

    public RemoteFrame? Capture(int monitor, bool key, int quality, uint number, long capturedMs)
        => Capture(new StationCaptureRequest(monitor, key, quality, RemoteTile.Jpeg, 0, 15, number, capturedMs, false));

    public RemoteFrame? Capture(StationCaptureRequest request)
    {
        var frame = CaptureFrame(request, out var nudge);
        // The nudge runs after capture. A missing or failing native entry point is ignored.
        if (nudge)
            try { Native.NudgeDisplay(); } catch (Exception ex) when (ex is ExternalException or EntryPointNotFoundException) { }
        return frame;
    }

    private RemoteFrame? CaptureFrame(StationCaptureRequest request, out bool nudge)
    {
        var key = request.Key;
        var quality = request.Quality;
        var monitor = request.Monitor;
        var number = request.Number;
        var capturedMs = request.CapturedMs;
        // A switch to another desktop, such as the UAC or lock desktop, invalidates the duplicator
        // and the encoder, and forces a key frame.
        if (Native.SyncThreadDesktop() is var desktop && !desktop.Equals(_desktopName, StringComparison.OrdinalIgnoreCase))
        {
            _desktopName = desktop;
            ResetDxgi();
            _video.Reset();
            key = true;
        }
        nudge = KeepDisplayOn(key);
        var monitors = Monitors;
        if (monitors.Count == 0)
            return null;
        // Out-of-range indexes map to the nearest valid monitor: negative values become 0, and
        // too-large values become the last monitor.
        monitor = Math.Clamp(monitor, 0, monitors.Count - 1);
        if (monitor != _lastMonitor)
        {
            _lastMonitor = monitor;
            _differ.Reset();
            _video.Reset();
            key = true;
        }
        // A codec change restarts tile diffing so the next tile frame is complete. The video
        // pipeline is not reset here.
        if (request.Codec != _lastCodec)
        {
            _lastCodec = request.Codec;
            _differ.Reset();
            key = true;
        }
        var m = monitors[monitor];
        if (request.Codec == RemoteTile.H264 && _video.Available)
        {
            var h264 = CaptureH264(m, monitor, request with { Key = key }, out var unavailable);
            // When H.264 cannot serve this request, the same call falls through to JPEG tiles. The
            // differ is reset and a key frame is forced so the first tile frame covers the whole
            // screen.
            if (!unavailable)
                return h264;
            _differ.Reset();
            key = true;
        }
        var stride = m.Width * 4;
        // A resized monitor invalidates the buffer contents, so a key frame is forced.
        if (_buffer.Length != stride * m.Height)
        {
            _buffer = new byte[stride * m.Height];
            key = true;
        }
        if (!CaptureInto(m, monitor, key))
            return null;
        var dirty = _differ.Diff(_buffer, m.Width, m.Height, stride, key);
        // When nothing changed, no frame is produced at all.
        if (dirty.Count == 0) return null;
        var tiles = new List<RemoteTile>(dirty.Count);
        foreach (var rect in dirty)
            tiles.Add(new RemoteTile(rect.X, rect.Y, rect.Width, rect.Height, RemoteTile.Jpeg, EncodeJpeg(_buffer, stride, rect, quality)));
        return new RemoteFrame((byte)monitor, number, capturedMs, m.Width, m.Height, key, RemoteTile.Jpeg, tiles);
    }

    private RemoteFrame? CaptureH264(StationMonitor m, int index, StationCaptureRequest request, out bool useTiles)
    {
        useTiles = false;
        var key = request.Key || _video.TakePendingKey();
        if (_video.SkipFrame(request.CapturedMs, key))
            return null;
        // Fewer than 5 consecutive failures are tolerated. Each failure drops the duplicator, and
        // encoding continues with a null device.
        if (_allowDxgi && _dxgiFailures < 5)
            try { EnsureDxgi(m, index); } catch (Exception ex) when (ex is SharpGen.Runtime.SharpGenException or System.Runtime.InteropServices.COMException or InvalidOperationException) { DxgiFailed(ex); }
        var encoder = _video.Ensure(m.Width, m.Height, _dxgi?.Device, request);
        if (encoder is null)
        {
            useTiles = true;
            return null;
        }
        // The GPU path runs only when the encoder uses this very duplicator's device. Otherwise
        // the texture would belong to a foreign device, so pixels go through the CPU buffer
        // instead.
        if (_dxgi is not null && encoder.Device is not null && encoder.Device.NativePointer == _dxgi.Device.NativePointer)
        {
            bool? captured;
            try
            {
                // Long timeout on a key frame: waiting for the frame desktop to move can be ~100ms.
                captured = _dxgi.CaptureTexture(key ? 100 : 30);
            }
            catch (Exception ex) when (ex is SharpGen.Runtime.SharpGenException or System.Runtime.InteropServices.COMException or InvalidOperationException)
            {
                // First failure is usually a desktop transition (UAC / lock); recreate and retry.
                DxgiFailed(ex);
                // The encoder was bound to the duplicator's device, which ResetDxgi has just
                // disposed. The pipeline must therefore be rebuilt too.
                _video.Reset();
                return null;
            }
            // A real capture clears the failure count and marks the image as fresh.
            if (captured == true) { _dxgiFailures = 0; _imageAt = Environment.TickCount64; }
            // A timeout still yields a frame when a key frame is due and an earlier image is held:
            // the last texture is re-encoded so the viewer can resync on a static screen. A size
            // mismatch (null) never encodes.
            if (captured is not true && (captured is null || !(key && _dxgi.HasFrame))) return null;
            var texture = _dxgi.Frame!;
            var packet = _video.Encode(e => e.Encode(texture, request.CapturedMs, key), request.CapturedMs);
            // A missing packet falls back to tiles only once the pipeline reports itself
            // unavailable. Otherwise no frame is sent.
            if (packet is null) { useTiles = !_video.Available; return null; }
            return RemoteFrame.H264((byte)index, request.Number, request.CapturedMs, m.Width, m.Height, packet.Key, packet.Data);
        }
        else
        {
            var stride = m.Width * 4;
            if (_buffer.Length != stride * m.Height)
            {
                _buffer = new byte[stride * m.Height];
                key = true;
            }
            if (!CaptureInto(m, index, key))
                return null;
            // Without a duplicator, an empty diff means the screen did not change, and the encode
            // is skipped.
            if (_dxgi is null && _differ.Diff(_buffer, m.Width, m.Height, stride, key).Count == 0)
                return null;
            var pixels = _buffer;
            var packet = _video.Encode(e => e.Encode(pixels, stride, request.CapturedMs, key), request.CapturedMs);
            if (packet is null)
            {
                useTiles = !_video.Available;
                return null;
            }
            return RemoteFrame.H264((byte)index, request.Number, request.CapturedMs, m.Width, m.Height, packet.Key, packet.Data);
        }
    }

    private bool KeepDisplayOn(bool key)
    {
        var now = Environment.TickCount64;
        var first = _awakeAt == long.MinValue;
        // The execution state is reasserted every 30 s, so display and system sleep stay blocked.
        if (first || now - _awakeAt > 30_000)
        {
            _awakeAt = now;
            Native.SetThreadExecutionState(Native.ES_CONTINUOUS | Native.ES_DISPLAY_REQUIRED | Native.ES_SYSTEM_REQUIRED);
        }
        if (_dxgiFailures >= 5 && now - _dxgiFailedAt > DxgiRetryMs)
            _dxgiFailures = 0; // retry the efficient path eventually; cheap (≤1 attempt / 30 s)
        // Without a duplicator, the image always counts as stale.
        var imageStale = _dxgi is null || now - _imageAt > StaleImageMs;
        var wake = first || (key && imageStale);
        // A wake nudge goes out only on the first call, or on a key frame while the image is
        // stale. It is limited to once per 10 s and skipped while the local user was active within
        // the last 30 s.
        if (!wake || (_nudgedAt != long.MinValue && now - _nudgedAt <= 10_000) || Native.IdleMilliseconds() < IdleBeforeNudgeMs)
            return false;
        _nudgedAt = now;
        return true;
    }

    private void DxgiFailed(Exception ex)
    {
        _dxgiFailures++;
        _dxgiFailedAt = Environment.TickCount64;
        ResetDxgi();
    }

    private void EnsureDxgi(StationMonitor m, int index)
    {
        // The duplicator is reused only for the same monitor index.
        if (_dxgi is not null && _dxgiMonitor == index)
            return;
        ResetDxgi();
        _dxgi = DxgiDuplicator.Create(m);
        _dxgiMonitor = index;
    }

    private void ResetDxgi()
    {
        _dxgi?.Dispose();
        _dxgi = null;
        _dxgiMonitor = -1;
        _dxgiHasImage = false;
    }

    /// <summary>
    /// Fills <see cref="_buffer"/> with the monitor's pixels: DXGI Desktop Duplication first, GDI
    /// when DXGI is not allowed, keeps failing or has no image yet. False means no new image.
    /// </summary>
    private bool CaptureInto(StationMonitor m, int index, bool key)
    {
        if (_allowDxgi && _dxgiFailures < 5)
        {
            try
            {
                EnsureDxgi(m, index);
                // No duplicator, or one whose output size differs from the monitor list (null),
                // leaves the frame to GDI; a real mode change fails the acquire and rebuilds it.
                var captured = _dxgi?.Capture(_buffer, m.Width * 4, key ? 100 : 30);
                if (captured == true)
                {
                    _dxgiFailures = 0;
                    _dxgiHasImage = true;
                    _imageAt = Environment.TickCount64;
                    return true;
                }
                // A timeout leaves the last image in the buffer: it is sent again only as a key
                // frame. Before the first image GDI fills in.
                if (captured == false && _dxgiHasImage)
                    return key;
            }
            catch (Exception ex) when (ex is SharpGen.Runtime.SharpGenException or COMException or InvalidOperationException)
            {
                DxgiFailed(ex);
            }
        }
        return CaptureGdi(m);
    }

    private unsafe bool CaptureGdi(StationMonitor m)
    {
        try
        {
            using var bitmap = new Bitmap(m.Width, m.Height, PixelFormat.Format32bppRgb); // BGRA
            using (var g = Graphics.FromImage(bitmap))
                g.CopyFromScreen(m.X, m.Y, 0, 0, new Size(m.Width, m.Height),
                    CopyPixelOperation.SourceCopy);
            var data = bitmap.LockBits(new Rectangle(0, 0, m.Width, m.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
            try
            {
                var rowBytes = m.Width * 4;
                for (var y = 0; y < m.Height; y++)
                {
                    // The long arithmetic keeps the offset from overflowing int on tall screens.
                    // Rows are copied one by one because the bitmap stride may exceed Width * 4.
                    var row = new ReadOnlySpan<byte>((byte*)data.Scan0 + (long)y * data.Stride, rowBytes);
                    row.CopyTo(_buffer.AsSpan(y * rowBytes, rowBytes));
                }
            }
            finally { bitmap.UnlockBits(data); }
            return true;
        }
        catch (Exception ex) when (ex is Win32Exception or ExternalException or ArgumentException)
        {
            // GDI failures yield false, so the caller sends no frame.
            return false;
        }
    }

    /// <summary>BGRA tile -> JPEG.</summary>
    public static unsafe byte[] EncodeJpeg(byte[] pixels, int stride, DirtyRect rect, int quality)
    {
        // The array stays pinned while the bitmap wraps its memory. The bitmap is disposed inside
        // this block.
        fixed (byte* origin = pixels)
        {
            // The tile is wrapped in place using the full buffer's stride. For example, with a
            // 1920-wide screen (stride 7680), a tile at (64, 32) starts at byte 32*7680 + 64*4 =
            // 246016.
            var pointer = (IntPtr)(origin + (long)rect.Y * stride + rect.X * 4);
            using var bitmap = new Bitmap(rect.Width, rect.Height, stride, PixelFormat.Format32bppRgb, pointer);
            // The capacity guess is a quarter of the pixel count, so a 64x64 tile starts at 1024
            // bytes.
            using var ms = new MemoryStream(rect.Width * rect.Height / 4);
            using var parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)Math.Clamp(quality, 30, 95));
            bitmap.Save(ms, JpegCodec, parameters);
            return ms.ToArray();
        }
    }

    public void Dispose()
    {
        // The pipeline is disposed first because its encoder may share the duplicator's device.
        _video.Dispose();
        ResetDxgi();
        // ES_CONTINUOUS alone clears the display and system requirements set while capturing.
        Native.SetThreadExecutionState(Native.ES_CONTINUOUS);
    }
}

/// <summary>
/// Per-monitor capture via DXGI Desktop Duplication on the monitor's real adapter. Unlike
/// GDI+BitBlt, DXGI renders secure-desktop / UAC content, which otherwise captures black.
/// </summary>
internal sealed class DxgiDuplicator : IDisposable
{
    private readonly Vortice.Direct3D11.ID3D11Device _device;
    private readonly Vortice.Direct3D11.ID3D11DeviceContext _context;
    private readonly Vortice.DXGI.IDXGIOutputDuplication _duplication;
    private Vortice.Direct3D11.ID3D11Texture2D? _staging;
    private Vortice.Direct3D11.ID3D11Texture2D? _frame;
    private readonly int _width, _height;

    private DxgiDuplicator(Vortice.Direct3D11.ID3D11Device device, Vortice.DXGI.IDXGIOutputDuplication duplication, int width, int height)
    {
        _device = device;
        _context = device.ImmediateContext;
        _duplication = duplication;
        _width = width;
        _height = height;
    }

    public Vortice.Direct3D11.ID3D11Device Device => _device;
    public Vortice.Direct3D11.ID3D11Texture2D? Frame => _frame;
    public bool HasFrame { get; private set; }

    private Vortice.Direct3D11.ID3D11Texture2D Staging => _staging ??= _device.CreateTexture2D(new Vortice.Direct3D11.Texture2DDescription
    {
        Width = (uint)_width,
        Height = (uint)_height,
        MipLevels = 1,
        ArraySize = 1,
        Format = Vortice.DXGI.Format.B8G8R8A8_UNorm,
        SampleDescription = new Vortice.DXGI.SampleDescription(1, 0),
        Usage = Vortice.Direct3D11.ResourceUsage.Staging,
        CPUAccessFlags = Vortice.Direct3D11.CpuAccessFlags.Read
    });

    public static DxgiDuplicator? Create(StationMonitor monitor)
    {
        using var factory = Vortice.DXGI.DXGI.CreateDXGIFactory1<Vortice.DXGI.IDXGIFactory1>();
        for (uint adapterIndex = 0; factory.EnumAdapters1(adapterIndex, out var adapter).Success; adapterIndex++)
        {
            using (adapter)
            for (uint outputIndex = 0; adapter.EnumOutputs(outputIndex, out var output).Success; outputIndex++)
            {
                using (output)
                {
                    var description = output.Description;
                    var desktop = description.DesktopCoordinates;
                    // Outputs are matched by top-left desktop coordinate. Rotated outputs are
                    // skipped, so a rotated monitor yields null.
                    if (desktop.Left != monitor.X || desktop.Top != monitor.Y ||
                        description.Rotation is not (Vortice.DXGI.ModeRotation.Identity or Vortice.DXGI.ModeRotation.Unspecified))
                        continue;
                    // BGRA support is required; the video-support flag allows the decoded texture
                    // to be consumed by the encoder's colour converter without another readback.
                    if (Vortice.Direct3D11.D3D11.D3D11CreateDevice(adapter, Vortice.Direct3D.DriverType.Unknown,
                        Vortice.Direct3D11.DeviceCreationFlags.BgraSupport | Vortice.Direct3D11.DeviceCreationFlags.VideoSupport,
                        null, out var device).Failure) Vortice.Direct3D11.D3D11.D3D11CreateDevice(adapter,
                        Vortice.Direct3D.DriverType.Unknown, Vortice.Direct3D11.DeviceCreationFlags.BgraSupport, null, out device).CheckError();
                    Vortice.DXGI.IDXGIOutputDuplication duplication;
                    try
                    {
                        MediaFoundationRuntime.Protect(device);
                        using var output1 = output.QueryInterface<Vortice.DXGI.IDXGIOutput1>();
                        duplication = output1.DuplicateOutput(device);
                    }
                    catch
                    {
                        device.Dispose();
                        throw;
                    }
                    // The size comes from the output's desktop rectangle, not from the monitor
                    // list.
                    return new DxgiDuplicator(device, duplication, desktop.Right - desktop.Left, desktop.Bottom - desktop.Top);
                }
            }
        }
        return null;
    }

    /// <summary>Returns false on timeout; true with <paramref name="target"/> filled; null on a mismatched buffer.</summary>
    public unsafe bool? Capture(byte[] target, int stride, int timeoutMs)
    {
        // Only a tightly packed buffer of at least the full frame size is accepted.
        if (stride != _width * 4 || target.Length < stride * _height)
            return null;

        var acquired = _duplication.AcquireNextFrame((uint)timeoutMs, out var info, out var resource);
        // On timeout nothing was acquired. Returning before the try block avoids calling
        // ReleaseFrame with no frame held.
        if (acquired == Vortice.DXGI.ResultCode.WaitTimeout) return false;
        acquired.CheckError();
        try
        {
            // With no present time and no accumulated frames, only pointer or metadata changed, so
            // there is no new image. The frame is still released in finally.
            if (info.LastPresentTime == 0 && info.AccumulatedFrames == 0) return false;
            using var texture = resource.QueryInterface<Vortice.Direct3D11.ID3D11Texture2D>();
            var staging = Staging;
            _context.CopyResource(staging, texture);
            var map = _context.Map(staging, 0, Vortice.Direct3D11.MapMode.Read, 0);
            try
            {
                for (var y = 0; y < _height; y++)
                {
                    // The row pitch may be wider than the tight stride, so each row is copied
                    // separately.
                    var row = new ReadOnlySpan<byte>((byte*)map.DataPointer + y * (long)map.RowPitch, stride);
                    row.CopyTo(target.AsSpan(y * stride, stride));
                }
            }
            finally { _context.Unmap(staging, 0); }
            return true;
        }
        finally
        {
            resource?.Dispose();
            // Every successful AcquireNextFrame must be released before the next acquire can
            // succeed.
            _duplication.ReleaseFrame();
        }
    }

    /// <summary>Keeps the latest desktop as a private GPU texture instead of copying to system RAM.</summary>
    public bool? CaptureTexture(int timeoutMs)
    {
        var acquired = _duplication.AcquireNextFrame((uint)timeoutMs, out var info, out var resource);
        if (acquired == Vortice.DXGI.ResultCode.WaitTimeout) return false;
        acquired.CheckError();
        try
        {
            if (info.LastPresentTime == 0 && info.AccumulatedFrames == 0) return false;
            using var texture = resource.QueryInterface<Vortice.Direct3D11.ID3D11Texture2D>();
            var description = texture.Description;
            // A different size, such as after a resolution change, returns null and leaves the
            // previously held frame untouched.
            if (description.Width != (uint)_width || description.Height != (uint)_height) return null;
            _frame ??= _device.CreateTexture2D(new Vortice.Direct3D11.Texture2DDescription
            {
                Width = (uint)_width,
                Height = (uint)_height,
                MipLevels = 1,
                ArraySize = 1,
                Format = Vortice.DXGI.Format.B8G8R8A8_UNorm,
                SampleDescription = new Vortice.DXGI.SampleDescription(1, 0),
                Usage = Vortice.Direct3D11.ResourceUsage.Default,
                BindFlags = Vortice.Direct3D11.BindFlags.ShaderResource | Vortice.Direct3D11.BindFlags.RenderTarget
            });
            // The duplication texture is only valid until ReleaseFrame, so it is copied into a
            // texture this object owns.
            _context.CopyResource(_frame, texture);
            // HasFrame stays true from here on, so later key frames can reuse this texture after a
            // timeout.
            HasFrame = true;
            return true;
        }
        finally
        {
            resource?.Dispose();
            _duplication.ReleaseFrame();
        }
    }

    public void Dispose()
    {
        _staging?.Dispose();
        _frame?.Dispose();
        _duplication.Dispose();
        _context.Dispose();
        // The device is released last, after the resources created from it.
        _device.Dispose();
    }
}
