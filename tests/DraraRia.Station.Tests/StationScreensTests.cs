using DraraRia.Station;
using DraraRia.Station.Ui;

namespace DraraRia.Station.Tests;

/// <summary>The window's and the tray's rules that need no WPF: first page, quick-help start, shown texts.</summary>
public class StationScreensTests
{
    [Theory]
    [InlineData(true, false, false, "Code", false)]   // the elevated pair process always pairs
    [InlineData(true, true, true, "Code", false)]
    [InlineData(false, false, true, "Code", true)]    // nothing to ask: quick help starts at once
    [InlineData(false, false, false, "Start", false)] // no usable server: the Start page asks for one
    [InlineData(false, true, true, "Status", false)]  // installed: the status, no quick help
    public void The_window_opens_on_the_page_its_state_calls_for(bool pairProcess, bool installed, bool serverValid,
        string page, bool quickHelp)
    {
        Assert.Equal(page, StationScreens.InitialPage(pairProcess, installed, serverValid).ToString());
        Assert.Equal(quickHelp, StationScreens.AutoQuickHelp(pairProcess, installed, serverValid));
    }

    [Fact]
    public void Shown_texts_hide_the_server_and_format_code_and_time()
    {
        Assert.Equal("Cannot reach …/api or …", StationScreens.Scrub(
            "Cannot reach https://support.example.com:8443/api or SUPPORT.EXAMPLE.COM", "support.example.com:8443"));
        // A server that does not normalize (plain http away from loopback) hides nothing.
        Assert.Equal("at remote.example", StationScreens.Scrub("at remote.example", "http://remote.example"));
        Assert.Equal("ABC 123 XYZ", StationScreens.FormatCode("abc-123-xyz"));
        Assert.Equal("AB-12", StationScreens.FormatCode(" AB-12 "));
        Assert.Equal("1:15", StationScreens.FormatRemaining(TimeSpan.FromSeconds(75)));
        Assert.Equal("120:00", StationScreens.FormatRemaining(TimeSpan.FromHours(2)));
        Assert.Equal("0:00", StationScreens.FormatRemaining(TimeSpan.FromSeconds(-5)));
    }

    [Fact]
    public void The_tray_shows_not_running_revoked_online_or_offline()
    {
        StationStatus.Snapshot Status(bool online, bool revoked) => new("Desk", online, revoked, null, DateTime.UtcNow);
        Assert.Equal(L.T("stations.tray.notRunning"), StationScreens.StatusText(null));
        // Revoked wins over a stale online flag.
        Assert.Equal(L.F("stations.tray.revoked", ("name", "Desk")), StationScreens.StatusText(Status(true, true)));
        Assert.Equal(L.F("stations.tray.online", ("name", "Desk")), StationScreens.StatusText(Status(true, false)));
        Assert.Equal(L.F("stations.tray.offline", ("name", "Desk")), StationScreens.StatusText(Status(false, false)));
        Assert.Contains("Desk", StationScreens.StatusText(Status(false, false)));
    }
}
