using System.Globalization;

namespace DraraRia.Link.Stations;

/// <summary>Текущий путь сеанса для показа оператору.</summary>
/// <param name="Reason">Причина возврата на реле; null, когда всё идёт напрямую или судьба прямого тракта еще решается.</param>
public readonly record struct StationPathInfo(string Kind, double RttMs, string? Reason)
{
    /// <summary>Прямое соединение; иначе путь идет через реле.</summary>
    public bool Direct => Kind.StartsWith("direct-", StringComparison.Ordinal);

    /// <summary>
    /// A fallback reason wins over everything else; a direct path shows its kind without the prefix
    /// and RTT rounded to whole milliseconds.
    /// </summary>
    public string Describe() => Reason is not null
        ? L.F("stations.path.auditFallback", ("reason", Reason))
        : !Direct
            ? L.T("stations.path.fallback")
            : L.F("stations.path.auditDirect", ("kind", Kind["direct-".Length..]),
                ("ms", Math.Round(RttMs).ToString(CultureInfo.InvariantCulture)));
}
