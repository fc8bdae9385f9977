namespace DraraRia.Link.Stations;

/// <summary>One capture request the desktop owner serves: which monitor, the key flag, and, for the realtime video
/// track, the quality step, codec, bitrate, FPS target, frame number and capture timestamp.
/// <see cref="ForceH264"/> asks for an H.264 frame even on a session whose encoder produces another codec, for a
/// client that can only decode H.264.</summary>
public readonly record struct StationCaptureRequest(int Monitor, bool Key, int Quality, byte Codec, int BitrateKbps,
    int Fps, uint Number, long CapturedMs, bool ForceH264 = false);
