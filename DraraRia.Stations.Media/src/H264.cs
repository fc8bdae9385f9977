/*
 * Splits H.264 Annex B byte streams into NAL units, puts SPS/PPS parameter sets back in front of
 * IDR frames, and decodes access units into BGRA pixel buffers through a Media Foundation
 * transform. AnnexB.Units is the scanner that the other AnnexB helpers build on.
 * EnsureParameterSets keeps the last seen parameter sets in a cache that the caller owns.
 * H264Decoder sets its input and NV12 output types lazily on the first Decode. After that, each
 * access unit becomes one input sample, and the decoder makes up to 32 output pulls, converting
 * each frame either on the GPU (when a D3D11 device manager was attached) or on the CPU from a
 * locked buffer.
 */
using SharpGen.Runtime;
using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media;

/// <summary>
/// Type is the low five bits of the unit's first byte. Offset is where that byte sits in the
/// scanned data, just past the start code, and Length runs up to the next start code.
/// </summary>
public readonly record struct NalUnit(int Type, int Offset, int Length);

public static class AnnexB
{
    /// <summary>
    /// NAL unit type numbers from the H.264 standard: IDR slice, non-IDR slice, SEI, sequence and
    /// picture parameter sets, access unit delimiter.
    /// </summary>
    public const int Idr = 5, Slice = 1, Sei = 6, Sps = 7, Pps = 8, Aud = 9;

    /// <summary>
    /// Example: 00 00 01 67 AA 00 00 00 01 68 BB gives (Type 7, Offset 3, Length 2) and (Type 8,
    /// Offset 9, Length 2). The zero that opens the four-byte start code is trimmed off the first
    /// unit, and bytes before the first start code belong to no unit.
    /// </summary>
    public static List<NalUnit> Units(ReadOnlySpan<byte> data)
    {
        List<NalUnit> units = [];
        // -1 means no start code has been seen yet, so data without any start code gives an empty
        // list.
        int start = -1;
        
        // Stopping at i + 2 < Length keeps data[i + 2] in range.
        for (int i = 0; i + 2 < data.Length; i++)
        {
            if (data[i] == 0 && data[i + 1] == 0 && data[i + 2] == 1)
            {
                if (start >= 0) units.Add(Unit(data, start, TrimZeros(data, start, i)));
                start = i + 3;
                // This skips the start code. Together with the loop's i++, the scan resumes at the
                // unit's first payload byte, so the code's own 01 is never re-read.
                i += 2;
            }
        }
        
        // The last unit runs to the end of the data. A start code that ends the buffer leaves
        // start == Length and adds nothing.
        if (start >= 0 && start < data.Length) units.Add(Unit(data, start, data.Length));
        return units;
    }

    // a start code may begin with an extra zero byte (0 0 0 1) that would otherwise end up in the unit before it
    static int TrimZeros(ReadOnlySpan<byte> data, int start, int end)
    {
        while (end > start && data[end - 1] == 0) end--;
        // If every byte from start to end is zero, end falls back to start, and Unit then makes a
        // zero-length unit of type 0.
        return end;
    }

    /// <summary>
    /// An empty unit gets type 0, which matches none of the constants above.
    /// </summary>
    static NalUnit Unit(ReadOnlySpan<byte> data, int start, int end)
        => new(start < end ? data[start] & 0x1f : 0, start, end - start);

    /// <summary>
    /// Each call re-scans the whole buffer.
    /// </summary>
    public static bool ContainsIdr(ReadOnlySpan<byte> data) => Units(data).Any(u => u.Type == Idr);

    public static bool HasParameterSets(ReadOnlySpan<byte> data)
    {
        List<NalUnit> units = Units(data);
        // Both sets must appear somewhere in the data, in any order.
        return units.Any(u => u.Type == Sps) && units.Any(u => u.Type == Pps);
    }

    // the parameter-set units of an access unit, each behind its own start code, ready to ride in front of an
    // IDR that arrives without them
    public static byte[]? ParameterSets(ReadOnlySpan<byte> data)
    {
        using System.IO.MemoryStream stream = new();
        foreach (NalUnit unit in Units(data))
        {
            if (unit.Type is Sps or Pps)
            {
                // The four-byte start code is written whatever form the source used, so the result
                // is valid Annex B on its own.
                stream.Write([0, 0, 0, 1]);
                stream.Write(data.Slice(unit.Offset, unit.Length));
            }
        }
        
        // Null, rather than an empty array, when the data holds no SPS or PPS, so callers can test
        // for it with is null.
        return stream.Length > 0 ? stream.ToArray() : null;
    }

    // A decoder cannot start at an IDR without an SPS and PPS, and an idle encoder's sequence header is the only
    // place they are guaranteed to exist - so they are remembered and put back in front
    public static byte[] EnsureParameterSets(byte[] accessUnit, ref byte[]? cached, byte[]? sequenceHeader = null)
    {
        List<NalUnit> units = Units(accessUnit);
        bool sps = units.Any(u => u.Type == Sps), pps = units.Any(u => u.Type == Pps), idr = units.Any(u => u.Type == Idr);
        // An access unit that carries both sets replaces the cache with its own sets and passes
        // through unchanged.
        if (sps && pps)
        {
            cached = ParameterSets(accessUnit);
            return accessUnit;
        }
        
        // The sequence header is read only while the cache is empty. After that, only an access
        // unit with both sets replaces the cache.
        if (cached is null && sequenceHeader is { Length: > 0 }) cached = ParameterSets(sequenceHeader);
        // Non-IDR units, and IDRs with nothing cached, come back as the same array, not a copy. An
        // IDR that carries just one of the two sets still gets the full cached pair in front.
        if (!idr || cached is null) return accessUnit;
        // Example: 30 bytes of cached sets and a 1000-byte IDR give a 1030-byte array with the
        // sets first.
        byte[] result = new byte[cached.Length + accessUnit.Length];
        cached.CopyTo(result, 0);
        accessUnit.CopyTo(result, cached.Length);
        return result;
    }
}

// Media Foundation H.264 decoder with NV12 output -> premultiplied BGRA. NVDEC comes for free through MFT +
// D3D11-aware manager.
public sealed class H264Decoder : IDisposable
{
    /// <summary>
    /// Every input sample and output frame goes through this transform.
    /// </summary>
    readonly IMFTransform _transform;
    readonly CodecApi? _api;
    readonly Vortice.Direct3D11.ID3D11Device? _device;
    /// <summary>
    /// Non-null exactly when the hardware path was set up; Kind and IsHardware test it.
    /// </summary>
    readonly IMFDXGIDeviceManager? _manager;
    /// <summary>
    /// Stays false until the first Decode sets the media types and sends the streaming messages;
    /// until then, Flush does nothing.
    /// </summary>
    bool _inputSet;
    int _outWidth, _outHeight, _outStride;
    /// <summary>
    /// When true, Drain passes no sample and the transform hands out its own frames.
    /// </summary>
    bool _providesSamples;
    /// <summary>
    /// Bytes allocated per output sample when the caller has to supply it.
    /// </summary>
    int _outputSize;
    /// <summary>
    /// Last timestamp sent, in 100 ns units. Starting at -1 lets the first frame use time 0.
    /// </summary>
    long _lastTime = -1;
    GpuVideoConverter? _converter;
    (int, int, int, int) _converterKey;
    Vortice.Direct3D11.ID3D11Texture2D? _bgra, _staging;
    /// <summary>
    /// Picks the first synchronous decoder that takes H.264 and gives NV12, and throws
    /// NotSupportedException if Media Foundation fails to start or no decoder is found.
    /// </summary>
    public H264Decoder(bool allowHardware = true)
    {
        if (!MediaFoundationRuntime.EnsureStarted()) throw new NotSupportedException("Media Foundation");
        using (IMFActivateCollection activates = MediaFoundationRuntime.Enumerate(TransformCategoryGuids.VideoDecoder,
                   (uint)(MFT_EnumFlag.SyncMFT | MFT_EnumFlag.SortAndFilter), VideoFormatGuids.H264, VideoFormatGuids.NV12))
        {
            IMFActivate activate = activates.FirstOrDefault() ?? throw new NotSupportedException("H.264 MFT");
            _transform = activate.ActivateObject<IMFTransform>();
        }
        
        using (IMFAttributes mftAttributes = _transform.Attributes)
        {
            // Attributes that the transform rejects are skipped; the decoder still works without
            // them.
            try { mftAttributes.Set(Mf.LowLatency, 1u); } catch (SharpGenException) { }
            bool d3dAware = false;
            try { d3dAware = mftAttributes.GetUInt32(TransformAttributeKeys.D3D11Aware) != 0; } catch (SharpGenException) { }
            // The hardware path is used only when hardware is allowed, the transform reports D3D11
            // awareness, and RCM_STATION_NO_DXVA is not "1".
            if (allowHardware && d3dAware && Environment.GetEnvironmentVariable("RCM_STATION_NO_DXVA") != "1")
            {
                try
                {
                    _device = MediaFoundationRuntime.CreateVideoDevice(null);
                    if (_device is not null)
                    {
                        _manager = MediaFactory.MFCreateDXGIDeviceManager();
                        _manager.ResetDevice(_device).CheckError();
                        // With the manager attached, output frames arrive as D3D11 textures, which
                        // Convert detects through IMFDXGIBuffer.
                        _transform.ProcessMessage(TMessageType.MessageSetD3DManager, (nuint)_manager.NativePointer);
                    }
                }
                catch (SharpGenException)
                {
                    // Undoes partial setup so that _manager is null and output stays in system
                    // memory.
                    _manager?.Dispose(); _manager = null;
                    _device?.Dispose(); _device = null;
                }
            }
        }
        
        _api = CodecApi.From(_transform);
        // CodecApi.From may give null, so low-latency mode is optional.
        _api?.SetBool(CodecApi.LowLatencyMode, true);
    }

    public string Kind => _manager is not null ? "dxva" : "sw";
    public bool IsHardware => _manager is not null;

    // One access unit in, zero or more BGRA frames written into 'target' (caller supplies capacity)
    public bool Decode(ReadOnlySpan<byte> accessUnit, long timeMs, int width, int height, byte[] target)
    {
        // Example: 1280x720 needs 3,686,400 bytes.
        if (target.Length < width * height * 4) throw new ArgumentException("BGRA", nameof(target));
        // The first call fixes the input size from its own width and height, rounded up to even
        // (1279x719 becomes 1280x720). Later calls do not change it.
        if (!_inputSet)
        {
            using IMFMediaType inputType = Mf.VideoType(VideoFormatGuids.H264, (width + 1) & ~1, (height + 1) & ~1, 30);
            _transform.SetInputType(0, inputType, 0);
            SelectOutput();
            _transform.ProcessMessage(TMessageType.MessageNotifyBeginStreaming, 0);
            _transform.ProcessMessage(TMessageType.MessageNotifyStartOfStream, 0);
            _inputSet = true;
        }
        
        // MFT wants monotonic times
        long t = Math.Max(timeMs * 10_000, _lastTime + 1);
        // Remembered for the clamp above: two calls at 40 ms give 400000 and then 400001.
        _lastTime = t;
        using IMFSample sample = Mf.MemorySample(accessUnit, t, 333333);
        // Each converted frame overwrites target, so when several come out of one call, the last
        // one is what remains.
        bool any = false;
        try { _transform.ProcessInput(0, sample, 0); }
        catch (SharpGenException e) when (Mf.Is(e, Mf.NotAccepting))
        {
            // Pending output is drained before the same sample is sent again; a second refusal
            // throws.
            any |= Drain(width, height, target);   // MF_E_NOTACCEPTING
            _transform.ProcessInput(0, sample, 0);
        }
        
        // Draining right after input lets a frame made from this unit come back from this call.
        any |= Drain(width, height, target);
        
        // frames follow immediately; never waits a frame period before handing them over
        return any;
    }

    public void Flush()
    {
        if (_inputSet) _transform.ProcessMessage(TMessageType.MessageCommandFlush, 0);
    }

    void SelectOutput()
    {
        // Walks the available output types in order until an NV12 one is found. Running out of
        // types throws NotSupportedException. This also runs again after a stream change.
        for (int i = 0; ; i++)
        {
            IMFMediaType type;
            try { type = _transform.GetOutputAvailableType(0, i); }
            catch (SharpGenException) { throw new NotSupportedException("NV12"); }
            using (type)
            {
                if (type.GetGUID(MediaTypeAttributeKeys.Subtype) != VideoFormatGuids.NV12) continue;
                _transform.SetOutputType(0, type, 0);
                MediaFactory.UnpackSize(type.GetUInt64(MediaTypeAttributeKeys.FrameSize), out uint w, out uint h);
                _outWidth = (int)w; _outHeight = (int)h;
                // When the type has no default stride, the frame width is used.
                try { _outStride = (int)type.GetUInt32(MediaTypeAttributeKeys.DefaultStride); } catch (SharpGenException) { _outStride = _outWidth; }
                OutputStreamInfo info = _transform.GetOutputStreamInfo(0);
                // MFT_OUTPUT_STREAM_PROVIDES_SAMPLES | MFT_OUTPUT_STREAM_CAN_PROVIDE_SAMPLES
                _providesSamples = (info.Flags & (Mf.OutputProvidesSamples | Mf.OutputCanProvideSamples)) != 0;
                // At least one NV12 frame: 1920x1088 needs 1920*1088*3/2 = 3,133,440 bytes.
                _outputSize = Math.Max(info.Size, _outWidth * _outHeight * 3 / 2);
                break;
            }
        }
    }

    // pull every available frame. dispose a frame as soon as it is out of the decoder: DXVA decoders hand out a
    // finite pool of surfaces and stop producing once they are all held
    bool Drain(int width, int height, byte[] target)
    {
        bool any = false;
        // The 32-pull cap ends the loop even if the transform keeps reporting format changes or
        // giving no frame.
        for (int guard = 0; guard < 32; guard++)
        {
            using IMFSample? provided = _providesSamples ? null : MftOutput.Allocate(_outputSize);
            // owned tells whether the frame has to be disposed here.
            MftOutput.Status status = MftOutput.Pull(_transform, provided, out IMFSample? frame, out bool owned);
            if (status == MftOutput.Status.NeedMoreInput) break;
            if (status == MftOutput.Status.StreamChange) { SelectOutput(); continue; }
            if (frame is null) continue;
            // The copied area is the smaller of the requested and decoded sizes, while the target
            // row pitch stays width*4. For example, 1920x1080 requested from a 1920x1088 frame
            // copies 1920x1080.
            try { Convert(frame, Math.Min(width, _outWidth), Math.Min(height, _outHeight), width, target); any = true; }
            finally { if (owned) frame.Dispose(); }
        }
        
        return any;
    }

    /// <summary>
    /// Whichever path runs, BGRA rows are written at a pitch of targetWidth*4 bytes.
    /// </summary>
    unsafe void Convert(IMFSample sample, int width, int height, int targetWidth, byte[] target)
    {
        using IMFMediaBuffer buffer = sample.GetBufferByIndex(0);

        // DXVA: the frame is a texture on the decoder's device - convert it there and read back the small BGRA
        if (_device is not null && buffer.QueryInterfaceOrNull<IMFDXGIBuffer>() is { } dxgiBuffer)
        {
            using (dxgiBuffer)
            using (Vortice.Direct3D11.ID3D11Texture2D nv12 = new(dxgiBuffer.GetResource(typeof(Vortice.Direct3D11.ID3D11Texture2D).GUID)))
            {
                Vortice.Direct3D11.Texture2DDescription nd = nv12.Description;
                // The crop is rounded up to even and capped at the texture size; + binds before &,
                // so 1279 becomes 1280.
                int srcW = Math.Min(width + 1 & ~1, (int)nd.Width), srcH = Math.Min(height + 1 & ~1, (int)nd.Height);
                // The converter and textures are reused across frames and rebuilt only when the
                // key changes.
                if (_converter is null || _converterKey != ((int)nd.Width, (int)nd.Height, srcW, srcH))
                {
                    _converter?.Dispose(); _bgra?.Dispose(); _staging?.Dispose();
                    _converter = new GpuVideoConverter(_device, (int)nd.Width, (int)nd.Height, srcW, srcH, false, srcW, srcH);
                    _bgra = GpuVideoConverter.Texture(_device, srcW, srcH, Vortice.DXGI.Format.B8G8R8A8_UNorm, Vortice.Direct3D11.BindFlags.RenderTarget);
                    
                    // the render target cannot carry CPU read flags, so it is copied to a staging texture that is mapped
                    _staging = _device.CreateTexture2D(new Vortice.Direct3D11.Texture2DDescription
                    {
                        Width = (uint)srcW,
                        Height = (uint)srcH,
                        MipLevels = 1,
                        ArraySize = 1,
                        Format = Vortice.DXGI.Format.B8G8R8A8_UNorm,
                        SampleDescription = new Vortice.DXGI.SampleDescription(1, 0),
                        Usage = Vortice.Direct3D11.ResourceUsage.Staging,
                        CPUAccessFlags = Vortice.Direct3D11.CpuAccessFlags.Read,
                    });
                    _converterKey = ((int)nd.Width, (int)nd.Height, srcW, srcH);
                }
                
                // SubresourceIndex selects the array slice that the decoder wrote this frame into.
                _converter.Convert(nv12, (int)dxgiBuffer.SubresourceIndex, _bgra);
                Vortice.Direct3D11.ID3D11DeviceContext ctx = _device.ImmediateContext;
                ctx.CopyResource(_staging, _bgra);
                Vortice.Direct3D11.MappedSubresource map = ctx.Map(_staging, 0, Vortice.Direct3D11.MapMode.Read);
                try
                {
                    // Only width*4 bytes of each mapped row are copied, skipping the row-pitch
                    // padding and any rows beyond height.
                    int w = width * 4;
                    for (int y = 0; y < height; y++)

                        new ReadOnlySpan<byte>((byte*)map.DataPointer + y * (long)map.RowPitch, w)

                            .CopyTo(target.AsSpan(y * targetWidth * 4, w));
                }
                finally { ctx.Unmap(_staging, 0); }
                // Returning here keeps a GPU frame from reaching the CPU paths below.
                return;
            }
        }
        
        if (buffer.QueryInterfaceOrNull<IMF2DBuffer>() is { } buffer2D)
        {
            using (buffer2D)
            {
                buffer2D.Lock2D(out nint scan, out int pitch);
                // The pitch comes from Lock2D, not from the media type.
                try { Nv12Converter.Nv12ToBgra((byte*)scan, pitch, _outHeight, width, height, target, targetWidth * 4); }
                finally { buffer2D.Unlock2D(); }
            }
        }
        else
        {
            buffer.Lock(out nint data, out _, out _);
            // Without a 2D interface, the pitch is taken as the larger of the type's stride and
            // the frame width.
            try { Nv12Converter.Nv12ToBgra((byte*)data, Math.Max(_outStride, _outWidth), _outHeight, width, height, target, targetWidth * 4); }
            finally { buffer.Unlock(); }
        }
    }

    /// <summary>
    /// The D3D11 device goes last, after the textures, converter, transform and manager that were
    /// built on it.
    /// </summary>
    public void Dispose()
    {
        _converter?.Dispose();
        _bgra?.Dispose(); _staging?.Dispose();
        _api?.Dispose();
        _transform.Dispose();
        _manager?.Dispose();
        _device?.Dispose();
    }
}
