/*
 * Serves a remote viewer's file requests: listing folders, receiving uploads and sending
 * downloads, with JSON replies and raw chunk frames both leaving through the send delegate.
 * HandleRequestAsync dispatches each request by its op and turns expected failures into error
 * replies. An upload takes three steps: put opens a part file, HandleChunkAsync appends the
 * chunks, and commit verifies and renames it. The open stream waits in the upload table, keyed by
 * transfer id, between those calls. Each download runs on its own background task, registered in
 * the download table so that a cancel request or DisposeAsync can stop it.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text.Json;

namespace DraraRia.Link.Stations;

/// <summary>
/// Station file manager: metadata as one JSON frame per operation, file content as raw
/// chunk frames tagged with the transfer id. Every disk access goes through
/// <see cref="Run"/>. <c>put</c> writes a <c>.rcmpart</c> file with a sidecar for resume
/// and renames it on verified completion.
/// </summary>
public sealed class StationFiles : IAsyncDisposable
{
  /// <summary>
  /// Marks an unfinished upload. SafeName refuses names with this suffix, and listings hide it and
  /// its ".json" sidecar.
  /// </summary>
  public const string PartExtension = ".rcmpart";

  /// <summary>
  /// In-flight uploads keyed by transfer id. Each entry owns its open FileStream, which
  /// CancelTransfer or Commit disposes.
  /// </summary>
  private readonly ConcurrentDictionary<Guid, Upload> _uploads = [];
  /// <summary>
  /// Running downloads keyed by transfer id. Cancelling the source makes the send loop stop with a
  /// transferCancelled error.
  /// </summary>
  private readonly ConcurrentDictionary<Guid, CancellationTokenSource> _downloads = [];
  private readonly Func<StationMessageType, byte[], Task> _send;
  /// <summary>
  /// Bytes queued but not yet sent. The download loop pauses while this is at the high-water mark.
  /// </summary>
  private readonly Func<int> _pendingBytes;

  /// <summary>Runs an effect over the station's user context (the station's RunInUser).</summary>
  public Func<Func<object?>, object?>? Run { get; init; } = action => action();

  /// <summary>
  /// The size ceiling for both directions, 2 GiB. The tooLarge detail states it in MiB, "2048".
  /// </summary>
  public long MaxBytes { get; init; } = 2L * 1024 * 1024 * 1024;

  /// <summary>Known-folder resolution (desktop/documents/downloads).</summary>
  public Func<string, string?> KnownFolder { get; init; } = DefaultKnownFolder;

  /// <summary>(name, size, op, path) after a completed transfer.</summary>
  public event Action<string, long, string, string>? Transferred;

  public StationFiles(
    Func<StationMessageType, byte[], Task> send,
    Func<int> pendingBytes)
  {
    _send = send;
    _pendingBytes = pendingBytes;
  }

  /// <summary>Downloads is not a special folder, so it is resolved under the user profile.</summary>
  public static string? DefaultKnownFolder(string key) => key switch
  {
    "desktop" => Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
    "documents" => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
    "downloads" => Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads"),
    _ => null,
  };

  /// <summary>
  /// Passes the action through Run and casts the boxed result back. A null Run means there is no
  /// user context, so the request fails with noUser before the disk is touched.
  /// </summary>
  private T Disk<T>(Func<T> action) => Run is not { } run
    ? throw new StationFileException("stations.files.noUser")
    : (T)run(() => action())!;

  /// <summary>
  /// A blank path means the desktop, and a known-folder key resolves to that folder. Otherwise only
  /// a fully qualified path is accepted and normalised. Example: " documents " trims to "documents"
  /// and resolves to the documents folder, while "foo\bar" throws badPath.
  /// </summary>
  private string ResolveDirectory(string? path)
  {
    string raw = string.IsNullOrWhiteSpace(path) ? "desktop" : path.Trim();
    return KnownFolder(raw) ?? (
      Path.IsPathFullyQualified(raw)
        ? Path.GetFullPath(raw)
        : throw new StationFileException("stations.files.badPath", raw));
  }

  /// <summary>
  /// Treats both slash kinds as separators and keeps the last segment, trimmed of whitespace and
  /// trailing dots. Example: "../x/report.txt. " becomes "report.txt". An empty result, more than
  /// 200 characters, invalid characters, "." or "..", or the part suffix throws badName.
  /// </summary>
  public static string SafeName(string? name)
  {
    string leaf = Path.GetFileName((name ?? "")
      .Replace('/', '\\')
      .Split('\\')
      .Last())
      .Trim()
      .TrimEnd('.');
    if (leaf.Length == 0 || leaf.Length > 200
      || leaf.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
      || leaf is "." or ".."
      || leaf.EndsWith(PartExtension, StringComparison.OrdinalIgnoreCase))
      throw new StationFileException("stations.files.badName", name);
    return leaf;
  }

  private Task Reply(StationFileReply reply) =>
    _send(StationMessageType.FileReply, StationJson.Bytes(reply));

  /// <summary>
  /// The error reply carries the exception key as Code, and the request id lets the viewer match it
  /// to its request.
  /// </summary>
  private Task Fail(Guid id, StationFileException ex) =>
    Reply(new StationFileReply { Op = "error", Id = id, Code = ex.Key, Detail = ex.Detail });

  /// <summary>
  /// An op that is not listed gets no reply. The listed file-system exceptions become diskError
  /// replies, and any other exception propagates to the caller.
  /// </summary>
  public async Task HandleRequestAsync(StationFileRequest request)
  {
    try
    {
      switch (request.Op)
      {
        case "list":
          // List builds its reply without an id, so the request id is set here.
          StationFileReply list = Disk(() => List(request.Path));
          list.Id = request.Id;
          await Reply(list);
          return;

        case "put":
          await Reply(Disk(() => BeginUpload(request)));
          return;

        case "commit":
          // Commit hashes the whole file, so it runs on the thread pool.
          await Reply(await Task.Run(() => Disk(() => Commit(request))));
          return;

        case "get":
          // Returns at once; the background task sends its own info, done or error replies.
          StartDownload(request);
          return;

        case "cancel":
          // Cancel sends no reply.
          CancelTransfer(request.Id);
          return;
      }
    }
    catch (StationFileException ex)
    {
      await Fail(request.Id, ex);
    }
    catch (Exception ex) when (ex is IOException or UnauthorizedAccessException
      or System.Security.SecurityException or ArgumentException or NotSupportedException)
    {
      await Fail(request.Id, new StationFileException("stations.files.diskError", ex.Message));
    }
  }

  private StationFileReply List(string? path)
  {
    if (string.IsNullOrWhiteSpace(path))
    {
      // Roots: the known folders plus network and ready local drives.
      List<StationFileEntry> roots = [];
      foreach (string key in new[] { "desktop", "documents", "downloads" })
      {
        // The All check skips a known folder whose path was already added.
        if (KnownFolder(key) is { } folder && Directory.Exists(folder)
          && roots.All(e => e.Name != folder))
          roots.Add(new StationFileEntry(folder, true, 0, null));
      }
      // Readiness is checked only for fixed and removable drives, so network drives are listed
      // even when not ready.
      foreach (DriveInfo drive in DriveInfo.GetDrives().Where(d =>
        d.DriveType == DriveType.Network
        || (d.DriveType is DriveType.Fixed or DriveType.Removable) && d.IsReady))
        roots.Add(new StationFileEntry(drive.Name, true, 0, null));
      return new StationFileReply { Op = "list", Path = "", Entries = roots };
    }

    DirectoryInfo dir = new(ResolveDirectory(path));
    if (!dir.Exists)
      throw new StationFileException("stations.files.notFound", path);
    List<StationFileEntry> entries = [];
    // Inaccessible and System entries are skipped, and at most 5000 are taken before part files
    // are filtered, so a listing can hold fewer.
    foreach (var entry in dir.EnumerateFileSystemInfos("*", new EnumerationOptions
    {
      IgnoreInaccessible = true, AttributesToSkip = FileAttributes.System
    }).Take(5000))
    {
      if (entry is DirectoryInfo sub)
        entries.Add(new StationFileEntry(sub.Name, true, 0, sub.LastWriteTimeUtc));
      else if (entry is FileInfo file
        && !file.Name.EndsWith(PartExtension, StringComparison.OrdinalIgnoreCase)
        && !file.Name.EndsWith(PartExtension + ".json", StringComparison.OrdinalIgnoreCase))
        entries.Add(new StationFileEntry(file.Name, false, file.Length, file.LastWriteTimeUtc));
    }
    // Directories come first because true sorts above false when descending, and each group is
    // ordered by name, ignoring case.
    return new StationFileReply
    {
      Op = "list",
      Path = dir.FullName,
      Entries = [.. entries
        .OrderByDescending(e => e.Directory)
        .ThenBy(e => e.Name, StringComparer.CurrentCultureIgnoreCase)]
    };
  }

  private StationFileReply BeginUpload(StationFileRequest request)
  {
    // A negative or oversized declared size is refused before anything on disk is touched.
    if (request.Size < 0 || request.Size > MaxBytes)
      throw new StationFileException(
        "stations.files.tooLarge", (MaxBytes / 1024 / 1024).ToString(CultureInfo.InvariantCulture));

    string name = SafeName(request.Name);
    string dir = ResolveDirectory(request.Path);
    if (!Directory.Exists(dir))
      throw new StationFileException("stations.files.notFound", request.Path);

    // Reusing a transfer id first drops any earlier transfer under it, closing its stream so the
    // part file can be reopened.
    CancelTransfer(request.Id);
    string part = Path.Combine(dir, name + PartExtension);
    string meta = part + ".json";
    long resume = 0;
    // Resumes only when both the part file and the sidecar exist and the sidecar's size and hash
    // match. Example: a 10 MB upload with a 4 MB part file resumes at 4 MB. An unreadable sidecar
    // means starting from zero.
    if (File.Exists(part) && File.Exists(meta))
    {
      try
      {
        var info = JsonSerializer.Deserialize<PartInfo>(File.ReadAllText(meta), StationJson.Options);
        if (info?.Size == request.Size
          && string.Equals(info.Sha256, request.Sha256, StringComparison.OrdinalIgnoreCase))
          resume = Math.Min(new FileInfo(part).Length, request.Size);
      }
      catch (JsonException) { }
    }

    // Create starts a fresh part and Open keeps resumed bytes. FileShare.None locks the part while
    // this upload owns it.
    var stream = new FileStream(
      part,
      resume > 0 ? FileMode.Open : FileMode.Create,
      FileAccess.ReadWrite,
      FileShare.None,
      1 << 16);
    // Cuts any tail past the resume offset, so the file length equals the offset reported to the
    // viewer.
    stream.SetLength(resume);     // bounds the received length
    stream.Position = resume;
    // The sidecar is hidden; a hidden file cannot be overwritten, so clear the attribute first.
    if (File.Exists(meta))
      File.SetAttributes(meta, FileAttributes.Normal);
    // The sidecar records the declared size and hash so that a later put of the same file can
    // resume.
    File.WriteAllText(meta, JsonSerializer.Serialize(new PartInfo(request.Size, request.Sha256), StationJson.Options));
    // Hiding the sidecar is best effort. If it fails, the sidecar stays visible, but listings
    // still filter it by name.
    try { File.SetAttributes(meta, FileAttributes.Hidden); } catch (IOException) { }

    _uploads[request.Id] = new Upload
    {
      Directory = dir,
      Name = name,
      PartPath = part,
      Size = request.Size,
      Sha256 = request.Sha256,
      Stream = stream
    };
    // Offset tells the viewer where to start sending chunks; 0 means from the beginning.
    return new StationFileReply { Op = "ready", Id = request.Id, Offset = resume, Name = name, Path = dir };
  }

  /// <summary>A raw chunk frame (transfer id + offset + bytes), appended to its upload.</summary>
  public async Task HandleChunkAsync(byte[] payload)
  {
    (Guid id, long offset, var data) = StationPayload.ReadChunk(payload);
    // Chunks for an unknown, cancelled or committed id are dropped without a reply.
    if (!_uploads.TryGetValue(id, out Upload? upload))
      return;
    try
    {
      // Chunks must arrive in order, each starting exactly at the stream position and none passing
      // the declared size. Example: after 65536 bytes have been written, a chunk at offset 0 fails
      // with badChunk.
      if (offset != upload.Stream.Position || offset + data.Length > upload.Size)
        throw new StationFileException("stations.files.badChunk", upload.Name);
      if (Run is null)
        throw new StationFileException("stations.files.noUser");
      await upload.Stream.WriteAsync(data);
    }
    catch (Exception ex) when (ex is StationFileException or IOException or UnauthorizedAccessException)
    {
      // Any failure ends the upload and closes its stream, so later chunks are dropped. The part
      // file stays on disk, and the error reply is not awaited.
      CancelTransfer(id);
      _ = Fail(id, ex as StationFileException ?? new StationFileException("stations.files.diskError", ex.Message));
    }
  }

  private StationFileReply Commit(StationFileRequest request)
  {
    // TryRemove takes over the stream, so the upload leaves the table whether the commit succeeds
    // or throws.
    if (!_uploads.TryRemove(request.Id, out Upload? upload))
      throw new StationFileException("stations.files.unknownTransfer");
    string hash;
    using (upload.Stream)
    {
      upload.Stream.Flush();
      // A short upload throws here, and the using block closes the stream. The part and sidecar
      // stay for a later resume.
      if (upload.Stream.Length != upload.Size)
        throw new StationFileException("stations.files.incomplete", upload.Name);
      upload.Stream.Position = 0;
      hash = Convert.ToHexString(SHA256.HashData(upload.Stream));
    }
    // A hash given at commit takes precedence over the one from put. If neither is given, no check
    // is made.
    string? expected = request.Sha256 ?? upload.Sha256;
    if (expected is not null && !hash.Equals(expected, StringComparison.OrdinalIgnoreCase))
    {
      // On a mismatch both the part and its sidecar are deleted, so the next put starts from zero.
      File.Delete(upload.PartPath);
      File.Delete(upload.PartPath + ".json");
      throw new StationFileException("stations.files.hashMismatch", upload.Name);
    }

    // The move drops the part suffix, and the target is a free name, so an existing file is never
    // replaced.
    string target = UniquePath(upload.Directory, upload.Name);
    File.Move(upload.PartPath, target);
    File.Delete(upload.PartPath + ".json");
    // Reports the final name, which may differ from the requested one.
    Transferred?.Invoke(Path.GetFileName(target), upload.Size, "put", target);
    return new StationFileReply
    {
      Op = "done",
      Id = request.Id,
      Path = target,
      Name = Path.GetFileName(target),
      Size = upload.Size,
      Sha256 = hash
    };
  }

  /// <summary>The next free name ("a (2).ext") — never overwrites existing files.</summary>
  public static string UniquePath(string directory, string name)
  {
    // Counts up from 2 while the candidate exists as a file or folder. Example: with "a.txt" and
    // "a (2).txt" present, "a.txt" yields "a (3).txt".
    string candidate = Path.Combine(directory, name);
    string stem = Path.GetFileNameWithoutExtension(name);
    string extension = Path.GetExtension(name);
    for (int n = 2; File.Exists(candidate) || Directory.Exists(candidate); n++)
      candidate = Path.Combine(directory, $"{stem} ({n}){extension}");
    return candidate;
  }

  /// <summary>Download: stream the file as chunk frames bounded by the watermark.</summary>
  private void StartDownload(StationFileRequest request)
  {
    // The token is registered before the task starts, so a cancel that arrives immediately still
    // stops it.
    CancelTransfer(request.Id);
    var cancel = new CancellationTokenSource();
    _downloads[request.Id] = cancel;
    _ = Task.Run(async () =>
    {
      try
      {
        var (stream, size, hash, name) = Disk(() =>
        {
          string raw = request.Path ?? "";
          // Downloads accept only fully qualified paths; known-folder keys are not resolved here.
          string full = Path.IsPathFullyQualified(raw)
            ? Path.GetFullPath(raw)
            : throw new StationFileException("stations.files.badPath", raw);
          if (!File.Exists(full))
            throw new StationFileException("stations.files.notFound", request.Path);
          // Sharing lets other programs keep writing to or deleting the file while it is read.
          var file = new FileStream(full, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete, 1 << 16);
          if (file.Length > MaxBytes)
          {
            file.Dispose();
            throw new StationFileException(
              "stations.files.tooLarge", (MaxBytes / 1024 / 1024).ToString(CultureInfo.InvariantCulture));
          }
          // The whole file is hashed before sending so the info reply can carry the digest; sending
          // then starts at the requested offset, so a viewer resumes from what it already holds.
          string digest = Convert.ToHexString(SHA256.HashData(file));
          // An offset past the end clamps to the end, so only info and done are sent. A negative
          // offset starts at 0.
          file.Position = Math.Clamp(request.Offset, 0, file.Length);
          return (stream: file, size: file.Length, hash: digest, name: Path.GetFileName(full));
        })!;
        using (stream)
        {
          await _send(StationMessageType.FileReply, StationJson.Bytes(new StationFileReply
          {
            Op = "info",
            Id = request.Id,
            Path = request.Path,
            Name = name,
            Size = size,
            Sha256 = hash
          }));

          // Chunks are 64 KiB, and each read is capped at the bytes left before size.
          byte[] chunk = new byte[1 << 16];
          long offset = stream.Position;
          while (offset < size)
          {
            // Before each chunk, a cancel ends the transfer. At the high-water mark the loop waits
            // for the queue to drain, and a non-null result from that wait is sent as the error
            // code.
            string? gated = cancel.IsCancellationRequested ? "stations.session.transferCancelled"
              : _pendingBytes() >= StationLimits.PendingBytesHighWater
              ? await Watermark.WaitForDrainAsync(_pendingBytes, StationLimits.PendingBytesHighWater,
                  StationLimits.PendingBytesLowWater, StationLimits.WatermarkDeadline, cancel.Token)
              : null;
            if (gated is not null)
            {
              await _send(StationMessageType.FileReply, StationJson.Bytes(new StationFileReply
              {
                Op = "error",
                Id = request.Id,
                Code = gated
              }));
              return;
            }
            int read = await stream.ReadAsync(chunk.AsMemory(0, (int)Math.Min(chunk.Length, size - offset)));
            // A zero read before size means the file shrank. The loop stops, and done reports the
            // offset actually reached.
            if (read <= 0)
              break;
            await _send(StationMessageType.FileChunk, StationPayload.Chunk(request.Id, offset, chunk.AsSpan(0, read)));
            offset += read;
          }
          await _send(StationMessageType.FileReply, StationJson.Bytes(new StationFileReply
          {
            Op = "done",
            Id = request.Id,
            Path = request.Path,
            Name = name,
            Size = offset,
            Sha256 = hash
          }));
          // The reported size is the final offset, which counts any bytes skipped by the resume
          // offset.
          Transferred?.Invoke(name, offset, "get", request.Path ?? "");
        }
      }
      catch (StationFileException ex)
      {
        await Fail(request.Id, ex);
      }
      catch (Exception ex)
      {
        await Fail(request.Id, new StationFileException("stations.files.diskError", ex.Message));
      }
      finally
      {
        // Removes only this exact pair, so a newer download that reused the id keeps its entry.
        _downloads.TryRemove(KeyValuePair.Create(request.Id, cancel));
      }
    });
  }

  /// <summary>
  /// Covers both directions; an id that is in neither table is a no-op.
  /// </summary>
  private void CancelTransfer(Guid id)
  {
    if (_uploads.TryRemove(id, out Upload? upload))
      upload.Stream.Dispose();
    if (_downloads.TryRemove(id, out CancellationTokenSource? cts))
      cts.Cancel();
  }

  public ValueTask DisposeAsync()
  {
    // The keys are copied to a list first because CancelTransfer removes entries.
    foreach (Guid id in _uploads.Keys.Concat(_downloads.Keys).ToList())
      CancelTransfer(id);
    return ValueTask.CompletedTask;
  }

  /// <summary>
  /// One upload's state between put and commit.
  /// </summary>
  private sealed class Upload
  {
    public required string Directory { get; init; }
    public required string Name { get; init; }
    public required string PartPath { get; init; }
    public required long Size { get; init; }
    public required string? Sha256 { get; init; }
    public required FileStream Stream { get; init; }
  }

  /// <summary>
  /// The sidecar content that a resuming put compares against.
  /// </summary>
  private sealed record PartInfo(long Size, string? Sha256);
}

/// <summary>
/// Key is also the exception message. Detail holds optional context such as a path, a name or a
/// system error text.
/// </summary>
public sealed class StationFileException(string key, string? detail = null) : Exception(key)
{
  public string Key { get; } = key;
  public string? Detail { get; } = detail;
}
