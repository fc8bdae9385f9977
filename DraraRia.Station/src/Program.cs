/*
 * Entry point that picks a run mode from the first argument and returns a process exit code. It
 * sets the message language from the OS first, so every mode prints localized text. With no
 * arguments the window opens. "install" and "uninstall" go to Installer, "run" hosts
 * StationHostService as a Windows service, "helper" serves a pipe for a session, and "console"
 * runs the station in the foreground until Ctrl+C. StationLanguage supplies the language and
 * reattaches the parent terminal for modes that print.
 */
using System.Net.Http;
using System.Runtime.InteropServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.EventLog;
using DraraRia;
using DraraRia.Station;
using DraraRia.Station.Ui;

internal class Program
{
    /// <summary>
    /// Exit codes are 0 for success, 1 when the operation itself fails, and 2 for usage problems: a
    /// missing --code or --target, or an unknown command.
    /// </summary>
    static async Task<int> Main(string[] args)
    {
        // Language comes from the OS so the console messages, the tray and the
        // service log all speak the same language as the rest of the app.
        L.SetLanguage(StationLanguage.Detect() ?? "en");

        if (args.Length == 0)
        {
            // Double-clicking the executable opens the window.
            return StationApp.Run();
        }

        // Only the command word is matched by position. Flags are found by scanning the whole
        // array, so their order does not matter.
        switch (args[0].ToLowerInvariant())
        {
            case "version":
                Console.WriteLine(StationConfig.Version);
                return 0;

            case "install":
            {
                // Attaching comes before the first write, so both the progress lines and the
                // result reach the launching terminal.
                StationLanguage.AttachConsole();
                var code = Flag(args, "--code");
                if (code == null)
                {
                    Console.Error.WriteLine(L.T("stations.station.codeRequired"));
                    return 2;
                }

                // Progress lines go through Console.WriteLine. The final message goes to stdout on
                // success and to stderr on failure.
                var (installed, message) = await Installer.InstallAsync(
                    code, Has(args, "--no-tray"), Console.WriteLine, Flag(args, "--server"));
                (installed ? Console.Out : Console.Error).WriteLine(message);
                return installed ? 0 : 1;
            }

            case "uninstall":
                // With --gui the method returns here without attaching a console. The braced block
                // below is a plain block, reached only when --gui is absent.
                if (Has(args, "--gui")) return Installer.UninstallGui();
                {
                    StationLanguage.AttachConsole();
                    var (uninstalled, message) = Installer.Uninstall(Console.WriteLine);
                    (uninstalled ? Console.Out : Console.Error).WriteLine(message);
                    return uninstalled ? 0 : 1;
                }

            case "run":
            {
                var builder = Host.CreateApplicationBuilder(args);
                // The service name must match the one the service is registered under. The event
                // log source lets service entries appear under the station's name.
                builder.Services.AddWindowsService(options => options.ServiceName = "DraraRiaStation");
                builder.Services.AddHostedService<StationHostService>();
                builder.Services.Configure<EventLogSettings>(o => o.SourceName = "DraraRia Station");
                await builder.Build().RunAsync();
                return 0;
            }

            case "helper":
            {
                using var loggerFactory = LoggerFactory.Create(b =>
                    b.AddEventLog(o => o.SourceName = "DraraRia Station"));
                var pipe = Flag(args, "--pipe") ?? "";
                // A missing --pipe becomes an empty string. A missing or non-numeric --session
                // becomes 0.
                var session = uint.TryParse(Flag(args, "--session"), out var s) ? s : 0;
                return await StationHelper.RunAsync(pipe, session,
                    loggerFactory.CreateLogger("DraraRia.Station.Helper"));
            }

            case "apply-update":
            {
                // Hidden update step.
                var target = Flag(args, "--target");
                // Without --target nothing is applied and the usage code 2 is returned.
                return target != null ? Installer.ApplyUpdate(target) : 2;
            }

            case "pair":
                // When --server is absent, the window opens with the suggested server instead.
                return StationApp.Run(Flag(args, "--server") ?? StationConfig.SuggestServer());

            case "snapshot":
                StationLanguage.AttachConsole();
                return StationApp.Snapshot(Flag(args, "--dir")
                                           ?? Path.Combine(Path.GetTempPath(), "rcm-station-ui"));

            case "tray":
                // WinForms defaults must be initialized before the tray creates any UI.
                ApplicationConfiguration.Initialize();
                return StationTray.Run();

            case "console":
            {
                StationLanguage.AttachConsole();
                using var loggerFactory = LoggerFactory.Create(b =>
                    b.AddSimpleConsole(o => { o.SingleLine = true; o.TimestampFormat = "HH:mm:ss "; }));
                var logger = loggerFactory.CreateLogger("DraraRia.Station");

                using var stop = new CancellationTokenSource();
                // Setting e.Cancel keeps the process alive, so Ctrl+C cancels the token and lets
                // the await using below dispose the station normally.
                Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Cancel(); };

                try
                {
                    await using var station = await StationConsole.StartAsync(
                        Flag(args, "--dir"), Flag(args, "--code"),
                        ui: !Has(args, "--no-ui"),
                        filesRoot: Flag(args, "--files"),
                        log: logger,
                        cancel: stop.Token);

                    Console.WriteLine(L.F("stations.station.consoleRunning",
                        ("name", station.Config.Name), ("server", station.Config.ApiUrl)));

                    // Completes when the station's Running task ends or Ctrl+C cancels the wait.
                    // Cancellation raises OperationCanceledException, which the first catch maps
                    // to exit code 0.
                    await station.Running.WaitAsync(stop.Token);
                    return 0;
                }
                catch (OperationCanceledException)
                {
                    return 0;
                }
                catch (Exception ex) when (ex is InvalidOperationException or FormatException
                                              or HttpRequestException or System.Security.Cryptography.CryptographicException)
                {
                    // Only these four exception types become a printed message with exit code 1.
                    // Any other exception propagates out of Main.
                    Console.Error.WriteLine(ex.Message);
                    return 1;
                }
            }

            default:
                StationLanguage.AttachConsole();
                Console.Error.WriteLine(L.T("stations.station.usage"));
                return 2;
        }
    }

    /// <summary>
    /// Returns the token right after the first case-insensitive match of name, for example "AB12"
    /// from ["install","--CODE","AB12"]. It returns null when the name is absent or is the last
    /// token, and it returns another flag if one follows directly.
    /// </summary>
    private static string? Flag(string[] args, string name)
        => args.SkipWhile(a => !a.Equals(name, StringComparison.OrdinalIgnoreCase)).Skip(1).FirstOrDefault();

    private static bool Has(string[] args, string name) => args.Contains(name, StringComparer.OrdinalIgnoreCase);
}

/// <summary>
/// Which language the OS is set to, mapped onto the app's language codes.
/// English is the fallback for anything else.
/// </summary>
internal static class StationLanguage
{
    [DllImport("kernel32.dll")]
    private static extern ushort GetUserDefaultUILanguage();

    [DllImport("kernel32.dll")]
    private static extern bool AttachConsole(int processId);

    /// <summary>
    /// Returns null for unlisted languages, and Main then falls back to "en". For example, LANGID
    /// 0x0415 masked with 0x3FF gives 0x15, which maps to "pl".
    /// </summary>
    public static string? Detect()
    {
        // Primary language lives in the low 10 bits (LANG_*).
        return (GetUserDefaultUILanguage() & 0x3FF) switch
        {
            0x15 => "pl", // Polish
            0x09 => "en", // English
            0x22 => "uk", // Ukrainian
            0x19 => "ru", // Russian
            0x07 => "de", // German
            0x10 => "it", // Italian
            0x0A => "es", // Spanish
            _ => null
        };
    }

    /// <summary>
    /// Console commands print to the parent's terminal. Under a double-click
    /// launch there is none to attach to.
    /// </summary>
    public static void AttachConsole()
    {
        // Passing -1 attaches to the parent process's console. If there is none, as under a
        // double-click, the call fails and the existing writers are left unchanged.
        if (AttachConsole(-1))
        {
            // Writer bound at the first Console.Out access is not connected to
            // the output of the parent's terminal - force it to attach now.
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
            // AutoFlush pushes each line out at once, so output is not lost in a buffer when the
            // process exits through a return code.
            Console.SetError(new StreamWriter(Console.OpenStandardError()) { AutoFlush = true });
        }
    }
}
