/*
 * Runs the chat side of a remote session in a window docked to the bottom-right of the screen. The
 * constructor wires the send button, the screenshot button and the input box's keys to SendText
 * and SendImage. Those methods trim or size-check the content, hand a StationChatMessage to the
 * send callback from the creator, and then echo it locally through Add. Add is public and draws a
 * bubble on either side depending on mine. When the user closes the window it is only hidden;
 * CloseForGood sets _closing first so the Closing handler lets a real close through. SessionEnded
 * appends a notice and disables every input control.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using DraraRia.Link.Stations;
using Colors = System.Windows.Media.Colors;
using Cursors = System.Windows.Input.Cursors;
using Image = System.Windows.Controls.Image;
using Key = System.Windows.Input.Key;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Keyboard = System.Windows.Input.Keyboard;
using MessageBox = System.Windows.MessageBox;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using Point = System.Windows.Point;
using Rectangle = System.Drawing.Rectangle;

namespace DraraRia.Station.Ui;

internal partial class ChatWindow : Window
{
    /// <summary>
    /// Used by Flash; with invert true the window's caption and taskbar button change highlight
    /// once.
    /// </summary>
    [DllImport("user32.dll")] private static extern bool FlashWindow(IntPtr handle, bool invert);

    /// <summary>
    /// Every outgoing text or image passes through this callback before it is echoed locally.
    /// </summary>
    private readonly Action<StationChatMessage> _send;
    /// <summary>
    /// Set only by CloseForGood, so that the Closing handler stops cancelling the close.
    /// </summary>
    private bool _closing;

    public ChatWindow(string technician, Action<StationChatMessage> send)
    {
        StationTheme.Apply(this);
        InitializeComponent();
        _send = send;
        Title = L.F("stations.ui.chatTitle", ("technician", technician));
        var work = SystemParameters.WorkArea;
        // Uses the declared Width and Height because the window has not been laid out yet, leaving
        // a 12-unit gap from the work area's edges. For example, a work area right edge of 1920
        // and a Width of 400 give Left = 1508.
        Left = work.Right - Width - 12;
        Top = work.Bottom - Height - 12;
        SendButton.Click += (_, _) => SendText();
        ScreenshotButton.Click += (_, _) =>
        {
            // Copy the whole primary screen.
            using var bitmap = CaptureScreen();
            // The captured bitmap is disposed after encoding, and the JPEG is shrunk so its longer
            // side is at most 1600 pixels.
            SendImage(StationChatImages.Jpeg(bitmap));
        };
        Input.PreviewKeyDown += InputKeyDown;
        Closing += (_, e) =>
        {
            // After CloseForGood the close goes ahead, so the window is actually destroyed.
            if (_closing) return;
            // Keep the conversation alive; closing only hides this window.
            e.Cancel = true;
            Hide();
        };
    }

    public void CloseForGood()
    {
        _closing = true;
        Close();
    }

    private void InputKeyDown(object sender, KeyEventArgs e)
    {
        // Plain Enter sends the message and is marked handled so the text box never sees it, while
        // Shift+Enter is left to the text box.
        if (e.Key == Key.Enter && (Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == 0)
        {
            e.Handled = true;
            SendText();
            return;
        }

        // Ctrl+V is handled only when the clipboard holds an image; otherwise the key is not
        // handled, so an ordinary text paste still happens.
        if (e.Key == Key.V && (Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0)
        {
            var image = SafeClipboardImage();
            if (image is null) return;
            e.Handled = true;
            SendImage(StationChatImages.Jpeg(image));
        }
    }

    /// <summary>
    /// Clipboard calls can throw COMException while another process holds the clipboard; that case
    /// is treated the same as having no image.
    /// </summary>
    private static System.Windows.Media.Imaging.BitmapSource? SafeClipboardImage()
    {
        try
        {
            return Clipboard.ContainsImage() ? Clipboard.GetImage() : null;
        }
        catch (COMException)
        {
            return null;
        }
    }

    private void SendText()
    {
        // Blank or whitespace-only input sends nothing. Longer text is cut to the first
        // MaxChatText characters rather than rejected, and the local echo shows the same cut text.
        var text = Input.Text.Trim();
        if (text.Length == 0) return;
        if (text.Length > StationRules.MaxChatText)
            text = text[..StationRules.MaxChatText];
        _send(new StationChatMessage { Text = text, From = Environment.UserName });
        Add(L.T("stations.ui.me"), text, null, mine: true);
        Input.Clear();
    }

    private void SendImage(byte[]? data)
    {
        // A null array, or one larger than MaxChatImage, is dropped with no message and no local
        // echo.
        if (data is null || data.Length > StationRules.MaxChatImage) return;
        _send(new StationChatMessage { Image = data, From = Environment.UserName });
        Add(L.T("stations.ui.me"), null, data, mine: true);
    }

    /// <summary>
    /// Captures the primary screen at its physical pixel bounds and returns an undisposed bitmap
    /// that the caller must dispose.
    /// </summary>
    private static System.Drawing.Bitmap CaptureScreen()
    {
        var bounds = System.Windows.Forms.Screen.PrimaryScreen!.Bounds;
        var bitmap = new System.Drawing.Bitmap(bounds.Width, bounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
        using var graphics = System.Drawing.Graphics.FromImage(bitmap);
        graphics.CopyFromScreen(bounds.Location, System.Drawing.Point.Empty, bounds.Size);
        return bitmap;
    }

    /// <summary>
    /// The header shows the sender and the local short time. Your own messages align right with a
    /// 48-unit left margin, and others align left with a 48-unit right margin. Image bytes that
    /// fail to decode are skipped, which leaves a text-only bubble.
    /// </summary>
    public void Add(string from, string? text, byte[]? image, bool mine)
    {
        var block = new StackPanel();
        block.Children.Add(new System.Windows.Controls.TextBlock
        {
            Text = $"{from}  {DateTime.Now:t}",
            FontSize = 11, Opacity = 0.75, Margin = new Thickness(0, 0, 0, 2),
            Foreground = (System.Windows.Media.Brush)FindResource(mine ? "Rcm.Chat.MineText" : "Rcm.Chat.TheirsText")
        });
        if (!string.IsNullOrEmpty(text))
            block.Children.Add(new System.Windows.Controls.TextBlock
            {
                Text = text, TextWrapping = TextWrapping.Wrap, FontSize = 14,
                Foreground = (System.Windows.Media.Brush)FindResource(mine ? "Rcm.Chat.MineText" : "Rcm.Chat.TheirsText")
            });
        if (image is not null && StationChatImages.Decode(image) is { } picture)
        {
            var view = new Image
            {
                Source = picture, MaxHeight = 220, MaxWidth = 280, Stretch = System.Windows.Media.Stretch.Uniform,
                Cursor = Cursors.Hand, Margin = new Thickness(0, 4, 0, 0)
            };
            // Clicking the thumbnail opens the full decoded picture in its own window.
            view.MouseLeftButtonUp += (_, _) => ShowImage(picture);
            block.Children.Add(view);
        }
        var bubble = new Border
        {
            Child = block,
            CornerRadius = new CornerRadius(14),
            Padding = new Thickness(12, 8, 12, 9),
            MaxWidth = 320,
            Margin = new Thickness(mine ? 48 : 0, 6, mine ? 0 : 48, 0),
            HorizontalAlignment = mine ? HorizontalAlignment.Right : HorizontalAlignment.Left,
            Background = (System.Windows.Media.Brush)FindResource(mine ? "Rcm.Chat.Mine" : "Rcm.Chat.Theirs")
        };
        History.Children.Add(bubble);
        // Keeps the newest bubble in view.
        Scroll.ScrollToEnd();
    }

    private void ShowImage(System.Windows.Media.Imaging.BitmapSource image)
    {
        // Because the preview is owned by the chat window, it closes along with it; Topmost keeps
        // it above other windows.
        var preview = new Window
        {
            Title = Title,
            Width = 900,
            Height = 640,
            WindowStartupLocation = WindowStartupLocation.CenterScreen,
            Topmost = true,
            Owner = this,
            Content = new Image { Source = image, Stretch = System.Windows.Media.Stretch.Uniform }
        };
        StationTheme.Apply(preview);
        preview.Show();
    }

    public void SessionEnded(string text)
    {
        History.Children.Add(new System.Windows.Controls.TextBlock
        {
            Text = text, HorizontalAlignment = HorizontalAlignment.Center,
            Margin = new Thickness(0, 10, 0, 0), FontSize = 12,
            Foreground = (System.Windows.Media.Brush)FindResource("TextFillColorSecondaryBrush")
        });
        // Add still works after this, so the history stays readable while nothing new can be typed
        // or sent.
        Input.IsEnabled = SendButton.IsEnabled = ScreenshotButton.IsEnabled = false;
        Scroll.ScrollToEnd();
    }

    /// <summary>
    /// The handle is zero until a native window exists, so this has effect only after the window
    /// has been shown.
    /// </summary>
    public void Flash() => FlashWindow(new System.Windows.Interop.WindowInteropHelper(this).Handle, true);
}
