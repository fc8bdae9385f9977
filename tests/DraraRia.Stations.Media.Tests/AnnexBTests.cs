namespace DraraRia.Stations.Media.Tests;

public class AnnexBTests
{
    static readonly byte[] Sps = [0x67, 0x42, 0xC0, 0x1F], Pps = [0x68, 0xCE, 0x3C, 0x80], Idr = [0x65, 0x88, 0x84, 0x21],
        Slice = [0x41, 0x9A, 0x02];

    /// <summary>An access unit of the given NAL units, each behind a four-byte start code.</summary>
    static byte[] Au(params byte[][] units) => [.. units.SelectMany(u => new byte[] { 0, 0, 0, 1 }.Concat(u))];

    [Fact]
    public void Units_FindsEachNalUnit_BehindThreeAndFourByteStartCodes()
    {
        // junk, 4-byte code, AUD, 3-byte code, SPS, 4-byte code, PPS, 3-byte code, IDR
        byte[] data = [0xFF, 0, 0, 0, 1, 0x09, 0xF0, 0, 0, 1, .. Sps, 0, 0, 0, 1, .. Pps, 0, 0, 1, .. Idr];

        Assert.Equal(
            [new NalUnit(AnnexB.Aud, 5, 2), new NalUnit(AnnexB.Sps, 10, 4), new NalUnit(AnnexB.Pps, 18, 4), new NalUnit(AnnexB.Idr, 25, 4)],
            AnnexB.Units(data));
        Assert.True(AnnexB.ContainsIdr(data));
        Assert.True(AnnexB.HasParameterSets(data));
        Assert.Equal(Au(Sps, Pps), AnnexB.ParameterSets(data));

        Assert.Empty(AnnexB.Units([0x65, 0x88, 0x84]));
        Assert.False(AnnexB.ContainsIdr(Au(Sps, Pps, Slice)));
        Assert.False(AnnexB.HasParameterSets(Au(Sps, Slice)));
        Assert.Null(AnnexB.ParameterSets(Au(Slice)));
    }

    [Fact]
    public void EnsureParameterSets_PutsCachedSetsInFrontOfABareKeyFrame()
    {
        byte[]? cached = null;
        byte[] first = Au(Sps, Pps, Idr), bare = Au(Idr), delta = Au(Slice);

        Assert.Same(first, AnnexB.EnsureParameterSets(first, ref cached));
        Assert.Equal(Au(Sps, Pps), cached);
        Assert.Equal(Au(Sps, Pps, Idr), AnnexB.EnsureParameterSets(bare, ref cached));
        Assert.Same(delta, AnnexB.EnsureParameterSets(delta, ref cached));
        // once an access unit supplied the sets, the encoder's sequence header is not consulted
        Assert.Equal(Au(Sps, Pps, Idr), AnnexB.EnsureParameterSets(bare, ref cached, Au([0x67, 0x4D], Pps)));

        // nothing cached: the sequence header supplies the sets; without one the key frame goes out as it is
        byte[]? none = null;
        Assert.Same(bare, AnnexB.EnsureParameterSets(bare, ref none));
        Assert.Equal(Au(Sps, Pps, Idr), AnnexB.EnsureParameterSets(bare, ref none, Au(Sps, Pps)));
        Assert.Equal(Au(Sps, Pps), none);
    }
}
