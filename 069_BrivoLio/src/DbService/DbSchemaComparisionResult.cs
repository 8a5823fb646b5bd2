/*
 * Holds the result of comparing a database schema against a reference schema, with one read-only
 * array for each kind of difference, all filled once in the constructor. Report walks those arrays
 * in a fixed order and writes each non-empty category as a titled TextTable into one
 * StringBuilder, while HasDifferences answers only yes or no. Both take an optional OperationEnum
 * mask, treated as All when null, and skip any category whose flag is missing, so a caller sees
 * only the kinds of change it asks about. Rows for tables where AllowedDbOperation disables the
 * matching operation are still printed, with a note.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelbeRix;

namespace BrivoLio.DbService {
    public class DbSchemaComparisonResult {
        /// <summary>
        /// Each sequence is copied into a new array here, so adding to or removing from the
        /// caller's lists later does not change these properties. Only fixTableOwners may be null,
        /// which leaves FixTableOwners null; every other argument has ToArray called on it directly
        /// and must not be null.
        /// </summary>
        public DbSchemaComparisonResult(SqlDialectEnum dialect, IEnumerable<DbTableSchema> missedTables,
            IEnumerable<UnequalFields> missedFields, IEnumerable<WrongFieldType> wrongFieldTypes,
            IEnumerable<UnequalPrimaryKey> missedPrimaryKeys, IEnumerable<UnequalPrimaryKey> wrongPrimaryKeys, IEnumerable<UnequalForeignKeys> missedForeignKeys,
            List<UnequalTableIndexes> missedIndexes, IEnumerable<DbTableSchema> extraTables,
            IEnumerable<UnequalFields> extraFields, IEnumerable<UnequalForeignKeys> extraForeignKeys,
            List<UnequalTableIndexes> extraIndexes, List<IControlScript> unAppliedScripts,
            List<DbDateRangePartitionSchema> partitionedTables, IEnumerable<FixTableOwner> fixTableOwners) {
            Dialect = dialect;
            FixTableOwners = fixTableOwners?.ToArray();
            WrongFieldTypes = wrongFieldTypes.ToArray();
            MissedTables = missedTables.ToArray();
            MissedFields = missedFields.ToArray();
            MissedPrimaryKeys = missedPrimaryKeys.ToArray();
            WrongPrimaryKeys = wrongPrimaryKeys.ToArray();
            MissedForeignKeys = missedForeignKeys.ToArray();
            MissedIndexes = missedIndexes.ToArray();
            ExtraTables = extraTables.ToArray();
            ExtraFields = extraFields.ToArray();
            ExtraForeignKeys = extraForeignKeys.ToArray();
            ExtraIndexes = extraIndexes.ToArray();
            UnAppliedScripts = unAppliedScripts.ToArray();
            PartitionTables = partitionedTables.ToArray();
        }

        /// <summary>
        /// Passed to DbHelperFabric in Report to pick the helper whose EqualDbTypes decides whether
        /// two DB type strings match for this dialect.
        /// </summary>
        public SqlDialectEnum Dialect { get; }
        /// <summary>
        /// Null when the constructor received null; Report and HasDifferences test it with
        /// ?.Length, so null and empty behave the same.
        /// </summary>
        public FixTableOwner[] FixTableOwners { get; }
        public DbTableSchema[] MissedTables { get; }
        public UnequalFields[] MissedFields { get; }
        public WrongFieldType[] WrongFieldTypes { get; }
        public UnequalPrimaryKey[] MissedPrimaryKeys { get; }
        public UnequalPrimaryKey[] WrongPrimaryKeys { get; }
        public UnequalForeignKeys[] MissedForeignKeys { get; }
        public UnequalTableIndexes[] MissedIndexes { get; }
        public DbTableSchema[] ExtraTables { get; }
        public UnequalFields[] ExtraFields { get; }
        public UnequalForeignKeys[] ExtraForeignKeys { get; }
        public UnequalTableIndexes[] ExtraIndexes { get; }
        public IControlScript[] UnAppliedScripts { get; }
        public DbDateRangePartitionSchema[] PartitionTables { get; }

        /// <summary>
        /// Writes one section per non-empty category whose flag is set, in this order: unapplied
        /// scripts, missed tables, missed fields, type changes, missed primary keys, partitions,
        /// missed foreign keys, missed indexes, then extra tables, fields, foreign keys and
        /// indexes, and last wrong table owners. Returns an empty string when no category
        /// qualifies. For example, a mask of only DropExtraIndex with two extra indexes on one
        /// table gives just the extra-index section with two rows.
        /// </summary>
        public string Report(OperationEnum? allowedOperations = null) {
            allowedOperations ??= OperationEnum.All;
            var sb = new StringBuilder();
            if (UnAppliedScripts?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.ApplyScript)) {
                var table = new TextTable(" Not-applied scripts ", "script", "exist", "should");
                foreach (var s in UnAppliedScripts) {
                    // The exist cell comes from DbVersion only when the script is a
                    // ControlScriptBase; for any other IControlScript the cell is null. The should
                    // cell is the script's own Version.
                    table.Add(s.Name, (s as ControlScriptBase)?.DbVersion.ToString(), s.Version.ToString());
                }
                if (table.GetRowCount() > 0) table.Print(sb);
            }

            if (MissedTables?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.CreateMissedTable)) {
                var table = new TextTable(" Missed tables ", "table", "code type", "note");
                foreach (var s in MissedTables) {
                    // A table whose creation is disabled is still listed and only marked in the
                    // note column, so the report shows every difference found, not just the ones
                    // that can be applied.
                    var disabled = AllowedDbOperation.IsDisabled(s.TableName, AllowedDbOperationsEnum.TableCreate);
                    table.Add(s.TableName, DiagnosticHelper.ShortName(s.PersistentType), disabled ? "Disabled" : null);
                }
                if (table.GetRowCount() > 0) table.Print(sb);
            }

            if (MissedFields?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.CreateMissedColumn)) {
                var table = new TextTable(" Missed fields ", "table", "column", "DB type", "code member", "note");
                // Each entry groups one table's missing columns and adds one row per column; the
                // code member cell joins the type's short name and the member name with a dot,
                // e.g. Order and Total give Order.Total.
                foreach (var group in MissedFields) {
                    var disabled = AllowedDbOperation.IsDisabled(group.Table.TableName, AllowedDbOperationsEnum.ColumnCreate);
                    foreach (var s in group.Fields) {

                        table.Add(group.Table.TableName,
                            s.ColumnName,
                            s.DbDataType,
                            $"{DiagnosticHelper.ShortName(group.Table.PersistentType)}.{s.RuntimeMemberName}",
                            disabled ? "Disabled" : null);
                    }
                }
                // A group can hold no fields, so the table may still be empty even though
                // MissedFields is not; the row count check keeps an empty section out of the
                // report.
                if (table.GetRowCount() > 0) table.Print(sb, true);
            }

            if (WrongFieldTypes?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.ChangeColumnType)) {
                var table = new TextTable(" Fields to change ", "table", "column", "diff type", "exist", "should",
                    "note");
                // Chosen by Dialect, so the DB type comparison below follows that dialect's
                // helper.
                var helper = Helpers.DbHelperFabric.DbHelper(Dialect);

                // One mismatched column can add up to three rows, one for each aspect that
                // differs: CLR type, DB type and nullability. A column whose DB type and
                // nullability differ but whose CLR types match gives two rows with the same table
                // and column.
                foreach (var s in WrongFieldTypes) {
                    var disabled = AllowedDbOperation.IsDisabled(s.Table.TableName,
                        AllowedDbOperationsEnum.ColumnChange);
                    // The CLR row needs both runtime types to be set and the current type's short
                    // name to differ from both the reference runtime type and the reference
                    // ConvertTo type, so matching ConvertTo counts as no difference. The should
                    // cell shows ConvertTo when it is set, otherwise the reference runtime type.
                    if (s.DbField.RuntimeValueType != null && s.ReferenceField.RuntimeValueType != null &&
                        DiagnosticHelper.ShortName(s.DbField.RuntimeValueType) !=
                        DiagnosticHelper.ShortName(s.ReferenceField.RuntimeValueType) &&
                        DiagnosticHelper.ShortName(s.DbField.RuntimeValueType) !=
                        DiagnosticHelper.ShortName(s.ReferenceField.ConvertTo))
                        table.Add(s.Table.TableName, s.DbField.ColumnName, "CLR type",
                            DiagnosticHelper.ShortName(s.DbField.RuntimeValueType),
                            DiagnosticHelper.ShortName(s.ReferenceField.ConvertTo ?? s.ReferenceField.RuntimeValueType),
                            disabled ? "Disabled" : null
                        );

                    if (!helper.EqualDbTypes(s.DbField.DbDataType, s.ReferenceField.DbDataType))
                        table.Add(s.Table.TableName, s.DbField.ColumnName, "DB type", s.DbField.DbDataType,
                            s.ReferenceField.DbDataType, disabled ? "Disabled" : null);

                    // Both values go through bool.ToString, so the exist and should cells read
                    // True or False.
                    if (s.DbField.IsNullable != s.ReferenceField.IsNullable)
                        table.Add(s.Table.TableName, s.DbField.ColumnName, "nullable", s.DbField.IsNullable.ToString(),
                            s.ReferenceField.IsNullable.ToString(), disabled ? "Disabled" : null);
                }
                if (table.GetRowCount() > 0) table.Print(sb, true);
            }

            // Each row lists the expected key's columns joined by a comma and a space, e.g.
            // columns Id and TenantId give "Id, TenantId", next to the name of the key that exists
            // now.
            if (MissedPrimaryKeys?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.CreateMissedColumn)) {
                var table = new TextTable(" Missed primary keys ", "table", "key", "exist PK name", "note");
                foreach (var s in MissedPrimaryKeys) {
                    var disabled = AllowedDbOperation.IsDisabled(s.TableName,
                        AllowedDbOperationsEnum.ForeignKeyCreate);
                    table.Add(s.TableName,
                        string.Join(", ", s.KeyFields.Select(x => x.ColumnName)),
                        s.ExistKeyName,
                        disabled ? "Disabled" : null
                    );
                }
                if (table.GetRowCount() > 0) table.Print(sb, true);
            }
            // Partition rows have no disabled note; each shows the base table and the name its
            // GetPartitionName returns.
            if (PartitionTables?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.CreatePartitions)) {
                var table = new TextTable(" Table partitions ", "Base table", "Partition");
                foreach (var x in PartitionTables) {
                    table.Add(x.BaseTableName, x.GetPartitionName());
                }
                if (table.GetRowCount() > 0) table.Print(sb);
            }

            if (MissedForeignKeys?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.CreateMissedForeignKey)) {
                var table = new TextTable(" Missed foreign keys ", "table", "key", "note");
                // Foreign keys are grouped per table, the disabled check runs once per group, and
                // each key is rendered by its own ToString.
                foreach (var g in MissedForeignKeys) {
                    var disabled = AllowedDbOperation.IsDisabled(g.Table.TableName, AllowedDbOperationsEnum.ForeignKeyCreate);
                    foreach (var k in g.ForeignKeys) {
                        table.Add(g.Table.TableName, k.ToString(), disabled ? "Disabled" : null);
                    }
                }

                if (table.GetRowCount() > 0) table.Print(sb, true);
            }

            if (MissedIndexes?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.CreateMissedIndex)) {
                // One row per index in each table group, with the index text taken from Display.
                var table = new TextTable(" Missed indexes ", 4, "table", "index", "note");
                foreach (var index in MissedIndexes) {
                    var disabled = AllowedDbOperation.IsDisabled(index.Table.TableName, AllowedDbOperationsEnum.IndexCreate);
                    foreach (var i in index.Indexes) {
                        table.Add(index.Table.TableName, i.Display(), disabled ? "Disabled" : null);
                    }
                }

                if (table.GetRowCount() > 0) table.Print(sb, true);
            }

            // The note here is string.Empty rather than null when deletion is allowed, unlike the
            // other sections.
            if (ExtraTables?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.DropExtraTable)) {
                var table = new TextTable(" Extra tables to delete ", "table", "note");
                foreach (var s in ExtraTables) {
                    var note = string.Empty;
                    if (AllowedDbOperation.IsDisabled(s.TableName, AllowedDbOperationsEnum.TableDelete))
                        note = "Disabled";
                    table.Add(s.TableName, note);
                }

                if (table.GetRowCount() > 0) table.Print(sb);
            }

            if (ExtraFields?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.DropExtraColumn)) {
                var table = new TextTable(" Extra fields to delete ", "table", "column", "db type", "note");
                foreach (var group in ExtraFields) {
                    // The check runs once per table group, so every column of that table gets the
                    // same note.
                    var disabled = AllowedDbOperation.IsDisabled(group.Table.TableName,
                        AllowedDbOperationsEnum.ColumnDelete);
                    foreach (var s in group.Fields) {
                        table.Add(group.Table.TableName, s.ColumnName, s.DbDataType,
                            disabled ? "Disabled for table" : null);
                    }
                }
                if (table.GetRowCount() > 0) table.Print(sb, true);
            }

            if (ExtraForeignKeys?.Length > 0 &&
                allowedOperations.Value.HasFlag(OperationEnum.DropExtraForeignKey)) {
                var table = new TextTable(" Extra foreign keys to delete ", 4, "table", "foreign key", "note");
                foreach (var g in ExtraForeignKeys) {
                    var disabled = AllowedDbOperation.IsDisabled(g.Table.TableName, AllowedDbOperationsEnum.ForeignKeyDelete);
                    foreach (var k in g.ForeignKeys) {
                        table.Add(g.Table.TableName, k.ToString(),
                            disabled ? "Table is blacklisted" : null);
                    }
                }

                if (table.GetRowCount() > 0) table.Print(sb, true);
            }

            if (ExtraIndexes?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.DropExtraIndex)) {
                var table = new TextTable(" Extra indexes to delete ", 4, "table", "index", "note");
                foreach (var index in ExtraIndexes) {
                    var disabled = AllowedDbOperation.IsDisabled(index.Table.TableName, AllowedDbOperationsEnum.IndexDelete);
                    foreach (var i in index.Indexes) {
                        table.Add(index.Table.TableName, i.Display(), disabled ? "Disabled for table" : null);
                    }
                }
                if (table.GetRowCount() > 0) table.Print(sb);
            }

            // Wrong owners share the CreateMissedTable flag and the TableCreate disabled check
            // with missed tables, so leaving table creation out of the mask also hides this
            // section. Each row shows the owner recorded on the table schema next to the required
            // owner.
            if (FixTableOwners?.Length > 0 && allowedOperations.Value.HasFlag(OperationEnum.CreateMissedTable)) {
                var table = new TextTable(" Wrong table owners ", 4, "table", "current owner", "required owner", "note");
                foreach (var index in FixTableOwners) {
                    var disabled = AllowedDbOperation.IsDisabled(index.Table.TableName, AllowedDbOperationsEnum.TableCreate);
                    table.Add(index.Table.TableName, index.Table.OwnerName, index.TableOwner, disabled ? "Disabled for table" : null);
                }
                if (table.GetRowCount() > 0) table.Print(sb);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes one index as a tab-indented header with its name, an optional unique marker and
        /// its where condition, then one double-tab line per column; e.g. unique IX_A on columns a
        /// and b gives "\tIX_A unique", "\t\ta", "\t\tb".
        /// </summary>
        private static void DisplayIndex(StringBuilder sb, DbIndexSchema tableIndex) {
            sb.Append("\t").Append(tableIndex.IndexName);
            if (tableIndex.IsUnique) sb.Append(" unique");
            if (!string.IsNullOrWhiteSpace(tableIndex.IndexCondition))
                sb.Append(" where ").Append(tableIndex.IndexCondition);

            sb.AppendLine();
            
            foreach (var c in tableIndex.Columns) {
                sb.Append("\t\t").Append(c).AppendLine();
            }
        }

        /// <summary>
        /// Pairs a column as found in the database with the reference definition it is compared to;
        /// Report reads DbField as the exist side and ReferenceField as the should side.
        /// </summary>
        public class WrongFieldType {
            public WrongFieldType(DbTableSchema table, DbFieldSchema dbField, DbFieldSchema referenceField) {
                Table = table;
                DbField = dbField;
                ReferenceField = referenceField;
            }

            public DbTableSchema Table { get; }
            public DbFieldSchema DbField { get; }
            public DbFieldSchema ReferenceField { get; }
        }

        /// <summary>
        /// One table with a set of its columns, used both for columns the database lacks and for
        /// columns it has in excess; the sequence is copied into an array.
        /// </summary>
        public class UnequalFields {
            public UnequalFields(DbTableSchema table, IEnumerable<DbFieldSchema> fields) {
                Table = table;
                Fields = fields.ToArray();
            }

            public DbTableSchema Table { get; }
            public DbFieldSchema[] Fields { get; }
        }

        /// <summary>
        /// Report shows the column names of KeyFields and ExistKeyName; both field arrays are
        /// stored as passed, not copied.
        /// </summary>
        public class UnequalPrimaryKey {
            public UnequalPrimaryKey(string tableName, string keyName, DbFieldSchema[] keyFields, string existKeyName, DbFieldSchema[] existKeyFields) {
                TableName = tableName;
                KeyName = keyName;
                KeyFields = keyFields;
                ExistKeyName = existKeyName;
                ExistKeyFields = existKeyFields;
            }

            public string TableName { get; }
            public string KeyName { get; }
            public DbFieldSchema[] KeyFields { get; }
            public string ExistKeyName { get; }
            public DbFieldSchema[] ExistKeyFields { get; }
        }

        /// <summary>
        /// Groups one table's foreign keys the same way UnequalFields groups columns, copying the
        /// sequence into an array.
        /// </summary>
        public class UnequalForeignKeys {
            public UnequalForeignKeys(DbTableSchema table, IEnumerable<DbForeignKey> foreignKeys) {
                Table = table;
                ForeignKeys = foreignKeys.ToArray();
            }

            public DbTableSchema Table { get; }
            public DbForeignKey[] ForeignKeys { get; }
        }

        /// <summary>
        /// Groups one table's indexes, copying the sequence into an array; Report renders each one
        /// with Display.
        /// </summary>
        public class UnequalTableIndexes {
            public UnequalTableIndexes(DbTableSchema table, IEnumerable<DbIndexSchema> indexes) {
                Table = table;
                Indexes = indexes.ToArray();
            }

            public DbTableSchema Table { get; }

            public DbIndexSchema[] Indexes { get; }
        }

        /// <summary>
        /// Required owner for one table, which Report prints next to Table.OwnerName. Fixed can be
        /// set after construction, unlike every other property of these result types.
        /// </summary>
        public class FixTableOwner {
            public FixTableOwner(DbTableSchema table, string tableOwner) {
                Table = table;
                TableOwner = tableOwner;
            }

            public DbTableSchema Table { get; }
            public string TableOwner { get; }
            public bool Fixed { get; set; }
        }
        
        /// <summary>
        /// Gets a value indicating whether the database schema comparison result has differences.
        /// </summary>
        /// <value>
        /// <c>true</c> if the database schema comparison result has differences; otherwise, <c>false</c>.
        /// </value>
        public bool HasDifferences(OperationEnum? allowedOperations = null) {
            // Returns true as soon as any checked list is non-empty and its flag is set; missed
            // tables and wrong owners both depend on CreateMissedTable, and WrongPrimaryKeys
            // counts under ChangePrimaryKeys.
            var ops = allowedOperations ?? OperationEnum.All;
            return MissedTables?.Length > 0 && ops.HasFlag(OperationEnum.CreateMissedTable) || MissedFields?.Length > 0 && ops.HasFlag(OperationEnum.CreateMissedColumn) ||
                                      WrongFieldTypes?.Length > 0 && ops.HasFlag(OperationEnum.ChangeColumnType) || MissedForeignKeys?.Length > 0 && ops.HasFlag(OperationEnum.CreateMissedForeignKey) ||
                                      MissedIndexes?.Length > 0 && ops.HasFlag(OperationEnum.CreateMissedIndex) || ExtraForeignKeys?.Length > 0 && ops.HasFlag(OperationEnum.DropExtraForeignKey) ||
                                      ExtraIndexes?.Length > 0 && ops.HasFlag(OperationEnum.DropExtraIndex) || FixTableOwners?.Length > 0 && ops.HasFlag(OperationEnum.CreateMissedTable) ||
                                      PartitionTables?.Length > 0 && ops.HasFlag(OperationEnum.CreatePartitions) || WrongPrimaryKeys?.Length > 0 && ops.HasFlag(OperationEnum.ChangePrimaryKeys);
        }

        /// <summary>
        /// Appends the same text the string overload returns; a null mask again means
        /// OperationEnum.All.
        /// </summary>
        public void Report(StringBuilder sb, OperationEnum? allowedOperations) => sb.Append(Report(allowedOperations));
    }
}
