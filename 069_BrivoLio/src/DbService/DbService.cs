/*
 * Keeps a database schema in line with the program's persistent classes. ReflectDbStructure builds
 * a reference DbSchema from attributes on classes implementing IPersistentObject. CompareSchemes
 * diffs that reference against a schema read from the database and returns a
 * DbSchemaComparisonResult. The Db*Async methods turn each list of differences into SQL from the
 * dialect helper, then run it or just collect it. DbVerifyAndFixAsync drives the whole pass under
 * a lock file, in a fixed order of steps, re-reading the database after steps that change it and
 * gathering every step's text lines into one output log. Two helpers read and write a schema hash
 * in the tgconfiguration table.
 */
#nullable enable
using System.Data.Common;
using System.Diagnostics;
using System.Reflection;
using System.Text;

using Npgsql;

using Serilog;
using SerilogTracing;

using BrivoLio.DbService.Helpers;
using BelbeRix;

namespace BrivoLio.DbService;

public static class DbService
{
	/// <summary>
	/// Separator that SQL producers put between statements. DoCommandTextAsync splits on it and
	/// runs each piece as its own command, while a dry run records the text unsplit. The newlines
	/// around the marker are part of the separator, so a marker without them does not split
	/// anything.
	/// </summary>
	public const string NewStatementMark = "\n--new statement\n";

	/// <summary>
	/// Builds the reference schema from code in two passes. The first pass makes one DbTableSchema
	/// per concrete persistent class, collecting fields, indexes and foreign-key prototypes by
	/// walking from the class up through all its base classes. The second pass resolves the
	/// prototypes against the collected tables into named DbForeignKey objects. Prototypes that
	/// cannot be resolved become notes in the returned schema.
	/// </summary>
	public static DbSchema ReflectDbStructure(SqlDialectEnum sqlDialect)
	{
		// Tables are collected in discovery order and sorted by name only when the schema is built
		// at the end.
		List<DbTableSchema> dbTables = [];
		// Unresolved foreign-key prototypes keyed by table name. They can only be resolved once
		// every table, and so every parent key field, is known.
		Dictionary<string, DbForeignKeyPrototype[]> dbForeignKeys = [];
		// Candidates are types matching the listed name prefixes that derive from
		// IPersistentObject. Abstract ones are skipped just below, so they never get a table of
		// their own.
		foreach (var persistentTypeInfo in ReflectionFinder.CollectAllSubclassTypeInfo(["EVDEFEN.", "VCard", "IPC.", "WebLog."], typeof(IPersistentObject)))
		{
			if (persistentTypeInfo.IsAbstract)
			{
				continue;
			}

			// The attribute declared directly on the class wins unless it is absent or marked
			// DoNotCreate; in either case the inherited lookup is tried, so a class can take its
			// table name from a base class. If the attribute finally found still says DoNotCreate,
			// the class gets no table.
			if (persistentTypeInfo.GetCustomAttributes(typeof(DbBackendTableAttribute), false).FirstOrDefault() is not DbBackendTableAttribute tableAttribute || tableAttribute.DoNotCreate)
			{
				tableAttribute = persistentTypeInfo.GetCustomAttributes(typeof(DbBackendTableAttribute), true).FirstOrDefault() as DbBackendTableAttribute;
			}

			if (tableAttribute?.DoNotCreate ?? false)
			{
				continue;
			}

			// Without an attribute, the class name is the table name.
			var tableName = tableAttribute?.TableName ?? persistentTypeInfo.Name;
			if(sqlDialect == SqlDialectEnum.PostgreSql) tableName = tableName.ToLowerInvariant();
			// On PostgreSQL names are lower-cased first, so "Orders" and "orders" collide there. A
			// type whose table name is already collected is skipped, and the first one found keeps
			// the name.
			if(dbTables.Any(x=>x.TableName == tableName)) continue;
			// Becomes true when any class in the hierarchy has a static member carrying
			// DbBackendCreateTableSqlMethodAttribute. The flag is handed to the table schema
			// constructor.
			var aDateRangeOrHasSubTables = false;
			List<DbFieldSchema> dbFields = [];
			List<DbForeignKeyPrototype> forgnKeys = [];
			List<DbIndexSchema> dbIndexes = [];
			var type = persistentTypeInfo.AsType();
			// Stays null until a hierarchy level declares partitioning columns. It then holds
			// their names in order, together with the partitioning type.
			string[]? dbPartitionRangeFields = null;
			DbDateRangePartitioningTypeEnum? dbDateRangePartitioningType = null;
			// Walks from the class itself up to System.Object, whose BaseType is null and ends the
			// loop. GetMembers also returns inherited public members, so a base member can appear
			// on several levels. ReflectFields drops repeats by column name, which means the most
			// derived declaration wins.
			while (type != null)
			{
				// Properties and fields of any visibility are collected. Methods and other member
				// kinds are ignored.
				var properties = type.GetMembers(BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)
					.Where(x => x is PropertyInfo || x is FieldInfo).ToArray();
				// Only members that produced a new, used column at this level come back. Foreign
				// keys and indexes are therefore reflected for those members alone.
				var reflectedFields = ReflectFields(sqlDialect, dbFields, properties, tableName);
				ReflectForeignKeys(forgnKeys, reflectedFields);
				// Class-level DbIndexEx attributes name their columns directly. Only those for the
				// requested dialect are kept, column order follows array position (0, 1, 2 and so
				// on), and these indexes are never unique.
				var classIndexExes = type.GetCustomAttributes(typeof(DbIndexExAttribute), true)
					.OfType<DbIndexExAttribute>().ToArray();
				foreach (var indexAttr in classIndexExes)
				{
					if(indexAttr.SqlDialect != sqlDialect) continue;
					// Example: table "Orders" with suffix "date" or "_date" gives
					// "idx_orders_date" either way. The whole name is lower-cased, even for MS
					// SQL.
					var indexName = $"idx_{tableName}{(indexAttr.IndexSuffix.StartsWith("_") ? indexAttr.IndexSuffix : $"_{indexAttr.IndexSuffix}")}".ToLowerInvariant();
					var cols = new DbIndexSchema.ColumnDef[indexAttr.Columns.Length];
					for(int ix = 0; ix < indexAttr.Columns.Length; ix++)
					{
						cols[ix] = new DbIndexSchema.ColumnDef(ix, indexAttr.Columns[ix], null, null, false);
					}
					dbIndexes.Add(new DbIndexSchema(indexName, false, cols, null, indexAttr.Method));
				}

				ReflectIndexes(dbIndexes, reflectedFields, tableName, dbFields);
				// Static members are scanned on every level, so a creation-SQL method declared on
				// a base class also sets the flag.
				var staticProps = type.GetMembers(BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.InvokeMethod);
				if (staticProps.Any(x =>
						x.GetCustomAttributes(typeof(DbBackendCreateTableSqlMethodAttribute), true).Any()))
					aDateRangeOrHasSubTables = true;
				// Partitioning is taken from the first level, counting from the most derived
				// class, that declares any. Once a type is found, higher base classes are no
				// longer consulted.
				if(!dbDateRangePartitioningType.HasValue) 
					dbPartitionRangeFields = ReflectDateRangePartitioning(reflectedFields, dbFields, out dbDateRangePartitioningType);
				type = type.BaseType!;
			}

			// Fields marked unused were kept only to reserve their column name against same-named
			// base-class members. They leave the table here.
			dbFields.RemoveAll(x => x.Unused);

			foreach (var index in dbIndexes)
			{
				index.NormalizeColumns();
			}

			// Only tables with prototypes get an entry, and the second pass looks that entry up by
			// table name.
			if (forgnKeys.Count > 0)
				dbForeignKeys.Add(tableName, forgnKeys.ToArray());
			dbTables.Add(new(
				persistentTypeInfo.AsType(), null, tableName, dbFields, null, dbIndexes, null, aDateRangeOrHasSubTables
				, null, TableTypeEnum.Ordinary, dbPartitionRangeFields, null, dbDateRangePartitioningType
			));
		}

		// Second pass: now that every table and key field exists, each prototype is resolved into
		// a DbForeignKey.
		foreach (var dbTable in dbTables)
		{
			var fkList = new List<DbForeignKey>();
			// Tables without prototypes are left untouched.
			if(!dbForeignKeys.TryGetValue(dbTable.TableName, out var fks))continue;
			foreach (var fk in fks)
			{
				// find parent table to find field of foreign key:
				var parentTable = dbTables.FirstOrDefault(x => fk.ParentType == x.PersistentType);
				// A parent type without a table, for example an abstract or DoNotCreate class,
				// leaves problem text on the prototype. That text is collected into the schema
				// notes below.
				if (parentTable == null)
				{
					fk.Problem = $"Cannot find table for type {fk.ParentType.ShortName()}";
					continue;
				}

				// With no ParentKeyPropertyName, the parent's first key field is used. Otherwise
				// the key field whose member name matches is used.
				var parentField = parentTable.KeyFields.FirstOrDefault(x =>
					string.IsNullOrWhiteSpace(fk.ParentKeyPropertyName) ||
					fk.ParentKeyPropertyName == x.RuntimeMemberName);
				if (parentField == null)
				{
					fk.Problem = $"Cannot find parent table key field for {fk.ParentKeyPropertyName}";
					continue;
				}

				// The child column is looked up by member name. A member whose column was dropped
				// as unused, or skipped as a duplicate column, is therefore not found.
				var field = dbTable.Fields.FirstOrDefault(x => fk.MemberName == x.RuntimeMemberName);
				if (field == null)
				{
					fk.Problem = $"Cannot find table field for {fk.MemberName}";
					continue;
				}

				// Example: table "orderline", parent "orders" and suffix "_ord" give
				// "fk_orderline_orders_ord". Suffix "ord" gives the same name.
				var fkName =
					$"fk_{dbTable.TableName}_{parentTable.TableName}_{(fk.FkSuffix.StartsWith("_") ? fk.FkSuffix.Substring(1) : fk.FkSuffix)}";
				// Prototypes sharing a name become one composite key. The first creates it, and
				// later ones add a parent/child column pair in the order the members were
				// reflected.
				var fkSchema = fkList.FirstOrDefault(x => x.FkName == fkName);
				if (fkSchema == null)
				{
					
					// The first pair fixes the parent table and the update and delete rules for
					// the whole key.
					fkList.Add(new DbForeignKey(fkName,parentTable.TableName, new DbForeignKey.DbFieldPair(parentField.ColumnName, field.ColumnName), fk.UpdateRule, fk.DeleteRule));
					continue;
				}
				fkSchema.AddPair(parentField.ColumnName, field.ColumnName);
			}

			// Replaces the table's foreign keys with the resolved ones. Prototypes that failed
			// contribute nothing here.
			dbTable.ForeignKeys = fkList.ToArray();
		}
		// Control scripts are found with a single prefix and sorted by the Order/Name key. For
		// example, Order 2 "b" gives "002b", which sorts before Order 10 "a" as "010a". The
		// ordering stays numeric while Order is between 0 and 999.
		var controlScripts = ReflectionFinder.CollectAllSubclassTypes<ControlScriptBase>("EVDEFEN.");
		var notes = new List<string>();
		// Notes list every prototype that failed to resolve, by table and suffix. The notes array
		// is null when there are none.
		foreach (var fks in dbForeignKeys)
		{
			foreach (var fk in fks.Value)
			{
				if(string.IsNullOrEmpty(fk.Problem))continue;
				notes.Add($"Table:{fks.Key} FK:{fk.FkSuffix} - {fk.Problem}");
			}
		}

		var dbStructure = new DbSchema(SqlDialectEnum.MSSql, dbTables.OrderBy(x=>x.TableName), "Code reflection", controlScripts.OrderBy(x => $"{x.Order:000}{x.Name}").ToArray(), null, notes.Count==0 ? null : notes.ToArray());
		return dbStructure;
	}

	/// <summary>
	/// Gathers the members carrying DbDateRangePartitioningAttribute, declared or inherited, as
	/// ordered column names and reports the partitioning type. With several such members, the type
	/// of the last one seen wins. With none, both the result and the type are null.
	/// </summary>
	private static string[]? ReflectDateRangePartitioning(MemberInfo[] members, IReadOnlyCollection<DbFieldSchema> fields
		, out DbDateRangePartitioningTypeEnum? dateRangePartitioningType)
	{
		// Reset first, so every exit leaves it null unless a partitioning member is found.
		dateRangePartitioningType = null;
		var dbPartitionRangeFields = new List<DbIndexSchema.ColumnDef>();
		foreach (var member in members)
		{
			if (member.GetCustomAttributes(typeof(DbDateRangePartitioningAttribute), false).FirstOrDefault() is not
				    DbDateRangePartitioningAttribute indexAttr)
			{
				indexAttr = member.GetCustomAttributes(typeof(DbDateRangePartitioningAttribute), true)
					.FirstOrDefault() as DbDateRangePartitioningAttribute;
			}

			if (indexAttr == null) continue;
			// First throws if no field has this member name. The members passed in are those
			// ReflectFields just added, so their field is present.
			var field = fields.First(x => x.RuntimeMemberName == member.Name);
			dbPartitionRangeFields.Add(new DbIndexSchema.ColumnDef(indexAttr.Order, field.ColumnName, null, null, false));
			dateRangePartitioningType = indexAttr.PartitioningType;
		}

		if (dbPartitionRangeFields.Count == 0) return null;
		// Columns are sorted by the Order/Name key and only names are returned. For example, Order
		// 1 "b" and Order 0 "z" give ["z", "b"].
		return dbPartitionRangeFields.OrderBy(x => $"{x.Order:000}{x.Name}").Select(x=>x.Name).ToArray();
	}

	/// <summary>
	/// Adds one index per index name found on the members. Members that share a name are merged
	/// into a multi-column index.
	/// </summary>
	private static void ReflectIndexes(List<DbIndexSchema> indexes, MemberInfo[] members, string tableName
		, List<DbFieldSchema> fields)
	{
		// Find indexes
		foreach (var member in members)
		{
			// Declared attributes are read first, and inherited ones only if there are none. A
			// failure on the inherited read is logged and treated as no index, so it does not
			// abort the reflection.
			var indexAttributes = member.GetCustomAttributes<DbIndexAttribute>(false).ToArray();
			if (indexAttributes.Length == 0)
			{
				try
				{
					indexAttributes = member.GetCustomAttributes<DbIndexAttribute>(true).ToArray();
				}
				catch (Exception e)
				{
					Log.ForContext(typeof(DbService)).Error(e,"GetCustomAttributes<DbIndexAttribute> for property {Type}.{Name}",member.DeclaringType?.FullName, member.Name);
				}
			}

			if (indexAttributes.Length == 0) continue;

			// Column attributes are read here only for case sensitivity. If the inherited read
			// fails, the array stays empty and the index columns are upper-cased.
			var attrs = member.GetCustomAttributes<DbBackendColumnAttribute>(false).ToArray();
			if (attrs.Length == 0)
			{
				try
				{
					attrs = member.GetCustomAttributes<DbBackendColumnAttribute>(true).ToArray();
				}
				catch (Exception e)
				{
					Log.ForContext(typeof(DbService)).Error(e,"GetCustomAttributes<DbBackendColumnAttribute> for {Name}",member.Name);
				}
			}
			// Index columns of a column marked case sensitive are created without upper-casing.
			// All other columns get useUpperCase.
			var caseAsIs = attrs.Any(x => x.IsCaseSensitive);

			foreach (DbIndexAttribute indexAttr in indexAttributes)
			{
				// Looked up by member name. ReflectFields just added this member's field, so First
				// finds it.
				var fld = fields.First(x => x.RuntimeMemberName == member.Name);
				var indexName = $"idx_{tableName}{(indexAttr.IndexSuffix.StartsWith("_") ? indexAttr.IndexSuffix : $"_{indexAttr.IndexSuffix}")}".ToLowerInvariant();
				var existingIndex = indexes.FirstOrDefault(x => x.IndexName == indexName);
				// A new name starts a one-column index that takes the attribute's uniqueness,
				// condition and method.
				if (existingIndex == null)
					indexes.Add(new(indexName, indexAttr.IsUnique, [
						new DbIndexSchema.ColumnDef(indexAttr.Order, fld.ColumnName, indexAttr.IsDescendant, indexAttr.Collate, useUpperCase:!caseAsIs)
					], indexAttr.IndexCondition, indexAttr.Method));
				else if (existingIndex.Columns.All(x => x.Name != fld.ColumnName))
				{
					// An existing name gains this column unless it already has it. The index is
					// rebuilt: it is unique if either side is, its columns are resorted by the
					// Order/Name key, and the first non-null condition and method are kept.
					// Example: Order 1 "b" joining Order 0 "a" gives columns a, b.
					indexes.Remove(existingIndex);
					indexes.Add(new DbIndexSchema(indexName, existingIndex.IsUnique || indexAttr.IsUnique,
						existingIndex.Columns.Concat([
							new DbIndexSchema.ColumnDef(indexAttr.Order, fld.ColumnName, indexAttr.IsDescendant, indexAttr.Collate, useUpperCase:!caseAsIs)
						]).OrderBy(x => $"{x.Order:000}{x.Name}").ToArray(),
						existingIndex.IndexCondition ?? indexAttr.IndexCondition,
						existingIndex.Method ?? indexAttr.Method));
				}
			}
		}
	}

	/// <summary>
	/// Turns each member's DbForeignKeyAttribute, declared or inherited, into a prototype holding
	/// the suffix, parent type, parent key member, member name and rules. The key name and columns
	/// are resolved later in ReflectDbStructure.
	/// </summary>
	private static void ReflectForeignKeys(List<DbForeignKeyPrototype> foreignKeys, MemberInfo[] members)
	{
		foreach (var member in members)
		{
			if (member.GetCustomAttributes(typeof(DbForeignKeyAttribute), false).FirstOrDefault() is not
				    DbForeignKeyAttribute indexAttr)
			{
				indexAttr = member.GetCustomAttributes(typeof(DbForeignKeyAttribute), true).FirstOrDefault() as
					DbForeignKeyAttribute;
			}

			if (indexAttr == null) continue;
			foreignKeys.Add(new DbForeignKeyPrototype(indexAttr.KeySuffix, indexAttr.ParentType, indexAttr.ParentKeyPropertyName, member.Name, indexAttr.UpdateRule, indexAttr.DeleteRule));
		}
	}

	/// <summary>
	/// Adds a DbFieldSchema for every member with a DbBackendColumnAttribute that applies to this
	/// table, and returns the members whose column is in use.
	/// </summary>
	private static MemberInfo[] ReflectFields(SqlDialectEnum sqlDialect, List<DbFieldSchema> fields, MemberInfo[] members, string tableName)
	{
		// Collects only members that produced a used column here. Skipped and unused members stay
		// out.
		var usedMembers = new List<MemberInfo>();
		foreach (var field in members)
		{
			// An attribute tied to another table (TableName set and different, ignoring case) is
			// treated like a missing one and the inherited lookup is tried. If that attribute also
			// names another table, the member is skipped, so a member can map to a column in the
			// named table alone.
			if (field.GetCustomAttributes(typeof(DbBackendColumnAttribute), false).FirstOrDefault() is not DbBackendColumnAttribute dbFieldAttr
			    || (!string.IsNullOrWhiteSpace(dbFieldAttr.TableName) && !string.Equals(dbFieldAttr.TableName, tableName, StringComparison.OrdinalIgnoreCase)))
			{
				dbFieldAttr = field.GetCustomAttributes(typeof(DbBackendColumnAttribute), true)
					.FirstOrDefault() as DbBackendColumnAttribute;
			}

			if (dbFieldAttr == null || (!string.IsNullOrWhiteSpace(dbFieldAttr.TableName) && !string.Equals(dbFieldAttr.TableName, tableName, StringComparison.OrdinalIgnoreCase)) ) continue;
			
			// The column name defaults to the member name and is lower-cased on PostgreSQL,
			// matching the table-name rule.
			var columnName = dbFieldAttr.ColumnName ?? field.Name;
			if(sqlDialect == SqlDialectEnum.PostgreSql) columnName = columnName.ToLowerInvariant();
			// A column that already exists, usually one from a more derived class seen earlier in
			// the hierarchy walk, keeps its first definition.
			if(fields.Any(x=>x.ColumnName == columnName))continue;
			
			var fieldInfo = field as FieldInfo;
			var propertyInfo = field as PropertyInfo;
			var type = propertyInfo?.PropertyType ?? fieldInfo?.FieldType ??
			           throw new InvalidOperationException(
				           "No FieldInfo,FieldType never PropertyInfo.PropertyType"); // never
			// ReflectField decides nullability and asks the dialect helper for the column schema.
			var dbField = ReflectField(sqlDialect, columnName, type, field.Name, dbFieldAttr);
			fields.Add(dbField);
			// Columns with UseColumn off are still added, marked Unused, so their name blocks
			// same-named columns from base classes. ReflectDbStructure removes them after the
			// walk. They are not returned, so they get no indexes or foreign keys.
			if (!dbFieldAttr.UseColumn)
			{
				dbField.Unused = true;
				continue;
			}

			usedMembers.Add(field);
		}
		return usedMembers.ToArray();
	}

	/// <summary>
	/// Works out nullability, then has the dialect helper build the column schema from the name,
	/// runtime type, member name, nullability and attribute.
	/// </summary>
	private static DbFieldSchema ReflectField(SqlDialectEnum sqlDialect, string columnName, Type runtimeValueType
		, string runtimeMemberName, DbBackendColumnAttribute dbFieldAttr)
	{
		bool isNullable;
		// Key columns are never nullable. Otherwise: a Nullable<T> type is nullable; attribute
		// IsNullable false is not nullable; a value type, or a ConvertTo value type, is not
		// nullable; anything else is nullable. Examples: int? gives true, int with IsNullable
		// gives false, string with IsNullable gives true, and string without it gives false.
		if (dbFieldAttr.IsKey) isNullable = false;
		else
		{
			if (runtimeValueType.IsNullable()) isNullable = true; // Nullable<...> - can be null
			else if (!dbFieldAttr.IsNullable) isNullable = false;
			else if ((dbFieldAttr.ConvertTo?.IsValueType ?? false) || runtimeValueType.IsValueType) isNullable = false;
			else isNullable = true;
		}

		var fieldRef = DbHelperFabric.DbHelper(sqlDialect)
			.GetDbFieldSchema(columnName, runtimeValueType, runtimeMemberName, isNullable, dbFieldAttr);
		return fieldRef;
	}

	/// <summary>
	/// Compares a reference schema with one read from the database. It returns every difference in
	/// separate lists: missing and extra tables, fields, foreign keys and indexes, wrong field
	/// types, missing or wrong primary keys, partitions to create, scripts not yet applied and
	/// tables needing a new owner. Table and column names match ignoring case. As a side effect,
	/// some reference indexes get IsInvalid set.
	/// </summary>
	public static DbSchemaComparisonResult CompareSchemes(DbSchema referenceSchema, DbSchema dbSchema, string? tableOwner = null)
	{
		// Each list collects one kind of difference, and all of them go into the result
		// constructor at the end.
		var missedTables = new List<DbTableSchema>();
		var partitionTables = new List<DbDateRangePartitionSchema>();
		var missedFieldTables = new List<DbSchemaComparisonResult.UnequalFields>();
		var wrongFieldTypes = new List<DbSchemaComparisonResult.WrongFieldType>();
		var missedForeignKeyTables = new List<DbSchemaComparisonResult.UnequalForeignKeys>();
		var missedIndexTables = new List<DbSchemaComparisonResult.UnequalTableIndexes>();
		var missedPrimaryKeys = new List<DbSchemaComparisonResult.UnequalPrimaryKey>();
		var wrongPrimaryKeys = new List<DbSchemaComparisonResult.UnequalPrimaryKey>();
		var fixOwners = new List<DbSchemaComparisonResult.FixTableOwner>();
		
		// compare tables, fields, primary keys, foreign keys, indexes
		foreach(var refTable in referenceSchema.Tables)
		{
			// find partitions:
			if (refTable.DateRangePartitioningType.HasValue)
			{
				// Sets how many partitions to ensure beyond the current one. A yearly scheme adds
				// next year's only in December, monthly and quarterly schemes add one, and a daily
				// scheme adds seven. Other types add none.
				int futurePartitions = 0;
				switch(refTable.DateRangePartitioningType)
				{
					case DbDateRangePartitioningTypeEnum.Year:
						if(DateTime.UtcNow.Month == 12)
							futurePartitions = 1;
						break;
					case DbDateRangePartitioningTypeEnum.Month:
					case DbDateRangePartitioningTypeEnum.ByQuarter:
						futurePartitions = 1; 
						break;
					case DbDateRangePartitioningTypeEnum.Day:
						futurePartitions = 7;
						break;
				}
				// A table partitioned by date also needs a default partition. It is recognised as
				// a partition with the Default type whose single parent is this table.
				var existPartition = dbSchema.Tables.FirstOrDefault(x =>
					x.TableType == TableTypeEnum.Partition && x.DateRangePartitioningType == DbDateRangePartitioningTypeEnum.Default && x.InheritedFrom?.Length==1 &&
					refTable.TableName.Equals(x.InheritedFrom[0], StringComparison.OrdinalIgnoreCase));
				// A missing default partition is planned with CreateDefault from the reference
				// table's schema and name.
				if (existPartition == null)
				{
					partitionTables.Add(DbDateRangePartitionSchema.CreateDefault(refTable.TableSchema, refTable.TableName));
				}

				// The partition covering the current UTC time is found by its date range, with the
				// from date inclusive and the to date exclusive.
				var existPartitionCur = dbSchema.Tables.FirstOrDefault(x =>
					x.TableType == TableTypeEnum.Partition && x.InheritedFrom?.Length == 1 &&
					refTable.TableName.Equals(x.InheritedFrom[0], StringComparison.OrdinalIgnoreCase) && x.PartitionFromDate <= DateTime.UtcNow && x.PartitionToDate > DateTime.UtcNow);
				// The current partition is built even if it exists, because its end date is the
				// first probe moment for future partitions.
				var currentPartition =
					DbDateRangePartitionSchema.CreateForMoment(refTable.TableSchema, refTable.TableName, refTable.DateRangePartitioningType.Value, DateTime.UtcNow);
				if (existPartitionCur == null)
				{
					partitionTables.Add(currentPartition);
				}

				// Each probe moment is the end of the previous partition. In a daily scheme, the
				// seven days after the current one are checked in turn, and only the partitions
				// missing from the database are listed.
				var moment = currentPartition.ToDate;
				for (int i = 0; i < futurePartitions; i++)
				{
					// Same range test as for the current partition, applied at the probe moment.
					var existPartitionNext = dbSchema.Tables.FirstOrDefault(x =>
						x.TableType == TableTypeEnum.Partition && x.InheritedFrom?.Length == 1 &&
						refTable.TableName.Equals(x.InheritedFrom[0], StringComparison.OrdinalIgnoreCase) &&
						x.PartitionFromDate <= moment && x.PartitionToDate > moment);
					var nextPartition =
						DbDateRangePartitionSchema.CreateForMoment(refTable.TableSchema, refTable.TableName, refTable.DateRangePartitioningType.Value, moment);
					if (existPartitionNext == null)
					{
						partitionTables.Add(nextPartition);
					}

					moment = nextPartition.ToDate;
				}
			}

			// A missing table is listed whole. Its fields, keys, foreign keys and indexes are not
			// checked, so they surface only after the table is created and the database is read
			// again.
			var dbTable = dbSchema.Tables.FirstOrDefault(x =>
				refTable.TableName.Equals(x.TableName, StringComparison.OrdinalIgnoreCase));
			if (dbTable == null)
			{
				missedTables.Add(refTable);
				continue;
			}

			List<DbFieldSchema> missedFields = new List<DbFieldSchema>();
			// Fields are walked from the highest Order down, so missing fields are listed in that
			// order.
			foreach (var refField in refTable.Fields.OrderByDescending(x=>x.Order))
			{
				var dbField = dbTable.Fields.FirstOrDefault(x =>
					refField.ColumnName.Equals(x.ColumnName, StringComparison.OrdinalIgnoreCase));
				if (dbField == null)
				{
					missedFields.Add(refField);
					continue;
				}

				// A field whose type is unknown on either side is never reported as wrong.
				if (dbField.DbDataType == null || refField.DbDataType == null) continue;
				// Type, nullability, generation and default must all match. Any one difference
				// reports the field as wrong.
				if (dbField.EqualDbDataType(refField.DbDataType)
				    && dbField.IsNullable == refField.IsNullable
				    && dbField.IsDbGenerated == refField.IsDbGenerated
				    && dbField.EqualDefaultValues(refField.DefaultValue))
					continue;
				wrongFieldTypes.Add(new DbSchemaComparisonResult.WrongFieldType(dbTable, dbField, refField));
			}

			// Missing fields are grouped per reference table.
			if (missedFields.Count > 0)
				missedFieldTables.Add(new DbSchemaComparisonResult.UnequalFields(refTable, missedFields.ToArray()));

			// Comparing primary keys match by order number
			if (refTable.KeyFields.Length > 0)
			{
				// A reference key with no key at all in the database is missing, not wrong, and
				// goes to its own list, so the two cases are fixed under different flags.
				// Otherwise keys match by position: reference [a, b] against database [b, a] is
				// wrong at position 0, and a different length is also wrong.
				if (dbTable.KeyFields.Length == 0)
				{
					missedPrimaryKeys.Add(new DbSchemaComparisonResult.UnequalPrimaryKey(refTable.TableName, refTable.PrimaryKeyName, refTable.KeyFields, dbTable.PrimaryKeyName, dbTable.KeyFields));
				}
				else
				{
					if (dbTable.KeyFields.Length != refTable.KeyFields.Length)
					{
						wrongPrimaryKeys.Add(new DbSchemaComparisonResult.UnequalPrimaryKey(refTable.TableName, refTable.PrimaryKeyName, refTable.KeyFields, dbTable.PrimaryKeyName, dbTable.KeyFields));
					}
					else
					{
						for (int i = 0; i < refTable.KeyFields.Length; i++)
						{
							var refKeyFld = refTable.KeyFields[i];
							var dbKeyFld = dbTable.KeyFields[i];
							if (!dbKeyFld.ColumnName.Equals(refKeyFld.ColumnName, StringComparison.OrdinalIgnoreCase))
							{
								wrongPrimaryKeys.Add(new DbSchemaComparisonResult.UnequalPrimaryKey(refTable.TableName, refTable.PrimaryKeyName, refTable.KeyFields, dbTable.PrimaryKeyName, dbTable.KeyFields));
								break;
							}
						}
					}
				}
			}

			// Reference foreign keys with no database key equal apart from the name are listed per
			// database table.
			if (refTable.ForeignKeys?.Length > 0)
			{
				List<DbForeignKey> missedFks = [];
				foreach (var refForeignKey in refTable.ForeignKeys)
				{
					if (dbTable.ForeignKeys?.FirstOrDefault(x => x.EqualsWithoutName(refForeignKey)) != null) continue;
					missedFks.Add(refForeignKey);
				}

				if (missedFks.Count > 0)
				{
					missedForeignKeyTables.Add(new DbSchemaComparisonResult.UnequalForeignKeys(dbTable, missedFks.ToArray()));
				}
			}

			if (refTable.Indexes?.Length > 0)
			{
				List<DbIndexSchema> missedIndexes = [];
				foreach (var refIndex in refTable.Indexes)
				{
					// An index matching the reference apart from its name is accepted. If the
					// database marks it invalid on a table that is neither partitioned nor has
					// sub-tables, the reference index is flagged invalid and listed as missing.
					var dbTableIndex = dbTable.Indexes?.FirstOrDefault(x =>
						x.EqualsWithoutName(refIndex, dbSchema.Dialect));
					if (dbTableIndex != null)
					{
						if (dbTableIndex.IsInvalid
						    && dbTable.TableType != TableTypeEnum.Partitioned 
						    && dbTable.TableType != TableTypeEnum.HasSubTables)
						{
							// IsInvalid is set on the reference index object itself, so it stays
							// set in the reference schema after the comparison.
							refIndex.IsInvalid = true;
							missedIndexes.Add(refIndex);
						}
						continue;
					}
					// Indexes that compare by name fall back to a same-named database index, with
					// the same invalid rule.
					if (refIndex.CompareNameInsteadOfColumns)
					{
						dbTableIndex = dbTable.Indexes?.FirstOrDefault(x => string.Equals(x.IndexName, refIndex.IndexName, StringComparison.OrdinalIgnoreCase));
					}

					if (dbTableIndex != null)
					{
						if (dbTableIndex.IsInvalid
						    && dbTable.TableType != TableTypeEnum.Partitioned 
						    && dbTable.TableType != TableTypeEnum.HasSubTables)
						{
							refIndex.IsInvalid = true;
							missedIndexes.Add(refIndex);
						}
						continue;
					}

					// With no match by columns, and none by name where that is allowed, the index
					// is missing.
					missedIndexes.Add(refIndex);
				}

				// Duplicates are removed with the dialect's comparer. The PostgreSQL one keeps the
				// index condition in the comparison; the other ignores it.
				if (missedIndexes.Count > 0)
					missedIndexTables.Add(new DbSchemaComparisonResult.UnequalTableIndexes(dbTable, missedIndexes.Distinct(dbSchema.Dialect == SqlDialectEnum.PostgreSql ? DbIndexSchema.WithoutNameComparer : DbIndexSchema.WithoutNameAndConditionComparer).ToArray()));
			}
		}

		// Second direction: objects that exist in the database but not in the reference.
		var extraTables = new List<DbTableSchema>();
		var extraFields = new List<DbSchemaComparisonResult.UnequalFields>();
		var extraForeignKeyTables = new List<DbSchemaComparisonResult.UnequalForeignKeys>();
		var extraIndexTables = new List<DbSchemaComparisonResult.UnequalTableIndexes>();

		// compare DB tables and their fields with reference table and their fields
		foreach (var dbTable in dbSchema.Tables)
		{
			// An owner fix is listed for every database table, partitions included, whose owner is
			// known and differs from the expected owner. Nothing is listed when the expected owner
			// is "postgres" or not given.
			if (!string.IsNullOrEmpty(tableOwner) && !string.IsNullOrEmpty(dbTable.OwnerName) && tableOwner != "postgres" && dbTable.OwnerName != tableOwner)
			{
				fixOwners.Add(new DbSchemaComparisonResult.FixTableOwner(dbTable, tableOwner));
			}
			
			if (dbTable.TableType is TableTypeEnum.Partition or TableTypeEnum.SubTable)
				continue; // partitions are not supposed to be found in the reference table

			var refTable = referenceSchema.Tables.FirstOrDefault(x =>
				dbTable.TableName.Equals(x.TableName, StringComparison.OrdinalIgnoreCase));
			// A database table absent from the reference is extra.
			if (refTable == null)
			{
				extraTables.Add(dbTable);
				continue;
			}

			List<DbFieldSchema> missedFields = new List<DbFieldSchema>();
			// Extra fields are database columns with no reference column of the same name. They
			// are paired with the reference table.
			foreach (var dbField in dbTable.Fields)
			{
				var refField = refTable.Fields.FirstOrDefault(x =>
					dbField.ColumnName.Equals(x.ColumnName, StringComparison.OrdinalIgnoreCase));
				if (refField == null)
				{
					missedFields.Add(dbField);
				}
			}

			if (missedFields.Count > 0)
				extraFields.Add(new DbSchemaComparisonResult.UnequalFields(refTable, missedFields.ToArray()));

			// Database foreign keys with no reference counterpart, ignoring names, are extra.
			if (dbTable.ForeignKeys?.Length > 0)
			{
				List<DbForeignKey> missedFks = [];
				foreach (var dbForeignKey in dbTable.ForeignKeys)
				{
					if (refTable.ForeignKeys?.FirstOrDefault(x => x.EqualsWithoutName(dbForeignKey)) != null) continue;
					missedFks.Add(dbForeignKey);
				}

				if (missedFks.Count > 0)
				{
					extraForeignKeyTables.Add(new DbSchemaComparisonResult.UnequalForeignKeys(dbTable, missedFks.ToArray()));
				}
			}


			if (dbTable.Indexes?.Length > 0)
			{
				List<DbIndexSchema> missedIndexes = [];
				foreach (var dbIndex in dbTable.Indexes)
				{
					// There is an index by the name and condition
					if (refTable.Indexes?.FirstOrDefault(x =>
						    x.EqualsWithoutName(dbIndex, dbSchema.Dialect)) != null) continue;
					// There is an index by name
					var existingIndexName = refTable.Indexes?.FirstOrDefault(x =>
						string.Equals(x.IndexName, dbIndex.IndexName, StringComparison.OrdinalIgnoreCase));
					// A database index is not extra when a reference index matches it apart from
					// the name, or when a same-named reference index compares by name.
					if (existingIndexName != null && existingIndexName.CompareNameInsteadOfColumns) continue;

					missedIndexes.Add(dbIndex);
				}

				if (missedIndexes.Count > 0)
					extraIndexTables.Add(new DbSchemaComparisonResult.UnequalTableIndexes(dbTable, missedIndexes.ToArray()));
			}
		}

		// compare partitions:
		foreach (var dbTable in dbSchema.Tables)
		{
			if (dbTable.TableType != TableTypeEnum.SubTable)
				continue; // only sub-tables are supposed to be found in the reference table

			// Check: is it really child sub-table?
			var parentNames = dbTable.InheritedFrom ?? Array.Empty<string>();
			foreach (var parentTableName in parentNames)
			{
				var partitionParent = referenceSchema.Tables.FirstOrDefault(x =>
					parentTableName.Equals(x.TableName, StringComparison.OrdinalIgnoreCase));
				// Parents absent from the reference are ignored.
				if(partitionParent == null)continue;
				
				if (partitionParent.Indexes?.Length > 0)
				{
					List<DbIndexSchema> missedIndexes = [];
					foreach (var refIndex in partitionParent.Indexes)
					{
						// Columns are matched first, as for ordinary tables.
						var dbIndex = dbTable.Indexes?.FirstOrDefault(x =>
							x.EqualsWithoutName(refIndex, dbSchema.Dialect));
						
						// cut table name from index name:
						var tableNameInString = refIndex.IndexName.IndexOf(partitionParent.TableName, StringComparison.Ordinal) + partitionParent.TableName.Length;
						var partitionIndexExpectedName = $"idx_{dbTable.TableName}{refIndex.IndexName[tableNameInString..]}".ToLowerInvariant();

						if (dbIndex != null)
						{
							// all ok, found part or partition reference index in the DB
							if (dbIndex.IsInvalid)
							{
								refIndex.IsInvalid = true;
								missedIndexes.Add(new DbIndexSchema(partitionIndexExpectedName,
									refIndex.IsUnique, refIndex.Columns, refIndex.IndexCondition, refIndex.Method));
							}

							continue;
						}

						if (refIndex.CompareNameInsteadOfColumns)
						{
							dbIndex = dbTable.Indexes?.FirstOrDefault(x =>
								string.Equals(x.IndexName, partitionIndexExpectedName, StringComparison.OrdinalIgnoreCase));
						}

						if (dbIndex != null)
						{
							// all ok, found part or partition reference index in the DB
							if (dbIndex.IsInvalid)
							{
								refIndex.IsInvalid = true;
								missedIndexes.Add(new DbIndexSchema(partitionIndexExpectedName,
									refIndex.IsUnique, refIndex.Columns, refIndex.IndexCondition, refIndex.Method));
							}

							continue;
						}

						// With neither match, the index is planned with the parent's definition
						// under the child-specific name.
						missedIndexes.Add(new DbIndexSchema(partitionIndexExpectedName,
							refIndex.IsUnique, refIndex.Columns, refIndex.IndexCondition, refIndex.Method));
					}

					// Sub-table missing indexes go into the same missing-index list as ordinary
					// tables.
					if (missedIndexes.Count > 0)
						missedIndexTables.Add(
							new DbSchemaComparisonResult.UnequalTableIndexes(dbTable,
								missedIndexes.Distinct(dbSchema.Dialect == SqlDialectEnum.PostgreSql ? DbIndexSchema.WithoutNameComparer : DbIndexSchema.WithoutNameAndConditionComparer)
									.ToArray()));
				}

				// extra indexes on the child and its primary key:
				if (dbTable.Indexes?.Length > 0)
				{
					// Extra indexes on the sub-table are those matching no parent index.
					List<DbIndexSchema> missedIndexes = new();
					foreach (var dbIndex in dbTable.Indexes)
					{
						// There is an index by the name and condition
						if (partitionParent.Indexes?.FirstOrDefault(x =>
							    x.EqualsWithoutName(dbIndex, dbSchema.Dialect)) != null) continue;
						// There is an index by name
						var tableNameInString = dbIndex.IndexName.IndexOf(dbTable.TableName, StringComparison.Ordinal) + dbTable.TableName.Length;
						var parentIndexExpectedName = $"idx_{partitionParent.TableName}{dbIndex.IndexName[tableNameInString..]}".ToLowerInvariant();
						var existingIndexName = partitionParent.Indexes?.FirstOrDefault(x =>
							string.Equals(x.IndexName, parentIndexExpectedName, StringComparison.OrdinalIgnoreCase));
						if (existingIndexName != null && existingIndexName.CompareNameInsteadOfColumns) continue;

						missedIndexes.Add(dbIndex);
					}

					if (missedIndexes.Count > 0)
						extraIndexTables.Add(new DbSchemaComparisonResult.UnequalTableIndexes(dbTable, missedIndexes.ToArray()));
				}

				// Comparing primary keys match by order number
				if (partitionParent.KeyFields.Length > 0)
				{
					// The sub-table's primary key must match its parent's by position. Results
					// carry the sub-table name, so the fix targets the sub-table.
					if (dbTable.KeyFields.Length == 0)
					{
						missedPrimaryKeys.Add(new DbSchemaComparisonResult.UnequalPrimaryKey(dbTable.TableName, partitionParent.PrimaryKeyName, partitionParent.KeyFields, dbTable.PrimaryKeyName, dbTable.KeyFields));
					}
					else
					{
						if (dbTable.KeyFields.Length != partitionParent.KeyFields.Length)
						{
							wrongPrimaryKeys.Add(new DbSchemaComparisonResult.UnequalPrimaryKey(dbTable.TableName, partitionParent.PrimaryKeyName, partitionParent.KeyFields, dbTable.PrimaryKeyName, dbTable.KeyFields));
						}
						else
						{
							for (int i = 0; i < partitionParent.KeyFields.Length; i++)
							{
								var parentKeyFld = partitionParent.KeyFields[i];
								var partKeyFld = dbTable.KeyFields[i];
								if (!partKeyFld.ColumnName.Equals(parentKeyFld.ColumnName, StringComparison.OrdinalIgnoreCase))
								{
									wrongPrimaryKeys.Add(new DbSchemaComparisonResult.UnequalPrimaryKey(dbTable.TableName, partitionParent.PrimaryKeyName, partitionParent.KeyFields, dbTable.PrimaryKeyName, dbTable.KeyFields));
									break;
								}
							}
						}
					}
				}
			}
		}

		// compare partition indexes:
		foreach (var dbTable in dbSchema.Tables)
		{
			if (dbTable.TableType != TableTypeEnum.Partition)
				continue; // only partitions are supposed to be found in the reference table

			// Check: is it really child sub-table?
			var parentNames = dbTable.InheritedFrom ?? Array.Empty<string>();
			// Partitions get the missing-index check only. Their primary keys and extra indexes
			// are not compared here.
			foreach (var parentTableName in parentNames)
			{
				var partitionParent = referenceSchema.Tables.FirstOrDefault(x =>
					parentTableName.Equals(x.TableName, StringComparison.OrdinalIgnoreCase));
				if(partitionParent == null)continue;
				if (partitionParent.Indexes?.Length > 0)
				{
					List<DbIndexSchema> missedIndexes = [];
					foreach (var refIndex in partitionParent.Indexes)
					{
						var dbIndex = dbTable.Indexes?.FirstOrDefault(x =>
							x.EqualsWithoutName(refIndex, dbSchema.Dialect));
						
						// cut table name from index name:
						var tableNameInString = refIndex.IndexName.IndexOf(partitionParent.TableName, StringComparison.Ordinal) + partitionParent.TableName.Length;
						var partitionIndexExpectedName = $"idx_{dbTable.TableName}{refIndex.IndexName[tableNameInString..]}".ToLowerInvariant();

						if (dbIndex != null)
						{
							// all ok, found part or partition reference index in the DB
							if (dbIndex.IsInvalid)
							{
								refIndex.IsInvalid = true;
								missedIndexes.Add(new DbIndexSchema(partitionIndexExpectedName,
									refIndex.IsUnique, refIndex.Columns, refIndex.IndexCondition, refIndex.Method));
							}

							continue;
						}

						if (refIndex.CompareNameInsteadOfColumns)
						{
							dbIndex = dbTable.Indexes?.FirstOrDefault(x =>
								string.Equals(x.IndexName, partitionIndexExpectedName, StringComparison.OrdinalIgnoreCase));
						}

						if (dbIndex != null)
						{
							// all ok, found part or partition reference index in the DB
							if (dbIndex.IsInvalid)
							{
								refIndex.IsInvalid = true;
								missedIndexes.Add(new DbIndexSchema(partitionIndexExpectedName,
									refIndex.IsUnique, refIndex.Columns, refIndex.IndexCondition, refIndex.Method));
							}

							continue;
						}

						missedIndexes.Add(new DbIndexSchema(partitionIndexExpectedName,
							refIndex.IsUnique, refIndex.Columns, refIndex.IndexCondition, refIndex.Method));
					}

					if (missedIndexes.Count > 0)
						missedIndexTables.Add(
							new DbSchemaComparisonResult.UnequalTableIndexes(dbTable,
								missedIndexes.Distinct(dbSchema.Dialect == SqlDialectEnum.PostgreSql ? DbIndexSchema.WithoutNameComparer : DbIndexSchema.WithoutNameAndConditionComparer)
									.ToArray()));
				}
			}
		}

		// A script is due when it is enabled, meant for this dialect, and newer than the version
		// recorded in the database. With no record the version is null, the comparison is false
		// and the script is due. Example: recorded 2 with reference 3 is due; recorded 3 is
		// skipped. AppliedVersion keeps the recorded version on the script.
		List<IControlScript> unAppliedScripts = [];
		if (referenceSchema.CustomScripts.Length > 0)
		{
			foreach (var script in referenceSchema.CustomScripts)
			{
				// Disabled scripts and scripts for another dialect are never due.
				if (script.Disabled || !script.ShouldApplyTo(dbSchema.Dialect) ) continue;
				// The database's record is found by script name.
				var actualScript = dbSchema.CustomScripts.FirstOrDefault(x => x.Name == script.Name);
				int? actualVersion = actualScript?.Version;
				if (actualVersion >= script.Version) continue;
				script.AppliedVersion = actualScript?.Version;
				unAppliedScripts.Add(script);
			}
		}

		var result = new DbSchemaComparisonResult(dbSchema.Dialect, missedTables, missedFieldTables, wrongFieldTypes, missedPrimaryKeys, wrongPrimaryKeys, missedForeignKeyTables, missedIndexTables, extraTables, extraFields, extraForeignKeyTables, extraIndexTables, unAppliedScripts, partitionTables
			, fixOwners);
		return result;
	}

	/// <summary>
	/// Creates missing tables one by one. A table flagged for a creation method uses the SQL
	/// returned by its static method that carries DbBackendCreateTableSqlMethodAttribute for the
	/// connection's dialect. A blank result or an exception is logged, and the helper's
	/// CreateTableSql is used instead.
	/// </summary>
	public static async Task<string[]> DbCreateTablesAsync(DbTableSchema[] missedTables, bool dryRun
		, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			// The dialect is taken from the connection, so the SQL matches the database being
			// changed.
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var table in missedTables)
			{
				// Cancellation is checked before each table. On cancellation, the lines produced
				// so far are returned with an interrupted marker.
				if (ct.IsCancellationRequested)
				{
					lines.Add("/**** Interrupted. ****/");
					return lines.ToArray();
				}

				lines.Add($"/* Creating table for '{table.PersistentType}' */");

				string? sql = null;
				if (table.HasTableCreationMethod)
				{
					// Only a static member whose attribute names this dialect is used. A method
					// for another dialect on the same class is ignored.
					var method = table.PersistentType
						?.GetMembers(BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.InvokeMethod)
						.FirstOrDefault(x => x.GetCustomAttributes(typeof(DbBackendCreateTableSqlMethodAttribute), true).OfType<DbBackendCreateTableSqlMethodAttribute>().Any(y => y.SqlDialect == dialect)) as
						MethodInfo;

					if (method != null)
					{
						try
						{
							// Invoked with no arguments, so the method must be static and
							// parameterless.
							sql = (string?)method.Invoke(null, []);
							if (string.IsNullOrWhiteSpace(sql))
							{
								Log.Fatal("Custom table creation method {ClassName}.{MethodName} does not return SQL", table.PersistentType?.Name, method.Name);
								lines.Add($"/**** Custom table creation method {table.PersistentType?.Name}.{method.Name} does not return SQL ****/");
							}
						}
						catch (Exception ex)
						{
							Log.Fatal(ex,	"Cannot use custom table creation method {ClassName}.{MethodName}", table.PersistentType?.Name, method.Name);
							lines.Add($"/**** Cannot use custom table creation method {table.PersistentType?.Name}.{method.Name}\n{ex.Message}\n****/");
						}
					}
				}

				// Also reached after a failed or blank custom method.
				if(string.IsNullOrWhiteSpace(sql)) sql = dbHelper.CreateTableSql(table);
				// Helper text beginning with "NOTE:" is not SQL to run. Methods here write such
				// text as a comment line instead of executing it.
				if (sql.StartsWith("NOTE:"))
					lines.Add("/* " + sql + " */");
				else
				{
					await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
				}
			}
		}
		catch (OperationCanceledException)
		{
			// Exceptions end the loop but never escape. They become a marker line, so the caller
			// always gets the lines produced so far.
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Changes table owners through the connection it is given, which the caller passes as the
	/// super-user connection. Entries already marked Fixed are skipped.
	/// </summary>
	private static async Task<string[]> DbFixTableOwnersAsync(DbSchemaComparisonResult.FixTableOwner[] fixTableOwners, bool dryRun
		, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var fixTableOwner in fixTableOwners)
			{
				if (fixTableOwner.Fixed) continue;
				if (ct.IsCancellationRequested)
				{
					lines.Add("/**** Interrupted. ****/");
					return lines.ToArray();
				}
				var sql = dbHelper.FixTableOwnerSql(fixTableOwner);
				if (sql.StartsWith("NOTE:"))
					lines.Add("/* " + sql + " */");
				else if(dbConnection == null)
				{
					lines.Add($"/*** No SuperUser connection to execute: ***/");
					lines.Add($"/* {sql} */");
				}
				else
				{
					await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					// Marked Fixed once its SQL has been handed to DoCommandTextAsync, whatever
					// that produced. The second owner step in DbVerifyAndFixAsync therefore skips
					// it.
					fixTableOwner.Fixed = true;
				}
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	private static async Task<string[]> DbCreatePartitionsAsync(DbDateRangePartitionSchema[] partitions, bool dryRun
		, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			if(!dbHelper.UseTablePartitions) return [];
			foreach (var table in partitions)
			{
				if (ct.IsCancellationRequested)
				{
					lines.Add("/**** Interrupted. ****/");
					return lines.ToArray();
				}
				var sql = dbHelper.CreatePartitionSql(table);
				if(sql == null) continue;
				if (sql.StartsWith("NOTE:"))
					lines.Add("/* " + sql + " */");
				else await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct, true).ConfigureAwait(false);
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Adds missing columns table by table, one SQL text per table.
	/// </summary>
	private static async Task<string[]> DbCreateMissedFieldsAsync(DbSchemaComparisonResult.UnequalFields[] missedFieldTables, bool dryRun
		, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var table in missedFieldTables)
			{
				if (ct.IsCancellationRequested)
				{
					lines.Add("/**** Interrupted. ****/");
					return lines.ToArray();
				}

				// AllowedDbOperation can disable single operations per table. Such a table is
				// skipped without an output line.
				if (AllowedDbOperation.IsDisabled(table.Table.TableName, AllowedDbOperationsEnum.ColumnCreate)) continue;
				var sql = dbHelper.AddFieldsSql(table.Table.TableName, table.Fields);
				if (sql.StartsWith("NOTE:"))
					lines.Add("/* " + sql + " */");
				else
				{
					await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
				}
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Fixes each wrongly typed field in up to three independent steps, each preceded by a comment
	/// line: default value first, then nullability, then data type.
	/// </summary>
	public static async Task<string[]> DbFixFieldTypesAsync(DbSchemaComparisonResult.WrongFieldType[] wrongFieldTypes 
		, DbSchema dbSchema
		, DbSchema referenceSchema
		, bool dryRun, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var fieldType in wrongFieldTypes)
			{
				if (ct.IsCancellationRequested)
				{
					lines.Add("/**** Interrupted. ****/");
					return lines.ToArray();
				}

				if (AllowedDbOperation.IsDisabled(fieldType.Table.TableName, AllowedDbOperationsEnum.ColumnChange)) continue;

				// The default is left alone when the column is database-generated on either side.
				// Otherwise it changes when the helper finds the defaults different for the
				// column's type, using ConvertTo when set.
				if (!fieldType.DbField.IsDbGenerated && !fieldType.ReferenceField.IsDbGenerated
					&& !dbHelper.EqualDefaultValues(fieldType.DbField.DbDataType, fieldType.ReferenceField.ConvertTo ?? fieldType.ReferenceField.RuntimeValueType
					         , fieldType.DbField.DefaultValue, fieldType.ReferenceField.DefaultValue))
				{
					// The comment line says "drop" when the reference has no default; otherwise it
					// shows the old value (NULL if none) and the new one.
					lines.Add(fieldType.ReferenceField.DefaultValue == null
						? $"/* {fieldType.Table.TableName}.{fieldType.DbField.ColumnName} drop default */"
						: $"/* {fieldType.Table.TableName}.{fieldType.DbField.ColumnName} " +
						  $"change default from {fieldType.DbField.DefaultValue??"NULL"} to {fieldType.ReferenceField.DefaultValueAsString} */");
					var sql = dbHelper.ChangeDefaultValueSql(fieldType);
					if (sql.StartsWith("NOTE:"))
						lines.Add("/* " + sql + " */");
					else
					{
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					}
				}

				// Nullability is changed on its own, before any type change.
				if (fieldType.DbField.IsNullable != fieldType.ReferenceField.IsNullable)
				{
					lines.Add(
						$"/* {fieldType.Table.TableName}.{fieldType.DbField.ColumnName} {(fieldType.ReferenceField.IsNullable ? "set nullable" : "set not nullable")} */");
					var sql = dbHelper.ChangeNullableSql(fieldType);
					if (sql.StartsWith("NOTE:"))
						lines.Add("/* " + sql + " */");
					else
					{
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					}
				}
				// A type change takes one of three routes: a partitioning column of a partitioned
				// table, a key column, or a plain column.
				if (!fieldType.DbField.EqualDbDataType(fieldType.ReferenceField.DbDataType!))
				{
					lines.Add(
						$"/* {fieldType.Table.TableName}.{fieldType.DbField.ColumnName} change type from {fieldType.DbField.DbDataType} to {fieldType.ReferenceField.DbDataType} */");
					string sql;
					// A partitioning column gets one transaction script: detach the partitions,
					// alter the column on each partition, drop foreign keys pointing at the table,
					// rename it with "_old", create it anew from the reference, reattach the
					// partitions and drop the old table. The builder adds no NewStatementMark, so
					// the script is sent as one command unless helper output contains the mark.
					if (fieldType.Table.TableType == TableTypeEnum.Partitioned &&
					    (fieldType.Table.PartitionRangeFields?.Any(x => x == fieldType.DbField.ColumnName)??false))
					{
						lines.Add(
							$"/* {fieldType.Table.TableName}.{fieldType.DbField.ColumnName} is part of partitioning! */");
						var sqlSb = new StringBuilder();
						sqlSb.AppendLine("begin transaction;");
						// Partitions of this table are those whose single parent name equals it
						// exactly, case included.
						var partitions = dbSchema.Tables.Where(x=>x.TableType == TableTypeEnum.Partition && x.InheritedFrom?.Length==1 && x.InheritedFrom[0]==fieldType.Table.TableName).ToArray();
						// A helper returning null for detach or attach adds an empty line instead.
						sqlSb.AppendJoin('\n',dbHelper.DetachPartitions(partitions) ?? []).AppendLine();
						foreach (var partition in partitions)
						{
							sqlSb.AppendLine(dbHelper.ChangeFieldTypeSql(fieldType, partition.TableName));
						}

						// Foreign keys in any table that reference this table are dropped before
						// the table is renamed and replaced.
						foreach (var tableSchema in dbSchema.Tables.Where(x=>x.ForeignKeys?.Length>0))
						{
							foreach (var foreignKey in tableSchema.ForeignKeys.Where(x=>x.ParentTableName == fieldType.Table.TableName))
							{
								sqlSb.AppendLine(dbHelper.DropForeignKeySql(tableSchema.TableName, foreignKey.FkName));
							}
						}

						// The old table keeps the data under the "_old" suffix until the end of
						// the script.
						sqlSb.AppendLine(dbHelper.RenameTableWithSuffix(fieldType.Table, "_old"));
						var newTable = referenceSchema.Tables.FirstOrDefault(x=>string.Equals(x.TableName, fieldType.Table.TableName, StringComparison.OrdinalIgnoreCase));
						if(newTable == null) continue; // never
						sqlSb.AppendLine(dbHelper.CreateTableSql(newTable));
						// On PostgreSQL, the first generated column whose type is assignable from
						// long is tied to a sequence. Its default is set to nextval of that
						// sequence, and the sequence is made owned by the new table's column.
						if (dialect == SqlDialectEnum.PostgreSql)
						{
							var serial = newTable.Fields.FirstOrDefault(x =>
								x.IsDbGenerated && x.RuntimeValueType.IsAssignableFrom(typeof(long)));
							if (serial != null)
							{
								sqlSb.Append("ALTER TABLE ")
									.Append(DbReservedWord.QuoteReservedWord(fieldType.Table.TableName, SqlDialectEnum.PostgreSql))
									.Append(" ALTER COLUMN ")
									.Append(DbReservedWord.QuoteReservedWord(serial.ColumnName, SqlDialectEnum.PostgreSql))
									.Append(" SET DEFAULT nextval('")
									.Append(fieldType.Table)
									.Append("_")
									.Append(serial.ColumnName)
									.AppendLine("_seq');");
								sqlSb.Append("ALTER SEQUENCE ")
									.Append(fieldType.Table)
									.Append("_id_seq OWNED BY ")
									.Append(newTable.TableName)
									.Append('.')
									.Append(serial.ColumnName)
									.AppendLine(";");
							}
						}
						// Partitions are attached to the newly created table, and only then is the
						// old one dropped.
						sqlSb.AppendJoin('\n',dbHelper.AttachPartitions(partitions) ?? []).AppendLine();
						sqlSb.AppendLine(dbHelper.DropTableSql(fieldType.Table.TableName + "_old"));
						sqlSb.AppendLine("commit transaction;");
						sql = sqlSb.ToString();
						if (sql.StartsWith("NOTE:"))
							lines.Add("/* " + sql + " */");
						else
						{
							await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
						}
					}
					else if (fieldType.DbField.IsKey)
					{
						lines.Add(
							$"/* {fieldType.Table.TableName}.{fieldType.DbField.ColumnName} is key field! */");
						// A key column is changed between dropping and recreating the primary key,
						// all in one transaction.
						var sqlDropPk = dbHelper.DropPrimaryKeySql(fieldType.Table) + "\n";
						var sqlChangeFieldType = dbHelper.ChangeFieldTypeSql(fieldType, null) + "\n";
						var sqlCreatePk = dbHelper.CreatePrimaryKeySql(fieldType.Table);
						// When all three parts are notes, the whole script is written as a single
						// comment.
						if (sqlDropPk.StartsWith("NOTE:") && sqlChangeFieldType.StartsWith("NOTE:") && sqlCreatePk.StartsWith("NOTE:"))
							sql = $"/* begin transaction;\n{sqlDropPk}{sqlChangeFieldType}{sqlCreatePk}\ncommit transaction; */"; 
						else sql = $"begin transaction;\n{sqlDropPk}{sqlChangeFieldType}{sqlCreatePk}\ncommit transaction;";
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					}
					else
					{
						sql = dbHelper.ChangeFieldTypeSql(fieldType, null);
						if (sql.StartsWith("NOTE:"))
							lines.Add("/* " + sql + " */");
						else
						{
							await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
						}
					}
				}
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Creates missing foreign keys. Unless this is a dry run or ignoreMaintenanceInterval is set,
	/// the maintenance interval is checked before each key, and all work stops when outside it.
	/// </summary>
	private static async Task<string[]> DbCreateForeignKeysAsync(DbSchemaComparisonResult.UnequalForeignKeys[] missedForeignKeyTables
		, bool dryRun, DbConnection dbConnection, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var foreignKeyTable in missedForeignKeyTables)
			{
				if (AllowedDbOperation.IsDisabled(foreignKeyTable.Table.TableName, AllowedDbOperationsEnum.ForeignKeyCreate)) continue;
				foreach (var foreignKey in foreignKeyTable.ForeignKeys)
				{
					if (ct.IsCancellationRequested)
					{
						lines.Add("/**** Interrupted. ****/");
						return lines.ToArray();
					}

					// Checked before each key, so a long run stops between keys when the interval
					// ends.
					if (!dryRun && !ignoreMaintenanceInterval && !MaintenanceFunctionBase.IsInMaintenanceInterval())
					{
						lines.Add("/**** Out of maintenance interval. ****/");
						return lines.ToArray();
					}

					lines.Add(
						$"/* add foreign key '{foreignKey.FkName}' between tables '{foreignKeyTable.Table.TableName}' and '{foreignKey.ParentTableName}' */");
					var sql = dbHelper.CreateForeignKeySql(foreignKeyTable.Table.TableName, foreignKey);
					if (sql.StartsWith("NOTE:"))
						lines.Add("/* " + sql + " */");
					else
					{
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
						}
				}

				// A blank separator line follows each table.
				lines.Add("");
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Runs SQL text or, in a dry run, only records it. Otherwise the text is split at
	/// NewStatementMark, and each statement is recorded and then run with CommandTimeout 0 (no time
	/// limit) under the token. A "Completed in" line follows success; DbVerifyAndFixAsync looks for
	/// it to decide on a final re-read. No exception, cancellation included, propagates; each one
	/// becomes lines.
	/// </summary>
	private static async Task DoCommandTextAsync(DbConnection dbConnection, string commandText, ICollection<string> lines
		, bool dryRun, CancellationToken ct, bool ignoreErrors = false)
	{
		if (dryRun)
		{
			lines.Add(commandText);
			return;
		}

		try
		{
			// The first failing statement stops the rest. Statements already run stay done, and no
			// "Completed in" line is written.
			var commands = commandText.Split(NewStatementMark, StringSplitOptions.None);
			var sw = Stopwatch.StartNew();
			foreach (var command in commands)
			{
				lines.Add(command);
				var cmd = dbConnection.Command(command);
				// The command is disposed after each statement.
				await using var cmdDisposer = cmd.ConfigureAwait(false);
				cmd.CommandTimeout = 0;
				await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
			}
			sw.Stop();
			lines.Add($"/** Completed in {sw.ElapsedMilliseconds}ms. **/");
		}
		catch (PostgresException ex) // https://postgrespro.com/docs/postgrespro/13/errcodes-appendix
		{
			if (ex.SqlState == "42P07") lines.Add(ignoreErrors ? "/*+++ ERROR: " + ex.MessageText + " +++*/": "/**** ERROR: "+ex.MessageText+" ****/");
			else lines.Add(ignoreErrors ? $"/*+++ ERROR ({ex.SqlState}):\n{ex}\n+++*/" : $"/**** ERROR ({ex.SqlState}):\n{ex}\n****/");
			// An error mentioning gin_trgm_ops gets an extra line suggesting the pg_trgm
			// extension.
			if (ex.MessageText.Contains("gin_trgm_ops"))
				lines.Add(ignoreErrors ? "/*+++ You probably need to run the following command:\n\tcreate extension pg_trgm with schema public; +++*/" : "/**** You probably need to run the following command:\n\tcreate extension pg_trgm with schema public; ****/");
		}
		catch (Exception ex)
		{
			lines.Add(ignoreErrors ? $"/*+++ ERROR:\n{ex}\n+++*/" : $"/**** ERROR:\n{ex}\n****/");
		}
	}

	/// <summary>
	/// Creates or replaces primary keys and serves both the missing-key and wrong-key lists. The
	/// comment line says "change" when the database already has a key name, and "add" otherwise.
	/// </summary>
	private static async Task<string[]> DbCreatePrimaryKeysAsync(DbSchemaComparisonResult.UnequalPrimaryKey[] missedPrimaryKeys, bool dryRun, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var missedPrimaryKey in missedPrimaryKeys)
			{
				if (AllowedDbOperation.IsDisabled(missedPrimaryKey.TableName, AllowedDbOperationsEnum.PrimaryKeyCreate)) continue;
				if (ct.IsCancellationRequested)
				{
					lines.Add("/**** Interrupted. ****/");
					return lines.ToArray();
				}

				lines.Add(!string.IsNullOrWhiteSpace(missedPrimaryKey.ExistKeyName) ? $"/* change primary key '{missedPrimaryKey.ExistKeyName}' for table '{missedPrimaryKey.TableName}' */" : $"/* add primary key to table '{missedPrimaryKey.TableName}' */");
				var sql = dbHelper.CreatePrimaryKeySql(missedPrimaryKey);
				if (sql.StartsWith("NOTE:"))
					lines.Add("/* " + sql + " */");
				else
				{
					await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
				}

				lines.Add("");
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Creates missing indexes under the same maintenance-interval rule as foreign keys. With
	/// onlyUnique, non-unique indexes are skipped, but only after the cancellation and interval
	/// checks.
	/// </summary>
	private static async Task<string[]> DbCreateIndexesAsync(DbSchemaComparisonResult.UnequalTableIndexes[] missedIndexTables
		, bool dryRun, DbConnection dbConnection, bool ignoreMaintenanceInterval, CancellationToken ct, bool onlyUnique = false)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var indexTable in missedIndexTables)
			{
				if (AllowedDbOperation.IsDisabled(indexTable.Table.TableName, AllowedDbOperationsEnum.IndexCreate)) continue;
				foreach (var index in indexTable.Indexes)
				{
					if (ct.IsCancellationRequested)
					{
						lines.Add("/**** Interrupted. ****/");
						return lines.ToArray();
					}

					if (!dryRun && !ignoreMaintenanceInterval && !MaintenanceFunctionBase.IsInMaintenanceInterval())
					{
						lines.Add("/****  Out of maintenance interval. ****/");
						return lines.ToArray();
					}
					if(onlyUnique && !index.IsUnique) continue;

					lines.Add(
						$"/* create index '{index.IndexName}' for table '{indexTable.Table.TableName}' */");
					var sql = dbHelper.CreateIndexSql(indexTable.Table, index);
					if (sql.StartsWith("NOTE:"))
						lines.Add("/* " + sql + " */");
					else
					{
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					}
				}

				lines.Add("");
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Drops extra tables. A table with sub-tables first has each sub-table dropped, found in the
	/// database schema by parent name, and then the table itself.
	/// </summary>
	private static async Task<string[]> DropExtraTablesAsync(DbTableSchema[] extraTables, bool dryRun
		, DbConnection dbConnection, DbSchema dbSchema, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var table in extraTables)
			{
				if (ct.IsCancellationRequested)
				{
					lines.Add("/**** Interrupted. ****/");
					return lines.ToArray();
				}

				if (AllowedDbOperation.IsDisabled(table.TableName, AllowedDbOperationsEnum.TableDelete)) continue;
				lines.Add("/* drop table '" + table.TableName + "' */");
				if (table.TableType == TableTypeEnum.HasSubTables)
				{
					// Sub-tables are those whose parent list contains the table name, ignoring
					// case.
					var subTables = dbSchema.Tables.Where(x => x.TableType == TableTypeEnum.SubTable && x.InheritedFrom!=null && x.InheritedFrom.Any(i=>string.Equals(i, table.TableName, StringComparison.OrdinalIgnoreCase))).ToArray();
					foreach (var subTable in subTables)
					{
						var sql = dbHelper.DropTableSql(subTable.TableName);
						if (sql.StartsWith("NOTE:"))
							lines.Add("/* " + sql + " */");
						else
						{
							await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
						}
					}
				}
				{
					// This block runs for every table, with or without sub-tables.
					var sql = dbHelper.DropTableSql(table.TableName);
					if (sql.StartsWith("NOTE:"))
						lines.Add("/* " + sql + " */");
					else
					{
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					}
				}
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Drops extra columns one at a time, skipping tables for which column deletion is disabled.
	/// </summary>
	private static async Task<string[]> DropExtraFieldsAsync(DbSchemaComparisonResult.UnequalFields[] extraFieldTables, bool dryRun
		, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var table in extraFieldTables)
			{
				if (AllowedDbOperation.IsDisabled(table.Table.TableName, AllowedDbOperationsEnum.ColumnDelete)) continue;
				foreach (var field in table.Fields)
				{
					if (ct.IsCancellationRequested)
					{
						lines.Add("/**** Interrupted. ****/");
						return lines.ToArray();
					}

					lines.Add(
						$"/* drop extra field '{field.ColumnName}' from table '{table.Table.TableName}' */");
					var sql = dbHelper.DropFieldSql(table.Table.TableName, field.ColumnName);
					if (sql.StartsWith("NOTE:"))
						lines.Add("/* " + sql + " */");
					else
					{
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					}
				}
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Drops extra indexes by index name alone. The table name appears only in the comment line.
	/// </summary>
	private static async Task<string[]> DropExtraIndexesAsync(DbSchemaComparisonResult.UnequalTableIndexes[] extraIndexes, bool dryRun
		, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var indexTable in extraIndexes)
			{
				if (AllowedDbOperation.IsDisabled(indexTable.Table.TableName, AllowedDbOperationsEnum.IndexDelete)) continue;
				foreach (var index in indexTable.Indexes)
				{
					if (ct.IsCancellationRequested)
					{
						lines.Add("/**** Interrupted. ****/");
						return lines.ToArray();
					}

					lines.Add(
						$"/* drop index '{index.IndexName}' from table '{indexTable.Table.TableName}'  */");
					var sql = dbHelper.DropIndexSql(index.IndexName);
					if (sql.StartsWith("NOTE:"))
						lines.Add("/* " + sql + " */");
					else
					{
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					}
				}

				lines.Add(string.Empty);
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Drops foreign keys found in the database but not in the reference, table by table, unless
	/// deletion is disabled for that table.
	/// </summary>
	private static async Task<string[]> DropExtraForeignKeys(DbSchemaComparisonResult.UnequalForeignKeys[] foreignKeys
		, bool dryRun, DbConnection dbConnection, CancellationToken ct)
	{
		var lines = new List<string>();
		try
		{
			var dialect = dbConnection.SqlDialect();
			var dbHelper = DbHelperFabric.DbHelper(dialect);
			foreach (var foreignKeyTable in foreignKeys)
			{
				if (AllowedDbOperation.IsDisabled(foreignKeyTable.Table.TableName, AllowedDbOperationsEnum.ForeignKeyDelete)) continue;
				foreach (var foreignKey in foreignKeyTable.ForeignKeys)
				{
					if (ct.IsCancellationRequested)
					{
						lines.Add("/**** Interrupted. ****/");
						return lines.ToArray();
					}

					lines.Add(
						$"/* drop foreign key '{foreignKey.FkName}' between tables '{foreignKeyTable.Table.TableName}' and '{foreignKey.ParentTableName}' */");
					var sql = dbHelper.DropForeignKeySql(foreignKeyTable.Table.TableName, foreignKey.FkName);
					if (sql.StartsWith("NOTE:"))
						lines.Add("/* " + sql + " */");
					else
					{
						await DoCommandTextAsync(dbConnection, sql, lines, dryRun, ct).ConfigureAwait(false);
					}
				}

				lines.Add(string.Empty);
			}
		}
		catch (OperationCanceledException)
		{
			lines.Add("/**** Interrupted. ****/");
		}
		catch (Exception ex)
		{
			lines.Add($"/**** ERROR: {ex}\n****/");
		}

		return  lines.ToArray();
	}

	/// <summary>
	/// Reflects the reference schema from code for the connection's dialect on every call, then
	/// runs the full pass with it.
	/// </summary>
	public static Task<DbVerifyResult> DbVerifyAndFixAsync(DbConnection conn
		, DbConnection? superConn
		, bool forcedStart
		, OperationEnum allowedOperations
		, long timeoutMs
		, CancellationToken ct
		, bool consoleOutput=false)
	{
		var referenceSchema = ReflectDbStructure(conn.SqlDialect());
		return DbVerifyAndFixAsync(conn, superConn, referenceSchema, forcedStart, allowedOperations, timeoutMs, ct, consoleOutput);
	}
	/// <summary>
	/// Runs the whole pass and returns both schemas, the initial comparison, a final comparison
	/// when something ran for real, a status and all output lines. Steps run in a fixed order, and
	/// each runs only when its operation flag is set and there is something to do. Between steps,
	/// checkCancellationAndTime may end the pass early with the work done so far.
	/// </summary>
	public static async Task<DbVerifyResult> DbVerifyAndFixAsync(DbConnection conn
		, DbConnection? superConn
		, DbSchema referenceSchema
		, bool forcedStart
		, OperationEnum allowedOperations
		, long timeoutMs
		, CancellationToken ct
		, bool consoleOutput=false, ILogger? logger = null)
	{
		// Collects every line the steps produce, in order. It is also returned on early exits.
		var processingOutput = new List<string>();
		// Set to the re-read reason once tables have been created.
		string? needsToReloadTheSchema = null;
		// Only one process per working directory may run the pass. The lock file "dbutil.lck"
		// there is held until the finally block.
		var dirLock = new DirectoryLock(".", "dbutil.lck");
		try
		{
			// Waits up to timeoutMs for the lock. If the lock is not obtained, the pass is
			// postponed without touching the database.
			if (!await dirLock.WaitAsync(ct, timeoutMs).ConfigureAwait(false))
			{
				logger?.Debug("Unable to obtain a verification monopoly: Another process is running in the same directory and using the lock file {LockFileName}", "dbutil.lck");
				return new(null, referenceSchema, null, null, SingleFunctionResultEnum.Postpone, [ "/**** Unable to obtain a verification monopoly:\nAnother process is running in the same directory and using the lock file \"dbutil.lck ****/\"." ]);
			}
			// Without RealOperation, every step only collects the SQL it would run.
			var dryRun = !allowedOperations.HasFlag(OperationEnum.RealOperation);
			var sqlDialect = conn.SqlDialect();
			// The initial comparison is reported for the whole pass, while
			// intermediateComparisonResult is replaced after each re-read.
			var (dbSchema, initialComparisonResult) = await readAndCompare("Initial comparison.").ConfigureAwait(false);
			var intermediateComparisonResult = initialComparisonResult;
			// With no differences relevant to the allowed operations, the pass returns Ok at once.
			if (!intermediateComparisonResult.HasDifferences(allowedOperations))
			{
				return new(dbSchema, referenceSchema, intermediateComparisonResult, null, SingleFunctionResultEnum.Ok, processingOutput);
			}

			// True once DbControl has been created without an error line.
			var excludeDbControlTable = false;

			var exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null) return exit;
			
			if (!dryRun && (allowedOperations.HasFlag(OperationEnum.ApplyScript) || allowedOperations.HasFlag(OperationEnum.ApplyMaintenanceScripts))) // create DbControl table
			{
				var dbControlTable = intermediateComparisonResult.MissedTables.FirstOrDefault(x => "DbControl".Equals(x.TableName, StringComparison.OrdinalIgnoreCase));
				if (dbControlTable != null)
				{
					if (consoleOutput)
					{
						Console.WriteLine("Creating DbControl table:");
					}
					// Passing false for dryRun matches the block's guard, which only admits real
					// runs.
					var results = await DbCreateTablesAsync(new[]{dbControlTable}, false, conn, ct).ConfigureAwait(false);
					excludeDbControlTable = true;
					logger?.Debug("Creating DbControl table results:\n{@Results}",results);
					foreach (var result in results)
					{
						if (consoleOutput) Console.WriteLine(result);
						if(result.IndexOf("/****", StringComparison.Ordinal) >= 0)excludeDbControlTable = false;
					}
					processingOutput.AddRange(results);
				}
			}
			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}

			// Owner fixes need the super-user connection. Without one, a warning line is added
			// instead.
			if (allowedOperations.HasFlag(OperationEnum.CreateMissedTable) && intermediateComparisonResult.FixTableOwners.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Fix table owner:");
				processingOutput.Add("/* Fix table owner. */");
				var missedTablesData = intermediateComparisonResult.FixTableOwners;
				var results = superConn == null
					? ["/**** WARNING No super-user connection to fix table owner ****/"]
					: await DbFixTableOwnersAsync(missedTablesData, dryRun, superConn, ct).ConfigureAwait(false);
				logger?.Debug("Fix table owners results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			// Scripts due according to the initial comparison. Later re-reads do not change this
			// list.
			var unAppliedScripts = intermediateComparisonResult.UnAppliedScripts.OfType<ControlScriptBase>().ToArray();
			// A database whose comparison lists "gdsbooking" as missing counts as new. Its
			// First-priority scripts then move to the final script step.
			var isNewDb = intermediateComparisonResult.MissedTables.Length > 0 && intermediateComparisonResult.MissedTables.Any(x => "gdsbooking".Equals(x.TableName, StringComparison.OrdinalIgnoreCase));
			if (allowedOperations.HasFlag(OperationEnum.ApplyScript)) // first scripts
			{
				// After creating missed tables, when an old base.
				if (!isNewDb)
				{
					// On an existing database, First-priority scripts run before any structural
					// change and ignore the maintenance interval. The database is then read and
					// compared again.
					var firstScripts = unAppliedScripts.Where(x=>x.ShouldApplyTo(sqlDialect) && x.Priority == DbControlPriorityEnum.First).ToArray();
					if (firstScripts.Length != 0)
					{
						logger?.Debug("Processing scripts: {@Scripts}", firstScripts.Select(x=>x.Name));
						if (consoleOutput) Console.WriteLine("Processing the first scripts:");
						processingOutput.Add("/* Processing the first scripts. */");
						var results = await ApplyScriptsAsync(firstScripts, true, dryRun, conn, superConn, logger, ct).ConfigureAwait(false);
						logger?.Debug("Processing first scripts results:\n{@Results}",results);
						if (consoleOutput)
						{
							foreach (var result in results)
							{
								Console.WriteLine(result);
							}
						}

						processingOutput.AddRange(results);
						(dbSchema, intermediateComparisonResult) = await readAndCompare("Rereading and comparing after processing the first scripts. ").ConfigureAwait(false);
					}
				}
				else
				{
					if(consoleOutput)Console.WriteLine("The first scripts will be processed at the final stage, since a new DB has been detected, without the 'gdsbooking' table.");
					processingOutput.Add("/* The first scripts will be processed at the final stage, since a new DB has been detected, without the 'gdsbooking' table. */");
				}
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			// Extra foreign keys, indexes and tables are dropped before any tables, columns or
			// keys are created.
			if (allowedOperations.HasFlag(OperationEnum.DropExtraForeignKey) && intermediateComparisonResult.ExtraForeignKeys.Length>0)
			{
				if(consoleOutput)Console.WriteLine("Drop extra foreign keys:");
				var results = await DropExtraForeignKeys(intermediateComparisonResult.ExtraForeignKeys, dryRun, conn, ct).ConfigureAwait(false);
				logger?.Debug("Drop extra foreign key results:\n{@Results}",results);
				if (results.Length > 0) processingOutput.Add("/* Drop extra foreign keys. */");
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}
				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null) return exit;
			if (allowedOperations.HasFlag(OperationEnum.DropExtraIndex) && intermediateComparisonResult.ExtraIndexes.Length>0)
			{
				if(consoleOutput)Console.WriteLine("Drop extra indexes:");
				var results = await DropExtraIndexesAsync(intermediateComparisonResult.ExtraIndexes, dryRun, conn, ct).ConfigureAwait(false);
				if(results.Length > 0) processingOutput.Add("/* Drop extra indexes. */");
				logger?.Debug("Drop extra indexes results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}
			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			if (allowedOperations.HasFlag(OperationEnum.DropExtraTable) && intermediateComparisonResult.ExtraTables.Length>0)
			{
				if(consoleOutput)Console.WriteLine("Drop extra tables:");
				var results = await DropExtraTablesAsync(intermediateComparisonResult.ExtraTables, dryRun, conn, dbSchema, ct).ConfigureAwait(false);
				logger?.Debug("Drop extra tables results:\n{@Results}",results);
				if (results.Length > 0) processingOutput.Add("/* Drop extra tables. */");
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			// Missing tables are compared no further, so a re-read is scheduled for just before
			// index creation to pick up their indexes.
			if (allowedOperations.HasFlag(OperationEnum.CreateMissedTable) && intermediateComparisonResult.MissedTables.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Creating missing tables:");
				processingOutput.Add("/* Creating missing tables. */");
				var missedTables = intermediateComparisonResult.MissedTables;
				if (excludeDbControlTable) missedTables = missedTables.Where(x => !"DbControl".Equals(x.TableName, StringComparison.OrdinalIgnoreCase)).ToArray();
				var results = await DbCreateTablesAsync(missedTables, dryRun, conn, ct).ConfigureAwait(false);
				logger?.Debug("Creating missed tables results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
				needsToReloadTheSchema = "Rereading and comparing after creating missing tables."; 
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			// Second owner step, after table creation. Entries already marked Fixed by the first
			// step are skipped.
			if (allowedOperations.HasFlag(OperationEnum.CreateMissedTable) && intermediateComparisonResult.FixTableOwners.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Fix table owner:");
				processingOutput.Add("/* Fix table owner. */");
				var missedTablesData = intermediateComparisonResult.FixTableOwners;
				var results = superConn == null
					? ["/**** WARNING No super-user connection to fix table owner ****/"]
					: await DbFixTableOwnersAsync(missedTablesData, dryRun, superConn, ct).ConfigureAwait(false);
				logger?.Debug("Fix tables owner results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			if (allowedOperations.HasFlag(OperationEnum.CreatePartitions) && intermediateComparisonResult.PartitionTables.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Creating table partitions:");
				processingOutput.Add("/* Creating table partitions. */");
				var partitions = intermediateComparisonResult.PartitionTables;
				var results = await DbCreatePartitionsAsync(partitions, dryRun, conn, ct).ConfigureAwait(false);
				logger?.Debug("Creating table partitions results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			if (allowedOperations.HasFlag(OperationEnum.CreateMissedColumn) && intermediateComparisonResult.MissedFields.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Creating missing fields:");
				processingOutput.Add("/* Creating missing fields. */");
				var results = await DbCreateMissedFieldsAsync(intermediateComparisonResult.MissedFields, dryRun, conn, ct).ConfigureAwait(false);
				logger?.Debug("Creating missed fields results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			// Field type fixes get both schemas: the database one to find partitions and
			// referencing foreign keys, and the reference one to recreate partitioned tables.
			if (allowedOperations.HasFlag(OperationEnum.ChangeColumnType) && intermediateComparisonResult.WrongFieldTypes.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Fix field types:");
				processingOutput.Add("/* Fix field types. */");
				var results = await DbFixFieldTypesAsync(intermediateComparisonResult.WrongFieldTypes, dbSchema, referenceSchema, dryRun, conn, ct).ConfigureAwait(false);
				logger?.Debug("Fix field types results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			// Missing primary keys are created under the CreateMissedColumn flag, and wrong ones
			// just below under ChangePrimaryKeys. No cancellation or interval check runs between
			// the two.
			if (allowedOperations.HasFlag(OperationEnum.CreateMissedColumn) && intermediateComparisonResult.MissedPrimaryKeys.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Create primary keys:");
				var results = await DbCreatePrimaryKeysAsync(intermediateComparisonResult.MissedPrimaryKeys, dryRun, conn, ct).ConfigureAwait(false);
				if (results.Length > 0) processingOutput.Add("/* Create primary keys. */");
				logger?.Debug("Create primary keys results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			if(allowedOperations.HasFlag(OperationEnum.ChangePrimaryKeys) && intermediateComparisonResult.WrongPrimaryKeys.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Change primary keys:");
				var results = await DbCreatePrimaryKeysAsync(intermediateComparisonResult.WrongPrimaryKeys, dryRun, conn, ct).ConfigureAwait(false);
				if (results.Length > 0) processingOutput.Add("/* Fix primary keys. */");
				logger?.Debug("Fix primary keys results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			if (allowedOperations.HasFlag(OperationEnum.DropExtraColumn) && intermediateComparisonResult.ExtraFields.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Drop extra fields:");
				var results = await DropExtraFieldsAsync(intermediateComparisonResult.ExtraFields, dryRun, conn, ct).ConfigureAwait(false);
				logger?.Debug("Drop extra fields results:\n{@Results}",results);
				
				if(results.Length > 0) processingOutput.Add("/* Drop extra fields. */");
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			if (allowedOperations.HasFlag(OperationEnum.CreateMissedForeignKey) && intermediateComparisonResult.MissedForeignKeys.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Create foreign keys:");
				processingOutput.Add("/* Create foreign keys. */");
				// forcedStart doubles as ignoreMaintenanceInterval, so a forced run creates
				// foreign keys outside the interval.
				var results = await DbCreateForeignKeysAsync(intermediateComparisonResult.MissedForeignKeys, dryRun, conn, forcedStart, ct).ConfigureAwait(false);
				logger?.Debug("Create foreign keys results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			// Re-read only after tables were created, so indexes of the new tables are compared
			// before index creation.
			if (needsToReloadTheSchema != null)
			{
				(dbSchema, intermediateComparisonResult) = await readAndCompare(needsToReloadTheSchema).ConfigureAwait(false);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			if (allowedOperations.HasFlag(OperationEnum.CreateMissedIndex) && intermediateComparisonResult.MissedIndexes.Length > 0)
			{
				if (consoleOutput) Console.WriteLine("Create indexes:");
				processingOutput.Add("/* Create indexes. */");
				var results = await DbCreateIndexesAsync(intermediateComparisonResult.MissedIndexes, dryRun, conn, forcedStart, ct).ConfigureAwait(false);
				logger?.Debug("Create indexes results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}
			else  if (allowedOperations.HasFlag(OperationEnum.CreateMissedUniqueIndex) && intermediateComparisonResult.MissedIndexes.Where(x=>x.Indexes.Any(ix=>ix.IsUnique)).Count()>0)
			{
				// Reached when full index creation is off or nothing is missing, while unique
				// creation is allowed and some table misses a unique index. The true passed below
				// makes DbCreateIndexesAsync skip non-unique indexes.
				if (consoleOutput) Console.WriteLine("Create unique indexes:");
				processingOutput.Add("/* Create unique indexes. */");
				var results = await DbCreateIndexesAsync(intermediateComparisonResult.MissedIndexes, dryRun, conn, forcedStart, ct, true).ConfigureAwait(false);
				logger?.Debug("Create unique indexes results:\n{@Results}",results);
				if (consoleOutput)
				{
					foreach (var result in results)
					{
						Console.WriteLine(result);
					}
				}

				processingOutput.AddRange(results);
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			if (allowedOperations.HasFlag(OperationEnum.ApplyScript)) // Final scripts
			{
				// Final scripts are those with Latest priority, plus the First-priority ones when
				// the database is new.
				var finalScripts = unAppliedScripts.Where(x=>x.ShouldApplyTo(sqlDialect) && (x.Priority == DbControlPriorityEnum.Latest || (isNewDb && x.Priority == DbControlPriorityEnum.First))).ToArray();
				
				if (finalScripts.Length != 0)
				{
					if (consoleOutput) Console.WriteLine("Apply final scripts:");
					processingOutput.Add("/* Apply final scripts. */");
					var results = await ApplyScriptsAsync(finalScripts, true, dryRun, conn, superConn, logger, ct).ConfigureAwait(false);
					logger?.Debug("Apply final scripts results:\n{@Results}",results);
					if (consoleOutput)
					{
						foreach (var result in results)
						{
							Console.WriteLine(result);
						}
					}

					processingOutput.AddRange(results);
				}
			}

			exit = await checkCancellationAndTime(dbSchema, initialComparisonResult, null).ConfigureAwait(false);
			if (exit != null)
			{
				logger?.Debug("Interrupted");
				return exit;
			}
			if (allowedOperations.HasFlag(OperationEnum.ApplyMaintenanceScripts)) // maintenance scripts
			{
				var maintenanceSripts = unAppliedScripts.Where(x=>x.ShouldApplyTo(sqlDialect) && x.Priority == DbControlPriorityEnum.MaintenancePeriod).ToArray();
				if (maintenanceSripts.Length != 0)
				{
					if (consoleOutput) Console.WriteLine("Apply maintenance scripts:");
					processingOutput.Add("/* Apply maintenance scripts. */");
					// Maintenance scripts honour the maintenance interval unless forcedStart is
					// set. First and final scripts always pass true.
					var results = await ApplyScriptsAsync(maintenanceSripts, forcedStart, dryRun, conn, superConn, logger, ct).ConfigureAwait(false);
					logger?.Debug("Apply maintenance scripts results:\n{@Results}",results);
					if (consoleOutput)
					{
						foreach (var result in results)
						{
							Console.WriteLine(result);
						}
					}

					processingOutput.AddRange(results);
				}
			}
			DbSchemaComparisonResult? finalComparisonResult = null;
			// A final comparison is made only for real runs in which at least one command
			// completed. Otherwise it stays null.
			if (!dryRun
			    && processingOutput.Any(x=>x.Contains("Completed in")))
			{
				(dbSchema, finalComparisonResult) = await readAndCompare("Final comparision").ConfigureAwait(false);
			}
			
			// A null status marks a pass that ran to its end.
			return new(dbSchema, referenceSchema, initialComparisonResult, finalComparisonResult, null, processingOutput);

			// Returns a result that ends the pass, or null to continue. Cancellation ends the pass
			// in any run. A real run also ends as Postpone outside the maintenance interval
			// (unless forcedStart is set) or while a PostgreSQL backup is in progress. Callers
			// always pass the initial comparison and a null final one.
			async Task<DbVerifyResult?> checkCancellationAndTime(DbSchema? dbsc, DbSchemaComparisonResult initRes, DbSchemaComparisonResult? finRes)
			{
				if (ct.IsCancellationRequested)
				{
					if (consoleOutput) Console.WriteLine("Cancelled.");

					processingOutput.Add("/**** Cancelled. ****/");
					return new(dbsc, referenceSchema, initRes, finRes, SingleFunctionResultEnum.Cancelled, processingOutput);
				}
				// Dry runs ignore the maintenance interval and backups.
				if(dryRun) return null;
				if (!forcedStart && !MaintenanceFunctionBase.IsInMaintenanceInterval())
				{
					if (consoleOutput) Console.WriteLine("Out of maintenance interval.");

					processingOutput.Add("/**** Out of maintenance interval. ****/");
					return new(dbsc, referenceSchema, initRes, finRes, SingleFunctionResultEnum.Postpone, processingOutput);
				}

				// Checked on every call, so a backup that starts mid-pass postpones the remaining
				// steps.
				var pgRestoreInProgress = sqlDialect == SqlDialectEnum.PostgreSql && await DbMaintenanceFunctionBase.IsPgBackupInProgressAsync(conn, ct).ConfigureAwait(false);
				if (pgRestoreInProgress)
				{
					if (consoleOutput) Console.WriteLine("PostgreSQL database backup in progress.");
					processingOutput.Add("/**** PostgreSQL database backup in progress. ****/");

					return new(dbsc, referenceSchema, initRes, finRes, SingleFunctionResultEnum.Postpone, processingOutput);
				}

				return null;
			}
			
			// Reads the database structure and compares it with the reference. With consoleOutput,
			// it prints the reason and either an identical-structure message or the comparison
			// report.
			async Task<(DbSchema, DbSchemaComparisonResult)> readAndCompare(string reason)
			{
				if (consoleOutput)
				{
					Console.WriteLine(reason);
				}

				// Uses the super-user connection when given, and the application connection
				// otherwise.
				var dbStructure = await DbHelperFabric.DbHelper(sqlDialect).ReadDbStructureAsync(superConn ?? conn, ct).ConfigureAwait(false);
				string? tableOwner = null;
				// The expected owner is the application connection's user name. tableOwner stays
				// null otherwise, which turns off owner checks in CompareSchemes.
				if (superConn != null && conn.RealConnection() is NpgsqlConnection npgsqlConnection) // no need to change table owner for MS SQL
				{
					tableOwner = npgsqlConnection.UserName;
				}
				if (consoleOutput)
				{
					Console.WriteLine("Comparing " + dbStructure.Source + " against " + referenceSchema.Source);
				}

				var comparisonResult = CompareSchemes(referenceSchema, dbStructure, tableOwner);
				if (consoleOutput)
				{
					if(!comparisonResult.HasDifferences(allowedOperations)) Console.WriteLine("The structure of the database is identical to the reference.");
					else
					{
						var sb = new StringBuilder();
						comparisonResult.Report(sb, allowedOperations);
						Console.WriteLine(sb.ToString());
					}
				}

				return (dbStructure, comparisonResult);
			}

		}
		finally
		{
			// Releases the lock on every exit path, including early returns and exceptions.
			dirLock?.Dispose();
		}
	}
	/// <summary>
	/// Applies scripts ordered by the Order/Name key. In a real run without
	/// ignoreMaintenanceInterval, leaving the maintenance interval stops the loop, and so does
	/// cancellation, leaving the remaining scripts unapplied. Scripts requiring a super user run on
	/// superConn, or are skipped with a warning when there is none.
	/// </summary>
	private static async Task<string[]> ApplyScriptsAsync(IEnumerable<ControlScriptBase> scripts, bool ignoreMaintenanceInterval
		, bool dryRun, DbConnection conn, DbConnection? superConn, ILogger? logger, CancellationToken ct)
	{
		var result = new List<string>();

		foreach (var script in scripts.OrderBy(x=>$"{x.Order:000}{x.Name}"))
		{
			// Each script runs inside its own tracing activity when a logger is given.
			using var activity = logger?.StartActivity("Apply script {ScriptName}", script.Name);
			if (!dryRun && !ignoreMaintenanceInterval && !MaintenanceFunctionBase.IsInMaintenanceInterval())
			{
				result.Add("/***** Out of maintenance interval. ****/");
				break;
			}

			if (ct.IsCancellationRequested)
			{
				result.Add("/**** Cancellation is requested. ****/");
				break;
			}

			if (script.RequireSuperUser)
			{
				if (superConn == null) result.Add("/**** WARNING No super-user connection to apply script '"+script.Name+"'. ****/");
				else result.Add(await script.ApplyAsync(superConn, dryRun, ct, ignoreMaintenanceInterval).ConfigureAwait(false));
				continue;
			}
			result.Add(await script.ApplyAsync(conn, dryRun, ct, ignoreMaintenanceInterval).ConfigureAwait(false));
		}

		return [..result];
	}
	
	/// <summary>
	/// Reads the stored hash for a name from tgconfiguration. It returns the first row's value, or
	/// null when there is no row, the value is NULL or the query fails; failures are logged.
	/// </summary>
	public static async Task<string?> GetCurrentSchemaHashAsync(DbConnection conn, string dbSchemaHashName, CancellationToken cancellationToken = default)
	{
		try
		{
			// The name is bound as a parameter, not formatted into the SQL.
			await using var cmd = conn.Command("SELECT value FROM tgconfiguration WHERE name = @name")
				.Parameter("@name", dbSchemaHashName);
			await using var reader = await cmd.ExecuteReaderAsync(cancellationToken).ConfigureAwait(false);
			// The loop returns at the first row, and any further rows are ignored.
			while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
			{
				return reader.IsDBNull(0) ? null : reader.GetString(0);
			}
		}
		catch (Exception e)
		{
			Log.ForContext(typeof(DbService)).Error(e, "Can't get DB schema hash value for '{DbSchemaHashName}'", dbSchemaHashName);
		}
		return null;
	}
	/// <summary>
	/// Replaces the hash for a name by deleting and inserting in one transaction, leaving one row
	/// for that name from this call. It returns true after the commit. On any error it logs and
	/// returns false, and the transaction is disposed without a commit.
	/// </summary>
	public static async Task<bool> SetSchemaHashAsync(DbConnection conn, string dbSchemaHashName, string  dbSchemaHashValue, CancellationToken cancellationToken = default)
	{
		try
		{
			var tran = await conn.BeginTransactionAsync(cancellationToken).ConfigureAwait(false);
			await using(tran.ConfigureAwait(false))
			{
				{
					// Both commands are bound to the same transaction, so the delete and insert
					// are committed together.
					await using var cmd = conn.Command(tran, "DELETE FROM tgconfiguration WHERE name = @name")
						.Parameter("@name", dbSchemaHashName);
					await cmd.ExecuteNonQueryAsync(cancellationToken).ConfigureAwait(false);
				}
				{
					await using var cmd = conn.Command(tran, "INSERT INTO tgconfiguration (name,value) VALUES (@name, @value)")
						.Parameter("@name", dbSchemaHashName)
						.Parameter("@value", dbSchemaHashValue);
					await cmd.ExecuteNonQueryAsync(cancellationToken).ConfigureAwait(false);
				}
				await tran.CommitAsync(cancellationToken).ConfigureAwait(false);
				return true;
			}
			
		}
		catch (Exception e)
		{
			Log.ForContext(typeof(DbService)).Error(e, "Can't set DB schema hash value for '{DbSchemaHashName}'", dbSchemaHashName);
			return false;
		}
	}

}
