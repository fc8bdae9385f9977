using System.Security.Cryptography;
using DraraRia.Link.Stations;
using DraraRia.Station;
using DraraRia.Stubs.Server;
using Microsoft.Extensions.Logging.Abstractions;
using static DraraRia.Station.Tests.StationSetup;

namespace DraraRia.Station.Tests;

public sealed class StationUpdaterTests
{
    /// <summary>The package is fetched with the station's signature; it is kept for the hand-over only when size, hash
    /// and the server's signature all match the offer. (The hand-over itself, starting the Windows executable, cannot
    /// run here.)</summary>
    [Theory]
    [InlineData("", true)]
    [InlineData("hash", false)]
    [InlineData("size", false)]
    [InlineData("signature", false)]
    [InlineData("identity", false)]
    public async Task An_update_is_kept_only_when_it_matches_the_offer_and_the_server_signed_it(string spoiled, bool kept)
    {
        await using var server = await StandInServer.StartAsync();
        var (config, identity, _) = Enrolled(server);
        // Random bytes, so a kept file can only match if the download was written whole.
        var package = RandomNumberGenerator.GetBytes(70_000);
        var offer = await server.PublishUpdateAsync(package, "9.9.9");
        using var stranger = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        // Each case spoils exactly one thing. The hash is of the package plus one byte, the size
        // is one short, and the signature covers the real package but comes from a foreign key.
        offer = spoiled switch
        {
            "hash" => offer with { Sha256 = Convert.ToHexString(SHA256.HashData([.. package, 0])) },
            "size" => offer with { Size = offer.Size - 1 },
            "signature" => offer with { Signature = Convert.ToBase64String(stranger.SignData(package, HashAlgorithmName.SHA256,
                DSASignatureFormat.IeeeP1363FixedFieldConcatenation)) },
            _ => offer,
        };
        var path = Path.Combine(StationConfig.Directory, "update", "DraraRia.Station.exe");
        // The folder is shared across cases; a file left by an earlier case would pass the kept
        // check falsely.
        if (File.Exists(path)) File.Delete(path);

        // The identity case signs the download request with a key the server does not know.
        var applied = await StationUpdater.ApplyAsync(config, spoiled == "identity" ? stranger : identity, offer, NullLogger.Instance, default);

        // Even a kept package reports false, because the hand-over cannot run here.
        Assert.False(applied);
        Assert.Equal(kept, File.Exists(path) && File.ReadAllBytes(path).AsSpan().SequenceEqual(package));
    }
}
