/*
 * Holds XAML helpers and shared UI contracts. TExtension lets markup get a string from L.T by key,
 * and VisibleConverter maps bound values to Visible or Collapsed. StationPage names the screens,
 * and IStationWindow lists the message, prompt, clipboard and show/hide/close calls a host window
 * provides.
 */
using System.Windows.Markup;
using Visibility = System.Windows.Visibility;

namespace DraraRia.Station.Ui;

/// Markup extension returning a localized UI string for XAML text.
[MarkupExtensionReturnType(typeof(string))]
public sealed class TExtension : MarkupExtension
{
    /// <summary>
    /// ConstructorArgument lets XAML map the positional form of the extension back onto Key.
    /// </summary>
    [ConstructorArgument("key")]
    public string Key { get; set; } = "";

    public TExtension() { }
    public TExtension(string key) => Key = key;

    /// <summary>
    /// Evaluated once, when the XAML is loaded, so later changes to the text source are not picked
    /// up.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider) => L.T(Key);
}

/// Bool/string/enum visibility converter taking string params.
public sealed class VisibleConverter : System.Windows.Data.IValueConverter
{
    public static readonly VisibleConverter Instance = new();

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        var parameterText = parameter as string;
        // Booleans pass through and non-empty strings show. An enum shows only when its name
        // equals the parameter, for example StationPage.Code with "Code". Null hides, and any
        // other object shows.
        var visible = value switch
        {
            bool boolean => boolean,
            string text => text.Length > 0,
            Enum enumeration => parameterText is not null && enumeration.ToString() == parameterText,
            null => false,
            _ => true
        };
        // "not" is applied after the switch, so it cannot also serve as an enum name to compare
        // against.
        if (parameterText == "not") visible = !visible;
        return visible ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>
    /// The converter works one way only.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
}

internal enum StationPage { Start, Code, Session, Status }

/// Messages the UI needs from the session hosts, independent of WPF or WinForms.
internal interface IStationWindow
{
    void Message(string text, bool error);
    bool Ask(string text);
    void CopyText(string text);
    void HideWindow();
    void ShowWindow();
    void CloseWindow();
}
