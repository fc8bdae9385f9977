using System;
using SharpGen.Runtime;
using Vortice;
using Vortice.Direct3D11;
using Vortice.DXGI;

namespace DraraRia.Stations.Media;

/// <summary>
/// GPU scaling + BGRA→planar texture conversion via <see cref="ID3D11VideoProcessor"/>.
/// The output target format selects the color conversion the GPU emits.
/// </summary>
public sealed class GpuVideoConverter : IDisposable
{
    private readonly ID3D11VideoDevice _videoDevice;
    private readonly ID3D11VideoContext _videoContext;
    private readonly ID3D11VideoProcessorEnumerator _enumerator;
    private readonly ID3D11VideoProcessor _processor;
    private readonly int _inWidth, _inHeight, _outWidth, _outHeight;

    /// <param name="device">D3D11 device the video processor is created on.</param>
    /// <param name="inWidth">Full input texture width.</param>
    /// <param name="inHeight">Full input texture height.</param>
    /// <param name="outWidth">Output texture width.</param>
    /// <param name="outHeight">Output texture height.</param>
    /// <param name="toNv12">
    /// True for the NV12 target: full-range RGB stream color space, limited-range YCbCr output
    /// color space and the 16/128/128 black output fill. False for BGRA output.
    /// </param>
    /// <param name="sourceWidth">Source rectangle width (0 = use <paramref name="inWidth"/>).</param>
    /// <param name="sourceHeight">Source rectangle height (0 = use <paramref name="inHeight"/>).</param>
    public GpuVideoConverter(ID3D11Device device, int inWidth, int inHeight, int outWidth, int outHeight, bool toNv12,
                             int sourceWidth = 0, int sourceHeight = 0)
    {
        _inWidth = inWidth; _inHeight = inHeight; _outWidth = outWidth; _outHeight = outHeight;
        // Both interfaces come from QueryInterface and are released in Dispose. The caller keeps
        // ownership of the device.
        _videoDevice = device.QueryInterface<ID3D11VideoDevice>();
        _videoContext = device.ImmediateContext.QueryInterface<ID3D11VideoContext>();

        var contentDesc = new VideoProcessorContentDescription
        {
            InputFrameFormat = VideoFrameFormat.Progressive,
            InputWidth = (uint)inWidth, InputHeight = (uint)inHeight,
            OutputWidth = (uint)outWidth, OutputHeight = (uint)outHeight,
            InputFrameRate = new Rational(60, 1), OutputFrameRate = new Rational(60, 1),
            Usage = VideoUsage.OptimalQuality,
        };
        _enumerator = _videoDevice.CreateVideoProcessorEnumerator(contentDesc);
        // Rate conversion index 0 is the first set of capabilities the enumerator reports.
        _processor = _videoDevice.CreateVideoProcessor(_enumerator, 0);

        var rgbFull = new VideoProcessorColorSpace { RGB_Range = 0 };
        var ycbcrLimited = new VideoProcessorColorSpace { YCbCr_Matrix = 1, Nominal_Range = 1 };
        _videoContext.VideoProcessorSetStreamColorSpace(_processor, 0, toNv12 ? rgbFull : ycbcrLimited);
        _videoContext.VideoProcessorSetOutputColorSpace(_processor, toNv12 ? ycbcrLimited : rgbFull);
        _videoContext.VideoProcessorSetStreamFrameFormat(_processor, 0, VideoFrameFormat.Progressive);
        // Auto processing is turned off so the driver applies none of its own optional processing
        // to captured frames.
        _videoContext.VideoProcessorSetStreamAutoProcessingMode(_processor, 0, false);

        // Source rect = the visible capture region...
        var srcW = sourceWidth > 0 ? sourceWidth : inWidth;
        var srcH = sourceHeight > 0 ? sourceHeight : inHeight;
        _videoContext.VideoProcessorSetStreamSourceRect(_processor, 0, true,
            new RawRect(0, 0, srcW, srcH));
        // ...placed at top-left in its natural size (clamped to the output) for NV12;
        // the BGRA target stretches it over the whole output.
        var destW = toNv12 ? System.Math.Min(srcW, outWidth) : outWidth;
        var destH = toNv12 ? System.Math.Min(srcH, outHeight) : outHeight;
        _videoContext.VideoProcessorSetStreamDestRect(_processor, 0, true,
            new RawRect(0, 0, destW, destH));
        _videoContext.VideoProcessorSetOutputTargetRect(_processor, true,
            new RawRect(0, 0, outWidth, outHeight));
        // The first argument marks the colour as YCbCr for NV12. Limited-range black is Y = 16/255
        // with neutral chroma 0.5. The background fills every part of the output target rect that
        // the dest rect does not cover.
        _videoContext.VideoProcessorSetOutputBackgroundColor(_processor, toNv12,
            toNv12
                ? new VideoColor { YCbCr = new VideoColorYCbCrA { Y = 16f / 255f, Cb = 0.5f, Cr = 0.5f, A = 1 } }  // black
                : new VideoColor { Rgba = new VideoColorRgba { R = 0, G = 0, B = 0, A = 1 } });  // opaque black
    }

    /// <summary>One conversion blit: input texture array slice → output texture.</summary>
    public void Convert(ID3D11Texture2D input, int arraySlice, ID3D11Texture2D output)
    {
        // Views are created on every call and released after the blit. The input and output must
        // fit the enumerator built from the constructor's sizes.
        using var inView = _videoDevice.CreateVideoProcessorInputView(input, _enumerator,
            new VideoProcessorInputViewDescription
            {
                FourCC = 0,
                ViewDimension = VideoProcessorInputViewDimension.Texture2D,
                Texture2D = new Texture2DVideoProcessorInputView
                {
                    MipSlice = 0,
                    ArraySlice = (uint)arraySlice,
                },
            });
        using var outView = _videoDevice.CreateVideoProcessorOutputView(output, _enumerator,
            new VideoProcessorOutputViewDescription
            {
                ViewDimension = VideoProcessorOutputViewDimension.Texture2D,
                Texture2D = new Texture2DVideoProcessorOutputView { MipSlice = 0 },
            });
        // Only stream 0 is sent, which is the stream whose colour space, frame format and rects
        // the constructor set.
        var streams = new[]
        {
            new VideoProcessorStream { Enable = true, InputSurface = inView },
        };
        // CheckError turns a failed blit into an exception.
        _videoContext.VideoProcessorBlt(_processor, outView, 0, 1, streams).CheckError();
    }

    /// <summary>Default-usage single-mip texture with the given format and bind flags.</summary>
    public static ID3D11Texture2D Texture(ID3D11Device device, int width, int height, Format format, BindFlags bind) =>
        device.CreateTexture2D(new Texture2DDescription
        {
            Width = (uint)width, Height = (uint)height,
            MipLevels = 1, ArraySize = 1,
            Format = format,
            SampleDescription = new SampleDescription(1, 0),
            Usage = ResourceUsage.Default,
            BindFlags = bind,
        });

    /// <summary>
    /// The processor is released before the enumerator it was created from. The device itself is
    /// not disposed here.
    /// </summary>
    public void Dispose()
    {
        _processor.Dispose();
        _enumerator.Dispose();
        _videoContext.Dispose();
        _videoDevice.Dispose();
    }
}
