// STAND-IN for the Windows screen (a device the station captures); not part of the product. It paints a changing
// test picture (a fixed gradient with a square that moves one step per capture) and returns frames through the
// project's own TileDiffer and RemoteFrame, as raw BGRA tiles, echoing the request's Number and CapturedMs.
using DraraRia.Link.Stations;

namespace DraraRia.Stubs.Desktop;

/// <summary>A one-monitor desktop of <c>width × height</c> pixels whose picture changes on every capture.</summary>
public sealed class StandInDesktop(int width = 320, int height = 200) : IStationDesktop
{
    private const int Box = 32;
    private readonly TileDiffer _differ = new();
    private readonly byte[] _pixels = new byte[width * height * 4];
    private int _step;
    private bool _painted;

    public IReadOnlyList<StationMonitor> Monitors { get; } = [new StationMonitor(0, "stand-in", 0, 0, width, height, true)];
    public string CaptureKind => "stand-in";
    public string DesktopKind => "normal";

    public RemoteFrame? Capture(StationCaptureRequest request)
    {
        if (request.Monitor != 0) return null;
        Paint(_step++);
        // The first picture always goes whole: TileDiffer treats it as new.
        var key = request.Key || !_painted;
        _painted = true;
        var stride = width * 4;
        var dirty = _differ.Diff(_pixels, width, height, stride, key);
        if (dirty.Count == 0) return null;
        var tiles = dirty.Select(r => new RemoteTile(r.X, r.Y, r.Width, r.Height, RemoteTile.Raw, TileDiffer.Crop(_pixels, stride, r))).ToList();
        return new RemoteFrame(0, request.Number, request.CapturedMs, width, height, key, RemoteTile.Raw, tiles);
    }

    /// <summary>The pointer sits in the middle of the moving square.</summary>
    public (int X, int Y, bool Visible)? Cursor(int monitor) => monitor == 0 ? (BoxX(_step) + Box / 2, height / 2, true) : null;

    private int BoxX(int step) => step * 8 % Math.Max(1, width - Box);

    private void Paint(int step)
    {
        var x0 = BoxX(step);
        var y0 = (height - Box) / 2;
        for (var y = 0; y < height; y++)
            for (var x = 0; x < width; x++)
            {
                var i = (y * width + x) * 4;
                var inBox = x >= x0 && x < x0 + Box && y >= y0 && y < y0 + Box;
                _pixels[i] = inBox ? (byte)(step * 40) : (byte)(x * 255 / width);
                _pixels[i + 1] = inBox ? (byte)255 : (byte)(y * 255 / height);
                _pixels[i + 2] = inBox ? (byte)0 : (byte)128;
                _pixels[i + 3] = 255;
            }
    }

    public void Dispose() { }
}
