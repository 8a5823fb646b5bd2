namespace EVDEFEN.Reports.V2.QueryBuilders;

/// <summary>
/// One named sub-query. Raw entries carry full "name as (...)" text, and their Name is never
/// rendered.
/// </summary>
public sealed class SqlCte
{
    public string Name { get; }
    public string Body { get; }
    public bool IsRaw { get; }

    public SqlCte(string name, string body, bool isRaw = false)
    {
        // Raw entries pass a fixed sentinel name, so this check only rejects plain sub-queries
        // without a name.
        if (string.IsNullOrWhiteSpace(name)) throw new ArgumentException("CTE name is required", nameof(name));
        Name = name;
        // A null body renders as an empty "name as (\n\n)".
        Body = body ?? string.Empty;
        IsRaw = isRaw;
    }

    /// <summary>
    /// Creates a CTE from manually built text. A trailing comma in the
    /// pre-formatted string is removed when the query is built.
    /// </summary>
    public static SqlCte Raw(string preformatted, string sentinelName = "") =>
        new SqlCte(string.IsNullOrEmpty(sentinelName) ? "__raw__" : sentinelName, preformatted, isRaw: true);
}
