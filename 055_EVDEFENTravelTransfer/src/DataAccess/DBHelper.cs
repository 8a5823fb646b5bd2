/*
 * Maps objects to database rows by reflection, using DatabaseTableAttribute on a class and
 * DatabaseFieldAttribute on its properties and fields. On the write side, PrepareObjectInsert and
 * PrepareObjectUpdate collect a column-to-value dictionary through PrepareObjectValue and turn it
 * into parameterised SQL text. On the read side, BindReaderWithObject copies the current reader
 * row into the object's members. Both sides share mapping metadata that is built once and kept in
 * two static concurrent caches: write metadata keyed by type, read metadata keyed by type name
 * plus the reader's column set. GetEmptyDataTable and GetDataRowParams reuse the write metadata to
 * build DataTable columns and row values in schema column order.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using BrivoLio;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Concurrent;
using BelbeRix;
using NodaTime;
using System.Data.SqlClient;

namespace EVDEFEN.Travel.Transfer.DataAccess
{
    public static class DBHelper
    {
        /// <summary>
        /// Read metadata cache, keyed by the type's short name followed by
        /// reader.HashColumnNames(), so one type read through differently shaped result sets gets
        /// one entry per shape.
        /// </summary>
        private static ConcurrentDictionary<string, ObjectDbInfoRead> _allDbInfoRead = new ConcurrentDictionary<string, ObjectDbInfoRead>();
        /// <summary>
        /// Write metadata cache, keyed by type, holding the table name, the fetched table schema
        /// and the mapped members; entries are only added when a connection was supplied.
        /// </summary>
        private static ConcurrentDictionary<Type, ObjectDbInfoWrite> _allDbInfoWrite = new ConcurrentDictionary<Type, ObjectDbInfoWrite>();

        /// <summary>
        /// One DatabaseFieldAttribute resolved for writing: the target column name plus the
        /// conversion and time-zone settings copied from the attribute.
        /// </summary>
        private class ObjectDbFieldInfoPartWrite
        {
            public string columnName;
            public Type convertToType;
            public DateTimeKind dateTimeKind;
            public DateTimeZone dateTimeZone;
        };

        /// <summary>
        /// One DatabaseFieldAttribute resolved against a specific reader: the column is stored as
        /// its ordinal, so this entry is only valid for readers with the same column layout.
        /// </summary>
        private class ObjectDbFieldInfoPartRead
        {
            public int columnIndex;
            public Type convertToType;
            public DateTimeKind dateTimeKind;
            public DateTimeZone dateTimeZone;
        };

        /// <summary>
        /// A mapped member with every attribute that matched a reader column; members with no match
        /// are never created.
        /// </summary>
        private class ObjectDbFieldInfoRead
        {
            public MemberInfo memberInfo;
            public ObjectDbFieldInfoPartRead[] infoParts;
        }

        /// <summary>
        /// A mapped member with every attribute that survived the schema check; infoParts is never
        /// empty for a stored entry.
        /// </summary>
        private class ObjectDbFieldInfoWrite
        {
            public MemberInfo memberInfo;
            public ObjectDbFieldInfoPartWrite[] infoParts;
        }

        private class ObjectDbInfoWrite
        {
            public string tableName;
            public SqlTableSchema sqlSchema;
            public ObjectDbFieldInfoWrite[] allDbFields;
        }

        private class ObjectDbInfoRead
        {
            public string readerHash;
            public ObjectDbFieldInfoRead[] allDbFields;
        }

        /// <summary>
        /// Prepares the object update.
        /// </summary>
        /// <param name="classObject">The class object.</param>
        /// <param name="conn">The conn.</param>
        /// <param name="tran">The tran.</param>
        /// <returns></returns>
        public static DbCommand PrepareObjectUpdate(object classObject, DbConnection conn, DbTransaction tran)
        {
            // The command is created on the caller's connection and bound to the caller's
            // transaction; the caller runs and disposes it.
            DbCommand command = conn.CreateCommand();

            Dictionary<string, object> values = new Dictionary<string, object>();

            SqlTableSchema schema;
            // Fills values with one entry per mapped column and returns the table name; schema
            // comes back through the out parameter and is needed to split key columns from the
            // rest.
            string tableName = PrepareObjectValue(classObject, conn, values, out schema);
            command.CommandText = ConstructUpdateString(command, schema, tableName, values);
            command.CommandType = CommandType.Text;
            command.Transaction = tran;
            command.CommandTimeout = 300;
            return command;
        }

        private static string ConstructUpdateString(DbCommand command, SqlTableSchema schema, string tableName, Dictionary<string, object> values)
        {
            StringBuilder builder1 = new StringBuilder(),
                builder2 = new StringBuilder();

            builder1.AppendFormat("UPDATE {0} SET ", tableName);

            builder2.Append(" WHERE ");

            bool firstCol = true;
            bool firstPK = true;
            foreach (KeyValuePair<string, object> pair in values)
            {
                // Key columns go to WHERE with AND between them; every other mapped column,
                // including identity or computed ones, goes to SET.
                if (schema.PK.Contains(pair.Key))
                {
                    // PK field, add to WHERE clause
                    if (!firstPK)
                        builder2.Append(" AND ");
                    else
                        firstPK = false;

                    builder2.AppendFormat("{0}=@{0}", pair.Key);
                }
                else
                {
                    // add to SET values
                    if (!firstCol)
                        builder1.Append(",");
                    else
                        firstCol = false;

                    builder1.AppendFormat("{0}=@{0}", pair.Key);
                }

                // Add parameter
                command.Parameter("@" + pair.Key, schema.Columns[pair.Key].DbType, pair.Value ?? DBNull.Value);
            }

            // finalize commands
            builder1.Append(builder2.ToString());

            return builder1.ToString();
        }

        private static string PrepareObjectValue(object classObject, DbConnection conn, Dictionary<string, object> values, out SqlTableSchema schema)
        {
            // GetType gives the runtime type, so a derived class needs its own
            // DatabaseTableAttribute and gets its own cache entry.
            Type objType = classObject.GetType();

            // get table name from custom attributes from Type
            var objDbInfo = GetObjDbInfo(conn, objType);
            string tableName = objDbInfo.tableName;

            schema = objDbInfo.sqlSchema;

            var dbFields = objDbInfo.allDbFields;

            // Reads each mapped member once and writes one dictionary entry per column part; two
            // parts naming the same column make Dictionary.Add throw.
            foreach (var dbField in dbFields)
            {
                MemberInfo objMember = dbField.memberInfo;
                object objValue = null;
                Type objMemberType = null;
                var objMemberAsProperty = objMember as PropertyInfo;
                if (objMemberAsProperty != null)
                {
                    objValue = objMemberAsProperty.GetValue(classObject, null);
                    objMemberType = objMemberAsProperty.PropertyType;
                }
                else
                {
                    var objMemberAsField = objMember as FieldInfo;
                    if (objMemberAsField != null)
                    {
                        objValue = objMemberAsField.GetValue(classObject);
                        objMemberType = objMemberAsField.FieldType;
                    }
                }

                foreach (var part in dbField.infoParts)
                {
                    // hack
                    if (objMemberType == typeof(DateTimeOffset))
                    {
                        DateTime utcDateTime = ((DateTimeOffset)objValue).UtcDateTime;
                        var zonedDateTime = DateTimeZone.Utc.AtStrictly(LocalDateTime.FromDateTime(utcDateTime)); //system stores db column values in utc datetime format, so we need to read them the same way
                        zonedDateTime = zonedDateTime.WithZone(part.dateTimeZone);
                        objValue = zonedDateTime.ToDateTimeUnspecified();

                        values.Add(part.columnName, objValue);
                    }
                    else
                        values.Add(part.columnName, part.convertToType != null ? Convert.ChangeType(objValue, part.convertToType) : objValue);
                }
            }

            return tableName;
        }

        /// <summary>
        /// Read-side metadata lookup. On a miss it scans all public and non-public instance
        /// properties, then fields, keeping only members whose attributes name a column present in
        /// this reader.
        /// </summary>
        private static ObjectDbInfoRead GetObjDbInfo(DbDataReader reader, Type objType)
        {
            string key = string.Format("{0}{1}", objType.Name, reader.HashColumnNames());

            ObjectDbInfoRead info;

            if (!_allDbInfoRead.TryGetValue(key, out info))
            {
                info = new ObjectDbInfoRead();
                info.readerHash = reader.HashColumnNames();

                // Retrieve all the properties in the unmapped object.
                var allDbFields = new List<ObjectDbFieldInfoRead>();

                // Get info from PropertyInfo
                foreach (PropertyInfo objPropInfo in objType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    MemberInfo objMember = objPropInfo;

                    CollectObjectDbFieldInfoRead(reader, allDbFields, objMember);
                }

                // Get info from FieldInfo
                foreach (FieldInfo objFieldInfo in objType.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    MemberInfo objMember = objFieldInfo;

                    CollectObjectDbFieldInfoRead(reader, allDbFields, objMember);
                }

                info.allDbFields = allDbFields.ToArray();

                // If two threads miss at once, both build an entry and TryAdd keeps the first;
                // each caller still uses the entry it built, and the two are equivalent.
                _allDbInfoRead.TryAdd(key, info);
            }

            return info;
        }

        /// <summary>
        /// Resolves every DatabaseFieldAttribute on the member to a reader ordinal; a member with
        /// several attributes can therefore bind to several columns.
        /// </summary>
        private static void CollectObjectDbFieldInfoRead(DbDataReader reader, List<ObjectDbFieldInfoRead> list, MemberInfo memberInfo)
        {
            ObjectDbFieldInfoRead info = new ObjectDbFieldInfoRead();
            info.memberInfo = memberInfo;

            DatabaseFieldAttribute[] dbFields = (DatabaseFieldAttribute[])memberInfo.GetCustomAttributes(typeof(DatabaseFieldAttribute), true);

            var parts = new List<ObjectDbFieldInfoPartRead>();

            foreach (DatabaseFieldAttribute dbField in dbFields)
            {
                int columnIndex;
                try
                {
                    string columnName = dbField.ColumnName;
                    // An empty ColumnName means the column is named after the member itself.
                    if (String.IsNullOrEmpty(columnName))
                        columnName = memberInfo.Name;
                    // GetOrdinal throws when the reader has no such column; the catch turns that
                    // into skipping just this attribute.
                    columnIndex = reader.GetOrdinal(columnName);
                }
                catch
                {
                    continue;
                }

                var part = new ObjectDbFieldInfoPartRead();

                part.columnIndex = columnIndex;
                part.convertToType = dbField.ConvertToType;
                part.dateTimeKind = dbField.DateTimeKind;
                part.dateTimeZone = dbField.DateTimeZone;

                parts.Add(part);
            }

            // not found in this db object
            if (parts.Count == 0)
                return;

            info.infoParts = parts.ToArray();

            list.Add(info);
        }

        /// <summary>
        /// Write-side metadata lookup. Throws ApplicationException unless the type carries exactly
        /// one DatabaseTableAttribute. With a connection, the table schema is fetched once and
        /// cached with the entry for the rest of the process; with a null connection, no schema is
        /// read, every attributed member is kept, and nothing is cached.
        /// </summary>
        private static ObjectDbInfoWrite GetObjDbInfo(DbConnection conn, Type objType)
        {
            ObjectDbInfoWrite info;
            if (!_allDbInfoWrite.TryGetValue(objType, out info))
            {
                info = new ObjectDbInfoWrite();

                // get table name from custom attributes from Type
                DatabaseTableAttribute[] dbTableAttrs = (DatabaseTableAttribute[])objType.GetCustomAttributes(typeof(DatabaseTableAttribute), true);

                if (dbTableAttrs == null || dbTableAttrs.Length != 1)
                    throw new System.ApplicationException("Class not marked with DatabaseTableAttribute");

                info.tableName = dbTableAttrs[0].TableName;

                if (conn != null)
                    info.sqlSchema = SqlSchema.GetTableSchema(conn, info.tableName);

                // Retrieve all the properties in the unmapped object.
                var allDbFields = new List<ObjectDbFieldInfoWrite>();

                // Get info from PropertyInfo
                foreach (PropertyInfo ojbPropInfo in objType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    MemberInfo objMember = ojbPropInfo;

                    CollectObjectDbFieldInfoWrite(info, allDbFields, objMember);
                }

                // Get info from FieldInfo
                foreach (FieldInfo objFieldInfo in objType.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    MemberInfo objMember = objFieldInfo;

                    CollectObjectDbFieldInfoWrite(info, allDbFields, objMember);
                }

                info.allDbFields = allDbFields.ToArray();

                // Caching only entries built with a schema keeps a schema-less entry from being
                // handed to later callers that need sqlSchema.
                if (conn != null)
                    _allDbInfoWrite.TryAdd(objType, info);
            }
            return info;
        }

        /// <summary>
        /// Same column-name rules as the read side, but checked against the table schema instead of
        /// a reader; without a schema every attribute is accepted.
        /// </summary>
        private static void CollectObjectDbFieldInfoWrite(ObjectDbInfoWrite objDbInfo, List<ObjectDbFieldInfoWrite> list, MemberInfo objMember)
        {
            DatabaseFieldAttribute[] dbFields = (DatabaseFieldAttribute[])objMember.GetCustomAttributes(typeof(DatabaseFieldAttribute), true);

            ObjectDbFieldInfoWrite info = new ObjectDbFieldInfoWrite();
            info.memberInfo = objMember;

            var parts = new List<ObjectDbFieldInfoPartWrite>();

            // Retrieve all DatabaseFieldAttribute of the property.
            foreach (DatabaseFieldAttribute dbField in dbFields)
            {
                var part = new ObjectDbFieldInfoPartWrite(); ;

                try
                {
                    part.columnName = dbField.ColumnName;
                    if (String.IsNullOrEmpty(part.columnName))
                        part.columnName = objMember.Name;
                }
                catch
                {
                    continue;
                }

                // Attributes naming a column the table does not have are dropped, so later
                // schema.Columns lookups by value key always find a column.
                if ((objDbInfo.sqlSchema != null) && !objDbInfo.sqlSchema.Columns.ContainsKey(part.columnName))
                {
                    // only collected fields with associated column
                    continue;
                }

                part.convertToType = dbField.ConvertToType;
                part.dateTimeKind = dbField.DateTimeKind;
                part.dateTimeZone = dbField.DateTimeZone;

                parts.Add(part);
            }

            if (parts.Count == 0)
                return;

            info.infoParts = parts.ToArray();

            list.Add(info);
        }

        /// <summary>
        /// Prepares the object insert.
        /// </summary>
        /// <param name="classObject">The class object.</param>
        /// <param name="conn"></param>
        /// <param name="tran">The tran.</param>
        /// <returns></returns>
        public static DbCommand PrepareObjectInsert(object classObject, DbConnection conn, DbTransaction tran)
        {
            // Builds one batch: the INSERT, then a SELECT that reads the new row back, so the
            // caller should run it as a reader rather than a non-query.
            DbCommand command = conn.CreateCommand();
            Dictionary<string, object> values = new Dictionary<string, object>();

            SqlTableSchema schema;
            string tableName = PrepareObjectValue(classObject, conn, values, out schema);

            StringBuilder builder1 = new StringBuilder(),
                builder2 = new StringBuilder();

            // for MSSQL server need table lock when inserting
            if (conn is SqlConnection)
                builder1.AppendFormat("INSERT INTO {0} WITH(ROWLOCK,HOLDLOCK) (", tableName);
            else
                builder1.AppendFormat("INSERT INTO {0} (", tableName);

            builder2.Append(" VALUES (");

            // Fills the column list and the VALUES list together so their positions stay matched,
            // and adds the parameters the SELECT's WHERE clause later refers to.
            ConstructInsertString(command, schema, values, builder1, builder2);

            builder1.Append(")");
            builder2.Append(")");

            builder1.Append(builder2.ToString());

            // add select statement to read back identity or default created value
            ConstructSelectAfterInsert(tableName, schema, values, builder1, conn is SqlConnection);

            command.CommandText = builder1.ToString();
            command.CommandType = CommandType.Text;
            command.Transaction = tran;
            command.CommandTimeout = 300;

            return command;
        }

        /// <summary>
        /// Selects every mapped column. With a SQL Server identity column, the row is found by the
        /// identity column equal to SCOPE_IDENTITY(). Otherwise it is matched on the inserted
        /// values themselves, skipping identity and computed columns, strings with
        /// CharacterMaxLength above 8500, and nulls in non-nullable columns.
        /// </summary>
        private static void ConstructSelectAfterInsert(string tableName, SqlTableSchema schema, Dictionary<string, object> values, StringBuilder builder1, bool isMSSql)
        {
            StringBuilder builder2 = new StringBuilder();

            builder1.Append(";SELECT ");

            builder2.AppendFormat(" FROM {0} WHERE ", tableName);

            // only MSSQL support this
            bool hasIndentity = isMSSql && schema.Columns.Any(p => p.Value.IsIdentity);

            bool first1 = true, first2 = true;
            foreach (KeyValuePair<string, object> pair in values)
            {
                if (!first1)
                    builder1.Append(",");
                else
                    first1 = false;

                builder1.AppendFormat("{0}", pair.Key);

                var col = schema.Columns[pair.Key];

                if (hasIndentity)
                {
                    if (col.IsIdentity)
                    {
                        builder2.AppendFormat("{0}=SCOPE_IDENTITY()", pair.Key);
                    }
                }
                else
                {
                    // Exclude computed and identity column
                    if (!col.IsIdentity && !col.IsComputed)
                    {
                        // Cannot operate with some types in WHERE clause
                        //    http://stackoverflow.com/questions/5031433/cannot-compare-text-nvarchar-or-text-data-types
                        if ((col.DbType != DbType.String) ||
                            (col.CharacterMaxLength <= 8500))
                        {
                            // Matches the insert's rule for dropping nulls in non-nullable
                            // columns, so every @name used here has a parameter. A null in a
                            // nullable column becomes "Col IS NULL" because "=NULL" never matches.
                            if (pair.Value != null || col.IsNullable)
                            {
                                // Exclude not nullable to avoid "NULL" in WHERE clause
                                if (!first2)
                                    builder2.Append(" AND ");
                                else
                                    first2 = false;

                                // handle nulls
                                if (pair.Value == null)
                                    builder2.AppendFormat("{0} IS NULL", pair.Key);
                                else
                                    builder2.AppendFormat("{0}=@{0}", pair.Key);
                            }
                        }
                    }
                }
            }

            builder1.Append(builder2.ToString());
        }

        private static void ConstructInsertString(DbCommand command, SqlTableSchema schema, Dictionary<string, object> values, StringBuilder builder1, StringBuilder builder2)
        {
            bool first = true;
            foreach (KeyValuePair<string, object> pair in values)
            {
                var col = schema.Columns[pair.Key];

                if (col.IsIdentity || col.IsComputed)
                    continue;

                // write only when nullable or not null
                if (!col.IsNullable && pair.Value == null)
                    continue;

                var dbType = col.DbType;

                if (!first)
                {
                    builder1.Append(",");
                    builder2.Append(",");
                }
                else
                    first = false;

                builder1.AppendFormat("{0}", pair.Key);
                builder2.AppendFormat("@{0}", pair.Key);

                // DbType.Time uses the Parameter overload without a DbType; every other column
                // passes the schema's DbType.
                if (dbType == DbType.Time)
                    command.Parameter("@" + pair.Key, pair.Value ?? DBNull.Value);
                else
                    command.Parameter("@" + pair.Key, dbType, pair.Value ?? DBNull.Value);
            }
        }

        /// <summary>
        /// Prepares the property value.
        /// </summary>
        /// <param name="classObject">The class object.</param>
        /// <param name="objMember">The obj member.</param>
        /// <param name="schema"></param>
        /// <param name="values">The values.</param>
        private static void PreparePropertyValue(object classObject, MemberInfo objMember, SqlTableSchema schema, Dictionary<string, object> values)
        {
            // Retrieve all DatabaseFieldAttribute of the property.
            DatabaseFieldAttribute[] dbFields = (DatabaseFieldAttribute[])objMember.GetCustomAttributes(typeof(DatabaseFieldAttribute), true);

            foreach (DatabaseFieldAttribute dbField in dbFields)
            {
                string colName = null;
                try
                {
                    colName = dbField.ColumnName;
                    if (String.IsNullOrEmpty(colName))
                        colName = objMember.Name;
                }
                catch
                {
                    continue;
                }

                if (!schema.Columns.ContainsKey(colName))
                {
                    // only collected fields with associated column
                    continue;
                }

                object objValue = null;
                PropertyInfo objMemberAsProperty = objMember as PropertyInfo;
                if (objMemberAsProperty != null)
                {
                    objValue = objMemberAsProperty.GetValue(classObject, null);
                }
                else
                {
                    FieldInfo objMemberAsField = objMember as FieldInfo;
                    if (objMemberAsField != null)
                    {
                        objValue = objMemberAsField.GetValue(classObject);
                    }
                }

                if (dbField.ConvertToType != null)
                {
                    objValue = Convert.ChangeType(objValue, dbField.ConvertToType);
                }

                values.Add(colName, objValue);
            }
        }

        /// <summary>
        /// Binds the reader with object.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="classObject">The class object.</param>
        public static void BindReaderWithObject(this DbDataReader reader, object classObject)
        {
            // Uses the runtime type, so the read cache entry is per concrete class and per reader
            // column layout.
            Type objType = classObject.GetType();
            var objDbInfo = GetObjDbInfo(reader, objType);

            var dbFields = objDbInfo.allDbFields;

            // Iterate through the dbFields.
            foreach (var dbField in dbFields)
            {
                MemberInfo objMember = dbField.memberInfo;

                foreach (var part in dbField.infoParts)
                {
                    var colIndex = part.columnIndex;
                    // A database NULL becomes a plain null, which the conversions below turn into
                    // null for the member.
                    var objValue = reader.IsDBNull(colIndex) ? null : reader.GetValue(colIndex);

                    // Get the property info of the class object.
                    var objMemberAsProperty = objMember as PropertyInfo;
                    if (objMemberAsProperty != null)
                    {
                        // A read-only property is skipped, but the break below still ends its part
                        // loop.
                        if (objMemberAsProperty.CanWrite)
                        {
                            // A Nullable enum or DateTimeOffset is bound as its underlying type.
                            var propType = objMemberAsProperty.PropertyType;
                            // For properties only, Nullable<enum> and Nullable<DateTimeOffset> are
                            // unwrapped so the enum and DateTimeOffset branches handle them; other
                            // Nullable<T> types take the ChangeType-to-underlying branch.
                            var nullableOf = Nullable.GetUnderlyingType(propType);
                            if (nullableOf != null && (nullableOf.IsEnum || nullableOf == typeof(DateTimeOffset)))
                                propType = nullableOf;
                            // Checks run in order: null stays null; an enum is parsed
                            // case-insensitively from text when ConvertToType is string (e.g.
                            // "active" gives Status.Active), otherwise built from the number by
                            // Enum.ToObject; other Nullable<T> converts to T; DateTime gets the
                            // attribute's Kind unless that is Unspecified; DateTimeOffset goes
                            // through ConvertToDateTimeOffset; anything else is converted by
                            // ChangeType.
                            objMemberAsProperty.SetValue(classObject,
                                objValue == null ? null :
                                propType.IsEnum ? part.convertToType != null && part.convertToType.Equals(typeof(string)) ? Enum.Parse(propType, objValue.ToString(), true) : Enum.ToObject(propType, objValue) :
                                Nullable.GetUnderlyingType(propType) != null ? Convert.ChangeType(objValue, Nullable.GetUnderlyingType(propType)) :
                                (propType == typeof(DateTime)) && part.dateTimeKind != DateTimeKind.Unspecified ? DateTime.SpecifyKind((DateTime)Convert.ChangeType(objValue, typeof(DateTime)), part.dateTimeKind) :
                                (propType == typeof(DateTimeOffset)) ? ConvertToDateTimeOffset(part, objValue) :
                                Convert.ChangeType(objValue, propType),
                                null);
                        }
                        // Leaving after the first part means a member mapped to several reader
                        // columns is set from the first one only.
                        break;
                    }

                    // Get the field info of the class object.
                    FieldInfo objMemberAsField = objMember as FieldInfo;
                    if (objMemberAsField != null)
                    {
                        // Same order as for properties, but Nullable enum or DateTimeOffset fields
                        // are not unwrapped, and DateTimeOffset fields use AtLeniently directly,
                        // without the offset rounding in ConvertToDateTimeOffset.
                        objMemberAsField.SetValue(classObject,
                            objValue == null ? null :
                            objMemberAsField.FieldType.IsEnum ? part.convertToType != null && part.convertToType.Equals(typeof(string)) ? Enum.Parse(objMemberAsField.FieldType, objValue.ToString(), true) : Enum.ToObject(objMemberAsField.FieldType, objValue) :
                            Nullable.GetUnderlyingType(objMemberAsField.FieldType) != null ? Convert.ChangeType(objValue, Nullable.GetUnderlyingType(objMemberAsField.FieldType)) :
                            (objMemberAsField.FieldType == typeof(DateTime)) && part.dateTimeKind != DateTimeKind.Unspecified ? DateTime.SpecifyKind((DateTime)Convert.ChangeType(objValue, typeof(DateTime)), part.dateTimeKind) :
                            (objMemberAsField.FieldType == typeof(DateTimeOffset)) ? part.dateTimeZone.AtLeniently(LocalDateTime.FromDateTime((DateTime)Convert.ChangeType(objValue, typeof(DateTime)))).ToDateTimeOffset() :
                            Convert.ChangeType(objValue, objMemberAsField.FieldType)
                            );
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fix for inconsistant rounding bahaviour of DateTimeOffset object generated by NodaTime for Europe/Zurich zone
        /// </summary>
        /// <param name="part"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static DateTimeOffset ConvertToDateTimeOffset(ObjectDbFieldInfoPartRead part, object value)
        {
            // Reads the stored value as local time in the part's zone. AtLeniently resolves a time
            // that is ambiguous or falls in a gap instead of throwing.
            try
            {
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                LocalDateTime local = LocalDateTime.FromDateTime(dt);
                var converted = part.dateTimeZone.AtLeniently(local);

                // DateTimeOffset only accepts offsets in whole minutes, so an offset with a
                // millisecond part is passed through the Round extension with argument 1 before
                // the value is built from the unspecified local time.
                if (converted.Offset.Milliseconds != 0)
                {
                    TimeSpan offset = converted.Offset.ToTimeSpan().Round(1);
                    Serilog.Log.ForContext(typeof(DBHelper)).Verbose("ConvertToDateTimeOffset: offset={Offset}", offset);

                    return new DateTimeOffset(converted.ToDateTimeUnspecified(), offset);
                }
                else
                    return converted.ToDateTimeOffset();
            }
            catch(Exception exc)
            {
                // Any failure, such as a zone lookup or a value that is not a date, is logged at
                // Fatal with the raw value and then rethrown unchanged.
                Serilog.Log.ForContext(typeof(DBHelper)).Fatal(exc, "ConvertToDateTimeOffset: value={Value}", value);
                throw;
            }
        }

        /// <summary>
        /// Sorts null entries first, then by the ordinal comparison of each entry's first column
        /// name. Example: "ID" sorts before "Id" because 'D' (68) is less than 'd' (100).
        /// </summary>
        private static int CompareObjectDbFieldInfoWriteSorter(DBHelper.ObjectDbFieldInfoWrite a, DBHelper.ObjectDbFieldInfoWrite b)
        {
            if ((a == null) && (b == null))
                return 0;
            if (a == null)
                return -1;
            if (b == null)
                return 1;

            return String.CompareOrdinal(a.infoParts[0].columnName, b.infoParts[0].columnName);
        }

        /// <summary>
        /// Returns an empty table with one column per schema column, in schema key order. This is
        /// the same order GetDataRowParams uses, so its arrays can be added as rows. Needs a
        /// connection, since only then is sqlSchema filled.
        /// </summary>
        internal static DataTable GetEmptyDataTable(DbConnection conn, Type objType)
        {
            var objDbInfo = GetObjDbInfo(conn, objType);

            DataTable dt = new DataTable(objDbInfo.tableName);

            foreach (var colName in objDbInfo.sqlSchema.Columns.Keys)
            {
                // Members are matched by their first column part only; a second column mapped from
                // the same member is not seen here.
                var dbField = objDbInfo.allDbFields.FirstOrDefault(f => f.infoParts[0].columnName == colName);
                if (dbField == null)
                {
                    // not found, accept null only, send empty 
                    // , treat non nullables as exceptions
                    if (!objDbInfo.sqlSchema.Columns[colName].IsNullable)
                        throw new ApplicationException("Cannot bind non-nullable column '" + colName + "'");

                    dt.Columns.Add(colName);
                }
                else
                {
                    Type type = null;
                    // ConvertToType takes priority over the member's declared type, which keeps
                    // the column type in line with the converted values GetDataRowParams produces.
                    if (dbField.infoParts[0].convertToType != null)
                    {
                        type = dbField.infoParts[0].convertToType;
                    }
                    else
                    {
                        MemberInfo objMember = dbField.memberInfo;
                        var objMemberAsProperty = objMember as PropertyInfo;
                        if (objMemberAsProperty != null)
                        {
                            type = objMemberAsProperty.PropertyType;
                        }
                        else
                        {
                            var objMemberAsField = objMember as FieldInfo;
                            if (objMemberAsField != null)
                            {
                                type = objMemberAsField.FieldType;
                            }
                        }
                    }

                    if (type == null)
                        continue;

                    // Nullable<T> is unwrapped because DataColumn does not accept Nullable types;
                    // nulls are carried as DBNull instead.
                    if (Nullable.GetUnderlyingType(type) != null)
                        type = Nullable.GetUnderlyingType(type);

                    if (type == null)
                        continue;

                    dt.Columns.Add(dbField.infoParts[0].columnName, type);
                }

            }

            return dt;
        }

        /// <summary>
        /// Builds one row's values in schema column order, with one slot for every schema column. A
        /// slot whose column has no mapped member stays null, and i still moves on so later values
        /// keep their positions.
        /// </summary>
        internal static object[] GetDataRowParams(DbConnection conn, object classObject)
        {
            var objDbInfo = GetObjDbInfo(conn, classObject.GetType());

            var res = new object[objDbInfo.sqlSchema.Columns.Count];
            int i = 0;

            foreach (var colName in objDbInfo.sqlSchema.Columns.Keys)
            {
                var dbField = objDbInfo.allDbFields.FirstOrDefault(f => f.infoParts[0].columnName == colName);
                if (dbField == null)
                {
                    // not found, accept null only, send empty 
                    // , treat non nullables as exceptions
                    if (!objDbInfo.sqlSchema.Columns[colName].IsNullable)
                        throw new ApplicationException("Cannot bind non-nullable column '" + colName + "'");

                    i++;
                }
                else
                {
                    // prepare for datarow
                    Type type = null;
                    MemberInfo objMember = dbField.memberInfo;

                    object objValue = null;
                    var objMemberAsProperty = objMember as PropertyInfo;
                    if (objMemberAsProperty != null)
                    {
                        objValue = objMemberAsProperty.GetValue(classObject, null);
                        type = objMemberAsProperty.PropertyType;
                    }
                    else
                    {
                        var objMemberAsField = objMember as FieldInfo;
                        if (objMemberAsField != null)
                        {
                            objValue = objMemberAsField.GetValue(classObject);
                            type = objMemberAsField.FieldType;
                        }
                    }

                    // After conversion, type is ConvertToType rather than the member's type, so
                    // the Nullable check below tests the converted type.
                    if (dbField.infoParts[0].convertToType != null)
                    {
                        type = dbField.infoParts[0].convertToType;
                        objValue = Convert.ChangeType(objValue, dbField.infoParts[0].convertToType);
                    }

                    // take care of nul !
                    // database pickier than datatable ;-)
                    if ((type != null) && (Nullable.GetUnderlyingType(type) != null))
                        res[i] = objValue ?? DBNull.Value;
                    else
                        res[i] = objValue;
                    i++;
                }
            }

            return res;
        }
    }
}
