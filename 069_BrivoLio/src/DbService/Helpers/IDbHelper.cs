/*
 * Declares the dialect-specific operations that database schema synchronisation relies on. It
 * covers comparing and mapping column types and default values between CLR types and database
 * types, and reading the live schema through a DbConnection. It also covers producing SQL text to
 * create, alter or drop tables, columns, primary and foreign keys, indexes and date-range
 * partitions. Most members return SQL strings for a caller to run. The three async members take a
 * DbConnection and work against the database themselves.
 */
using System.Data.Common;

using Serilog;

using BelbeRix;

namespace BrivoLio.DbService.Helpers {
  /// <summary>
  /// This interface provides specific implementation of all DDL and 
  /// DML (?) statements, required for proper backend initialization. 
  /// </summary>
#pragma warning disable CA1040 // Avoid empty interfaces
  public interface IDbHelper
  {
    bool EqualDbTypes(string dbType1, string dbType2);
    bool EqualDefaultValues(string dbType, Type t, object defaultValue1, object defaultValue2);

    /// <summary>
    /// Maps a CLR type to a dialect column type name. Key and autogeneration flags, length, fixed
    /// length, precision, scale and DateTime kind handling are all passed in as inputs.
    /// </summary>
    string GetDbTypeName(Type dataType, bool isKey, bool isDbAutogenerate, int maxLength, bool fixedLength, int? numericPrecision, int? numericScale, DateTimeKindProcessingEnum dateTimeKindProcessing);
    /// <summary>
    /// Reverse mapping from a database type name to a CLR type, with nullability passed as a
    /// separate argument.
    /// </summary>
    Type GetClrType(string dataType, bool nullable);
    bool IsFixedLength(string dataType);

    Task<DbSchema> ReadDbStructureAsync(DbConnection conn, CancellationToken ct);

    string CreateTableSql(DbTableSchema table);
    string CreateForeignKeySql(string tableName, DbForeignKey foreignKey);
    string DropForeignKeySql(string tableName, string foreignKeyName);

    string CreateIndexSql(DbTableSchema table, DbIndexSchema index);
    string DropIndexSql(string indexName);

    string ChangeDefaultValueSql(DbSchemaComparisonResult.WrongFieldType fieldType);
    string ChangeNullableSql(DbSchemaComparisonResult.WrongFieldType fieldType);
    /// <summary>
    /// partitionTableName defaults to null, so callers that leave it out pass no partition table.
    /// </summary>
    string ChangeFieldTypeSql(DbSchemaComparisonResult.WrongFieldType fieldType, string partitionTableName = null);
    string AddFieldsSql(string tableName, DbFieldSchema[] tableFields);
    string DropTableSql(string tableName);
    string DropFieldSql(string tableName, string columnName);

    string CreatePrimaryKeySql(DbSchemaComparisonResult.UnequalPrimaryKey missedPrimaryKey);
    /// <summary>
    /// Two overloads build the key SQL: one from a comparison result describing a missed primary
    /// key, the other from a full table schema.
    /// </summary>
    string CreatePrimaryKeySql(DbTableSchema table);

    bool UseTablePartitions { get; }

    string CreatePartitionSql(DbDateRangePartitionSchema table);
    string DropPrimaryKeySql(DbTableSchema table);

    string[] DetachPartitions(DbTableSchema[] partitions);  // Used only by BackendTableHelpers.CreateTablePartitions()
    string[] AttachPartitions(DbTableSchema[] partitions);  // Used only by BackendTableHelpers.CreateTablePartitions()

    string RenameTableWithSuffix(DbTableSchema table, string tableSuffix);

    string FixTableOwnerSql(DbSchemaComparisonResult.FixTableOwner fixTableOwner);  // Used only by SqlDbHelper, PgDbHelper

    DbFieldSchema GetDbFieldSchema(string columnName, Type runtimeValueType, string runtimeMemberName, bool isNullable, DbBackendColumnAttribute dbFieldAttr);

    /// <summary>
    /// Partitions are looked up by the base table's schema and name. The result is an array of
    /// date-range partition schemas.
    /// </summary>
    Task<DbDateRangePartitionSchema[]> FindTablePartitionsAsync(DbConnection conn, string baseTableSchema, string baseTableName, CancellationToken ct);
    Task<bool> DropPartitionAsync(DbConnection conn, DbDateRangePartitionSchema partition, CancellationToken ct);

    // ALTER TABLE <base> ATTACH PARTITION <partition> FOR VALUES FROM(<from date>) TO (<to date>);
    string AttachPartitionSql(DbDateRangePartitionSchema partition);

  }
}
