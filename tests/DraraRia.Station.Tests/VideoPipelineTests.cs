using DraraRia.Link.Stations;
using DraraRia.Stations.Media;

namespace DraraRia.Station.Tests;

/// <summary>
/// Which H.264 encoder <see cref="VideoPipeline"/> runs: software only where it suits or is forced, kept while size
/// and rate hold, rebuilt when the rate cannot follow, and dropped for tiles once it fails. Without a Direct3D device
/// (GDI capture, as on a service desktop) the hardware stage is never asked.
/// </summary>
public sealed class VideoPipelineTests
{
    private readonly List<Encoder> _made = [];

    private VideoPipeline Pipeline(Func<Encoder, bool>? encodeFails = null) => new(
        (_, _) => throw new InvalidOperationException("no device, no hardware stage"),
        settings =>
        {
            var encoder = new Encoder(settings, encodeFails);
            _made.Add(encoder);
            return encoder;
        });

    private static StationCaptureRequest Request(int kbps, long ms, bool force = false)
        => new(0, false, 70, RemoteTile.H264, kbps, 30, 1, ms, force);

    [Fact]
    public void Software_runs_where_it_suits_and_is_rebuilt_only_for_size_or_a_rate_it_cannot_take()
    {
        var video = Pipeline();
        Assert.Null(video.Ensure(2560, 1440, null, Request(4000, 0)));
        Assert.True(video.Available);
        var forced = video.Ensure(2560, 1440, null, Request(4000, 0, force: true));
        Assert.Equal("sw", forced?.Kind);
        var first = video.Ensure(1280, 720, null, Request(4000, 0));
        Assert.True(_made[0].Disposed);
        // Software encodes at most every 30 ms, key frames excepted.
        Assert.NotNull(video.Encode(e => e.Encode([], 0, 50, false), 50));
        Assert.True(video.SkipFrame(79, key: false));
        Assert.False(video.SkipFrame(79, key: true));
        Assert.False(video.SkipFrame(80, key: false));
        // A small step (ratio 0.67..1.5) is kept; a big one within 3 s of the rebuild is kept too.
        Assert.Same(first, video.Ensure(1280, 720, null, Request(3000, 100)));
        Assert.Same(first, video.Ensure(1280, 720, null, Request(500, 2000)));
        // Past the 3 s window a rate the codec refused brings a new encoder at that rate.
        var rebuilt = video.Ensure(1280, 720, null, Request(8000, 4000));
        Assert.NotSame(first, rebuilt);
        Assert.Equal(8000, rebuilt!.BitrateKbps);
        Assert.Equal(3, _made.Count);
    }

    [Fact]
    public void A_rate_refused_inside_the_window_and_asked_for_again_after_it_brings_a_new_encoder()
    {
        var video = Pipeline();
        var first = video.Ensure(1280, 720, null, Request(4000, 0));
        Assert.Same(first, video.Ensure(1280, 720, null, Request(500, 2000)));
        Assert.Equal(4000, first!.BitrateKbps);
        var rebuilt = video.Ensure(1280, 720, null, Request(500, 4000));
        Assert.NotSame(first, rebuilt);
        Assert.Equal(500, rebuilt!.BitrateKbps);
    }

    [Fact]
    public void A_failing_software_encoder_falls_back_to_tiles_once_with_a_key_frame()
    {
        var video = Pipeline(_ => true);
        var encoder = (Encoder)video.Ensure(1280, 720, null, Request(4000, 0))!;

        Assert.Null(video.Encode(e => e.Encode([], 0, 0, false), 0));

        Assert.True(encoder.Disposed);
        Assert.Equal("stations.video.fallbackTiles", video.TakeNotice());
        Assert.Null(video.TakeNotice());
        Assert.True(video.TakePendingKey());
        Assert.False(video.TakePendingKey());
        Assert.Null(video.Ensure(1280, 720, null, Request(4000, 100)));
        Assert.Single(_made);
    }

    /// <summary>A software encoder that refuses every rate change (so the pipeline must rebuild) and may fail.</summary>
    private sealed class Encoder(H264EncoderSettings settings, Func<Encoder, bool>? fails) : H264Encoder(settings, 16)
    {
        public bool Disposed;
        public override string Kind => "sw";
        protected override bool ApplyBitrate(int kbps) => false;
        public override void Dispose() => Disposed = true;

        public override H264Packet? Encode(ReadOnlySpan<byte> bgra, int stride, long timeMs, bool forceKey)
            => fails?.Invoke(this) == true ? throw new InvalidOperationException("encoder lost") : new H264Packet([0, 0, 0, 1], forceKey);
    }
}
