using System.Text.Json;

namespace DraraRia.Station;

/// <summary>The service's connection state on disk, for the tray and the window of the interactive user.</summary>
/// <remarks>
/// Install limits the config folder to SYSTEM and Administrators, so the status lives in its own machine-wide
/// folder under ProgramData that users may read; under <c>MIDERIX_STATION_DIR</c> it sits beside the config
/// (<see cref="StationConfig.StatusPath"/>).
/// </remarks>
public static class StationStatus
{
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    /// <summary>What the service last wrote.</summary>
    public sealed record Snapshot(string Name, bool Online, bool Revoked, string? Error, DateTime Updated);

    public static string Path => Environment.GetEnvironmentVariable("MIDERIX_STATION_DIR") is { Length: > 0 }
        ? StationConfig.StatusPath
        : System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "DraraRia.Station.Status", "status.json");

    /// <summary>Writes the state; a failed write is left out (the next change writes again).</summary>
    public static void Write(StationConfig config, bool online, string? error, bool revoked)
    {
        try
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path)!);
            // Written beside and moved over, so a reader never sees half a file.
            var temporary = Path + ".tmp";
            File.WriteAllText(temporary, JsonSerializer.Serialize(new Snapshot(config.Name, online, revoked, error, DateTime.UtcNow), Json));
            File.Move(temporary, Path, overwrite: true);
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) { }
    }

    /// <summary>The last state written; null when there is none (the service never ran) or it cannot be read.</summary>
    public static Snapshot? Read()
    {
        try
        {
            return File.Exists(Path) ? JsonSerializer.Deserialize<Snapshot>(File.ReadAllText(Path), Json) : null;
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or JsonException)
        {
            return null;
        }
    }
}
