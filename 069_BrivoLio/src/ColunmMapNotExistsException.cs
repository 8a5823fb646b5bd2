/*
 * Exception that carries a table schema, table name and column name, which ToString formats into
 * one bracketed line.
 */
using System;

namespace BrivoLio
{
    public class ColunmMapNotExistsException:Exception
    {
        /// <summary>
        /// The parameterless form leaves all three names null, so ToString prints them as empty.
        /// </summary>
        public ColunmMapNotExistsException() { }

        public ColunmMapNotExistsException(string tableSchema,string tableName,string columnName)
        {
            TableSchema = tableSchema;
            TableName = tableName;
            ColumnName = columnName;
        }

        public string TableSchema { get; set; }

        public string TableName { get; set; }

        public string ColumnName { get; set; }

        public override string ToString()
        {
            return string.Format("[ColunmMapNotExistsException: TableSchema={0}, TableName={1}, ColumnName={2}]", TableSchema, TableName, ColumnName);
        }
    }
}
