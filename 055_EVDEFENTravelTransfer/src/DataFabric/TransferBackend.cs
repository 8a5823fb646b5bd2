/*
 * Loads Transfer backoffice objects from SQL Server through Obj2DbMap and fills their mapped
 * properties from the reader columns. A static constructor uses reflection once to build a
 * case-insensitive map of columns that child classes rename. Search parameter names pass through
 * that map before each query. A single-object fill reads the main table first and stops if no row
 * is found. Otherwise it reads each further table named in the column attributes, matching on the
 * key properties. Object searches run the same extra-table reads for every row, while id searches
 * read only the key select.
 */
using System.Collections.Generic;
using System.Reflection;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using BelbeRix;
using DataContext = BrivoLio.DataContext;
using PersistentObject = BrivoLio.PersistentObject;
using Serilog;
using EVDEFEN.Travel.DataFabric.Backoffice;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.VirtualCard;
namespace EVDEFEN.Travel.Transfer.DataFabric {

    /// <summary>
    /// Backend for Transfer data that resolves column renames from child classes and fills objects
    /// from the main table and from linked tables.
    /// </summary>
    public class TransferBackend : BackofficeBackendBase {

        /// <summary>
        /// Column names map built from properties overridden in child classes.
        /// Parent class name and parent column name as a key, the child's column name as a value.
        /// </summary>
        private static readonly Dictionary<string, string> _columnNameDict;

        /// <summary>
        /// Scans the executing assembly for classes in the Transfer DataFabric namespace that
        /// derive from BackofficePersistentObject. It looks for properties that redeclare a
        /// column-attributed property of their direct base class under a different column name. For
        /// example, suppose base class B maps property P to column Ref and the child maps P to
        /// TrRef. The entry is then key B_Ref with value TrRef.
        /// </summary>
        static TransferBackend() {
            _columnNameDict = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            try {
                var types = (from t in System.Reflection.Assembly.GetExecutingAssembly().GetTypes()
                             where t.IsClass && t.Namespace == "EVDEFEN.Travel.Transfer.DataFabric" && typeof(BackofficePersistentObject).IsAssignableFrom(t)
                             select t)?.ToList();
                foreach (var type in types) {
                    var parentClassType = type.BaseType;
                    // DeclaredProperties leaves out inherited members, so only properties the
                    // child itself declares are checked.
                    foreach (var prop in type.GetTypeInfo().DeclaredProperties.Where(x => x.CustomAttributes.Any(ca => ca.AttributeType == typeof(DbBackendColumnAttribute))))
                    {
                        var parentDefinition = ((parentClassType?.GetTypeInfo().DeclaredProperties.FirstOrDefault(x => x.Name == prop.Name && x.CustomAttributes.Any(ca => ca.AttributeType == typeof(DbBackendColumnAttribute)))));
                        if (parentDefinition == null)
                        {
                            // if property is not overridden in child class, we don't need to do any replace for it
                            continue;
                        }
                        var baseColumnName = (prop.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).OfType<DbBackendColumnAttribute>().FirstOrDefault())?.ColumnName;
                        var baseParentColumnName = (parentDefinition.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).OfType<DbBackendColumnAttribute>().FirstOrDefault())?.ColumnName;
                        // The comparison ignores case. Two null column names also count as equal
                        // and are skipped.
                        if (baseColumnName?.ToLower() == baseParentColumnName?.ToLower())
                        {
                            // if base column names are same, we don't need to replace  child property col name
                            continue;
                        }
                        var refKey = parentClassType.Name + "_" + baseParentColumnName;
                        var refVal = baseColumnName;
                        if (refVal != null)
                            _columnNameDict.TryAdd(refKey, refVal);
                    }
                }
            }
            catch (Exception ex) {
                // The exception is logged and swallowed, so the type still loads. The map then
                // holds only the entries added before the failure.
                Log.ForContext<TransferBackend>().Fatal(ex, "Exception in static constructor");
            }
        }

        /// <summary>
        /// Registers each base backoffice type against its Transfer subclass before the base class
        /// finishes initialising the settings.
        /// </summary>
        protected override void OnInitSettings(BackendConfiguration configuration) {
            BrivoLio.BackendBase.RegisterTypeMap(typeof(EVDEFEN.Travel.DataFabric.Backoffice.BackofficeBooking), typeof(TransferBooking));
            RegisterTypeMap(typeof(BackofficeBrand), typeof(TransferBrand));
            RegisterTypeMap(typeof(BackofficeClient), typeof(TransferClient));
            base.OnInitSettings(configuration);
        }

        /// <summary>
        /// Only the direct base type's name forms the key. A type two levels below the declaring
        /// base finds no entry and keeps colNameIn unchanged.
        /// </summary>
        private static string GetColName(string colNameIn, Type t)
        {
            var key = t.BaseType?.Name + "_" + colNameIn;
            return _columnNameDict.TryGetValue(key, out var col) ? col : colNameIn;
        }

        /// <summary>
        /// Renames each parameter in place. The caller's BackendParameter objects are therefore
        /// changed even without the ref. Parameters with a null name are skipped.
        /// </summary>
        private void PrepareSearchParameters(ref List<BackendParameter> searchParams, Type t)
        {
            foreach (var p in searchParams)
            {
                if (p.Name is not null) p.Name = GetColName(p.Name, t);
            }
        }
        /// <summary>
        /// Returns false when the main select finds no row, and the linked tables are then not
        /// read. Only the first row is used.
        /// </summary>
        protected override async Task<bool>
        OnBackofficeFillDataAsync(BackofficePersistentObject obj, DataContext context, bool forEdit, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(obj, nameof(obj));

            using var conn = new SqlConnection(ConnectionString);
            await conn.OpenAsync(ct).ConfigureAwait(false);
            using var cmd = new SqlCommand();

            // Main SELECT
            var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, obj.GetType(), Name, false, false, null, ct).ConfigureAwait(false);
            var searchParameters = obj.GetSelectParameters(map.TableName);
            this.PrepareSearchParameters(ref searchParameters, obj.GetType());

            // Lazy fields are selected when the object is loaded for editing or when the context
            // asks for them.
            cmd.CommandText = map.GetSelectSql(searchParameters, forEdit || context.LoadLazyFields(), cmd);
            cmd.Connection = conn;
            await using (var dr = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false)) {
                if (await dr.ReadAsync(ct).ConfigureAwait(false)) {
                    Log.ForContext<TransferBackend>().Debug("TransferBackoffice.OnBackofficeFillData. Fill Transfer data with Type={TypeName} Id={Id}", obj.GetType().Name, obj.Id);
                    FillBackofficeObject(map, dr, ref obj);
                }
                else {
                    Log.ForContext<TransferBackend>().Warning("TransferBackoffice.OnBackofficeFillData. Not found object with Type={TypeName}; ParamName={ParamName}; ParamVal={ParamVal}; Id={Id}",
                        obj.GetType().Name, searchParameters[0].Name, searchParameters[0].Value, obj.Id);
                    return false;
                }
            }

            // Additional SELECTs for other tables mentioned in obj types attributes
            obj = await FillDataFromOtherTablesAsync(context, obj, forEdit || context.LoadLazyFields(), ct).ConfigureAwait(false);
            return true;
        }
        /// <summary>
        /// The main table is seeded into procTables so that it is never queried twice. Every
        /// extra table is queried in turn.
        /// </summary>
        protected async Task<BackofficePersistentObject> FillDataFromOtherTablesAsync(DataContext context, BackofficePersistentObject obj, bool loadLazyFields, CancellationToken ct)
        {
            using var conn = new SqlConnection(ConnectionString);
            await conn.OpenAsync(ct);
            using var cmd = new SqlCommand();
            cmd.Connection = conn;
            var objType = obj.GetType();
            var procTables = new List<string>
            {
                (objType.GetCustomAttributes(typeof(DbBackendTableAttribute), true).First() as DbBackendTableAttribute)?.TableName
            };
            // Only properties declared on the runtime type are examined. Each distinct non-blank
            // table name triggers one select that matches on that table's key properties.
            foreach (var prop in objType.GetTypeInfo().DeclaredProperties.Where(x =>
                x.CustomAttributes.Any(y => y.AttributeType == typeof(DbBackendColumnAttribute))))
            {
                var tableName = (prop.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).OfType<DbBackendColumnAttribute>().FirstOrDefault())?.TableName;
                if (string.IsNullOrWhiteSpace(tableName) || procTables.Contains(tableName))
                {
                    continue;
                }
                procTables.Add(tableName);

                // select for each table
                var sParams = PrepareSearchParametersForTableLink(obj, tableName);
                // Map creation
                var mapAddintional =
                    await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, false,
                        tableName, ct).ConfigureAwait(false);
                cmd.CommandText = mapAddintional.GetSelectSql(sParams, loadLazyFields, cmd);
                await using var dr = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                if (await dr.ReadAsync(ct).ConfigureAwait(false))
                {
                    // Only the first row of each linked table is applied. Later rows are ignored.
                    FillBackofficeObject(mapAddintional, dr, ref obj);
                    Log.ForContext<TransferBackend>().Debug("TransferBackoffice.FillDataFromOtherTables. Filled Transfer data with Type={TypeName}; Id={Id}", obj.GetType().Name, obj.Id);
                    continue;
                }
                // A missing linked row is only logged, and the loop goes on to the next table.
                Log.ForContext<TransferBackend>().Warning("TransferBackoffice.FillDataFromOtherTables. Not found additional data for object with Type={TypeName};  Id={Id}", 
                    obj.GetType().Name, obj.Id);
            }
            return obj;
        }
        /// <summary>
        /// Synchronous counterpart used by OnSearchObjects. If the table attribute is absent, null
        /// is seeded instead of throwing. The method returns true whether or not any linked rows
        /// were found.
        /// </summary>
        protected bool FillDataFromOtherTables(DataContext context, ref BackofficePersistentObject obj, bool loadLazyFields)
        {
            using var conn = new SqlConnection(ConnectionString);
            conn.Open();
            using var cmd = new SqlCommand();
            cmd.Connection = conn;
            var procTables = new List<string>();
            var objType = obj.GetType();
            procTables.Add((objType.GetCustomAttributes(typeof(DbBackendTableAttribute), true).OfType<DbBackendTableAttribute>().FirstOrDefault())?.TableName);
            foreach (var prop in objType.GetTypeInfo().DeclaredProperties.Where(x =>
                x.CustomAttributes.Any(y => y.AttributeType == typeof(DbBackendColumnAttribute))))
            {
                var tableName = ((DbBackendColumnAttribute)prop.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).First()).TableName;
                if (string.IsNullOrWhiteSpace(tableName) || procTables.Contains(tableName))
                {
                    continue;
                }
                procTables.Add(tableName);

                // select for each table
                var sParams = PrepareSearchParametersForTableLink(obj, tableName);
                // Map creation
                var map = Obj2DbMap.CreateObj2DbMap(context, conn, objType, Name, false, false, tableName);
                cmd.CommandText = map.GetSelectSql(sParams, loadLazyFields, cmd);
                using var dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    FillBackofficeObject(map, dr, ref obj);
                    Log.ForContext<TransferBackend>().Debug("TransferBackoffice.FillDataFromOtherTables. Filled Transfer data with Type={TypeName}; Id={Id}", obj.GetType().Name, obj.Id);
                    continue;
                }
                Log.ForContext<TransferBackend>().Warning("TransferBackoffice.FillDataFromOtherTables. Not found additional data for object with Type={TypeName};  Id={Id}", 
                    obj.GetType().Name, obj.Id);
            }
            return true;
        }

        /// <summary>
        /// Collects a parameter for every declared property marked IsKey whose column attribute
        /// names tableName. Each value is converted with ToString, and a null value stays null. An
        /// example is a key property on table T with column Ref holding 42, which yields parameter
        /// Ref = "42". With no matching keys the list is empty.
        /// </summary>
        protected List<BackendParameter> PrepareSearchParametersForTableLink(BackofficePersistentObject obj, string tableName)
        {
            var searchParameters = new List<BackendParameter>();
            var searchProps = obj.GetType().GetTypeInfo().DeclaredProperties.Where(x => x.CustomAttributes.Any(y => y.AttributeType == typeof(DbBackendColumnAttribute))
                && x.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).Any(y => ((DbBackendColumnAttribute)y).IsKey)
                && x.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).Any(y => ((DbBackendColumnAttribute)y).TableName == tableName));
            foreach (var prop in searchProps)
            {
                var colName = (prop.GetCustomAttributes(typeof(DbBackendColumnAttribute), true).OfType<DbBackendColumnAttribute>().FirstOrDefault())?.ColumnName;
                if (colName != null)
                {
                    var propValue = prop.GetValue(obj);
                    string sPropValue = propValue?.ToString();
                    searchParameters.Add(new BackendParameter(colName, sPropValue));
                }
            }
            return searchParameters;
        }

        /// <summary>
        /// Runs a key-only select and turns each row into an object so that its Id can be read. Ids
        /// keep the reader's row order.
        /// </summary>
        protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode) {
            List<string> ret = [];
            // The renamed parameters are also passed to CreatePersistentObject below.
            PrepareSearchParameters(ref searchParameters, objectType);
            Log.ForContext<TransferBackend>().Verbose("OnSearchIds started");
            using (var conn = new SqlConnection(ConnectionString)) {
                conn.Open();
                using var cmd = new SqlCommand();
                var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, false);
                cmd.CommandText = map.GetSelectKeysSql(searchParameters, cmd);
                cmd.Connection = conn;
                using var dr = cmd.ExecuteReader();
                while (dr.Read()) {
                    var backofficeObj = (BackofficePersistentObject)BackendBase.CreatePersistentObject(objectType, searchParameters, editMode);
                    FillBackofficeObject(map, dr, ref backofficeObj);
                    ret.Add(backofficeObj.Id);
                }
            }
            Log.ForContext<TransferBackend>().Verbose("OnSearchIds finished");
            return [.. ret];
        }

        /// <summary>
        /// Runs the full select. For every row it also reads the linked tables, each read on a new
        /// connection, so the number of queries grows with the number of rows.
        /// </summary>
        protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode) {
            List<BackofficePersistentObject> ret = [];
            PrepareSearchParameters(ref searchParameters, objectType);
            Log.ForContext<TransferBackend>().Verbose("OnSearchObjects started");
            using (var conn = new SqlConnection(ConnectionString)) {
                conn.Open();
                using var cmd = new SqlCommand();
                var map = Obj2DbMap.CreateObj2DbMap(context, conn, objectType, Name, false, false);
                cmd.CommandText = map.GetSelectSql(searchParameters, editMode || context.LoadLazyFields(), cmd);
                cmd.Connection = conn;
                using var dr = cmd.ExecuteReader();
                while (dr.Read()) {
                    var backofficeObj = (BackofficePersistentObject)BackendBase.CreatePersistentObject(objectType, searchParameters, editMode);
                    FillBackofficeObject(map, dr, ref backofficeObj);
                    FillDataFromOtherTables(context, ref backofficeObj, editMode || context.LoadLazyFields());
                    ret.Add(backofficeObj);
                }
            }
            Log.ForContext<TransferBackend>().Verbose("OnSearchObjects finished");
            return ret.ToArray<IPersistentObject>();
        }

        /// <summary>
        /// Columns the map does not know are skipped. DBNull becomes null before assignment, and a
        /// null map leaves obj unchanged.
        /// </summary>
        private static void FillBackofficeObject(Obj2DbMap map, DbDataReader reader, ref BackofficePersistentObject obj) {
            if (map != null) {
                for (int i = 0; i < reader.FieldCount; i++) {
                    var mem = map.MemberMap(reader.GetName(i));
                    if (null != mem) {
                        var val = reader[i];
                        if (val == DBNull.Value)
                            val = null;
                        mem.SetValue(obj, val);
                    }
                }
            }
        }

    }
}
