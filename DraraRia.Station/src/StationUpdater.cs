using System.Diagnostics;
using System.Security.Cryptography;
using Microsoft.Extensions.Logging;
using DraraRia.Link.Stations;

namespace DraraRia.Station;

/// <summary>Fetches an update the server offered, checks it and hands over to it.</summary>
/// <remarks>
/// The package is the new station executable, fetched with
/// <c>GET api/station/update?station=&lt;StationId&gt;&amp;version=&lt;Version&gt;</c> under the API address; the
/// request carries <c>X-Rcm-Signature</c>, base64 of the station identity's IEEE P1363 ECDSA/SHA-256 signature over
/// <see cref="StationControlMessage.ChallengeData"/>(station id, version), so only an enrolled station gets it.
/// The package must have the offer's size and SHA-256 (hex), and the offer's signature (base64, IEEE P1363,
/// ECDSA/SHA-256 with the server key saved at enrollment) must verify over the package's bytes. Only then is it
/// started as <c>&lt;new exe&gt; apply-update --target &lt;this exe&gt;</c>, which stops the service, copies itself
/// over and starts the service again.
/// </remarks>
public static class StationUpdater
{
    private static int _running;

    /// <summary>Applies the offered update; false when it was refused or could not be fetched or started.</summary>
    public static async Task<bool> ApplyAsync(StationConfig config, ECDsa identity, StationUpdateOffer offer, ILogger log,
        CancellationToken cancel)
    {
        // One update at a time: a repeated offer while the first is still being fetched is left alone.
        if (Interlocked.Exchange(ref _running, 1) != 0) return false;
        var package = Path.Combine(StationConfig.Directory, "update", "DraraRia.Station.exe");
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(package)!);
            using (var http = StationConfig.Http(config.TlsPin, TimeSpan.FromMinutes(10)))
            {
                var signature = identity.SignData(StationControlMessage.ChallengeData(config.StationId, offer.Version),
                    HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation);
                using var request = new HttpRequestMessage(HttpMethod.Get, new Uri(new Uri(config.ApiUrl),
                    $"api/station/update?station={Uri.EscapeDataString(config.StationId)}&version={Uri.EscapeDataString(offer.Version)}"));
                request.Headers.Add("X-Rcm-Signature", Convert.ToBase64String(signature));
                using var response = await http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancel);
                await StationConfig.EnsureOkAsync(response, cancel);
                await using var body = await response.Content.ReadAsStreamAsync(cancel);
                await using var file = File.Create(package);
                // Reading stops one byte past the offered size: more than that is refused below without
                // fetching the rest.
                var buffer = new byte[81920];
                long total = 0;
                int read;
                while (total <= offer.Size && (read = await body.ReadAsync(buffer, cancel)) > 0)
                {
                    await file.WriteAsync(buffer.AsMemory(0, read), cancel);
                    total += read;
                }
            }
            var bytes = await File.ReadAllBytesAsync(package, cancel);
            if (bytes.LongLength != offer.Size
                || !Convert.ToHexString(SHA256.HashData(bytes)).Equals(offer.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                log.LogWarning("Aktualizacja {Version}: {Message}", offer.Version, L.T("stations.api.hashMismatch"));
                File.Delete(package);
                return false;
            }
            if (!SignedByServer(config, bytes, offer.Signature))
            {
                log.LogWarning("Aktualizacja {Version}: podpis serwera nieprawidłowy", offer.Version);
                File.Delete(package);
                return false;
            }
            log.LogInformation("Aktualizacja {Version}: przekazanie do nowej wersji", offer.Version);
            using var process = Process.Start(new ProcessStartInfo(package)
            {
                ArgumentList = { "apply-update", "--target", Environment.ProcessPath! },
                UseShellExecute = false, CreateNoWindow = true,
            });
            return process is not null;
        }
        catch (Exception ex) when (!cancel.IsCancellationRequested && ex is HttpRequestException or IOException
            or UnauthorizedAccessException or InvalidOperationException or System.ComponentModel.Win32Exception
            or OperationCanceledException)
        {
            log.LogWarning("Aktualizacja {Version}: {Message}", offer.Version, ex.Message);
            return false;
        }
        finally
        {
            Interlocked.Exchange(ref _running, 0);
        }
    }

    /// <summary>Whether <paramref name="signature"/> (base64) is the server key's signature over <paramref name="package"/>.</summary>
    private static bool SignedByServer(StationConfig config, byte[] package, string signature)
    {
        try
        {
            using var key = ECDsa.Create();
            key.ImportSubjectPublicKeyInfo(config.ServerKeyBytes, out _);
            return key.VerifyData(package, Convert.FromBase64String(signature), HashAlgorithmName.SHA256,
                DSASignatureFormat.IeeeP1363FixedFieldConcatenation);
        }
        catch (Exception ex) when (ex is FormatException or CryptographicException)
        {
            return false;
        }
    }
}
