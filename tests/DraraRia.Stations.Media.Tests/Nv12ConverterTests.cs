namespace DraraRia.Stations.Media.Tests;

public class Nv12ConverterTests
{
    // 3×3 picture, odd on both axes; (R, G, B) by [y, x]. The top-left 2×2 block mixes four colours, the other
    // blocks are of one colour each, so they come back from NV12 nearly unchanged.
    static readonly (int R, int G, int B)[,] Picture =
    {
        { (200, 40, 40), (40, 200, 40), (180, 160, 20) },
        { (40, 40, 200), (128, 128, 128), (180, 160, 20) },
        { (20, 120, 160), (20, 120, 160), (90, 30, 150) },
    };

    // BT.709, limited range (16–235 luma, 16–240 chroma), as the encoders' input type declares.
    static double Luma((double R, double G, double B) c) => 16 + (0.2126 * c.R + 0.7152 * c.G + 0.0722 * c.B) * 219 / 255;
    static double Cb((double R, double G, double B) c) => 128 + (-0.1146 * c.R - 0.3854 * c.G + 0.5 * c.B) * 224 / 255;
    static double Cr((double R, double G, double B) c) => 128 + (0.5 * c.R - 0.4542 * c.G - 0.0458 * c.B) * 224 / 255;

    static void Near(double expected, int actual, int tolerance) =>
        Assert.InRange(actual, expected - tolerance, expected + tolerance);

    [Fact]
    public unsafe void BgraToNv12_GivesTheYAndUvPlanes_PadsWithBlack_AndComesBack()
    {
        const int width = 3, height = 3, stride = 16, paddedWidth = 4, paddedHeight = 6;
        byte[] bgra = new byte[stride * height];
        Array.Fill(bgra, (byte)0xEE); // the 4 bytes past each row must not be read
        for (int y = 0; y < height; y++)
        for (int x = 0; x < width; x++)
        {
            (int r, int g, int b) = Picture[y, x];
            new byte[] { (byte)b, (byte)g, (byte)r, 255 }.CopyTo(bgra, y * stride + x * 4);
        }

        byte[] nv12 = new byte[paddedWidth * paddedHeight * 3 / 2];
        Nv12Converter.BgraToNv12(bgra, stride, width, height, nv12, paddedWidth, paddedHeight);

        for (int y = 0; y < paddedHeight; y++)
        for (int x = 0; x < paddedWidth; x++)
            Near(x < width && y < height ? Luma(Picture[y, x]) : 16, nv12[y * paddedWidth + x], 1);
        // one U,V pair per 2×2 block, the average of its pixels; an odd last row or column stands in for its missing
        // neighbour, and blocks wholly in the padding are neutral
        for (int row = 0; row < paddedHeight / 2; row++)
        for (int x = 0; x < paddedWidth; x += 2)
        {
            int at = paddedWidth * paddedHeight + row * paddedWidth + x;
            if (x >= width || row * 2 >= height)
            {
                Assert.Equal((128, 128), (nv12[at], nv12[at + 1]));
                continue;
            }
            (int R, int G, int B)[] block = [.. from dy in new[] { 0, 1 } from dx in new[] { 0, 1 }
                select Picture[Math.Min(row * 2 + dy, height - 1), Math.Min(x + dx, width - 1)]];
            (double, double, double) mean = (block.Average(p => p.R), block.Average(p => p.G), block.Average(p => p.B));
            Near(Cb(mean), nv12[at], 1);
            Near(Cr(mean), nv12[at + 1], 1);
        }

        byte[] back = new byte[width * 4 * height];
        fixed (byte* source = nv12)
            Nv12Converter.Nv12ToBgra(source, paddedWidth, paddedHeight, width, height, back, width * 4);
        for (int y = 0; y < height; y++)
        for (int x = 0; x < width; x++)
        {
            int at = (y * width + x) * 4;
            Assert.Equal(255, back[at + 3]);
            if (x < 2 && y < 2) continue; // the mixed block shares one chroma pair
            (int r, int g, int b) = Picture[y, x];
            Near(b, back[at], 4);
            Near(g, back[at + 1], 4);
            Near(r, back[at + 2], 4);
        }

        // An odd padded height has one more chroma row than half of it, so 3/2 of the luma plane is too short.
        Assert.Throws<ArgumentException>(() => Nv12Converter.BgraToNv12(bgra, stride, width, height,
            new byte[paddedWidth * height * 3 / 2], paddedWidth, height));
    }
}
