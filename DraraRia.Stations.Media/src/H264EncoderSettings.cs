using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media;

// What the viewer decodes: a complete Annex B access unit per encoded frame, with its keyframe flag
public sealed record H264Packet(byte[] Data, bool Key);

public sealed record H264EncoderSettings(int Width, int Height, int Fps, int BitrateKbps)
{
    /// <summary>
    /// A keyframe every 120 seconds of frames, never fewer than 30 frames; at 30 fps that is 3600.
    /// </summary>
    public int GopFrames => Math.Max(30, Fps * 120);
}
