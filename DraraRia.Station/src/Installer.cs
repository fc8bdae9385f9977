/*
 * Installs, updates and removes the station on Windows by calling sc.exe, netsh and icacls through
 * Run and by writing HKLM registry keys. InstallAsync turns a code into a StationConfig, redeeming
 * a short code first when a server is given, and then hands off to CompleteInstall.
 * CompleteInstall copies the running executable into Program Files, recreates the service,
 * firewall rule, policies and uninstall entry, and starts the service. Uninstall and ApplyUpdate
 * stop the service and tray first, so the binary is not in use when it is replaced or deleted.
 * IsAdmin gates install and uninstall, and UninstallGui re-launches itself elevated when it is not
 * admin.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;

namespace DraraRia.Station;

internal static class Installer
{
    /// <summary>
    /// Passed to every sc.exe create, stop, start, delete and query call, so they all act on the
    /// same service.
    /// </summary>
    public const string ServiceName = "DraraRiaStation";
    /// <summary>
    /// Add/Remove Programs entry that CompleteInstall writes, ApplyUpdate updates and Uninstall
    /// deletes.
    /// </summary>
    private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\DraraRiaStation";
    private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
    /// <summary>
    /// HKLM Run value, so the tray starts at logon for any user while the value exists.
    /// </summary>
    private const string RunValue = "DraraRiaStationTray";
    /// <summary>
    /// Rule name used to find the rule again: AllowDirectUdp deletes it before adding it, and
    /// Uninstall deletes it.
    /// </summary>
    public const string FirewallRule = "DraraRia Station direct UDP";

    /// <summary>
    /// Recomputed on each access from the Program Files folder.
    /// </summary>
    public static string InstallDirectory => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "DraraRia Station");

    /// <summary>
    /// Checks the current token's role, so under UAC a non-elevated administrator gets false.
    /// </summary>
    public static bool IsAdmin()
    {
        using var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
        return new System.Security.Principal.WindowsPrincipal(identity)
            .IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
    }

    public static async Task<(bool Success, string Message)> InstallAsync(string code, bool noTray, Action<string> log,
        string? server = null)
    {
        // Refuses before any network call, because everything after enrollment needs admin rights.
        if (!IsAdmin()) return (false, L.T("stations.station.runAsAdmin"));
        StationConfig config;
        try
        {
            log(L.T("stations.station.registering"));
            // One 40-second budget covers both the redeem and the enroll calls, not 40 seconds
            // each.
            using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(40)))
            {
                // A code that normalizes as a short code is first exchanged at the server for a
                // full install code. Any other code goes straight to EnrollAsync.
                if (Link.Stations.StationShortCode.Normalize(code) is not null)
                {
                    var redeemed = await StationConfig.RedeemAsync(
                        server ?? throw new FormatException(L.T("stations.station.badServer")), code, timeout.Token);
                    log(L.F("stations.station.redeemed", new (string, object)[]
                        { ("name", redeemed.StationName), ("client", redeemed.ClientName), ("fingerprint", redeemed.Fingerprint) }));
                    code = redeemed.InstallCode;
                }
                config = await StationConfig.EnrollAsync(code, timeout.Token);
                StationConfig.RememberServer(config.ApiUrl);
            }
        }
        catch (Exception ex) when (ex is FormatException or InvalidOperationException or HttpRequestException or TaskCanceledException
            or System.Security.Cryptography.CryptographicException or IOException)
        {
            // Only the listed exception types become a failure tuple. Any other exception
            // propagates to the caller.
            return (false, L.F("stations.station.enrollFailed", new (string, object)[] { ("error", ex.Message) }));
        }
        log(L.F("stations.station.registered", new (string, object)[] { ("name", config.Name), ("client", config.ClientName) }));
        return CompleteInstall(config, noTray, log);
    }

    public static (bool Success, string Message) CompleteInstall(StationConfig config, bool noTray, Action<string> log)
    {
        if (!IsAdmin()) return (false, L.T("stations.station.runAsAdmin"));

        // Removes inherited permissions from the config folder and grants full control, inherited
        // by subfolders and files, only to the two SIDs listed.
        Run("icacls", StationConfig.Directory, "/inheritance:r", "/grant:r", "*S-1-5-18:(OI)(CI)F", "*S-1-5-32-544:(OI)(CI)F");
        var directory = InstallDirectory;
        Directory.CreateDirectory(directory);
        var target = Path.Combine(directory, "DraraRia.Station.exe");

        // Stops the service and the tray before the copy, since either may be running the target
        // file.
        Run("sc.exe", "stop", ServiceName);
        StopTray(target);
        // When the process already runs from the target path, the copy is skipped, because a file
        // cannot overwrite itself.
        if (!string.Equals(Environment.ProcessPath, target, StringComparison.OrdinalIgnoreCase))
        {
            WaitForStop(TimeSpan.FromSeconds(15));
            log(L.F("stations.station.copying", new (string, object)[] { ("path", directory) }));
            File.Copy(Environment.ProcessPath!, target, overwrite: true);
        }

        // The service is deleted and recreated instead of reconfigured. The one-second pause gives
        // the deletion time to take effect before create.
        Run("sc.exe", "delete", ServiceName);
        Thread.Sleep(1000);
        // The service runs the installed copy with the "run" argument, starts automatically and
        // runs as LocalSystem.
        Run("sc.exe", "create", ServiceName, "binPath=", $"\"{target}\" run", "start=", "auto",
            "obj=", "LocalSystem", "DisplayName=", "DraraRia Station");
        Run("sc.exe", "description", ServiceName, L.T("stations.station.serviceDescription"));
        // The failure counter resets after 86400 seconds, one day. The first two failures restart
        // after 5000 ms, and later ones after 30000 ms.
        Run("sc.exe", "failure", ServiceName, "reset=", "86400", "actions=", "restart/5000/restart/5000/restart/30000");
        AllowDirectUdp(target);
        VirtualDisplay.EnsureInstalled(log);
        StationPolicy.EnableSas();
        // Any mode other than Unattended, compared case-insensitively, turns on the consent lock.
        if (!config.Mode.Equals("Unattended", StringComparison.OrdinalIgnoreCase))
            StationPolicy.SetConsentLock(true);

        // Values shown by Add/Remove Programs. NoModify and NoRepair hide those buttons, and
        // UninstallString runs the GUI uninstall.
        using (var uninstall = Registry.LocalMachine.CreateSubKey(UninstallKey)!)
        {
            uninstall.SetValue("DisplayName", "DraraRia Station");
            uninstall.SetValue("DisplayVersion", StationConfig.Version);
            uninstall.SetValue("Publisher", "Alex Example");
            uninstall.SetValue("DisplayIcon", target);
            uninstall.SetValue("InstallLocation", directory);
            uninstall.SetValue("UninstallString", $"\"{target}\" uninstall --gui");
            uninstall.SetValue("NoModify", 1, RegistryValueKind.DWord);
            uninstall.SetValue("NoRepair", 1, RegistryValueKind.DWord);
        }

        if (!noTray)
            using (var run = Registry.LocalMachine.CreateSubKey(RunKey)!)
                run.SetValue(RunValue, $"\"{target}\" tray");

        // The service starts only after all configuration above is in place.
        Run("sc.exe", "start", ServiceName);
        log(L.T("stations.station.serviceStarted"));
        if (!noTray) StartTrayForCurrentUser(target);

        return (true, L.F("stations.station.done", new (string, object)[]
        {
            ("name", config.Name),
            ("mode", config.ConsentRequired ? L.T("stations.station.modeConsent") : L.T("stations.station.modeUnattended"))
        }));
    }

    /// <summary>
    /// Deleting first keeps repeated installs from adding duplicate rules with the same name. The
    /// rule allows inbound UDP only for the given executable, on all profiles.
    /// </summary>
    private static void AllowDirectUdp(string exe)
    {
        Run("netsh", "advfirewall", "firewall", "delete", "rule", $"name={FirewallRule}");
        Run("netsh", "advfirewall", "firewall", "add", "rule", $"name={FirewallRule}",
            "dir=in", "action=allow", "protocol=UDP", $"program={exe}", "enable=yes", "profile=any");
    }

    /// <summary>
    /// Steps run in order even when one fails, because Run hides tool errors. Only the folder
    /// deletion can end it early, and by then the service, rule and registry entries are already
    /// gone.
    /// </summary>
    public static (bool Success, string Message) Uninstall(Action<string> log)
    {
        if (!IsAdmin()) return (false, L.T("stations.station.runAsAdmin"));
        log(L.T("stations.station.stopping"));
        Run("sc.exe", "stop", ServiceName);
        WaitForStop(TimeSpan.FromSeconds(15));
        Run("sc.exe", "delete", ServiceName);
        StopTray(Path.Combine(InstallDirectory, "DraraRia.Station.exe"));
        Run("netsh", "advfirewall", "firewall", "delete", "rule", $"name={FirewallRule}");
        VirtualDisplay.Uninstall(log);
        Registry.LocalMachine.DeleteSubKeyTree(UninstallKey, throwOnMissingSubKey: false);
        StationPolicy.Remove();
        using (var run = Registry.LocalMachine.OpenSubKey(RunKey, writable: true))
            run?.DeleteValue(RunValue, throwOnMissingValue: false);
        try
        {
            // Removes the config folder and the folder holding the status file. Either may be
            // missing.
            if (Directory.Exists(StationConfig.Directory)) Directory.Delete(StationConfig.Directory, recursive: true);
            var statusDirectory = Path.GetDirectoryName(StationStatus.Path);
            if (Directory.Exists(statusDirectory)) Directory.Delete(statusDirectory!, recursive: true);
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            return (false, L.F("stations.station.configNotRemoved", new (string, object)[] { ("error", ex.Message) }));
        }
        // The executable cannot delete itself while it is running.
        if (Directory.Exists(InstallDirectory))
            Process.Start(new ProcessStartInfo("cmd.exe", $"/c timeout /t 3 /nobreak >nul & rmdir /s /q \"{InstallDirectory}\"")
            { CreateNoWindow = true, UseShellExecute = false });
        // Success is reported right after the delayed rmdir is started, before it has run.
        return (true, L.T("stations.station.uninstalled"));
    }

    public static int UninstallGui()
    {
        // A non-elevated call re-launches itself through "runas" and waits for the elevated copy.
        // It returns 0 whatever that copy returns, and 1 if elevation cannot start.
        if (!IsAdmin())
        {
            try
            {
                var process = Process.Start(new ProcessStartInfo(Environment.ProcessPath!, "uninstall --gui")
                { UseShellExecute = true, Verb = "runas" });
                process?.WaitForExit();
                return 0;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return 1;
            }
        }
        // The default button is the second one, No, so pressing Enter does not uninstall.
        if (System.Windows.Forms.MessageBox.Show(L.T("stations.station.uninstallQuestion"), "DraraRia Station",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
            return 1;
        // Progress messages are discarded here. Only the final result is shown in the message box.
        var (success, message) = Uninstall(_ => { });
        System.Windows.Forms.MessageBox.Show(message, "DraraRia Station",
            System.Windows.Forms.MessageBoxButtons.OK,
            success ? System.Windows.Forms.MessageBoxIcon.Information : System.Windows.Forms.MessageBoxIcon.Error);
        return success ? 0 : 1;
    }

    /// <summary>Stops the service, so the file can be replaced.</summary>
    public static int ApplyUpdate(string target)
    {
        // Waits up to 30 seconds for the stop, twice the install and uninstall limit.
        Run("sc.exe", "stop", ServiceName);
        WaitForStop(TimeSpan.FromSeconds(30));
        StopTray(target);
        // Up to ten tries, one second apart, in case the old binary is still locked after the
        // service stops. If every try fails, the old file and its version stay, the service is
        // started again and the exit code is 1.
        var copied = false;
        for (var attempt = 0; attempt < 10; attempt++)
        {
            try { File.Copy(Environment.ProcessPath!, target, overwrite: true); copied = true; break; }
            catch (IOException) { Thread.Sleep(1000); }
        }
        // The version is updated only when the new binary was actually copied.
        if (copied)
            using (var uninstall = Registry.LocalMachine.OpenSubKey(UninstallKey, writable: true))
                uninstall?.SetValue("DisplayVersion", StationConfig.Version);
        // The update runs without a console, so VirtualDisplay progress is written to the Windows
        // Event Log under the "DraraRia Station" source.
        using (var loggerFactory = LoggerFactory.Create(logging => logging.AddEventLog(settings => settings.SourceName = "DraraRia Station")))
        {
            var updateLog = loggerFactory.CreateLogger("DraraRia.Station.Update");
            VirtualDisplay.EnsureInstalled(message => updateLog.LogInformation("{Message}", message));
        }
        Run("sc.exe", "start", ServiceName);
        return copied ? 0 : 1;
    }

    /// <summary>
    /// Kills only processes with this image name whose path matches exe, so copies elsewhere and
    /// the current process are left alone. Processes whose module cannot be read are skipped.
    /// </summary>
    private static void StopTray(string exe)
    {
        foreach (var process in Process.GetProcessesByName("DraraRia.Station"))
            try
            {
                if (process.Id == Environment.ProcessId) continue;
                if (string.Equals(process.MainModule?.FileName, exe, StringComparison.OrdinalIgnoreCase)) process.Kill();
            }
            catch (Exception ex) when (ex is System.ComponentModel.Win32Exception or InvalidOperationException) { }
    }

    /// <summary>
    /// Hands the path to explorer.exe instead of starting it from this elevated process. A launch
    /// failure is ignored.
    /// </summary>
    private static void StartTrayForCurrentUser(string exe)
    {
        try
        {
            Process.Start(new ProcessStartInfo("explorer.exe", $"\"{exe}\"") { UseShellExecute = false });
        }
        catch (System.ComponentModel.Win32Exception) { }
    }

    /// <summary>
    /// Polls "sc query" every 500 ms while the output contains "_PENDING", such as STOP_PENDING,
    /// until the limit. With 15 s that is about 30 polls at most. A null result counts as not
    /// pending, and the final 500 ms pause runs in every case.
    /// </summary>
    private static void WaitForStop(TimeSpan limit)
    {
        var deadline = DateTime.UtcNow + limit;
        while (DateTime.UtcNow < deadline &&
               (Run("sc.exe", "query", ServiceName) ?? "").Contains("_PENDING", StringComparison.OrdinalIgnoreCase))
            Thread.Sleep(500);
        Thread.Sleep(500);
    }

    /// <summary>
    /// Returns the tool's standard output, or null when the executable cannot be started. Arguments
    /// go through ArgumentList, so each one is quoted separately.
    /// </summary>
    public static string? Run(string file, params string[] args)
    {
        try
        {
            var info = new ProcessStartInfo(file)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            };
            foreach (var argument in args) info.ArgumentList.Add(argument);
            using var process = Process.Start(info);
            // ReadToEnd blocks until the tool closes its output. The wait after it is capped at 60
            // seconds, and the exit code is not checked.
            var output = process?.StandardOutput.ReadToEnd();
            process?.WaitForExit(60000);
            return output;
        }
        catch (System.ComponentModel.Win32Exception) { return null; }
    }
}
