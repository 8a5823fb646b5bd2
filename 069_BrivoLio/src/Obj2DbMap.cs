using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using NpgsqlTypes;
using Serilog;
using MivoNix.Client;
using BelbeRix;

namespace BrivoLio;

public partial class Obj2DbMap
{
  #region Static singleton members and static methods

  /// <summary>
  /// Cache of finished maps used when createMapForTableCreation is false. Entries are never
  /// removed, so a built map lives for the process and is shared by every caller and thread.
  /// </summary>
  private static readonly ConcurrentDictionary<string, Obj2DbMap> _objMaps = new ConcurrentDictionary<string, Obj2DbMap>();
  /// <summary>
  /// Separate cache used when createMapForTableCreation is true. The two call modes never read each
  /// other's entries, even for the same type, backend and table name.
  /// </summary>
  private static readonly ConcurrentDictionary<string, Obj2DbMap> _objMapsStrong = new ConcurrentDictionary<string, Obj2DbMap>();
  /// <summary>
  /// Single-permit semaphore that both factory overloads take around map building, so at most one
  /// map is built at a time across all types. The cache lookups themselves run outside it.
  /// </summary>
  private static readonly SemaphoreSlim MapCreationLock = new SemaphoreSlim(1,1);

  /// <summary>
  /// Guards _functionExist, a plain Dictionary that is not thread-safe on its own. Readers take the
  /// read lock, and the probe that fills the dictionary runs under the write lock.
  /// </summary>
  private static readonly ReaderWriterLockSlim _functionExistLock = new ReaderWriterLockSlim();
  /// <summary>
  /// Per-database record of whether the diacritics-removal SQL function works, keyed by database
  /// and data source. Both true and false results are stored and never probed again.
  /// </summary>
  private static readonly Dictionary<string, bool> _functionExist = new Dictionary<string, bool>();
  
  /// <summary>
  /// Returns the cached map, building it when missing. The while loop re-checks the cache after
  /// each pass, so once a pass stores the map under mapKey the loop ends and returns the cached
  /// instance. With a null conn and no cached entry the loop never runs and the method throws
  /// InvalidOperationException. Throws TableMissedException when no table is found and creation was
  /// not requested.
  /// </summary>
  public static async Task<Obj2DbMap> CreateObj2DbMapAsync(DataContext? context, DbConnection? conn, Type objType,
    string? backendName, bool createMapForTableCreation, bool allowTableCreation, string? tableName = null, 
    CancellationToken ct = default)
  {
    // Key example: type App.Customer, backend "main" and no table name give
    // "CreateObj2DbMap_App.Customer|main|". The full type name is used.
    string mapKey = $"CreateObj2DbMap_{objType.FullName}|{backendName}|{tableName}";
    // The flag both picks the cache and later decides whether a missing table yields an
    // attribute-only map or an exception.
    ConcurrentDictionary<string, Obj2DbMap> maps = createMapForTableCreation ? _objMapsStrong : _objMaps;
    Obj2DbMap? map;
    // conn is needed only to build, so a cached map is returned even when conn is null.
    while (!maps.TryGetValue(mapKey, out map) && conn!=null)
    {
      // Two callers that both missed the cache build in turn. For the second, the mapKey2 lookup
      // or the failed TryAdd calls leave the first stored map as the one the loop returns.
      await MapCreationLock.WaitAsync(ct).ConfigureAwait(true);
      try
      {
        DbConnection? mineConn = null;
        try
        {
          // Unwraps the tracing wrapper. The reassigned conn is what member processing and column
          // creation receive, so reflection on the connection type in AddMissedColumn sees the
          // provider's own type.
          if (conn is TracedDbConnection tc) conn = tc.RealConnection;
          // The constructor stores tableName as TableName. When the caller passes a name, the
          // attribute search and the fallback lookup below are skipped, and only the explicit
          // check at the end of the schema block fills catalog and schema.
          map = new Obj2DbMap(objType, tableName, conn.SqlDialect());
          // For a SqlClient connection whose HasLocalTransaction value reads true, schema queries
          // run on a second connection opened from the same connection string instead of the
          // caller's. It is disposed in the finally block below.
          if (conn is System.Data.SqlClient.SqlConnection msConn)
          {
            if(((bool?)msConn.GetProperty("HasLocalTransaction")).GetValueOrDefault())
            {
              mineConn = new System.Data.SqlClient.SqlConnection(msConn.ConnectionString);
              await mineConn.OpenAsync(ct).ConfigureAwait(false);
            }
          }
          // Table metadata comes from GetSchema, or from sqlite_master for SQLite.
          // GetTableDataFromSchema reads its first four columns by position.
          using (DataTable dbSchema = await GetTablesSchemaAsync(mineConn ?? conn, ct).ConfigureAwait(false))
          {
            if (string.IsNullOrWhiteSpace(tableName))
            {
              // Without an explicit name, the table name comes from DbBackendTableAttribute.
              // Attributes declared on the type itself are placed first, then the inherited
              // lookup, which includes them again, so the type's own attributes are tried before
              // base-type ones.
              DbBackendTableAttribute[] attrs = 
                (DbBackendTableAttribute[]) objType.GetCustomAttributes(typeof (DbBackendTableAttribute), false);
              attrs = attrs.Concat((DbBackendTableAttribute[]) objType.GetCustomAttributes(typeof (DbBackendTableAttribute), true)).ToArray();

              foreach(DbBackendTableAttribute a in attrs)
              {
                if(!string.IsNullOrEmpty(a.TableName))
                {
                  tableName = a.TableName;
                  // Stops at the first attribute whose table exists. An attribute whose table is
                  // missing also stops the search unless it is marked DoNotCreate. Example: A
                  // (DoNotCreate, table absent) followed by B (table absent, creatable) leaves
                  // tableName as B's name while map.TableName is still null.
                  if (GetTableDataFromSchema(dbSchema, a.TableName, map) || !a.DoNotCreate) break;
                }
              }
            }
            // Fallback lookup when no attribute matched an existing table; it uses the resolved
            // name, or the CLR type's short name when there is none. On a miss, table-creation
            // callers get an attribute-only map returned directly, without storing it in either
            // cache. Other callers get TableMissedException.
            if (map.TableName == null && !GetTableDataFromSchema(dbSchema, string.IsNullOrWhiteSpace(tableName) ? objType.Name : tableName, map))
            {
              if (createMapForTableCreation)
              {
                map.TableName = string.IsNullOrWhiteSpace(tableName) ? objType.Name : tableName;
                return Obj2DbMapForTableCreation(map, conn, objType);
              }

              throw new TableMissedException(objType);
            }

            // A known name is looked up again. This fills catalog, schema and type for an explicit
            // name and replaces TableName with the spelling from the schema row.
            if (!string.IsNullOrWhiteSpace(tableName))
            {
              if(!GetTableDataFromSchema(dbSchema,tableName,map)) throw new TableMissedException(tableName);
            }
          }
          // Key built from the resolved table name. A call that found its table through an
          // attribute and a call that named the same table directly share one map: when this key
          // is already cached, that map is aliased under mapKey and returned without building
          // another.
          string mapKey2 = $"CreateObj2DbMap_{objType.FullName}|{backendName}|{tableName}";
          if (maps.TryGetValue(mapKey2, out Obj2DbMap? map2))
          {
            maps.TryAdd(mapKey, map2);
            return map2;
          }

          var membersMap = new List<ObjMember2DbColumn>();
          // Column metadata is restricted by the catalog, schema and table name copied from the
          // matched table row.
          using (var dbTableSchema = await GetColumnsSchemaAsync(mineConn ?? conn, 
                   [map.TableCatalog, map.TableSchema, map.TableName], ct).ConfigureAwait(false))
          {
            // Walks from the type up to System.Object. GetMembers on a derived type does not
            // return private members of its bases, so each base is scanned as well. A member name
            // already in membersMap is skipped inside ProcessMember, so the most derived
            // declaration, scanned first, wins.
            Type? processingType = objType;
            do
            {
              var members = processingType.GetMembers(
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance |
                BindingFlags.GetField | BindingFlags.SetField | BindingFlags.GetProperty | BindingFlags.SetProperty);
              foreach (MemberInfo member in members)
              {
                // Only fields and properties can map to columns; methods, events and nested types
                // are ignored.
                if (member.MemberType != MemberTypes.Field && member.MemberType != MemberTypes.Property)
                  continue;
                // Either flag lets ProcessMember add or retype columns. It is given
                // CancellationToken.None, so ct cannot cancel member processing or the column
                // changes it makes.
                await map.ProcessMemberAsync(context, conn, processingType, dbTableSchema,
                  createMapForTableCreation||allowTableCreation, membersMap, member, CancellationToken.None).ConfigureAwait(false);
              }

              processingType = processingType.BaseType;
            } while (processingType != null);
          }

          // Drops members that never matched a schema column. Only GetColumnDataFromSchema sets
          // DataType, so an unmatched entry still has it null.
          membersMap.RemoveAll(x => x.DataType == null);
          // Orders columns by the attribute Order value, ascending. List.Sort is not stable, so
          // members sharing an Order value may come out in any relative order, and that order also
          // fixes the column order in InsertSql.
          membersMap.Sort((i1, i2) => i1.Order==i2.Order?0:(i1.Order>i2.Order?1:-1));
          map.MembersMap = membersMap.ToArray();
          // True when any column is filled by the database; GetSelectAfterInsertSql selects
          // exactly those columns.
          map.HasAutocreate = map.MembersMap.Any(m => m.IsDbAutogenerate);
          SqlDialectEnum sqlDialect = map.SqlDialect;
          map.InsertSql = $"INSERT INTO {map.TableName}\n({string.Join(", ", from m in map.MembersMap where !m.IsDbAutogenerate select DbReservedWord.QuoteReservedWord(m.ColumnName!, sqlDialect))})\nVALUES ({string.Join(", ", from m in map.MembersMap where !m.IsDbAutogenerate select "@" + m.ColumnName)})";
          // Stored under both the requested key and the resolved-table key. TryAdd leaves any
          // existing entry untouched.
          maps.TryAdd(mapKey, map);
          maps.TryAdd(mapKey2, map);
        }
        finally
        {
          // Closes the private SqlClient connection if one was opened. The caller's connection is
          // not disposed here.
          mineConn?.Dispose();
        }
      }
      finally
      {
        // Runs on every exit from the pass, including the early returns and exceptions above.
        MapCreationLock.Release();
      }
    }

    // A null map is possible only when conn was null and nothing was cached.
    if (map == null) throw new InvalidOperationException("Cannot create Obj2DbMap for type " + objType.Name);
    return map;
  }

  /// <summary>
  /// Blocking twin of CreateObj2DbMapAsync, with the same key scheme, table resolution and caching.
  /// It shares the semaphore and both caches with the async overload. Schema reads and member
  /// processing use the synchronous helpers, and the wait on the semaphore cannot be cancelled.
  /// </summary>
  public static Obj2DbMap CreateObj2DbMap(DataContext? context, DbConnection? conn, Type objType,
    string? backendName, bool createMapForTableCreation, bool allowTableCreation, string? tableName = null)
  {
    string mapKey = $"CreateObj2DbMap_{objType.FullName}|{backendName}|{tableName}";
    ConcurrentDictionary<string, Obj2DbMap> maps = createMapForTableCreation? _objMapsStrong : _objMaps;
    Obj2DbMap? map;
    while (!maps.TryGetValue(mapKey, out map) && conn!=null)
    {
      // Same semaphore as the async overload, so synchronous and asynchronous builders exclude
      // each other.
      MapCreationLock.Wait();
      try
      {
        DbConnection? mineConn = null;
        try
        {
          if (conn is TracedDbConnection tc) conn = tc.RealConnection;
          map = new Obj2DbMap(objType, tableName, conn.SqlDialect());
          if (conn is System.Data.SqlClient.SqlConnection msConn)
          {
            if(((bool?)msConn.GetProperty("HasLocalTransaction")).GetValueOrDefault())
            {
              mineConn = new System.Data.SqlClient.SqlConnection(msConn.ConnectionString);
              mineConn.Open();
            }
          }
          using (DataTable dbSchema = GetTablesSchema(mineConn ?? conn))
          {
            if (string.IsNullOrWhiteSpace(tableName))
            {
              DbBackendTableAttribute[] attrs = 
                (DbBackendTableAttribute[]) objType.GetCustomAttributes(typeof (DbBackendTableAttribute), false);
              attrs = attrs.Concat((DbBackendTableAttribute[]) objType.GetCustomAttributes(typeof (DbBackendTableAttribute), true)).ToArray();

              foreach(DbBackendTableAttribute a in attrs)
              {
                if(!string.IsNullOrEmpty(a.TableName))
                {
                  tableName = a.TableName;
                  if (GetTableDataFromSchema(dbSchema, a.TableName, map) || !a.DoNotCreate) break;
                }
              }
            }
            if (map.TableName == null && !GetTableDataFromSchema(dbSchema, string.IsNullOrWhiteSpace(tableName) ? objType.Name : tableName, map))
            {
              if (createMapForTableCreation)
              {
                map.TableName = string.IsNullOrWhiteSpace(tableName) ? objType.Name : tableName;
                // As in the async overload, the attribute-only map is returned without being
                // cached.
                return Obj2DbMapForTableCreation(map, conn, objType);
              }

              throw new TableMissedException(objType);
            }

            if (!string.IsNullOrWhiteSpace(tableName))
            {
              if(!GetTableDataFromSchema(dbSchema,tableName,map)) throw new TableMissedException(tableName);
            }
          }
          string mapKey2 = $"CreateObj2DbMap_{objType.FullName}|{backendName}|{tableName}";
          if (maps.TryGetValue(mapKey2, out Obj2DbMap? map2))
          {
            maps.TryAdd(mapKey, map2);
            return map2;
          }

          var membersMap = new List<ObjMember2DbColumn>();
          using (var dbTableSchema = GetColumnsSchema(mineConn ?? conn, [map.TableCatalog, map.TableSchema, map.TableName]))
          {
            Type? processingType = objType;
            do
            {
              var members = processingType.GetMembers(
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance |
                BindingFlags.GetField | BindingFlags.SetField | BindingFlags.GetProperty | BindingFlags.SetProperty);
              foreach (MemberInfo member in members)
              {
                if (member.MemberType != MemberTypes.Field && member.MemberType != MemberTypes.Property)
                  continue;
                // Synchronous member processing; any column creation it triggers blocks this
                // thread while MapCreationLock is held.
                map.ProcessMember(context, conn, processingType, dbTableSchema,
                  createMapForTableCreation||allowTableCreation, membersMap, member);
              }

              processingType = processingType.BaseType;
            } while (processingType != null);
          }

          membersMap.RemoveAll(x => x.DataType == null);
          membersMap.Sort((i1, i2) => i1.Order==i2.Order?0:(i1.Order>i2.Order?1:-1));
          map.MembersMap = membersMap.ToArray();
          map.HasAutocreate = map.MembersMap.Any(m => m.IsDbAutogenerate);
          SqlDialectEnum sqlDialect = map.SqlDialect;
          map.InsertSql = $"INSERT INTO {map.TableName}\n({string.Join(", ", from m in map.MembersMap where !m.IsDbAutogenerate select DbReservedWord.QuoteReservedWord(m.ColumnName!, sqlDialect))})\nVALUES ({string.Join(", ", from m in map.MembersMap where !m.IsDbAutogenerate select "@" + m.ColumnName)})";
          maps.TryAdd(mapKey, map);
          maps.TryAdd(mapKey2, map);
        }
        finally
        {
          mineConn?.Dispose();
        }
      }
      finally
      {
        MapCreationLock.Release();
      }
    }

    if (map == null) throw new InvalidOperationException("Cannot create Obj2DbMap for type " + objType.Name);
    return map;
  }

  #endregion

  /// <summary>
  /// Key columns, derived from MembersMap in BuildTypedMaps; empty until MembersMap is first
  /// assigned.
  /// </summary>
  public ObjMember2DbColumn[] Keys { get; private set; } = [];

  /// <summary>
  /// Every mapped column not flagged IsKey. GetExistsSql falls back to its first entry when there
  /// are no keys.
  /// </summary>
  public ObjMember2DbColumn[] NonKeys { get; private set; } = [];

  public ObjMember2DbColumn[] AutoGenerated { get; private set; } = [];

  /// <summary>
  /// Backing array for MembersMap. It starts empty, so lookups on a map that has no columns yet
  /// return nothing instead of throwing.
  /// </summary>
  private ObjMember2DbColumn[] _membersMap = [];

  /// <summary>
  /// Private, so maps come only from the factories, which fill table and column data before storing
  /// them.
  /// </summary>
  private Obj2DbMap(Type objectType, string? tableName, SqlDialectEnum sqlDialect)
  {
    SqlDialect = sqlDialect;
    ObjectType = objectType;
    TableName = tableName;
  }

  public Type ObjectType { get; }

  /// <summary>
  /// Drives quoting, type names and TOP, LIMIT and OFFSET syntax. It is set from the connection's
  /// dialect at construction.
  /// </summary>
  public SqlDialectEnum SqlDialect { get; set; }

  /// <summary>
  /// Catalog, schema, name and type are copied from the first four columns of the matched table
  /// schema row.
  /// </summary>
  public string? TableCatalog { get; set; }

  public string? TableSchema { get; set; }

  /// <summary>
  /// Starts as the requested name and is replaced by the schema row's spelling once the table is
  /// found. It is written raw, unquoted, into FROM, UPDATE, DELETE, CREATE and ALTER statements.
  /// </summary>
  public string? TableName { get; set; }

  public string? TableType { get; set; }

  public ObjMember2DbColumn[] MembersMap
  {
    get => _membersMap;
    private set { _membersMap = value; BuildTypedMaps(); }
  }

  private void BuildTypedMaps()
  {
    // Each filter keeps MembersMap order, so key columns appear in WHERE clauses in sorted Order.
    Keys = MembersMap.Where(i => i.IsKey).ToArray();
    NonKeys = MembersMap.Where(i => !i.IsKey).ToArray();
    AutoGenerated = MembersMap.Where(i => i.IsDbAutogenerate).ToArray();
  }

  /// <summary>
  /// Set by the factories next to MembersMap; the MembersMap setter does not recompute it.
  /// </summary>
  public bool HasAutocreate { get; set; }

  /// <summary>
  /// Built once by the schema-backed factory path. Attribute-only maps built for table creation
  /// leave it null.
  /// </summary>
  public string? InsertSql { get; set; }

  public static string ConstructWhereParamVarName(string name, List<string> cmdParameterNames)
  {
    int counter = 0;
    string n = "@" + name + "_0";
    while (cmdParameterNames.Contains(n))
    {
      n = $"@{name}_{++counter}";
    }

    cmdParameterNames.Add(n);
    return n;
  }

  public void AddParameters(DbCommand cmd, IPersistentObject obj)
  {
    var cmdParameterNames = new List<string>();
    foreach (ObjMember2DbColumn map in MembersMap)
    {
      if (!map.IsKey) continue;
      object? value = map.GetValue(obj);
      string colName = map.ColumnName;
      if (typeof(string) == map.ObjMemberType && !(map.IsCaseSensitive))
      {
        if (value != DBNull.Value && value != null)
        {
          string paramName = ConstructWhereParamVarName(colName, cmdParameterNames);
          cmd.Parameters.Add(cmd.CreateParameter(paramName, map.ConvertToParameterValue(value)));
        }
      }
      else
      {
        string paramName = ConstructWhereParamVarName(colName, cmdParameterNames);
        cmd.Parameters.Add(cmd.CreateParameter(paramName, map.ConvertToParameterValue(value)));
      }
    }
  }

  /// <summary>
  /// Builds a WHERE clause over the object's key columns, joining conditions with AND after the
  /// first. With more than one key column, a DateTime key still at DateTime.MinValue is left out of
  /// the filter entirely. String keys holding null become IS NULL and bind no parameter.
  /// </summary>
  private void ConstructWherePart(IPersistentObject obj, StringBuilder sb, DbCommand cmd)
  {
    var cmdParameterNames = new List<string>();
    sb.AppendLine("WHERE");
    bool first = false;
    foreach (ObjMember2DbColumn map in MembersMap)
    {
      if (!map.IsKey) continue;
      object? value = map.GetValue(obj);
      if (MembersMap.Count(x=>x.IsKey) > 1 && value is DateTime time && time == DateTime.MinValue) continue;
      if (first) sb.Append(" AND "); else first = true;
      string? colName = map.ColumnName;
      if (typeof(string).Equals(map.ObjMemberType))
      {
        if (value == DBNull.Value || value == null)
        {
          sb.AppendFormat("{0} IS NULL\r\n", DbReservedWord.QuoteReservedWord(colName, SqlDialect));
        }
        else
        {
          // The function call wraps the column name before quoting, so QuoteReservedWord receives
          // the whole expression; the placeholder is still built from the plain column name.
          if (map.SearchWithoutDiacritics)
          {
            colName = string.Format("unicode_remove_diacritics({0})", colName);
          }
          string paramName = ConstructWhereParamVarName(map.ColumnName!, cmdParameterNames);
          // Case-insensitive keys put UPPER on both sides, e.g. UPPER(Code)=UPPER(@Code_0).
          if (!map.IsCaseSensitive)
          {
            sb.AppendFormat("UPPER({0})=UPPER({1})\r\n", DbReservedWord.QuoteReservedWord(colName, SqlDialect), paramName);
          }
          else
          {
            sb.AppendFormat("{0}={1}\r\n", DbReservedWord.QuoteReservedWord(colName, SqlDialect), paramName);
          }
          cmd.Parameters.Add(cmd.CreateParameter(paramName, map.ConvertToParameterValue(value)));
        }
      }
      else
      {
        // Non-string keys, null values included, are compared with '=' against a parameter.
        string paramName = ConstructWhereParamVarName(colName, cmdParameterNames);
        sb.AppendFormat("{0}={1}\r\n", DbReservedWord.QuoteReservedWord(colName, SqlDialect), paramName);
        cmd.Parameters.Add(cmd.CreateParameter(paramName, map.ConvertToParameterValue(value)));
      }
    }
  }

  /// <summary>
  /// Entry point for search-item filters. WHERE is written only when at least one item passes
  /// IsWhereOp, while the suffix is appended either way, so ordering and paging still apply with no
  /// filter. A new name list per statement restarts placeholder numbering at _0.
  /// </summary>
  private void ConstructWherePart(List<BackendParameter>? searchParameters, string? suffix, StringBuilder sb, DbCommand cmd)
  {
    var cmdParameterNames = new List<string>();

    if (searchParameters != null && searchParameters.Any(p => BackendParameterCompareEnumHelper.IsWhereOp(p.CompareOp)))
      sb.AppendLine("WHERE");
    ConstructWherePart_Internal(searchParameters, suffix, sb, "AND ", cmd, cmdParameterNames);
  }

  private void ConstructWherePart_Internal(List<BackendParameter>? searchParameters, string? suffix, StringBuilder sb, string concatenateOperand, DbCommand cmd, List<string> generatedParameterNames)
  {
    if (searchParameters != null && searchParameters.Any(p => BackendParameterCompareEnumHelper.IsWhereOp(p.CompareOp)))
    {
      bool first = false;
      foreach (BackendParameter item in searchParameters)
      {
        if(!BackendParameterCompareEnumHelper.IsWhereOp(item.CompareOp)) continue;
        if (first)
          sb.Append(concatenateOperand);
        else
          first = true;

        // A group carries its operands in Value and is written in parentheses with OR between
        // operands. Any other Value type throws ArgumentException.
        if (item.CompareOp == BackendParameterCompareEnum.CombineOR)
        {
          if (!(item.Value is IEnumerable<BackendParameter> operands))
            throw new ArgumentException(
              "Value must be IEnumerable<BackendParameter> for CombineOR operation.");
          
          sb.Append("(");
          ConstructWherePart_Internal(operands.ToList(), null, sb, "OR ", cmd, generatedParameterNames);
          sb.Append(")");
        }
        else if (item.CompareOp == BackendParameterCompareEnum.CombineAND)
        {
          if (!(item.Value is IEnumerable<BackendParameter> operands))
            throw new ArgumentException(
              "Value must be IEnumerable<BackendParameter> for CombineAND operation.");
          
          sb.Append("(");
          ConstructWherePart_Internal(operands.ToList(), null, sb, "AND ", cmd, generatedParameterNames);
          sb.Append(")");
        }
        else if (item.CompareOp == BackendParameterCompareEnum.EQ_Field)
        {
          var mc = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
          if (mc!=null && item.Value is string secondFieldName)
          {
            var mc2 = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(secondFieldName, StringComparison.OrdinalIgnoreCase));
            if (mc2 != null)
            {
              sb.AppendFormat("{0}={1}\r\n", DbReservedWord.QuoteReservedWord(mc.ColumnName, SqlDialect), DbReservedWord.QuoteReservedWord(mc2.ColumnName, SqlDialect));
            }
          }
        }
        else if (item.CompareOp == BackendParameterCompareEnum.LT_Field)
        {
          var mc = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
          if (mc!=null && item.Value is string secondFieldName)
          {
            var mc2 = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(secondFieldName, StringComparison.OrdinalIgnoreCase));
            if (mc2 != null)
            {
              sb.AppendFormat("{0}<{1}\r\n", DbReservedWord.QuoteReservedWord(mc.ColumnName, SqlDialect), DbReservedWord.QuoteReservedWord(mc2.ColumnName, SqlDialect));
            }
          }
        }
        else if (item.CompareOp == BackendParameterCompareEnum.LE_Field)
        {
          var mc = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
          if (mc!=null && item.Value is string secondFieldName)
          {
            var mc2 = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(secondFieldName, StringComparison.OrdinalIgnoreCase));
            if (mc2 != null)
            {
              sb.AppendFormat("{0}<={1}\r\n", DbReservedWord.QuoteReservedWord(mc.ColumnName, SqlDialect), DbReservedWord.QuoteReservedWord(mc2.ColumnName, SqlDialect));
            }
          }
        }
        else if (item.CompareOp == BackendParameterCompareEnum.LTOrNull_Field)
        {
          var mc = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
          if (mc!=null && item.Value is string secondFieldName)
          {
            var mc2 = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(secondFieldName, StringComparison.OrdinalIgnoreCase));
            if (mc2 != null)
            {
              sb.AppendFormat("({0}<{1} OR {0} IS NULL)\r\n", DbReservedWord.QuoteReservedWord(mc.ColumnName, SqlDialect), DbReservedWord.QuoteReservedWord(mc2.ColumnName, SqlDialect));
            }
          }
        }
        else if (item.CompareOp == BackendParameterCompareEnum.IsNull)
        {
          var columnName = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(item.Name, StringComparison.OrdinalIgnoreCase))?.ColumnName;
          if (columnName != null)
          {
            sb.Append(DbReservedWord.QuoteReservedWord(columnName, SqlDialect))
              .Append(" IS NULL\r\n");
          }
        }
        else if (item.CompareOp == BackendParameterCompareEnum.IsNotNull)
        {
          var columnName = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(item.Name, StringComparison.OrdinalIgnoreCase))?.ColumnName;
          if (columnName != null)
          {
            sb.Append(DbReservedWord.QuoteReservedWord(columnName, SqlDialect)).Append(" IS NOT NULL\r\n");
          }
        }
        else
        {
          // ToSQL supplies the operator text and an extra mode. The three branches below differ in
          // how the column name is resolved and how the value is converted.
          string op = BackendParameterCompareEnumHelper.ToSQL(item.CompareOp, out var exOperation);
          ObjMember2DbColumn? mcol = MembersMap.FirstOrDefault(mc => mc.ColumnName.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
          // String columns that are not case-sensitive compare through UPPER on both sides.
          if (mcol!=null && typeof(string)==mcol.ObjMemberType && !(mcol.IsCaseSensitive))
          {
            // A null value is allowed only with EQ and NEQ, which become IS NULL and IS NOT NULL;
            // any other operator throws. IgnoreValue is set on the caller's own parameter object,
            // so the change stays visible after the call.
            if (item.Value == DBNull.Value || item.Value == null)
            {
              if (item.CompareOp == BackendParameterCompareEnum.EQ)
                sb.AppendFormat("{0} IS NULL\r\n", DbReservedWord.QuoteReservedWord(mcol.ColumnName, SqlDialect));
              else if (item.CompareOp == BackendParameterCompareEnum.NEQ)
                sb.AppendFormat("{0} IS NOT NULL\r\n", DbReservedWord.QuoteReservedWord(mcol.ColumnName, SqlDialect));
              else
                throw new ApplicationException("Cannot compare with NULL");
              item.IgnoreValue = true;
            }
            else
            {
              string fieldName = mcol.ColumnName;
              // The column is wrapped in the diacritics function before quoting, as in the
              // key-based builder.
              if (mcol.SearchWithoutDiacritics)
              {
                fieldName = "unicode_remove_diacritics(" + fieldName + ")";
              }
              // OrNull gives (UPPER(col)op UPPER(@p) OR col IS NULL). The IS NULL part uses the
              // plain column, not the diacritics expression.
              if (exOperation == BackendParameterCompareExEnum.OrNull) sb.Append("(");
              string paramName = ConstructWhereParamVarName(mcol.ColumnName!, generatedParameterNames);
              sb.AppendFormat("UPPER({0}){2}UPPER({1})\r\n", DbReservedWord.QuoteReservedWord(fieldName, SqlDialect), paramName, op);
              cmd.Parameters.Add(cmd.CreateParameter(paramName, mcol.ConvertToParameterValue(item.Value)));
              if (exOperation == BackendParameterCompareExEnum.OrNull)
              {
                sb.AppendFormat(" OR {0} IS NULL)\r\n", DbReservedWord.QuoteReservedWord(mcol.ColumnName, SqlDialect));
              }
            }
          }
          else if (mcol != null)
          {
            string paramName = ConstructWhereParamVarName(mcol.ColumnName!, generatedParameterNames);
            AddCondition(sb, mcol.ColumnName!, op, paramName, exOperation, item.Value);
            cmd.Parameters.Add(cmd.CreateParameter(paramName, mcol.ConvertToParameterValue(item.Value)));
          }
          else
          {
            if(item.Name == null) throw new ApplicationException("SearchParameter.Name==null");
            string paramName = ConstructWhereParamVarName(item.Name, generatedParameterNames);
            AddCondition(sb, item.Name, op, paramName, exOperation, item.Value);
            cmd.Parameters.Add(cmd.CreateParameter(paramName, item.Value));
          }
        }
      }
    }

    if (!string.IsNullOrWhiteSpace(suffix))
      sb.Append(suffix);
  }

  /// <summary>
  /// Writes one column comparison. With a null value, '=' gives IS NULL, every other operator gives
  /// IS NOT NULL, and no placeholder appears in the text, though callers still add a parameter. A
  /// non-null value writes 'column op placeholder', in parentheses when an extra mode is set.
  /// </summary>
  private void AddCondition(StringBuilder sb, string columnName, string op, string propertyName, BackendParameterCompareExEnum exOperation, object? itemValue)
  {
    if (itemValue == DBNull.Value || itemValue == null)
    {
      if (op == "=") 
        sb.AppendFormat("{0} IS NULL\r\n", DbReservedWord.QuoteReservedWord(columnName, SqlDialect));
      else
        sb.AppendFormat("{0} IS NOT NULL\r\n", DbReservedWord.QuoteReservedWord(columnName, SqlDialect));
    }
    else
    {
      if (exOperation != BackendParameterCompareExEnum.None) sb.Append("(");
      sb.AppendFormat("{0}{1}{2}\r\n",  DbReservedWord.QuoteReservedWord(columnName, SqlDialect), op, propertyName);
      // Closing text for each extra mode. OrNull adds an IS NULL alternative, while IsZero and
      // IsNotZero compare the whole expression with zero, e.g. '(Flags&@Flags_0 = 0)' when op is
      // '&'.
      switch (exOperation)
      {
        case BackendParameterCompareExEnum.OrNull:
          sb.AppendFormat(" OR {0} IS NULL)\r\n", DbReservedWord.QuoteReservedWord(columnName, SqlDialect));
          break;
        case BackendParameterCompareExEnum.IsZero:
          sb.Append(" = 0)\r\n");
          break;
        case BackendParameterCompareExEnum.IsNotZero:
          sb.Append(" <> 0)\r\n");
          break;
      }
    }
  }

  public string GetSelectAfterInsertSql(IPersistentObject obj, out List<BackendParameter> whereParams, DbCommand cmd)
  {
    StringBuilder sb = new StringBuilder();
    
    sb.Append("SELECT\r\n");
    bool first = false;
    whereParams = [];
    foreach (ObjMember2DbColumn map in MembersMap)
    {
      if (!map.IsDbAutogenerate)
      {
        // Array members such as byte[] are left out of the filter.
        if (!map.ObjMemberType.IsArray)
        {
          BackendParameter searchParam = new BackendParameter(map.ColumnName!, map.GetValue(obj), BackendParameterCompareEnum.EQ);
          whereParams.Add(searchParam);
        }
      }
      else
      {
        if (first) sb.Append(","); else first = true;
        sb.AppendFormat("{0}\r\n", DbReservedWord.QuoteReservedWord(map.ColumnName!, SqlDialect));
      }
    }
    sb.AppendFormat("FROM {0}\r\n", TableName);
    ConstructWherePart(whereParams, null, sb, cmd);
    return sb.ToString();
  }

  /// <summary>
  /// Counts rows matching the search items. The suffix stays empty, so no ORDER BY, TOP or LIMIT
  /// from the items is applied.
  /// </summary>
  public string GetCountSql(
    List<BackendParameter>? searchParameters,
    DbCommand cmd
    )
  {
    string suffix = "";
    var sb = new StringBuilder();
    sb.Append("SELECT COUNT(*)\r\n");
    sb.AppendFormat("FROM {0}\r\n", TableName);
    ConstructWherePart(searchParameters, suffix, sb, cmd);
    return sb.ToString();
  }

  /// <summary>
  /// Builds a one-row probe: PostgreSQL gets LIMIT 1 through the suffix after WHERE, SQL Server
  /// gets TOP 1 after SELECT, and other dialects get no row limit. Only one column is selected.
  /// </summary>
  public string GetExistsSql(
    List<BackendParameter>? searchParameters,
    DbCommand cmd
    )
  {
    string suffix = "";
    var sb = new StringBuilder("SELECT ");
    if (SqlDialect == SqlDialectEnum.PostgreSql)
    {
      suffix+=$"LIMIT 1 ";
    }
    else if (SqlDialect == SqlDialectEnum.MSSql)
    {
      sb.Append($"TOP 1 ");
    }
    // Selects the first key column, or the first non-key column when there are no keys. An empty
    // MembersMap makes NonKeys[0] throw IndexOutOfRangeException.
    string columnName = Keys.Length > 0 ? Keys[0].ColumnName! : NonKeys[0].ColumnName!;
    sb.AppendFormat("{0}\r\n", DbReservedWord.QuoteReservedWord(columnName, SqlDialect));
    sb.AppendFormat("FROM {0}\r\n", TableName);
    ConstructWherePart(searchParameters, suffix, sb, cmd);
    return sb.ToString();
  }

  /// <summary>
  /// Full select for search items; lazy columns are loaded only when loadLazyFields is true.
  /// </summary>
  public string GetSelectSql(
    List<BackendParameter>? searchParameters,
    bool loadLazyFields,
    DbCommand cmd
    )
  {
    return GetSelectSql_Internal(searchParameters, false, loadLazyFields, cmd);
  }

  /// <summary>
  /// Cached statement texts, one per onlyKeyFields value. Maps are shared through the static
  /// caches, so every caller of this map sees the same cached text.
  /// </summary>
  private string? _selectSqlForKeyFields;
  private string? _selectSqlForAllFields;

  /// <summary>
  /// Text built outside edit mode is cached on the map per onlyKeyFields value. On a cache hit, key values are bound
  /// through AddParameters instead of GetSelectParameters.
  /// </summary>
  public string GetObjectSelectSql(IPersistentObject obj, bool onlyKeyFields, bool forEdit, DbCommand cmd)
  {
    if (!forEdit && onlyKeyFields && _selectSqlForKeyFields!=null)
    {
      AddParameters(cmd, obj);
      return _selectSqlForKeyFields;
    }

    if (!forEdit && !onlyKeyFields && _selectSqlForAllFields != null)
    {
      AddParameters(cmd, obj);
      return _selectSqlForAllFields;
    }

    StringBuilder sb = new StringBuilder();

    sb.Append("SELECT\r\n");
    bool first = false;
    foreach (ObjMember2DbColumn map in MembersMap)
    {
      // Outside edit mode a lazy column is not loaded; a boolean 'isn_<col>' reports whether it
      // holds a value. This test runs before the onlyKeyFields test, so a lazy non-key column
      // still appears as that flag in a key-only select.
      if (!forEdit && map.LazyLoadImplemented)
      {
        if (first) sb.Append(","); else first = true;
        sb.AppendFormat("{0} IS NOT NULL as isn_{0}\r\n", DbReservedWord.QuoteReservedWord(map.ColumnName, SqlDialect));
      }
      else if(!onlyKeyFields || map.IsKey)
      {
        if (first) sb.Append(","); else first = true;
        sb.AppendFormat("{0}\r\n", DbReservedWord.QuoteReservedWord(map.ColumnName, SqlDialect));
      }
    }
    if(TableName==null) throw new InvalidOperationException("TableName should be initialized before usage");
    sb.AppendFormat("FROM {0}\r\n", TableName);
    // The filter comes from the object itself for this table. Any item flagged
    // DynamicParametersDisableCache keeps the resulting text out of the cache.
    List<BackendParameter> searchParams = obj.GetSelectParameters(TableName);
    ConstructWherePart(searchParams, null, sb, cmd);
    string result = sb.ToString();
    if (!forEdit && (searchParams.Count==0 || searchParams.All(p => p.CompareOp != BackendParameterCompareEnum.DynamicParametersDisableCache)))
    {
      if (onlyKeyFields)
        _selectSqlForKeyFields = result;
      else
        _selectSqlForAllFields = result;
    }
    return result;
  }

  /// <summary>
  /// Selects key columns only, without lazy flags.
  /// </summary>
  public string GetSelectKeysSql(
    List<BackendParameter>? searchParameters,
    DbCommand cmd
  )
  {
    return GetSelectSql_Internal(searchParameters, true, false, cmd);
  }

  /// <summary>
  /// SELECT DISTINCT over the requested columns. A non-empty requestedKeys list picks columns by
  /// name, whether they are keys or not.
  /// </summary>
  public string GetSelectDistinctKeysSql(List<BackendParameter>? searchParameters, 
    string[]? requestedKeys, DbCommand cmd)
  {
    return GetSelectSql_Internal(searchParameters, true, false, cmd, requestedKeys);
  }

  /// <summary>
  /// Shared SELECT builder. Ordering and paging items become a suffix and, for SQL Server, a TOP
  /// line before any column is written, because TOP must follow SELECT directly. The column list,
  /// FROM and the WHERE part follow, and the WHERE step appends the suffix last. Example on
  /// PostgreSQL: Order on Name with Value 'desc' and Top 10 give the suffix 'ORDER BY Name desc'
  /// then 'LIMIT 10'.
  /// </summary>
  private string GetSelectSql_Internal(
    List<BackendParameter>? searchParameters,
    bool onlyKeyFields,
    bool loadLazyFields,
    DbCommand cmd,
    string[]? requestedKeys = null
    )
  {
    string suffix = "";
    StringBuilder sb = new StringBuilder();
    
    // DISTINCT is used only for a non-empty requestedKeys list.
    sb.AppendLine(requestedKeys!=null && requestedKeys.Length > 0? "SELECT DISTINCT" : "SELECT");
    if (searchParameters != null)
    {
      var orderItems = new List<string>();
      // Order items are collected in list order, so the first one is the primary sort key.
      foreach (BackendParameter searchParameter in searchParameters)
      {
        if (searchParameter.CompareOp == BackendParameterCompareEnum.Order
         || searchParameter.CompareOp == BackendParameterCompareEnum.OrderNullsFirst
         || searchParameter.CompareOp == BackendParameterCompareEnum.OrderNullsLast
         || searchParameter.CompareOp == BackendParameterCompareEnum.DictionaryOrder)
        {
          var columnMap =
            MembersMap.FirstOrDefault(m => m.ColumnName.Equals(searchParameter.Name, StringComparison.OrdinalIgnoreCase));
          if (SqlDialect == SqlDialectEnum.PostgreSql)
          {
            // DictionaryOrder on a PostgreSQL string column sorts with the en_US collation; on
            // other columns it falls to the plain branch below.
            if (searchParameter.CompareOp == BackendParameterCompareEnum.DictionaryOrder && columnMap != null &&
                typeof(string) == columnMap.ObjMemberType)
            {
              if (searchParameter.Name == null)
                throw new ApplicationException(
                  $"SearchParameter.Name cannot be null for operation {searchParameter.CompareOp}");
              if (searchParameter.Value == null)
                throw new ApplicationException(
                  $"SearchParameter.Value cannot be null for operation {searchParameter.CompareOp}");

              orderItems.Add(string.Format("{0} COLLATE \"{2}\" {1}",
                OrderColumn(searchParameter, columnMap), OrderDirection(searchParameter.Value),
                "en_US"));
            }
            else if (searchParameter.CompareOp == BackendParameterCompareEnum.OrderNullsFirst)
            {
              if (searchParameter.Name == null)
                throw new ApplicationException(
                  $"SearchParameter.Name cannot be null for operation {searchParameter.CompareOp}");

              orderItems.Add(
                $"{OrderColumn(searchParameter, columnMap)} {OrderDirection(searchParameter.Value)} NULLS FIRST");
            }
            else if (searchParameter.CompareOp == BackendParameterCompareEnum.OrderNullsLast)
            {
              if (searchParameter.Name == null)
                throw new ApplicationException(
                  $"SearchParameter.Name cannot be null for operation {searchParameter.CompareOp}");

              orderItems.Add(
                $"{OrderColumn(searchParameter, columnMap)} {OrderDirection(searchParameter.Value)} NULLS LAST");
            }
            else
            {
              if (searchParameter.Name == null)
                throw new ApplicationException(
                  $"SearchParameter.Name cannot be null for operation {searchParameter.CompareOp}");
              if (searchParameter.Value == null)
                throw new ApplicationException(
                  $"SearchParameter.Value cannot be null for operation {searchParameter.CompareOp}");

              orderItems.Add(
                $"{OrderColumn(searchParameter, columnMap)} {OrderDirection(searchParameter.Value)}");
            }
          }
          else
          {
            if (searchParameter.Name == null)
              throw new ApplicationException(
                $"SearchParameter.Name cannot be null for operation {searchParameter.CompareOp}");
            if (searchParameter.Value == null)
              throw new ApplicationException(
                $"SearchParameter.Value cannot be null for operation {searchParameter.CompareOp}");

            orderItems.Add(
              $"{OrderColumn(searchParameter, columnMap)} {OrderDirection(searchParameter.Value)}");
          }
        }
      }

      if (orderItems.Count > 0) suffix += "ORDER BY " + string.Join(",", orderItems)+"\r\n";

      // Only the first Top item counts. Its Value must be a boxed int: null throws
      // InvalidOperationException and another type throws InvalidCastException.
      var topParameter = searchParameters.FirstOrDefault(p => p.CompareOp == BackendParameterCompareEnum.Top);
      if (topParameter != null)
      {
        int topValue = (int)(topParameter.Value ?? throw new InvalidOperationException($"Value should be int for CompareOp={topParameter.CompareOp}"));
        // LIMIT goes into the suffix after WHERE and ORDER BY. TOP is written straight into the
        // builder right after the SELECT line, which works because no column has been written yet.
        if (SqlDialect == SqlDialectEnum.PostgreSql || SqlDialect == SqlDialectEnum.SqLite)
        {
          suffix += $"LIMIT {topValue}\r\n";
        }
        else if (SqlDialect == SqlDialectEnum.MSSql)
        {
          sb.AppendFormat("TOP {0}\r\n", topValue);
        }
        else
          throw new NotImplementedException($"TOP/LIMIT for {SqlDialect}");
      }
      
      // OFFSET is supported only for PostgreSQL, where it follows LIMIT in the suffix; other
      // dialects throw NotImplementedException.
      var skipParameter = searchParameters.FirstOrDefault(p => p.CompareOp == BackendParameterCompareEnum.Skip);
      if (skipParameter != null)
      {
        int skipValue = (int)(skipParameter.Value ?? throw new InvalidOperationException($"Value should be int for CompareOp={skipParameter.CompareOp}"));
        if (SqlDialect == SqlDialectEnum.PostgreSql)
        {
          suffix += $"OFFSET {skipValue}\r\n"; 
        }
        else
          throw new NotImplementedException($"OFFSET/SKIP for {SqlDialect}");
      }
    }

    bool first = false;
    foreach (ObjMember2DbColumn map in MembersMap)
    {
      // Lazy columns become 'isn_' flags only in full selects that do not load lazy fields.
      if (!onlyKeyFields && !loadLazyFields && map.LazyLoadImplemented)
      {
        if (first) sb.Append(','); else first = true;
        sb.AppendFormat("{0} IS NOT NULL as isn_{0}\r\n", DbReservedWord.QuoteReservedWord(map.ColumnName, SqlDialect));
      }
      else if((requestedKeys != null && requestedKeys.Length > 0 && requestedKeys.Any(x=>string.Equals(x, map.ColumnName, StringComparison.OrdinalIgnoreCase))) ||
              (!onlyKeyFields || (map.IsKey && (requestedKeys == null || requestedKeys.Length == 0 || requestedKeys.Any(x=>string.Equals(x, map.ColumnName, StringComparison.OrdinalIgnoreCase)))))
              )
      {
        if (first) sb.Append(","); else first = true;
        sb.AppendFormat("{0}\r\n", DbReservedWord.QuoteReservedWord(map.ColumnName, SqlDialect));
      }
    }

    sb.AppendFormat("FROM {0}\r\n", TableName);
    ConstructWherePart(searchParameters, suffix, sb, cmd);
    return sb.ToString();
  }

  /// <summary>
  /// Order columns must be mapped. An unknown name throws, so only quoted mapped column names reach
  /// ORDER BY.
  /// </summary>
  private string OrderColumn(BackendParameter searchParameter, ObjMember2DbColumn? columnMap)
  {
    if (columnMap == null || string.IsNullOrWhiteSpace(columnMap.ColumnName))
      throw new ApplicationException($"Column not found for order parameter {searchParameter.Name}");
    return DbReservedWord.QuoteReservedWord(columnMap.ColumnName!, SqlDialect);
  }

  /// <summary>
  /// Accepts only empty text, ASC or DESC in any case after trimming, and returns the trimmed text
  /// unchanged. So ' desc ' yields 'desc', and 'down' throws.
  /// </summary>
  private static string OrderDirection(object? value)
  {
    string direction = value?.ToString()?.Trim() ?? string.Empty;
    if (direction.Length == 0
        || direction.Equals("ASC", StringComparison.OrdinalIgnoreCase)
        || direction.Equals("DESC", StringComparison.OrdinalIgnoreCase))
      return direction;
    throw new ApplicationException($"Invalid sort direction '{direction}'");
  }

  /// <summary>
  /// Selects one column, found by CLR member name rather than column name, filtered by the object's
  /// own select parameters for this table. Throws when the member is not mapped.
  /// </summary>
  public string GetSelectSql(IPersistentObject obj, string propertyName, DbCommand cmd)
  {
    string suffix = "";
    StringBuilder sb = new StringBuilder();

    sb.Append("SELECT\r\n");
    ObjMember2DbColumn map = MembersMap.FirstOrDefault(m => m.ObjMember.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase))??throw new ApplicationException("Column not found for property " + propertyName);
    sb.AppendFormat("{0}\r\n", DbReservedWord.QuoteReservedWord(map.ColumnName, SqlDialect));
    if(TableName==null) throw new InvalidOperationException("TableName should not be null");
    sb.AppendFormat("FROM {0}\r\n", TableName);
    ConstructWherePart(obj.GetSelectParameters(TableName), suffix, sb, cmd);
    return sb.ToString();
  }

  public string? GetUpdateSql(IPersistentObject obj, List<BackendParameter>? searchParameters, DbCommand cmd)
  {
    if (searchParameters == null) throw new ArgumentNullException("searchParameters");
    StringBuilder sb = new StringBuilder();
    sb.AppendFormat("UPDATE {0} SET\r\n", TableName);
    bool first = false;
    foreach (ObjMember2DbColumn map in MembersMap)
    {
      // Column names are compared case-insensitively with the search item names.
      if (searchParameters.Any(p => string.Equals(p.Name, map.ColumnName, StringComparison.OrdinalIgnoreCase))) continue;
      // A lazy column is written only once it is loaded, read from a bool property
      // Is<Member>Loaded. A missing property throws NotImplementedException. Values that were
      // never loaded are left unchanged in the database.
      if (map.LazyLoadImplemented)
      {
        string loadedPropertyName = "Is" + map.ObjMember.Name + "Loaded";
        PropertyInfo? lazyLoadedPropertyInfo = obj.GetType().GetProperty(loadedPropertyName);
        if(lazyLoadedPropertyInfo==null) throw new NotImplementedException("Cannot find property \""+loadedPropertyName+"\" in the type "+obj.GetType().Name);
        bool isLoaded = (bool)lazyLoadedPropertyInfo.GetValue(obj, null)!;
        if (!isLoaded)
        {
          continue;
        }
      }
      // map.CreateParameter makes the value parameter; the SET text names it '@' plus the column
      // name.
      DbParameter param = map.CreateParameter(cmd, obj);

      if (first) sb.Append(','); else first = true;
      sb.AppendFormat("{0}=@{1}\r\n",  DbReservedWord.QuoteReservedWord(map.ColumnName, SqlDialect), map.ColumnName);
      cmd.Parameters.Add(param);
    }

    if (!first)
      return null;
    
    ConstructWherePart(searchParameters, null, sb, cmd);
    return sb.ToString();
  }

  /// <summary>
  /// No WHERE is written when no item passes IsWhereOp, including a null list, so the statement
  /// then covers every row of the table.
  /// </summary>
  public string GetDeleteSql(List<BackendParameter>? searchParameters, DbCommand cmd)
  {
    StringBuilder sb = new StringBuilder();
    sb.AppendFormat("DELETE FROM {0}\r\n", TableName);
    ConstructWherePart(searchParameters, null, sb, cmd);
    return sb.ToString();
  }
  
  /// <summary>
  /// Writes CREATE TABLE from MembersMap. Each column is 'name type NULL' or 'name type NOT NULL',
  /// plus DEFAULT when one is set. A table-level PRIMARY KEY lists all key columns unless some type
  /// name already carries PRIMARY KEY, as SQLite key types do. Example on PostgreSQL: key Id (int)
  /// and nullable Name (string, max 50) give 'Id int4 NOT NULL', 'Name varchar(50) NULL' and
  /// 'PRIMARY KEY (Id)'.
  /// </summary>
  public string GetCreateTableSql()
  {
    var keys = new List<string>();
    var sb = new StringBuilder();
    sb.Append("CREATE TABLE ").Append(TableName).AppendLine(" (");
    bool first = false;
    bool hasKeyConstraint = false;
    foreach (ObjMember2DbColumn item in MembersMap)
    {
      if (first) sb.Append(",\r\n"); else first = true;
      sb.Append(DbReservedWord.QuoteReservedWord(item.ColumnName, SqlDialect)).Append(' ');

      // Type names are filled by FillColMapDbTypeName; a column without one cannot be created.
      if (item.DbTypeName == null) throw new ApplicationException("DbTypeName should not be null");
      sb.Append(item.DbTypeName);
      if (item.DbTypeName.Contains("PRIMARY KEY", StringComparison.OrdinalIgnoreCase)) hasKeyConstraint = true;
      if (!item.IsNullable) sb.Append(" NOT");
      sb.Append(" NULL");
      if (item.Default != null)
        sb.AppendFormat(" DEFAULT {0}", GetDefault(item));
      if (item.IsKey)
        keys.Add(DbReservedWord.QuoteReservedWord(item.ColumnName, SqlDialect));
    }

    if (keys.Count>0 && !hasKeyConstraint)
    {
      if (first) sb.Append(",\r\n"); else first = true;
      sb.AppendFormat("PRIMARY KEY ({0})", string.Join(",", keys));
    }
    
    sb.Append(')');
    return sb.ToString();
  }

  /// <summary>
  /// Cuts a trailing underscore followed only by digits, e.g. "Price_1" gives "Price" and "_Id_2" gives
  /// "_Id". This undoes the numbering added by ConstructWhereParamVarName.
  /// </summary>
  private string ClearSuffixes(string columnName)
  {
    int idx = columnName.LastIndexOf('_');
    if(idx>0 && idx<columnName.Length-1 && columnName.Substring(idx+1).All(char.IsDigit)) return columnName.Substring(0,idx);
    return columnName;
  }

  /// <summary>
  /// Accepts placeholder-style names: a trailing _N is dropped before the case-insensitive match,
  /// so 'Price_1' finds column Price.
  /// </summary>
  public ObjMember2DbColumn? MemberMap(string columnName)
  {
    columnName = ClearSuffixes(columnName);
    return MembersMap.FirstOrDefault(m => m.ColumnName.Equals(columnName, StringComparison.OrdinalIgnoreCase));
  }

  /// <summary>
  /// Looks up by CLR member name, case-insensitively.
  /// </summary>
  public ObjMember2DbColumn? PropertyMap(string propName)
  {
    return MembersMap.FirstOrDefault(m => m.ObjMember.Name.Equals(propName, StringComparison.OrdinalIgnoreCase));
  }

  /// <summary>
  /// Maps one field or property to a column and appends it to membersMap. Attributes come from the
  /// member itself, else its inherited ones, else same-named members on base types, and one
  /// attribute with UseColumn false excludes the member. Each attribute for this table is tried in
  /// turn: the column is matched in the schema, created or retyped when allowed, and the first
  /// attribute that yields a column name supplies the settings.
  /// </summary>
  private async Task ProcessMemberAsync(DataContext? context, DbConnection? conn, Type objType, DataTable dbTableSchema, bool createTableIfAbsent, List<ObjMember2DbColumn> membersMap, MemberInfo member,CancellationToken ct)
  {
    if(TableName==null) throw new InvalidOperationException("TableName should not be null");
    object[] attrs;
    Type? declaringType = member.DeclaringType ?? throw new InvalidOperationException("Member declaring type is null for " + member.Name);
    MemberInfo? realMember = member;
    // For a member inherited from a base, the member is fetched again from its declaring type, so
    // the stored MemberInfo belongs to that type. If it cannot be found there, the method throws.
    if (declaringType != objType)
    {
      if (member is PropertyInfo)
        realMember = declaringType.GetProperty(member.Name,
          BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      else
        realMember = declaringType.GetField(member.Name,
          BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      if (realMember == null)
        throw new ApplicationException(
          $"Cannot get member {member.Name} from declaring type {declaringType.Name}.");
    }

    attrs = member.GetCustomAttributes(typeof(DbBackendColumnAttribute), false);
    if (attrs.Length == 0) attrs = member.GetCustomAttributes(typeof(DbBackendColumnAttribute), true);
    // One opting-out attribute is enough to drop the member, even when other attributes would map
    // it.
    if (attrs.Cast<DbBackendColumnAttribute>().Any(a => !a.UseColumn)) attrs = [];
    else if (attrs.Length == 0)
    {
      // With no attribute on the member, same-named members up the base chain are searched and
      // their attributes merged with Union, skipping any member whose attributes opt out. This
      // covers, for example, a base property re-declared with new and no attribute.
      var bt = member.DeclaringType!.BaseType;
      while (bt!=null)
      {
        var ms = bt.GetMember(member.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        if (ms.Length > 0) 
        {
          foreach (var m in ms)
          {
            var attrs1 = m.GetCustomAttributes(typeof(DbBackendColumnAttribute), false);
            if (attrs1.Length == 0) attrs1 = m.GetCustomAttributes(typeof(DbBackendColumnAttribute), true);
            if (attrs1.Cast<DbBackendColumnAttribute>().Any(a => !a.UseColumn)) continue;
            if (attrs1.Length > 0) attrs = attrs.Union(attrs1).ToArray(); 
          }
        }
        bt = bt!.BaseType;
      }
    }

    ObjMember2DbColumn? colMap = null;
    foreach (DbBackendColumnAttribute a in attrs)
    {
      // Attributes bound to another table are skipped; the comparison ignores case.
      if (!string.IsNullOrWhiteSpace(a.TableName) && !TableName.Equals(a.TableName, StringComparison.InvariantCultureIgnoreCase))
        continue;
      if (string.IsNullOrWhiteSpace(a.TableName) || TableName.Equals(a.TableName, StringComparison.InvariantCultureIgnoreCase))
      {
        // A member name already mapped from a more derived type, scanned earlier, wins, so the
        // same-named base member is not mapped again.
        if (membersMap.Any(mm => mm.ObjMember.Name == member.Name))
          continue;
      }
      // The column name defaults to the member name when the attribute gives none.
      string columnName = string.IsNullOrEmpty(a.ColumnName) ? member.Name : a.ColumnName;
      // One column map object is reused across attributes and tries; only its schema fields are
      // refreshed.
      if (colMap == null)
      colMap = new ObjMember2DbColumn(realMember, columnName);
      int tryCounter = 0;
      // Retry loop of up to five passes when creation is allowed; it repeats only while the column
      // map has no column name.
      do
      {
        tryCounter++;
        // A miss in the schema read at factory start, with creation allowed, triggers an add. The
        // shared named mutex is taken when a CoreClient is available, and the schema is read again
        // inside it in case another holder already added the column. Only then is the column added
        // and the schema re-read to fill DataType and nullability.
        if (!GetColumnDataFromSchema(dbTableSchema, columnName, colMap) && createTableIfAbsent)
        {
          Log.ForContext<Obj2DbMap>().Warning("Missed column {ColumnName} in the table {TableName}. Trying to create",
            columnName, TableName);
          try
          {
            // await using releases the mutex on exit. Without a context or CoreClient, a completed
            // null task stands in and nothing is locked.
            await using (MutexLock? l = await (context?.CoreClient?.WaitMutexAsync(AddColumnMutexName(), 10000, ct) ?? Task.FromResult<MutexLock?>(null)).ConfigureAwait(false))
            {
              using (DataTable dbTableSchema2 =
                     await GetColumnsSchemaAsync(conn!, [TableCatalog, TableSchema, TableName], ct).ConfigureAwait(false))
              {
                if (!
                    GetColumnDataFromSchema(dbTableSchema2, columnName, colMap))
                {
                  // AddMissedColumnAsync returns a new column map built from attributes, which
                  // replaces colMap; the schema read after it fills its schema fields. Errors here
                  // are logged and swallowed, leaving the column unmatched.
                  colMap = await AddMissedColumnAsync(conn!, member, ct).ConfigureAwait(false);
                  using (DataTable dbTableSchema3 =
                         await GetColumnsSchemaAsync(conn!, [TableCatalog, TableSchema, TableName], ct).ConfigureAwait(false))
                    GetColumnDataFromSchema(dbTableSchema3, columnName, colMap!);
                }
              }
            }
          }
          catch (Exception ex)
          {
            Serilog.Log.ForContext<Obj2DbMap>().Warning(ex,
              "Add missed column {ColumnName} in the table {TableName}", columnName, TableName);
          }
        }

        // A decimal column stored with a precision, reported by GetColumnDataFromSchema as
        // 'numeric(p)' or 'numeric(p,s)', is retyped to plain numeric, the type
        // PostgresqlDbTypeName gives decimal. Other dialects throw from AlterColumnAsync, which is
        // logged here.
        if (createTableIfAbsent && colMap.ObjMemberType == typeof(decimal) &&
            (colMap.DataType?.ToString()?.StartsWith("numeric(") ?? false))
        {
          Log.ForContext<Obj2DbMap>().Warning(
            "Fix numeric type for column {ColumnName} in the table {TableName} from {DataType}", columnName, TableName,
            colMap.DataType);
          try
          {
            await using (MutexLock? l = await (context?.CoreClient?.WaitMutexAsync(AddColumnMutexName(), 10000, ct) ?? Task.FromResult<MutexLock?>(null)).ConfigureAwait(false))
            {
              colMap = await AlterColumnAsync(conn!, member, ct).ConfigureAwait(false);
            }
          }
          catch (Exception ex)
          {
            Serilog.Log.ForContext<Obj2DbMap>().Warning(ex,
              "Add missed column {ColumnName} in the table {TableName}", columnName, TableName);
          }
        }
      } while (string.IsNullOrWhiteSpace(colMap.ColumnName) && createTableIfAbsent && tryCounter < 5);
      // The first attribute that yields a column name applies its settings and ends the attribute
      // loop. If another member already maps to that column name, this member is dropped and
      // nothing is added.
      if (!string.IsNullOrWhiteSpace(colMap.ColumnName))
      {
        if (membersMap.Any(mm => mm.ColumnName == colMap.ColumnName))
          return;
        // Flags are OR-ed, so flags already set on colMap, for example by the creation path, stay
        // set; the remaining settings come from this attribute.
        colMap.IsDbAutogenerate |= a.IsDbAutogenerate;
        colMap.IsKey |= a.IsKey;
        colMap.AggregateToParentProperty = a.AggregateToParentProperty;
        colMap.IsCaseSensitive |= a.IsCaseSensitive;
        // Diacritics-insensitive search is switched on only when the database function is present
        // and works.
        colMap.SearchWithoutDiacritics |= (a.SearchWithoutDiacritics && HasFunctionUnicodeRemoveDiacritics(conn)); 
        colMap.ConvertTo = a.ConvertTo;
        colMap.Order = a.Order;
        colMap.MaxLength = a.MaxLength;
        colMap.FixedLength = a.FixedLength;
        colMap.LazyLoadImplemented = a.LazyLoadImplemented;
        colMap.DateTimeKindProcessing = a.DateTimeKindProcessing;
        // A lazy column looks up bool members Is<Name>Loaded and <Name>HasDbValue on the type
        // being scanned; a missing or non-bool member leaves the link null.
        if (colMap.LazyLoadImplemented)
        {
          string propName = "Is" + colMap.ObjMember.Name + "Loaded";
          MemberInfo[] members = objType.GetMember(propName,
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
          colMap.LazyLoadMember = members.FirstOrDefault(m =>
            m.MemberType == MemberTypes.Property && ((PropertyInfo)m).PropertyType == typeof(bool) ||
            m.MemberType == MemberTypes.Field && ((FieldInfo)m).FieldType == typeof(bool));
          propName = colMap.ObjMember.Name + "HasDbValue";
          members = objType.GetMember(propName,
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
          colMap.LazyLoadHasDbValueMember = members.FirstOrDefault(m =>
            m.MemberType == MemberTypes.Property && ((PropertyInfo)m).PropertyType == typeof(bool) ||
            m.MemberType == MemberTypes.Field && ((FieldInfo)m).FieldType == typeof(bool));
        }

        break;
      }

      // No column name after the retries: an error is logged when creation was allowed, and the
      // next attribute is tried.
      if (createTableIfAbsent)
      {
        Log.ForContext<Obj2DbMap>().Error("Missed column {ColumnName} in the table {TableName}", columnName,
          TableName);
      }
    }

    // Only a member with a column name is added, with its DB type name derived for the
    // connection's dialect.
    if (!string.IsNullOrWhiteSpace(colMap?.ColumnName))
    {
      FillColMapDbTypeName(conn, colMap);
      membersMap.Add(colMap);
    }
  }

  /// <summary>
  /// Every map uses this one mutex name, so column additions and type changes for all tables are
  /// serialized through it.
  /// </summary>
  private string AddColumnMutexName()
  {
    return "AddColumnMutex";
  }

  /// <summary>
  /// Blocking twin of ProcessMemberAsync with the same attribute rules, retries and locking; column
  /// creation and retyping run synchronously.
  /// </summary>
  private void ProcessMember(DataContext? context, DbConnection? conn, Type objType, DataTable dbTableSchema, bool createTableIfAbsent, List<ObjMember2DbColumn> membersMap, MemberInfo member)
  {
    if(TableName==null) throw new InvalidOperationException("TableName should not be null");
    object[] attrs;
    Type? declaringType = member.DeclaringType ?? throw new InvalidOperationException("Member declaring type is null for " + member.Name);
    MemberInfo? realMember = member;
    if (declaringType != objType)
    {
      if (member is PropertyInfo)
        realMember = declaringType.GetProperty(member.Name,
          BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      else
        realMember = declaringType.GetField(member.Name,
          BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      if (realMember == null)
        throw new ApplicationException(
          $"Cannot get member {member.Name} from declaring type {declaringType.Name}.");
    }

    attrs = member.GetCustomAttributes(typeof(DbBackendColumnAttribute), false);
    if (attrs.Length == 0) attrs = member.GetCustomAttributes(typeof(DbBackendColumnAttribute), true);
    if (attrs.Cast<DbBackendColumnAttribute>().Any(a => !a.UseColumn)) attrs = [];
    else if (attrs.Length == 0)
    {
      var bt = member.DeclaringType!.BaseType;
      while (bt!=null)
      {
        var ms = bt.GetMember(member.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        if (ms.Length > 0) 
        {
          foreach (var m in ms)
          {
            var attrs1 = m.GetCustomAttributes(typeof(DbBackendColumnAttribute), false);
            if (attrs1.Length == 0) attrs1 = m.GetCustomAttributes(typeof(DbBackendColumnAttribute), true);
            if (attrs1.Cast<DbBackendColumnAttribute>().Any(a => !a.UseColumn)) continue;
            if (attrs1.Length > 0) attrs = attrs.Union(attrs1).ToArray(); 
          }
        }
        bt = bt!.BaseType;
      }
    }

    ObjMember2DbColumn? colMap = null;
    foreach (DbBackendColumnAttribute a in attrs)
    {
      if (!string.IsNullOrWhiteSpace(a.TableName) && !TableName.Equals(a.TableName, StringComparison.InvariantCultureIgnoreCase))
        continue;
      if (string.IsNullOrWhiteSpace(a.TableName) || TableName.Equals(a.TableName, StringComparison.InvariantCultureIgnoreCase))
      {
        if (membersMap.Any(mm => mm.ObjMember.Name == member.Name))
          continue;
      }
      string columnName = string.IsNullOrEmpty(a.ColumnName) ? member.Name : a.ColumnName;
      if (colMap == null)
      colMap = new ObjMember2DbColumn(realMember, columnName);
      int tryCounter = 0;
      do
      {
        tryCounter++;
        if (!GetColumnDataFromSchema(dbTableSchema, columnName, colMap) && createTableIfAbsent)
        {
          Log.ForContext<Obj2DbMap>().Warning("Missed column {ColumnName} in the table {TableName}. Trying to create",
            columnName, TableName);
          try
          {
            // With no CoreClient the using statement receives null and nothing is locked.
            using (context?.CoreClient?.WaitMutex(AddColumnMutexName(), 10000))
            {
              using (DataTable dbTableSchema2 =
                     conn!.GetSchema("Columns", [TableCatalog, TableSchema, TableName]))
              {
                if (!
                    GetColumnDataFromSchema(dbTableSchema2, columnName, colMap))
                {
                  colMap = AddMissedColumn(conn!, member);
                  using (DataTable dbTableSchema3 =
                         GetColumnsSchema(conn!, [TableCatalog, TableSchema, TableName]))
                    GetColumnDataFromSchema(dbTableSchema3, columnName, colMap!);
                }
              }
            }
          }
          catch (Exception ex)
          {
            Serilog.Log.ForContext<Obj2DbMap>().Warning(ex,
              "Add missed column {ColumnName} in the table {TableName}", columnName, TableName);
          }
        }

        if (createTableIfAbsent && colMap.ObjMemberType == typeof(decimal) &&
            (colMap.DataType?.ToString()?.StartsWith("numeric(") ?? false))
        {
          Log.ForContext<Obj2DbMap>().Warning(
            "Fix numeric type for column {ColumnName} in the table {TableName} from {DataType}", columnName, TableName,
            colMap.DataType);
          try
          {
            using (context?.CoreClient?.WaitMutex(AddColumnMutexName(), 10000))
            {
              colMap = AlterColumn(conn!, member);
            }
          }
          catch (Exception ex)
          {
            Serilog.Log.ForContext<Obj2DbMap>().Warning(ex,
              "Add missed column {ColumnName} in the table {TableName}", columnName, TableName);
          }
        }
      } while (string.IsNullOrWhiteSpace(colMap.ColumnName) && createTableIfAbsent && tryCounter < 5);
      if (!string.IsNullOrWhiteSpace(colMap.ColumnName))
      {
        if (membersMap.Any(mm => mm.ColumnName == colMap.ColumnName))
          return;
        colMap.IsDbAutogenerate |= a.IsDbAutogenerate;
        colMap.IsKey |= a.IsKey;
        colMap.AggregateToParentProperty = a.AggregateToParentProperty;
        colMap.IsCaseSensitive |= a.IsCaseSensitive;
        colMap.SearchWithoutDiacritics |= (a.SearchWithoutDiacritics && HasFunctionUnicodeRemoveDiacritics(conn)); 
        colMap.ConvertTo = a.ConvertTo;
        colMap.Order = a.Order;
        colMap.MaxLength = a.MaxLength;
        colMap.FixedLength = a.FixedLength;
        colMap.LazyLoadImplemented = a.LazyLoadImplemented;
        colMap.DateTimeKindProcessing = a.DateTimeKindProcessing;
        if (colMap.LazyLoadImplemented)
        {
          string propName = "Is" + colMap.ObjMember.Name + "Loaded";
          MemberInfo[] members = objType.GetMember(propName,
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
          colMap.LazyLoadMember = members.FirstOrDefault(m =>
            m.MemberType == MemberTypes.Property && ((PropertyInfo)m).PropertyType == typeof(bool) ||
            m.MemberType == MemberTypes.Field && ((FieldInfo)m).FieldType == typeof(bool));
          propName = colMap.ObjMember.Name + "HasDbValue";
          members = objType.GetMember(propName,
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
          colMap.LazyLoadHasDbValueMember = members.FirstOrDefault(m =>
            m.MemberType == MemberTypes.Property && ((PropertyInfo)m).PropertyType == typeof(bool) ||
            m.MemberType == MemberTypes.Field && ((FieldInfo)m).FieldType == typeof(bool));
        }

        break;
      }

      if (createTableIfAbsent)
      {
        Log.ForContext<Obj2DbMap>().Error("Missed column {ColumnName} in the table {TableName}", columnName,
          TableName);
      }
    }

    if (!string.IsNullOrWhiteSpace(colMap?.ColumnName))
    {
      FillColMapDbTypeName(conn, colMap);
      membersMap.Add(colMap);
    }
  }

  /// <summary>
  /// SQLite connections, recognized by their provider namespace, get an emulated Columns table
  /// built synchronously; other providers answer through the Columns schema collection
  /// asynchronously.
  /// </summary>
  private static async Task<DataTable> GetColumnsSchemaAsync(DbConnection conn, string[] restrictionValues, CancellationToken ct)
  {
    if (conn.GetType().Namespace == "Microsoft.Data.Sqlite")
    {
      return GetColumnsSchema(conn, restrictionValues);
    }

    return await conn.GetSchemaAsync("Columns", restrictionValues, ct);
  }
  
  private static DataTable GetColumnsSchema(DbConnection conn, string[] restrictionValues)
  {
    if (conn!.GetType().Namespace == "Microsoft.Data.Sqlite")
    {
      // Restriction order follows the Columns collection: catalog, schema, table, column. A
      // missing position means no filter.
      string? tableCatalog = restrictionValues.Length > 0 ? restrictionValues[0] : null;
      string? tableSchema = restrictionValues.Length > 1 ? restrictionValues[1] : null;
      string? tableName = restrictionValues.Length > 2 ? restrictionValues[2] : null;
      string? columnName = restrictionValues.Length > 3 ? restrictionValues[3] : null;

      var dt = new DataTable("Columns");
      dt.Columns.Add("TABLE_CATALOG", typeof(string));
      dt.Columns.Add("TABLE_SCHEMA", typeof(string));
      dt.Columns.Add("TABLE_NAME", typeof(string));
      dt.Columns.Add("COLUMN_NAME", typeof(string));
      dt.Columns.Add("ORDINAL_POSITION", typeof(int));
      dt.Columns.Add("COLUMN_DEFAULT", typeof(string));
      dt.Columns.Add("IS_NULLABLE", typeof(string));
      dt.Columns.Add("DATA_TYPE", typeof(string));
      dt.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(int));
      dt.Columns.Add("NUMERIC_PRECISION", typeof(int));
      dt.Columns.Add("NUMERIC_SCALE", typeof(int));
      dt.Columns.Add("DATETIME_PRECISION", typeof(int));
      dt.Columns.Add("PRIMARY_KEY", typeof(bool));

      if (tableName == null)
      {
        var tablesSchema = GetTablesSchema(conn); 
        foreach (DataRow tableRow in tablesSchema.Rows)
        {
          string tName = tableRow["TABLE_NAME"].ToString()!;
          AddSqliteColumnsForTable(conn, tName, dt, columnName);
        }
      }
      else
      {
        AddSqliteColumnsForTable(conn, tableName, dt, columnName);
      }

      return dt;
    }

    return conn.GetSchema("Columns", restrictionValues);
  }

  private static void AddSqliteColumnsForTable(DbConnection connection, string tableName, DataTable dataTable,
    string? columnName)
  {
    using (var cmd = connection.CreateCommand())
    {
      cmd.CommandText = $"PRAGMA table_info({tableName});";
      using (var reader = cmd.ExecuteReader())
      {
        while (reader.Read())
        {
          var row = dataTable.NewRow();

          int cid = reader.GetInt32(0); // Column ID
          string name = reader.GetString(1); // Column Name

          // This column filter is case-sensitive, unlike the lookup in GetColumnDataFromSchema.
          if (columnName != null && !string.Equals(name, columnName)) continue;

          string type = reader.GetString(2); // Data Type
          bool notNull = reader.GetInt32(3) == 1; // NOT NULL constraint
          string? defaultValue = reader.IsDBNull(4) ? null : reader.GetString(4); // Default value
          bool isPrimaryKey = reader.GetInt32(5) == 1; // Primary Key

          // Populate DataRow
          row["TABLE_CATALOG"] = DBNull.Value;
          row["TABLE_SCHEMA"] = "main"; // Default schema in SQLite
          row["TABLE_NAME"] = tableName;
          row["COLUMN_NAME"] = name;
          row["ORDINAL_POSITION"] = cid + 1; // Convert to 1-based index
          row["COLUMN_DEFAULT"] = defaultValue ?? (object)DBNull.Value;
          row["IS_NULLABLE"] = notNull ? "NO" : "YES";
          // The size suffix is stripped, so 'VARCHAR(50)' is stored as 'VARCHAR' while the 50 goes
          // to CHARACTER_MAXIMUM_LENGTH.
          row["DATA_TYPE"] = ParseSqliteType(type);
          row["CHARACTER_MAXIMUM_LENGTH"] =
            GetSqliteMaxLength(type) ?? (object)DBNull.Value; // Convert int? to object? safely
          row["NUMERIC_PRECISION"] = GetSqliteNumericPrecision(type) ?? (object)DBNull.Value;
          row["NUMERIC_SCALE"] = GetSqliteNumericScale(type) ?? (object)DBNull.Value;
          row["DATETIME_PRECISION"] = DBNull.Value; // SQLite does not store datetime precision
          row["PRIMARY_KEY"] = isPrimaryKey;

          dataTable.Rows.Add(row);
        }
      }
    }
  }

  /// <summary>
  /// Removes a parenthesized size: 'DECIMAL(10, 2)' becomes 'DECIMAL'. An empty type is reported as
  /// TEXT.
  /// </summary>
  private static string ParseSqliteType(string sqliteType)
  {
    if (string.IsNullOrEmpty(sqliteType)) return "TEXT"; // SQLite default

    return SqliteNumericPrecisionRegex().Replace(sqliteType, "");
  }

  /// <summary>
  /// 'VARCHAR(50)' gives 50. Without a single size, integer, real and boolean types give null, and
  /// all others, TEXT included, give int.MaxValue.
  /// </summary>
  private static int? GetSqliteMaxLength(string sqliteType)
  {
    var match = SqliteMaxLengthRegex().Match(sqliteType);
    if (match.Success && int.TryParse(match.Groups[1].Value, out int len))
      return len;

    // Numeric, float and boolean types have no character length
    var upper = sqliteType.ToUpperInvariant();
    if (upper.Contains("INT") || upper.Contains("REAL") || upper.Contains("BOOL")) 
      return null;
    return int.MaxValue;
  }

  /// <summary>
  /// 'DECIMAL(10,2)' gives 10, and a single size such as 'VARCHAR(50)' gives 50 as well. Without a
  /// size, INT types give 10, REAL, FLOAT and DOUBLE give 15, and anything else gives null.
  /// </summary>
  private static int? GetSqliteNumericPrecision(string sqliteType)
  {
    var match = SqliteNumericPrecisionRegex().Match(sqliteType);
    if (match.Success && int.TryParse(match.Groups[1].Value, out int precision))
      return precision;

    // Default numeric precision for SQLite if unspecified
    var upper = sqliteType.ToUpperInvariant();
    if (upper.Contains("INT")) return 10;
    if (upper.Contains("REAL") || upper.Contains("FLOA") || upper.Contains("DOUB")) return 15;

    return null;
  }

  /// <summary>
  /// Needs two numbers: 'DECIMAL(10,2)' gives 2 and 'DECIMAL(10)' gives null.
  /// </summary>
  private static int? GetSqliteNumericScale(string sqliteType)
  {
    var match = SqliteNumericScaleRegex().Match(sqliteType);
    if (match.Success && int.TryParse(match.Groups[2].Value, out int scale))
      return scale;

    return null;
  }
  /// <summary>
  /// For SQLite, lists user tables from sqlite_master in name order, skipping internal sqlite_
  /// tables. The four columns are added as catalog, schema, name, type, the order
  /// GetTableDataFromSchema relies on by index.
  /// </summary>
  private static DataTable GetTablesSchema(DbConnection conn)
  {
    if (conn.GetType().Namespace == "Microsoft.Data.Sqlite")
    {
      var tableSchema = new DataTable("Tables");

      // Define required columns
      tableSchema.Columns.Add("TABLE_CATALOG", typeof(string));
      tableSchema.Columns.Add("TABLE_SCHEMA", typeof(string));
      tableSchema.Columns.Add("TABLE_NAME", typeof(string));
      tableSchema.Columns.Add("TABLE_TYPE", typeof(string));

      // Query SQLite's metadata table
      string query =
        "SELECT \n    name AS TABLE_NAME,\n    type AS TABLE_TYPE\nFROM sqlite_master \nWHERE type == 'table'\nAND name NOT LIKE 'sqlite_%'\nORDER BY name;";

      using (var cmd = conn.CreateCommand())
      {
        cmd.CommandText = query;
        using (var reader = cmd.ExecuteReader())
        {
          while (reader.Read())
          {
            var row = tableSchema.NewRow();
            row["TABLE_CATALOG"] = DBNull.Value; // No catalogs in SQLite
            row["TABLE_SCHEMA"] = "main"; // Default schema in SQLite
            row["TABLE_NAME"] = reader.GetString(0);
            row["TABLE_TYPE"] = reader.GetString(1);
            tableSchema.Rows.Add(row);
          }
        }
      }

      return tableSchema;
    }

    return conn.GetSchema("Tables");
  }
  
  /// <summary>
  /// Async counterpart; the SQLite path still runs synchronously.
  /// </summary>
  private static async Task<DataTable> GetTablesSchemaAsync(DbConnection conn, CancellationToken ct)
  {
    if (conn.GetType().Namespace == "Microsoft.Data.Sqlite")
    {
      return GetTablesSchema(conn);
    }

    return await conn.GetSchemaAsync("Tables", ct);
  }

  /// <summary>
  /// Renders a column default as SQL text after the column's value conversion. Strings are wrapped
  /// in single quotes, so abc becomes 'abc'; DateTime values are quoted in yyyy-MM-dd HH:mm:ss
  /// form; everything else uses ToString.
  /// </summary>
  private static string? GetDefault(ObjMember2DbColumn item)
  {
    object? val = item.ConvertToParameterValue(item.Default);
    if(val is string) return $"'{val}'";
    if(val is DateTime dt) return $"'{dt:yyyy-MM-dd HH:mm:ss}'";
    return val.ToString();
  }

  /// <summary>
  /// Adds one column outside the caller's connection and transaction by creating a new connection
  /// of the same provider type through its string constructor. PostgreSQL statements end with
  /// COMMIT, and SQLite runs the bare ALTER. An error saying the column already exists counts as
  /// success, so a column added meanwhile does not fail the mapping. Other dialects throw
  /// NotImplementedException, which ProcessMember logs.
  /// </summary>
  private async Task<ObjMember2DbColumn?> AddMissedColumnAsync(DbConnection conn, MemberInfo member, CancellationToken ct)
  {
    ObjMember2DbColumn colMap = GetObjMember2DbColumnForCreation(member, conn, TableName) 
                                ?? throw new ApplicationException("No ObjMember2DbColumn found for " + member.Name);
    ConstructorInfo ctor = conn.GetType().GetConstructor(
      BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, 
      [typeof(string)]
    )!;
    var alterConn = (DbConnection)ctor.Invoke([conn.ConnectionString]);
    try
    {
      // The statement is 'ALTER TABLE t ADD COLUMN c type', with NOT NULL and DEFAULT appended
      // from the attribute-derived map.
      if (SqlDialect == SqlDialectEnum.PostgreSql)
      {
        string sql = $"ALTER TABLE {TableName} ADD COLUMN {DbReservedWord.QuoteReservedWord(colMap.ColumnName, SqlDialect)} {colMap.DbTypeName}";
        if (!colMap.IsNullable) sql += " NOT NULL";
        if (colMap.Default != null) sql += " DEFAULT " + GetDefault(colMap);
        sql += ";COMMIT;";
        try
        {
          await alterConn.OpenAsync(ct).ConfigureAwait(false);
          await using (var cmd = alterConn.Command(sql))
          {
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          }
        }
        catch (Npgsql.PostgresException sqlEx)
        {
          // 42701 is the PostgreSQL duplicate-column state; the message check covers the same case
          // by its text.
          if (sqlEx.SqlState == "42701" || sqlEx.Message.IndexOf("already exist", StringComparison.OrdinalIgnoreCase) >= 0)
            return colMap;
          throw;
        }

        return colMap;
      }

      if (SqlDialect == SqlDialectEnum.SqLite)
      {
        string sql = $"ALTER TABLE {TableName} ADD COLUMN {DbReservedWord.QuoteReservedWord(colMap.ColumnName, SqlDialect)} {colMap.DbTypeName}";
        if (!colMap.IsNullable) sql += " NOT NULL";
        if (colMap.Default != null) sql += " DEFAULT " + GetDefault(colMap);
        try
        {
          await alterConn.OpenAsync(ct).ConfigureAwait(false);
          await using (var cmd = alterConn.Command(sql))
          {
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          }
        }
        catch (DbException sqlEx)
        {
          if (sqlEx.Message.IndexOf("already exist", StringComparison.OrdinalIgnoreCase) >= 0)
            return colMap;
          throw;
        }

        return colMap;
      }

      throw new NotImplementedException("Column creation are not implemented for " + conn.GetType().Name + " connection.");
    }
    finally
    {
      await alterConn.DisposeAsync();
    }
  }
  /// <summary>
  /// Blocking twin of AddMissedColumnAsync.
  /// </summary>
  private ObjMember2DbColumn? AddMissedColumn(DbConnection conn, MemberInfo member)
  {
    ObjMember2DbColumn colMap = GetObjMember2DbColumnForCreation(member, conn, TableName) 
                                ?? throw new ApplicationException("No ObjMember2DbColumn found for " + member.Name);
    ConstructorInfo ctor = conn.GetType().GetConstructor(
      BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, 
      [typeof(string)]
    )!;
    using (var alterConn = (DbConnection)ctor.Invoke([conn.ConnectionString]))
    {
      if (SqlDialect == SqlDialectEnum.PostgreSql)
      {
        string sql = $"ALTER TABLE {TableName} ADD COLUMN {DbReservedWord.QuoteReservedWord(colMap.ColumnName, SqlDialect)} {colMap.DbTypeName}";
        if (!colMap.IsNullable) sql += " NOT NULL";
        if (colMap.Default != null) sql += " DEFAULT " + GetDefault(colMap);
        sql += ";COMMIT;";
        try
        {
          alterConn.Open();
          using (var cmd = alterConn.Command(sql))
          {
            cmd.ExecuteNonQuery();
          }
        }
        catch (Npgsql.PostgresException sqlEx)
        {
          if (sqlEx.SqlState == "42701" || sqlEx.Message.IndexOf("already exist", StringComparison.OrdinalIgnoreCase) >= 0)
            return colMap;
          throw;
        }

        return colMap;
      }

      if (SqlDialect == SqlDialectEnum.SqLite)
      {
        string sql = $"ALTER TABLE {TableName} ADD COLUMN {DbReservedWord.QuoteReservedWord(colMap.ColumnName, SqlDialect)} {colMap.DbTypeName}";
        if (!colMap.IsNullable) sql += " NOT NULL";
        if (colMap.Default != null) sql += " DEFAULT " + GetDefault(colMap);
        try
        {
          alterConn.Open();
          using (var cmd = alterConn.Command(sql))
          {
            cmd.ExecuteNonQuery();
          }
        }
        catch (DbException sqlEx)
        {
          if (sqlEx.Message.IndexOf("already exist", StringComparison.OrdinalIgnoreCase) >= 0)
            return colMap;
          throw;
        }

        return colMap;
      }

      throw new NotImplementedException("Column creation are not implemented for " + conn.GetType().Name +
                                        " connection.");
    }
  }
  
  /// <summary>
  /// Changes a column's type to the one derived from the member's attributes. This is PostgreSQL
  /// only and runs on a clone of the underlying Npgsql connection, outside the caller's
  /// transaction. Other dialects throw NotImplementedException.
  /// </summary>
  private async Task<ObjMember2DbColumn?> AlterColumnAsync(DbConnection conn, MemberInfo member, CancellationToken ct)
  {
    ObjMember2DbColumn colMap = GetObjMember2DbColumnForCreation(member, conn, TableName) 
                                ?? throw new ApplicationException("No ObjMember2DbColumn found for " + member.Name);
    if (SqlDialect == SqlDialectEnum.PostgreSql)
    {
      string sql = $"ALTER TABLE {TableName} ALTER COLUMN {DbReservedWord.QuoteReservedWord(colMap.ColumnName, SqlDialect)} TYPE {colMap.DbTypeName}";
      sql += ";COMMIT;";
      try
      {
        await using (var alterConn = ((Npgsql.NpgsqlConnection)(conn.RealConnection())).CloneWith(conn.ConnectionString))
        {
          await alterConn.OpenAsync(ct).ConfigureAwait(false);
          await using (var cmd = alterConn.Command(sql))
          {
            await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          }
        }
      }
      catch (Npgsql.PostgresException sqlEx)
      {
        if (sqlEx.SqlState == "42701" || sqlEx.Message.IndexOf("already exist", StringComparison.OrdinalIgnoreCase) >= 0)
          return colMap;
        throw;
      }

      return colMap;
    }

    throw new NotImplementedException("Column altering are not implemented for " + conn.GetType().Name +
                                      " connection.");
  }
  
  /// <summary>
  /// Blocking twin of AlterColumnAsync.
  /// </summary>
  private ObjMember2DbColumn? AlterColumn(DbConnection conn, MemberInfo member)
  {
    ObjMember2DbColumn colMap = GetObjMember2DbColumnForCreation(member, conn, TableName) 
                                ?? throw new ApplicationException("No ObjMember2DbColumn found for " + member.Name);
    if (SqlDialect == SqlDialectEnum.PostgreSql)
    {
      string sql = $"ALTER TABLE {TableName} ALTER COLUMN {DbReservedWord.QuoteReservedWord(colMap.ColumnName, SqlDialect)} TYPE {colMap.DbTypeName}";
      sql += ";COMMIT;";
      try
      {
        using (var alterConn = ((Npgsql.NpgsqlConnection)(conn.RealConnection())).CloneWith(conn.ConnectionString))
        {
          alterConn.Open();
          using (var cmd = alterConn.Command(sql))
          {
            cmd.ExecuteNonQuery();
          }
        }
      }
      catch (Npgsql.PostgresException sqlEx)
      {
        if (sqlEx.SqlState == "42701" || sqlEx.Message.IndexOf("already exist", StringComparison.OrdinalIgnoreCase) >= 0)
          return colMap;
        throw;
      }

      return colMap;
    }

    throw new NotImplementedException("Column altering are not implemented for " + conn.GetType().Name +
                                      " connection.");
  }

  /// <summary>
  /// Builds a column map from attributes alone, with no schema lookup, for new tables and new
  /// columns. Attributes are gathered as in ProcessMemberAsync, but every attribute for this table
  /// is applied in turn. The last one sets column name, order, length and default, while boolean
  /// flags accumulate. Returns null when no attribute applies or the member opts out.
  /// </summary>
  private static ObjMember2DbColumn? GetObjMember2DbColumnForCreation(
      MemberInfo member, DbConnection? conn, string? tableName)
  {
    ArgumentNullException.ThrowIfNull(member, nameof(member));

    ObjMember2DbColumn? colMap = null;

    DbBackendColumnAttribute[] attrs;
    attrs = (DbBackendColumnAttribute[])(object[])member.GetCustomAttributes(typeof(DbBackendColumnAttribute), false);
    if (attrs.Length == 0)
      attrs = (DbBackendColumnAttribute[])(object[])member.GetCustomAttributes(typeof(DbBackendColumnAttribute), true);
    if (attrs.Any(a => !a.UseColumn)) 
      attrs = [];
    else if (attrs.Length == 0)
    {
      var bt = member.DeclaringType?.BaseType;
      while (bt != null)
      {
        var ms = bt.GetMember(member.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        if (ms.Length > 0) 
        {
          foreach (var m in ms)
          {
            var attrs1 = (DbBackendColumnAttribute[])m.GetCustomAttributes(typeof(DbBackendColumnAttribute), false);
            if (attrs1.Length == 0) attrs1 = (DbBackendColumnAttribute[])m.GetCustomAttributes(typeof(DbBackendColumnAttribute), true);
            if (attrs1.Any(a => !a.UseColumn)) continue;
            if (attrs1.Length > 0) attrs = attrs.Union(attrs1).ToArray(); 
          }
        }
        bt = bt.BaseType;
      }
    }

    foreach (var a in attrs)
    {
      // An attribute with no table name applies to every table. Otherwise the names must match
      // ignoring case, so a null tableName accepts only such attributes.
      if (!string.IsNullOrWhiteSpace(a.TableName) && !string.Equals(tableName, a.TableName, StringComparison.InvariantCultureIgnoreCase))
        continue;
      
      string columnName = string.IsNullOrWhiteSpace(a.ColumnName) ? member.Name : a.ColumnName;
      if (colMap == null)
      {
        var declaringType = member.DeclaringType;
        MemberInfo? realMember = member;
        // For an inherited member, the map stores the declaring type's own MemberInfo.
        if (declaringType != null && declaringType != member.ReflectedType)
        {
          if (member is PropertyInfo)
            realMember = declaringType.GetProperty(member.Name,
              BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
          else
            realMember = declaringType.GetField(member.Name,
              BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
          if (realMember == null)
            throw new ApplicationException(
              $"Cannot get member {member.Name} from declaring type {declaringType.Name}.");
        }

        colMap = new ObjMember2DbColumn(realMember, columnName);
      }
      else
        colMap.ColumnName = columnName;

      var objType = colMap.ObjMemberType;
      // Key columns are never nullable. Others are nullable only when the attribute allows it and
      // the stored type can hold null: Nullable<T>, string, byte[], or a ConvertTo of string.
      // Example: an int member marked nullable stays NOT NULL, while an int? member becomes NULL.
      colMap.IsNullable = !a.IsKey && a.IsNullable &&
                          (IsNullableType(objType) || (typeof(string) == objType) ||
                           (typeof(string) == a.ConvertTo) || objType.IsEquivalentTo(typeof(byte[])));
      colMap.IsDbAutogenerate |= a.IsDbAutogenerate;
      colMap.IsKey |= a.IsKey;
      colMap.AggregateToParentProperty = a.AggregateToParentProperty;
      colMap.IsCaseSensitive |= a.IsCaseSensitive;
      colMap.SearchWithoutDiacritics |= (a.SearchWithoutDiacritics && HasFunctionUnicodeRemoveDiacritics(conn)); 
      colMap.ConvertTo = a.ConvertTo;
      colMap.Order = a.Order;
      colMap.MaxLength = a.MaxLength;
      colMap.FixedLength = a.FixedLength;
      colMap.Default = a.Default;
      colMap.LazyLoadImplemented = a.LazyLoadImplemented;
      // Derives DbTypeName and the PostgreSQL native type for the connection's dialect.
      FillColMapDbTypeName(conn, colMap);
      colMap.DateTimeKindProcessing = a.DateTimeKindProcessing;
    }

    return colMap;
  }
  
  /// <summary>
  /// Builds an attribute-only map for a table that does not exist yet. Members are scanned from the
  /// type up through its bases, and the first member claiming a column name keeps it. Unlike
  /// schema-backed maps, no InsertSql is built.
  /// </summary>
  private static Obj2DbMap Obj2DbMapForTableCreation(Obj2DbMap result, DbConnection? conn, Type objType)
  {
    var membersMap = new List<ObjMember2DbColumn>();
    var processingType = objType;
    do
    {
      var members = processingType.GetMembers(
        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance |
        BindingFlags.GetField | BindingFlags.SetField | BindingFlags.GetProperty | BindingFlags.SetProperty);
      foreach (MemberInfo member in members)
      {
        if (member.MemberType != MemberTypes.Field && member.MemberType != MemberTypes.Property)
          continue;
        var colMap = GetObjMember2DbColumnForCreation(member, conn, result.TableName);
        if (colMap != null)
        {
          if (membersMap.Any(x => x.ColumnName == colMap.ColumnName))
            continue;
          membersMap.Add(colMap);
        }
      }

      processingType = processingType.BaseType;
    } while (processingType != null);

    // Same Order sort as the schema-backed path, so CREATE TABLE lists columns in Order.
    membersMap.Sort((i1, i2) => i1.Order==i2.Order?0:(i1.Order>i2.Order?1:-1));
    result.MembersMap= membersMap.ToArray();
    result.HasAutocreate = result.MembersMap.Any(m => m.IsDbAutogenerate);
    return result;
  }

  /// <summary>
  /// ConvertTo, when set, wins over the member's own type. A missing MaxLength becomes -1, which
  /// the type mappers treat as no length, e.g. a string becomes text.
  /// </summary>
  private static void FillColMapDbTypeName(DbConnection? conn, ObjMember2DbColumn colMap)
  {
    colMap.DbTypeName = FillColMapDbTypeName(conn.SqlDialect(), colMap.ConvertTo ?? colMap.ObjMemberType, colMap.IsKey, colMap.IsDbAutogenerate, colMap.MaxLength.GetValueOrDefault(-1),
      colMap.FixedLength, colMap.DateTimeKindProcessing, out NpgsqlDbType nativeType);
    colMap.PostgresqlNativeType= nativeType;
    
  }
  
  /// <summary>
  /// Dispatches by dialect: PostgreSQL names with a native Npgsql type, SQLite names with key and
  /// autoincrement clauses, and SQL-Server-style names for every other dialect. nativeDbType keeps
  /// its default outside PostgreSQL.
  /// </summary>
  public static string? FillColMapDbTypeName(SqlDialectEnum sqlDialect, Type dataType, bool isKey, bool isDbAutogenerate, int maxLength, bool fixedLength,
     DateTimeKindProcessingEnum  dateTimeKindProcessing, out NpgsqlDbType nativeDbType)
  {
    nativeDbType = default;
    if (sqlDialect == SqlDialectEnum.PostgreSql)
      return PostgresqlDbTypeName(dataType, isDbAutogenerate, maxLength, fixedLength, dateTimeKindProcessing,
        out nativeDbType);
    if (sqlDialect == SqlDialectEnum.SqLite)
      return SqLiteDbTypeName(dataType, isKey, isDbAutogenerate, maxLength, fixedLength);
    return CommonDbTypeName(dataType, isDbAutogenerate, maxLength, fixedLength);
  }

  /// <summary>
  /// Maps a CLR type to a PostgreSQL type name and Npgsql type. Integer types become serial
  /// variants when the database generates them: long to bigserial, int to serial, short and byte to
  /// smallserial. decimal is plain numeric with no precision, which ProcessMember relies on when it
  /// retypes numeric(p,s) columns. Types without a mapping throw ApplicationException.
  /// </summary>
  private static string? PostgresqlDbTypeName(Type dataType, bool isDbAutogenerate, int maxLength, bool fixedLength,  
      DateTimeKindProcessingEnum  dateTimeKindProcessing, out NpgsqlDbType nativeDbType)
  {
    if (dataType.IsEquivalentTo(typeof(long)))
    {
      nativeDbType = NpgsqlDbType.Bigint;
      return isDbAutogenerate ? "bigserial" : "int8";
    }

    if (dataType.IsEquivalentTo(typeof(int)))
    {
      nativeDbType = NpgsqlDbType.Integer;
      return isDbAutogenerate ? "serial" : "int4";
    }

    if (dataType.IsEquivalentTo(typeof(short)))
    {
      nativeDbType = NpgsqlDbType.Smallint;
      return isDbAutogenerate ? "smallserial" : "int2";
    }

    if (dataType.IsEquivalentTo(typeof(byte)))
    {
      nativeDbType = NpgsqlDbType.Smallint;
      return isDbAutogenerate ? "smallserial" : "int2";
    }

    if (dataType.IsEquivalentTo(typeof(decimal)))
    {
      nativeDbType = NpgsqlDbType.Numeric;
      return "numeric";
    }

    if (dataType.IsEquivalentTo(typeof(bool)))
    {
      nativeDbType = NpgsqlDbType.Boolean;
      return "bool";
    }

    if (dataType.IsEquivalentTo(typeof(DateOnly)))
    {
      nativeDbType = NpgsqlDbType.Date;
      return "date";
    }

    // DateTime storage follows DateTimeKindProcessing: Utc gives timestamp with time zone,
    // DateOnly gives date, and anything else gives timestamp without time zone.
    if (dataType.IsEquivalentTo(typeof(DateTime)))
    {
      if (dateTimeKindProcessing == DateTimeKindProcessingEnum.Utc ||
          dateTimeKindProcessing == DateTimeKindProcessingEnum.Utc)
      {
        nativeDbType = NpgsqlDbType.TimestampTz;
        return "timestamp with time zone";
      }

      if (dateTimeKindProcessing == DateTimeKindProcessingEnum.DateOnly)
      {
        nativeDbType = NpgsqlDbType.Date;
        return "date";
      }

      nativeDbType = NpgsqlDbType.Timestamp;
      return "timestamp without time zone";
    }

    if (dataType.IsEquivalentTo(typeof(double)))
    {
      nativeDbType = NpgsqlDbType.Double;
      return "float8";
    }

    if (dataType.IsEquivalentTo(typeof(float)))
    {
      nativeDbType = NpgsqlDbType.Real;
      return "float4";
    }

    // A positive maxLength gives char(n) when fixedLength is set and varchar(n) otherwise; no
    // length gives text. Example: maxLength 50 without fixedLength gives varchar(50).
    if (dataType.IsEquivalentTo(typeof(string)))
    {
      if (maxLength > 0)
      {
        if (fixedLength)
        {
          nativeDbType = NpgsqlDbType.Char;
          return $"char({maxLength})";
        }

        nativeDbType = NpgsqlDbType.Varchar;
        return $"varchar({maxLength})";
      }

      nativeDbType = NpgsqlDbType.Text;
      return "text";
    }

    if (dataType.IsEquivalentTo(typeof(char)))
    {
      nativeDbType = NpgsqlDbType.InternalChar;
      return "char(1)";
    }

    if (dataType.IsEquivalentTo(typeof(TimeSpan)))
    {
      nativeDbType = NpgsqlDbType.Interval;
      return "interval";
    }
    
    if (dataType.IsEquivalentTo(typeof(Guid)))
    {
      if(isDbAutogenerate) throw new ApplicationException("Cannot create autogenerated field for UUID in the Postgresql database. Use programmatically generated value.");
      nativeDbType = NpgsqlDbType.Uuid;
      return "uuid";
    }
    
    // Nullable<T> is checked after the plain types, so int? reaches this branch and maps as int;
    // nullability itself is set separately from IsNullable.
    if (IsNullableType(dataType))
    {
      var uType = Nullable.GetUnderlyingType(dataType);
      if (uType != null)
      {
        return PostgresqlDbTypeName(uType, isDbAutogenerate, maxLength, fixedLength, dateTimeKindProcessing, out nativeDbType);
      }

      throw new ApplicationException(string.Format(
        "Cannot get underlying type for type '{0}' with isDbAutogenerate={1}",
        dataType.FullName, isDbAutogenerate));
    }

    if (dataType.IsEquivalentTo(typeof(byte[])))
    {
      nativeDbType = NpgsqlDbType.Bytea;
      return "bytea";
    }

    // object members are stored as jsonb.
    if (dataType.IsEquivalentTo(typeof(object)))
    {
      nativeDbType = NpgsqlDbType.Jsonb;
      return "jsonb";
    }

    throw new ApplicationException(string.Format(
      "Cannot create PostgreSql DB type for type '{0}' with isDbAutogenerate={1} and maxLength={2}", dataType.FullName,
      isDbAutogenerate, maxLength));
  }

  /// <summary>
  /// True only for Nullable&lt;T&gt;. Reference types such as string do not count, which is why
  /// callers test string and byte[] separately.
  /// </summary>
  public static bool IsNullableType(Type type)
  {
    return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
  }

  private static string SqLiteDbTypeName(Type dataType, bool isKey, bool isDbAutogenerate, int maxLength, bool fixedLength)
  {
    string? res;
    if (dataType.IsEquivalentTo(typeof(long))
      || dataType.IsEquivalentTo(typeof(int))
      || dataType.IsEquivalentTo(typeof(short))
      || dataType.IsEquivalentTo(typeof(ulong))
      || dataType.IsEquivalentTo(typeof(uint))
      || dataType.IsEquivalentTo(typeof(ushort))
      || dataType.IsEquivalentTo(typeof(byte))
    )
    {
      res = "integer";
    }
    else if (dataType.IsEquivalentTo(typeof(object)))
    {
      res = "text";
    }
    else
      res = CommonDbTypeName(dataType, isDbAutogenerate, maxLength, fixedLength);

    if (isKey) res += " primary key";
    if (isDbAutogenerate) res += " autoincrement";
    return res;
  }
  
  /// <summary>
  /// SQL-Server-style type names, also the base for SQLite. decimal has no precision, byte[]
  /// becomes binary, DateTimeOffset shares datetime with DateTime, and Nullable&lt;T&gt; maps as T.
  /// Types without a mapping, object included, throw ApplicationException.
  /// </summary>
  private static string CommonDbTypeName(Type dataType, bool isDbAutogenerate, int maxLength, bool fixedLength)
  {
    if (dataType.IsEquivalentTo(typeof(long)))
    {
      return "bigint";
    }

    if (dataType.IsEquivalentTo(typeof(int)))
    {
      return "int";
    }

    if (dataType.IsEquivalentTo(typeof(short)))
    {
      return "smallint";
    }

    if (dataType.IsEquivalentTo(typeof(byte)))
    {
      return "tinyint";
    }

    if (dataType.IsEquivalentTo(typeof(decimal)))
    {
      return "decimal";
    }

    if (dataType.IsEquivalentTo(typeof(bool)))
    {
      return "bit";
    }

    if (dataType.IsEquivalentTo(typeof(DateTime)))
    {
      return "datetime";
    }

    if (dataType.IsEquivalentTo(typeof(DateTimeOffset)))
    {
      return "datetime";
    }

    if (dataType.IsEquivalentTo(typeof(DateOnly)))
    {
      return "date";
    }

    if (dataType.IsEquivalentTo(typeof(double)))
    {
      return "float";
    }

    if (dataType.IsEquivalentTo(typeof(float)))
    {
      return "real";
    }

    if (dataType.IsEquivalentTo(typeof(string)))
    {
      if (maxLength>0)
      {
        if (fixedLength)
        {
          return $"char({maxLength})";
        }
        return $"varchar({maxLength})";
      }
      return "text";
    }

    if (dataType.IsEquivalentTo(typeof(char)))
    {
      return "char(1)";
    }

    if (dataType.IsEquivalentTo(typeof(TimeSpan)))
    {
      return "time";
    }

    if (dataType.IsEquivalentTo(typeof(Guid)))
    {
      if (isDbAutogenerate) throw new ApplicationException("Cannot create autogenerated field for UUID in the Postgresql database. Use programmatically generated value.");
      return "uniqueidentifier";
    }
      
    if (IsNullableType(dataType))
    {
      Type? uType = Nullable.GetUnderlyingType(dataType);
      if (uType != null)
      {
        return CommonDbTypeName(uType, isDbAutogenerate, maxLength, fixedLength);
      }

      throw new ApplicationException(string.Format("Cannot get underlying type for type '{0}' with isDbAutogenerate={1}", dataType.FullName, isDbAutogenerate));
    }
      
    if (dataType.IsEquivalentTo(typeof(byte[])))
    {
      return "binary";
    }

    throw new ApplicationException(string.Format("Cannot create SQL Server DB type for type '{0}' with isDbAutogenerate={1} and maxLength={2}", dataType.FullName, isDbAutogenerate, maxLength));
  }
  
  /// <summary>
  /// Finds the first row whose TABLE_NAME matches ignoring case and copies columns 0 to 3 by
  /// position into catalog, schema, name and type, so TableName takes the database's spelling. When
  /// the same table name exists in two schemas, the first row wins. Returns false and leaves result
  /// unchanged on a miss.
  /// </summary>
  private static bool GetTableDataFromSchema(DataTable dbSchema, string tableName, Obj2DbMap result)
  {
    foreach (DataRow row in dbSchema.Rows)
    {
      if (tableName.Equals(row["TABLE_NAME"].ToString(), StringComparison.OrdinalIgnoreCase))
      {
        result.TableCatalog = row[0].ToString();
        result.TableSchema = row[1].ToString();
        result.TableName = row[2].ToString();
        result.TableType = row[3].ToString();
        return true;
      }
    }

    return false;
  }

  /// <summary>
  /// Matches one column ignoring case and copies its real name, nullability and data type into
  /// colMap; nullability is true for YES or TRUE. A numeric type is refined with precision and
  /// scale: precision 10 with scale 2 gives 'numeric(10,2)', scale 0 gives 'numeric(10)', and a
  /// null precision leaves 'numeric'. Returns false and leaves colMap unchanged when no row
  /// matches.
  /// </summary>
  private static bool GetColumnDataFromSchema(DataTable dbTableSchema, string columnName, ObjMember2DbColumn colMap)
  {
    // Column positions are looked up by name because provider schema tables differ in layout.
    var columnNameIndex = dbTableSchema.Columns.IndexOf("COLUMN_NAME");
    var isNullableIndex = dbTableSchema.Columns.IndexOf("IS_NULLABLE");
    var dataTypeIndex = dbTableSchema.Columns.IndexOf("DATA_TYPE");
    var numericPrecisionIndex = dbTableSchema.Columns.IndexOf("NUMERIC_PRECISION");
    var numericScaleIndex = dbTableSchema.Columns.IndexOf("NUMERIC_SCALE");

    foreach (DataRow row in dbTableSchema.Rows)
    {
      if (columnName.Equals(row[columnNameIndex].ToString(), StringComparison.OrdinalIgnoreCase))
      {
        colMap.ColumnName = row[columnNameIndex].ToString();
        string isNullable = row[isNullableIndex].ToString()!;
        colMap.IsNullable = ("YES".Equals(isNullable, StringComparison.OrdinalIgnoreCase) ||
                             "TRUE".Equals(isNullable, StringComparison.OrdinalIgnoreCase));
        colMap.DataType = row[dataTypeIndex];
        if ("numeric".EqualsIgnoreCase(colMap.DataType.ToString() ?? string.Empty))
        {
          if (row[numericPrecisionIndex] == DBNull.Value)
            colMap.DataType = "numeric";
          else
            colMap.DataType = (int)row[numericScaleIndex] == 0
              ? $"numeric({row[numericPrecisionIndex]})"
              : $"numeric({row[numericPrecisionIndex]},{row[numericScaleIndex]})";
        }

        return true;
      }
    }

    return false;
  }

  /// <summary>
  /// Decides once per database whether unicode_remove_diacritics exists and works, returning false
  /// at once unless the connection is an open PostgreSQL one. The result is cached under
  /// database@data source. A read-lock check comes before the write-locked probe, so later calls
  /// only read.
  /// </summary>
  private static bool HasFunctionUnicodeRemoveDiacritics(DbConnection? conn)
  {
    if (!(conn != null && conn.State == ConnectionState.Open && conn.SqlDialect() == SqlDialectEnum.PostgreSql))
      return false;

    string key = $"unicode_remove_diacritics:{conn.Database}@{conn.DataSource}";
      
    _functionExistLock.EnterReadLock();
    try
    {
      if (_functionExist.TryGetValue(key, out bool exists))
        return exists;
    }
    finally
    {
      _functionExistLock.ExitReadLock();
    }

    _functionExistLock.EnterWriteLock();
    try
    {
      // NB!!! repeat reading after lock entering
      if (_functionExist.TryGetValue(key, out bool exists))
        return exists;
        
      try
      {
        // Probes with a fixed accented sample and accepts the function only if it returns the
        // exact expected unaccented text. An error is logged and the function treated as absent.
        // The probe runs on the given connection while the write lock blocks other checks.
        using (DbCommand cmd = conn.Command("select  unicode_remove_diacritics('ÅÖÄÁ')"))
        {
          string? result = (string?)cmd.ExecuteScalar();
          if (string.Equals(result, "AOAA", StringComparison.Ordinal))
          {
            _functionExist.Add(key, true);
            return true;
          }
        }
      }
      catch (Exception ex)
      {
        Log.ForContext<Obj2DbMap>().Fatal(ex, "Cannot use {Key}", key);
      }

      // A failed or wrong probe is cached as false as well, so it is not retried for the life of
      // the process.
      _functionExist.Add(key, false);
      return false;
    }
    finally
    {
      _functionExistLock.ExitWriteLock();
    }
  }

  /// <summary>
  /// Captures two numbers, '(p,s)', for the scale.
  /// </summary>
  [GeneratedRegex(@"\((\d+),\s*(\d+)\)")]
  private static partial Regex SqliteNumericScaleRegex();

  /// <summary>
  /// Captures '(n)' or '(p,s)'; it also strips the size from a type name.
  /// </summary>
  [GeneratedRegex(@"\((\d+)(?:,\s*(\d+))?\)")]
  private static partial Regex SqliteNumericPrecisionRegex();

  /// <summary>
  /// Captures exactly one number, '(n)'.
  /// </summary>
  [GeneratedRegex(@"\((\d+)\)")]
  private static partial Regex SqliteMaxLengthRegex();
}
