/*
 * Runs the viewer side of a station session over a relay link. Nothing is sent until a plaintext
 * Hello is verified with the station key; that creates the cipher and answers with Ready. Each
 * later message is decrypted, checked against the types the station may send and dispatched to
 * events in Handle. Outgoing calls go through Post or SendAsync, which drop traffic before the
 * handshake and after End. File requests are matched to replies by Guid, and transfers stream
 * chunks at explicit offsets and resume earlier progress. End runs once and fails every pending
 * waiter.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace DraraRia.Link.Stations;

/// <summary>
/// Síťová část pozorovatelské relace Station: handshake, řídicí smyčka, vstup a přenos souborů.
/// </summary>
public sealed class StationViewerSession : IAsyncDisposable
{
    private readonly StationLink _channel;
    private readonly IStationDirectConnector? _direct;
    private readonly StationHandshake _handshake;
    /// <summary>
    /// Used only to verify the station's Hello.
    /// </summary>
    private readonly byte[] _stationKey;
    /// <summary>
    /// Newest coalesced mouse-move payload waiting to be sent; older pending moves are overwritten.
    /// Guarded by _moveSync together with _lastMoveAt.
    /// </summary>
    private byte[]? _pendingMove;
    /// <summary>
    /// Time on _clock, in milliseconds, of the last mouse move actually posted; drives the 8 ms
    /// throttle.
    /// </summary>
    private long _lastMoveAt;
    private readonly Stopwatch _clock = Stopwatch.StartNew();
    private readonly CancellationTokenSource _stop = new();
    /// <summary>
    /// Pending file requests by request Id, completed in OnFileReply and faulted by End.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, TaskCompletionSource<StationFileReply>> _replies = new();
    /// <summary>
    /// Active downloads by transfer id; OnFileReply and OnDownloadChunk look here first.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, Download> _downloads = new();
    private readonly object _moveSync = new();
    /// <summary>
    /// Completed when the Hello is handled, faulted on a security error or End; continuations run
    /// asynchronously so waiters do not run inside OnReceived.
    /// </summary>
    private readonly TaskCompletionSource<bool> _connected = new(TaskCreationOptions.RunContinuationsAsynchronously);
    /// <summary>
    /// Null until the Hello is verified; its presence gates Post, SendAsync, IsConnected and the
    /// ping loop.
    /// </summary>
    private StationCipher? _cipher;
    private StationViewSettings _settings;
    /// <summary>
    /// 0 while live; End sets it to 1 exactly once through Interlocked.Exchange.
    /// </summary>
    private int _ended;

    /// <summary>
    /// Wraps the transport in a StationLink, maps its events onto session events and starts the
    /// background loop.
    /// </summary>
    private StationViewerSession(IStationTransport channel, StationHandshake handshake,
        byte[] stationKey, StationViewSettings settings, IStationDirectConnector? direct)
    {
        _channel = new StationLink(channel);
        _direct = direct;
        _handshake = handshake;
        _stationKey = stationKey;
        _settings = settings;
        // A close without a reason falls back to the generic ended text.
        _channel.Closed += reason => End(reason ?? L.T("stations.session.ended"));
        _channel.Faulted += error =>
        {
            End(L.F("stations.session.securityAbort", new() { ["error"] = error }));
            _ = _channel.DisposeAsync();
        };
        _channel.PathChanged += path => PathChanged?.Invoke(path);
        // Losing the direct path requests a keyframe before telling the connector.
        _channel.DirectLost += reason =>
        {
            RequestKeyframe();
            _direct?.Lost(reason);
        };
        // Listening starts last, so a close or fault the relay brings at once finds its handler.
        _channel.Received += OnReceived;
        // Fire-and-forget; the loop ends when End cancels _stop.
        _ = Task.Run(BackgroundAsync);
    }

    /// <summary>
    /// Same as the private constructor, for a transport that is already connected.
    /// </summary>
    public static StationViewerSession Start(IStationTransport channel, StationHandshake handshake,
        byte[] stationKey, StationViewSettings settings, IStationDirectConnector? direct = null)
        => new(channel, handshake, stationKey, settings, direct);

    public StationLink Link => _channel;
    public event Action<StationPathInfo>? PathChanged;

    /// <summary>
    /// Checks a feature name against the features the station reported in its Info.
    /// </summary>
    bool StationHas(string feature) => StationFeatures.Has(Info?.Features, feature);

    public string SessionId => _handshake.SessionId;
    public string? Sas => _cipher?.Sas;
    public StationInfoPayload? Info { get; private set; }
    public StationViewSettings Settings => _settings;
    /// <summary>
    /// True only between the handshake and End.
    /// </summary>
    public bool IsConnected => _cipher != null && _ended == 0;
    public double LatencyMs { get; private set; }
    public long BytesReceived => _channel.BytesReceived;
    public long BytesSent => _channel.BytesSent;

    public event Action? Connected;
    public event Action<StationInfoPayload>? InfoReceived;
    public event Action<RemoteFrame>? FrameReceived;
    public event Action<byte, int, int, bool>? CursorMoved;
    public event Action<StationNotice>? NoticeReceived;
    public event Action<string>? ClipboardReceived;
    public event Action<StationChatMessage>? ChatReceived;
    public event Action<double>? LatencyChanged;
    public event Action<string>? Ended;

    /// <summary>
    /// Opens the relay channel and returns a session whose handshake still lies ahead;
    /// WaitConnectedAsync waits for it.
    /// </summary>
    public static async Task<StationViewerSession> ConnectAsync(Uri relay, string ticket,
        StationHandshake handshake, byte[] stationKey, StationViewSettings settings,
        string? tlsPin, CancellationToken cancel, IStationDirectConnector? direct = null)
    {
        // Setting Query replaces any query already on the relay URI with just the escaped ticket.
        var builder = new UriBuilder(relay) { Query = "t=" + Uri.EscapeDataString(ticket) };
        var channel = await StationChannel.ConnectAsync(builder.Uri, tlsPin, cancel);
        return new StationViewerSession(channel, handshake, stationKey, settings, direct);
    }

    /// <summary>
    /// Races the handshake against a delay. A cancelled token also completes the delay task, so
    /// cancellation surfaces as the same TimeoutException as a real timeout.
    /// </summary>
    public async Task WaitConnectedAsync(TimeSpan timeout, CancellationToken cancel)
    {
        var finished = await Task.WhenAny(_connected.Task, Task.Delay(timeout, cancel));
        if (finished != _connected.Task)
            throw new TimeoutException(L.T("stations.session.stationNotResponding"));
        // Awaiting again rethrows when _connected was faulted by a security error or End.
        await _connected.Task;
    }

    /// <summary>
    /// Milliseconds since construction; used for ping timestamps and the mouse-move throttle.
    /// </summary>
    private long Now => _clock.ElapsedMilliseconds;

    /// <summary>
    /// Silently drops the message before the handshake or after End.
    /// </summary>
    private void Post(StationMessageType type, byte[] payload)
    {
        if (_cipher != null && _ended == 0) _channel.Post(type, payload);
    }

    /// <summary>
    /// Same gate as Post; a dropped send returns an already completed task.
    /// </summary>
    private Task SendAsync(StationMessageType type, byte[] payload)
        => _cipher == null || _ended != 0 ? Task.CompletedTask : _channel.SendAsync(type, payload);

    private void OnReceived(byte[] message)
    {
        try
        {
            // InvalidDataException, JsonException or IOException from parsing here or in Handle is
            // swallowed below, dropping only that message while the session continues.
            var header = StationHeader.Read(message);
            if (header.Flags.HasFlag(StationFlags.Plain))
            {
                // Only the first plaintext Hello is accepted; any other plaintext message, or a
                // repeated Hello, is ignored.
                if (header.Type == StationMessageType.Hello && _cipher is null)
                {
                    // If verification throws CryptographicException, the catch below faults
                    // _connected, ends the session and disposes the link.
                    var stationEphemeralKey = _handshake.VerifyStationHello(message.AsSpan(StationHeader.Size), _stationKey);
                    _cipher = _handshake.CreateCipher(stationEphemeralKey, false);
                    // _cipher must be set before the Post below, because Post drops everything
                    // while it is null.
                    _channel.Cipher = _cipher;
                    var settings = _settings.Normalized();
                    settings.Proto = 2;
                    // ice1 is advertised only when a direct connector exists; pathswitch1 always
                    // is.
                    settings.Transports = _direct != null ? ["ice1", "pathswitch1"] : ["pathswitch1"];
                    Post(StationMessageType.Ready, StationJson.Bytes(settings));
                    // Connected fires before _connected completes.
                    Connected?.Invoke();
                    _connected.TrySetResult(true);
                }
                return;
            }
            // Encrypted traffic that arrives before the handshake is dropped.
            if (_cipher is null) return;
            // Open replaces the plaintext header read above with the one from the decrypted
            // message.
            var plain = _cipher.Open(message, out header);
            // A type the station may not send counts as a security failure and ends the session.
            if (!StationRules.StationMay(header.Type))
                throw new CryptographicException(L.T("stations.protocol.notAllowed"));
            Handle(header.Type, plain);
        }
        catch (CryptographicException ex)
        {
            _connected.TrySetException(ex);
            End(L.F("stations.session.securityAbort", new() { ["error"] = ex.Message }));
            _ = _channel.DisposeAsync();
        }
        catch (Exception ex) when (ex is InvalidDataException or JsonException or IOException)
        {
        }
    }

    private void Handle(StationMessageType type, byte[] plain)
    {
        switch (type)
        {
            case StationMessageType.Info:
                Info = StationJson.Read<StationInfoPayload>(plain);
                InfoReceived?.Invoke(Info);
                // The direct path starts only with a connector present and both ice1 and
                // pathswitch1 reported by the station.
                if (_direct != null && StationHas("ice1") && StationHas("pathswitch1"))
                    _direct.Start(new DirectHost(this));
                break;
            case StationMessageType.Transport:
                if (_direct != null && StationHas("ice1"))
                    _direct.HandleSignal(StationJson.Read<StationTransportMessage>(plain));
                break;
            case StationMessageType.Frame:
                RemoteFrame frame;
                try { frame = RemoteFrame.Parse(plain); }
                catch (InvalidDataException) { RequestKeyframe(); break; }
                // With a subscriber no ack is sent here, so the subscriber must call Acknowledge
                // itself.
                if (FrameReceived != null) FrameReceived(frame);
                else Acknowledge(frame);
                break;
            case StationMessageType.Cursor:
                var (cursorMonitor, cursorX, cursorY, visible) = StationPayload.ReadCursor(plain);
                CursorMoved?.Invoke(cursorMonitor, cursorX, cursorY, visible);
                break;
            case StationMessageType.Notice:
                NoticeReceived?.Invoke(StationJson.Read<StationNotice>(plain));
                break;
            case StationMessageType.Clipboard:
                ClipboardReceived?.Invoke(Encoding.UTF8.GetString(plain));
                break;
            case StationMessageType.Chat:
                ChatReceived?.Invoke(StationJson.Read<StationChatMessage>(plain));
                break;
            case StationMessageType.Pong:
                // The Pong echoes the timestamp our Ping carried, so the round trip is Now minus
                // that value, floored at 0.
                var rtt = Math.Max(0, Now - StationPayload.ReadPing(plain));
                // The first sample is taken as is, later ones are smoothed: previous 40 ms and
                // sample 100 ms give 40*0.7+100*0.3 = 58 ms.
                LatencyMs = LatencyMs == 0 ? rtt : LatencyMs * 0.7 + rtt * 0.3;
                LatencyChanged?.Invoke(LatencyMs);
                break;
            case StationMessageType.Ping:
                // The station's Ping payload is echoed unchanged as the Pong.
                Post(StationMessageType.Pong, plain);
                break;
            case StationMessageType.FileReply:
                OnFileReply(StationJson.Read<StationFileReply>(plain));
                break;
            case StationMessageType.FileChunk:
                OnDownloadChunk(plain);
                break;
            case StationMessageType.Bye:
                // An empty Bye payload uses the plain ended text; otherwise the payload is read as
                // the UTF-8 reason.
                End(plain.Length == 0
                    ? L.T("stations.session.stationEnded")
                    : L.F("stations.session.stationEndedReason", new() { ["reason"] = Encoding.UTF8.GetString(plain) }));
                _ = _channel.DisposeAsync();
                break;
        }
    }

    /// <summary>
    /// About every 8 ms, flushes a coalesced mouse move and, once the cipher exists, sends a Ping
    /// every 2000 ms. nextPing starts at 0, so the first Ping goes out on the first pass after the
    /// handshake.
    /// </summary>
    private async Task BackgroundAsync()
    {
        long nextPing = 0;
        try
        {
            while (!_stop.IsCancellationRequested)
            {
                await Task.Delay(8, _stop.Token);
                byte[]? detached;
                lock (_moveSync)
                {
                    detached = _pendingMove;
                    _pendingMove = null;
                    // Recording the flush time makes SendMouse's throttle count this send too.
                    if (detached != null) _lastMoveAt = Now;
                }
                if (detached != null) Post(StationMessageType.Mouse, detached);
                if (_cipher != null && Now >= nextPing)
                {
                    nextPing = Now + 2000;
                    Post(StationMessageType.Ping, StationPayload.Ping(Now));
                }
            }
        }
        catch (OperationCanceledException) { }
    }

    /// <summary>
    /// Echoes the frame number and capture time back to the station.
    /// </summary>
    public void Acknowledge(RemoteFrame frame)
        => Post(StationMessageType.FrameAck, StationPayload.Ack(frame.Number, frame.CapturedMs));

    public void RequestKeyframe() => Post(StationMessageType.Keyframe, []);

    /// <summary>
    /// The normalized settings are stored even while disconnected; Post sends them only when
    /// connected.
    /// </summary>
    public void UpdateSettings(StationViewSettings settings)
    {
        _settings = settings.Normalized();
        Post(StationMessageType.Settings, StationJson.Bytes(_settings));
    }

    /// <summary>
    /// Move events are throttled to one per 8 ms: a move at 100 ms is sent, moves at 103 and 105 ms
    /// only replace _pendingMove, and the background loop sends the 105 ms one. Any other event
    /// first flushes the pending move so it cannot overtake the last position.
    /// </summary>
    public void SendMouse(byte kind, int x, int y, byte button = 0, int delta = 0)
    {
        var payload = StationPayload.Mouse(kind, (byte)_settings.Monitor, x, y, button, delta);
        if (kind == StationPayload.MouseMove)
        {
            lock (_moveSync)
            {
                // Requiring no pending move keeps an immediate send from overtaking an older
                // queued one.
                if (Now - _lastMoveAt >= 8 && _pendingMove is null)
                {
                    _lastMoveAt = Now;
                    Post(StationMessageType.Mouse, payload);
                }
                else _pendingMove = payload;
            }
            return;
        }
        byte[]? detached;
        lock (_moveSync)
        {
            detached = _pendingMove;
            _pendingMove = null;
        }
        if (detached != null) Post(StationMessageType.Mouse, detached);
        Post(StationMessageType.Mouse, payload);
    }

    public void SendKey(int virtualKey, int scanCode, bool extended, bool up)
        => Post(StationMessageType.Key, StationPayload.Key(virtualKey, scanCode, extended, up));

    public void SendSas() => Post(StationMessageType.Sas, []);

    /// <summary>
    /// Truncated to MaxTypeText UTF-16 characters before UTF-8 encoding.
    /// </summary>
    public void TypeText(string text)
        => Post(StationMessageType.TypeText, Encoding.UTF8.GetBytes(text.Length > StationRules.MaxTypeText
            ? text[..StationRules.MaxTypeText] : text));

    /// <summary>
    /// Text over the limit is dropped whole, not truncated.
    /// </summary>
    public void SendClipboard(string text)
    {
        if (text.Length <= StationRules.MaxClipboardText)
            Post(StationMessageType.Clipboard, Encoding.UTF8.GetBytes(text));
    }

    /// <summary>
    /// Completes without sending when not connected.
    /// </summary>
    public Task SendChatAsync(StationChatMessage message)
        => SendAsync(StationMessageType.Chat, StationJson.Bytes(message));

    /// <summary>
    /// Replies for an active download are handled here: info stores size and hash, while done and
    /// error complete the download. Every other reply, including other ops on a download id, goes
    /// to _replies; unknown ids are ignored.
    /// </summary>
    private void OnFileReply(StationFileReply reply)
    {
        if (_downloads.TryGetValue(reply.Id, out var download))
        {
            if (reply.Op == "info")
            {
                // sha256 a velikost se uloží vedle části; při navázání se podle nich pozná změna zdroje.
                download.Size = reply.Size;
                download.Sha256 = reply.Sha256;
                // DownloadAsync reads sha256 from this file on the next attempt.
                File.WriteAllText(download.MetaPath, JsonSerializer.Serialize(new
                { size = reply.Size, sha256 = reply.Sha256 }, StationJson.Options));
                return;
            }
            if (reply.Op == "done" || reply.Op == "error")
            {
                download.Done.TrySetResult(reply);
                return;
            }
        }
        if (_replies.TryRemove(reply.Id, out var tcs)) tcs.TrySetResult(reply);
    }

    /// <summary>
    /// The completion source is registered before sending so a fast reply is not missed. WaitAsync
    /// throws TimeoutException when the timeout passes, an error reply becomes
    /// StationFileException, and the entry is always removed.
    /// </summary>
    private async Task<StationFileReply> RequestAsync(StationFileRequest request, TimeSpan timeout,
        CancellationToken cancel)
    {
        var tcs = new TaskCompletionSource<StationFileReply>(TaskCreationOptions.RunContinuationsAsynchronously);
        _replies[request.Id] = tcs;
        try
        {
            await SendAsync(StationMessageType.FileRequest, StationJson.Bytes(request));
            var reply = await tcs.Task.WaitAsync(timeout, cancel);
            return reply.Op == "error"
                ? throw new StationFileException(reply.Code ?? "stations.files.diskError", reply.Detail)
                : reply;
        }
        finally
        {
            _replies.TryRemove(request.Id, out _);
        }
    }

    /// <summary>
    /// Each listing uses a fresh random Id, so it can never match a transfer.
    /// </summary>
    public Task<StationFileReply> ListAsync(string path, CancellationToken cancel = default)
        => RequestAsync(new StationFileRequest { Op = "list", Id = Guid.NewGuid(), Path = path },
            TimeSpan.FromSeconds(30), cancel);

    /// <summary>
    /// First 16 bytes of SHA-256 over "name|size|sha256"; the same name, size and content always
    /// give the same id, which lets a repeated upload resume.
    /// </summary>
    public static Guid TransferId(string name, long size, string sha256)
    {
        var bytes = SHA256.HashData(Encoding.UTF8.GetBytes(name + '|' + size + '|' + sha256));
        return new Guid(bytes.AsSpan(0, 16));
    }

    /// <summary>
    /// Hashes the whole file, sends put, streams chunks from the offset the reply returns and
    /// finishes with commit. Cancellation during hashing or put throws without notifying the
    /// station.
    /// </summary>
    public async Task<StationFileReply> UploadAsync(string localPath, string remoteDirectory,
        IProgress<StationTransferProgress>? progress, CancellationToken cancel, long maxBytes = long.MaxValue)
    {
        var info = new FileInfo(localPath);
        // The detail is the limit in whole MiB, e.g. 10485760 bytes gives "10".
        if (info.Length > maxBytes)
            throw new StationFileException("stations.files.tooLarge",
                (maxBytes / 1024 / 1024).ToString(System.Globalization.CultureInfo.InvariantCulture));
        // ID odvozené z obsahu souboru; opakovaný přenos se tak nejprve dotáže stationu
        // a naváže od offsetu.
        string sha;
        await using (var hashed = new FileStream(localPath, FileMode.Open, FileAccess.Read,
            FileShare.ReadWrite, 64 * 1024, useAsync: true))
        {
            var digest = await SHA256.HashDataAsync(hashed, cancel);
            // Uppercase hex; the downloader compares hashes case-insensitively.
            sha = Convert.ToHexString(digest);
        }
        var id = TransferId(info.Name, info.Length, sha);

        var begin = await RequestAsync(new StationFileRequest { Op = "put", Id = id,
            Name = info.Name, Size = info.Length, Path = remoteDirectory, Sha256 = sha },
            TimeSpan.FromSeconds(30), cancel);
        // Odpověď na put udává místo pokračování.
        var offset = Math.Clamp(begin.Offset, 0L, info.Length);
        // The offset above is clamped to 0..Length, so an offset at or past the end skips straight
        // to commit.
        progress?.Report(new StationTransferProgress(id, info.Name, offset, info.Length));
        try
        {
            await using var stream = new FileStream(localPath, FileMode.Open, FileAccess.Read,
                FileShare.ReadWrite, 64 * 1024, useAsync: true);
            stream.Position = offset;
            var buffer = new byte[StationRules.FileChunkSize];
            while (offset < info.Length)
            {
                cancel.ThrowIfCancellationRequested();
                // After End, SendAsync completes without sending, so without this check the loop
                // would run to the end without sending anything.
                if (_ended != 0) throw new IOException(L.T("stations.session.ended"));
                var read = await stream.ReadAsync(buffer, cancel);
                // A file that shrank since hashing stops early; the commit then carries the hash
                // of the original content.
                if (read == 0) break;
                // Backpressure: čeká se, dokud fronta kanálu neklesne.
                while (_channel.Pending > StationLimits.PendingBytesHighWater && !cancel.IsCancellationRequested)
                    await Task.Delay(5, cancel);
                // Each chunk carries the transfer id and its absolute offset.
                await SendAsync(StationMessageType.FileChunk,
                    StationPayload.Chunk(id, offset, buffer.AsSpan(0, read)));
                offset += read;
                progress?.Report(new StationTransferProgress(id, info.Name, offset, info.Length));
            }
        }
        catch (OperationCanceledException)
        {
            // Zrušení se oznámí stationu.
            _ = SendAsync(StationMessageType.FileRequest, StationJson.Bytes(
                new StationFileRequest { Op = "cancel", Id = id }));
            // The cancel notice is fire-and-forget; the caller still sees the cancellation.
            throw;
        }

        // Commit is given up to five minutes.
        return await RequestAsync(new StationFileRequest { Op = "commit", Id = id, Sha256 = sha },
            TimeSpan.FromMinutes(5), cancel);
    }

    /// <summary>
    /// Resumes a .rcmpart file, requests the rest with get, then checks the full file hash before
    /// moving it into place.
    /// </summary>
    public async Task<string> DownloadAsync(string remotePath, string localPath,
        IProgress<StationTransferProgress>? progress, CancellationToken cancel)
    {
        // ID je odvozené z cesty, takže opakovaný požadavek naváže na existující *.rcmpart
        // od jeho skutečně uložené délky.
        var part = localPath + ".rcmpart";
        var meta = part + ".json";
        var offset = 0L;
        // Resume needs both the part and its metadata; a part without metadata is truncated by
        // FileMode.Create below.
        if (File.Exists(part) && File.Exists(meta)) offset = new FileInfo(part).Length;
        // The id depends only on the remote path, so any later get of that path resumes this part.
        var id = new Guid(SHA256.HashData(Encoding.UTF8.GetBytes("get|" + remotePath))
            .AsSpan(0, 16));
        var stream = new FileStream(part, offset > 0 ? FileMode.Open : FileMode.Create,
            FileAccess.ReadWrite, FileShare.None, 64 * 1024, useAsync: true);
        stream.Position = offset;
        string? resumedSha = null;
        if (offset > 0)
        {
            try
            {
                using var existing = JsonDocument.Parse(File.ReadAllText(meta));
                resumedSha = existing.RootElement.GetProperty("sha256").GetString();
            }
            catch (Exception ex) when (ex is JsonException or KeyNotFoundException or InvalidOperationException)
            {
                // Nečitelná metadata: stahuje se znovu od začátku.
                offset = 0;
                // Truncating also pulls Position back to 0, so the first chunk at offset 0 passes
                // OnDownloadChunk's check.
                stream.SetLength(0);
            }
        }
        var download = new Download { Stream = stream, PartPath = part, MetaPath = meta,
            Done = new TaskCompletionSource<StationFileReply>(
            TaskCreationOptions.RunContinuationsAsynchronously),
            Progress = progress, Name = Path.GetFileName(remotePath) };
        // Registered before sending get so info and chunk messages find this download.
        _downloads[id] = download;
        try
        {
            await SendAsync(StationMessageType.FileRequest, StationJson.Bytes(
                new StationFileRequest { Op = "get", Id = id, Path = remotePath, Offset = offset }));
            // Cancellation completes Done as cancelled, and the await below throws into the catch.
            using var registration = cancel.Register(() => download.Done.TrySetCanceled());
            var reply = await download.Done.Task;
            if (reply.Op == "error")
                throw new StationFileException(reply.Code ?? "stations.files.diskError", reply.Detail);
            // A changed source discards the part and restarts. The retry finds no part or
            // metadata, so resumedSha is null and this branch cannot repeat.
            if (resumedSha != null && !string.Equals(resumedSha, reply.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                await stream.DisposeAsync();
                File.Delete(part);
                File.Delete(meta);
                _downloads.TryRemove(id, out _);
                // Zdroj se změnil; stahování začne znovu bez dřívějšího stavu.
                return await DownloadAsync(remotePath, localPath, progress, cancel);
            }
            await stream.FlushAsync(cancel);
            stream.Position = 0;
            // The hash covers the whole part, resumed bytes included.
            var digest = await SHA256.HashDataAsync(stream, cancel);
            var hash = Convert.ToHexString(digest);
            await stream.DisposeAsync();
            // On mismatch both files are deleted and there is no retry.
            if (!hash.Equals(reply.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                File.Delete(part);
                File.Delete(meta);
                throw new StationFileException("stations.files.hashMismatch",
                    download.Name);
            }
            // The final path comes from StationFiles.UniquePath, given the full target directory
            // and the file name.
            var destination = StationFiles.UniquePath(Path.GetDirectoryName(Path.GetFullPath(localPath))!,
                Path.GetFileName(localPath));
            // The stream was disposed above, releasing its exclusive handle before the move.
            File.Move(part, destination);
            File.Delete(meta);
            return destination;
        }
        catch (OperationCanceledException)
        {
            // Částečný soubor zůstává pro další pokus.
            _ = SendAsync(StationMessageType.FileRequest, StationJson.Bytes(
                new StationFileRequest { Op = "cancel", Id = id }));
            throw;
        }
        finally
        {
            // Runs on every exit, so later chunks for this id are ignored.
            _downloads.TryRemove(id, out _);
            await stream.DisposeAsync();
        }
    }

    /// <summary>
    /// Chunks for an unknown id are dropped. The lock serializes writes per download, and a chunk
    /// must start exactly at the stream position: with position 65536, a chunk at 131072 fails the
    /// download as badChunk.
    /// </summary>
    private void OnDownloadChunk(byte[] payload)
    {
        var (id, offset, data) = StationPayload.ReadChunk(payload);
        if (!_downloads.TryGetValue(id, out var download)) return;
        lock (download)
        {
            if (offset != download.Stream.Position)
            {
                download.Done.TrySetException(new StationFileException("stations.files.badChunk",
                    download.Name));
                return;
            }
            download.Stream.Write(data.Span);
            // Size stays 0 until the info reply arrives.
            download.Progress?.Report(new StationTransferProgress(
                id, download.Name, download.Stream.Position, download.Size));
        }
    }

    /// <summary>
    /// Only the first call acts: it stops the background loop, faults the handshake waiter, every
    /// pending request and download with the reason, then raises Ended.
    /// </summary>
    private void End(string reason)
    {
        if (Interlocked.Exchange(ref _ended, 1) != 0) return;
        _stop.Cancel();
        _connected.TrySetException(new IOException(reason));
        foreach (var waiter in _replies.Values)
            waiter.TrySetException(new IOException(reason));
        foreach (var waiter in _downloads.Values)
            waiter.Done.TrySetException(new IOException(reason));
        Ended?.Invoke(reason);
    }

    /// <summary>
    /// Sends Bye only while connected and waits at most two seconds for it, ignoring the listed
    /// failures, then ends and disposes the link.
    /// </summary>
    public async Task DisconnectAsync()
    {
        if (_cipher != null && _ended == 0)
        {
            try { await SendAsync(StationMessageType.Bye, []).WaitAsync(TimeSpan.FromSeconds(2)); }
            catch (Exception ex) when (ex is TimeoutException or OperationCanceledException
                or System.Net.WebSockets.WebSocketException or ObjectDisposedException) { }
        }
        End(L.T("stations.session.ended"));
        await _channel.DisposeAsync();
    }

    /// <summary>
    /// End runs first so waiters fail; the cipher and handshake are disposed only after the direct
    /// connector and the link.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        End(L.T("stations.session.ended"));
        if (_direct != null)
            await _direct.DisposeAsync();
        await _channel.DisposeAsync();
        _cipher?.Dispose();
        _handshake.Dispose();
    }

    /// <summary>
    /// Per-download state. Size and Sha256 are set by the info reply; Size stays 0 until then.
    /// </summary>
    private sealed class Download
    {
        public required FileStream Stream { get; init; }
        public required string PartPath { get; init; }
        public required TaskCompletionSource<StationFileReply> Done { get; init; }
        public required IProgress<StationTransferProgress>? Progress { get; init; }
        public required string Name { get; init; }
        public required string MetaPath { get; init; }
        public long Size;
        public string? Sha256;
    }

    /// <summary>
    /// Callbacks from the direct connector into the session.
    /// </summary>
    private sealed class DirectHost : IStationDirectHost
    {
        private readonly StationViewerSession _session;

        public DirectHost(StationViewerSession session) => _session = session;

        public void SendSignal(StationTransportMessage message)
        {
            // Signals are sent only if the station reported ice1.
            if (_session.StationHas("ice1"))
                _session.Post(StationMessageType.Transport, StationJson.Bytes(message));
        }

        public void Opened(IStationTransport transport)
        {
            // A transport opened after End, or when the station lacks pathswitch1, is disposed
            // instead of attached.
            if (_session._ended == 0 && _session.StationHas("pathswitch1"))
                _session._channel.AttachDirect(transport);
            else
                _ = transport.DisposeAsync();
        }

        public void Failed(string reason)
            => _session.PathChanged?.Invoke(new StationPathInfo("relay", 0, reason));
    }
}
