/*
 * Pairs an installing station with a server. It creates a fresh P-256 key and posts the public key
 * to the pair endpoint to get a displayable code. It then polls the status endpoint until that
 * code is claimed. Each reissued code must come with the server key seen first, and the final
 * enrollment is checked against it too. On success the config, the identity key and the server
 * address are saved. CodeChanged fires whenever a new code replaces the old one, so a display can
 * refresh Code, Fingerprint and Expires.
 */
using System.Globalization;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using DraraRia.Link.Stations;

namespace DraraRia.Station;

/// <summary>Pairing stacji instalacyjnej z serwerem (v6).</summary>
public sealed class StationPairing : IDisposable
{
    /// <summary>
    /// Created per pairing and written out as the station identity only when Complete succeeds;
    /// Dispose releases it either way.
    /// </summary>
    private readonly ECDsa _identity = ECDsa.Create(ECCurve.NamedCurves.nistP256);
    private readonly HttpClient _http = StationConfig.Http(null, TimeSpan.FromSeconds(30));
    /// <summary>
    /// Null on the first request; afterwards the server's id is sent back so reissued codes stay
    /// within the same pairing.
    /// </summary>
    private string? _pairingId;
    private bool _adhoc, _permanent;
    /// <summary>Klucz serwera widziany przy pierwszym zamówieniu. Ponowne zamówienia muszą zwrócić ten sam klucz.</summary>
    private string _serverKey = "";

    /// <summary>Obecny kod wyświetlany w konsoli stacji.</summary>
    public string Code { get; private set; } = "";
    /// <summary>Odcisk klucza serwera do porównania wzrokowego.</summary>
    public string Fingerprint { get; private set; } = "";
    private StationPairing(string apiUrl) => ApiUrl = apiUrl;

    public string ApiUrl { get; }
    public DateTime Expires { get; private set; }

    /// <summary>Wystawia pierwszy kod. Wartość <paramref name="server"/> to adres serwera lub sam kod sparowania.</summary>
    public static async Task<StationPairing> StartAsync(string server, CancellationToken cancel,
        bool adhoc = false, bool permanent = false)
    {
        // Accepts a server address or a pairing code and throws FormatException when
        // NormalizeServer returns null.
        var apiUrl = StationShortCode.NormalizeServer(server)
            ?? throw new FormatException(L.T("stations.station.badServer"));
        var pairing = new StationPairing(apiUrl) { _adhoc = adhoc, _permanent = permanent };
        // If the first request fails, the key and HTTP client are disposed before rethrowing, so
        // the caller never receives a half-built object.
        try
        {
            await pairing.RequestAsync(cancel);
            return pairing;
        }
        catch
        {
            pairing.Dispose();
            throw;
        }
    }

    public event Action<StationPairing>? CodeChanged;

    /// <summary>Żąda kodu u serwera; ponowne żądanie musi zwrócić ten sam klucz serwera.</summary>
    private async Task RequestAsync(CancellationToken cancel)
    {
        // Carries the public key as base64 SubjectPublicKeyInfo, a hello for the current user, the
        // pairing id and both flags.
        var request = new StationPairRequest(Convert.ToBase64String(_identity.ExportSubjectPublicKeyInfo()),
            StationConfig.Hello(StationConfig.CurrentUser()), _pairingId, _adhoc, _permanent);
        using var response = await _http.PostAsJsonAsync(new Uri(new Uri(ApiUrl), "api/station/pair"), request, StationJson.Options, cancel);
        await StationConfig.EnsureOkAsync(response, cancel);
        var reply = await response.Content.ReadFromJsonAsync<StationPairResponse>(StationJson.Options, cancel)
            ?? throw new InvalidOperationException(L.T("stations.station.enrollEmpty"));
        // An empty _serverKey means no key has been seen yet, so the first reply is accepted; a
        // later mismatch throws before any field changes.
        if (_serverKey.Length > 0 && reply.ServerKey != _serverKey)
            throw new CryptographicException(L.T("stations.station.serverKeyMismatch"));
        _serverKey = reply.ServerKey;
        _pairingId = reply.PairingId;
        Code = reply.Code;
        // Fingerprint is derived from the decoded server key and shortened for comparison by eye.
        Fingerprint = StationShortCode.ShortFingerprint(StationRules.KeyFingerprint(Convert.FromBase64String(reply.ServerKey)));
        // Prefers the server's timestamp converted to UTC; if it fails to parse, the code expires
        // Seconds after receipt, so 300 gives five minutes from now.
        Expires = DateTime.TryParse(reply.Expires, null, DateTimeStyles.RoundtripKind, out var when)
            ? when.ToUniversalTime() : DateTime.UtcNow.AddSeconds(reply.Seconds);
    }

    /// <summary>Czeka na rejestrację; przy wyczerpaniu kodu sam wystawia nowy.</summary>
    /// <remarks>
    /// Oprócz odpowiedzi serwera pilnujemy wygaśnięcia kodu z zapisanej daty.
    /// </remarks>
    public async Task<StationConfig> WaitAsync(CancellationToken cancel, TimeSpan? poll = null)
    {
        while (true)
        {
            // The delay comes first, so the first check happens one interval (3 seconds by
            // default) after the code was issued; cancellation throws here.
            await Task.Delay(poll ?? TimeSpan.FromSeconds(3), cancel);
            StationPairStatus? status = null;
            // Transient failures, including a request timeout that is not the caller's
            // cancellation, go straight to the next poll and skip the expiry check below.
            try
            {
                using var response = await _http.PostAsJsonAsync(new Uri(new Uri(ApiUrl), "api/station/pair/status"),
                    new StationPairStatusRequest(_pairingId), StationJson.Options, cancel);
                await StationConfig.EnsureOkAsync(response, cancel);
                status = await response.Content.ReadFromJsonAsync<StationPairStatus>(StationJson.Options, cancel);
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is InvalidOperationException
                || ex is JsonException || (ex is TaskCanceledException && !cancel.IsCancellationRequested))
            {
                // Błąd łączności (w tym czasowy limit żądania) – spróbuj za chwilę.
                continue;
            }
            switch (status?.State)
            {
                case "claimed":
                    // A claimed state without enrollment data falls through to the local expiry
                    // check.
                    if (status.Enrollment is { } enrollment)
                        return Complete(enrollment);
                    break;
                case "expired":
                    await RequestAsync(cancel);       // niezarejestrowany kod wygasł
                    // Subscribers hear of the new code only after RequestAsync has succeeded.
                    CodeChanged?.Invoke(this);
                    continue;
            }
            // Local guard with 5 seconds of slack: if no claimed or expired state arrives by
            // Expires plus 5 s, a new code is requested anyway.
            if (DateTime.UtcNow > Expires.AddSeconds(5))
            {
                await RequestAsync(cancel);
                CodeChanged?.Invoke(this);
            }
        }
    }

    private StationConfig Complete(StationEnrollResponse enrollment)
    {
        // The enrollment's key must equal the key pinned during pairing; otherwise nothing is
        // saved.
        if (enrollment.ServerKey != _serverKey)
            throw new CryptographicException(L.T("stations.station.serverKeyMismatch"));
        var config = new StationConfig
        {
            ApiUrl = ApiUrl, StationId = enrollment.StationId, Name = enrollment.Name, ClientName = enrollment.ClientName,
            ServerKey = enrollment.ServerKey, Mode = enrollment.Mode, Adhoc = enrollment.Adhoc
        };
        // The config is saved first, then the identity key, then the remembered server address.
        config.Save();
        StationConfig.SaveIdentity(_identity);
        StationConfig.RememberServer(ApiUrl);
        return config;
    }

    /// <summary>
    /// Also disposes the identity key, which Complete has already written out if pairing succeeded.
    /// </summary>
    public void Dispose()
    {
        _http.Dispose();
        _identity.Dispose();
    }
}
