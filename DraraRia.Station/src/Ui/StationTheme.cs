using System.Windows;
using System.Windows.Media;

namespace DraraRia.Station.Ui;

/// <summary>The station's one light palette, put into a window's own resources.</summary>
/// <remarks>
/// Every station window calls <see cref="Apply"/> before <c>InitializeComponent</c>, so both the
/// XAML's <c>DynamicResource</c> lookups and <c>FindResource</c> in code find the brushes.
/// </remarks>
internal static class StationTheme
{
    private static readonly (string Key, Color Color)[] Brushes =
    [
        ("Rcm.Background", Color.FromRgb(0xF7, 0xF8, 0xFA)),
        ("Rcm.Text", Color.FromRgb(0x1B, 0x1F, 0x24)),
        ("Rcm.Card", Color.FromRgb(0xFF, 0xFF, 0xFF)),
        ("Rcm.Accent", Color.FromRgb(0x1F, 0x6F, 0xEB)),
        ("Rcm.Online", Color.FromRgb(0x1A, 0x7F, 0x37)),
        ("Rcm.Offline", Color.FromRgb(0xB3, 0x26, 0x1E)),
        ("Rcm.Chat.Mine", Color.FromRgb(0x1F, 0x6F, 0xEB)),
        ("Rcm.Chat.MineText", Color.FromRgb(0xFF, 0xFF, 0xFF)),
        ("Rcm.Chat.Theirs", Color.FromRgb(0xE8, 0xEB, 0xEF)),
        ("Rcm.Chat.TheirsText", Color.FromRgb(0x1B, 0x1F, 0x24)),
        ("TextFillColorSecondaryBrush", Color.FromRgb(0x5F, 0x66, 0x70)),
    ];

    public static void Apply(Window window)
    {
        foreach (var (key, color) in Brushes)
        {
            var brush = new SolidColorBrush(color);
            brush.Freeze();
            window.Resources[key] = brush;
        }
        window.SetResourceReference(Window.BackgroundProperty, "Rcm.Background");
        window.SetResourceReference(Window.ForegroundProperty, "Rcm.Text");
        window.FontFamily = new FontFamily("Segoe UI");
        window.FontSize = 14;
    }
}
