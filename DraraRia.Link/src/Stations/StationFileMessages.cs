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
/// File manager request (console→station, JSON).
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
    /// <remarks>
    /// Correlates every reply and chunk frame with the request that started the operation; reusing an
    /// id cancels the earlier transfer under it.
    /// </remarks>
    public Guid Id { get; set; }

    /// <summary>Which folder, relative to the one being watched: one or more names joined with '/'
    /// as listed by the station.</summary>
    public string? Path { get; set; }

    /// <summary>The file's name.</summary>
    public string? Name { get; set; }

    /// <summary>Total bytes of the file.</summary>
    /// <remarks>
    /// Must lie within 0 and the station's MaxBytes, otherwise put is rejected before any file is
    /// touched.
    /// </remarks>
    public long Size { get; set; }

    /// <summary>Where the bytes of this part belong in the file.</summary>
    public long Offset { get; set; }

    /// <summary>Lower-case hex SHA-256 of the whole file, stated once per transfer.</summary>
    /// <remarks>
    /// A resume only continues a part file whose sidecar records the same size and this hash
    /// (case-insensitive); any other value restarts at zero.
    /// </remarks>
    public string? Sha256 { get; set; }
}

/// <summary>
/// Computer to viewer, in answer to a <see cref="StationFileRequest"/>.
/// File manager reply (station→console, JSON); transfers add raw chunk frames.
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
    /// <remarks>
    /// Settable so a list reply built without an id can be stamped with the request id afterwards.
    /// </remarks>
    public Guid Id { get; set; }

    /// <summary>The folder the reply concerns.</summary>
    public string? Path { get; set; }

    /// <summary>For <see cref="Listing"/>: the folder's contents.</summary>
    public List<StationFileEntry>? Entries { get; set; }

    /// <summary>Where these bytes belong; see <see cref="StationFileRequest.Offset"/>.</summary>
    /// <remarks>
    /// Example: with 1,048,576 bytes already on disk, the console sends chunks from offset 1,048,576
    /// onward.
    /// </remarks>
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
