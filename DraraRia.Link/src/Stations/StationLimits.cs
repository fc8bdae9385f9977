namespace DraraRia.Link.Stations;

/// <summary>Send-queue watermarks for file transfers.</summary>
public static class StationLimits
{
    /// <summary>Above this many queued bytes a transfer stops sending (the viewer's upload gate uses the same line).</summary>
    public const int PendingBytesHighWater = 512 * 1024;

    /// <summary>A paused transfer resumes once the queue is down to this (the host's calm line).</summary>
    public const int PendingBytesLowWater = 256 * 1024;

    /// <summary>How long a paused transfer waits for the queue to drain, as long as the viewer waits for a file reply.</summary>
    public static readonly TimeSpan WatermarkDeadline = TimeSpan.FromSeconds(30);
}

/// <summary>Waits for a send queue to drain below its low watermark.</summary>
public static class Watermark
{
    /// <summary>
    /// Null once <paramref name="pending"/> is at or below <paramref name="low"/>; otherwise the catalog key that
    /// ends the transfer: <c>stations.path.stalled</c> past the deadline, <c>stations.session.transferCancelled</c>
    /// when cancelled. The <paramref name="high"/> line is where the caller paused.
    /// </summary>
    public static async Task<string?> WaitForDrainAsync(Func<int> pending, int high, int low, TimeSpan deadline,
        CancellationToken cancel)
    {
        var until = DateTime.UtcNow + deadline;
        while (pending() > low)
        {
            if (cancel.IsCancellationRequested) return "stations.session.transferCancelled";
            if (DateTime.UtcNow >= until) return "stations.path.stalled";
            try { await Task.Delay(5, cancel); }
            catch (OperationCanceledException) { return "stations.session.transferCancelled"; }
        }
        return null;
    }
}
