using System.Diagnostics;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace DraraRia.Link.Stations;

/// <summary>
/// Host side of one session: answers the technician's Ready with the cipher, then runs a capture
/// thread that paces frames by acknowledgements and channel backlog.
/// </summary>
public sealed class StationHostSession : IAsyncDisposable
{
    private static readonly bool NoH264 = Environment.GetEnvironmentVariable("RCM_STATION_NO_H264") == "1";

    private const string PathSwitchFeature = "pathswitch1";
    private const string IceFeature = "ice1";
    private const string H264Feature = "h264";
    private const string TilesCodecName = "tiles";
    private const string H264CodecName = "h264";
    private const string DesktopTicket = "desktop";
    private const byte TilesCodec = 1;
    private const byte H264Codec = 16;
    private const int MaxClipboardChars = 1_048_576;
    private const int ClipboardPollMs = 700;

    private readonly CancellationTokenSource _stop = new();
    private readonly Stopwatch _clock = Stopwatch.StartNew();
    /// <summary>
    /// Counts wakeups for the capture loop: acks, keyframe requests and settings changes each
    /// release it so a waiting loop reacts at once.
    /// </summary>
    private readonly SemaphoreSlim _frameSignal = new(0, int.MaxValue);
    private readonly StationLink _channel;    private readonly IStationDirectConnector? _direct;
    private List<string>? _peerTransports;
    private readonly StationTicketPayload _ticket;
    private readonly IStationDesktop _desktop;
    private readonly IStationInput? _input;
    private readonly IStationClipboard? _clipboard;
    private readonly IStationUi? _ui;
    private readonly StationHandshake _handshake;
    private readonly byte[] _technicianKey;
    private readonly StationFiles _files;
    private readonly Func<StationInfoPayload> _info;
    private volatile StationViewSettings _settings = new();
    private volatile bool _keyframe = true;
    private StationCipher? _cipher;
    /// <summary>
    /// Frames sent but not yet acknowledged; the capture loop stops sending once this reaches the
    /// limit for the current codec.
    /// </summary>
    private int _inFlight;                                // кадров без подтверждения
    private const int MaxInFlight = 2;
    private uint _frameNumber;
    private double _rttMs;
    private readonly StationBitrateController _bitrate = new(0.2);
    private readonly Dictionary<uint, int> _sentSizes = new();
    private List<string>? _peerVideo;
    private bool _stationH264;
    private volatile bool _videoUnavailable;
    private bool _refreshPending;
    private byte _lastCodec;
    private long _nextVideoNotice;
    private (string? Encoder, int Kbps, int Fps) _lastVideoNotice;
    private int _quality = 70;
    private string? _lastClipboard;
    private (byte Index, int X, int Y, bool Visible) _lastCursor;
    private int _ended;
    private bool _controlUsed;
    private Thread? _captureThread;
    private string _lastDesktopKind = "normal";
    private readonly TaskCompletionSource<string> _finished = new(TaskCreationOptions.RunContinuationsAsynchronously);

    public StationHostSession(
        IStationTransport channel, System.Security.Cryptography.ECDsa identity, StationTicketPayload ticket,
        IStationDesktop desktop, IStationInput? input, IStationClipboard? clipboard, IStationUi? ui,
        Func<StationInfoPayload> info, StationFiles? files = null, IStationDirectConnector? direct = null)
    {
        _channel = new StationLink(channel);
        _direct = direct;
        _ticket = ticket;
        _desktop = desktop;
        _input = input;
        _clipboard = clipboard;
        _ui = ui;
        _info = info;
        _technicianKey = Convert.FromBase64String(ticket.TechnicianKey);
        _handshake = new StationHandshake(ticket.SessionId);
        // The file limit is at least 1 MB, so a zero or negative MaxFileMb in the ticket becomes 1
        // MB, e.g. 5 gives 5 * 1024 * 1024 = 5,242,880 bytes.
        _files = files ?? new StationFiles(SendAsync, () => _channel.Pending)
        {
            MaxBytes = Math.Max(1, ticket.MaxFileMb) * 1024L * 1024L,
        };
        _files.Transferred += (name, size, direction, path) =>
        {
            Transferred?.Invoke(name, size, direction);
            // Принятый файл дополнительно показывается хосту.
            if (direction == "put") _ui?.FileReceived(name, path);
        };
        _channel.Closed += reason => End(reason ?? L.T("stations.session.ended"));
        _channel.Faulted += error => End(L.F("stations.session.securityAbort", ("error", error)));
        _channel.PathChanged += path => PathChanged?.Invoke(path);
        _channel.DirectLost += reason => _direct?.Lost(reason);
        // Listening starts last, so a close or fault the relay brings at once finds its handler.
        _channel.Received += OnReceived;
        // The Hello goes out in plain form because no cipher exists until the technician answers
        // with Ready.
        _channel.SendPlain(StationMessage.Plain(StationMessageType.Hello,
            _handshake.StationHello(identity, _technicianKey)));
    }

    /// <summary>Слой связи сеанса.</summary>
    public StationLink Link => _channel;
    /// <summary>Смена тропы связи: прямое соединение или возврат к реле.</summary>
    public event Action<StationPathInfo>? PathChanged;

    /// <summary>Прямая тропа разрешена билетом, и у хоста есть её соединитель.</summary>
    private bool DirectAllowed => _ticket.Direct == true && _direct is not null;
    private bool PeerHas(string feature) => StationFeatures.Has(_peerTransports, feature);

    /// <summary>Сообщение согласования направления: начало, ответ на него, закрытие или же сбой попытки.</summary>
    private void HandleTransport(byte[] plain)
    {
        var message = StationJson.Read<StationTransportMessage>(plain);
        // Direct signalling is handled only when the ticket allows it, a connector exists and the
        // peer announced path switching.
        if (!DirectAllowed || !PeerHas(PathSwitchFeature))
        {
            // Прямая тропа этому сеансу не положена: отвечаем закрытием, чтобы техник остался на реле.
            if (message.Op != "close" && PeerHas(IceFeature)) Post(StationMessageType.Transport,
                StationJson.Bytes(new StationTransportMessage { Op = "close", Attempt = message.Attempt, Reason = "disabled" }));
            return;
        }
        _direct!.HandleSignal(message);
    }

    /// <summary>Билет сеанса.</summary>
    public StationTicketPayload Ticket => _ticket;
    public StationPermissions Permissions => _ticket.Permissions;

    /// <summary>SAS-фраза с обеих сторон должна совпасть.</summary>
    public string? Sas => _cipher?.Sas;

    public StationFiles Files => _files;
    public Task<string> Finished => _finished.Task;

    /// <summary>Техник впервые воспользовался управлением вводом.</summary>
    public event Action? ControlTaken;
    /// <summary>Передача файла завершена: имя, размер, направление ("get"/"put").</summary>
    public event Action<string, long, string>? Transferred;
    /// <summary>Host-supplied secure attention callback. Returning false means Ctrl+Alt+Del was blocked.</summary>
    public Func<bool>? SasHandler { get; init; }

    private long Now => _clock.ElapsedMilliseconds;

    private Task SendAsync(StationMessageType type, byte[] payload)
    {
        // Before the cipher exists or after the session ended, sends complete at once without
        // touching the channel.
        if (_cipher is null || Interlocked.CompareExchange(ref _ended, 0, 0) != 0)
            return Task.CompletedTask;
        return _channel.SendAsync(type, payload);
    }

    public Task SendRawAsync(StationMessageType type, byte[] payload) => SendAsync(type, payload);

    private void Post(StationMessageType type, byte[] payload)
    {
        if (_cipher is null || Interlocked.CompareExchange(ref _ended, 0, 0) != 0) return;
        _channel.Post(type, payload);
    }

    public void SendChat(StationChatMessage message)
    {
        if (!_ticket.Permissions.HasFlag(StationPermissions.Chat)) return;
        Post(StationMessageType.Chat, StationJson.Bytes(message));
    }

    public event Action<StationChatMessage>? ChatReceived;

    // ---------------- Прием ----------------

    private void OnReceived(byte[] message)
    {
        try
        {
            var header = StationHeader.Read(message);
            // Plain messages are ignored once the Hello is out; every message the session acts on
            // must be encrypted.
            if (header.Flags.HasFlag(StationFlags.Plain)) return;
            // A message type the technician may not send counts as a security fault and ends the
            // session.
            if (!StationRules.TechnicianMay(header.Type))
                throw new CryptographicException(L.T("stations.protocol.notAllowed"));
            if (_cipher is null)
            {
                // Первое сообщение — Ready техника: шифр получен.
                if (header.Type != StationMessageType.Ready) return;
                var cipher = _handshake.CreateCipher(_technicianKey, isStation: true);
                var plain = cipher.Open(message, out _);
                // The cipher is stored only after Open succeeds, so a forged Ready throws and
                // leaves the session waiting.
                _cipher = cipher;
                _channel.Cipher = cipher;
                if (plain.Length > 0)
                    _settings = StationJson.Read<StationViewSettings>(plain).Normalized();
                _peerTransports = _settings.Transports;
                _peerVideo = _settings.Video;
                var info = _info();
                _stationH264 = !NoH264 && StationFeatures.Has(info.Features, H264Feature);
                info.Permissions = _ticket.Permissions;
                info.Monitors = _desktop.Monitors.ToList();
                info.Capture = _desktop.CaptureKind;
                info.Features ??= [];
                // Смену тропы объявляем всегда, ICE — лишь когда прямая тропа разрешена.
                if (!info.Features.Contains(PathSwitchFeature)) info.Features.Add(PathSwitchFeature);
                if (DirectAllowed && !info.Features.Contains(IceFeature)) info.Features.Add(IceFeature);
                Post(StationMessageType.Info, StationJson.Bytes(info));
                // The direct attempt starts only if both sides support ICE and path switching.
                if (DirectAllowed && PeerHas(IceFeature) && PeerHas(PathSwitchFeature))
                    _direct!.Start(new DirectHost(this));
                _ui?.SessionStarted(_ticket, cipher.Sas, this);
                // Capture starts only after Info is posted, so the technician knows the monitors
                // before the first frame.
                StartCapture();
                return;
            }
            var body = _cipher.Open(message, out header);
            Handle(header.Type, body);
        }
        catch (CryptographicException error)
        {
            End(L.F("stations.session.securityAbort", ("error", error.Message)));
        }
        catch (Exception error) when (error is InvalidDataException or JsonException or ArgumentException)
        {
            // Плохое сообщение от техника не рушит сеанс.
        }
    }

    /// <summary>
    /// Input needs the Control permission, a desktop ticket, and a technician who has not switched
    /// to view-only.
    /// </summary>
    private bool InputAllowed => _ticket.Permissions.HasFlag(StationPermissions.Control)
        && !_settings.ViewOnly && _ticket.Kind == DesktopTicket;

    private void Handle(StationMessageType type, byte[] plain)
    {
        switch (type)
        {
            case StationMessageType.FrameAck:
                var (number, capturedAt) = StationPayload.ReadAck(plain);
                var rtt = Math.Max(0, Now - capturedAt);
                // Оценка RTT сглаживается.
                _rttMs = _rttMs == 0 ? rtt : _rttMs * 0.8 + rtt * 0.2;
                lock (_sentSizes)
                    if (_sentSizes.Remove(number, out var size)) _bitrate.OnAck(Now, rtt, size);
                // Duplicate acks, or acks after a keyframe reset, could push the count below zero;
                // it is pinned back at zero.
                if (Interlocked.Decrement(ref _inFlight) < 0) Interlocked.Exchange(ref _inFlight, 0);
                _frameSignal.Release();
                break;
            case StationMessageType.Keyframe:
                _keyframe = true;
                // A keyframe request also clears the in-flight count, so the loop is not blocked
                // by frames the technician will never acknowledge.
                Interlocked.Exchange(ref _inFlight, 0);
                _frameSignal.Release();
                break;
            case StationMessageType.Settings:
                var previous = _settings;
                _settings = StationJson.Read<StationViewSettings>(plain).Normalized();
                if (previous.Monitor != _settings.Monitor) _keyframe = true;
                // A codec change clears the unavailable flag, so the technician can retry H.264
                // after a fallback to tiles.
                if (previous.Codec != _settings.Codec)
                {
                    _keyframe = true;
                    _videoUnavailable = false;
                }
                _frameSignal.Release();
                break;
            case StationMessageType.Mouse when InputAllowed && _input is not null:
                var (kind, monitorIndex, mx, my, button, delta) = StationPayload.ReadMouse(plain);
                var monitors = _desktop.Monitors;
                // An unknown monitor index drops the event instead of throwing.
                if (monitorIndex >= monitors.Count) return;
                var monitor = monitors[monitorIndex];
                MarkControl();
                // Coordinates are clamped inside the chosen monitor, so the last valid pixel is
                // Width - 1.
                _input.Mouse(kind, monitor,
                    Math.Clamp(mx, 0, monitor.Width - 1),
                    Math.Clamp(my, 0, monitor.Height - 1), button, delta);
                break;
            case StationMessageType.Key when InputAllowed && _input is not null:
                var (vk, scan, extended, up) = StationPayload.ReadKey(plain);
                MarkControl();
                _input.Key(vk, scan, extended, up);
                break;
            case StationMessageType.TypeText when InputAllowed && _input is not null:
                var text = Encoding.UTF8.GetString(plain);
                MarkControl();
                // Typed text is cut to 4000 UTF-16 characters.
                _input.TypeText(text.Length > StationRules.MaxTypeText ? text[..StationRules.MaxTypeText] : text);
                break;
            case StationMessageType.Sas when InputAllowed:
                MarkControl();
                // A host SasHandler takes precedence; without one the input layer is asked, and a
                // missing input counts as blocked.
                if (!(SasHandler?.Invoke() ?? (_input?.Sas() == true)))
                    Post(StationMessageType.Notice, StationJson.Bytes(new StationNotice
                    {
                        Kind = "normal",
                        Text = "stations.session.sasUnavailable",
                    }));
                break;
            case StationMessageType.Clipboard
                when _ticket.Permissions.HasFlag(StationPermissions.Clipboard) && _clipboard is not null:
                var clip = Encoding.UTF8.GetString(plain);
                if (clip.Length > MaxClipboardChars) return;
                // Remembering the received text keeps the clipboard poll from echoing it back to
                // the technician.
                _lastClipboard = clip;
                _clipboard.SetText(clip);
                break;
            case StationMessageType.Chat:
                if (!_ticket.Permissions.HasFlag(StationPermissions.Chat)) return;
                var chat = StationJson.Read<StationChatMessage>(plain);
                // Слишком длинный текст или слишком большая картинка отбрасываются.
                if (chat.Text?.Length > StationRules.MaxChatText || chat.Image?.Length > StationRules.MaxChatImage) return;
                // A chat message without a sender is labelled with the ticket's display name, or
                // its login.
                chat.From ??= _ticket.DisplayName ?? _ticket.Login;
                _ui?.ChatReceived(chat);
                ChatReceived?.Invoke(chat);
                break;
            case StationMessageType.FileRequest when _ticket.Permissions.HasFlag(StationPermissions.Files):
                _ = _files.HandleRequestAsync(StationJson.Read<StationFileRequest>(plain));
                break;
            case StationMessageType.FileChunk when _ticket.Permissions.HasFlag(StationPermissions.Files):
                // Chunk writes are synchronous, so chunks are written in the order they arrive; the
                // error reply for a refused chunk is not waited for.
                _files.HandleChunkAsync(plain).GetAwaiter().GetResult();
                break;
            case StationMessageType.Ping:
                Post(StationMessageType.Pong, plain);
                break;
            case StationMessageType.Transport:
                HandleTransport(plain);
                break;
            case StationMessageType.Bye:
                End(L.T("stations.session.technicianEnded"));
                _ = _channel.DisposeAsync().AsTask();
                break;
        }
    }

    private void MarkControl()
    {
        if (_controlUsed) return;
        _controlUsed = true;
        ControlTaken?.Invoke();
    }

    // ---------------- Захват и отправка ----------------

    private void StartCapture()
    {
        var thread = new Thread(CaptureLoop) { IsBackground = true, Name = "rcm-station-capture",
            Priority = ThreadPriority.AboveNormal };
        // Published only once started, so a DisposeAsync racing this never joins an unstarted thread.
        thread.Start();
        _captureThread = thread;
    }

    private void CaptureLoop()
    {
        var nextClipboard = 0L;
        var windowStart = Now;
        long sentInWindow = 0;
        // The loop runs until End sets _ended or the stop token fires; every wait inside uses the
        // same token.
        while (!_stop.IsCancellationRequested && Interlocked.CompareExchange(ref _ended, 0, 0) == 0)
        {
            var settings = _settings;
            var tick = Now;
            try
            {
                if (_clipboard is not null
                    && _ticket.Permissions.HasFlag(StationPermissions.Clipboard)
                    && tick >= nextClipboard)
                {
                    // Проверяем не чаще раза в 700 мс и сразу отсекаем огромный
                    // текст до преобразования в UTF-8.
                    nextClipboard = tick + ClipboardPollMs;
                    var current = _clipboard.GetText();
                    // The clipboard already present when the session starts (empty included) is
                    // recorded but not sent; only later changes are.
                    if (_lastClipboard is null) _lastClipboard = current ?? "";
                    else if (current is not null && current.Length is > 0 and <= MaxClipboardChars
                        && current != _lastClipboard)
                    {
                        _lastClipboard = current;
                        Post(StationMessageType.Clipboard, Encoding.UTF8.GetBytes(current));
                    }
                }
                // Switching desktops forces a keyframe and tells the technician the new desktop
                // kind.
                var desktopKind = _desktop.DesktopKind;
                if (desktopKind != _lastDesktopKind)
                {
                    _lastDesktopKind = desktopKind;
                    _keyframe = true;
                    Post(StationMessageType.Notice, StationJson.Bytes(new StationNotice { Kind = desktopKind }));
                }
                var canSend = _ticket.Permissions.HasFlag(StationPermissions.View)
                    && _ticket.Kind == DesktopTicket && !settings.Paused;
                var useH264 = UseH264(settings);
                var inFlightLimit = useH264 ? _bitrate.InFlightLimit : MaxInFlight;
                // Без права показа, при переполненной очереди кадров или канала
                // ждём подтверждения либо таймаута.
                if (!canSend || Volatile.Read(ref _inFlight) >= inFlightLimit || _channel.Pending > 4_194_304)
                {
                    // It waits 50 ms while sending is allowed but throttled, or 300 ms while
                    // paused or not permitted.
                    _frameSignal.Wait(canSend ? 50 : 300, _stop.Token);
                    continue;
                }
                // The requested monitor is clamped to the last existing one, and to 0 when there
                // are no monitors.
                var index = Math.Min(settings.Monitor, Math.Max(0, _desktop.Monitors.Count - 1));
                var cursor = _desktop.Cursor(index);
                if (cursor is not null
                    && ((byte)index != _lastCursor.Index || cursor.Value.X != _lastCursor.X || cursor.Value.Y != _lastCursor.Y
                        || cursor.Value.Visible != _lastCursor.Visible))
                {
                    _lastCursor = ((byte)index, cursor.Value.X, cursor.Value.Y, cursor.Value.Visible);
                    Post(StationMessageType.Cursor, StationPayload.Cursor((byte)index,
                        cursor.Value.X, cursor.Value.Y, cursor.Value.Visible));
                }
                Adapt(settings);
                // Смена кодека требует опорного кадра.
                var codec = useH264 ? H264Codec : TilesCodec;
                if (codec != _lastCodec)
                {
                    _lastCodec = codec;
                    _keyframe = true;
                }
                if (useH264 && _desktop.Monitors is { Count: > 0 } monitors)
                {
                    var monitor = monitors[Math.Min(index, monitors.Count - 1)];
                    lock (_sentSizes)
                    {
                        _bitrate.Configure(monitor.Width, monitor.Height,
                            settings.MaxFps, settings.MaxKbps);
                        _bitrate.Update(Now, _channel.Pending);
                    }
                }
                // A quiet refresh is sent only on H.264 and never in place of a pending keyframe.
                var refresh = useH264 && _refreshPending && !_keyframe;
                var request = new StationCaptureRequest(index, _keyframe || refresh,
                    settings.Quality > 0 ? settings.Quality : _quality, codec,
                    refresh ? _bitrate.RefreshKbps : _bitrate.TargetKbps,
                    useH264 ? _bitrate.Fps : Math.Min(30, settings.MaxFps), _frameNumber + 1, Now,
                    settings.Codec == H264CodecName);
                var frame = _desktop.Capture(request);
                VideoNotices(settings, useH264);
                if (frame is null && useH264 && _bitrate.QuietRefreshDue(Now)) _refreshPending = true;
                if (frame is not null)
                {
                    _keyframe = false;
                    _frameNumber = frame.Number;
                    var payload = frame.Serialize();
                    if (frame.IsH264)
                    {
                        lock (_sentSizes)
                        {
                            // Неподтверждённые кадры не копятся бесконечно.
                            if (_sentSizes.Count > 64) _sentSizes.Clear();
                            _sentSizes[frame.Number] = payload.Length;
                        }
                        _bitrate.FrameSent(Now, !refresh);
                        if (refresh) _bitrate.RefreshSent();
                        _refreshPending = false;
                    }
                    else if (useH264) _videoUnavailable = true;
                    Interlocked.Increment(ref _inFlight);
                    Post(StationMessageType.Frame, payload);
                    sentInWindow += payload.Length;
                    if (settings.MaxKbps > 0)
                    {
                        var limit = settings.MaxKbps * 125L; // байт в секунду
                        // The byte budget resets every 1000 ms; MaxKbps * 125 is bytes per second,
                        // e.g. 2000 kbps allows 250,000 bytes.
                        if (Now - windowStart >= 1000) { windowStart = Now; sentInWindow = payload.Length; }
                        if (sentInWindow > limit)
                            _stop.Token.WaitHandle.WaitOne(
                                (int)Math.Min(2000, windowStart + 1000 - Now + 1));
                    }
                }
            }
            catch (OperationCanceledException)
            {
                break;
            }
            catch (Exception error) when (error is not OutOfMemoryException)
            {
                // Any other capture failure forces a keyframe and retries after 200 ms.
                _keyframe = true;
                _stop.Token.WaitHandle.WaitOne(200);
            }
            // Paces the loop to the frame rate minus the time already spent, e.g. 30 fps with 10
            // ms of work waits 23 ms.
            var frameMs = 1000 / Math.Max(1,
                UseH264(settings) ? _bitrate.Fps : Math.Min(30, settings.MaxFps)) - (int)(Now - tick);
            if (frameMs > 0) _stop.Token.WaitHandle.WaitOne(frameMs);
        }
    }

    private bool UseH264(StationViewSettings settings) =>
        _stationH264 && !_videoUnavailable && StationFeatures.Has(_peerVideo, H264Feature)
        && settings.Codec != TilesCodecName;

    private void VideoNotices(StationViewSettings settings, bool h264)
    {
        if (!StationFeatures.Has(_peerVideo, H264Feature)) return;
        var hardware = _desktop.TakeVideoNotice();
        var encoder = h264 ? _desktop.VideoEncoder : null;
        var current = (encoder, h264 ? _bitrate.TargetKbps : 0, h264 ? _bitrate.Fps : Math.Min(30, settings.MaxFps));
        // A notice is sent at most once a second and only when encoder, rate or fps changed,
        // except that a hardware notice always goes out.
        if (hardware is null && (Now < _nextVideoNotice || current == _lastVideoNotice)) return;
        _nextVideoNotice = Now + 1000;
        _lastVideoNotice = current;
        Post(StationMessageType.Notice, StationJson.Bytes(new StationNotice
        {
            Kind = "video", Text = hardware, Encoder = encoder,
            TargetKbps = h264 ? current.Item2 : null,
            Fps = current.Item3,
        }));
    }

    /// <summary>Грубая адаптация качества: растет ли отправка/RTT — снижаем качество.</summary>
    private void Adapt(StationViewSettings settings)
    {
        if (settings.Quality > 0) return; // фиксированное качество техника
        // Above 300 ms RTT or 1 MB queued, quality drops by 8 down to 30; it rises by 2 up to 85
        // only below 120 ms RTT with less than 256 KB queued.
        if (_rttMs > 300 || _channel.Pending > 1_048_576)
            _quality = Math.Max(30, _quality - 8);
        else if (_rttMs is > 0 and < 120 && _channel.Pending < 262_144)
            _quality = Math.Min(85, _quality + 2);
    }

    // ---------------- Завершение ----------------

    public async Task DisconnectAsync(string reason)
    {
        if (_cipher is not null)
        {
            try
            {
                // Waits at most 2 seconds for the Bye, so a stalled channel cannot block
                // disconnect.
                await SendAsync(StationMessageType.Bye,
                    Encoding.UTF8.GetBytes(reason)).WaitAsync(TimeSpan.FromSeconds(2));
            }
            catch (Exception error) when (error is TimeoutException or OperationCanceledException
                or WebSocketException or ObjectDisposedException) { }
        }
        End(reason);
        await _channel.DisposeAsync();
    }

    private void End(string reason)
    {
        // Only the first caller ends the session; later calls, from any thread, return at once.
        if (Interlocked.Exchange(ref _ended, 1) != 0) return;
        _stop.Cancel();
        _ui?.SessionEnded(reason);
        _finished.TrySetResult(reason);
    }

    public async ValueTask DisposeAsync()
    {
        End(L.T("stations.session.ended"));
        if (_direct is not null) await _direct.DisposeAsync();
        await _channel.DisposeAsync();
        // The capture thread is given 3 seconds to leave its loop before files and the cipher are
        // disposed.
        _captureThread?.Join(TimeSpan.FromSeconds(3));
        await _files.DisposeAsync();
        _cipher?.Dispose();
        _handshake.Dispose();
    }

    /// <summary>Связывает соединитель прямой тропы с сеансом.</summary>
    private sealed class DirectHost : IStationDirectHost
    {
        public DirectHost(StationHostSession session) => _session = session;
        private readonly StationHostSession _session;

        public void SendSignal(StationTransportMessage message)
        {
            if (_session.PeerHas(IceFeature))
                _session.Post(StationMessageType.Transport, StationJson.Bytes(message));
        }

        public void Opened(IStationTransport transport)
        {
            // A direct transport that opens after the end, or to a peer without path switching, is
            // disposed instead of attached.
            if (Interlocked.CompareExchange(ref _session._ended, 0, 0) == 0
                && _session.PeerHas(PathSwitchFeature))
                _session._channel.AttachDirect(transport);
            else _ = transport.DisposeAsync().AsTask();
        }

        public void Failed(string reason) => _session.PathChanged?.Invoke(new StationPathInfo("relay", 0, reason));
    }
}
