using System;
using System.Collections.Generic;

namespace DraraRia.Link.Stations;

/// <summary>The remote desktop abstraction a station serves: the monitors, frame capture and the cursor position.
/// <see cref="CaptureKind"/> names which capture source is currently producing the picture.</summary>
public interface IStationDesktop : IDisposable
{
    /// <summary>
    /// Monitor numbers in a capture request and in Cursor refer to entries in this list.
    /// </summary>
    IReadOnlyList<StationMonitor> Monitors { get; }
    /// <summary>
    /// This can change while the desktop is served, so read it again rather than keeping an earlier
    /// value.
    /// </summary>
    string CaptureKind { get; }
    /// <summary>
    /// Each call serves one request; the realtime fields are only used on the video track.
    /// </summary>
    RemoteFrame? Capture(StationCaptureRequest request);
    (int X, int Y, bool Visible)? Cursor(int monitor);
    /// <summary>Which interactive desktop this backend is capturing and injecting into.</summary>
    string DesktopKind { get; }
    /// <summary>The encoder the realtime path is driving, or null when the backend does not report one.</summary>
    string? VideoEncoder => null;
    /// <summary>A capture/encode notice the console frontend should print once. Null when there is nothing
    /// pending.</summary>
    string? TakeVideoNotice() => null;
}
