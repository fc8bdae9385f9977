/*
 * Encodes BGRA frames to H.264 on the GPU through a hardware Media Foundation transform. Each
 * frame goes into a shared BGRA upload texture (or arrives as a caller's texture), is converted
 * into one of three NV12 textures, and is wrapped in a DXGI surface sample. The sample is fed to
 * the transform either synchronously or, for async transforms, by waiting on events that a
 * background thread copies into a queue. Output samples are pulled, their bytes joined into one
 * packet, and parameter sets are ensured on it. MftOutput holds the pull and allocation steps that
 * both encoders share.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using SharpGen.Runtime;
using Vortice.Direct3D11;
using Vortice.DXGI;
using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media;

/// <summary>
/// MFT sprzętowy na wejściu GPU.
/// </summary>
internal sealed class H264HardwareEncoder : H264Encoder
{
    /// <summary>
    /// Number of NV12 textures rotated through, so a texture is written again only every third
    /// frame.
    /// </summary>
    private const int Ring = 3;

    private readonly string _name;
    private readonly ID3D11Device _device;
    private readonly ID3D11DeviceContext _context;
    private readonly IMFTransform _transform;
    private readonly IMFDXGIDeviceManager? _manager;
    private readonly CodecApi? _api;
    private readonly GpuVideoConverter _converter;
    private readonly bool _async;
    private readonly bool _providesSamples;
    private readonly int _outputSize;
    private readonly IMFMediaEventGenerator? _events;
    /// <summary>
    /// Background thread that blocks on transform events; it runs only for async transforms.
    /// </summary>
    private readonly Thread? _pump;
    private ID3D11Texture2D? _upload;
    private int _ring;
    /// <summary>
    /// Input credits: raised by each TransformNeedInput event and spent by each ProcessInput in
    /// SubmitAsync.
    /// </summary>
    private int _needInput;
    /// <summary>
    /// Parameter-set state kept across frames and passed by ref to AnnexB.EnsureParameterSets.
    /// </summary>
    private byte[]? _parameterSets;
    private bool _disposed;
    private readonly ID3D11Texture2D[] _nv12 = new ID3D11Texture2D[Ring];
    private readonly BlockingCollection<(MediaEventTypes Type, int Status)> _queue = new();
    /// <summary>
    /// Last sample time in 100 ns units; starting at -1 lets the first frame take time 0.
    /// </summary>
    private long _lastTime = -1;

    public H264HardwareEncoder(IMFActivate activate, string name, ID3D11Device device,
        H264EncoderSettings settings) : base(settings, 16)
    {
        _name = name;
        _device = device;
        _context = device.ImmediateContext;
        MediaFoundationRuntime.Protect(device);

        _transform = activate.ActivateObject<IMFTransform>();
        try
        {
            bool async;
            using (var attrs = _transform.Attributes)
            {
                // A transform that cannot report the async attribute is treated as synchronous. An
                // async transform must be unlocked before it accepts further calls.
                try { async = attrs.GetUInt32(TransformAttributeKeys.TransformAsync) != 0; }
                catch (SharpGenException) { async = false; }
                if (async)
                    attrs.Set(TransformAttributeKeys.TransformAsyncUnlock, 1u);
                try { attrs.Set(Mf.LowLatency, 1u); }
                catch (SharpGenException) { } // część MFT nie zna atrybutu
            }
            _async = async;

            // The DXGI device manager, reset to this device and handed to the transform, lets it
            // read the NV12 GPU surfaces directly.
            _manager = MediaFactory.MFCreateDXGIDeviceManager();
            _manager.ResetDevice(device).CheckError();
            _transform.ProcessMessage(TMessageType.MessageSetD3DManager, (nuint)_manager.NativePointer);

            _api = CodecApi.From(_transform);
            Configure(_api, settings, hardware: true);

            // The output type is set before the input type, the order Media Foundation encoders
            // negotiate in; the bitrate is applied once both are set.
            using (var output = OutputType(PaddedWidth, PaddedHeight, settings))
                _transform.SetOutputType(0, output, 0);
            using (var input = InputType(PaddedWidth, PaddedHeight, Fps))
                _transform.SetInputType(0, input, 0);

            SetBitrate(_api, BitrateKbps);

            var info = _transform.GetOutputStreamInfo(0);
            // MFT_OUTPUT_STREAM_PROVIDES_SAMPLES | MFT_OUTPUT_STREAM_CAN_PROVIDE_SAMPLES
            _providesSamples = (info.Flags & (Mf.OutputProvidesSamples | Mf.OutputCanProvideSamples)) != 0;
            // The size of allocated output buffers is at least one byte per padded pixel, whatever
            // the transform reports.
            _outputSize = Math.Max((int)info.Size, PaddedWidth * PaddedHeight);

            // Converts the Width×Height BGRA source into padded NV12 for the encoder.
            _converter = new GpuVideoConverter(device, Width, Height, PaddedWidth, PaddedHeight, toNv12: true);

            for (var i = 0; i < Ring; i++)
            {
                _nv12[i] = GpuVideoConverter.Texture(
                    device, PaddedWidth, PaddedHeight, Format.NV12,
                    BindFlags.RenderTarget);
            }

            if (async)
            {
                _events = _transform.QueryInterface<IMFMediaEventGenerator>();
                // The pump copies only the event type and status into the queue and disposes the
                // event at once. A failed GetEvent ends the loop, and CompleteAdding then stops
                // further adds.
                _pump = new Thread(() =>
                {
                    while (!_disposed)
                    {
                        IMFMediaEvent evt;
                        try { evt = _events.GetEvent(0); }
                        catch (SharpGenException) { break; }
                        using (evt) _queue.Add((evt.EventType, evt.Status.Code));
                    }
                    _queue.CompleteAdding();
                }) { IsBackground = true, Name = "rcm-h264-events" };
                _pump.Start();
            }

            // Streaming is started only after types, bitrate and textures are ready. Any failure
            // above releases what was created and rethrows.
            _transform.ProcessMessage(TMessageType.MessageNotifyBeginStreaming, 0);
            _transform.ProcessMessage(TMessageType.MessageNotifyStartOfStream, 0);
        }
        catch
        {
            Release();
            throw;
        }
    }

    public override string Kind => "hw:" + _name;
    public override ID3D11Device Device => _device;

    public override H264Packet? Encode(ReadOnlySpan<byte> bgra, int stride, long timeMs, bool forceKey)
    {
        // The upload texture is created on first use and reused for every later CPU frame.
        _upload ??= GpuVideoConverter.Texture(_device, Width, Height, Format.B8G8R8A8_UNorm,
            BindFlags.ShaderResource | BindFlags.RenderTarget);
        // Only stride*(Height-1)+Width*4 bytes are needed, because the last row carries no
        // padding. For example, 1920×1080 with stride 7680 gives 7680*1079+7680 = 8,294,400 bytes.
        _context.UpdateSubresource<byte>(bgra.Slice(0, stride * (Height - 1) + Width * 4),
            _upload, 0, (uint)stride);
        return Encode(_upload, timeMs, forceKey);
    }

    public override H264Packet? Encode(ID3D11Texture2D bgra, long timeMs, bool forceKey)
    {
        // Picks the next ring texture, so consecutive frames never share an NV12 surface.
        var texture = _nv12[_ring++ % Ring];
        _converter.Convert(bgra, 0, texture);

        using var buffer = MediaFactory.MFCreateDXGISurfaceBuffer(
            typeof(ID3D11Texture2D).GUID, texture, 0, false);
        // The DXGI buffer's current length is set to its contiguous size so that the sample
        // reports a full frame.
        using (var d2 = buffer.QueryInterface<IMF2DBuffer>())
            buffer.CurrentLength = d2.ContiguousLength;

        using var sample = MediaFactory.MFCreateSample();
        sample.AddBuffer(buffer);
        // Milliseconds become 100 ns units, kept strictly increasing. Two frames at 40 ms get
        // 400000 and then 400001. At 30 fps the duration is 10000000/30 = 333333.
        var at = Math.Max(timeMs * 10000, _lastTime + 1);
        _lastTime = at;
        sample.SampleTime = at;
        sample.SampleDuration = 10000000 / Fps;

        // The first frame and any frame asked for are forced to be key frames.
        if (forceKey || FramesEncoded == 0)
            _api?.SetUInt32(CodecApi.ForceKeyFrame, 1);

        var outputs = new List<byte[]>();
        if (_async) SubmitAsync(sample, outputs);
        else SubmitSync(sample, outputs);

        FramesEncoded++;
        var packet = MftOutput.Combine(outputs);
        // Returns null when the transform produced no output for this frame; the frame is still
        // counted.
        return packet is null ? null : packet with
        {
            Data = AnnexB.EnsureParameterSets(packet.Data, ref _parameterSets, SequenceHeader(_transform)),
        };
    }

    /// <summary>
    /// Feeds one sample to an async transform. It first handles events already queued, then waits
    /// for an input credit for up to 3 s on the first frame or 1 s later, and throws if none
    /// arrives. After the input it waits up to 1000 or 120 ms for at least one new output, then
    /// drains whatever events remain without waiting.
    /// </summary>
    private void SubmitAsync(IMFSample sample, List<byte[]> outputs)
    {
        var sw = Stopwatch.StartNew();
        while (_queue.TryTake(out var queued)) Handle(queued, outputs);
        var inputBudget = FramesEncoded == 0 ? 3000 : 1000;
        while (_needInput == 0)
        {
            if (!_queue.TryTake(out var e, Math.Max(1, inputBudget - (int)sw.ElapsedMilliseconds)))
                throw new InvalidOperationException("koder sprzętowy nie przyjmuje klatek");
            Handle(e, outputs);
        }

        _transform.ProcessInput(0, sample, 0);
        _needInput--;
        var before = outputs.Count;
        var wait = Stopwatch.StartNew();
        var outputBudget = FramesEncoded == 0 ? 1000 : 120;
        while (outputs.Count == before && wait.ElapsedMilliseconds < outputBudget)
        {
            if (_queue.TryTake(out var e, Math.Max(1, outputBudget - (int)wait.ElapsedMilliseconds)))
                Handle(e, outputs);
        }

        while (_queue.TryTake(out var e)) Handle(e, outputs);
    }

    /// <summary>
    /// Turns a queued event into its effect: one input credit, one output pulled, or an exception
    /// carrying the status. Other event types are ignored.
    /// </summary>
    private void Handle((MediaEventTypes Type, int Status) e, List<byte[]> outputs)
    {
        switch (e.Type)
        {
            case MediaEventTypes.TransformNeedInput:
                _needInput++;
                break;
            case MediaEventTypes.TransformHaveOutput:
                PullOne(outputs);
                break;
            case MediaEventTypes.Error:
                throw new InvalidOperationException($"koder sprzętowy: błąd 0x{e.Status:X8}");
        }
    }

    private void PullOne(List<byte[]> outputs)
    {
        // A sample is allocated only when the transform does not supply its own; the using
        // disposes it after its bytes are copied.
        using var allocated = _providesSamples ? null : MftOutput.Allocate(_outputSize);
        var status = MftOutput.Pull(_transform, allocated, out var sample, out var own);
        // On a stream change, the first available output type is set again and no bytes are taken
        // from this event.
        if (status == MftOutput.Status.StreamChange)
        {
            using var current = _transform.GetOutputAvailableType(0, 0);
            _transform.SetOutputType(0, current, 0);
            return;
        }
        if (status != MftOutput.Status.Sample || sample is null) return;
        outputs.Add(Mf.SampleBytes(sample));
        if (own) sample.Dispose();
    }

    /// <summary>
    /// When the transform refuses input, pending output is pulled first and the input is retried
    /// once. Output is then pulled again.
    /// </summary>
    private void SubmitSync(IMFSample sample, List<byte[]> outputs)
    {
        try
        {
            _transform.ProcessInput(0, sample, 0);
        }
        catch (SharpGenException ex) when (Mf.Is(ex, Mf.NotAccepting))
        {
            PullAll(outputs);
            _transform.ProcessInput(0, sample, 0);
        }
        PullAll(outputs);
    }

    private void PullAll(List<byte[]> outputs)
    {
        // At most 16 outputs are pulled per call; the loop stops early once the transform asks for
        // more input.
        for (var guard = 0; guard < 16; guard++)
        {
            using var allocated = _providesSamples ? null : MftOutput.Allocate(_outputSize);
            var status = MftOutput.Pull(_transform, allocated, out var sample, out var own);
            if (status == MftOutput.Status.NeedMoreInput) break;
            if (status == MftOutput.Status.StreamChange)
            {
                using var current = _transform.GetOutputAvailableType(0, 0);
                _transform.SetOutputType(0, current, 0);
                continue;
            }
            outputs.Add(Mf.SampleBytes(sample!));
            if (own) sample!.Dispose();
        }
    }

    protected override bool ApplyBitrate(int kbps) => SetBitrate(_api, kbps);

    public override void Dispose()
    {
        if (_disposed) return;
        try { _transform.ProcessMessage(TMessageType.MessageNotifyEndOfStream, 0); }
        catch (SharpGenException) { }
        Release();
    }

    /// <summary>
    /// Runs from both Dispose and a failed constructor, so every field it touches may still be
    /// unassigned. Setting _disposed and shutting down the transform let the pump thread leave
    /// GetEvent; Join waits at most 1 s for it.
    /// </summary>
    void Release()
    {
        _disposed = true;
        try
        {
            using (var shutdown = _transform.QueryInterfaceOrNull<IMFShutdown>())
                shutdown?.Shutdown();
        }
        catch (SharpGenException) { }
        _pump?.Join(1000);
        _events?.Dispose();
        foreach (var t in _nv12) t?.Dispose();
        _upload?.Dispose();
        _converter?.Dispose();
        _api?.Dispose();
        _manager?.Dispose();
        _transform.Dispose();
    }
}

internal static class MftOutput
{
    public enum Status { Sample, NeedMoreInput, StreamChange }

    /// <summary>
    /// Calls ProcessOutput with one buffer on stream 0 and disposes any events it returns. The
    /// need-more-input and stream-change results are returned as statuses, and any other failure
    /// throws. The sample is marked owned unless it is the same native object as the provided one,
    /// whose disposal stays with the caller.
    /// </summary>
    public static Status Pull(IMFTransform transform, IMFSample? provided,
        out IMFSample? sample, out bool owned)
    {
        var buffer = new OutputDataBuffer { StreamID = 0, Sample = provided };
        var result = transform.ProcessOutput(ProcessOutputFlags.None, 1, ref buffer, out _);
        buffer.Events?.Dispose();

        sample = null;
        owned = false;
        const int NeedMoreInput = unchecked((int)0xC00D6D72);
        const int StreamChange = unchecked((int)0xC00D6D61);
        if (result.Code == NeedMoreInput) return Status.NeedMoreInput;
        if (result.Code == StreamChange) return Status.StreamChange;

        result.CheckError();
        sample = buffer.Sample;
        owned = provided is null || sample is null
            || sample.NativePointer != provided.NativePointer;
        return Status.Sample;
    }

    /// <summary>
    /// Creates a sample with one memory buffer of at least 4096 bytes.
    /// </summary>
    public static IMFSample Allocate(int size)
    {
        var sample = MediaFactory.MFCreateSample();
        using var buffer = MediaFactory.MFCreateMemoryBuffer(Math.Max(4096, size));
        sample.AddBuffer(buffer);
        return sample;
    }

    public static H264Packet? Combine(List<byte[]> outputs)
    {
        if (outputs.Count == 0) return null;
        // A single output is used as is; several are joined in pull order. The key flag comes from
        // scanning the joined bytes for an IDR.
        byte[] data = outputs.Count == 1 ? outputs[0] : [.. outputs.SelectMany(o => o)];
        return new H264Packet(data, AnnexB.ContainsIdr(data));
    }

    /// <summary>
    /// Empties the reused output buffer so the next pull writes from its start.
    /// </summary>
    public static void Reset(IMFSample sample)
    {
        using var buffer = sample.GetBufferByIndex(0);
        buffer.CurrentLength = 0;
    }
}
