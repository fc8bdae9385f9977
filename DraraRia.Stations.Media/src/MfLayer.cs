using System.Runtime.InteropServices;
using SharpGen.Runtime;
using Vortice.DXGI;
using Vortice.Mathematics;
using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media;

/// <summary>
/// Kody, GUID-y i pomocnicze wywołania Media Foundation (nagłówki mfapi.h / mfobjects.h), których Vortice
/// nie wystawia.
/// </summary>
internal static class Mf
{
    // Kody HRESULT Media Foundation.
    public const int NeedMoreInput = unchecked((int)0xC00D6D72);
    public const int StreamChange = unchecked((int)0xC00D6D61);
    public const int NotAccepting = unchecked((int)0xC00D36B5);
    public const int NoEvents = unchecked((int)0xC00D3E80);
    public const int Shutdown = unchecked((int)0xC00D3E85);

    public const int OutputProvidesSamples = 0x00000100;
    public const int OutputCanProvideSamples = 0x00000200;

    /// <summary>Czy wyjątek biblioteki niesie ten kod — i kodowanie HRESULT, i gołe <c>ResultCode.Code</c>.</summary>
    public static bool Is(SharpGenException ex, int hr) => ex.HResult == hr || ex.ResultCode.Code == hr;

    /// <summary>
    /// Typ medialny wideo. Ustawia rozmiar klatki, tempo, proporcje piksela
    /// i <c>INTERLACE_MODE</c> = progresywny.
    /// </summary>
    public static IMFMediaType VideoType(Guid subtype, int width, int height, int fps)
    {
        IMFMediaType type = MediaFactory.MFCreateMediaType();
        type.Set(MediaTypeAttributeKeys.MajorType, MediaTypeGuids.Video);
        type.Set(MediaTypeAttributeKeys.Subtype, subtype);
        type.Set(MediaTypeAttributeKeys.FrameSize, MediaFactory.PackSize((uint)width, (uint)height));
        // fps of zero or below becomes 1/1, so the frame rate is never zero.
        type.Set(MediaTypeAttributeKeys.FrameRate, MediaFactory.PackRatio(Math.Max(1, fps), 1));
        type.Set(MediaTypeAttributeKeys.InterlaceMode, (uint)VideoInterlaceMode.Progressive);
        type.Set(MediaTypeAttributeKeys.PixelAspectRatio, MediaFactory.PackRatio(1, 1));
        return type;
    }

    /// <summary>Bajty próbki, spłaszczone do jednego bloku (enkoder ma prawo dać ich więcej niż jeden).</summary>
    public static byte[] SampleBytes(IMFSample sample)
    {
        using IMFMediaBuffer buffer = sample.ConvertToContiguousBuffer();
        // Only length valid bytes are copied; maximum is the capacity and is ignored.
        buffer.Lock(out nint pointer, out int maximum, out int length);
        try
        {
            var bytes = new byte[length];
            Marshal.Copy(pointer, bytes, 0, length);
            return bytes;
        }
        finally
        {
            // Runs even if the copy throws, so the buffer never stays locked.
            buffer.Unlock();
        }
    }

    /// <summary>Próbka z bloku pamięci, ustawiona na wejście MFT.</summary>
    public static unsafe IMFSample MemorySample(ReadOnlySpan<byte> data, long time, long duration)
    {
        // At least one byte, so empty input still yields a valid buffer with CurrentLength 0.
        IMFMediaBuffer buffer = MediaFactory.MFCreateMemoryBuffer(Math.Max(1, data.Length));
        buffer.Lock(out nint pointer, out _, out _);
        data.CopyTo(new Span<byte>((void*)pointer, data.Length));
        buffer.Unlock();
        // Tells the MFT how many bytes are real; otherwise the buffer reports no data.
        buffer.CurrentLength = data.Length;

        IMFSample sample = MediaFactory.MFCreateSample();
        sample.AddBuffer(buffer);
        // Drops this reference only; the sample keeps its own. The caller owns the returned
        // sample.
        buffer.Dispose();
        sample.SampleTime = time;
        sample.SampleDuration = duration;
        return sample;
    }

    public static readonly Guid LowLatency = new("9c27891a-ed7a-40e1-88e8-b22727a024ee");
    public static readonly Guid AdapterLuid = new("1d39518c-e220-4da8-a07f-ba172552d6b1");
    public static readonly Guid YuvMatrix = new("3e23d450-2c75-4d25-a00e-b91670d12327");
    public static readonly Guid CleanPoint = new("9cdf01d8-a0f0-43ba-b077-eaa06cbd728a");
    public static readonly Guid TransformClsid = new("6821c42b-65a4-4e82-99bc-9a88205ecd0c");
    public static readonly Guid MsH264Encoder = new("6ca50344-051a-4ded-9779-a43305165e35");
    public static readonly Guid H264DecoderProfile = new("1b81be68-a0c7-11d3-b984-00c04f2e73c5");

    /// <summary>Nazwa bloku <c>MFT_FRIENDLY_NAME_Attribute</c> — dopóki MFT nie ma aktywnej instancji, żyje tylko w atrybutach.</summary>
    public static string Name(IMFActivate activate)
    {
        try
        {
            // A missing name falls back to "?".
            return activate.GetAllocatedString(TransformAttributeKeys.MftFriendlyNameAttribute) ?? "?";
        }
        catch (SharpGenException)
        {
            return "?";
        }
    }

    /// <summary>
    /// LUID adaptera, na którym działa MFT; <c>null</c>, gdy atrybutu brak.
    /// </summary>
    public static ulong? Luid(IMFActivate activate)
    {
        try
        {
            // Any SharpGen failure here, including a missing attribute, gives null rather than an
            // exception.
            return activate.GetUInt64(AdapterLuid);
        }
        catch (SharpGenException)
        {
            return null;
        }
    }
}

/// <summary>
/// Ustawienia kodeka przez <c>ICodecAPI</c> bloku MFT (codecapi.h): wartości VARIANT pod GUID-ami właściwości,
/// wołane wprost przez tablicę metod interfejsu COM.
/// </summary>
internal sealed unsafe class CodecApi : IDisposable
{
    private static readonly Guid Iid = new("901db4c7-31ce-41a2-85dc-8fa0bf41b8da");

    public static readonly Guid LowLatencyMode = new("9c27891a-ed7a-40e1-88e8-b22727a024ee");
    public static readonly Guid RateControlMode = new("1c0608e9-370c-4710-8a58-cb6181c42423");
    public static readonly Guid BPictureCount = new("8d390aac-dc5c-4200-b57f-814d04babab2");
    public static readonly Guid GopSize = new("95f31b26-95a4-41aa-9303-246a7fc6eef1");
    public static readonly Guid MeanBitRate = new("f7222374-2144-4815-b550-a37f8e12ee52");
    public static readonly Guid MaxBitRate = new("9651eae4-39b9-4ebf-85ef-d7f444ec7465");
    public static readonly Guid ForceKeyFrame = new("398c1b98-8353-475a-9ef2-8f265d260345");

    // VARTYPE values, and the ICodecAPI vtable slots after IUnknown's three.
    private const ushort VtBool = 11, VtUI4 = 19;
    private const int GetValueSlot = 8, SetValueSlot = 9;

    private nint _pointer;

    private CodecApi(nint pointer) => _pointer = pointer;

    /// <summary><c>ICodecAPI</c> bloku; <c>null</c>, gdy blok go nie wystawia.</summary>
    public static CodecApi? From(IMFTransform transform) =>
        Marshal.QueryInterface(transform.NativePointer, in Iid, out nint pointer) >= 0 && pointer != 0 ? new CodecApi(pointer) : null;

    /// <summary>VT_BOOL; <c>false</c>, gdy kodek odrzuci wartość.</summary>
    public bool SetBool(Guid api, bool value) => Set(api, new Variant { Type = VtBool, Data = value ? -1 : 0 });

    /// <summary>VT_UI4; <c>false</c>, gdy kodek odrzuci wartość.</summary>
    public bool SetUInt32(Guid api, uint value) => Set(api, new Variant { Type = VtUI4, Data = (nint)value });

    /// <summary>Bieżąca wartość VT_UI4; <c>null</c>, gdy kodek jej nie poda.</summary>
    public uint? GetUInt32(Guid api)
    {
        Variant value = default;
        if (Call(GetValueSlot, api, &value) < 0) return null;
        if (value.Type == VtUI4) return (uint)value.Data;
        // Any other type may own memory (a BSTR, an interface); VT_UI4 owns none.
        VariantClear(&value);
        return null;
    }

    private bool Set(Guid api, Variant value) => Call(SetValueSlot, api, &value) >= 0;

    private int Call(int slot, Guid api, Variant* value) =>
        ((delegate* unmanaged[Stdcall]<nint, Guid*, Variant*, int>)(*(nint**)_pointer)[slot])(_pointer, &api, value);

    public void Dispose()
    {
        if (_pointer == 0) return;
        Marshal.Release(_pointer);
        _pointer = 0;
    }

    [DllImport("oleaut32.dll")]
    private static extern int VariantClear(Variant* value);

    /// <summary>VARIANT: typ, trzy zarezerwowane słowa i unia wielkości dwóch wskaźników (16 bajtów na x86, 24 na x64).</summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct Variant
    {
        public ushort Type;
        private ushort _reserved1, _reserved2, _reserved3;
        /// <summary>Początek unii: ulVal i boolVal leżą w jej młodszych bajtach.</summary>
        public nint Data;
        private nint _record;
    }
}

/// <summary>
/// Programowe konwersje BGRA↔NV12 (BT.601) — dla enkodera programowego, który nie przyjmie tekstury,
/// i dla maszyny bez GPU. Duże klatki są liczone równolegle.
/// </summary>
public static class Nv12Converter
{
    /// <summary>
    /// 640*480 = 307200 pixels of visible image; smaller frames are converted on the calling
    /// thread.
    /// </summary>
    private const int ParallelPixels = 640 * 480;

    /// <summary>
    /// BGRA → NV12. <paramref name="nv12"/> ma co najmniej
    /// <c>paddedWidth*(paddedHeight+(paddedHeight+1)/2)</c> bajtów, <paramref name="stride"/> to krok wiersza BGRA.
    /// Wiersze i kolumny poza obrazem, aż do <paramref name="paddedWidth"/> i <paramref name="paddedHeight"/>,
    /// są wypełniane czernią.
    /// </summary>
    public static unsafe void BgraToNv12(
        ReadOnlySpan<byte> bgra, int stride, int width, int height, Span<byte> nv12, int paddedWidth, int paddedHeight)
    {
        if (nv12.Length < (long)paddedWidth * (paddedHeight + (paddedHeight + 1) / 2))
        {
            throw new ArgumentException("NV12", nameof(nv12));
        }

        // The pointers are copied to nint so the local function passed to Parallel.For can read
        // them. Parallel.For returns only after all rows finish, so the fixed block keeps both
        // spans pinned for the whole conversion.
        nint SourcePointer;
        nint DestinationPointer;
        fixed (byte* source = bgra)
        fixed (byte* destination = nv12)
        {
            SourcePointer = (nint)source;
            DestinationPointer = (nint)destination;
            // Rounds up, so a padded height of 1081 gives 541 pairs.
            int pairRows = (paddedHeight + 1) / 2;
            if ((long)width * height >= ParallelPixels)
            {
                // Each pair writes only its own two luma rows and one chroma row, so parallel
                // pairs never touch the same bytes.
                Parallel.For(0, pairRows, ConvertRowPair);
            }
            else
            {
                for (int pair = 0; pair < pairRows; pair++)
                {
                    ConvertRowPair(pair);
                }
            }
        }

        // Dwa wiersze na raz — tego samego bloku chroma 2×2.
        unsafe void ConvertRowPair(int pair)
        {
            byte* source = (byte*)SourcePointer;
            byte* destination = (byte*)DestinationPointer;
            // The interleaved chroma plane follows the luma plane directly.
            byte* chroma = destination + (long)paddedWidth * paddedHeight;
            for (int pass = 0; pass < 2 && pair * 2 + pass < paddedHeight; pass++)
            {
                int y = pair * 2 + pass;
                byte* line = destination + (long)y * paddedWidth;
                if (y >= height)
                {
                    // 16 is luma black; with chroma 128 the padding rows decode to black.
                    new Span<byte>(line, paddedWidth).Fill(16);
                    continue;
                }
                byte* src = source + (long)y * stride;
                for (int x = 0; x < width; x++, src += 4)
                {
                    // White gives ((220*255+128)>>8)+16 = 235, and black gives 16.
                    line[x] = (byte)(((47 * src[2] + 157 * src[1] + 16 * *src + 128) >> 8) + 16);
                }
                for (int x = width; x < paddedWidth; x++)
                {
                    line[x] = 16;
                }
            }

            // One chroma row per pair, with paddedWidth bytes holding alternating U and V for each
            // 2×2 block.
            byte* chromaRow = chroma + (long)pair * paddedWidth;
            // An odd last row is paired with itself, so the block never reads past the image.
            int topRow = Math.Min(pair * 2, height - 1);
            int bottomRow = Math.Min(pair * 2 + 1, height - 1);
            // A pair lying entirely in the padding gets neutral chroma.
            if (pair * 2 >= height)
            {
                new Span<byte>(chromaRow, paddedWidth).Fill(128);
                return;
            }
            for (int x = 0; x < paddedWidth; x += 2)
            {
                if (x >= width)
                {
                    chromaRow[x] = 128;
                    chromaRow[x + 1] = 128;
                    continue;
                }
                // An odd last column reuses itself as the right neighbour.
                int right = Math.Min(x + 1, width - 1);
                byte* a = source + (long)topRow * stride + x * 4;
                byte* b = source + (long)topRow * stride + right * 4;
                byte* c = source + (long)bottomRow * stride + x * 4;
                byte* e = source + (long)bottomRow * stride + right * 4;
                int blue = a[0] + b[0] + c[0] + e[0];
                int green = a[1] + b[1] + c[1] + e[1];
                int red = a[2] + b[2] + c[2] + e[2];
                // The four-pixel sums are four times the average, so >>10 means divide by 256*4.
                // Grey gives 0 because the coefficients sum to 0.
                chromaRow[x] = (byte)Math.Clamp(128 + ((-26 * red - 86 * green + 112 * blue + 512) >> 10), 0, 255);
                chromaRow[x + 1] = (byte)Math.Clamp(128 + ((112 * red - 102 * green - 10 * blue + 512) >> 10), 0, 255);
            }
        }
    }

    /// <summary>
    /// NV12 → BGRA, skala BT.601. <paramref name="pitch"/> to krok planu Y, <paramref name="planeHeight"/>
    /// to wysokość planu Y w buforze; <paramref name="bgra"/> ma co najmniej <paramref name="stride"/>*<paramref name="height"/> bajtów.
    /// </summary>
    public static unsafe void Nv12ToBgra(byte* nv12, int pitch, int planeHeight, int width, int height, Span<byte> bgra, int stride)
    {
        // Only the destination is checked; the caller must keep nv12 valid for pitch*planeHeight
        // plus the chroma rows until the call returns.
        if (bgra.Length < stride * height)
        {
            throw new ArgumentException("BGRA", nameof(bgra));
        }

        nint SourcePointer;
        nint DestinationPointer;
        fixed (byte* destination = bgra)
        {
            SourcePointer = (nint)nv12;
            DestinationPointer = (nint)destination;
            if ((long)width * height >= ParallelPixels)
            {
                Parallel.For(0, height, ConvertRow);
            }
            else
            {
                for (int y = 0; y < height; y++)
                {
                    ConvertRow(y);
                }
            }
        }

        unsafe void ConvertRow(int y)
        {
            byte* source = (byte*)(SourcePointer + (long)y * pitch);
            // The chroma plane starts after pitch*planeHeight bytes; one chroma row serves luma
            // rows y and y+1.
            byte* chroma = (byte*)(SourcePointer + (long)pitch * planeHeight + (long)(y / 2) * pitch);
            byte* line = (byte*)DestinationPointer + (long)y * stride;
            for (int x = 0; x < width; x++, line += 4)
            {
                // 298/256 stretches the 16–235 range to 0–255. For example, Y = 235 gives
                // (298*219+128)>>8 = 255.
                int c = 298 * (source[x] - 16);
                // x & ~1 selects the U byte of the pixel pair; V is the byte after it.
                int blue = chroma[x & ~1] - 128;
                int red = chroma[(x & ~1) + 1] - 128;
                line[0] = Clip((c + 541 * blue + 128) >> 8);
                line[1] = Clip((c - 55 * blue - 136 * red + 128) >> 8);
                line[2] = Clip((c + 459 * red + 128) >> 8);
                // Alpha is always fully opaque.
                line[3] = 0xFF;
            }
        }
    }

    private static byte Clip(int value) => (byte)(value < 0 ? 0 : value > 255 ? 255 : value);
}
