// STAND-IN for the Vortice.MediaFoundation package (bindings of Windows Media Foundation, an OS media framework),
// which is not served here. It has only the members DraraRia.Stations.Media calls, under the package's names.
// This machine has no Media Foundation: MFStartup fails with "module not found" (mfplat.dll), and every other
// call reports MF_E_PLATFORM_NOT_INITIALIZED, as Media Foundation does before a successful MFStartup. So the
// probe says Missing, no H.264 encoder is offered and the station sends JPEG tiles.
using SharpGen.Runtime;

namespace Vortice.MediaFoundation;

/// <summary>Functions of mfapi.h (stand-in: Media Foundation is not present).</summary>
public static class MediaFactory
{
    /// <summary>HRESULT_FROM_WIN32(ERROR_MOD_NOT_FOUND): mfplat.dll is not on this machine.</summary>
    internal static readonly Result NotPresent = new(unchecked((int)0x8007007E));

    /// <summary>MF_E_PLATFORM_NOT_INITIALIZED: the platform was never started.</summary>
    internal static readonly Result NotInitialized = new(unchecked((int)0xC00D36B0));

    internal static SharpGenException Absent() => new(NotInitialized, "Media Foundation is not present", null);

    public static Result MFStartup(bool useLightVersion = false) => NotPresent;

    public static IMFMediaType MFCreateMediaType() => throw Absent();

    public static IMFMediaBuffer MFCreateMemoryBuffer(int maxLength) => throw Absent();

    public static IMFSample MFCreateSample() => throw Absent();

    public static IMFActivateCollection MFTEnumEx(Guid category, uint flags, RegisterTypeInfo? inputType, RegisterTypeInfo? outputType)
        => throw Absent();

    public static IMFDXGIDeviceManager MFCreateDXGIDeviceManager() => throw Absent();

    public static IMFMediaBuffer MFCreateDXGISurfaceBuffer(Guid riid, ComObject surface, uint subresourceIndex, bool bottomUpWhenLinear)
        => throw Absent();

    /// <summary>MFSetAttributeSize's packing: width in the high 32 bits, height in the low.</summary>
    public static ulong PackSize(uint width, uint height) => ((ulong)width << 32) | height;

    public static ulong PackRatio(int numerator, int denominator) => ((ulong)(uint)numerator << 32) | (uint)denominator;

    public static void UnpackSize(ulong packed, out uint width, out uint height)
    {
        width = (uint)(packed >> 32);
        height = (uint)packed;
    }
}
