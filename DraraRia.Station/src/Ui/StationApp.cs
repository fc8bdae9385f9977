/*
 * Runs WPF work on its own STA thread: either the interactive main window or a snapshot pass that
 * prints each produced file path.
 */
using System.Runtime.ExceptionServices;

namespace DraraRia.Station.Ui;

/// <summary>UI entry: exactly one WPF window, STA apartment.</summary>
internal static class StationApp
{
    /// <summary>
    /// OnExplicitShutdown keeps the application running until Shutdown is called, even after the
    /// window closes.
    /// </summary>
    public static int Run(string? pairServer = null)
        => OnSta(() => new System.Windows.Application { ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown }
            .Run(new StationMainWindow(pairServer, true, null)));

    public static int Snapshot(string directory)
        => OnSta(() => { foreach (string file in SnapshotFiles(directory)) Console.WriteLine(file); });

    internal static List<string> SnapshotFiles(string directory)
    {
        // The false variant is listed first, then the true one.
        List<string> files = StationMainWindow.Snapshot(directory, false);
        files.AddRange(StationMainWindow.Snapshot(directory, true));
        return files;
    }

    private static int OnSta(Action action)
    {
        Exception? error = null;
        // An exception is caught on the worker thread and rethrown on the caller with its original
        // stack trace; otherwise the result is 0.
        Thread thread = new(() => { try { action(); } catch (Exception ex) { error = ex; } });
        // WPF needs an STA thread, and the apartment must be set before Start.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (error is not null) ExceptionDispatchInfo.Capture(error).Throw();
        return 0;
    }
}
