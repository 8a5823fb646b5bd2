/*
 * Holds the described shape of one database table: its schema and name, the mapped .NET type,
 * columns, foreign keys, indexes, primary key name, inheritance parents and partitioning settings.
 * The constructor, which Newtonsoft.Json also uses when deserializing, turns the collections into
 * sorted arrays, so two schemas built from the same parts list their members in the same order.
 * After construction every property can be set freely.
 */
using System;
using NodaTime;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

namespace BrivoLio.DbService
{
    public class DbTableSchema
    {
        [Newtonsoft.Json.JsonConstructorAttribute]
        public DbTableSchema(Type persistentType, string tableSchema, string tableName, IEnumerable<DbFieldSchema> fields,
            IEnumerable<DbForeignKey> foreignKeys, IEnumerable<DbIndexSchema> indexes = null,
            string primaryKeyName = null, bool hasTableCreationMethod = false, string[] inheritedFrom = null,
            TableTypeEnum tableType = TableTypeEnum.Ordinary, string[] partitionRangeFields = null, string partitionExpression = null,
            DbDateRangePartitioningTypeEnum? dateRangePartitioningType = null, DateTime? partitionFromDate = null, DateTime? partitionToDate = null,
            string ownerName = null)
        {
            TableSchema = tableSchema;
            TableName = tableName;
            PersistentType = persistentType;
            // Sorts by a text key made of Order padded to three digits followed by the column
            // name, so Order 2 gives "002…" and sorts before Order 10's "010…". Equal orders fall
            // back to the column name. A null field list becomes an empty array, never null.
            Fields = fields?.OrderBy(x => $"{x.Order:000}{x.ColumnName}").ToArray() ?? Array.Empty<DbFieldSchema>();

            // An array argument is reused without copying, and any other sequence is materialized
            // once. A null or empty list is stored as null rather than as an empty array, so
            // readers must null-check both ForeignKeys and Indexes.
            var fks = (foreignKeys as DbForeignKey[]) ?? foreignKeys?.ToArray();
            ForeignKeys = fks is { Length: > 0 }
                ? fks.OrderBy(x => x.FkName).ToArray()
                : null;

            var idx = (indexes as DbIndexSchema[]) ?? indexes?.ToArray();
            Indexes = idx is { Length: > 0 }
                ? idx.OrderBy(x => x.IndexName).ToArray()
                : null;

            PrimaryKeyName = primaryKeyName;
            HasTableCreationMethod = hasTableCreationMethod;
            InheritedFrom = inheritedFrom;
            TableType = tableType;
            PartitionRangeFields = partitionRangeFields;
            PartitionExpression = partitionExpression;
            DateRangePartitioningType = dateRangePartitioningType;
            PartitionFromDate = partitionFromDate;
            PartitionToDate = partitionToDate;
            OwnerName = ownerName;
        }

        public string TableSchema { get; set; }
        public string TableName { get; set; }
        public Type PersistentType { get; set; }

        public DbFieldSchema[] Fields { get; set; }
        public DbForeignKey[] ForeignKeys { get; set; }

        /// <summary>
        /// Recomputed from Fields on every read and ordered by Order alone; it throws if Fields has
        /// been set to null.
        /// </summary>
        public DbFieldSchema[] KeyFields => Fields.Where(x => x.IsKey).OrderBy(x => x.Order).ToArray();

        public DbIndexSchema[] Indexes { get; set; }

        public string PrimaryKeyName { get; set; }
        public bool HasTableCreationMethod { get; set; }
        public string[] InheritedFrom { get; set; }

        public TableTypeEnum TableType { get; set; }
        // Partitioning properties
        public string[] PartitionRangeFields { get; set; }
        public string PartitionExpression { get; set; }
        public DbDateRangePartitioningTypeEnum? DateRangePartitioningType { get; set; }
        public DateTime? PartitionFromDate { get; set; }
        public DateTime? PartitionToDate { get; set; }
        public string OwnerName { get; set; }

        public override string ToString()
        {
            // Schema "public" with table "orders" gives "public.orders"; a null or empty schema
            // gives just "orders".
            return string.IsNullOrEmpty(TableSchema) ? TableName : TableSchema + "." + TableName;
        }

        public void AddForeignKey(DbForeignKey fk)
        {
            // Appends after the existing keys without re-sorting by name or checking for
            // duplicates; a null or empty array is replaced by a one-element array.
            ForeignKeys = (ForeignKeys is null || ForeignKeys.Length==0) ? new DbForeignKey[] { fk } : ForeignKeys.Concat(new[] { fk }).ToArray();
        }
    }
}
