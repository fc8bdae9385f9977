/*
 * Drives the station window. The start, code and session pages bind to its properties, and its
 * commands start one of three flows. Install redeems or parses a code and then installs,
 * relaunching itself elevated if needed. Pairing shows a rotating code until the server completes
 * it, then either installs permanently or starts a quick console. The quick console reacts to
 * technician sessions, config changes and revocation. `_pairing`, `_quick`, `_quickConfig` and
 * `_session` are shared by all flows. Background events are posted to the dispatcher and ignored
 * once `_quick` no longer holds the console that raised them.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using DraraRia.Link;
using DraraRia.Link.Stations;
using Microsoft.Extensions.Logging.Abstractions;

namespace DraraRia.Station.Ui;

/// <summary>
/// Property setters go through `Set`, which returns true only when the value changed;
/// `HaveCodeOpen` relies on that to notify `QuickIsDefault` as well.
/// </summary>
internal sealed class StationMainViewModel : ObservableObject
{
    /// <summary>
    /// Captured from the constructing thread, so the view model must be created on the UI thread;
    /// `Write` and `OnUi` post work back here.
    /// </summary>
    private readonly Dispatcher _dispatcher;
    /// <summary>
    /// True when a server was passed in. In that mode only permanent pairing is offered:
    /// `Permanent` is forced on and locked, install and the have-code toggle are disabled, new code
    /// and other options stay off, and the window closes after a successful install.
    /// </summary>
    private readonly bool _pairProcess;
    /// <summary>
    /// Ticks every second to refresh `ExpiresText` while a code is shown; `UpdateExpires` stops it
    /// as soon as `CodeText` is null.
    /// </summary>
    private readonly DispatcherTimer _clock;
    private IStationWindow? _window;
    /// <summary>
    /// Non-null only while a pairing attempt in `StartPairingAsync` is running; cancelling it ends
    /// that attempt, and `PairAsync`, `NewCodeAsync` and the start-page command all test it.
    /// </summary>
    private CancellationTokenSource? _pairing;
    /// <summary>
    /// Read when a pairing is cancelled: true makes the loop ask the server for a fresh code, while
    /// false returns to the start page.
    /// </summary>
    private bool _restartPairing;
    /// <summary>
    /// The running quick console, or null. Event handlers compare it with the console they were
    /// wired to, so clearing it detaches them from stale consoles.
    /// </summary>
    private StationConsole? _quick;
    /// <summary>
    /// Latest config reported by the console's `ConfigChanged`; when null, readers fall back to the
    /// console's initial `Config`.
    /// </summary>
    private StationConfig? _quickConfig;
    private StationHostSession? _session;
    /// <summary>
    /// Unformatted code sent to the clipboard, while `CodeText` holds the display form.
    /// </summary>
    private string? _rawCode;
    /// <summary>
    /// UTC instant the shown code expires; the countdown subtracts `DateTime.UtcNow` from it.
    /// </summary>
    private DateTime _expires;
    /// <summary>
    /// Gates the install, pairing and new-code commands; changed only through `SetBusy` so command
    /// states are requeried.
    /// </summary>
    private bool _busy;
    private StationPage _page;
    private string _codeInput = "";
    private string _serverText;
    private bool _serverVisible;
    private bool _haveCodeOpen;
    private bool _permanent;
    private bool _permanentEnabled = true;
    private string? _notice;
    private string _codeTitle = "";
    private string? _codeText;
    private string? _codeInfo;
    private string? _expiresText;
    private string? _fingerprintText;
    private bool _waiting;
    private string _waitingText = L.T("stations.installer.waiting");
    private bool _canNewCode;
    private bool _canOtherOptions;
    private string _copyLabel = L.T("stations.installer.copy");
    private string _sessionTitle = "";
    private string? _sasText;
    private string? _statusOnline;
    private bool _statusIsOnline;
    private string _log = "";

    /// <summary>
    /// Loads any installed config first. Read, access or JSON errors are treated as not installed
    /// rather than failing the window.
    /// </summary>
    public StationMainViewModel(string? pairServer)
    {
        _dispatcher = Dispatcher.CurrentDispatcher;
        _pairProcess = pairServer != null;
        _serverText = pairServer ?? StationConfig.SuggestServer();
        // The server field starts hidden when the suggested or given server normalizes cleanly,
        // and shown when it does not.
        _serverVisible = StationShortCode.NormalizeServer(_serverText) == null;
        _clock = new DispatcherTimer(DispatcherPriority.Normal, _dispatcher)
        {
            Interval = TimeSpan.FromSeconds(1),
        };
        _clock.Tick += (_, _) => UpdateExpires();
        StationConfig? config = null;
        try
        {
            config = StationConfig.Load();
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or JsonException)
        {
        }
        Installed = config;
        if (config != null)
        {
            // An installed station gets a notice naming it, with the consent-locked text appended
            // when policy locks consent.
            _notice = L.F("stations.installer.alreadyInstalled", ("name", config.Name))
                + (StationPolicy.ConsentLocked ? " " + L.T("stations.installer.consentLocked") : "");
            StatusName = config.Name;
            StatusClient = string.IsNullOrWhiteSpace(config.ClientName) ? null : L.F("stations.installer.statusClient", ("client", config.ClientName));
            RefreshStatus();
        }
        // A pairing process can only pair permanently, so the checkbox is checked and disabled.
        if (_pairProcess)
        {
            _permanent = true;
            _permanentEnabled = false;
        }
        // The first page depends on pairing mode, whether a config was loaded, and whether the
        // server is already known.
        _page = StationScreens.InitialPage(_pairProcess, config != null, !_serverVisible);
        // Each `CanExecute` predicate reads fields directly, so code that changes those fields
        // calls `CommandManager.InvalidateRequerySuggested` afterwards.
        ShowQuickCommand = new RelayCommand(() => _ = PairAsync(), () => !_busy);
        ToggleHaveCodeCommand = new RelayCommand(() => HaveCodeOpen = !HaveCodeOpen, () => !_pairProcess);
        InstallCommand = new RelayCommand(() => _ = InstallAsync(), () => !_busy && !_pairProcess);
        ChangeServerCommand = new RelayCommand(() => ServerVisible = true);
        CopyCommand = new RelayCommand(Copy, () => CodeText != null);
        NewCodeCommand = new RelayCommand(() => _ = NewCodeAsync(), () => CanNewCode && !_busy);
        OtherOptionsCommand = new RelayCommand(OtherOptions, () => CanOtherOptions);
        // Fire-and-forget; the session-finished continuation in `StartQuickAsync` updates the page
        // when the disconnect completes.
        DisconnectCommand = new RelayCommand(() => _ = _session?.DisconnectAsync(L.T("stations.ui.userDisconnected")), () => _session != null);
        // Returning to the start page is blocked while a pairing or quick console is live;
        // `OtherOptions` is the way out of a pairing.
        StartPageCommand = new RelayCommand(() => Page = StationPage.Start, () => _quick == null && _pairing == null);
        ChatCommand = new RelayCommand(() => _quick?.Windows?.OpenChat(), () => _session != null);
    }

    public StationConfig? Installed { get; }
    public bool PairProcess => _pairProcess;

    public StationPage Page
    {
        get => _page;
        private set => Set(ref _page, value);
    }

    public string ServerText
    {
        get => _serverText;
        set => Set(ref _serverText, value);
    }

    public bool ServerVisible
    {
        get => _serverVisible;
        private set => Set(ref _serverVisible, value);
    }

    public string CodeInput
    {
        get => _codeInput;
        set => Set(ref _codeInput, value);
    }

    public bool HaveCodeOpen
    {
        get => _haveCodeOpen;
        set
        {
            if (Set(ref _haveCodeOpen, value))
                Raise(nameof(QuickIsDefault));
        }
    }

    /// <summary>
    /// Has no field of its own, so `HaveCodeOpen` raises its change notification by hand.
    /// </summary>
    public bool QuickIsDefault => !_haveCodeOpen;

    public bool Permanent
    {
        get => _permanent;
        set => Set(ref _permanent, value);
    }

    public bool PermanentEnabled
    {
        get => _permanentEnabled;
        private set => Set(ref _permanentEnabled, value);
    }

    public string? Notice
    {
        get => _notice;
        private set => Set(ref _notice, value);
    }

    public string CodeTitle
    {
        get => _codeTitle;
        private set => Set(ref _codeTitle, value);
    }

    public string? CodeText
    {
        get => _codeText;
        private set => Set(ref _codeText, value);
    }

    public string? CodeInfo
    {
        get => _codeInfo;
        private set => Set(ref _codeInfo, value);
    }

    public string? ExpiresText
    {
        get => _expiresText;
        private set => Set(ref _expiresText, value);
    }

    public string? FingerprintText
    {
        get => _fingerprintText;
        private set => Set(ref _fingerprintText, value);
    }

    public bool Waiting
    {
        get => _waiting;
        private set => Set(ref _waiting, value);
    }

    public string WaitingText
    {
        get => _waitingText;
        private set => Set(ref _waitingText, value);
    }

    public bool CanNewCode
    {
        get => _canNewCode;
        private set => Set(ref _canNewCode, value);
    }

    public bool CanOtherOptions
    {
        get => _canOtherOptions;
        private set => Set(ref _canOtherOptions, value);
    }

    public string CopyLabel
    {
        get => _copyLabel;
        private set => Set(ref _copyLabel, value);
    }

    public string SessionTitle
    {
        get => _sessionTitle;
        private set => Set(ref _sessionTitle, value);
    }

    public string? SasText
    {
        get => _sasText;
        private set => Set(ref _sasText, value);
    }

    /// <summary>
    /// Fixed at construction from the installed config; only the online status is refreshed.
    /// </summary>
    public string? StatusName { get; }
    public string? StatusClient { get; }

    public string? StatusOnline
    {
        get => _statusOnline;
        private set => Set(ref _statusOnline, value);
    }

    public bool StatusIsOnline
    {
        get => _statusIsOnline;
        private set => Set(ref _statusIsOnline, value);
    }

    public string Log
    {
        get => _log;
        private set => Set(ref _log, value);
    }

    public RelayCommand ShowQuickCommand { get; }
    public RelayCommand ToggleHaveCodeCommand { get; }
    public RelayCommand InstallCommand { get; }
    public RelayCommand ChangeServerCommand { get; }
    public RelayCommand CopyCommand { get; }
    public RelayCommand NewCodeCommand { get; }
    public RelayCommand OtherOptionsCommand { get; }
    public RelayCommand DisconnectCommand { get; }
    public RelayCommand ChatCommand { get; }
    public RelayCommand StartPageCommand { get; }

    /// <summary>
    /// Must be called before any flow needs `Ask` or `Message`, because both do nothing or answer
    /// non-true while no window is attached. A pairing process always auto-starts; otherwise
    /// `StationScreens.AutoQuickHelp` decides.
    /// </summary>
    public void Attach(IStationWindow window, bool autoStart = true)
    {
        _window = window;
        if (autoStart && (_pairProcess || StationScreens.AutoQuickHelp(_pairProcess, Installed != null, !ServerVisible)))
            _ = PairAsync();
    }

    /// <summary>
    /// Clears the restart flag first so the cancellation ends the pairing loop instead of
    /// requesting another code.
    /// </summary>
    public void Closing()
    {
        _clock.Stop();
        _restartPairing = false;
        _pairing?.Cancel();
        StationConsole? quick = _quick;
        if (quick != null)
        {
            // `_quick` is cleared before disposal so any handler still queued for this console
            // returns early.
            _quick = null;
            // Blocks the closing thread for at most 6 seconds while the console disposes on the
            // thread pool, then continues regardless.
            Task.Run(async () => await quick.DisposeAsync()).Wait(TimeSpan.FromSeconds(6));
            // Only ad hoc quick data is removed on close; a reusable quick config survives for the
            // next `PairAsync` on the same server.
            if ((_quickConfig ?? quick.Config).Adhoc)
                DeleteQuick();
        }
    }

    /// <summary>
    /// Callable from any thread. Off the UI thread it reposts itself; on it, the line is scrubbed
    /// and appended with a newline separator, so "a" followed by "b" becomes "a", newline, "b".
    /// </summary>
    private void Write(string line)
    {
        if (_dispatcher.CheckAccess())
        {
            Log += (Log.Length > 0 ? Environment.NewLine : "") + Scrub(line);
            return;
        }
        _dispatcher.BeginInvoke(() => Write(line));
    }

    /// <summary>
    /// Scrubs against the current `ServerText`, so what gets removed follows whatever the user has
    /// typed.
    /// </summary>
    private string Scrub(string text) => StationScreens.Scrub(text, ServerText);

    /// <summary>
    /// Network failures and cancellations, which include `HttpClient` timeouts, map to one "server
    /// unreachable" text. Anything else shows its scrubbed exception message.
    /// </summary>
    private string Failure(Exception exception)
    {
        if (exception is HttpRequestException or TaskCanceledException)
            return L.T("stations.installer.serverUnreachable");
        return L.F("stations.station.enrollFailed", ("error", Scrub(exception.Message)));
    }

    /// <summary>
    /// Always posts asynchronously, even when already on the UI thread.
    /// </summary>
    private void OnUi(Action action) => _dispatcher.BeginInvoke(action);
    private void Message(string text, bool error) => _window?.Message(text, error);

    private void SetBusy(bool busy)
    {
        _busy = busy;
        CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>
    /// Online is shown only for a snapshot that is online and not revoked; a null snapshot reads as
    /// offline.
    /// </summary>
    private void RefreshStatus()
    {
        StationStatus.Snapshot? status = StationStatus.Read();
        StatusIsOnline = status is { Online: true, Revoked: false };
        StatusOnline = StationScreens.StatusText(status);
    }

    /// <summary>
    /// On an unusable server this reveals the server field, returns to the start page and reports
    /// the error, so callers just stop on null.
    /// </summary>
    private string? Server()
    {
        string? server = StationShortCode.NormalizeServer(ServerText);
        if (server != null)
            return server;
        ServerVisible = true;
        Page = StationPage.Start;
        Message(L.T("stations.station.badServer"), true);
        return null;
    }

    /// <summary>
    /// Cancels without restart, so the pairing loop also lands on the start page; setting the page
    /// here covers the case with no pairing running.
    /// </summary>
    private void OtherOptions()
    {
        if (_pairing != null)
        {
            _restartPairing = false;
            _pairing.Cancel();
        }
        Page = StationPage.Start;
    }

    /// <summary>
    /// Copies the raw code, not the formatted one, then swaps the button label for 2 seconds using
    /// a one-shot timer that stops itself.
    /// </summary>
    private void Copy()
    {
        if (_rawCode == null || CodeText == null)
            return;
        _window?.CopyText(_rawCode);
        CopyLabel = L.T("stations.installer.copied");
        DispatcherTimer reset = new(DispatcherPriority.Normal, _dispatcher) { Interval = TimeSpan.FromSeconds(2) };
        reset.Tick += (_, _) =>
        {
            reset.Stop();
            CopyLabel = L.T("stations.installer.copy");
        };
        reset.Start();
    }

    /// <summary>
    /// For example, with `_expires` 29 min 41 s ahead, the text shows `FormatRemaining` of that
    /// span. With no code shown, the clock stops and the text clears.
    /// </summary>
    private void UpdateExpires()
    {
        if (CodeText == null)
        {
            _clock.Stop();
            ExpiresText = null;
            return;
        }
        ExpiresText = L.F("stations.installer.codeExpires", ("time", StationScreens.FormatRemaining(_expires - DateTime.UtcNow)));
    }

    /// <summary>
    /// Puts the code page into a message state. The code and fingerprint are cleared, so
    /// `UpdateExpires` also stops the countdown. Other options are offered only while a pairing can
    /// be cancelled and this is not a pairing process.
    /// </summary>
    private void ShowState(string title, string? info, bool waiting, bool newCode, string? waitingText = null)
    {
        Page = StationPage.Code;
        CodeTitle = title;
        CodeText = null;
        _rawCode = null;
        CodeInfo = info;
        FingerprintText = null;
        Waiting = waiting;
        WaitingText = waitingText ?? L.T("stations.installer.waiting");
        CanNewCode = newCode;
        CanOtherOptions = _pairing != null && !_pairProcess;
        UpdateExpires();
        CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>
    /// Runs for the first code and again on each `CodeChanged`, so the expiry resets and the clock
    /// restarts with every new code.
    /// </summary>
    private void ShowCode(StationPairing pairing)
    {
        Page = StationPage.Code;
        CodeTitle = L.T("stations.installer.codeHeading");
        _rawCode = pairing.Code;
        CodeText = StationScreens.FormatCode(pairing.Code);
        CodeInfo = null;
        FingerprintText = L.F("stations.installer.fingerprint", ("fingerprint", pairing.Fingerprint));
        _expires = pairing.Expires;
        Waiting = true;
        WaitingText = L.T("stations.installer.waiting");
        CanNewCode = !_pairProcess;
        CanOtherOptions = !_pairProcess;
        UpdateExpires();
        _clock.Start();
        Write(L.F("stations.installer.codeShown", ("code", pairing.Code)));
        CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>
    /// Fills a page with fixed sample values without contacting a server. `ended` selects the
    /// session-ended variant of the code page.
    /// </summary>
    internal void Preview(StationPage page, bool ended = false)
    {
        switch (page)
        {
            case StationPage.Code when ended:
                ShowState(L.T("stations.installer.sessionEndedTitle"), L.T("stations.installer.sessionEndedInfo"), false, true);
                break;
            case StationPage.Code:
                Page = StationPage.Code;
                CodeTitle = L.T("stations.installer.codeHeading");
                _rawCode = "K7P-4QX-M2D";
                CodeText = StationScreens.FormatCode(_rawCode);
                FingerprintText = L.F("stations.installer.fingerprint", ("fingerprint", "ab12 cd34 ef56 7890"));
                // The clock is not started here, so the sample countdown is rendered once and
                // stays still.
                _expires = DateTime.UtcNow.AddMinutes(29).AddSeconds(41);
                Waiting = true;
                CanNewCode = CanOtherOptions = true;
                UpdateExpires();
                break;
            case StationPage.Session:
                Page = StationPage.Session;
                SessionTitle = L.F("stations.installer.sessionTitle", ("technician", "Alex Morgan"));
                SasText = L.F("stations.ui.sas", ("code", "157 099"));
                CanNewCode = true;
                break;
            default:
                Page = page;
                break;
        }
    }

    /// <summary>
    /// Accepts a short code or a full install code. A short code is redeemed against the server for
    /// the station details and the real install code, which the user must confirm. The install then
    /// targets the machine-wide folder, relaunching elevated when not admin. Busy is held for the
    /// whole flow.
    /// </summary>
    private async Task InstallAsync()
    {
        string code = CodeInput.Trim();
        SetBusy(true);
        try
        {
            // Input that normalizes as a short code is redeemed; everything else must parse as a
            // full install code.
            if (StationShortCode.Normalize(code) != null)
            {
                string? server = Server();
                if (server == null)
                    return;
                Write(L.T("stations.station.registering"));
                StationCodeRedeemResponse redeem;
                try
                {
                    using CancellationTokenSource timeout = new(TimeSpan.FromSeconds(40));
                    // Redeeming is limited to 40 seconds; a timeout surfaces as a cancellation and
                    // is reported as unreachable.
                    redeem = await StationConfig.RedeemAsync(server, code, timeout.Token);
                }
                catch (Exception exception) when (exception is FormatException or InvalidOperationException or HttpRequestException or TaskCanceledException or CryptographicException)
                {
                    Write(exception.Message);
                    Message(Failure(exception), true);
                    return;
                }
                // The server is remembered only after a successful redeem, before the user
                // confirms.
                StationConfig.RememberServer(server);
                string prompt = L.F(
                    "stations.installer.confirmServer",
                    ("name", redeem.StationName),
                    ("client", redeem.ClientName),
                    ("fingerprint", redeem.Fingerprint));
                // Declining, or having no window attached, abandons the install.
                if (_window?.Ask(prompt) != true)
                    return;
                // From here on the install proceeds with the redeemed install code, exactly as if
                // the user had typed it.
                code = redeem.InstallCode;
            }
            else
            {
                try
                {
                    // Parsed only to validate; a `FormatException` becomes the invalid-code
                    // message.
                    StationInstallCode.Parse(code);
                }
                catch (FormatException)
                {
                    Message(L.T("stations.code.shortInvalid"), true);
                    return;
                }
            }
            // The install goes to the machine-wide folder, even after a quick help in this window.
            StationConfig.Directory = StationConfig.ChooseDirectory();
            if (!Installer.IsAdmin())
            {
                Write(L.T("stations.installer.elevating"));
                // `Verb = "runas"` only takes effect with `UseShellExecute`, which asks Windows
                // for an elevated copy of this executable running the install command.
                Process? process = Process.Start(new ProcessStartInfo(Environment.ProcessPath!)
                {
                    UseShellExecute = true,
                    Verb = "runas",
                    ArgumentList = { "install", "--code", code },
                });
                // If no process object comes back, nothing is reported.
                if (process != null)
                {
                    await process.WaitForExitAsync();
                    // Exit code 0 counts as installed; any other code is shown in the failure
                    // text.
                    string outcome = process.ExitCode == 0
                        ? L.T("stations.installer.installed")
                        : L.F("stations.installer.failed", ("code", process.ExitCode));
                    Write(outcome);
                    Message(outcome, process.ExitCode != 0);
                }
                return;
            }
            (bool ok, string result) = await Task.Run(() => Installer.InstallAsync(code, false, Write));
            Write(result);
            Message(result, !ok);
        }
        catch (Win32Exception exception)
        {
            // Raised by `Process.Start`, for instance when the elevation prompt is declined; only
            // logged.
            Write(exception.Message);
        }
        finally
        {
            SetBusy(false);
        }
    }

    /// <summary>
    /// Returns at once if a pairing or quick console is already running. `Permanent` is read once,
    /// so toggling it mid-flow has no effect on this run.
    /// </summary>
    private async Task PairAsync()
    {
        if (_pairing != null || _quick != null)
            return;
        string? server = Server();
        if (server == null)
            return;
        bool permanent = Permanent;
        // A permanent pairing goes to the machine-wide folder, even after a quick help in this window.
        if (permanent)
            StationConfig.Directory = StationConfig.ChooseDirectory();
        // Without admin rights, a permanent pairing is handed to an elevated copy running the pair
        // command. This window hides until that copy exits, then reports by checking whether a
        // config can now be loaded.
        if (permanent && !Installer.IsAdmin())
        {
            Write(L.T("stations.installer.elevating"));
            try
            {
                Process? process = Process.Start(new ProcessStartInfo(Environment.ProcessPath!)
                {
                    UseShellExecute = true,
                    Verb = "runas",
                    ArgumentList = { "pair", "--server", server },
                });
                if (process != null)
                {
                    _window?.HideWindow();
                    await process.WaitForExitAsync();
                    _window?.ShowWindow();
                    Write(StationConfig.Load() != null ? L.T("stations.installer.installed") : L.T("stations.installer.pairCancelled"));
                }
            }
            catch (Win32Exception exception)
            {
                _window?.ShowWindow();
                Write(exception.Message);
            }
            return;
        }
        if (!permanent)
        {
            // Switches StationConfig to the quick directory before any Load or pairing in quick
            // mode; a permanent pairing or install switches it back.
            StationConfig.Directory = StationConfig.QuickDirectory;
            StationConfig? quick = null;
            try
            {
                quick = StationConfig.Load();
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or JsonException)
            {
            }
            // A non-ad-hoc quick config for the same server (compared case-insensitively) is
            // reused without a new code. An ad hoc or mismatched one is deleted so pairing starts
            // clean.
            if (quick is { Adhoc: false } && quick.ApiUrl.Equals(server, StringComparison.OrdinalIgnoreCase))
            {
                await StartQuickAsync();
                return;
            }
            DeleteQuick();
        }
        await StartPairingAsync(server, permanent);
    }

    /// <summary>
    /// Loops once per requested code. Each pass creates a fresh token source, shows a starting
    /// state, opens the pairing and shows its code, then waits for the server to complete it.
    /// Cancellation either restarts the loop (new code) or returns to start. Listed errors are
    /// logged and reported. A completed pairing either installs permanently or starts the quick
    /// console.
    /// </summary>
    private async Task StartPairingAsync(string server, bool permanent)
    {
        StationConfig config;
        while (true)
        {
            _pairing = new CancellationTokenSource();
            _restartPairing = false;
            PermanentEnabled = false;
            ShowState(L.T("stations.installer.starting"), null, true, false, L.T("stations.installer.starting"));
            try
            {
                using StationPairing pairing = await StationPairing.StartAsync(server, _pairing.Token, !permanent, permanent);
                StationConfig.RememberServer(server);
                ShowCode(pairing);
                // Subscribed after the first code is shown; later codes reach the UI through the
                // dispatcher.
                pairing.CodeChanged += current => OnUi(() => ShowCode(current));
                config = await pairing.WaitAsync(_pairing!.Token);
                break;
            }
            catch (OperationCanceledException)
            {
                // Set only by `NewCodeAsync`; `OtherOptions` and `Closing` clear it so the
                // cancellation ends the flow.
                if (_restartPairing)
                    continue;
                Page = StationPage.Start;
                return;
            }
            catch (Exception exception) when (exception is FormatException or InvalidOperationException or HttpRequestException or CryptographicException or IOException or UnauthorizedAccessException)
            {
                Write(exception.Message);
                Page = StationPage.Start;
                PermanentEnabled = !_pairProcess;
                Message(Failure(exception), true);
                return;
            }
            finally
            {
                // `_pairing` is null between passes and after the loop, which is what re-enables
                // the start-page and pairing commands.
                _pairing?.Dispose();
                _pairing = null;
                PermanentEnabled = !_pairProcess;
                CommandManager.InvalidateRequerySuggested();
            }
        }

        // `config` is only assigned by the successful path that breaks out of the loop.
        Write(L.F("stations.station.registered", ("name", config.Name), ("client", config.ClientName)));
        if (permanent)
        {
            ShowState(L.T("stations.installer.installing"), null, true, false, L.T("stations.installer.installing"));
            (bool ok, string result) = await Task.Run(() => Installer.CompleteInstall(config, false, Write));
            Write(result);
            ShowState(ok ? L.T("stations.installer.statusTitle") : L.T("stations.installer.title"), result, false, false);
            Message(result, !ok);
            if (ok && _pairProcess)
                _window?.CloseWindow();
            return;
        }
        await StartQuickAsync();
    }

    /// <summary>
    /// Removes the quick folder recursively. Read or access errors are ignored, so the folder can
    /// remain.
    /// </summary>
    private static void DeleteQuick()
    {
        try
        {
            if (Directory.Exists(StationConfig.QuickDirectory))
                Directory.Delete(StationConfig.QuickDirectory, true);
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException)
        {
        }
    }

    /// <summary>
    /// An ad hoc console waits for a technician and offers a new code. A named one shows its
    /// station and client and does not wait.
    /// </summary>
    private void ShowQuickState(StationConfig config)
    {
        if (config.Adhoc)
        {
            ShowState(L.T("stations.installer.claimedTitle"), L.T("stations.installer.adhocReady"), true, true);
            return;
        }
        ShowState(
            L.T("stations.installer.quickRunningTitle"),
            L.F("stations.installer.quickRunning", ("name", config.Name), ("client", config.ClientName)),
            false,
            false);
    }

    /// <summary>
    /// Starts the console from the quick folder; on failure it logs and returns to start. On
    /// success it stores the console and its config, shows its state, and wires three events. Each
    /// handler runs on the UI thread and returns early if `_quick` has since been replaced.
    /// </summary>
    private async Task StartQuickAsync()
    {
        StationConsole quick;
        PermanentEnabled = false;
        try
        {
            quick = await StationConsole.StartAsync(
                StationConfig.QuickDirectory,
                null,
                true,
                null,
                NullLogger.Instance,
                CancellationToken.None,
                true);
        }
        catch (Exception exception) when (exception is InvalidOperationException or IOException or CryptographicException)
        {
            Write(exception.Message);
            PermanentEnabled = !_pairProcess;
            Page = StationPage.Start;
            return;
        }
        _quick = quick;
        _quickConfig = quick.Config;
        ShowQuickState(quick.Config);
        Write(CodeInfo ?? CodeTitle);
        // Raised when a technician connects: records the session and switches to the session page.
        // The name shown is the ticket's display name, falling back to its login. The verification
        // code is shown only when non-empty.
        quick.Runner.Started += session => OnUi(() =>
        {
            if (!ReferenceEquals(_quick, quick))
                return;
            _session = session;
            string technician = session.Ticket.DisplayName ?? session.Ticket.Login;
            Page = StationPage.Session;
            SessionTitle = L.F("stations.installer.sessionTitle", ("technician", technician));
            SasText = string.IsNullOrEmpty(session.Sas) ? null : L.F("stations.ui.sas", ("code", session.Sas));
            Write(L.F("stations.installer.adhocConnected", ("technician", technician)));
            CommandManager.InvalidateRequerySuggested();
            // The continuation runs on the thread pool and only posts to the UI, so it does not
            // depend on the thread that completed the session.
            _ = session.Finished.ContinueWith(_ => OnUi(() =>
            {
                // Cleared only if this is still the tracked session, so a newer one is not lost.
                if (ReferenceEquals(_session, session))
                    _session = null;
                if (!ReferenceEquals(_quick, quick))
                    return;
                // After a session ends, an ad hoc console offers a new code; a named console
                // returns to its running state.
                StationConfig current = _quickConfig ?? quick.Config;
                if (current.Adhoc)
                    ShowState(L.T("stations.installer.sessionEndedTitle"), L.T("stations.installer.sessionEndedInfo"), false, true);
                else
                    ShowQuickState(current);
                Write(L.T("stations.installer.sessionEndedTitle"));
            }), TaskScheduler.Default);
        });
        quick.Control.ConfigChanged += changed => OnUi(() =>
        {
            if (!ReferenceEquals(_quick, quick))
                return;
            _quickConfig = changed;
            // Re-rendered only for a named config with no active session, so an open session page
            // is not replaced.
            if (!changed.Adhoc && quick.Runner.Current == null)
                ShowQuickState(changed);
        });
        // Revocation drops the console and session, disposes the console in the background,
        // deletes its data, shows a notice and returns to start.
        quick.Control.Revoked += reason => OnUi(() =>
        {
            if (!ReferenceEquals(_quick, quick))
                return;
            _quick = null;
            _session = null;
            _ = Task.Run(async () => await quick.DisposeAsync());
            DeleteQuick();
            Notice = L.T("stations.installer.quickRevoked");
            PermanentEnabled = !_pairProcess;
            Page = StationPage.Start;
            Write(Notice);
            CommandManager.InvalidateRequerySuggested();
        });
    }

    /// <summary>
    /// During a pairing, this requests a restart through cancellation. With an ad hoc console, it
    /// asks for confirmation if a session is active, disconnects it, disposes the console and
    /// deletes its folder. It then starts a fresh quick pairing against the console's server.
    /// </summary>
    private async Task NewCodeAsync()
    {
        if (_pairing != null)
        {
            _restartPairing = true;
            _pairing.Cancel();
            return;
        }
        StationConsole? quick = _quick;
        if (quick == null || !(_quickConfig ?? quick.Config).Adhoc)
            return;
        if ((_session ?? quick.Runner.Current) != null && _window?.Ask(L.T("stations.installer.newCodeConfirm")) != true)
            return;
        SetBusy(true);
        string server;
        try
        {
            ShowState(L.T("stations.installer.starting"), null, true, false, L.T("stations.installer.starting"));
            // Cleared before any await so events from the old console, including a revocation, are
            // ignored instead of acting on it twice.
            _quick = null;
            StationHostSession? session = _session ?? quick.Runner.Current;
            _session = null;
            if (session != null)
            {
                try
                {
                    // Waits at most 5 seconds; a timeout or the listed connection errors are
                    // ignored and teardown continues.
                    await session.DisconnectAsync(L.T("stations.ui.userDisconnected")).WaitAsync(TimeSpan.FromSeconds(5));
                }
                catch (Exception exception) when (exception is TimeoutException or ObjectDisposedException or InvalidOperationException or IOException or System.Net.WebSockets.WebSocketException)
                {
                }
            }
            // Round-trips the console's API URL through display and normalize forms, keeping the
            // raw URL if normalizing fails.
            server = StationShortCode.NormalizeServer(StationShortCode.DisplayServer(quick.Config.ApiUrl)) ?? quick.Config.ApiUrl;
            await Task.Run(async () => await quick.DisposeAsync());
            DeleteQuick();
            Write(L.T("stations.installer.newCode"));
        }
        finally
        {
            // Busy is cleared before the new pairing starts so its new-code and other-options
            // commands can act on it.
            SetBusy(false);
        }
        await StartPairingAsync(server, false);
    }
}
