namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// SQL filter produced by a ticket condition: the tables it reads (name and alias),
/// the WHERE clause over those aliases, and whether the filter is coarse
/// (may select more rows than the condition itself accepts).
/// </summary>
public sealed class SqlQueryParameters
{
    /// <summary>No filter: no tables and an empty WHERE clause.</summary>
    public static readonly SqlQueryParameters Empty = new SqlQueryParameters(Array.Empty<UsedTable>(), string.Empty, false);

    /// <summary>A table used by the WHERE clause, with the alias the clause names it by.</summary>
    public sealed class UsedTable
    {
        public UsedTable(string name, string alias)
        {
            Name = name;
            Alias = alias;
        }

        public string Name { get; }
        public string Alias { get; }
    }

    public SqlQueryParameters(string tableName, string alias, string where, bool coarseSelect = false)
        : this(new[] { new UsedTable(tableName, alias) }, where, coarseSelect)
    {
    }

    public SqlQueryParameters(UsedTable[] usedTables, string where, bool coarseSelect = false)
    {
        UsedTables = usedTables ?? Array.Empty<UsedTable>();
        Where = where ?? string.Empty;
        CoarseSelect = coarseSelect;
    }

    public UsedTable[] UsedTables { get; }
    public string Where { get; }
    public bool CoarseSelect { get; }
}
