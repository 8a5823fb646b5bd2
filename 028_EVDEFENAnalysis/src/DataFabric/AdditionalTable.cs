namespace EVDEFEN.Analysis.DataFabric;

/// <summary>
/// A table joined to a statistics table to read a group field the statistics table does not hold:
/// rows are joined on BaseConnectionField (statistics table) = ConnectionField (this table), and
/// the group value is read from ValueField.
/// </summary>
public class AdditionalTable
{
	public AdditionalTable(string tableName, string valueField, string baseConnectionField, string connectionField)
	{
		TableName           = tableName;
		ValueField          = valueField;
		BaseConnectionField = baseConnectionField;
		ConnectionField     = connectionField;
	}

	public string TableName { get; }

	public string ValueField { get; }

	public string BaseConnectionField { get; }

	public string ConnectionField { get; }

	/// <summary>
	/// The scheme name is taken from the exported schemes table (SchemesData) by scheme id.
	/// </summary>
	private static readonly Dictionary<string, AdditionalTable> Tables = new(StringComparer.OrdinalIgnoreCase)
	{
		["schemename"] = new AdditionalTable("schemes", "name", "schemeid", "id"),
	};

	/// <summary>
	/// The table to join for the given group column, or null when the column is read from the
	/// statistics table itself.
	/// </summary>
	public static AdditionalTable? GetAdditionalTable(string dbFieldName)
	{
		return dbFieldName != null && Tables.TryGetValue(dbFieldName, out var table) ? table : null;
	}
}
