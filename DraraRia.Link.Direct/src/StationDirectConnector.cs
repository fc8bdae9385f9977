/*
 * Sets up a WebRTC data channel between two stations and hands the opened channel to the host as a
 * transport, with one side offering and the other answering. Offers, answers and ICE candidates
 * travel through the host's signalling, each tagged with an attempt number so that messages and
 * timers from an older attempt are dropped. Candidates are queued until the matching description
 * has been sent. A per-attempt timer and ICE failure both lead to Fail, which closes the unopened
 * peer, tells the host and, on the offering side, schedules a new offer until MaxAttempts is used.
 * StationFragments cuts channel messages into flagged chunks, and StationReassembler rebuilds
 * them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DraraRia.Link.Stations;
using SIPSorcery.Net;

namespace DraraRia.Link.Direct;

public sealed class StationDirectOptions
{
    public List<StationIceServer> IceServers { get; set; } = new();
    public bool AllowTurn { get; set; }
    /// <summary>
    /// When set, host candidates are kept out of both trickled candidates and the SDP.
    /// </summary>
    public bool SrflxOnly { get; set; }
    /// <summary>
    /// GatherTimeout plus ConnectTimeout is the deadline for one attempt, which is 13 seconds with
    /// the defaults.
    /// </summary>
    public TimeSpan GatherTimeout { get; set; } = TimeSpan.FromSeconds(3);
    public TimeSpan ConnectTimeout { get; set; } = TimeSpan.FromSeconds(10);
    public TimeSpan RetryDelay { get; set; } = TimeSpan.FromSeconds(30);
    /// <summary>
    /// Counts offers, not retries: with 3, the offerer makes attempts 1, 2 and 3 and then stops.
    /// </summary>
    public int MaxAttempts { get; set; } = 3;
}

public sealed class StationDirectConnector : IStationDirectConnector, IAsyncDisposable
{
    public const string ChannelLabel = "rcm";

    private readonly bool offerer;
    private readonly StationDirectOptions options;
    private readonly object _sync = new();
    private IStationDirectHost? _host;
    private RTCPeerConnection? _pc;
    /// <summary>
    /// Every callback, timer and signal compares the attempt number it captured against this one to
    /// discard stale work.
    /// </summary>
    private int _attempt;
    /// <summary>
    /// _opened means the current attempt's channel opened and was handed to the host. _stopped ends
    /// all further attempts.
    /// </summary>
    private bool _opened, _stopped;
    private CancellationTokenSource? _attemptStop;
    /// <summary>
    /// Null means the description has been sent and candidates go straight to the host.
    /// </summary>
    private List<StationTransportMessage>? _heldCandidates = new();
    /// <summary>
    /// Cancelled on dispose. Attempt timers are linked to it, and retry delays and gathering waits
    /// stop on it.
    /// </summary>
    private readonly CancellationTokenSource _stop = new();

    public StationDirectConnector(bool offerer, StationDirectOptions options)
    {
        this.offerer = offerer;
        this.options = options;
    }

    public int Attempt => _attempt;

    /// <summary>
    /// Only the first call binds a host, and later calls are ignored. The offerer then starts its
    /// first attempt in the background, while the answerer waits for an offer in HandleSignal.
    /// </summary>
    public void Start(IStationDirectHost host)
    {
        lock (_sync)
        {
            if (_host is not null) return;
            _host = host;
        }

        if (offerer) _ = Task.Run(OfferAsync);
    }

    /// <summary>
    /// Keeps stun: URLs and, only with AllowTurn, turn: and turns: URLs, dropping every other
    /// scheme. Credentials go only to TURN entries.
    /// </summary>
    private RTCConfiguration Configuration()
    {
        var servers = new List<RTCIceServer>();
        foreach (var server in options.IceServers)
            foreach (var raw in server.Urls.Select(u => u.Trim()))
            {
                var turn = raw.StartsWith("turn:", StringComparison.OrdinalIgnoreCase)
                    || raw.StartsWith("turns:", StringComparison.OrdinalIgnoreCase);
                if (turn && !options.AllowTurn) continue;
                if (!turn && !raw.StartsWith("stun:", StringComparison.OrdinalIgnoreCase)) continue;
                servers.Add(new RTCIceServer
                {
                    urls = raw,
                    username = turn ? server.Username : null,
                    credential = turn ? server.Credential : null,
                    credentialType = RTCIceCredentialType.password,
                });
            }

        return new RTCConfiguration { iceServers = servers };
    }

    private bool Publishable(string candidate)
        => !options.SrflxOnly || !candidate.Contains(" typ host", StringComparison.Ordinal);

    /// <summary>
    /// SrflxOnly nie ufa jednemu przemilczeniu: wycinane są też
    /// candidate'y HOST wpisane bezpośrednio w SDP.
    /// </summary>
    private string FilterSdp(string sdp)
    {
        // Splits on CRLF, drops a=candidate lines that Publishable rejects, and rejoins the rest
        // with CRLF.
        if (!options.SrflxOnly) return sdp;
        return string.Join("\r\n", sdp.Split("\r\n")
            .Where(line => !line.StartsWith("a=candidate:", StringComparison.Ordinal)
                           || Publishable(line)));
    }

    /// <summary>
    /// The attempt number captured in these handlers lets the attempt checks ignore events from a
    /// replaced peer.
    /// </summary>
    private RTCPeerConnection NewPeer(int attempt)
    {
        // Port 0 = system wybiera wolny port UDP per połączenie.
        var pc = new RTCPeerConnection(Configuration(), bindPort: 0, portRange: null, videoAsSingleStream: false);

        pc.onicecandidate += candidate =>
        {
            var text = candidate?.candidate;
            // A null or empty candidate is not sent, and neither is a candidate from an attempt
            // other than the current one.
            if (string.IsNullOrEmpty(text) || !Publishable(text!) || attempt != _attempt) return;
            var message = new StationTransportMessage
            {
                Op = "candidate", Candidate = text, Mid = candidate!.sdpMid, Attempt = attempt,
            };
            // While the description is pending, the candidate is queued under the lock for
            // Describe to send.
            lock (_sync) { if (_heldCandidates is not null) { _heldCandidates.Add(message); return; } }
            _host?.SendSignal(message);
        };

        pc.onconnectionstatechange += state =>
        {
            if (state == RTCPeerConnectionState.failed && !_opened)
                Fail(attempt, L.F("stations.path.iceFailed", ("state", state)));
        };

        return pc;
    }

    /// <summary>
    /// Relay on either side of the nominated pair wins, then srflx or prflx, otherwise host. With
    /// no nominated pair, both kinds are null and the result is "direct-host".
    /// </summary>
    private static string KindOf(RTCPeerConnection pc)
    {
        var pair = pc.GetRtpChannel()?.NominatedEntry;
        var kinds = new[] { pair?.LocalCandidate?.type, pair?.RemoteCandidate?.type };
        if (kinds.Contains(RTCIceCandidateType.relay)) return "direct-relay";
        if (kinds.Contains(RTCIceCandidateType.srflx) || kinds.Contains(RTCIceCandidateType.prflx))
            return "direct-srflx";
        return "direct-host";
    }

    /// <summary>
    /// If the channel is already open when watched, it is accepted now. Otherwise it is accepted on
    /// its open event.
    /// </summary>
    private void Watch(RTCPeerConnection pc, RTCDataChannel channel, int attempt)
    {
        if (channel.readyState == RTCDataChannelState.open)
        {
            Accepted(pc, channel, attempt);
            return;
        }

        channel.onopen += () => Accepted(pc, channel, attempt);
    }

    /// <summary>
    /// Only the first open of the current, unstopped attempt counts, and it cancels the attempt's
    /// deadline. The host is told outside the lock.
    /// </summary>
    private void Accepted(RTCPeerConnection pc, RTCDataChannel channel, int attempt)
    {
        lock (_sync)
        {
            if (attempt != _attempt || _opened || _stopped) return;
            _opened = true;
            _attemptStop?.Cancel();
        }

        _host?.Opened(new StationIceTransport(pc, channel, KindOf(pc)));
    }

    /// <summary>
    /// Replaces the previous attempt's timer. If Accepted or a newer Arm cancels the delay, the
    /// continuation skips Fail. Otherwise, with 3 + 10 seconds, Fail reports a 13-second timeout.
    /// </summary>
    private void Arm(int attempt)
    {
        var armed = CancellationTokenSource.CreateLinkedTokenSource(_stop.Token);
        lock (_sync) { _attemptStop?.Cancel(); _attemptStop = armed; }
        var limit = options.GatherTimeout + options.ConnectTimeout;
        _ = Task.Delay(limit, armed.Token).ContinueWith(
            t => { if (!t.IsCanceled) Fail(attempt, L.F("stations.path.timeout", ("seconds", (int)limit.TotalSeconds))); },
            TaskScheduler.Default);
    }

    /// <summary>
    /// Under the lock, checks that another try is allowed, bumps the attempt, resets the queue and
    /// replaces the old peer. It then opens an ordered channel, sets the offer, waits for gathering
    /// and sends the offer. Any exception fails the attempt.
    /// </summary>
    private async Task OfferAsync()
    {
        int attempt;
        RTCPeerConnection pc;
        lock (_sync)
        {
            if (_stopped || _opened || _attempt >= options.MaxAttempts) return;
            attempt = ++_attempt;
            _heldCandidates = new List<StationTransportMessage>();
            ClosePeer();
            pc = _pc = NewPeer(attempt);
        }

        try
        {
            Arm(attempt);
            var channel = await pc.createDataChannel(ChannelLabel, new RTCDataChannelInit { ordered = true });
            Watch(pc, channel, attempt);
            var offer = pc.createOffer(null);
            await pc.setLocalDescription(offer);
            await WaitGatheringAsync(pc);
            // After gathering, the local description may carry candidates, so it is preferred over
            // the original offer.
            Describe(new StationTransportMessage
            {
                Op = "offer", Sdp = FilterSdp(pc.localDescription?.sdp?.ToString() ?? offer.sdp),
                Attempt = attempt,
            });
        }
        catch (Exception ex) when (ex is not OutOfMemoryException)
        {
            Fail(attempt, ex.Message);
        }
    }

    /// <summary>
    /// The description goes out before the queue is released because the answerer adopts the
    /// offer's attempt number and drops candidates tagged with an attempt it does not yet have.
    /// Only queued candidates of the same attempt are flushed.
    /// </summary>
    private void Describe(StationTransportMessage description)
    {
        _host?.SendSignal(description);
        List<StationTransportMessage> held;
        lock (_sync) { held = _heldCandidates ?? new List<StationTransportMessage>(); _heldCandidates = null; }
        foreach (var candidate in held.Where(c => c.Attempt == description.Attempt)) _host?.SendSignal(candidate);
    }

    /// <summary>
    /// Polls every 50 ms until gathering completes, GatherTimeout passes or dispose is requested.
    /// It never throws on timeout, and later candidates are trickled instead.
    /// </summary>
    private async Task WaitGatheringAsync(RTCPeerConnection pc)
    {
        var until = DateTime.UtcNow + options.GatherTimeout;
        while (pc.iceGatheringState != RTCIceGatheringState.complete && DateTime.UtcNow < until
               && !_stop.IsCancellationRequested)
            await Task.Delay(50);
    }

    /// <summary>
    /// Offers are taken only by the answerer, and answers only by the offerer for its current
    /// attempt. Candidates are taken only for the current attempt. A close stops the connector for
    /// good. Exceptions are swallowed.
    /// </summary>
    public void HandleSignal(StationTransportMessage message)
    {
        try
        {
            switch (message.Op)
            {
                case "offer" when !offerer && message.Sdp is not null:
                    // Accept runs synchronously so the new attempt number is set before that
                    // attempt's candidates arrive.
                    if (Accept(message) is { } pc) _ = Task.Run(() => AnswerAsync(pc, message.Attempt));
                    break;
                case "answer" when offerer && message.Sdp is not null && message.Attempt == _attempt:
                    _pc?.setRemoteDescription(new RTCSessionDescriptionInit
                    {
                        type = RTCSdpType.answer, sdp = message.Sdp,
                    });
                    break;
                case "candidate" when message.Candidate is not null && message.Attempt == _attempt:
                    _pc?.addIceCandidate(new RTCIceCandidateInit
                    {
                        candidate = message.Candidate, sdpMid = message.Mid ?? "0", sdpMLineIndex = 0,
                    });
                    break;
                case "close":
                    lock (_sync) _stopped = true;
                    ClosePeerLocked();
                    // "disabled" maps to its own text, any other reason is passed through, and a
                    // missing reason gives the generic closed text.
                    _host?.Failed(message.Reason == "disabled"
                        ? L.T("stations.path.disabled") : message.Reason ?? L.T("stations.path.closed"));
                    break;
            }
        }
        catch (Exception ex) when (ex is not OutOfMemoryException)
        {
            // sygnał nie wiąże — odrzucony; silnik nie wysadza wątku domowego
        }
    }

    /// <summary>
    /// Returns null when stopped, or when the offer is rejected, after first failing the attempt.
    /// </summary>
    private RTCPeerConnection? Accept(StationTransportMessage offer)
    {
        RTCPeerConnection pc;
        var attempt = offer.Attempt;
        lock (_sync)
        {
            if (_stopped) return null;
            // Cleared first because ClosePeer leaves a peer alone while this flag is set.
            _opened = false;
            ClosePeer();
            _attempt = attempt;
            _heldCandidates = new List<StationTransportMessage>();
            pc = _pc = NewPeer(attempt);
        }

        Arm(attempt);
        pc.ondatachannel += channel => { if (channel.label == ChannelLabel) Watch(pc, channel, attempt); };
        var result = pc.setRemoteDescription(new RTCSessionDescriptionInit
        {
            type = RTCSdpType.offer, sdp = offer.Sdp,
        });
        if (result != SetDescriptionResultEnum.OK) { Fail(attempt, "SDP"); return null; }
        return pc;
    }

    private async Task AnswerAsync(RTCPeerConnection pc, int attempt)
    {
        try
        {
            var answer = pc.createAnswer(null);
            await pc.setLocalDescription(answer);
            await WaitGatheringAsync(pc);
            Describe(new StationTransportMessage
            {
                Op = "answer", Sdp = FilterSdp(pc.localDescription?.sdp?.ToString() ?? answer.sdp),
                Attempt = attempt,
            });
        }
        catch (Exception ex) when (ex is not OutOfMemoryException) { Fail(attempt, ex.Message); }
    }

    /// <summary>
    /// The check below makes a second failure report for the same attempt a no-op because ClosePeer
    /// clears _pc.
    /// </summary>
    private void Fail(int attempt, string reason)
    {
        lock (_sync)
        {
            // A failure from a stale attempt, one arriving after open, or one for an attempt whose
            // peer is already closed, is ignored. This covers both the timer and ICE failure
            // firing for the same attempt.
            if (attempt != _attempt || _opened || _pc is null) return;
            ClosePeer();
        }

        _host?.Failed(reason);
        ScheduleRetry();
    }

    /// <summary>
    /// Forgets the peer without closing it, then asks for a retry. Only the offering side actually
    /// retries.
    /// </summary>
    public void Lost(string reason)
    {
        lock (_sync) { _opened = false; _pc = null; }
        ScheduleRetry();
    }

    /// <summary>
    /// After RetryDelay, which dispose cancels, OfferAsync rechecks these conditions itself.
    /// </summary>
    private void ScheduleRetry()
    {
        if (!offerer || _stopped || _attempt >= options.MaxAttempts) return;
        _ = Task.Delay(options.RetryDelay, _stop.Token).ContinueWith(
            t => { if (!t.IsCanceled) _ = OfferAsync(); }, TaskScheduler.Default);
    }

    private void ClosePeerLocked()
    {
        lock (_sync) ClosePeer();
    }

    /// <summary>
    /// Expects the lock to be held. The reference is cleared before closing, and close errors are
    /// ignored.
    /// </summary>
    private void ClosePeer()
    {
        var pc = _pc;
        if (pc is null || _opened) return;
        _pc = null;
        try { pc.close(); pc.Dispose(); }
        catch (Exception ex) when (ex is not OutOfMemoryException) { /* jednorazowe */ }
    }

    /// <summary>
    /// Any peer that is still open is left as it is.
    /// </summary>
    public ValueTask DisposeAsync()
    {
        lock (_sync) { _stopped = true; _stop.Cancel(); ClosePeer(); }
        return ValueTask.CompletedTask;
    }
}

/// <summary>
/// Each chunk starts with one flag byte. Data chunks carry First and/or Last, and Ping and Pong
/// frames carry a stamp.
/// </summary>
public static class StationFragments
{
    public const byte First = 1, Last = 2, Ping = 4, Pong = 8;
    public const int ChunkSize = 61440;

    /// <summary>
    /// A 100000-byte message gives a chunk flagged First (1) with 61440 bytes and a chunk flagged
    /// Last (2) with 38560 bytes. Because of the do-while, an empty message still yields one
    /// header-only chunk flagged 3.
    /// </summary>
    public static IEnumerable<byte[]> Split(byte[] message)
    {
        var offset = 0;
        do
        {
            var size = Math.Min(ChunkSize, message.Length - offset);
            var chunk = new byte[1 + size];
            chunk[0] = (byte)((offset == 0 ? First : 0) | (offset + size == message.Length ? Last : 0));
            Buffer.BlockCopy(message, offset, chunk, 1, size);
            offset += size;
            yield return chunk;
        } while (offset < message.Length);
    }

    /// <summary>
    /// Writes a 9-byte frame: the kind byte, then the stamp in the machine's byte order.
    /// </summary>
    public static byte[] Control(byte kind, long stamp)
    {
        var chunk = new byte[1 + sizeof(long)];
        chunk[0] = kind;
        BitConverter.TryWriteBytes(chunk.AsSpan(1), stamp);
        return chunk;
    }

    /// <summary>
    /// Returns 0 for any frame shorter than 9 bytes.
    /// </summary>
    public static long Stamp(ReadOnlySpan<byte> chunk)
        => chunk.Length < 1 + sizeof(long) ? 0 : BitConverter.ToInt64(chunk.Slice(1, sizeof(long)));
}

public sealed class StationReassembler(int maxMessage)
{
    private MemoryStream? _current;

    /// <summary>Zwraca pełną wiadomość albo null, gdy jej kawałek jeszcze nie dojechał.</summary>
    public byte[]? Add(ReadOnlySpan<byte> chunk)
    {
        if (chunk.Length == 0) throw new InvalidDataException("pusty kawałek");
        var flags = chunk[0];
        // A frame with a Ping or Pong bit is skipped even if data flags are also set.
        if ((flags & (StationFragments.Ping | StationFragments.Pong)) != 0) return null;
        if ((flags & StationFragments.First) != 0)
        {
            _current = _current is null ? new MemoryStream()
                : throw new InvalidDataException("nowa wiadomość przed końcem poprzedniej");
        }
        else if (_current is null)
        {
            throw new InvalidDataException("kawałek bez początku wiadomości");
        }

        // The bytes already held plus this payload (the chunk minus its flag byte) must not exceed
        // maxMessage.
        if (_current.Length + chunk.Length - 1 > maxMessage) throw new InvalidDataException("wiadomość za duża");
        _current.Write(chunk.Slice(1));
        // A First|Last chunk completes at once, and the buffer is reset for the next message.
        if ((flags & StationFragments.Last) == 0) return null;
        var message = _current.ToArray();
        _current = null;
        return message;
    }
}
