namespace DraraRia.Link.Stations;

/// <summary>File manager request (console→station, JSON).</summary>
public sealed record StationFileRequest
{
  /// <summary>
  /// Correlates every reply and chunk frame with the request that started the operation; reusing an
  /// id cancels the earlier transfer under it.
  /// </summary>
  public required Guid Id { get; init; }
  public required string Op { get; init; }     // list | put | commit | get | cancel
  public string? Path { get; init; }          // folder (put) or file (get)
  public string? Name { get; init; }          // put file name (not part-qualified)
  /// <summary>
  /// Must lie within 0 and the station's MaxBytes, otherwise put is rejected before any file is
  /// touched.
  /// </summary>
  public long Size { get; init; }             // put total size
  /// <summary>
  /// A resume only continues a part file whose sidecar records the same size and this hash
  /// (case-insensitive); any other value restarts at zero.
  /// </summary>
  public string? Sha256 { get; init; }        // put whole-file hash (resume validation / verify)
}

/// <summary>File manager reply (station→console, JSON); transfers add raw chunk frames.</summary>
public sealed record StationFileReply
{
  public required string Op { get; init; }    // list | ready | done | error
  /// <summary>
  /// Settable so a list reply built without an id can be stamped with the request id afterwards.
  /// </summary>
  public Guid Id { get; set; }
  public string? Path { get; init; }         // resolved path (list: "" = roots)
  /// <summary>
  /// Example: with 1,048,576 bytes already on disk, the console sends chunks from offset 1,048,576
  /// onward.
  /// </summary>
  public long Offset { get; init; }          // ready: already-uploaded length
  public string? Name { get; init; }
  public long Size { get; init; }
  public string? Sha256 { get; init; }
  public List<StationFileEntry>? Entries { get; init; }
  public string? Code { get; init; }         // error
  public string? Detail { get; init; }
}

/// <summary>Enrollment result: the new station identity and the server key.</summary>
public sealed record StationEnrollResponse(
  string StationId,
  string Name,
  string? ClientName,
  string ServerKey,
  string Mode,
  bool Adhoc = false);
