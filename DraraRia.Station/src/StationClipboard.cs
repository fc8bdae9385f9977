using System.Runtime.InteropServices;
using DraraRia.Link.Stations;

namespace DraraRia.Station;

/// <summary>
/// The station's clipboard text through the Win32 clipboard, callable from any thread (the session
/// reads it from its capture thread, which is no STA thread).
/// </summary>
/// <remarks>
/// Another program may hold the clipboard for a moment: opening is retried briefly, and a clipboard
/// that stays busy reads as empty text (the session polls again) or leaves the text unset.
/// </remarks>
internal sealed class StationClipboard : IStationClipboard
{
    private const uint CF_UNICODETEXT = 13;
    private const uint GMEM_MOVEABLE = 0x0002;
    private static readonly IntPtr HWND_MESSAGE = new(-3);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool OpenClipboard(IntPtr owner);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool CloseClipboard();

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool EmptyClipboard();

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr GetClipboardData(uint format);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr SetClipboardData(uint format, IntPtr memory);

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern IntPtr GlobalAlloc(uint flags, UIntPtr bytes);

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern IntPtr GlobalFree(IntPtr memory);

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern IntPtr GlobalLock(IntPtr memory);

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern bool GlobalUnlock(IntPtr memory);

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern UIntPtr GlobalSize(IntPtr memory);

    [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern IntPtr CreateWindowEx(uint exStyle, string className, string? windowName, uint style, int x, int y,
        int width, int height, IntPtr parent, IntPtr menu, IntPtr instance, IntPtr param);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool DestroyWindow(IntPtr window);

    /// <summary>The clipboard's text; empty when it holds none or stays busy.</summary>
    public string GetText()
    {
        if (!Open(IntPtr.Zero)) return "";
        try
        {
            var data = GetClipboardData(CF_UNICODETEXT);
            var pointer = data == IntPtr.Zero ? IntPtr.Zero : GlobalLock(data);
            if (pointer == IntPtr.Zero) return "";
            try
            {
                // The text ends at its first NUL, and never past the memory block.
                var text = Marshal.PtrToStringUni(pointer, (int)((ulong)GlobalSize(data) / sizeof(char)));
                var end = text.IndexOf('\0');
                return end < 0 ? text : text[..end];
            }
            finally { GlobalUnlock(data); }
        }
        finally { CloseClipboard(); }
    }

    /// <summary>Puts the text on the clipboard, replacing what was there.</summary>
    public void SetText(string text)
    {
        var memory = GlobalAlloc(GMEM_MOVEABLE, (UIntPtr)((text.Length + 1) * (long)sizeof(char)));
        if (memory == IntPtr.Zero) return;
        var pointer = GlobalLock(memory);
        if (pointer == IntPtr.Zero)
        {
            GlobalFree(memory);
            return;
        }
        Marshal.Copy(text.ToCharArray(), 0, pointer, text.Length);
        Marshal.WriteInt16(pointer, text.Length * sizeof(char), 0);
        GlobalUnlock(memory);
        // Emptying the clipboard makes the opening window its owner, and SetClipboardData fails for a
        // clipboard opened without one: a message-only window owns it for this call.
        var owner = CreateWindowEx(0, "STATIC", null, 0, 0, 0, 0, 0, HWND_MESSAGE, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
        try
        {
            if (!Open(owner)) return;
            try
            {
                // Once set, the memory belongs to the system.
                if (EmptyClipboard() && SetClipboardData(CF_UNICODETEXT, memory) != IntPtr.Zero)
                    memory = IntPtr.Zero;
            }
            finally { CloseClipboard(); }
        }
        finally
        {
            if (memory != IntPtr.Zero) GlobalFree(memory);
            if (owner != IntPtr.Zero) DestroyWindow(owner);
        }
    }

    /// <summary>Up to ten tries 20 ms apart while another program holds the clipboard.</summary>
    private static bool Open(IntPtr owner)
    {
        for (var attempt = 0; attempt < 10; attempt++)
        {
            if (OpenClipboard(owner)) return true;
            Thread.Sleep(20);
        }
        return false;
    }
}
