using System.Security.Cryptography;
using DraraRia.Link.Stations;
using DraraRia.Station;
using DraraRia.Stubs.Server;

namespace DraraRia.Station.Tests;

/// <summary>What the station tests share: one config folder for this test run and a station enrolled on a stand-in server.</summary>
internal static class StationSetup
{
    public static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private static readonly string Folder = Path.Combine(Path.GetTempPath(), "draracria-station-tests-" + Environment.ProcessId);

    /// <summary>Points <see cref="StationConfig.Directory"/> at this run's own folder (the same for every test).</summary>
    public static string UseFolder() => StationConfig.Directory = Folder;

    /// <summary>A station known to <paramref name="server"/> with a fresh identity, and the config enrollment would save.</summary>
    public static (StationConfig Config, ECDsa Identity, StationRecord Record) Enrolled(StandInServer server)
    {
        UseFolder();
        var identity = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var record = server.AddStation(StationRules.NewId(), identity.ExportSubjectPublicKeyInfo(), "Desk");
        var config = new StationConfig
        {
            ApiUrl = server.BaseUrl.ToString(), StationId = record.Id, Name = record.Name,
            ServerKey = Convert.ToBase64String(server.KeySpki),
        };
        return (config, identity, record);
    }
}
