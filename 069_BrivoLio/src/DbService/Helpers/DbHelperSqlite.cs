/*
 * Implements the SQLite side of a schema helper: it maps CLR types to SQLite column types and
 * back, reads a live database's schema, and builds SQL text to create or alter tables and indexes.
 * Reading starts in ReadDbStructureAsync, which pulls each table's CREATE TABLE text from
 * sqlite_master and parses it with regular expressions in ParseCreateSql. It then loads each
 * table's indexes and fills in foreign-key parent columns once every table is known. EqualDbTypes
 * and EqualDefaultValues normalize type names and default values so two schemas can be compared.
 * Changes SQLite cannot make in place return a NOTE string instead of SQL, and partition members
 * return null, false or empty results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio.DbService.Helpers
{
	public class DbHelperSqlite : IDbHelper
	{
		/// <summary>
		/// Tags every schema object built here and selects quoting rules in the DbReservedWord
		/// calls.
		/// </summary>
		private const SqlDialectEnum Dialect = SqlDialectEnum.SqLite;
		/// <summary>
		/// Maps a type-name prefix to a CLR type, used for non-nullable columns; the nullable twin
		/// below differs only in value types, since string already allows null.
		/// </summary>
		private static readonly Dictionary<string, Type> ClrTypesMap;
		private static readonly Dictionary<string, Type> ClrTypesMapNullable;
		/// <summary>
		/// Created on first use by the CommonHelper property and reused for types this class does
		/// not map itself.
		/// </summary>
		private DbHelperCommon _commonHelper;

		/// <summary>
		/// Treats two type names as equal after trimming, the ReplaceAll of double spaces,
		/// lower-casing and ReplaceTypeStrings. For example, "BIGINT" becomes "bigint" and then
		/// "integer", so it equals "integer".
		/// </summary>
		public bool EqualDbTypes(string dbType1, string dbType2)
		{
			var t1 = dbType1.Trim().ReplaceAll("  ", " ").ToLowerInvariant();
			t1 = ReplaceTypeStrings(t1);
			var t2 = dbType2.Trim().ReplaceAll("  ", " ").ToLowerInvariant();
			t2 = ReplaceTypeStrings(t2);
			var res = String.Equals(t1, t2, StringComparison.InvariantCultureIgnoreCase);
			return res;
		}

		private DbHelperCommon CommonHelper => _commonHelper ?? (_commonHelper = new DbHelperCommon());

		public bool EqualDefaultValues(string dbType, Type t, object defaultValue1, object defaultValue2)
		{
			// Two nulls, or the same boxed instance, match here; the later steps only compare by
			// value.
			if (defaultValue1 == defaultValue2) return true;

			// Nullable types are unwrapped so ConvertOne targets the underlying type, such as int
			// for int?.
			if (t.IsNullable()) t = Nullable.GetUnderlyingType(t) ?? throw new InvalidOperationException($"Cannot get underlying type for {t.Name}");
			// String defaults lose any "::" cast suffix and outer single quotes before conversion,
			// so "'5'::integer" becomes "5".
			if (defaultValue1?.GetType() == typeof(string))
			{
				defaultValue1 = CleanPostgresDefaultValue(defaultValue1);
			}

			if (defaultValue2?.GetType() == typeof(string))
			{
				defaultValue2 = CleanPostgresDefaultValue(defaultValue2);
			}

			// A value already of type t is kept; anything else is converted. A null first value
			// makes the result false unless both were null, which the first check handles.
			object v1 = defaultValue1 == null || t == defaultValue1.GetType() ? defaultValue1 : ConvertOne(defaultValue1);
			object v2 = defaultValue2 == null || t == defaultValue2.GetType() ? defaultValue2 : ConvertOne(defaultValue2);
			return v1?.Equals(v2) ?? false;

			// Guid, enum and bool go through parsing; other types use Convert.ChangeType. Any
			// exception returns the input unchanged, so the comparison then falls back to
			// comparing the raw values.
			object ConvertOne(object o1)
			{
				try
				{
					if (t == typeof(Guid) && Guid.TryParse(o1.ToString(), out var g)) return g;
					if (t.IsEnum) return Enum.Parse(t, o1.ToString() ?? throw new InvalidOperationException("Cannot parse Enum for null") , ignoreCase: true);
					if (t == typeof(bool) && Boolean.TryParse(o1.ToString(), out var b)) return b;

					return Convert.ChangeType(o1, t);
				}
				catch
				{
					return o1;
				}
			}
		}

		public string GetDbTypeName(Type dataType, bool isKey, bool isDbAutogenerate, int maxLength, bool fixedLength, int? numericPrecision, int? numericScale, DateTimeKindProcessingEnum dateTimeKindProcessing)
		{
			// Nullable types recurse on the underlying type, so int? yields the same name as int.
			if (DbHelperFabric.IsNullableType(dataType))
			{
				var ut = Nullable.GetUnderlyingType(dataType);
				if (ut == null)
					throw new ApplicationException($"Cannot get underlying type for type '{dataType.FullName}' with {nameof(isDbAutogenerate)}={isDbAutogenerate}");
				return GetDbTypeName(ut, isKey, isDbAutogenerate, maxLength, fixedLength, numericPrecision, numericScale, dateTimeKindProcessing);
			}

			// SQLite stores every listed integer width as "integer"; ulong, uint and ushort get
			// the same name.
			if (dataType.IsEquivalentTo(typeof(long)) ||
				dataType.IsEquivalentTo(typeof(int)) ||
				dataType.IsEquivalentTo(typeof(short)) ||
				dataType.IsEquivalentTo(typeof(byte)) ||
				dataType.IsEquivalentTo(typeof(ulong)) ||
				dataType.IsEquivalentTo(typeof(uint)) ||
				dataType.IsEquivalentTo(typeof(ushort)))
			{
				return "integer";
			}

			if (dataType.IsEquivalentTo(typeof(object)))
			{
				return "text";
			}

			if (dataType.IsEquivalentTo(typeof(byte[])))
			{
				return "binary";
			}

			// Other types go to the shared helper, with the autogenerate flag passed as false.
			return CommonHelper.GetDbTypeName(dataType, isKey, false, maxLength, fixedLength, numericPrecision, numericScale, dateTimeKindProcessing);
		}

		public Type GetClrType(string dataType, bool nullable)
		{
			// No key is a prefix of another key, so at most one key can match and dictionary order
			// does not matter. "integer" starts with "int" and maps to int (or int?). Names with
			// no matching prefix, such as "numeric", give object. StartsWith is case-sensitive
			// here.
			var map = nullable ? ClrTypesMapNullable : ClrTypesMap;
			foreach (var k in map.Keys)
			{
				if (dataType.StartsWith(k)) return map[k];
			}

			return typeof(object);
		}

		public bool IsFixedLength(string dataType)
		{
			// Only the exact lower-case "text" and names containing "varchar" in any case count as
			// variable length; "integer" or "char(10)" count as fixed.
			return dataType != "text" && dataType.IndexOf("varchar", StringComparison.OrdinalIgnoreCase) == -1;
		}

		public bool IsDbGenerated(DataRow columnRow)
		{
			// True when an AUTOINCREMENT flag is set, or when column_default contains "(" after
			// its first character. "now()" counts, but "(1)" does not, because its first "(" is at
			// index 0.
			return
				columnRow.Table.Columns.IndexOf("AUTOINCREMENT") >= 0 && !columnRow.IsNull("AUTOINCREMENT") &&
				(bool)columnRow["AUTOINCREMENT"] ||
				columnRow.Table.Columns.IndexOf("column_default") >= 0 && !columnRow.IsNull("column_default") &&
				((string)columnRow["column_default"])?.IndexOf("(", StringComparison.Ordinal) > 0;
		}

		public async Task<DbSchema> ReadDbStructureAsync(DbConnection conn, CancellationToken ct)
		{
			var tList = new List<DbTableSchema>();
			// Names starting with "sqlite_" are SQLite's internal tables and are excluded.
			DbCommand command = conn.Command("select sql from sqlite_master where type='table' and tbl_name not like 'sqlite_%';");

			await using (command.ConfigureAwait(false))
			{
				var oneRow = await command.ExecuteReaderAsync(ct).ConfigureAwait(false);
				await using (oneRow.ConfigureAwait(false))
				{
				
					while (await oneRow.ReadAsync(ct).ConfigureAwait(false))
					{
						var sql = oneRow.GetString(0);
						// Tables whose SQL the parser cannot match come back null and are skipped.
						var t = ParseCreateSql(sql);
						if (t != null) tList.Add(t);
					}
				}
			}

			var existingTablesNames = new List<string>();
			var fields = await conn.GetSchemaAsync("MetaDataCollections", ct).ConfigureAwait(false);
			using (fields)
			{
				existingTablesNames.AddRange(fields.Rows.Cast<DataRow>().Select(row => row["CollectionName"].ToString()));
			}
			
			// ParseCreateSql must run first because CollectIndexesAsync uses the PrimaryKeyName it
			// sets to skip the key's own index.
			foreach (var t1 in tList)
			{
				await CollectIndexesAsync(conn, t1, ct).ConfigureAwait(false);
				
				if (t1.ForeignKeys != null)
				{
					foreach (var foreignKey in t1.ForeignKeys)
					{
						// Inline references parse with an empty parent column. Single-column keys
						// take the parent table's first key field, matched case-insensitively
						// within the parsed tables. The parent column stays null if that table was
						// not found.
						if (foreignKey.FieldPairs?.Length == 1 && string.IsNullOrWhiteSpace(foreignKey.FieldPairs[0].ParentField))
						{
							var field = foreignKey.FieldPairs[0];
							var parentTable = tList.FirstOrDefault(x => x.TableName.Equals(foreignKey.ParentTableName, StringComparison.OrdinalIgnoreCase));
							field.ParentField = parentTable?.Fields.FirstOrDefault(x => x.IsKey)?.ColumnName;
						}
					}
				}
			}

			var controlScripts = new List<IControlScript>();
			
			var sqlGetControl = "SELECT Name, Version FROM DbControl";
			command = conn.Command(sqlGetControl);

			// Any failure here, such as a missing DbControl table, is swallowed and leaves the
			// control-script list empty.
			try
			{
				await using (command.ConfigureAwait(false))
				{
					var oneRow = await command.ExecuteReaderAsync(ct).ConfigureAwait(false);
					await using (oneRow.ConfigureAwait(false))
					{
						while (await oneRow.ReadAsync(ct).ConfigureAwait(false))
						{
							var c = new DbControlScriptInfo(Dialect, oneRow.GetString(0), oneRow.GetInt32(1));
							controlScripts.Add(c);
						}
					}
				}
			}
			catch { }

			// The schema name joins database and data source with "@".
			var dbStruct = new DbSchema(Dialect, tList, conn.Database + "@" + conn.DataSource, controlScripts.ToArray(), null, null);

			return dbStruct;
		}

		static DbHelperSqlite()
		{
			ClrTypesMap = new Dictionary<string, Type>
			{
				["bigint"] = typeof(long),
				["int"] = typeof(int),
				["smallint"] = typeof(short),
				["tinyint"] = typeof(byte),
				["decimal"] = typeof(decimal),
				["bit"] = typeof(bool),
				["datetime"] = typeof(DateTime),
				["float"] = typeof(double),
				["real"] = typeof(float),
				["text"] = typeof(string),
				["char"] = typeof(string),
				["varchar"] = typeof(string),
				["time"] = typeof(TimeSpan),
				["uniqueidentifier"] = typeof(Guid)
			};
			ClrTypesMapNullable = new Dictionary<string, Type>
			{
				["bigint"] = typeof(long?),
				["int"] = typeof(int?),
				["smallint"] = typeof(short?),
				["tinyint"] = typeof(byte?),
				["decimal"] = typeof(decimal?),
				["bit"] = typeof(bool?),
				["datetime"] = typeof(DateTime?),
				["float"] = typeof(double?),
				["real"] = typeof(float?),
				["text"] = typeof(string),
				["char"] = typeof(string),
				["varchar"] = typeof(string),
				["time"] = typeof(TimeSpan?),
				["uniqueidentifier"] = typeof(Guid?)
			};
		}

		/// <summary>
		/// Returns explanatory text instead of runnable SQL, so callers receive a NOTE rather than
		/// a statement.
		/// </summary>
		public string CreateForeignKeySql(string tableName, DbForeignKey foreignKey)
		{
			return "NOTE: Creating of foreign keys is not implemented for SqLite. This should be done by creating a new table.";
		}

		public string DropForeignKeySql(string tableName, string foreignKeyName)
		{
			return "NOTE: Dropping of foreign keys is not implemented for SqLite. This should be done by creating a new table.";
		}

		private DbTableSchema ParseCreateSql(string sql)
		{
			try
			{
				// The balancing groups o and c-o let a column entry contain one parenthesized
				// part, such as "varchar(50)" or a key column list. Each capture of col is
				// therefore one comma-separated entry outside parentheses. A 5-second timeout
				// guards each match.
				var match = Regex.Match(sql,
					@"CREATE\s+TABLE\s+""?(?<table>\w+)""?\s*\(\s*(?:(?<col>[^,\(]+(?<o>\()(?<c-o>[\w\s,""]+\))[^,\(]*|[^,\(\)]+)[,\s]?)+\s*\)",
					RegexOptions.IgnoreCase | RegexOptions.Singleline, TimeSpan.FromSeconds(5));
				if (!match.Success)
				{
					if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
					return null;
				}

				var tableName = match.Groups["table"].Value;

				var fields = new List<DbFieldSchema>();
				var foreignKeys = new List<DbForeignKey>();

				// order is incremented for constraint entries too, so field Order values follow
				// their position among all entries.
				var order = 0;
				string pkName = null;
				foreach (Capture group in match.Groups["col"].Captures)
				{
					order++;

					var desc = group.Value.Trim();

					// Only the table-level PRIMARY KEY form is understood. Its columns are looked
					// up among fields already parsed, so they must appear earlier in the list.
					if (desc.StartsWith("constraint", StringComparison.OrdinalIgnoreCase))
					{
						//constraint "tblExample_pkey" primary key ("UNID","FieldName1","FieldName2")
						var pkMatch = Regex.Match(desc,
							@"constraint\s+(?<name>""[\w_]+""|[A-Za-z_][\w_]*)\s+primary\s+key\s*\(\s*(?:(?<field>""[\w_]+""|[A-Za-z_][\w_]*),\s*)*(?<fieldlast>""[\w_]+""|[A-Za-z_][\w_]*)\s*\)",
							RegexOptions.IgnoreCase | RegexOptions.Singleline, TimeSpan.FromSeconds(5));
						if (pkMatch.Success)
						{
							pkName = pkMatch.Groups["name"].Value;
							
							// All listed columns but the last land in the field captures and the
							// last in fieldlast. With ("UNID","FieldName1","FieldName2"), field
							// holds the first two and fieldlast holds "FieldName2".
							if (pkMatch.Groups["field"].Success)
							{
								foreach (Capture c in pkMatch.Groups["field"].Captures)
								{
									var pkFieldName = DbReservedWord.UnQuoteReservedWord(c.Value.Trim(), SqlDialectEnum.SqLite);
									var pkField = fields.FirstOrDefault(x => x.ColumnName.Equals(pkFieldName, StringComparison.OrdinalIgnoreCase));
									if (pkField != null) pkField.IsKey = true;
									else System.Diagnostics.Debugger.Break();
								}
							}
							
							if (pkMatch.Groups["fieldlast"].Success)
							{
								var pkFieldName = DbReservedWord.UnQuoteReservedWord(pkMatch.Groups["fieldlast"].Value.Trim(), SqlDialectEnum.SqLite);
								var pkField = fields.FirstOrDefault(x => x.ColumnName.Equals(pkFieldName, StringComparison.OrdinalIgnoreCase));
								if (pkField != null) pkField.IsKey = true;
								else System.Diagnostics.Debugger.Break();
							}
						}
						else
						{
							System.Diagnostics.Debugger.Break();
						}
						continue;
					}

					// The default clause may come before or after NULL / NOT NULL, so def appears
					// twice in the pattern. An optional named inline constraint is either a
					// primary key or a references clause with on update and on delete rules.
					var fMatch = Regex.Match(desc,
						@"(?<name>""\w+""|[A-Za-z_][\w_]*)\s+(?<type>[A-Za-z]+(?:\(\d+\))?)(?:\s+default\s+(?<def>'[^']+'|[^ ]+))?(?:\s+(?<n>not null|null))?(?:\s+default\s+(?<def>'[^']+'|[^ ]+))?(?:\s+constraint (?<constraint>[A-Za-z_][\w_]*)\s+(?:(?<ctype>primary key)|(?<ctype>references)\s+(?<reftable>[A-Za-z_][\w_]*)(?:\s+on update\s+(?<update>cascade|restrict|set null|set default|no action))?(?:\s+on delete\s+(?<delete>cascade|restrict|set null|set default|no action))?))?",
						RegexOptions.IgnoreCase | RegexOptions.Singleline, TimeSpan.FromSeconds(5));
					if (!fMatch.Success)
					{
						System.Diagnostics.Debugger.Break();
						continue;
					}

					var name = fMatch.Groups["name"].Value;
					if (name.StartsWith("\"") && name.EndsWith("\"")) name = name.Substring(1, name.Length - 2);
					var type = fMatch.Groups["type"].Value;
					// A column is nullable unless it says "not null"; an inline primary key clears
					// this below.
					var nullable = !fMatch.Groups["n"].Success || "null".Equals(fMatch.Groups["n"].Value, StringComparison.OrdinalIgnoreCase);
					var isPk = false; 
					if (fMatch.Groups["ctype"].Success)
					{
						if ("primary key".Equals(fMatch.Groups["ctype"].Value, StringComparison.OrdinalIgnoreCase))
						{
							isPk = true;
							nullable = false;
							pkName = fMatch.Groups["constraint"].Value;
						}
						else if ("references".Equals(fMatch.Groups["ctype"].Value, StringComparison.OrdinalIgnoreCase))
						{
							// The parent column is left null here and resolved in
							// ReadDbStructureAsync once all tables are parsed. Columns that share
							// a constraint name are grouped as pairs of one foreign key.
							var pair = new DbForeignKey.DbFieldPair(null, name);
							var fkName = fMatch.Groups["constraint"].Value;
							var fk = foreignKeys.FirstOrDefault(x => x.FkName == fkName);
							if (fk == null)
							{
								// Missing on update or on delete clauses give empty strings, which
								// ParseConstraintRule turns into NoAction.
								fk = new DbForeignKey(fkName, fMatch.Groups["reftable"].Value, pair, 
									ParseConstraintRule(fMatch.Groups["update"].Value), 
									ParseConstraintRule(fMatch.Groups["delete"].Value));
								foreignKeys.Add(fk);
							}
							else
							{
								fk.AddPair(parentFieldColumnName: null, ownFieldColumnName: name);
							}
						}
						else
						{
							System.Diagnostics.Debugger.Break();
						}
					}

					// -1 means no length; "varchar(50)" gives 50.
					int maxLength = -1;
					if (type.Contains("("))
					{
						var dMatch = Regex.Match(type, @"\(\s*(?<num>\d+)\s*\)");
						if (dMatch.Success && int.TryParse(dMatch.Groups["num"].Value, out var x) ) maxLength = x;
					}

					var clrType = GetClrType(type, nullable);
					object defaultValue = null;

					if (fMatch.Groups["def"].Success)
					{
						defaultValue = fMatch.Groups["def"].Value;
						// Text columns already have a string type, so their defaults keep the
						// quotes, e.g. "'abc'". Other types strip the quotes and convert. If
						// conversion throws, the text stays as the default.
						if (defaultValue is string && defaultValue.GetType() != clrType)
						{
							if (defaultValue is string s && s.StartsWith("'") && s.EndsWith("'")) defaultValue = s.Substring(1, s.Length - 2);
							try
							{
								if (clrType == typeof(bool) && bool.TryParse(defaultValue.ToString(), out var z)) defaultValue = z;
								else if (clrType == typeof(bool?) && bool.TryParse(defaultValue.ToString(), out z)) defaultValue = z;
								else if (clrType == typeof(Guid) && Guid.TryParse(defaultValue.ToString(), out var z1)) defaultValue = z1;
								else if (clrType == typeof(Guid?) && Guid.TryParse(defaultValue.ToString(), out z1)) defaultValue = z1;
								else if (clrType == typeof(int?) && int.TryParse(defaultValue.ToString(), out var z2)) defaultValue = z2;
								else defaultValue = Convert.ChangeType(defaultValue, clrType);
							}
							catch
							{
								// ignored
							}
						}
					}

					// Precision, scale and generation are not read from the CREATE text, so parsed
					// fields always carry null, null and false.
					int? numericPrecision = null;
					int? numericScale = null;
					bool isDbGenerated = false;

					var field = new DbFieldSchema(SqlDialectEnum.SqLite, name, clrType, null, isPk, nullable, maxLength, IsFixedLength(type), numericPrecision, numericScale, isDbGenerated, order, defaultValue, null, type);
					fields.Add(field);
				}

				var table = new DbTableSchema(null, null, tableName, fields, foreignKeys, null, null, false, null, TableTypeEnum.Ordinary, null, null, null, null, null, null) { PrimaryKeyName = pkName };
				return table;
			}
			catch (RegexMatchTimeoutException)
			{
				System.Diagnostics.Debugger.Break();
			}
			// Reached only after a regex timeout.
			return null;
		}

		public async Task CollectIndexesAsync(DbConnection conn, DbTableSchema dbTable, CancellationToken ct)
		{
			var indexes = new List<DbIndexSchema>();
			
			// Automatic indexes have NULL sql and are excluded; the table name is bound as a
			// parameter.
			var command = conn.Command(@"select * from sqlite_master
where type='index' and sql is not NULL and tbl_name=@tableName").Parameter("tableName", dbTable.TableName);
			
			await using (command.ConfigureAwait(false))
			{
				var reader = await command.ExecuteReaderAsync(ct).ConfigureAwait(false);
				await using (reader.ConfigureAwait(false))
				{
					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						string indexName = reader["name"].ToString();
						// The index named like the primary-key constraint is not reported as a
						// separate index.
						if (dbTable.PrimaryKeyName == indexName)
						{
							continue;
						}
						string definition = reader["sql"].ToString();
						DbIndexSchema index = DbIndexSchema.Parse(indexName, definition);
						if (index != null)
						{
							indexes.Add(index);
						}
					}
				}
			}
			
			// Replaces any earlier Indexes on the table; unparseable definitions are dropped.
			dbTable.Indexes = indexes.ToArray();
		}

		private static DbConstraintRuleEnum ParseConstraintRule(string stringConstraint)
		{
			// Matches case-insensitively; null, empty or unknown text yields NoAction.
			switch (stringConstraint?.ToUpperInvariant())
			{
				case "NO ACTION": return DbConstraintRuleEnum.NoAction;
				case "CASCADE": return DbConstraintRuleEnum.Cascade;
				case "RESTRICT": return DbConstraintRuleEnum.Restrict;
				case "SET NULL": return DbConstraintRuleEnum.SetNull;
				case "SET DEFAULT": return DbConstraintRuleEnum.SetDefault;
				default: return DbConstraintRuleEnum.NoAction;
			}
		}

		public string CreateTableSql(DbTableSchema table)
		{
			var primaryKeyColumns = new List<string>();
			var sb = new StringBuilder();
			// A single key column is declared inline; two or more are gathered and emitted as a
			// table constraint after the columns.
			var oneFieldPk = table.Fields.Count(x => x.IsKey) == 1;
			var tableName = DbReservedWord.QuoteReservedWord(table.TableName, Dialect);
			sb.AppendFormat("CREATE TABLE {0} (\r\n", tableName);
			var fd = false;
			foreach (var field in table.Fields.OrderBy(x => x.Order))
			{
				if (fd) sb.AppendLine(","); else fd = true;
				FieldDescriptionSql(sb, table.TableName, field, oneFieldPk, primaryKeyColumns);
			}

			if (primaryKeyColumns.Count > 1)
			{
				if (fd) sb.AppendLine(","); else fd = true;
				// For key columns A and B on table Orders this appends "CONSTRAINT orders_pk
				// PRIMARY KEY (A,B)". The column names are already quoted, but the table part of
				// the name is only lower-cased.
				sb.AppendFormat("CONSTRAINT {0}_pk PRIMARY KEY ({1})", table.TableName.ToLowerInvariant(),
					string.Join(",", primaryKeyColumns));
			}

			sb.AppendLine(");");

			if (table.Indexes?.Length > 0)
			{
				foreach (var index in table.Indexes)
				{
					// Only unique indexes are emitted with the table; each one is preceded by its
					// own drop-if-exists.
					if (index.IsUnique)
						sb.AppendLine(CreateIndexSql(table, index)); // works same for SQLite
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Writes "name type [CONSTRAINT t_pk PRIMARY KEY [AUTOINCREMENT]] [NOT] NULL [DEFAULT v]".
		/// For example: "Id integer CONSTRAINT orders_pk PRIMARY KEY AUTOINCREMENT NOT NULL".
		/// </summary>
		private static void FieldDescriptionSql(StringBuilder sb, string tableName, DbFieldSchema field, bool oneFieldPk,
			ICollection<string> primaryKeyColumns)
		{
			var fieldName = DbReservedWord.QuoteReservedWord(field.ColumnName, SqlDialectEnum.SqLite);
			sb.AppendFormat("{0} ", fieldName);

			sb.Append(field.DbDataType);

			if (field.IsKey)
			{
				if (oneFieldPk)
				{
					sb.AppendFormat(" CONSTRAINT {0}_pk PRIMARY KEY", tableName.ToLowerInvariant());
					if (field.IsDbGenerated) sb.Append(" AUTOINCREMENT");
				}
				else
				{
					// With a null list, as AddFieldsSql passes, a key column gets no key text at
					// all.
					primaryKeyColumns?.Add(fieldName);
				}
			}

			if (!field.IsNullable) sb.Append(" NOT");

			sb.Append(" NULL");

			if (field.DefaultValueAsString != null)
				sb.AppendFormat(" DEFAULT {0}", field.DefaultValueAsString);
		}

		public string CreateIndexSql(DbTableSchema table, DbIndexSchema index)
		{
			var indexSql = new StringBuilder();
			// Dropping first lets the same script recreate an index that already exists. Index and
			// column names are written without quoting.
			indexSql.Append("drop index if exists ").Append(index.IndexName).AppendLine(";");
			indexSql.Append("create ");
			if (index.IsUnique) indexSql.Append("unique ");
			indexSql.Append("index ");
			indexSql.Append(index.IndexName);
			indexSql.Append(" on ").Append(DbReservedWord.QuoteReservedWord(table.TableName, Dialect)).Append(" (");
			bool first = true;
			foreach (var indexColumn in index.Columns.OrderBy(x => x.Order))
			{
				if (first)
				{
					first = false;
				}
				else
				{
					indexSql.Append(", ");
				}
				indexSql.Append(indexColumn.Name);
				// A null IsDesc counts as ascending.
				indexSql.Append(indexColumn.IsDesc == true ? " desc" : " asc");
			}
			indexSql.Append(");");

			return indexSql.ToString();
		}

		public string DropIndexSql(string indexName)
		{
			return "drop index " + indexName + ";";
		}

		public string ChangeDefaultValueSql(DbSchemaComparisonResult.WrongFieldType fieldType)
		{
			return
				"NOTE: Default value change is not implemented for SqLite. This should be done by creating a new table.";
		}

		public string ChangeNullableSql(DbSchemaComparisonResult.WrongFieldType fieldType)
		{
			return
				"NOTE: Nullable state change is not implemented for SqLite. This should be done by creating a new table.";
		}

		public string ChangeFieldTypeSql(DbSchemaComparisonResult.WrongFieldType fieldType, string partitionTableName)
		{
			return
				"NOTE: Field type change is not implemented for SqLite. This should be done by creating a new table.";
		}

		public string AddFieldsSql(string tableName, DbFieldSchema[] tableFields)
		{
			var sb = new StringBuilder();
			foreach (var field in tableFields)
			{
				sb.Append("alter table ");
				sb.Append(DbReservedWord.QuoteReservedWord(tableName, Dialect));
				sb.Append(" add ");
				// Each field gets its own ALTER statement; passing false and null keeps
				// primary-key text out of added columns.
				FieldDescriptionSql(sb, tableName, field, false, null);
				sb.AppendLine(";");
			}

			return sb.ToString();
		}

		public string DropTableSql(string tableName)
		{
			return "drop table " + DbReservedWord.QuoteReservedWord(tableName, Dialect) + ";";
		}

		public string DropFieldSql(string tableName, string columnName)
		{
			return $"alter table {DbReservedWord.QuoteReservedWord(tableName, Dialect)} drop column {DbReservedWord.QuoteReservedWord(columnName, Dialect)};";
		}

		public string CreatePrimaryKeySql(DbSchemaComparisonResult.UnequalPrimaryKey missedPrimaryKey)
		{
			// The note differs only by whether the comparison found an existing key name.
			bool needDropKey = !string.IsNullOrWhiteSpace(missedPrimaryKey.ExistKeyName);
			if (needDropKey)
				return "NOTE: Changing of Primary Keys is not implemented for SqLite";
			else
				return "NOTE: Creating of Primary Keys is not implemented for SqLite";
		}

		public string CreatePrimaryKeySql(DbTableSchema table)
		{
			return "NOTE: Creating of Primary Keys is not implemented for SqLite";
		}

		public string DropPrimaryKeySql(DbTableSchema table)
		{
			return "NOTE: Creating of Primary Keys is not implemented for SqLite";
		}
		
		public bool UseTablePartitions => false;
		
		public string CreatePartitionSql(DbDateRangePartitionSchema table)
		{
			return null;
		}
		
		public string[] AttachPartitions(DbTableSchema[] partitionTableNames)
		{
			return null;
		}

		public string[] DetachPartitions(DbTableSchema[] partitionTableNames)
		{
			return null;
		}
		
		public string RenameTableWithSuffix(DbTableSchema table, string tableSuffix)
		{
			// Names are not quoted here; "orders" with suffix "_old" gives "alter table orders
			// rename to orders_old;".
			return $"alter table {table.TableName} rename to {table.TableName}{tableSuffix};";
		}
		
		public string FixTableOwnerSql(DbSchemaComparisonResult.FixTableOwner fixTableOwner)
		{
			return "NOTE: This method is not implemented for SQLite.";
		}

		public DbFieldSchema GetDbFieldSchema(string columnName, Type runtimeValueType, string runtimeMemberName, bool isNullable,
			DbBackendColumnAttribute dbFieldAttr)
		{
			// ConvertTo, when set, replaces the runtime type only for the database type name.
			// Precision and scale are stored on the field but passed as null to GetDbTypeName.
			return new DbFieldSchema(Dialect, columnName, runtimeValueType, runtimeMemberName, dbFieldAttr.IsKey,
				isNullable,
				dbFieldAttr.MaxLength, dbFieldAttr.FixedLength, dbFieldAttr.NumericPrecision, dbFieldAttr.NumericScale,
				dbFieldAttr.IsDbAutogenerate,
				dbFieldAttr.Order, dbFieldAttr.Default, dbFieldAttr.ConvertTo,
				GetDbTypeName(dbFieldAttr.ConvertTo ?? runtimeValueType, dbFieldAttr.IsKey, dbFieldAttr.IsDbAutogenerate,
					dbFieldAttr.MaxLength,
					dbFieldAttr.FixedLength, null, null, dbFieldAttr.DateTimeKindProcessing));
		}

		public Task<DbDateRangePartitionSchema[]> FindTablePartitionsAsync(DbConnection conn, string baseTableSchema, string baseTableName, CancellationToken ct)
		{
			// SQLite tables have no partitions here, so lookup yields an empty array and dropping
			// reports false.
			return Task.FromResult(System.Array.Empty<DbDateRangePartitionSchema>());
		}

		public Task<bool> DropPartitionAsync(DbConnection conn, DbDateRangePartitionSchema partition, CancellationToken ct)
		{
			return Task.FromResult(false);
		}

		public string AttachPartitionSql(DbDateRangePartitionSchema partition)
		{
			return null;
		}

		#region Utils

		/// <summary>
		/// Order matters: ReplaceTypeStrings stops at the first variant contained. "integer" is
		/// listed before "int", so "integer" is left as it is.
		/// </summary>
		private static readonly MapPair[] TypesMap = new MapPair[]
		{
			new MapPair("varchar(2147483647)", "text"),
			new MapPair("integer", "integer"),
			new MapPair("smallint", "integer"),
			new MapPair("tinyint", "integer"),
			new MapPair("bigint", "integer"),
			new MapPair("int", "integer")
		};

		/// <summary>
		/// Replaces the first contained variant with its base name. "smallint" becomes "integer",
		/// and "varchar(2147483647)" becomes "text".
		/// </summary>
		internal static string ReplaceTypeStrings(string s)
		{
			foreach (var pair in TypesMap)
			{
				if (s.Contains(pair.Variant))
				{
					s = s.Replace(pair.Variant, pair.Base);
					break; //Only 1 variant is possbile
				}
			}

			return s;
		}

		/// <summary>
		/// Cuts at the first "::" when it is not at index 0, then removes one pair of outer single
		/// quotes. "'abc'::text" becomes "abc"; null stays null.
		/// </summary>
		internal static object CleanPostgresDefaultValue(object o)
		{
			var s = (string)o;
			var pos = s?.IndexOf("::", StringComparison.Ordinal) ?? -1;
			if (pos > 0) s = s.Substring(0, pos);
			if (s?.StartsWith("'") == true && s.EndsWith("'")) s = s.Substring(1, s.Length - 2);
			o = s;
			return o;
		}

		#endregion

	}
}
