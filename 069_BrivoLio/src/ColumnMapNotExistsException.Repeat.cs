namespace BrivoLio;

/// <summary>
/// this exception is thrown when an element wasn't found in the specified column map
/// </summary>
public class ColumnMapNotExistsException : Exception
{
    /// <summary>
    /// creates a new ColumnMapNotExistsException
    /// </summary>
    public ColumnMapNotExistsException(string tableSchema, string tableName, string columnName)
    {
        // The base constructor is called without a message, so these three properties and ToString
        // are the only place the missing mapping is reported.
        TableSchema = tableSchema;
        TableName = tableName;
        ColumnName = columnName;
    }
    
    /// <summary>
    /// database schema of the storage identifier
    /// </summary>
    public string TableSchema { get; set; }
    
    /// <summary>
    /// database table name of the storage identifier
    /// </summary>
    public string TableName { get; set; }
    
    /// <summary>
    /// database column name of the storage identifier
    /// </summary>
    public string ColumnName { get; set; }
    
    ///<summary>string representation</summary>
    public override string ToString()
    {
        // Keeps all three parts of the storage identifier on one line so a log entry shows the
        // schema, table and column together.
        return $"[ColumnMapNotExistsException: TableSchema={TableSchema}, TableName={TableName}, ColumnName={ColumnName}]";
    }
}
