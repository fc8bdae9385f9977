/*
 * Converts chat images to JPEG bytes and back. Both Jpeg overloads shrink an image so its longer
 * side is at most MaxSide pixels and never enlarge it. One overload uses System.Drawing for screen
 * captures and the other uses WPF encoders for clipboard images. Decode turns received bytes into
 * a frozen WPF bitmap, or returns null. StationSnapshots renders a window off-screen into a PNG at
 * a chosen scale and then closes it, using CloseForGood for chat windows so the hide-on-close
 * handler does not keep them alive.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using Size = System.Drawing.Size;
using Point = System.Windows.Point;

namespace DraraRia.Station.Ui;

/// Shared screenshot encoding for the technician chat.
internal static class StationChatImages
{
    private const int MaxSide = 1600;

    public static byte[] Jpeg(Image image)
    {
        // For example, 3840x2160 gives a scale of 1600/3840 ≈ 0.417 and a result of 1600x900,
        // while 1200x800 keeps a scale of 1. Math.Max(1, …) stops a very thin image from
        // collapsing to zero width or height.
        var scale = Math.Min(1.0, (double)MaxSide / Math.Max(image.Width, image.Height));
        using var scaled = new Bitmap(image, new Size(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale))));
        using var buffer = new MemoryStream();
        // Saved with the System.Drawing default JPEG quality; the WPF overload sets 85 explicitly.
        scaled.Save(buffer, ImageFormat.Jpeg);
        return buffer.ToArray();
    }

    public static byte[] Jpeg(System.Windows.Media.Imaging.BitmapSource image)
    {
        var scale = Math.Min(1.0, (double)MaxSide / Math.Max(image.PixelWidth, image.PixelHeight));
        // The image is wrapped in a TransformedBitmap only when it must shrink; smaller images are
        // encoded as they are.
        var source = scale < 1
            ? new System.Windows.Media.Imaging.TransformedBitmap(image, new System.Windows.Media.ScaleTransform(scale, scale))
            : image;
        var encoder = new System.Windows.Media.Imaging.JpegBitmapEncoder { QualityLevel = 85 };
        encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(source));
        using var buffer = new MemoryStream();
        encoder.Save(buffer);
        return buffer.ToArray();
    }

    public static System.Windows.Media.Imaging.BitmapSource? Decode(byte[] data)
    {
        try
        {
            var image = new System.Windows.Media.Imaging.BitmapImage();
            image.BeginInit();
            // OnLoad reads the whole stream during EndInit, so bad data throws here inside the
            // try, and the stream is not needed afterwards.
            image.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            image.StreamSource = new MemoryStream(data);
            image.EndInit();
            // Freezing makes the bitmap read-only and usable from threads other than the one that
            // created it.
            image.Freeze();
            return image;
        }
        catch (Exception ex) when (ex is NotSupportedException or IOException or ArgumentException or InvalidOperationException)
        {
            return null;
        }
    }
}

/// Writes one fully themed window into a high-resolution PNG.
internal static class StationSnapshots
{
    /// <summary>
    /// Shows the window far off-screen, without activating it and without a taskbar entry, so it
    /// gets a real layout and render pass that the user does not see.
    /// </summary>
    public static string Save(Window window, string path, double scale = 1.5)
    {
        window.WindowStartupLocation = WindowStartupLocation.Manual;
        window.ShowInTaskbar = false;
        window.ShowActivated = false;
        window.Left = -20_000;
        window.Top = -20_000;
        window.Show();
        DoEvents();

        var root = (FrameworkElement)window.Content!;
        root.UpdateLayout();
        // Clamped to at least 1 so that a root with no measured size still gives a valid bitmap.
        var size = new System.Windows.Size(Math.Max(1, root.ActualWidth), Math.Max(1, root.ActualHeight));
        var visual = new System.Windows.Media.DrawingVisual();
        using (var dc = visual.RenderOpen())
        {
            // The root element does not include the window's own background, so that background is
            // painted underneath, but only for opaque windows.
            if (window.Background is { } background && !window.AllowsTransparency)
                dc.DrawRectangle(background, null, new Rect(size));
            // Stretch None with an absolute Viewbox draws the root at 1:1 inside the given
            // rectangle.
            dc.DrawRectangle(new System.Windows.Media.VisualBrush(root)
            {
                Stretch = System.Windows.Media.Stretch.None,
                ViewboxUnits = System.Windows.Media.BrushMappingMode.Absolute,
                Viewbox = new Rect(size)
            }, null, new Rect(size));
        }

        // For example, a 400x300 root at scale 1.5 becomes 600x450 pixels at 144 DPI, so the
        // content is rendered at a higher resolution rather than stretched.
        var bitmap = new System.Windows.Media.Imaging.RenderTargetBitmap(
            (int)Math.Ceiling(size.Width * scale), (int)Math.Ceiling(size.Height * scale),
            96 * scale, 96 * scale, System.Windows.Media.PixelFormats.Pbgra32);
        bitmap.Render(visual);
        var encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
        encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bitmap));
        // Creates any missing parent folders; File.Create overwrites an existing file.
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        using (var stream = File.Create(path))
            encoder.Save(stream);

        if (window is ChatWindow chat) chat.CloseForGood();
        else window.Close();
        return path;
    }

    /// <summary>
    /// Pushes a nested dispatcher frame that runs until the ApplicationIdle callback fires. That
    /// lets queued work at higher priority, such as layout and rendering, finish first.
    /// </summary>
    public static void DoEvents()
    {
        var frame = new System.Windows.Threading.DispatcherFrame();
        System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle,
            () => frame.Continue = false);
        System.Windows.Threading.Dispatcher.PushFrame(frame);
    }
}
