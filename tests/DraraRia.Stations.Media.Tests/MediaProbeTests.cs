namespace DraraRia.Stations.Media.Tests;

public class MediaProbeTests
{
    /// <summary>Without Media Foundation the probe says Missing and nothing offers H.264, so the station sends tiles.</summary>
    [Fact]
    public void Probe_WithoutMediaFoundation_IsMissing_AndNoEncoderIsOffered()
    {
        MediaProbe probe = MediaFoundationRuntime.Probe();

        Assert.False(probe.Available);
        Assert.Empty(probe.HardwareEncoders);
        Assert.False(probe.SoftwareEncoder || probe.Decoder || probe.HardwareDecoder);
        Assert.Null(H264Encoder.CreateSoftware(new H264EncoderSettings(1280, 720, 30, 2000)));
        Assert.Throws<NotSupportedException>(() => new H264Decoder());
    }

    [Theory]
    [InlineData(1920, 1200, 30, true)]
    [InlineData(2400, 960, 30, true)] // the limit is the pixel count, not each side
    [InlineData(1920, 1201, 30, false)]
    [InlineData(1920, 1200, 31, false)]
    [InlineData(65536, 65536, 30, false)] // width×height overflows an int
    public void SoftwareSuitable_AtItsLimits(int width, int height, int fps, bool suitable) =>
        Assert.Equal(suitable, H264Encoder.SoftwareSuitable(width, height, fps));

    [Theory]
    [InlineData(-5, 30)]
    [InlineData(0, 30)]
    [InlineData(1, 120)]
    [InlineData(30, 3600)]
    public void GopFrames_IsTwoMinutesOfFrames_NeverBelowThirty(int fps, int frames) =>
        Assert.Equal(frames, new H264EncoderSettings(1280, 720, fps, 2000).GopFrames);
}
