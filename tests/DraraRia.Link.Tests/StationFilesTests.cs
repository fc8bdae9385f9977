using System.Security.Cryptography;
using System.Threading.Channels;
using DraraRia.Link.Stations;

namespace DraraRia.Link.Tests;

/// <summary>The station's file manager driven as the host session drives it: requests in, and every frame it sends
/// read back the way the viewer reads it (<see cref="StationJson"/> replies, <see cref="StationPayload"/> chunks).</summary>
public sealed class StationFilesTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own empty folder. Dispose
    /// removes it again.
    /// </summary>
    readonly string _dir = Directory.CreateTempSubdirectory("rcm-files-").FullName;
    /// <summary>
    /// This collects every frame the manager sends, in order. It is unbounded, so TryWrite in the
    /// send delegate never fails and sending never blocks.
    /// </summary>
    readonly Channel<(StationMessageType Type, byte[] Data)> _sent = Channel.CreateUnbounded<(StationMessageType, byte[])>();
    readonly List<(string Name, long Size, string Op)> _transferred = [];
    /// <summary>
    /// The manager reads this as the size of the session's send queue. Tests set it to the high or
    /// low watermark to stall or release downloads.
    /// </summary>
    int _pending;
    readonly StationFiles _files;

    public StationFilesTests()
    {
        _files = Files();
        _files.Transferred += (name, size, op, _) => _transferred.Add((name, size, op));
    }

    /// <summary>
    /// The send delegate completes at once, so only the pending count can hold a download back.
    /// With user false, Run is null, which is the no-user case tested below.
    /// </summary>
    StationFiles Files(bool user = true) => new((type, data) => { _sent.Writer.TryWrite((type, data)); return Task.CompletedTask; }, () => _pending)
    {
        // Only the key "desktop" resolves, and it resolves to the test folder. Every other key
        // gives null.
        KnownFolder = key => key == "desktop" ? _dir : null,
        Run = user ? action => action() : null,
    };

    public void Dispose()
    {
        // The manager is disposed before its folder is deleted.
        _files.DisposeAsync().AsTask().Wait();
        Directory.Delete(_dir, true);
    }

    /// <summary>
    /// The generator is seeded with the size, so the same size always gives the same bytes.
    /// </summary>
    static byte[] Content(int size) { var data = new byte[size]; new Random(size).NextBytes(data); return data; }

    static string Sha(ReadOnlySpan<byte> data) => Convert.ToHexString(SHA256.HashData(data));

    /// <summary>
    /// A missing frame fails the test after ten seconds instead of hanging it.
    /// </summary>
    async Task<(StationMessageType Type, byte[] Data)> Next() => await _sent.Reader.ReadAsync().AsTask().WaitAsync(TimeSpan.FromSeconds(10));

    async Task<StationFileReply> Reply()
    {
        var (type, data) = await Next();
        Assert.Equal(StationMessageType.FileReply, type);
        return StationJson.Read<StationFileReply>(data);
    }

    /// <summary>The request travels as the viewer's JSON frame; put, list and commit answer with one reply.</summary>
    Task Send(StationFileRequest request)
    {
        // Requests that leave Id empty get a fresh one. Tests that check the reply's Id set their
        // own.
        if (request.Id == Guid.Empty) request.Id = Guid.NewGuid();
        // The request makes a round trip through JSON, so the manager only sees what survives the
        // viewer's wire format.
        return _files.HandleRequestAsync(StationJson.Read<StationFileRequest>(StationJson.Bytes(request)));
    }

    async Task<StationFileReply> Ask(StationFileRequest request) { await Send(request); return await Reply(); }

    /// <summary>
    /// This reads the info reply, then chunks until the first frame that is not a chunk. That frame
    /// is read as the closing reply.
    /// </summary>
    async Task<(StationFileReply Info, List<(long Offset, byte[] Bytes)> Chunks, StationFileReply End)> Download(Guid id, string path, long offset)
    {
        await Send(new StationFileRequest { Op = StationFileRequest.Get, Id = id, Path = path, Offset = offset });
        var info = await Reply();
        var chunks = new List<(long, byte[])>();
        while (true)
        {
            var (type, data) = await Next();
            if (type != StationMessageType.FileChunk) return (info, chunks, StationJson.Read<StationFileReply>(data));
            var (chunkId, at, bytes) = StationPayload.ReadChunk(data);
            Assert.Equal(id, chunkId);
            chunks.Add((at, bytes.ToArray()));
        }
    }

    [Fact]
    public async Task Download_of_several_chunks_has_the_right_hash_and_resumes_from_an_offset()
    {
        var content = Content(200_000);
        var path = Path.Combine(_dir, "movie.bin");
        File.WriteAllBytes(path, content);
        var id = Guid.NewGuid();

        var (info, chunks, done) = await Download(id, path, 0);
        Assert.Equal((StationFileReply.Info, id, 200_000L, "movie.bin"), (info.Op, info.Id, info.Size, info.Name));
        Assert.True(chunks.Count > 1);
        // Chunks are contiguous: each one starts where the one before it ended.
        Assert.All(chunks.Zip(chunks.Skip(1)), p => Assert.Equal(p.First.Offset + p.First.Bytes.Length, p.Second.Offset));
        var received = chunks.SelectMany(c => c.Bytes).ToArray();
        Assert.Equal((StationFileReply.Done, 200_000L), (done.Op, done.Size));
        Assert.Equal(Sha(received), done.Sha256, ignoreCase: true);
        // The info reply already carries the whole file's hash before any chunk is sent.
        Assert.Equal(info.Sha256, done.Sha256);
        Assert.Equal(content, received);

        // The viewer holds the first 150,000 bytes and asks for the rest.
        (info, chunks, done) = await Download(id, path, 150_000);
        // The resumed download starts exactly at the requested offset. Size and hash still
        // describe the whole 200,000-byte file, so the viewer hashes its kept prefix plus the new
        // chunks.
        Assert.Equal(150_000, chunks[0].Offset);
        Assert.Equal(Sha(content[..150_000].Concat(chunks.SelectMany(c => c.Bytes)).ToArray()), done.Sha256, ignoreCase: true);
        Assert.Equal(200_000, done.Size);

        (_, chunks, done) = await Download(id, path, 900_000); // an offset past the end sends nothing more
        Assert.Empty(chunks);
        Assert.Equal(StationFileReply.Done, done.Op);
        // Transferred may fire after "done" is read, so the test polls for it. All three downloads
        // count, including the one past the end, and each reports the full size.
        Assert.True(SpinWait.SpinUntil(() => _transferred.Count == 3, 10_000)); // raised right after "done"
        Assert.All(_transferred, t => Assert.Equal(("movie.bin", 200_000L, "get"), t));
    }

    [Fact]
    public async Task Download_waits_on_a_full_send_queue_and_cancel_ends_it()
    {
        var path = Path.Combine(_dir, "big.bin");
        File.WriteAllBytes(path, Content(100_000));
        // At the high watermark the manager treats the queue as full and holds the chunks back.
        _pending = StationLimits.PendingBytesHighWater;
        var id = Guid.NewGuid();
        await Send(new StationFileRequest { Op = StationFileRequest.Get, Id = id, Path = path });
        Assert.Equal(StationFileReply.Info, (await Reply()).Op);
        // This gives a wrongly sent chunk time to appear before checking that none did.
        await Task.Delay(50);
        Assert.False(_sent.Reader.TryPeek(out _)); // nothing goes out while the queue is above the high line

        await Send(new StationFileRequest { Op = StationFileRequest.Cancel, Id = id });
        var end = await Reply();
        Assert.Equal((StationFileReply.Error, id, "stations.session.transferCancelled"), (end.Op, end.Id, end.Code));
        // A cancelled download does not raise Transferred.
        Assert.Empty(_transferred);

        // Once the queue drains the same file goes through.
        _pending = StationLimits.PendingBytesLowWater;
        var (_, chunks, done) = await Download(id, path, 0);
        Assert.Equal(100_000, chunks.Sum(c => c.Bytes.Length));
        Assert.Equal(StationFileReply.Done, done.Op);
    }

    [Fact]
    public async Task Upload_resumes_after_a_cancel_and_commits_under_a_free_name()
    {
        var content = Content(300_000);
        var sha = Sha(content);
        File.WriteAllText(Path.Combine(_dir, "report.bin"), "older file");
        // The id is derived from name, size and hash, so putting the same file again finds the
        // part it left.
        var id = StationViewerSession.TransferId("report.bin", content.Length, sha);
        // Path is the known-folder key. The ready reply reports the folder it resolved to.
        var put = new StationFileRequest { Op = StationFileRequest.Put, Id = id, Name = "report.bin", Size = content.Length, Path = "desktop", Sha256 = sha };

        var ready = await Ask(put);
        // The ready reply still names report.bin although a file of that name exists. The free
        // name is chosen at commit.
        Assert.Equal((StationFileReply.Ready, 0L, "report.bin", _dir), (ready.Op, ready.Offset, ready.Name, ready.Path));
        await _files.HandleChunkAsync(StationPayload.Chunk(id, 0, content.AsSpan(0, 120_000)));
        // Cancelling an upload keeps what was written, so the next put resumes at 120,000.
        await Send(new StationFileRequest { Op = StationFileRequest.Cancel, Id = id });

        ready = await Ask(put);
        Assert.Equal(120_000, ready.Offset);
        await _files.HandleChunkAsync(StationPayload.Chunk(id, 120_000, content.AsSpan(120_000, 100_000)));
        // The chunks cover 120,000 + 100,000 + 80,000 = 300,000 bytes, the declared size.
        await _files.HandleChunkAsync(StationPayload.Chunk(id, 220_000, content.AsSpan(220_000)));
        var done = await Ask(new StationFileRequest { Op = StationFileRequest.Commit, Id = id, Sha256 = sha });

        // The existing report.bin is not overwritten. The upload lands as "report (2).bin".
        Assert.Equal((StationFileReply.Done, "report (2).bin", 300_000L), (done.Op, done.Name, done.Size));
        Assert.Equal(sha, done.Sha256, ignoreCase: true);
        Assert.Equal(content, File.ReadAllBytes(Path.Combine(_dir, "report (2).bin")));
        Assert.Equal("older file", File.ReadAllText(Path.Combine(_dir, "report.bin")));
        // Exactly two files remain, so the part and its sidecar are gone after commit.
        Assert.Equal(["report (2).bin", "report.bin"], Directory.GetFiles(_dir).Select(Path.GetFileName).Order());
        Assert.Equal([("report (2).bin", 300_000L, "put")], _transferred);

        // A part recorded for another hash is not resumed.
        await Ask(put);
        // This leaves a part for the same id and the original hash. The put below gives the folder
        // itself rather than the key, and a different hash.
        await _files.HandleChunkAsync(StationPayload.Chunk(id, 0, content.AsSpan(0, 1000)));
        await Send(new StationFileRequest { Op = StationFileRequest.Cancel, Id = id });
        Assert.Equal(0, (await Ask(new StationFileRequest { Op = "put", Id = id, Name = "report.bin", Size = content.Length, Path = _dir, Sha256 = Sha([1]) })).Offset);
    }

    [Fact]
    public async Task Upload_refuses_bad_chunks_short_or_altered_files()
    {
        var content = Content(5000);
        // These puts carry no id of their own, so later chunks and the commit must use the id from
        // the ready reply.
        async Task<Guid> Put(string name)
        {
            var ready = await Ask(new StationFileRequest { Op = "put", Name = name, Size = content.Length, Path = _dir });
            Assert.Equal(StationFileReply.Ready, ready.Op);
            return ready.Id;
        }
        Task Chunk(Guid id, long offset, ReadOnlySpan<byte> bytes) => _files.HandleChunkAsync(StationPayload.Chunk(id, offset, bytes));

        var id = await Put("gap.bin");
        // Nothing has been written yet, so a chunk at offset 10 leaves a gap. The transfer is
        // dropped, and the commit no longer finds it.
        await Chunk(id, 10, content.AsSpan(10));
        Assert.Equal("stations.files.badChunk", (await Reply()).Code);
        Assert.Equal("stations.files.unknownTransfer", (await Ask(new StationFileRequest { Op = "commit", Id = id })).Code);

        id = await Put("short.bin");
        await Chunk(id, 0, content.AsSpan(0, 100));
        // Only 100 of 5,000 bytes arrived, so the commit is refused.
        Assert.Equal("stations.files.incomplete", (await Ask(new StationFileRequest { Op = "commit", Id = id })).Code);

        id = await Put("long.bin");
        await Chunk(id, 0, content);
        // One byte at offset 5,000 would go past the declared size.
        await Chunk(id, 5000, [1]);
        Assert.Equal("stations.files.badChunk", (await Reply()).Code);

        id = await Put("altered.bin");
        await Chunk(id, 0, content);
        // The file is complete, but the commit carries a hash of other bytes.
        var mismatch = await Ask(new StationFileRequest { Op = "commit", Id = id, Sha256 = Sha([1, 2]) });
        Assert.Equal((StationFileReply.Error, "stations.files.hashMismatch"), (mismatch.Op, mismatch.Code));
        Assert.DoesNotContain(Directory.GetFiles(_dir), f => f.Contains("altered")); // no corrupt part to resume from

        // A chunk for an id the manager never saw gets no reply at all.
        await Chunk(Guid.NewGuid(), 0, content); // an unknown transfer is dropped quietly
        Assert.False(_sent.Reader.TryPeek(out _));
    }

    [Fact]
    public async Task Listing_sorts_folders_first_and_hides_part_files()
    {
        Directory.CreateDirectory(Path.Combine(_dir, "zeta"));
        // A part file and its ".json" sidecar must not show in listings.
        foreach (var name in new[] { "b.txt", "A.txt", "x" + StationFiles.PartExtension, "x" + StationFiles.PartExtension + ".json" })
            File.WriteAllText(Path.Combine(_dir, name), "abc");
        var request = new StationFileRequest { Op = StationFileRequest.List, Id = Guid.NewGuid(), Path = _dir };

        var list = await Ask(request);
        Assert.Equal((StationFileReply.Listing, request.Id, _dir), (list.Op, list.Id, list.Path));
        // Folders come first, then files by name ignoring case, so A.txt sorts before b.txt. A
        // folder's size is 0.
        Assert.Equal([("zeta", true, 0L), ("A.txt", false, 3L), ("b.txt", false, 3L)], list.Entries!.Select(e => (e.Name, e.Directory, e.Size)));
        // Listing by the "desktop" key gives the same entries as listing the folder itself.
        Assert.Equal(list.Entries!.Select(e => e.Name), (await Ask(new StationFileRequest { Op = "list", Path = "desktop" })).Entries!.Select(e => e.Name));
        // An empty path lists the roots. A known folder appears there under its full path, marked
        // as a directory.
        Assert.Contains((await Ask(new StationFileRequest { Op = "list", Path = "" })).Entries!, e => e.Name == _dir && e.Directory);
    }

    [Theory]
    [InlineData("list", "/no/such/folder", "stations.files.notFound")]
    [InlineData("list", "relative/folder", "stations.files.badPath")]
    [InlineData("get", "/no/such/file", "stations.files.notFound")]
    [InlineData("get", "relative/file", "stations.files.badPath")]
    [InlineData("put", "/no/such/folder", "stations.files.notFound")]
    [InlineData("put", "big", "stations.files.tooLarge")]
    [InlineData("put", "..", "stations.files.badName")]
    [InlineData("commit", "", "stations.files.unknownTransfer")]
    public async Task Requests_fail_with_the_key_the_viewer_shows(string op, string path, string code)
    {
        var request = new StationFileRequest { Op = op, Id = Guid.NewGuid(), Path = path, Name = "f.txt", Size = 1 };
        // "big" and ".." are markers that rewrite the request. The first asks one byte over
        // MaxBytes into a real folder; the second uses ".." as the name.
        if (path == "big") (request.Path, request.Size) = (_dir, _files.MaxBytes + 1);
        if (path == "..") (request.Path, request.Name) = (_dir, "..");
        var reply = await Ask(request);
        Assert.Equal((StationFileReply.Error, request.Id, code), (reply.Op, reply.Id, reply.Code));
    }

    [Fact]
    public async Task Without_a_user_context_nothing_touches_the_disk()
    {
        // Run is null, so no user context exists to act in.
        await using var files = Files(user: false);
        await files.HandleRequestAsync(new StationFileRequest { Op = "list", Id = Guid.NewGuid(), Path = _dir });
        Assert.Equal("stations.files.noUser", (await Reply()).Code);
    }

    [Theory]
    [InlineData("a/b\\c.txt", "c.txt")]
    [InlineData(" name.txt. ", "name.txt")]
    [InlineData("..", null)]
    [InlineData("", null)]
    [InlineData("x.RCMPART", null)]
    [InlineData("bad\0name", null)]
    public void Names_keep_their_last_segment_and_refuse_unsafe_ones(string name, string? expected)
    {
        // Refused names throw StationFileException carrying the key the viewer shows. Accepted
        // names come back reduced to the last segment, with surrounding spaces and the trailing
        // dot removed.
        if (expected is null) Assert.Equal("stations.files.badName", Assert.Throws<StationFileException>(() => StationFiles.SafeName(name)).Key);
        else Assert.Equal(expected, StationFiles.SafeName(name));
    }
}
