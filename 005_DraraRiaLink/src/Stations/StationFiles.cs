namespace DraraRia.Link.Stations;

/// <summary>
/// One row of a folder listing.
/// </summary>
/// <remarks>
/// Folder names are joined with '/' because that is the only separator that means the same thing
/// on both ends.
/// </remarks>
public sealed record StationFileEntry(string Name, bool Directory, long Size, DateTimeOffset? Modified);

/// <summary>
/// Viewer to computer: what to do with the folder being watched.
/// </summary>
public sealed class StationFileRequest
{
    /// <summary><see cref="Op"/>.</summary>
    public const string List = "list";
    /// <summary><see cref="Op"/>.</summary>
    public const string Put = "put";
    /// <summary><see cref="Op"/>.</summary>
    public const string Get = "get";
    /// <summary><see cref="Op"/>.</summary>
    public const string Cancel = "cancel";
    /// <summary><see cref="Op"/>.</summary>
    public const string Commit = "commit";

    /// <summary>One of the values above.</summary>
    public string Op { get; set; } = List;

    /// <summary>Echoed on every reply for the operation.</summary>
    public Guid Id { get; set; }

    /// <summary>Which folder, relative to the one being watched: one or more names joined with '/'
    /// as listed by the station.</summary>
    public string? Path { get; set; }

    /// <summary>The file's name.</summary>
    public string? Name { get; set; }

    /// <summary>Total bytes of the file.</summary>
    public long Size { get; set; }

    /// <summary>Where the bytes of this part belong in the file.</summary>
    public long Offset { get; set; }

    /// <summary>Lower-case hex SHA-256 of the whole file, stated once per transfer.</summary>
    public string? Sha256 { get; set; }
}

/// <summary>
/// Computer to viewer, in answer to a <see cref="StationFileRequest"/>.
/// </summary>
public sealed class StationFileReply
{
    /// <summary><see cref="Op"/>.</summary>
    public const string Listing = "list";
    /// <summary><see cref="Op"/>.</summary>
    public const string Ready = "ready";
    /// <summary><see cref="Op"/>.</summary>
    public const string Info = "info";
    /// <summary><see cref="Op"/>.</summary>
    public const string Done = "done";
    /// <summary><see cref="Op"/>.</summary>
    public const string Error = "error";

    /// <summary>One of the values above.</summary>
    public string Op { get; set; } = Listing;

    /// <summary>The request this answers.</summary>
    public Guid Id { get; set; }

    /// <summary>The folder the reply concerns.</summary>
    public string? Path { get; set; }

    /// <summary>For <see cref="Listing"/>: the folder's contents.</summary>
    public List<StationFileEntry>? Entries { get; set; }

    /// <summary>Where these bytes belong; see <see cref="StationFileRequest.Offset"/>.</summary>
    public long Offset { get; set; }

    /// <summary>For <see cref="Info"/>: total bytes.</summary>
    public long Size { get; set; }

    /// <summary>For <see cref="Info"/>: the name the station actually stored.</summary>
    public string? Name { get; set; }

    /// <summary>For <see cref="Done"/>: lower-case hex SHA-256 of what the station published.</summary>
    public string? Sha256 { get; set; }

    /// <summary>For <see cref="Error"/>: which error happened.</summary>
    public string? Code { get; set; }

    /// <summary>For <see cref="Error"/>: the rest of the report.</summary>
    public string? Detail { get; set; }
}
