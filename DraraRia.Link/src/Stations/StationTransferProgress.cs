namespace DraraRia.Link.Stations;

/// <summary>
/// One transfer's standing, posted while its bytes keep flowing.
/// <para>
/// <paramref name="Name"/> is the file's name only, never its path.
/// </para>
/// </summary>
public readonly record struct StationTransferProgress(Guid Id, string? Name, long Done, long Total);
