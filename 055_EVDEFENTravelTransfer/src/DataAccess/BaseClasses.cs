/*
 * Reads SQL Server column and primary-key metadata for a table and caches it per database and
 * table name. GetTableSchema builds a key from the connection's database name and the table name.
 * On a miss it opens a new SqlConnection from the caller's connection string, runs two
 * INFORMATION_SCHEMA queries, fills a SqlTableSchema and stores it in a static dictionary. Every
 * cache access happens under one lock on the SqlSchema type, so the first caller for a key does
 * the database work while other callers wait. Later calls return that same instance, so its
 * Columns and PK collections are shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using BelbeRix;

namespace EVDEFEN.Travel.Transfer.DataAccess
{
  /// <summary>
  /// Provides easy access to Schema of SQL based tables.
  /// </summary>
  public static class SqlSchema
  {
    #region Public methods

    /// <summary>
    /// The schema is read once per key and never refreshed, so columns added to the table after the
    /// first call are not seen; the connection must be non-null because its Database and
    /// ConnectionString are read.
    /// </summary>
    public static SqlTableSchema GetTableSchema(DbConnection connection, string tableName)
    {
      string key = ConstructTableKey(connection, tableName);
      // Doubling single quotes keeps the name inside the '{0}' literal of both queries, e.g.
      // O'Brien becomes O''Brien; a null name stays null.
      string escapedTableName = tableName == null ? null : tableName.Replace("'", "''");
      
      // The whole fetch runs inside the lock, so callers asking for different, uncached tables
      // also wait for each other.
      lock (typeof(SqlSchema))
      { 
        if (!_schemas.Keys.Contains(key))
        {
          SqlTableSchema schema = new SqlTableSchema(connection.Database, tableName);
          // Querying on a separate connection leaves the caller's connection and its state
          // untouched, and the using block disposes the copy afterwards.
          using (DbConnection cloneConnection = CloneConnection(connection))
          {
            // A newly built SqlConnection starts closed, so this opens it.
            if (cloneConnection.State != ConnectionState.Open)
              cloneConnection.Open();

            using (DbDataReader reader = cloneConnection.Command(
              string.Format("SELECT \n" +
                            "      Cols.[COLUMN_NAME]\n" +
                            "      ,Cols.[ORDINAL_POSITION]\n" +
                            "      ,Cols.[COLUMN_DEFAULT]\n" +
                            "      ,Cols.[DATA_TYPE]\n" +
                            "    ,Cols.[CHARACTER_MAXIMUM_LENGTH]\n" +
                            "    ,COLUMNPROPERTY (OBJECT_ID(Cols.[TABLE_NAME]) ,Cols.[COLUMN_NAME], 'AllowsNull') as IsNullable\n"+
                            "    ,COLUMNPROPERTY (OBJECT_ID(Cols.[TABLE_NAME]) ,Cols.[COLUMN_NAME], 'IsComputed') as IsComputed\n"+
                            "    ,COLUMNPROPERTY (OBJECT_ID(Cols.[TABLE_NAME]) ,Cols.[COLUMN_NAME], 'IsRowGuidCol') as IsRowGuidCol\n"+
                            "    ,COLUMNPROPERTY (OBJECT_ID(Cols.[TABLE_NAME]) ,Cols.[COLUMN_NAME], 'IsIdentity') as IsIdentity\n" +
                            "  FROM [INFORMATION_SCHEMA].[COLUMNS]as Cols\n" +
                            "  WHERE Cols.[TABLE_NAME]='{0}'\n" +
                            "  ORDER BY Cols.[ORDINAL_POSITION]"
                            , escapedTableName)
              ).ExecuteReader())
            {
              // Rows arrive in ORDINAL_POSITION order, so Columns is filled in table column order.
              while (reader.Read())
              {
                ColumnSchema colSchema = new ColumnSchema();
                colSchema.Name = reader.GetString(0);
                colSchema.Ordinal = Convert.ToInt32(reader[1]);
                // An unknown type name throws here, ending the fetch before anything is cached.
                colSchema.DbType = GetDbTypeFromSqlName(reader.GetString(3));
                // CHARACTER_MAXIMUM_LENGTH is NULL for non-character types and is stored as 0; SQL
                // Server reports -1 for (max) types, and that value is kept.
                colSchema.CharacterMaxLength = reader.IsDBNull(4)?0:reader.GetInt32(4);
                // COLUMNPROPERTY returns 1 or 0 for these flags, and any nonzero value counts as
                // true.
                colSchema.IsNullable = Convert.ToInt32(reader[5]) != 0;
                colSchema.IsComputed = Convert.ToInt32(reader[6]) != 0;
                colSchema.IsRowGuidCol = Convert.ToInt32(reader[7]) != 0;
                colSchema.IsIdentity = Convert.ToInt32(reader[8]) != 0;
                
                // Dictionary.Add throws on a repeated column name; the query filters on table name
                // only, so same-named tables in two schemas would produce repeats.
                schema.Columns.Add(colSchema.Name, colSchema);
              }
              reader.Close();
            }

            // Only columns of the PRIMARY KEY constraint come back, ordered by their position in
            // the key, so a key on (B, A) gives PK ["B", "A"] even if A comes first in the table;
            // a table without a primary key gets an empty PK list.
            using (DbDataReader reader = cloneConnection.Command(
              string.Format("SELECT \n" +
                            "      Cols.[COLUMN_NAME]\n" +
                            "    ,Cons.[CONSTRAINT_TYPE]\n" +
                            "    ,Usage.[ORDINAL_POSITION]\n" +
                            "  FROM [INFORMATION_SCHEMA].[COLUMNS]as Cols\n" +
                            "  INNER JOIN [INFORMATION_SCHEMA].[KEY_COLUMN_USAGE] as Usage\n" +
                            "  ON Cols.[TABLE_CATALOG] = Usage.TABLE_CATALOG AND\n" +
                            "     Cols.[TABLE_SCHEMA] = Usage.[TABLE_SCHEMA] AND\n" +
                            "     Cols.[TABLE_NAME] = Usage.[TABLE_NAME] AND\n" +
                            "     Cols.[COLUMN_NAME] = Usage.[COLUMN_NAME]\n" +
                            "  INNER JOIN [INFORMATION_SCHEMA].[TABLE_CONSTRAINTS] as Cons\n" +
                            "  ON Cons.[CONSTRAINT_CATALOG] = Usage.[CONSTRAINT_CATALOG] AND\n" +
                            "     Cons.[CONSTRAINT_SCHEMA] = Usage.[CONSTRAINT_SCHEMA] AND\n" +
                            "     Cons.[CONSTRAINT_NAME] = Usage.[CONSTRAINT_NAME] AND\n" +
                            "    Cons.[CONSTRAINT_TYPE] = 'PRIMARY KEY'\n" +
                            "  WHERE Cols.[TABLE_NAME]='{0}'\n" +
                            "ORDER BY Usage.[ORDINAL_POSITION]",
                            escapedTableName)
              ).ExecuteReader())
            {
              while (reader.Read())
              {
                schema.PK.Add(reader.GetString(0));
              }
              reader.Close();
            }
          }
          // The entry is added only after both readers finish, so an exception earlier leaves the
          // key absent and a later call retries the fetch.
          _schemas.Add(key, schema);
        }
        // Read inside the lock, so it never meets another thread's Add on the same dictionary.
        return _schemas[key];
      }
    }
    #endregion

    #region Static members

    /// <summary>
    /// Lowercases the DATA_TYPE name and maps it to a DbType; several names share one result, e.g.
    /// money, smallmoney, numeric and decimal all give Decimal, while char and varchar map to Ansi
    /// types and nchar and nvarchar to Unicode ones.
    /// </summary>
    private static DbType GetDbTypeFromSqlName(string name)
    {
      name = name.ToLower();

      if (name == "bigint")
        return DbType.Int64;
      else if (name == "binary")
        return DbType.Binary;
      else if (name == "bit")
        return DbType.Boolean;
      else if (name == "char")
        return DbType.AnsiStringFixedLength;
      else if (name == "date")
        return DbType.Date;
      else if (name == "datetime")
        return DbType.DateTime;
      else if (name == "datetime2")
        return DbType.DateTime2;
      else if (name == "datetimeoffset")
        return DbType.DateTimeOffset;
      else if (name == "decimal")
        return DbType.Decimal;
      else if (name == "FILESTREAM")
        return DbType.Binary;
      else if (name == "float")
        return DbType.Double;
      else if (name == "image")
        return DbType.Binary;
      else if (name == "int")
        return DbType.Int32;
      else if (name == "money")
        return DbType.Decimal;
      else if (name == "nchar")
        return DbType.StringFixedLength;
      else if (name == "ntext")
        return DbType.String;
      else if (name == "numeric")
        return DbType.Decimal;
      else if (name == "nvarchar")
        return DbType.String;
      else if (name == "real")
        return DbType.Single;
      else if (name == "rowversion")
        return DbType.Binary;
      else if (name == "smalldatetime")
        return DbType.DateTime;
      else if (name == "smallint")
        return DbType.Int16;
      else if (name == "smallmoney")
        return DbType.Decimal;
      else if (name == "sql_variant")
        return DbType.Object;
      else if (name == "text")
        return DbType.String;
      else if (name == "time")
        return DbType.Time;
      else if (name == "timestamp")
        return DbType.Binary;
      else if (name == "tinyint")
        return DbType.Byte;
      else if (name == "uniqueidentifier")
        return DbType.Guid;
      else if (name == "varbinary")
        return DbType.Binary;
      else if (name == "varchar")
        return DbType.AnsiString;
      else if (name == "xml")
        return DbType.Xml;
      else
        throw new ApplicationException(string.Format("Unknown database type {0}", name));

    }

    /// <summary>
    /// Always builds a SqlConnection, whatever provider the argument comes from.
    /// </summary>
    private static DbConnection CloneConnection(DbConnection connection)
    {
      return new SqlConnection(connection.ConnectionString);
    }

    /// <summary>
    /// Gives keys such as "Travel:Book"; the server is not part of the key, so same-named databases
    /// on two servers share one entry, and the ordinal comparison keeps "book" and "Book" apart.
    /// </summary>
    private static string ConstructTableKey(DbConnection conn, string tableName)
    {
      return string.Format("{0}:{1}", conn.Database, tableName);
    }

    /// <summary>
    /// Process-wide cache without eviction; it is read and written only under the lock in
    /// GetTableSchema.
    /// </summary>
    private static Dictionary<string, SqlTableSchema> _schemas = new Dictionary<string, SqlTableSchema>();
    #endregion


  }

  /// <summary>
  /// Holds one table's metadata: Columns keyed by column name, and PK holding key column names in
  /// key order.
  /// </summary>
  public class SqlTableSchema
  {
    public SqlTableSchema(string dbName, string tblName)
    {
      DatabaseName = dbName;
      TableName = tblName;
      Columns = new Dictionary<string, ColumnSchema>();
      PK = new List<string>();
    }

    public string DatabaseName { get; private set; }
    public string TableName { get; private set; }
    /// <summary>
    /// The default comparer makes lookups case-sensitive, so callers must use the column-name case
    /// the catalog returns.
    /// </summary>
    public Dictionary<string, ColumnSchema> Columns { get; private set; }
    public List<string> PK { get; private set; }
  }
}
