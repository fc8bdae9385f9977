using System.Runtime.InteropServices;
using Vortice.MediaFoundation;

namespace DraraRia.Stations.Media.Tests;

/// <summary>The encoders' codec settings, through <see cref="CodecApi"/>'s COM calls on a native ICodecAPI object.</summary>
public class CodecApiTests
{
    static readonly H264EncoderSettings Settings = new(1280, 720, 30, 2000);

    /// <summary>
    /// Rate-control modes are tried in order until one is accepted. Hardware tries 4, 1 and 0,
    /// while software goes from 4 straight to 0.
    /// </summary>
    [Theory]
    [InlineData(true, new uint[0], new uint[] { 4 })]
    [InlineData(true, new uint[] { 4 }, new uint[] { 4, 1 })]
    [InlineData(false, new uint[] { 4 }, new uint[] { 4, 0 })] // software never tries peak-constrained VBR
    [InlineData(true, new uint[] { 4, 1 }, new uint[] { 4, 1, 0 })]
    public void Configure_SetsLowLatencyGopAndRates_FallingBackThroughRateControlModes(bool hardware, uint[] refused, uint[] tried)
    {
        // Only the listed rate-control modes are refused; every other property is accepted.
        using var codec = new FakeCodec { Accepts = (api, value) => api != CodecApi.RateControlMode || !refused.Contains(value) };
        // The using block ends before the assertions, so disposing CodecApi must already have
        // released its reference.
        using (var transform = new IMFTransform(codec.Pointer))
        using (CodecApi api = CodecApi.From(transform)!)
            H264Encoder.Configure(api, Settings, hardware);

        Assert.Equal(tried, codec.Sets.Where(s => s.Api == CodecApi.RateControlMode).Select(s => s.Value));
        Assert.Contains((CodecApi.LowLatencyMode, (ushort)11, 0xFFFFu), codec.Sets); // VT_BOOL, VARIANT_TRUE
        Assert.Equal(0u, codec.Values[CodecApi.BPictureCount]);
        // 30 fps × 120 s = 3600 frames.
        Assert.Equal(3600u, codec.Values[CodecApi.GopSize]);
        // 2000 kbps gives a mean of 2,000,000 bit/s and a peak twice that.
        Assert.Equal((2_000_000u, 4_000_000u), (codec.Values[CodecApi.MeanBitRate], codec.Values[CodecApi.MaxBitRate]));
        Assert.Equal(0, codec.References); // the QueryInterface reference is released again
    }

    [Fact]
    public void SetBitrate_KeepsThePeakAtOrAboveTheMean_AndReportsARefusal()
    {
        using var codec = new FakeCodec();
        using var transform = new IMFTransform(codec.Pointer);
        using CodecApi api = CodecApi.From(transform)!;

        // the mean cannot be read yet, which counts as a rise: the peak goes first
        Assert.True(H264Encoder.SetBitrate(api, 3000));
        // On a rise the peak is set before the mean, and on a fall the mean first, so the peak
        // never drops below the mean. 3000 kbps gives a peak of 6,000,000.
        Assert.Equal([(CodecApi.MaxBitRate, 6_000_000u), (CodecApi.MeanBitRate, 3_000_000u)], codec.Sets.Select(s => (s.Api, s.Value)));
        codec.Sets.Clear();
        Assert.True(H264Encoder.SetBitrate(api, 1000));
        Assert.Equal([(CodecApi.MeanBitRate, 1_000_000u), (CodecApi.MaxBitRate, 2_000_000u)], codec.Sets.Select(s => (s.Api, s.Value)));

        // A refused mean makes the whole change count as refused.
        codec.Accepts = (key, _) => key != CodecApi.MeanBitRate;
        Assert.False(H264Encoder.SetBitrate(api, 500));
    }

    /// <summary>
    /// A native COM object answering IUnknown and ICodecAPI's GetValue/SetValue (VT_UI4 and VT_BOOL) as an encoder
    /// MFT does: refused values give E_INVALIDARG, unknown properties can't be read.
    /// </summary>
    sealed unsafe class FakeCodec : IDisposable
    {
        static readonly Guid CodecApiIid = new("901db4c7-31ce-41a2-85dc-8fa0bf41b8da");
        static readonly nint* Vtable = BuildVtable();

        /// <summary>
        /// A COM pointer points at a vtable pointer; slot 1 lets the static callbacks find this
        /// instance.
        /// </summary>
        readonly nint* _native; // [0] vtable, [1] GCHandle of this object
        readonly GCHandle _handle;
        public readonly Dictionary<Guid, uint> Values = [];
        public readonly List<(Guid Api, ushort Type, uint Value)> Sets = [];
        public Func<Guid, uint, bool> Accepts = (_, _) => true;
        public int References = 1;

        public FakeCodec()
        {
            // The handle keeps this object alive and reachable from native memory until Dispose.
            _handle = GCHandle.Alloc(this);
            _native = (nint*)NativeMemory.Alloc(2, (nuint)sizeof(nint));
            _native[0] = (nint)Vtable;
            _native[1] = GCHandle.ToIntPtr(_handle);
        }

        public nint Pointer => (nint)_native;

        /// <summary>
        /// ICodecAPI's GetValue and SetValue sit in slots 8 and 9, after IUnknown's three and five
        /// other methods.
        /// </summary>
        static nint* BuildVtable()
        {
            // Shared by every fake for the whole run; the slots CodecApi must not call stay null.
            var table = (nint*)NativeMemory.AllocZeroed(16, (nuint)sizeof(nint));
            table[0] = (nint)(delegate* unmanaged<nint, Guid*, nint*, int>)&QueryInterface;
            table[1] = (nint)(delegate* unmanaged<nint, uint>)&AddRef;
            table[2] = (nint)(delegate* unmanaged<nint, uint>)&Release;
            table[8] = (nint)(delegate* unmanaged<nint, Guid*, byte*, int>)&GetValue;
            table[9] = (nint)(delegate* unmanaged<nint, Guid*, byte*, int>)&SetValue;
            return table;
        }

        static FakeCodec Of(nint self) => (FakeCodec)GCHandle.FromIntPtr(((nint*)self)[1]).Target!;

        [UnmanagedCallersOnly]
        static int QueryInterface(nint self, Guid* iid, nint* result)
        {
            *result = *iid == CodecApiIid ? self : 0;
            if (*result == 0) return unchecked((int)0x80004002); // E_NOINTERFACE
            Of(self).References++;
            return 0;
        }

        [UnmanagedCallersOnly]
        static uint AddRef(nint self) => (uint)++Of(self).References;

        [UnmanagedCallersOnly]
        static uint Release(nint self) => (uint)--Of(self).References;

        [UnmanagedCallersOnly]
        static int GetValue(nint self, Guid* api, byte* variant)
        {
            // An unset property fails with E_INVALIDARG; SetBitrate reads this as an unknown mean.
            if (!Of(self).Values.TryGetValue(*api, out uint value)) return unchecked((int)0x80070057);
            *(ushort*)variant = 19; // VT_UI4
            *(uint*)(variant + 8) = value;
            return 0;
        }

        [UnmanagedCallersOnly]
        static int SetValue(nint self, Guid* api, byte* variant)
        {
            FakeCodec codec = Of(self);
            ushort type = *(ushort*)variant;
            // VT_BOOL is 16 bits wide, so VARIANT_TRUE reads as 0xFFFF.
            uint value = type == 11 ? *(ushort*)(variant + 8) : *(uint*)(variant + 8);
            // Recorded before the acceptance check, so refused attempts show up in Sets too.
            codec.Sets.Add((*api, type, value));
            if (!codec.Accepts(*api, value)) return unchecked((int)0x80070057); // E_INVALIDARG
            // Only accepted values become readable.
            codec.Values[*api] = value;
            return 0;
        }

        public void Dispose()
        {
            // The shared vtable is never freed; only this object's block and handle are.
            NativeMemory.Free(_native);
            _handle.Free();
        }
    }
}
