namespace DraraRia.Link.Tests;

public class GatewayTests
{
    [Fact]
    public void Support_reasons_follow_missing_programs_and_confirmed_missing_capabilities()
    {
        // ppp reported missing disables l2tp, openfortivpn and pptp, and the missing openconnect
        // program disables openconnect. openvpn stays because its program and tun are present.
        var reasons = GatewaySupport.Evaluate(
            new Dictionary<string, bool> { ["pptp"] = false, ["openvpn"] = true, ["openconnect"] = false },
            new Dictionary<string, bool> { ["ppp"] = false, ["tun"] = true });

        // Absent probe results never disable a kind (xfrm, wireguard unknown); script needs nothing.
        Assert.Equal(["l2tp", "openconnect", "openfortivpn", "pptp"], reasons.Keys.Order());
        Assert.All(reasons.Values, r => Assert.False(string.IsNullOrWhiteSpace(r)));
        Assert.Empty(GatewaySupport.Evaluate(null, null));
        // The script kind never gets a reason, even when its entry is false.
        Assert.Null(GatewaySupport.Reason("script", new Dictionary<string, bool> { ["script"] = false }, null));
        // An ipsec profile of type l2tp-psk is keyed as l2tp and so follows the ppp rule. Other
        // ipsec types stay ipsec.
        Assert.Equal("l2tp", GatewaySupport.KindKey("ipsec", "l2tp-psk"));
        Assert.Equal("ipsec", GatewaySupport.KindKey("ipsec", "ikev2-psk"));
    }

    [Fact]
    public void Egress_plan_skips_unsupported_and_puts_the_required_public_address_first()
    {
        GatewayCandidate C(string id, string? unsupported, string? ip) => new(id, "gw-" + id, unsupported, ip);
        var plan = GatewaySupport.Plan(
            [C("a", "no ppp", "5.6.7.8"), C("b", null, "1.2.3.4"), C("c", null, "5.6.7.8"), C("d", null, null), C("e", null, "junk")],
            "5.6.7.8");
        // a is skipped as unsupported, and c, on the required address, goes first. d and e have no
        // usable address and keep their place. b is on a known wrong address and goes last.
        Assert.Equal(["c", "d", "e", "b"], plan.Order);
        Assert.Single(plan.Skipped!);
        Assert.Equal(3, plan.Notes.Count); // skipped a, wrong egress of b, required-egress-first

        // Only unsupported gateways: all stay eligible, each with a note, nothing listed as skipped.
        var fallback = GatewaySupport.Plan([C("x", "r1", null), C("y", "r2", "9.9.9.9")], null);
        // With no supported gateway, the unsupported ones stay in order instead of leaving an
        // empty plan.
        Assert.Equal(["x", "y"], fallback.Order);
        Assert.Equal(2, fallback.Notes.Count);
        Assert.Empty(fallback.Skipped!);

        // All gateways on the wrong address: the order is kept, there is no "first" note.
        var wrong = GatewaySupport.Plan([C("b", null, "1.2.3.4")], "5.6.7.8");
        Assert.Equal(["b"], wrong.Order);
        Assert.Single(wrong.Notes);
    }

    [Fact]
    public void Egress_addresses_parse_dedupe_and_refuse_bad_lists()
    {
        // Semicolons and newlines separate entries, repeats are dropped, and the result is joined
        // with ", ".
        Assert.Equal("1.2.3.4, 5.6.7.8", EgressAddress.Normalize(" 1.2.3.4;1.2.3.4\n5.6.7.8 "));
        Assert.Null(EgressAddress.Normalize("  "));
        Assert.Throws<FormatException>(() => EgressAddress.Parse("10.1"));
        Assert.Throws<FormatException>(() => EgressAddress.Parse("::1"));
        Assert.Throws<FormatException>(() => EgressAddress.Parse(string.Join(",", Enumerable.Range(1, 9).Select(i => $"10.0.0.{i}"))));
        // At most 8 distinct addresses are allowed. A repeat does not count, so nine entries with
        // one duplicate pass.
        Assert.Equal(8, EgressAddress.Parse(string.Join(",", Enumerable.Range(1, 8).Select(i => $"10.0.0.{i}")) + ",10.0.0.1").Count);

        Assert.True(EgressAddress.Matches("1.2.3.4, 5.6.7.8", " 5.6.7.8 "));
        Assert.False(EgressAddress.Matches("1.2.3.4", "5.6.7.8"));
        // Matches answers null when either side cannot be read, so an unknown egress is never
        // taken as a mismatch.
        Assert.Null(EgressAddress.Matches("1.2.3.4", null));
        Assert.Null(EgressAddress.Matches("1.2.3.4", "unknown"));
        Assert.Null(EgressAddress.Matches("not-an-ip", "5.6.7.8"));
        Assert.Null(EgressAddress.Matches("", "5.6.7.8"));
    }

    [Fact]
    public void Wireguard_profile_loses_its_hooks()
    {
        // Hook keys are matched case-insensitively and after leading whitespace, and SaveConfig
        // goes too. The output uses LF line ends.
        var text = "[Interface]\r\nPrivateKey = k\r\nPostUp = iptables -A x\r\n  predown=rm -rf /\r\nSaveConfig = true\r\n[Peer]\r\nEndpoint = vpn:51820";
        var safe = VpnConfigGuard.WireGuard(text, out var removed);
        Assert.Equal(["PostUp", "predown", "SaveConfig"], removed);
        Assert.Equal("[Interface]\nPrivateKey = k\n[Peer]\nEndpoint = vpn:51820", safe);
    }

    [Fact]
    public void Openvpn_profile_loses_scripts_and_foreign_blocks_but_keeps_inline_keys()
    {
        var text = string.Join('\n',
            "client", "# up /etc/comment.sh", "--up /tmp/x.sh", "script-security 2", "management 127.0.0.1 7505",
            "auth-user-pass /etc/secret.txt", "ca [inline]",
            "<ca>", "script-security 3", "</ca>",
            "<connection>", "remote vpn 1194", "plugin /lib/evil.so", "</connection>",
            "<unknown>", "up /bin/sh", "</unknown>", "remote vpn2");
        var safe = VpnConfigGuard.OpenVpn(text, out var removed);

        // Removed directives are named without a leading "--". auth-user-pass stays but loses its
        // file path, which is reported in full. Nothing inside <ca> is filtered, directives inside
        // <connection> are, and an unknown block goes whole.
        Assert.Equal(["up", "script-security", "management", "auth-user-pass /etc/secret.txt", "plugin", "<unknown>"], removed);
        Assert.Equal(string.Join('\n',
            "client", "# up /etc/comment.sh", "auth-user-pass", "ca [inline]",
            "<ca>", "script-security 3", "</ca>",
            "<connection>", "remote vpn 1194", "</connection>", "remote vpn2"), safe);

        // A block nested in <connection> goes whole, its closing tag with it.
        Assert.Equal("<connection>\nremote vpn 1194\n</connection>", VpnConfigGuard.OpenVpn(
            "<connection>\nremote vpn 1194\n<http-proxy-user-pass>\nuser\npass\n</http-proxy-user-pass>\n</connection>", out removed));
        Assert.Equal(["<http-proxy-user-pass>"], removed);

        // A cert pointing at a file is refused outright rather than stripped.
        var ex = Assert.Throws<InvalidOperationException>(() => VpnConfigGuard.OpenVpn("client\ncert /etc/ssl/client.crt", out _));
        Assert.NotEmpty(ex.Message);
    }

    [Fact]
    public void Openvpn_profile_for_linux_drops_windows_only_directives_and_filters_their_pushed_copies()
    {
        var text = string.Join('\n', "client", "block-outside-dns", "--register-dns", "dev-node \"My Tap\"",
            "dev-node /dev/net/tun", "<tls-auth>", "route-method exe", "</tls-auth>");
        var safe = VpnConfigGuard.OpenVpnForLinux(text, out var removed).Split('\n');

        // Only the quoted dev-node goes; dev-node /dev/net/tun stays, and the <tls-auth> block is
        // untouched.
        Assert.Equal(["block-outside-dns", "register-dns", "dev-node"], removed);
        Assert.Equal(["client", "dev-node /dev/net/tun", "<tls-auth>", "route-method exe", "</tls-auth>"],
            safe.Where(l => !l.StartsWith("pull-filter")));
        Assert.Contains("pull-filter ignore \"block-outside-dns\"", safe);
        // Eight pull-filter lines are appended so pushed copies of the dropped directives are
        // ignored too.
        Assert.Equal(8, safe.Count(l => l.StartsWith("pull-filter")));
        // A profile that already has the filters does not get them twice.
        Assert.Equal(string.Join('\n', safe), VpnConfigGuard.OpenVpnForLinux(string.Join('\n', safe), out _));
    }

    [Fact]
    public void Vpn_endpoints_come_from_profiles_and_address_text()
    {
        // The commented remote and the <tls-crypt> block are skipped. The first remote wins, and
        // its own port and tcp-client override the port and proto lines.
        Assert.Equal(("vpn.example", 443, "tcp", true), VpnEndpoints.OpenVpn(
            "# remote commented 1\nport 1200\nproto udp\n<tls-crypt>\nx\n</tls-crypt>\nremote vpn.example 443 tcp-client\nremote other 1"));
        // A remote without a port takes the port directive, and TCP4 reads as tcp.
        Assert.Equal(("h", 1200, "tcp", false), VpnEndpoints.OpenVpn("remote h\r\nport 1200\r\nproto TCP4"));
        // An unreadable port falls back to 1194, and one above 65535 is clamped.
        Assert.Equal(("h", 1194, "udp", false), VpnEndpoints.OpenVpn("remote h 0x"));
        Assert.Equal(("h", 65535, "udp", false), VpnEndpoints.OpenVpn("remote h 70000"));
        Assert.Null(VpnEndpoints.OpenVpn("client\nremote"));
        Assert.Null(VpnEndpoints.OpenVpn(" "));

        // Brackets around an IPv6 host are stripped, the key is case-insensitive, and the port
        // defaults to 51820.
        Assert.Equal(("fd00::1", 51821), VpnEndpoints.WireGuard("[Peer]\nendpoint = [fd00::1]:51821"));
        Assert.Equal(("vpn", 51820), VpnEndpoints.WireGuard("Endpoint=vpn"));
        Assert.Null(VpnEndpoints.WireGuard("[Peer]\n=x:1"));
    }

    /// <summary>
    /// The second argument is the port used when the text gives none. Scheme and path are ignored,
    /// a bare IPv6 address is not split at a colon, and ports are clamped to 65535.
    /// </summary>
    [Theory]
    [InlineData("host:7844", "host", 7844)]
    [InlineData("host", "host", 9)]
    [InlineData("wss://relay.example:8443/ws", "relay.example", 8443)]
    [InlineData("https://relay.example/ws", "relay.example", 9)]
    [InlineData("[::1]:7000/x", "::1", 7000)]
    [InlineData("[::1]", "::1", 9)]
    [InlineData("fe80::1", "fe80::1", 9)]
    [InlineData("host:99999", "host", 65535)]
    [InlineData("[::1]:99999", "::1", 65535)]
    public void Host_and_port_from_station_address_text(string text, string host, int port)
        => Assert.Equal((host, port), VpnEndpoints.HostPort(text, 9));

    /// <summary>
    /// A value must be one host token. A leading "-" could be read as a command-line option, and
    /// spaces or an empty host are refused.
    /// </summary>
    [Theory]
    [InlineData("vpn.example.com:443", true)]
    [InlineData("https://vpn.example.com/login", true)]
    [InlineData("[fd00::1]:443", true)]
    [InlineData("-oProxyCommand=x", false)]
    [InlineData("vpn example", false)]
    [InlineData("", false)]
    [InlineData("https://", false)]
    public void Vpn_server_values_are_single_safe_host_tokens(string value, bool valid)
        => Assert.Equal(valid, VpnServerValue.IsValid(value));

    [Fact]
    public void Sms_modem_output_is_parsed_whatever_the_mmcli_layout()
    {
        // Flat dotted keys (older mmcli) with a warning line before the JSON.
        Assert.Equal(["/org/freedesktop/ModemManager1/Modem/0", "/org/freedesktop/ModemManager1/Modem/3"],
            SmsModemParser.ParseModemList("warning: x\n{\"modem-list\": [\"/org/freedesktop/ModemManager1/Modem/0 [Quectel]\", \"--\", \"/org/freedesktop/ModemManager1/Modem/3\", \"/org/freedesktop/ModemManager1/Modem/0\"]}"));
        // Above, duplicates and "--" entries are dropped and the bracketed suffix is cut. Here a
        // nested layout holds a single string.
        Assert.Equal(["/m/1"], SmsModemParser.ParseModemList("{\"modem\": {\"list\": \"/m/1\"}}"));
        Assert.Empty(SmsModemParser.ParseModemList("{}"));
        Assert.Null(SmsModemParser.ParseModemList("error: no JSON"));

        var modem = SmsModemParser.ParseModem("""
            {"modem": {"dbus-path": "/m/10", "3gpp": {"imei": "3500", "operator-name": "Op"},
              "generic": {"state": "enabled", "unlock-required": "sim-pin", "unlock-retries": ["sim-pin (3)", "sim-puk (10)"],
                          "signal-quality": {"value": "130"}, "own-numbers": ["--", " +48600100200 "],
                          "manufacturer": "Q", "sim": "/s/1"}}}
            """, "/fallback")!;
        // A signal value of 130 is clamped to 100, and retries are read from "sim-pin (3)". Own
        // numbers are trimmed, with "--" skipped.
        Assert.Equal(("/m/10", "3500", 100, 3, "+48600100200"), (modem.Path, modem.Modem.Id, modem.Modem.SignalPercent, modem.PinRetries, modem.Modem.PhoneNumber));
        Assert.True(modem.Modem.SimLocked);
        Assert.False(modem.NeedsPuk);
        Assert.Equal("Op", modem.Modem.Operator);

        var plain = SmsModemParser.ParseModem("{\"modem.generic.state\": \"registered\", \"modem.generic.unlock-required\": \"none\", \"modem.generic.signal-quality.value\": \"--\"}", "/m/2")!;
        // Without an IMEI the id falls back to the path. A "--" signal is null, and "none" means
        // no unlock is required.
        Assert.Equal(("/m/2", "/m/2", null, null), (plain.Path, plain.Modem.Id, plain.Modem.SignalPercent, plain.UnlockRequired));
        Assert.False(plain.Modem.SimLocked);
        // sim-puk2 needs a PUK, while sim-pin2 does not count as a locked SIM.
        Assert.True(SmsModemParser.ParseModem("{\"modem\":{\"generic\":{\"unlock-required\":\"sim-puk2\"}}}", "/m")!.NeedsPuk);
        Assert.False(SmsModemParser.ParseModem("{\"modem\":{\"generic\":{\"unlock-required\":\"sim-pin2\"}}}", "/m")!.Modem.SimLocked);

        Assert.Equal(["/sms/1", "/sms/2"], SmsModemParser.ParseSmsList("{\"modem\": {\"messaging\": {\"sms\": [\"/sms/1\", \"/sms/2\"]}}}"));
        Assert.Equal(["/sms/7"], SmsModemParser.ParseSmsList("{\"modem.messaging.sms\": \"/sms/7\"}"));
        var sms = SmsModemParser.ParseSms("""
            {"sms": {"content": {"number": "+48 600", "text": "  Code: 1234 \n"},
                     "properties": {"timestamp": "2026-12-13T10:05:00+02", "state": "received", "pdu-type": "deliver"}}}
            """, "/sms/9")!;
        // The "+02" offset is folded into UTC, and the text is kept as received.
        Assert.Equal(("/sms/9", "+48 600", "  Code: 1234 \n", "2026-12-13T08:05:00Z"), (sms.Path, sms.From, sms.Text, sms.SentAt));
        Assert.True(sms.IsReceived);
        Assert.False(SmsModemParser.ParseSms("{\"sms\":{\"properties\":{\"state\":\"sent\"}}}", "/s")!.IsReceived);
    }

    /// <summary>
    /// Every form becomes UTC with a Z and whole seconds, and a time without an offset is taken as
    /// UTC. An impossible date or "--" gives null.
    /// </summary>
    [Theory]
    [InlineData("2026-12-13T10:05:07Z", "2026-12-13T10:05:07Z")]
    [InlineData("2026-12-13 10:05", "2026-12-13T10:05:00Z")]
    [InlineData("2026-12-13T10:05:07.25+0530", "2026-12-13T04:35:07Z")]
    [InlineData("2026-12-13T00:30:00-01:00", "2026-12-13T01:30:00Z")]
    [InlineData("Sun, 13 Dec 2026 10:05:07 GMT", "2026-12-13T10:05:07Z")]
    [InlineData("2026-13-40T10:05:07Z", null)]
    [InlineData("--", null)]
    [InlineData("", null)]
    public void Sms_timestamps_become_one_utc_shape(string value, string? expected)
        => Assert.Equal(expected, SmsModemParser.NormalizeTimestamp(value));

    [Fact]
    public void Sim_pin_rules_classify_mask_validate_and_select()
    {
        Assert.Equal(SmsPinFailure.PukRequired, SmsModemParser.ClassifyPinError("error: IncorrectPassword; SimPuk required"));
        Assert.Equal(SmsPinFailure.WrongPin, SmsModemParser.ClassifyPinError("GDBus.Error: ...IncorrectPassword"));
        Assert.Equal(SmsPinFailure.Other, SmsModemParser.ClassifyPinError("timeout"));
        // Every copy of the PIN and every --pin= or --puk= value is masked, even a value that is
        // not the PIN.
        Assert.Equal("mmcli --pin=**** ok **** --puk=****", SmsModemParser.MaskPin("mmcli --pin=1234 ok 1234 --puk=99999999", "1234"));
        Assert.Equal("", SmsModemParser.MaskPin(null!, "1234"));
        Assert.True(SmsModemParser.IsValidPin("0000"));
        Assert.False(SmsModemParser.IsValidPin("123"));
        Assert.False(SmsModemParser.IsValidPin("123456789"));
        // Digits from other scripts are refused, not just wrong lengths.
        Assert.False(SmsModemParser.IsValidPin("١٢٣٤"));

        var modem = new SmsModemDetails { Path = "/org/freedesktop/ModemManager1/Modem/10", Modem = new GatewayModem { Id = "IMEI1" } };
        // A blank selector matches any modem, and the id matches case-insensitively. A bare number
        // must equal the path's last segment. A full path must match exactly, case included.
        Assert.True(SmsModemParser.Matches(modem, " "));
        Assert.True(SmsModemParser.Matches(modem, "imei1"));
        Assert.True(SmsModemParser.Matches(modem, "10"));
        Assert.False(SmsModemParser.Matches(modem, "0"));
        Assert.False(SmsModemParser.Matches(modem, "/org/freedesktop/modemmanager1/modem/10"));
    }

    /// <summary>
    /// 32 colon-separated bytes, which normalize to 64 lowercase hex digits.
    /// </summary>
    const string Fingerprint = "AB:CD:EF:01:23:45:67:89:AB:CD:EF:01:23:45:67:89:AB:CD:EF:01:23:45:67:89:AB:CD:EF:01:23:45:67:89";

    [Fact]
    public void Pairing_and_agent_codes_parse_normalize_the_fingerprint_and_round_trip()
    {
        var pairing = GatewayPairing.Parse($"  rcmgw://[::1]:7844/{Fingerprint}/tok  ");
        Assert.Equal(("::1", 7844, "tok"), (pairing.Host, pairing.Port, pairing.Token));
        Assert.Equal(LinkTls.Normalize(Fingerprint), pairing.Fingerprint);
        Assert.Matches("^[0-9a-f]{64}$", pairing.Fingerprint);
        Assert.Equal(pairing with { Host = "gw.local" }, GatewayPairing.Parse((pairing with { Host = "gw.local" }).ToString()));

        // The scheme is matched case-insensitively, and spaces separate fingerprint bytes as well
        // as colons do.
        var agent = AgentCode.Parse($"RCMAG://agent.lan:9000/{Fingerprint.Replace(':', ' ')}/t2");
        Assert.Equal(("agent.lan", 9000, pairing.Fingerprint, "t2"), (agent.Host, agent.Port, agent.Fingerprint, agent.Token));
        Assert.Equal(agent, AgentCode.Parse(agent.ToString()));
        Assert.Throws<FormatException>(() => GatewayPairing.Parse(agent.ToString()));  // each code has its own scheme
        Assert.Throws<FormatException>(() => AgentCode.Parse(pairing.ToString()));
        Assert.Equal("abcd", LinkTls.Normalize(" AB:cd\t"));
    }

    [Theory]
    [InlineData("h:1/{fp}")]        // missing token
    [InlineData("h/{fp}/t")]        // no port
    [InlineData(":1/{fp}/t")]       // no host
    [InlineData("h:x/{fp}/t")]      // bad port
    [InlineData("h:1/abcd/t")]      // short fingerprint
    public void Broken_codes_are_refused(string rest)
    {
        rest = rest.Replace("{fp}", Fingerprint);
        Assert.Throws<FormatException>(() => GatewayPairing.Parse(GatewayPairing.Scheme + rest));
        Assert.Throws<FormatException>(() => AgentCode.Parse(AgentCode.Scheme + rest));
    }

    [Theory]
    [InlineData("a", true)]
    [InlineData("Tunnel_1-b", true)]
    [InlineData("-a", false)]
    [InlineData("..", false)]
    [InlineData("a/b", false)]
    [InlineData("a.b", false)]
    [InlineData("a\n", false)]
    [InlineData("", false)]
    [InlineData(null, false)]
    public void Tunnel_ids_stay_inside_their_root(string? id, bool valid)
    {
        var root = Path.Combine(Path.GetTempPath(), "tunnels");
        Assert.Equal(valid, TunnelId.IsValid(id!));
        // A trailing slash on the root is tolerated. An invalid id throws instead of building a
        // path.
        if (valid) Assert.Equal(Path.Combine(root, id!), TunnelId.Directory(root + "/", id!));
        else Assert.Throws<InvalidOperationException>(() => TunnelId.Directory(root, id!));
    }
}
