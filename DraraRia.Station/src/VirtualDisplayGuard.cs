using System.Runtime.InteropServices;

namespace DraraRia.Station;

/// <summary>
/// Brak ekranu = brak obrazu w sesji RDP. Guard WŁĄCZA wirtualny ekran na
/// czas sesji i go WYŁĄCZA na końcu – jedyny twardy właściciel stanu.
/// </summary>
internal sealed class VirtualDisplayGuard : IDisposable
{
    /// <summary>
    /// Receives one line on each enable and each disable; it is called from the constructor thread
    /// and from timer threads.
    /// </summary>
    private readonly Action<string> _event;
    private readonly Timer? _timer;
    private int _enabled, _disposed;

    public VirtualDisplayGuard(Action<string> onEvent)
    {
        _event = onEvent;
        // Without a usable virtual display no timer is created, so Active stays false and Dispose
        // has nothing to undo.
        if (VirtualDisplay.Disabled || VirtualDisplay.IsEnabled() is null) return; // brak IDD: bez guarda
        Check(immediate: true);
        _timer = new Timer(_ => Check(immediate: false), null, 3000, 3000);
    }

    public bool Active => Volatile.Read(ref _enabled) == 1;

    private void Check(bool immediate)   // immediate: startowe czekanie na pojawienie się ekranu
    {
        // Once enabled, later checks return at once, so the display is switched on at most once
        // per guard.
        if (Volatile.Read(ref _disposed) == 1 || Active) return; // enable jednorazowo na sesję
        try
        {
            // A physical screen or a failed enable leaves _enabled at 0, so the next timer tick
            // tries again.
            if (VirtualDisplay.HasPhysicalDisplay() || !VirtualDisplay.SetEnabled(true)) return;
            Interlocked.Exchange(ref _enabled, 1);
            _event("wirtualny monitor włączony – brak fizycznego ekranu");
            if (!immediate) return;
            // Only the first check blocks, for at most 8000 ms polled every 250 ms, so the session
            // starts with the screen attached.
            long deadline = Environment.TickCount64 + 8000;
            while (Environment.TickCount64 < deadline && !VirtualDisplay.VirtualAttached())
            {
                Thread.Sleep(250);
            }
        }
        catch (Exception ex) when (ex is System.ComponentModel.Win32Exception
            or ExternalException or UnauthorizedAccessException or System.Security.SecurityException) { /* best effort */ }
    }

    public void Dispose()
    {
        // The first Dispose wins, and only a guard that set _enabled switches the display off.
        if (Interlocked.Exchange(ref _disposed, 1) == 1) return; // tylko owner odwołuje stan
        _timer?.Dispose();
        if (Interlocked.Exchange(ref _enabled, 0) == 1)
        {
            try { VirtualDisplay.SetEnabled(false); _event("wirtualny monitor wyłączony – koniec sesji"); }
            catch (Exception ex) when (ex is System.ComponentModel.Win32Exception
                or ExternalException or UnauthorizedAccessException) { }
        }
    }
}
