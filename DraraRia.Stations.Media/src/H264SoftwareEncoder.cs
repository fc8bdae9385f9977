/*
 * Encodes BGRA frames to H.264 on the CPU with a synchronous Media Foundation transform. Each
 * frame is converted into a reused padded NV12 byte array, wrapped in a memory sample with
 * strictly increasing timestamps, and given to the transform. Output is drained up to 16 samples
 * at a time into one packet. When the transform does not allocate samples, a single output sample
 * is created at setup and reset before every pull.
 */
using SharpGen.Runtime;
using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media;

internal sealed class H264SoftwareEncoder : H264Encoder
{
    private readonly IMFTransform _transform;
    private readonly CodecApi? _api;
    private readonly byte[] _nv12;
    private readonly IMFSample? _output;
    private readonly int _outputSize;
    private byte[]? _parameterSets;
    private long _lastTime = -1;

    public H264SoftwareEncoder(H264EncoderSettings settings) : base(settings, 2)
    {
        var activates = MediaFoundationRuntime.Enumerate(
            TransformCategoryGuids.VideoEncoder,
            (uint)(MFT_EnumFlag.SyncMFT | MFT_EnumFlag.SortAndFilter),
            VideoFormatGuids.NV12,
            VideoFormatGuids.H264);
        try
        {
            var candidates = activates.ToList();
            // Prefers the transform that IsMicrosoft matches, otherwise the first one found;
            // throws NotSupportedException when none exists. The enumeration is disposed either
            // way.
            var activate = candidates.FirstOrDefault(IsMicrosoft)
                ?? candidates.FirstOrDefault()
                ?? throw new NotSupportedException("H.264 MFT");
            _transform = activate.ActivateObject<IMFTransform>();
        }
        finally
        {
            activates.Dispose();
        }

        try
        {
            _api = CodecApi.From(_transform);
            Configure(_api, settings, hardware: false);

            using (var output = OutputType(PaddedWidth, PaddedHeight, settings))
                _transform.SetOutputType(0, output, 0);
            using (var input = InputType(PaddedWidth, PaddedHeight, Fps))
                _transform.SetInputType(0, input, 0);
            SetBitrate(_api, BitrateKbps);

            var info = _transform.GetOutputStreamInfo(0);
            // At least one full padded NV12 frame: for 1920×1088, 1920*1088*3/2 = 3,133,440 bytes.
            _outputSize = Math.Max((int)info.Size, PaddedWidth * PaddedHeight * 3 / 2);
            const int ProvidesSamples = 0x100; // MFT_OUTPUT_STREAM_PROVIDES_SAMPLES
            if ((info.Flags & ProvidesSamples) == 0) _output = MftOutput.Allocate(_outputSize);

            // One NV12 buffer is allocated here and overwritten on every frame.
            _nv12 = new byte[PaddedWidth * PaddedHeight * 3 / 2];

            _transform.ProcessMessage(TMessageType.MessageNotifyBeginStreaming, 0);
            _transform.ProcessMessage(TMessageType.MessageNotifyStartOfStream, 0);
        }
        catch
        {
            _api?.Dispose();
            _transform.Dispose();
            throw;
        }
    }

    static bool IsMicrosoft(IMFActivate activate)
    {
        try
        {
            return activate.GetGUID(Mf.TransformClsid) == Mf.MsH264Encoder;
        }
        catch (SharpGenException)
        {
            return false;
        }
    }

    public override string Kind => "sw";

    public override H264Packet? Encode(ReadOnlySpan<byte> bgra, int stride, long timeMs, bool forceKey)
    {
        Nv12Converter.BgraToNv12(bgra, stride, Width, Height, _nv12, PaddedWidth, PaddedHeight);

        // Same 100 ns timestamp rule as the hardware encoder: 40 ms becomes 400000, and a repeat
        // of 40 ms becomes 400001.
        var at = Math.Max(timeMs * 10000, _lastTime + 1);
        _lastTime = at;
        using var sample = Mf.MemorySample(_nv12, at, 10000000 / Fps);

        if (forceKey || FramesEncoded == 0)
            _api?.SetUInt32(CodecApi.ForceKeyFrame, 1);

        var outputs = new List<byte[]>();
        try
        {
            _transform.ProcessInput(0, sample, 0);
        }
        catch (SharpGenException ex) when (Mf.Is(ex, Mf.NotAccepting))
        {
            Drain(outputs);
            _transform.ProcessInput(0, sample, 0);
        }
        Drain(outputs);

        FramesEncoded++;
        var packet = MftOutput.Combine(outputs);
        // When no output came for this frame, null is returned.
        return packet is null ? null : packet with
        {
            Data = AnnexB.EnsureParameterSets(packet.Data, ref _parameterSets, SequenceHeader(_transform)),
        };
    }

    /// <summary>
    /// Pulls up to 16 outputs, resetting the shared sample before each pull. A stream change
    /// renegotiates the output type and keeps looping.
    /// </summary>
    private void Drain(List<byte[]> outputs)
    {
        for (var guard = 0; guard < 16; guard++)
        {
            if (_output is not null) MftOutput.Reset(_output);
            var status = MftOutput.Pull(_transform, _output, out var sample, out var own);
            if (status == MftOutput.Status.NeedMoreInput) return;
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

    /// <summary>
    /// The end-of-stream message is best effort. The shared output sample, codec API and transform
    /// are disposed afterwards.
    /// </summary>
    public override void Dispose()
    {
        try { _transform.ProcessMessage(TMessageType.MessageNotifyEndOfStream, 0); }
        catch (SharpGenException) { }
        _output?.Dispose();
        _api?.Dispose();
        _transform.Dispose();
    }
}
