using System.Runtime.InteropServices;
using System.Windows;
using DraraRia.Link.Stations;

namespace DraraRia.Station.Ui;

/// <summary>The station's one window: the four pages of <see cref="StationMainViewModel"/>, switched by its <c>Page</c>.</summary>
internal partial class StationMainWindow : Window, IStationWindow
{
    private readonly StationMainViewModel _model;

    /// <param name="pairServer">Set in the elevated <c>pair</c> process: the server to pair with.</param>
    /// <param name="autoStart">Whether the view model may start quick help or pairing on its own.</param>
    /// <param name="preview">A page shown with sample values (snapshots); nothing then talks to a server.</param>
    /// <param name="ended">With <paramref name="preview"/>: the session-ended form of the page.</param>
    public StationMainWindow(string? pairServer, bool autoStart, StationPage? preview, bool ended = false)
    {
        StationTheme.Apply(this);
        InitializeComponent();
        _model = new StationMainViewModel(pairServer);
        DataContext = _model;
        if (preview is { } page)
            _model.Preview(page, ended);
        // The application shuts down explicitly, so the last window closing ends it here.
        Closing += (_, _) => _model.Closing();
        Closed += (_, _) => Application.Current?.Shutdown();
        _model.Attach(this, autoStart && preview == null);
    }

    public void Message(string text, bool error)
        => Box(text, MessageBoxButton.OK, error ? MessageBoxImage.Error : MessageBoxImage.Information);

    public bool Ask(string text) => Box(text, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

    /// <summary>A message box over this window, or on its own while the window is hidden.</summary>
    private MessageBoxResult Box(string text, MessageBoxButton buttons, MessageBoxImage image)
        => Dispatcher.Invoke(() => IsVisible
            ? MessageBox.Show(this, text, Title, buttons, image)
            : MessageBox.Show(text, Title, buttons, image));

    public void CopyText(string text)
    {
        // Another process holding the clipboard makes the copy fail; the code stays on screen.
        try { Clipboard.SetText(text); }
        catch (COMException) { }
    }

    public void HideWindow() => Dispatcher.Invoke(Hide);

    public void ShowWindow() => Dispatcher.Invoke(() =>
    {
        Show();
        Activate();
    });

    public void CloseWindow() => Dispatcher.Invoke(Close);

    /// <summary>
    /// Renders every page with sample values, then the chat and consent windows, to PNG files in the
    /// directory (<c>&lt;page&gt;.png</c>, or <c>&lt;page&gt;-ended.png</c> for the session-ended
    /// variant) and returns the files written. Runs on an STA thread.
    /// </summary>
    public static List<string> Snapshot(string directory, bool variant)
    {
        string suffix = variant ? "-ended.png" : ".png";
        List<string> files = [];
        foreach (StationPage page in Enum.GetValues<StationPage>())
            files.Add(StationSnapshots.Save(new StationMainWindow(null, false, page, variant),
                Path.Combine(directory, page.ToString().ToLowerInvariant() + suffix)));
        ChatWindow chat = new("Alex Morgan", _ => { });
        chat.Add("Alex Morgan", "\U0001F44B", null, mine: false);
        chat.Add(L.T("stations.ui.me"), "OK", null, mine: true);
        if (variant)
            chat.SessionEnded(L.F("stations.ui.ended", ("reason", L.T("stations.ui.userDisconnected"))));
        files.Add(StationSnapshots.Save(chat, Path.Combine(directory, "chat" + suffix)));
        StationTicketPayload ticket = new()
        {
            DisplayName = "Alex Morgan",
            Company = variant ? null : "Example Support",
            Permissions = variant ? StationPermissions.View : StationPermissions.All,
        };
        files.Add(StationSnapshots.Save(new StationConsentWindow(ticket, StationRules.ConsentSeconds, _ => { }),
            Path.Combine(directory, "consent" + suffix)));
        return files;
    }
}
