using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace DraraRia.Link;

/// <summary>Parsing of ModemManager's JSON output (<c>mmcli -J</c>). Pure functions, unit-testable without a modem -
/// the JSON layout differs between versions (key style, nesting depth and single-vs-list literals).</summary>
public static class SmsModemParser
{
    /// <summary>
    /// Seconds, fractions and zone are optional; a space may replace the 'T', and offsets may be
    /// "+02", "+0200" or "+02:00".
    /// </summary>
    private static readonly Regex TimestampPattern = new(
        @"^(?<date>\d{4}-\d{2}-\d{2})[T ](?<time>\d{2}:\d{2}(:\d{2})?)(?<frac>\.\d+)?\s*(?<zone>Z|[+-]\d{2}(:?\d{2})?)?$",
        RegexOptions.CultureInvariant);

    /// <summary>The modem DBus paths in a <c>-J -L</c> list.</summary>
    public static List<string> ParseModemList(string output)
    {
        using JsonDocument document = Parse(output);
        if (document is null)
        {
            return null;
        }

        // Key style differs between versions, so both the hyphenated key and the nested "modem" /
        // "list" form are tried.
        JsonElement? list = Find(document.RootElement, "modem-list") ?? Find(document.RootElement, "modem.list");
        // Unparsable output gives null, but valid JSON without a list gives an empty list, so
        // callers can tell the two apart.
        return list is null ? [] : Paths(list.Value);
    }

    public static SmsModemDetails ParseModem(string output, string path)
    {
        using JsonDocument document = Parse(output);
        if (document is null)
        {
            return null;
        }

        JsonElement root = document.RootElement;
        // The path from the output wins; the caller's path is only a fallback when the JSON omits
        // it.
        string modemPath = Str(root, "modem.dbus-path") ?? path;
        string state = Str(root, "modem.generic.state");
        string unlock = Str(root, "modem.generic.unlock-required");
        if (unlock == "none")
        {
            unlock = null;
        }

        // Non-numeric or missing values give null rather than 0; out-of-range numbers are clamped,
        // e.g. 130 -> 100.
        int? signal = int.TryParse(Str(root, "modem.generic.signal-quality.value"),
            NumberStyles.Integer, CultureInfo.InvariantCulture, out int percent)
            ? Math.Clamp(percent, 0, 100)
            : null;

        // Unlock retries: "sim-pin (3)" -> 3.
        int? retries = null;
        // When several sim-pin entries appear, the last one wins.
        foreach (string entry in Strs(root, "modem.generic.unlock-retries"))
        {
            Match match = Regex.Match(entry, @"^\s*sim-pin\s*\((\d+)\)");
            if (match.Success)
            {
                retries = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            }
        }

        // Any unlock requirement except "sim-pin2" counts as locked, as does the "locked" state.
        bool locked = state == "locked" || (unlock is not null && unlock != "sim-pin2");
        // Id: equipment identifier, then the 3GPP IMEI, then the modem path.
        string modemId = Str(root, "modem.generic.equipment-identifier")
            ?? Str(root, "modem.3gpp.imei")
            ?? modemPath;

        return new SmsModemDetails
        {
            Path = modemPath,
            SimPath = Str(root, "modem.generic.sim"),
            UnlockRequired = unlock,
            PinRetries = retries,
            FailedReason = Str(root, "modem.generic.state-failed-reason"),
            Modem = new GatewayModem
            {
                Id = modemId,
                Manufacturer = Str(root, "modem.generic.manufacturer"),
                Model = Str(root, "modem.generic.model"),
                PhoneNumber = Strs(root, "modem.generic.own-numbers").FirstOrDefault(),
                Operator = Str(root, "modem.3gpp.operator-name"),
                SignalPercent = signal,
                State = state,
                SimLocked = locked,
            },
        };
    }

    /// <summary>The SMS paths in a <c>-J -ls</c> list of one modem.</summary>
    public static List<string> ParseSmsList(string output)
    {
        using JsonDocument document = Parse(output);
        if (document is null)
        {
            return null;
        }

        JsonElement root = document.RootElement;
        // The list may sit nested as an object under "modem.messaging" - unwrap the collection itself.
        JsonElement? list = Find(root, "modem.messaging.sms") ?? Find(root, "modem.messaging.list")
            ?? Find(root, "modem.messaging");
        // Only an object is unwrapped one more level; an array or a string found directly is used
        // as the list itself.
        if (list is JsonElement element && element.ValueKind == JsonValueKind.Object)
        {
            list = Find(element, "sms") ?? Find(element, "list");
        }

        return list is null ? [] : Paths(list.Value);
    }

    public static SmsModemMessage ParseSms(string output, string path)
    {
        using JsonDocument document = Parse(output);
        if (document is null)
        {
            return null;
        }

        JsonElement root = document.RootElement;
        return new SmsModemMessage
        {
            Path = Str(root, "sms.dbus-path") ?? path,
            From = Str(root, "sms.content.number") ?? "",
            Text = Str(root, "sms.content.text", trim: false) ?? "",
            SentAt = NormalizeTimestamp(Str(root, "sms.properties.timestamp")),
            State = Str(root, "sms.properties.state"),
            PduType = Str(root, "sms.properties.pdu-type"),
        };
    }

    /// <summary>One UTC timestamp shape (<c>yyyy-MM-dd'T'HH:mm:ss'Z'</c>) for hub and UI, whatever the driver rendered.
    /// A timestamp without a zone counts as UTC; an offset is converted to UTC. Empty, "--" or unparsable values give null.</summary>
    public static string NormalizeTimestamp(string value)
    {
        static string Format(DateTimeOffset at) =>
            at.UtcDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

        if (string.IsNullOrWhiteSpace(value) || value.Trim() == "--")
        {
            return null;
        }

        string raw = value.Trim();
        Match match = TimestampPattern.Match(raw);
        if (match.Success)
        {
            string time = match.Groups["time"].Value;
            // A time without seconds gets ":00", e.g. "12:30" -> "12:30:00", because both exact
            // formats require seconds.
            if (time.Length == 5)
            {
                time += ":00";
            }

            // Offsets are widened to the "+HH:MM" form that "zzz" needs: "+02" -> "+02:00",
            // "+0530" -> "+05:30"; no zone means UTC.
            string zone = match.Groups["zone"].Value switch
            {
                "" or "Z" => "+00:00",
                { Length: 3 } shortOffset => shortOffset + ":00",
                { Length: 5 } wideOffset => wideOffset[..3] + ":" + wideOffset[3..],
                var fullOffset => fullOffset,
            };
            return DateTimeOffset.TryParseExact(
                $"{match.Groups["date"].Value}T{time}{match.Groups["frac"].Value}{zone}",
                ["yyyy-MM-dd'T'HH:mm:sszzz", "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFzzz"],
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out DateTimeOffset parsed)
                ? Format(parsed)
                : null;
        }

        // Shapes the pattern does not match go to a general parse with UTC assumed; a match that
        // fails exact parsing does not fall back.
        return DateTimeOffset.TryParse(raw,
            CultureInfo.InvariantCulture,
            DateTimeStyles.AssumeUniversal,
            out DateTimeOffset fallback)
            ? Format(fallback)
            : null;
    }

    /// <summary>Classifies a <c>mmcli --pin</c> failure: PUK required, wrong PIN or something else.</summary>
    public static SmsPinFailure ClassifyPinError(string output)
    {
        // PUK is checked before the wrong-PIN texts, so output containing both is classified as
        // PukRequired.
        if (output.Contains("SimPuk", StringComparison.OrdinalIgnoreCase)
            || output.Contains("sim-puk", StringComparison.OrdinalIgnoreCase)
            || output.Contains("PUK required", StringComparison.OrdinalIgnoreCase))
        {
            return SmsPinFailure.PukRequired;
        }

        if (output.Contains("IncorrectPassword", StringComparison.OrdinalIgnoreCase)
            || output.Contains("incorrect password", StringComparison.OrdinalIgnoreCase)
            || output.Contains("incorrect-password", StringComparison.OrdinalIgnoreCase)
            || output.Contains("wrong pin", StringComparison.OrdinalIgnoreCase))
        {
            return SmsPinFailure.WrongPin;
        }

        return SmsPinFailure.Other;
    }

    /// <summary>Mask PINs and PUKs for logs - both <c>--pin=</c>/<c>--puk=</c> arguments and bare occurrences of the
    /// configured PIN.</summary>
    public static string MaskPin(string text, string pin)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text ?? "";
        }

        // Masks argument values first, e.g. "--pin=1234" -> "--pin=****", so the value is hidden
        // even when it differs from the configured pin.
        string masked = Regex.Replace(text, @"(--(pin|puk)=)\S+", "$1****");
        if (!string.IsNullOrEmpty(pin))
        {
            masked = masked.Replace(pin, "****", StringComparison.Ordinal);
        }

        return masked;
    }

    /// <summary>
    /// Four to eight ASCII digits; null, or non-ASCII digits such as Arabic-Indic numerals, are
    /// rejected.
    /// </summary>
    public static bool IsValidPin(string pin) =>
        pin is { Length: >= 4 and <= 8 } && pin.All(char.IsAsciiDigit);

    /// <summary>Selecting a modem: empty selection = any modem; otherwise it must match the id or the DBus path (a digit operand = the path's suffix).</summary>
    public static bool Matches(SmsModemDetails modem, string wanted)
    {
        if (string.IsNullOrWhiteSpace(wanted))
        {
            return true;
        }

        string w = wanted.Trim();
        if (string.Equals(modem.Modem.Id, w, StringComparison.OrdinalIgnoreCase)
            || string.Equals(modem.Path, w, StringComparison.Ordinal))
        {
            return true;
        }

        // A bare number like "0" matches a path ending in "/0"; it is compared to a whole segment,
        // so "0" does not match ".../10".
        return w.All(char.IsAsciiDigit) && modem.Path.EndsWith("/" + w, StringComparison.Ordinal);
    }

    /// <summary>Parse tolerant against stray bytes around the JSON: only the text between the first '{' and the last
    /// '}' is handed over.</summary>
    private static JsonDocument Parse(string output)
    {
        if (string.IsNullOrWhiteSpace(output))
        {
            return null;
        }

        // Text outside the outermost braces, such as a warning line before the JSON, is ignored.
        int start = output.IndexOf('{');
        int end = output.LastIndexOf('}');
        if (start < 0 || end <= start)
        {
            return null;
        }

        try
        {
            return JsonDocument.Parse(output.AsMemory(start, end - start + 1));
        }
        catch (JsonException)
        {
            return null;
        }
    }

    /// <summary>Walk a dotted path: the longest dotted key is tried first, shorter prefixes descend into the nested
    /// object for the rest of the path.</summary>
    public static JsonElement? Find(JsonElement element, string dotted) =>
        Find(element, dotted.Split('.'), 0);

    private static JsonElement? Find(JsonElement element, string[] parts, int from)
    {
        if (element.ValueKind != JsonValueKind.Object)
        {
            return null;
        }

        // Keys are tried from longest to shortest, e.g. for "modem.generic.state" first the key
        // "modem.generic.state", then "modem.generic" followed by "state", then "modem" followed
        // by "generic.state".
        for (int len = parts.Length - from; len >= 1; len--)
        {
            string key = string.Join('.', parts[from..(from + len)]);
            if (element.TryGetProperty(key, out JsonElement value))
            {
                if (from + len == parts.Length)
                {
                    return value;
                }

                // A prefix match whose nested lookup fails does not end the search; shorter
                // prefixes are still tried.
                if (Find(value, parts, from + len) is JsonElement deeper)
                {
                    return deeper;
                }
            }
        }

        return null;
    }

    /// <summary>One value of a dotted path: scalars read as strings and numbers, arrays as their first non-empty
    /// string entry.</summary>
    public static string Str(JsonElement root, string dotted, bool trim = true)
    {
        if (Find(root, dotted) is not JsonElement element)
        {
            return null;
        }

        string raw = element.ValueKind switch
        {
            JsonValueKind.String => element.GetString(),
            JsonValueKind.Number or JsonValueKind.True or JsonValueKind.False => element.GetRawText(),
            JsonValueKind.Array => element.EnumerateArray()
                .Select(v => v.ValueKind == JsonValueKind.String ? v.GetString() : null)
                .FirstOrDefault(v => Clean(v) is not null),
            _ => null,
        };

        // With trim off the untrimmed value is returned, yet a value that is only whitespace or
        // "--" still gives null.
        return Clean(raw) is { } text ? (trim ? text.Trim() : raw) : null;
    }

    /// <summary>All values of a dotted path: an array is itself, a scalar a single-entry list, a "--" entry is skipped.</summary>
    public static List<string> Strs(JsonElement root, string dotted)
    {
        if (Find(root, dotted) is not JsonElement element)
        {
            return [];
        }

        IEnumerable<string> raw = element.ValueKind switch
        {
            JsonValueKind.Array => element.EnumerateArray()
                .Select(v => v.ValueKind == JsonValueKind.String ? v.GetString() : null),
            JsonValueKind.String => [element.GetString()],
            _ => [],
        };

        return raw.Select(Clean).OfType<string>().Select(v => v.Trim()).ToList();
    }

    private static string Clean(string value) =>
        string.IsNullOrWhiteSpace(value) || value.Trim() == "--" ? null : value;

    /// <summary>Collection children that are DBus object paths ("/org/freedesktop/ModemManager1/Modem/0 (device id)" => the path).</summary>
    private static List<string> Paths(JsonElement list)
    {
        IEnumerable<string> raw = list.ValueKind switch
        {
            JsonValueKind.Array => list.EnumerateArray()
                .Where(v => v.ValueKind == JsonValueKind.String).Select(v => v.GetString()),
            JsonValueKind.String => [list.GetString()],
            _ => [],
        };

        // Keeps only the part before the first space, then drops anything not starting with '/'
        // and any duplicates.
        return raw.Select(Clean).OfType<string>().Select(v => v.Trim().Split(' ', 2)[0])
            .Where(v => v.StartsWith('/')).Distinct().ToList();
    }
}
