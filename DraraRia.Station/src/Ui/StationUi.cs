using System.Windows;
using System.Windows.Threading;
using DraraRia.Link.Stations;
using DraraRia.Station.Ui;

namespace DraraRia.Station;

/// <summary>The station's windows around a session: consent, session bar, chat and file notices.</summary>
/// <remarks>
/// The session runner and the host session call in from pool threads, so every window lives on one
/// STA thread of its own with its own dispatcher; each call is posted there.
/// </remarks>
public sealed class StationUi : IStationPrompt, IStationUi, IDisposable
{
    private readonly Dispatcher _dispatcher;
    private readonly Thread _thread;
    // Windows shown and not yet closed, closed on dispose.
    private readonly List<Window> _open = [];
    private StationHostSession? _session;
    private string _technician = "";
    private ChatWindow? _chat;
    private StationSessionBar? _bar;
    private bool _disposed;

    public StationUi()
    {
        TaskCompletionSource<Dispatcher> ready = new();
        _thread = new Thread(() =>
        {
            ready.SetResult(Dispatcher.CurrentDispatcher);
            Dispatcher.Run();
        }) { IsBackground = true, Name = "DraraRia station UI" };
        _thread.SetApartmentState(ApartmentState.STA);
        _thread.Start();
        _dispatcher = ready.Task.GetAwaiter().GetResult();
    }

    /// <summary>The session's windows: this object.</summary>
    public IStationUi? Ui => this;

    /// <summary>
    /// Shows the consent window: true when allowed, false when denied or closed, null when the
    /// countdown runs out; a cancelled token closes the window and cancels the task.
    /// </summary>
    public Task<bool?> AskConsentAsync(StationTicketPayload ticket, int seconds, CancellationToken cancel)
    {
        TaskCompletionSource<bool?> answer = new(TaskCreationOptions.RunContinuationsAsynchronously);
        OnUi(() =>
        {
            StationConsentWindow window = new(ticket, seconds, result => answer.TrySetResult(result));
            var registration = cancel.Register(() => OnUi(() =>
            {
                answer.TrySetCanceled(cancel);
                window.Close();
            }));
            window.Closed += (_, _) => registration.Dispose();
            Open(window);
        });
        return answer.Task;
    }

    public void SessionStarted(StationTicketPayload ticket, string sas, StationHostSession session) => OnUi(() =>
    {
        // A new session starts with a fresh chat; the previous one's window goes for good.
        _chat?.CloseForGood();
        _chat = null;
        _bar?.CloseForGood();
        _session = session;
        _technician = Technician(ticket);
        _bar = new StationSessionBar(_technician, sas,
            ticket.Permissions.HasFlag(StationPermissions.Chat) ? OpenChat : null,
            () => _ = session.DisconnectAsync(L.T("stations.ui.userDisconnected")));
        Open(_bar);
    });

    public void SessionEnded(string reason) => OnUi(() =>
    {
        _session = null;
        _bar?.CloseForGood();
        _bar = null;
        // The chat stays readable; ChatWindow disables its input for good.
        _chat?.SessionEnded(L.F("stations.ui.ended", ("reason", reason)));
    });

    public void ChatReceived(StationChatMessage message) => OnUi(() =>
    {
        if (Chat() is not { } chat)
            return;
        chat.Add(string.IsNullOrWhiteSpace(message.From) ? _technician : message.From, message.Text, message.Image, mine: false);
        if (!chat.IsVisible)
            chat.Show();
        chat.Flash();
    });

    public void FileReceived(string name, string path) => OnUi(() => Open(new StationFileNotice(name, path)));

    /// <summary>Shows the chat of the current or last session; nothing before the first session.</summary>
    public void OpenChat() => OnUi(() =>
    {
        if (Chat() is not { } chat)
            return;
        chat.Show();
        chat.Activate();
    });

    public void Dispose()
    {
        if (_disposed)
            return;
        _disposed = true;
        // A consent window still open answers false on close: nobody agreed.
        _dispatcher.Invoke(() =>
        {
            _chat?.CloseForGood();
            _bar?.CloseForGood();
            foreach (Window window in _open.ToList())
                window.Close();
        });
        _dispatcher.InvokeShutdown();
        _thread.Join(TimeSpan.FromSeconds(5));
    }

    private static string Technician(StationTicketPayload ticket)
        => string.IsNullOrWhiteSpace(ticket.DisplayName) ? ticket.Login : ticket.DisplayName;

    private ChatWindow? Chat()
    {
        if (_chat == null && _session is { } session)
            _chat = new ChatWindow(_technician, session.SendChat);
        return _chat;
    }

    private void Open(Window window)
    {
        _open.Add(window);
        window.Closed += (_, _) => _open.Remove(window);
        window.Show();
    }

    private void OnUi(Action action) => _dispatcher.BeginInvoke(action);
}
