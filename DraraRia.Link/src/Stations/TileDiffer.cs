/*
 * Finds which parts of a BGRA frame changed since the previous call, keeping its own packed copy
 * of the last frame to compare against. Diff checks the buffer and returns the whole frame when
 * forced or when the size changes. Otherwise it compares 64x64 tiles one tile row at a time, joins
 * neighbouring changed tiles into runs, copies those runs into the stored copy, and lets Merge
 * stack runs of equal X and width from consecutive rows. Crop extracts one rectangle as tightly
 * packed rows.
 */
namespace DraraRia.Link.Stations;

/// <summary>對比各 64x64 塊，並把連續塊合併成少數幾個長方形。</summary>
public sealed class TileDiffer
{
    public const int TileSize = 64;

    private byte[] _previous = [];
    private bool[] _changed = [];
    private int _width, _height;

    /// <summary>
    /// Zero width never matches a valid frame, so the next Diff treats it as a size change and
    /// returns a full update.
    /// </summary>
    public void Reset() => _width = 0;

    /// <summary>full=true 視為整張更新。</summary>
    public List<DirtyRect> Diff(ReadOnlySpan<byte> pixels, int width, int height, int stride, bool full)
    {
        // 維度一定是負的一律拒絕。sender 不經靜態宣告層驗證，width=-1 會讓下面的 x/y 變負而無界讀取。
        // stride 與 height 相乘在 32 bit 下會溢位，所以兩邊各自驗算。
        if (width <= 0 || height <= 0 || width > int.MaxValue / 4 ||
            stride < (long)width * 4 ||
            (long)width * 4 * height > int.MaxValue ||
            (long)(height - 1) * stride + width * 4L > pixels.Length)
            throw new ArgumentException("Invalid BGRA dimensions, stride or buffer.", nameof(pixels));
        // _previous is stored packed at width*4 bytes per row, whatever the caller's stride.
        var rowBytes = width * 4;
        if (_previous == null || _width != width || _height != height)
        {
            if (_previous == null || _previous.Length != rowBytes * height) _previous = new byte[rowBytes * height];
            _width = width; _height = height;
            full = true;
        }

        if (full)
        {
            // With no row padding the frame is copied in one block; otherwise it is copied row by
            // row.
            if (stride == rowBytes) pixels[..(rowBytes * height)].CopyTo(_previous);
            else for (var y = 0; y < height; y++)
                    pixels.Slice(y * stride, rowBytes).CopyTo(_previous.AsSpan(y * rowBytes, rowBytes));
            return [new DirtyRect(0, 0, width, height)];
        }

        var columns = (width + TileSize - 1) / TileSize;
        var rows = (height + TileSize - 1) / TileSize;
        var runs = new List<DirtyRect>();
        // Reused across calls and reallocated only when the column count changes.
        if (_changed.Length != columns) _changed = new bool[columns];
        var changed = _changed;

        for (var row = 0; row < rows; row++)
        {
            var y = row * TileSize;
            var tileHeight = Math.Min(TileSize, height - y);
            Array.Clear(changed);
            var any = false;

            for (var col = 0; col < columns; col++)
            {
                var offset = col * TileSize * 4;
                // The last column may be narrower: width 100 gives tiles of 64 and 36 pixels,
                // which is 256 and 144 bytes.
                var tileWidth = Math.Min(TileSize, width - col * TileSize) * 4;
                for (var line = y; line < y + tileHeight; line++)
                {
                    var current = pixels.Slice(line * stride + offset, tileWidth);
                    var previous = _previous.AsSpan(line * rowBytes + offset, tileWidth);
                    if (!current.SequenceEqual(previous))
                    {
                        changed[col] = true;
                        any = true;
                        // One differing line marks the whole tile, and the tile's remaining lines
                        // are not compared.
                        break;
                    }
                }
            }
            if (!any) continue;

            // 先把水平相鄰的合起來，再跟上一列對齊的累積成長方形。
            for (var col = 0; col < columns; col++)
            {
                if (!changed[col]) continue;
                var end = col;
                while (end + 1 < columns && changed[end + 1]) end++;
                var x = col * TileSize;
                // Example: width 100 with tiles 0 and 1 changed gives x = 0 and w = min(100, 128)
                // - 0 = 100.
                var w = Math.Min(width, (end + 1) * TileSize) - x;

                // Only changed runs are copied, because unchanged tiles already compared equal;
                // afterwards _previous matches the current frame.
                for (var line = y; line < y + tileHeight; line++)
                    pixels.Slice(line * stride + x * 4, w * 4)
                          .CopyTo(_previous.AsSpan(line * rowBytes + x * 4, w * 4));
                runs.Add(new DirtyRect(x, y, w, tileHeight));
                col = end;
            }
        }
        return Merge(runs);
    }

    internal static List<DirtyRect> Merge(List<DirtyRect> runs)
    {
        // Zero or one run needs no merging, and the input list itself is returned.
        if (runs.Count <= 1) return runs;
        var merged = new List<DirtyRect>(runs.Count);
        var pending = new Dictionary<(int X, int W), int>();
        foreach (var run in runs)
        {
            var key = (run.X, run.Width);
            // Only the latest rectangle per (X, Width) is tracked, so a run extends it only when
            // it starts exactly where that rectangle ends; after a gap row a new rectangle begins.
            if (pending.TryGetValue(key, out var i) && merged[i].Y + merged[i].Height == run.Y)
                merged[i] = merged[i] with { Height = merged[i].Height + run.Height };
            else
            {
                pending[key] = merged.Count;
                merged.Add(run);
            }
        }
        return merged;
    }

    public static byte[] Crop(ReadOnlySpan<byte> pixels, int stride, DirtyRect rect)
    {
        var rowBytes = rect.Width * 4;
        // Rows are packed at Width*4 bytes; the rectangle must lie inside the frame, since only
        // Slice's bounds checks guard it.
        var result = new byte[rowBytes * rect.Height];
        for (var y = 0; y < rect.Height; y++)
            pixels.Slice((rect.Y + y) * stride + rect.X * 4, rowBytes).CopyTo(result.AsSpan(y * rowBytes));
        return result;
    }
}
