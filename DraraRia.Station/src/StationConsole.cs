using Microsoft.Extensions.Logging;
using DraraRia.Link.Stations;

namespace DraraRia.Station;

/// <summary>Obsługa połączeń stacji uruchomiona bezpośrednio w sesji konsoli do celów serwisowych.</summary>
/// <remarks>
/// To nie jest usługa Windows: proces działa w sesji konsoli zamiast pomocniczego procesu usługi.
/// Połączenie i weryfikację na ekranie ma ten sam <see cref="ControlClient"/> i <see cref="SessionRunner"/>
/// co usługa, więc przebieg sesji jest identyczny z instalowaną stacją.
/// </remarks>
public sealed class StationConsole : IAsyncDisposable
{
    private readonly StationUi? _ui;
    private readonly System.Security.Cryptography.ECDsa _identity;
    private readonly CancellationTokenSource _stop = new();

    private StationConsole(StationConfig config, System.Security.Cryptography.ECDsa identity, StationUi? ui,
        string? filesRoot, ILogger log, bool quick)
    {
        Config = config;
        _identity = identity;
        _ui = ui;
        Control = new ControlClient(config, identity, log);
        Runner = new SessionRunner(config, identity, log)
        {
            Prompt = ui,
            ConsoleMode = true, ForceConsent = quick,
            Result = (sid, result, details) => Control.ResultAsync(sid, result, details),
            Event = (sid, action, details) => Control.EventAsync(sid, action, details),
            // Z podanym korzeniem Pulpit, Dokumenty i Pobrane wskazują ten jeden katalog.
            KnownFolder = filesRoot is null
                ? StationFiles.DefaultKnownFolder
                : key => key is "desktop" or "documents" or "downloads" ? filesRoot : null
        };
        // W konsoli nie ma potoku do pomocnika – ofertę obsługuje od razu ten proces.
        Control.Offer = offer => Runner.RunAsync(offer, _stop.Token);
        // The control loop starts in the constructor, so the instance is live as soon as
        // StartAsync returns.
        Running = Task.Run(() => Control.RunAsync(_stop.Token));
    }

    public StationConfig Config { get; }
    public ControlClient Control { get; }
    public SessionRunner Runner { get; }
    internal StationUi? Windows => _ui;
    public Task Running { get; }

    /// <summary>Uruchamia konsolę na podstawie zapisanej konfiguracji lub najpierw rejestruje kod.</summary>
    /// <param name="ui"><c>true</c> wstawia <see cref="StationUi"/> (okna stacji).</param>
    /// <param name="quick">Wymusza zgodę na każde połączenie.</param>
    public static async Task<StationConsole> StartAsync(string? directory, string? code, bool ui,
        string? filesRoot, ILogger log, CancellationToken cancel, bool quick = false)
    {
        // Directory is set before Load so both load and enrollment use the chosen folder.
        if (directory is not null) StationConfig.Directory = directory;
        var config = StationConfig.Load();
        // A given code replaces any saved config with a new enrollment.
        if (code is not null) config = await StationConfig.EnrollAsync(code, cancel);
        return config is null ? throw new InvalidOperationException(L.T("stations.station.notInstalled"))
            : new StationConsole(config, StationConfig.LoadIdentity(), ui ? new StationUi() : null, filesRoot, log, quick);
    }

    public async ValueTask DisposeAsync()
    {
        // The connection is closed before cancelling so the server sees an orderly close.
        await Control.CloseAsync();
        await _stop.CancelAsync();
        // Waits at most five seconds for the control loop; timeout or cancellation is ignored so
        // disposal always finishes.
        try { await Running.WaitAsync(TimeSpan.FromSeconds(5)); }
        catch (Exception ex) when (ex is TimeoutException or OperationCanceledException) { }
        _ui?.Dispose();
        _identity.Dispose();
    }
}
