using System.Linq;
using System.Text;
using BrivoLio.Settings;

namespace EVDEFEN.Reports.V2.QueryBuilders;

/// <summary>
/// Shared small SQL snippets used by report CTE helpers.
/// </summary>
public static class SqlFragments
{
    /// <summary>
    /// Filter excluding cancelled/changed fares. Callers may pass a leading
    /// connector ("where" when nothing precedes, empty or "and" when something
    /// does).
    /// </summary>
    public static string CancellationFilter(bool showCancellation, string connector = "where") =>
        showCancellation
            ? (string.IsNullOrEmpty(connector)
                ? "cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1"
                : " " + connector + " cancelled<>1 and hx<>1 and route_changed<>1 and journey_changed<>1")
            : string.Empty;

    /// <summary>
    /// OR clause fragment for exclude-tags. Returns empty if list is empty.
    /// Each value is rendered as a numeric or quoted SQL literal.
    /// </summary>
    public static string ExcludeTagsOrClause(IEnumerable<string> excludeIds)
    {
        // Null and empty lists both yield no clause, so callers can append the result
        // unconditionally.
        if (excludeIds == null) return string.Empty;
        var ids = excludeIds.ToArray();
        if (ids.Length == 0) return string.Empty;
        // The clause begins with "or", so it must follow an existing condition.
        return "or e.tagid in (" + string.Join(", ", ids.Select(TagLiteral)) + ")";
    }

    private static string TagLiteral(string? value)
    {
        var v = (value ?? string.Empty).Trim();
        // All-digit values pass unquoted, for example "42" renders as 42, while " 42 " also
        // renders as 42 after trimming.
        if (v.Length > 0 && v.All(char.IsAsciiDigit)) return v;
        // A value already wrapped in quotes passes through only when every inner quote is doubled,
        // for example 'O''Brien'; otherwise the fallback below escapes it.
        if (v.Length >= 2 && v[0] == '\'' && v[^1] == '\''
            && !v.Substring(1, v.Length - 2).Replace("''", string.Empty).Contains('\''))
            return v;
        // The fallback quotes the untrimmed value, so surrounding spaces are kept inside the
        // literal.
        return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
    }

    /// <summary>
    /// Indicates whether the optional include-tag filter should be applied.
    /// </summary>
    public static bool HasIncludeTags(IEnumerable<string>? includeIds) =>
        includeIds != null && includeIds.Any();

    /// <summary>
    /// SQL IN-clause body for include-tags. Empty string if the list is empty.
    /// </summary>
    public static string IncludeTagsInClause(IEnumerable<string>? includeIds) =>
        HasIncludeTags(includeIds) ? string.Join(", ", includeIds!.Select(TagLiteral)) : string.Empty;

    /// <summary>
    /// Full inner-join fragment that joins the include-tags temp table to
    /// invoice_items. Returns empty string when there are no include tags.
    /// </summary>
    public static string IncludeTagsJoin(IEnumerable<string>? includeIds) =>
        HasIncludeTags(includeIds) ? "inner join tags_inc tinc on tinc.entityid=si.id::varchar " : string.Empty;

    /// <summary>
    /// Optional office-change / fare-change / currency-rate clauses for a
    /// <c>where (...)</c> condition. Returns only the <c>or x&lt;&gt;0</c> portions;
    /// the caller supplies its own <c>where (...)</c> wrapper.
    /// <paramref name="columnPrefix"/> is typically "p." (profit table) or
    /// "p2." (inner profit subquery).
    /// </summary>
    public static string OptionalSystemProfitOrClauses(string columnPrefix = "p.")
    {
        var sb = new StringBuilder();
        // Each enabled setting widens the profit condition with one more "or"; with all settings
        // off the result is empty and the caller's condition is unchanged.
        if (GDSCommonSettings.OfficeChangeIsSystemProfit)
            sb.Append(" or ").Append(columnPrefix).Append("changeofficeincrease<>0 ");
        if (GDSCommonSettings.FareChangeIsSystemProfit)
            sb.Append(" or ").Append(columnPrefix).Append("farechangeprofit<>0  ");
        if (GDSCommonSettings.CurrencyRateChangeIsSystemProfit)
            sb.Append(" or ").Append(columnPrefix).Append("currencyincrease<>0  ");
        return sb.ToString();
    }

    /// <summary>
    /// Builds the optional <c>&lt;keyword&gt; (&lt;condition&gt;)</c> snippet.
    /// Returns empty if <paramref name="remarksPart"/> is null or whitespace.
    /// </summary>
    public static string RemarksFilter(string? remarksPart, string keyword) =>
        string.IsNullOrWhiteSpace(remarksPart) ? string.Empty : $" {keyword} ({remarksPart})";

    /// <summary>
    /// Renders an "AND si.schemeid in (...)" / "AND si.schemeid not in (...)"
    /// fragment from an ID list. Returns empty if
    /// <paramref name="schemeIds"/> is null or empty.
    /// </summary>
    public static string SchemeIdInClause(IEnumerable<string>? schemeIds, bool negate)
    {
        if (schemeIds == null) return string.Empty;
        var ids = schemeIds.ToArray();
        if (ids.Length == 0) return string.Empty;
        // Every ID is quoted as text, even numeric ones, with embedded quotes doubled.
        var list = string.Join(", ", ids.Select(x => "'" + (x ?? string.Empty).Replace("'", "''") + "'"));
        return negate ? "AND si.schemeid not in (" + list + ")" : "AND si.schemeid in (" + list + ")";
    }

    /// <summary>
    /// Currency-conversion expression: if <paramref name="currencyExpr"/> differs
    /// from <paramref name="toCurrencyParam"/>, multiplies
    /// <paramref name="valueExpr"/> by the latest rate; otherwise returns the
    /// raw value.
    /// </summary>
    public static string ConvertToCurrency(string valueExpr, string currencyExpr, string toCurrencyParam = ":tocurrency")
    {
        // Uses the newest rate for the source currency no matter what the transaction date is.
        // When no rate exists, coalesce makes the converted value 0 rather than null.
        return $@"CASE
    WHEN {currencyExpr} <> {toCurrencyParam} THEN ({valueExpr})*coalesce((
        SELECT rate
        from currencyrates
        where {currencyExpr} = fromcurrency
        order by ratedate desc
        limit 1), 0)
    ELSE ({valueExpr})
END";
    }

    /// <summary>
    /// Converts a <c>[CUR]&lt;number&gt;</c> string column into a target-currency
    /// numeric expression.
    /// </summary>
    public static string DecodeAmountColumn(string column, string toCurrencyParam = ":tocurrency")
    {
        // Null and empty columns count as 0. The amount pattern needs a decimal point, so a value
        // like "[USD]100" with no point yields null rather than a number; "[EUR]12.50" parses as
        // 12.5 before conversion.
        return $@"CASE
    WHEN {column} is null THEN 0 WHEN {column}='' THEN 0
    ELSE
        CASE
            WHEN substring({column} from '\[(\w\w\w)\]') <> {toCurrencyParam}
                THEN (cast(substring({column} from '\]([-0123456789]*\.\d*)') as float8)*coalesce((
                    SELECT rate
                    from currencyrates
                    where substring({column} from '\[(\w\w\w)\]') = fromcurrency
                    order by ratedate desc
                    limit 1), 0))
            ELSE cast(substring({column} from '\]([-0123456789]*\.\d*)') as float8)
        END
END";
    }
}
