using System;

namespace BrivoLio;

/// <summary>
/// Raised when code trying to put column in unqualified concrete table from table schema, but has no data in table mapping
/// </summary>
public class ColumnMapNotExistsException : Exception
{

    /// <summary>
    /// Generate error
    /// </summary>
    /// <param name="tableSchema">Schema that transferable object should be persisted</param>
    /// <param name="tableName">Table that transferable object should be persisted</param>
    /// <param name="columnName">Column with data for persist</param>
    public ColumnMapNotExistsException(string? tableSchema, string? tableName, string? columnName)
    {
        // No message is passed to the base class, so Message holds the default text. The details
        // are only in these properties and ToString.
        TableSchema = tableSchema;
        TableName = tableName;
        ColumnName = columnName;
    }

    /// <summary>
    /// Name of schema
    /// </summary>
    public string? TableSchema { get; set; }

    /// <summary>
    /// Name of table
    /// </summary>
    public string? TableName { get; set; }

    /// <summary>
    /// Name of column
    /// </summary>
    public string? ColumnName { get; set; }

    /// <inheritdoc/>
    public override string ToString()
    {
        // This output has no stack trace and no inner exception.
        return $"[ColumnMapNotExistsException: TableSchema={TableSchema}, TableName={TableName}, ColumnName={ColumnName}]";
    }
}
