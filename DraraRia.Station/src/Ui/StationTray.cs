using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace DraraRia.Station.Ui;

/// <summary>
/// The notification-area icon of an installed station (the <c>tray</c> command, run at logon): it
/// shows what the service last wrote to <see cref="StationStatus"/> and opens the station window.
/// </summary>
internal static class StationTray
{
    /// <summary>The status file is read again this often.</summary>
    private const int RefreshMilliseconds = 5000;

    public static int Run()
    {
        using NotifyIcon icon = new();
        icon.Icon = Icon.ExtractAssociatedIcon(Environment.ProcessPath!) ?? SystemIcons.Application;
        using ContextMenuStrip menu = new();
        // The first item is the status itself; like a double click it opens the window.
        ToolStripMenuItem status = new() { Font = new Font(menu.Font, FontStyle.Bold) };
        status.Click += (_, _) => OpenWindow();
        menu.Items.Add(status);
        menu.Items.Add(new ToolStripSeparator());
        menu.Items.Add(L.T("stations.tray.about"), null, (_, _) =>
            MessageBox.Show(L.F("stations.tray.version", ("version", StationConfig.Version)) + "\n" + status.Text,
                L.T("stations.tray.about"), MessageBoxButtons.OK, MessageBoxIcon.Information));
        // Hiding ends this process only; the service keeps running.
        menu.Items.Add(L.T("stations.tray.hide"), null, (_, _) => Application.ExitThread());
        icon.ContextMenuStrip = menu;
        icon.MouseDoubleClick += (_, _) => OpenWindow();

        void Refresh()
        {
            string text = StationScreens.StatusText(StationStatus.Read());
            status.Text = text;
            // NotifyIcon refuses a tooltip over 127 characters.
            icon.Text = text.Length > 127 ? text[..127] : text;
        }

        using Timer timer = new() { Interval = RefreshMilliseconds };
        timer.Tick += (_, _) => Refresh();
        Refresh();
        icon.Visible = true;
        timer.Start();
        Application.Run();
        icon.Visible = false;
        return 0;
    }

    /// <summary>The window is this program without arguments, in a process of its own.</summary>
    private static void OpenWindow() => Process.Start(Environment.ProcessPath!);
}
