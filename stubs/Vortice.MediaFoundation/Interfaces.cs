// STAND-IN for the Vortice.MediaFoundation COM wrappers (Windows Media Foundation, an OS media framework): only
// the members DraraRia.Stations.Media calls. No Media Foundation is present here, so no instance is ever handed
// out, and a wrapper made from a foreign pointer reports MF_E_PLATFORM_NOT_INITIALIZED on every call.
using System.Collections;
using SharpGen.Runtime;
using static Vortice.MediaFoundation.MediaFactory;

namespace Vortice.MediaFoundation;

public class IMFAttributes(nint nativePtr) : ComObject(nativePtr)
{
    public void Set(Guid key, Guid value) => throw Absent();
    public void Set(Guid key, uint value) => throw Absent();
    public void Set(Guid key, ulong value) => throw Absent();
    public uint GetUInt32(Guid key) => throw Absent();
    public ulong GetUInt64(Guid key) => throw Absent();
    public Guid GetGUID(Guid key) => throw Absent();
    public string GetAllocatedString(Guid key) => throw Absent();
    public byte[] GetBlob(Guid key) => throw Absent();
}

public class IMFMediaType(nint nativePtr) : IMFAttributes(nativePtr);

public class IMFActivate(nint nativePtr) : IMFAttributes(nativePtr)
{
    public T ActivateObject<T>() where T : ComObject => throw Absent();
}

/// <summary>The activation objects MFTEnumEx returns; disposing it releases each of them.</summary>
public sealed class IMFActivateCollection(IMFActivate[] items) : IReadOnlyList<IMFActivate>, IDisposable
{
    public int Count => items.Length;
    public IMFActivate this[int index] => items[index];
    public IEnumerator<IMFActivate> GetEnumerator() => ((IEnumerable<IMFActivate>)items).GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public void Dispose()
    {
        foreach (IMFActivate item in items) item.Dispose();
    }
}

public class IMFMediaBuffer(nint nativePtr) : ComObject(nativePtr)
{
    public int CurrentLength { get => throw Absent(); set => throw Absent(); }
    public void Lock(out nint buffer, out int maxLength, out int currentLength) => throw Absent();
    public void Unlock() => throw Absent();
}

public class IMF2DBuffer(nint nativePtr) : ComObject(nativePtr)
{
    public int ContiguousLength => throw Absent();
    public void Lock2D(out nint scanline0, out int pitch) => throw Absent();
    public void Unlock2D() => throw Absent();
}

public class IMFDXGIBuffer(nint nativePtr) : ComObject(nativePtr)
{
    public uint SubresourceIndex => throw Absent();
    public nint GetResource(Guid riid) => throw Absent();
}

public class IMFSample(nint nativePtr) : IMFAttributes(nativePtr)
{
    public long SampleTime { get => throw Absent(); set => throw Absent(); }
    public long SampleDuration { get => throw Absent(); set => throw Absent(); }
    public void AddBuffer(IMFMediaBuffer buffer) => throw Absent();
    public IMFMediaBuffer GetBufferByIndex(int index) => throw Absent();
    public IMFMediaBuffer ConvertToContiguousBuffer() => throw Absent();
}

public class IMFCollection(nint nativePtr) : ComObject(nativePtr);

public class IMFTransform(nint nativePtr) : ComObject(nativePtr)
{
    public IMFAttributes Attributes => throw Absent();
    public void ProcessMessage(TMessageType message, nuint param) => throw Absent();
    public void SetInputType(int streamId, IMFMediaType type, int flags) => throw Absent();
    public void SetOutputType(int streamId, IMFMediaType type, int flags) => throw Absent();
    public IMFMediaType GetOutputAvailableType(int streamId, int typeIndex) => throw Absent();
    public IMFMediaType GetOutputCurrentType(int streamId) => throw Absent();
    public OutputStreamInfo GetOutputStreamInfo(int streamId) => throw Absent();
    public void ProcessInput(int streamId, IMFSample sample, int flags) => throw Absent();

    /// <summary>
    /// Ignores all its arguments, leaves outputSamples untouched and returns the failure instead of
    /// throwing. The real transform fills in the sample and status of the buffers it is given when
    /// it has output.
    /// </summary>
    public Result ProcessOutput(ProcessOutputFlags flags, int outputBufferCount, ref OutputDataBuffer outputSamples, out int status)
    {
        status = 0;
        return NotInitialized;
    }
}

public class IMFMediaEvent(nint nativePtr) : IMFAttributes(nativePtr)
{
    public MediaEventTypes EventType => throw Absent();
    public Result Status => throw Absent();
}

public class IMFMediaEventGenerator(nint nativePtr) : ComObject(nativePtr)
{
    public IMFMediaEvent GetEvent(int flags) => throw Absent();
}

public class IMFShutdown(nint nativePtr) : ComObject(nativePtr)
{
    public void Shutdown() => throw Absent();
}

public class IMFDXGIDeviceManager(nint nativePtr) : ComObject(nativePtr)
{
    public Result ResetDevice(ComObject device) => NotInitialized;
}
