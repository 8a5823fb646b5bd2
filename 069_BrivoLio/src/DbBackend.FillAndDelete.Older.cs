/*
 * Loads persistent objects from database rows, counts and deletes them, and manages the
 * per-context connections these operations use. The entry points route their work through
 * CallInternalFunction or CallInternalFunctionAsync. Those take the connection cached in the
 * DataContext under a key built from the backend Name, or open a private one, and pass along the
 * context's transaction. The fill workers build an Obj2DbMap, run a select, and copy the first row
 * into the object with FillObject. When AllowCreateTable is set, a missing table leads to table
 * creation and retries at two levels: the outer OnFillData methods and the inner fill workers.
 * Each select, count and delete command run here is timed and logged at Fatal level, with its SQL
 * and parameters, when it takes over 10000 ms. Deletes treat a missing table as success.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Messaging.Systemd;

namespace BrivoLio
{
  public partial class DbBackend : BackendBase
  {
    #region Internal Methods
    /// <summary>
    /// Runs the key-select command built from the search parameters and returns the Id of each row
    /// it reads. A single object is filled again for every row, and only its Id is kept each time.
    /// If cancellation is requested before the read starts or between rows, the method returns the
    /// ids collected so far instead of throwing. A row whose fill fails is logged and skipped, so
    /// the array can be shorter than the number of rows read.
    /// </summary>
    private async System.Threading.Tasks.Task<string[]> InternalSearchIdsAsync(DataContext context, System.Type objectType, System.Collections.Generic.List<BackendParameter> searchParameters, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran, System.Threading.CancellationToken ct)
    {
      var result = new System.Collections.Generic.List<string>();
      // A null parameter list is replaced by an empty one, so the command builder and
      // CreatePersistentObject never receive null.
      searchParameters ??= [];
      // The map is built once, before the command runs, and is passed to FillObject for every row.
      var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
      IPersistentObject obj = null;
      if (ct.IsCancellationRequested) return result.ToArray();
      await
      using (var cmd = await PrepareSelectKeysCommandAsync(context, conn, tran, objectType, searchParameters, ct).ConfigureAwait(false))
      {
        var sw = Stopwatch.StartNew();
        await
        using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
        {
          try
          {
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
              // The stopwatch stops when the first row arrives, so the time it logs is execution
              // up to the first row rather than the whole read. If no row arrives, it is stopped
              // after the loop instead.
              if (sw.IsRunning) sw.Stop();
              if (ct.IsCancellationRequested)
              {
                return result.ToArray();
              }

              try
              {
                // The object is created lazily on the first row and then reused. If creation
                // yields null, the exception is caught below and logged, obj stays null, and the
                // next row tries to create it again.
                obj ??= CreatePersistentObject(objectType, searchParameters, false) ?? throw new InvalidOperationException("Cannot create empty object for type " + objectType.Name);

                FillObject(map, reader, obj);
                result.Add(obj.Id);
              }
              catch (Exception ex)
              {
                // The loop goes on after a failed row. The Id logged is whatever obj held before
                // this row: the previous row's Id, or null if no object exists yet.
                Logger.Error(ex, "FillObject: {Id}", obj?.Id);
              }
            }
          }
          catch (ThreadAbortException)
          {
            // Logs the elapsed time, the SQL and each parameter as name=value, one per line, the
            // same form the slow-statement log below uses.
            Logger.Warning("Thread aborted after {ElapsedMs}ms of SQL statement execution:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
          }

          if (sw.IsRunning) sw.Stop();
          // The threshold is 10000 ms. For example, a query that takes 12000 ms to return its
          // first row is logged here even though the read itself succeeded.
          if (sw.ElapsedMilliseconds > 10000)
          {
            Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
          }
        }
      }

      return result.ToArray();
    }

    /// <summary>
    /// Returns the open connection cached in the context under this backend's key. If there is
    /// none, or it is not usable, it takes a connection from the Connection property, opens it and
    /// caches it. It makes at most 10 attempts and returns null if all of them fail.
    /// </summary>
    public System.Data.Common.DbConnection CreateConnectionForContext(DataContext context)
    {
      string contextKey = DataContext.DbConnectionContextKey(Name);
      // A cached connection is discarded if it is not Open. When its underlying connection is an
      // Npgsql one, it is also discarded if FullState is anything other than plain Open, for
      // example while a command is still executing or fetching on it.
      if (context.GetObject(contextKey, true) is not System.Data.Common.DbConnection conn || conn.State != ConnectionState.Open || (conn.RealConnection() is Npgsql.NpgsqlConnection pgConn2 && pgConn2.FullState != ConnectionState.Open))
      {
        // The stale connection is only dropped from this variable. Its context entry is
        // overwritten by the next successful open, or cleared by a failed one.
        conn = null;
      }

      int tryCount = 10;
      // tryCount-- > 0 allows exactly 10 passes: the values 10 down to 1 pass the test and 0 ends
      // it. This loop keeps going only while conn is null or Closed.
      while ((conn == null || conn.State == ConnectionState.Closed) && tryCount-- > 0)
      {
        try
        {
          conn?.Dispose();
          conn = Connection;
          conn.Open();
          // The opened connection is stored in the context, so later calls with the same context
          // reuse it.
          context[contextKey] = conn;
        }
        catch (Exception ex)
        {
          Logger.Warning(ex, "CreateConnectionForContext create connection");
          conn = null;
          // A failed open also clears the context entry, so a broken connection is never handed
          // out later.
          context[contextKey] = null;
        }
      }

      return conn;
    }

    /// <summary>
    /// Async counterpart of CreateConnectionForContext. Its loop keeps going while the state is
    /// anything other than Open. It never disposes the previous object. A cancellation is not
    /// logged: conn is left null and the loop tries again with the same token, so a cancelled token
    /// uses up all 10 passes and the method returns null.
    /// </summary>
    public async System.Threading.Tasks.Task<System.Data.Common.DbConnection> CreateConnectionForContextAsync(DataContext context, CancellationToken ct)
    {
      string contextKey = DataContext.DbConnectionContextKey(Name);
      if (context.GetObject(contextKey, true) is not System.Data.Common.DbConnection conn || conn.State != ConnectionState.Open || (conn.RealConnection() is Npgsql.NpgsqlConnection pgConn2 && pgConn2.FullState != ConnectionState.Open))
      {
        conn = null;
      }

      int tryCount = 10;
      while ((conn == null || conn.State != ConnectionState.Open) && tryCount-- > 0)
      {
        try
        {
          conn = Connection;
          await conn.OpenAsync(ct).ConfigureAwait(false);
          context[contextKey] = conn;
        }
        catch (OperationCanceledException)
        {
          conn = null;
          context[contextKey] = null;
        }
        catch (Exception ex)
        {
          Logger.Warning(ex, "CreateConnectionForContextAsync create connection");
          conn = null;
          context[contextKey] = null;
        }
      }

      return conn;
    }

    /// <summary>
    /// Works like CreateConnectionForContextAsync but uses the read-only context key and
    /// CreateReadOnlyConnection. If that factory returns null, nothing is opened or cached, and the
    /// loop runs out its 10 passes without logging, then returns null.
    /// </summary>
    public async System.Threading.Tasks.Task<System.Data.Common.DbConnection> CreateReadOnlyConnectionForContextAsync(DataContext context, CancellationToken ct)
    {
      string contextKey = DataContext.DbReadOnlyConnectionContextKey(Name);
      if (context.GetObject(contextKey, true) is not System.Data.Common.DbConnection conn || conn.State != ConnectionState.Open || (conn.RealConnection() is Npgsql.NpgsqlConnection pgConn2 && pgConn2.FullState != ConnectionState.Open))
      {
        conn = null;
      }

      int tryCount = 10;
      while ((conn == null || conn.State != ConnectionState.Open) && tryCount-- > 0)
      {
        try
        {
          conn = CreateReadOnlyConnection();
          if (conn != null)
          {
            await conn.OpenAsync(ct).ConfigureAwait(false);
            context[contextKey] = conn;
          }
        }
        catch (OperationCanceledException)
        {
          conn = null;
          context[contextKey] = null;
        }
        catch (Exception ex)
        {
          Logger.Warning(ex, "CreateReadOnlyConnectionForContextAsync create connection");
          conn = null;
          context[contextKey] = null;
        }
      }

      return conn;
    }

    /// <summary>
    /// Runs GetCount_internal through CallInternalFunction, so the count uses the context's
    /// connection and transaction when they are available. The value comes back through the closure
    /// variable.
    /// </summary>
    private long InternalGetCount(Type objectType, List<BackendParameter> searchParameters, DataContext context)
    {
      long result = 0;
      CallInternalFunction(context, (ctx, conn, tran) =>
      {
        result = GetCount_internal(ctx, objectType, searchParameters, conn, tran);
      });
      return result;
    }

    /// <summary>
    /// Executes the count command as a scalar. A null or DBNull result gives 0. Any other value
    /// goes through Convert.ToInt64, so the provider may return any numeric type.
    /// </summary>
    private long GetCount_internal(DataContext context, System.Type objectType, System.Collections.Generic.List<BackendParameter> searchParameters, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran)
    {
      long result = 0;
      searchParameters ??= [];
      using (var cmd = PrepareCountCommand(context, conn, tran, objectType, searchParameters))
      {
        var sw = Stopwatch.StartNew();
        var obj = cmd.ExecuteScalar();
        sw.Stop();
        if (obj != null && obj != DBNull.Value) result = Convert.ToInt64(obj);

        if (sw.ElapsedMilliseconds > 10000)
        {
          Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
        }
        return result;
      }  
    }


    #endregion Internal Methods

    /// <summary>
    /// Should implement directly to backend's storage.
    /// </summary>
    /// <param name="obj">Reference to empty initialized persistent object which need to fill with property values.</param>
    /// <param name="context">Database context which is used to manage transactions.</param>
    /// <param name="forEdit">Indicates that data are prepared for update and allow additional check on source.</param>
    protected override FillDataResult OnFillData(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters)
    {
      // Fills obj through FillData_internal, which has its own table-creation retry. When the
      // table is missing and AllowCreateTable is true, this method rolls back the context
      // transaction, creates the table and tries again. It allows at most two creation rounds,
      // then makes the final attempt below. A missing table counts as TableMissedException,
      // PostgreSQL state 42P01, or any exception whose message contains "no such table". Every
      // other error rolls back and rethrows.
      ArgumentNullException.ThrowIfNull(obj);
      int tryCount = 0;
      while (tryCount < 2)
      {
        try
        {
          FillDataResult fillDataResult = null;
          CallInternalFunction(context, (ctx, conn, tran) =>
          {
            fillDataResult = FillData_internal(ctx, obj, conn, tran, forEdit);
          });
          return fillDataResult;
        }
        catch (ColumnMapNotExistsException ex)
        {
          Logger.Error(ex, "OnFillData");
          RollbackTransactionForContext(context);
          throw;
        }
        catch (TableMissedException ex)
        {
          Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
          if (!AllowCreateTable)
          {
            RollbackTransactionForContext(context);
            throw;
          }
        }
        catch (Npgsql.PostgresException ex)
        {
          // 42P01 is the PostgreSQL state for an undefined table, handled the same way as
          // TableMissedException.
          if (ex.SqlState == "42P01")
          {
            Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
            if (!AllowCreateTable)
            {
              RollbackTransactionForContext(context);
              throw;
            }
          }
          else if (ex.SqlState == "42703")
          {
            // For 42703, an undefined column, no column is created; the transaction is rolled back
            // and the exception rethrown.
            Logger.Warning(ex, "Need column for '{ClassName}'", obj.GetType().FullName);
            RollbackTransactionForContext(context);
            throw;
          }
          else if (ex.SqlState == "53300")
          {
            // For state 53300 the method rolls back, logs the full server error, signals
            // ShutdownToken with 5000 and rethrows.
            RollbackTransactionForContext(context);
            // The message lists, in order: the object type, message, detail, hint,
            // schema.table:column, position and internal query.
            string text = string.Format("DbBackend.OnFillData {0}\n{1}\n{2}\n\n{3}\n\n{4}.{5}:{6}\n\n{7}\n{8}\nShutdown!", new object[]
            {
              obj.GetType().FullName,
              ex.Message,
              ex.Detail,
              ex.Hint,
              ex.SchemaName,
              ex.TableName,
              ex.ColumnName,
              ex.Position,
              ex.InternalQuery
            });
            Logger.Fatal("{Message}", text);
            ShutdownToken.Signal(5000);
            throw;
          }
          else
          {
            RollbackTransactionForContext(context);
            string text2 = string.Format("DbBackend.OnFillData {0}\n{1}\n{2}\n\n{3}\n\n{4}.{5}:{6}\n\n{7}\n{8}\n", new object[]
            {
              obj.GetType().FullName,
              ex.Message,
              ex.Detail,
              ex.Hint,
              ex.SchemaName,
              ex.TableName,
              ex.ColumnName,
              ex.Position,
              ex.InternalQuery
            });
            Logger.Fatal("{Message}", text2);
            throw;
          }
        }
        catch (Exception ex2)
        {
          // Any other exception counts as a missing table only when its message contains "no such
          // table" and AllowCreateTable is true. In every other case it is rolled back, logged
          // with the object's type and Id, and rethrown.
          if (!AllowCreateTable || !ex2.Message.Contains("no such table"))
          {
            RollbackTransactionForContext(context);
            Logger.Warning(ex2, "OnFillData error: obj.Type={ClassName} obj.Id ={Id}", obj.GetType().FullName, obj.Id);
            throw;
          }
        }

        // Reached only from the missing-table cases that were not rethrown. The rollback runs
        // before TryToCreateTable. tryCount goes from 0 to 1 to 2, so the loop ends after two
        // creations.
        RollbackTransactionForContext(context);
        TryToCreateTable(context, obj.GetType());
        tryCount++;
      }
      // Reached only after two rounds of table creation; one last attempt is made, and any
      // exception it throws reaches the caller.
      FillDataResult lastResult = null;
      CallInternalFunction(context, (ctx, conn, tran) =>
      {
        lastResult = FillData_internal(ctx, obj, conn, tran, forEdit);
      });
      return lastResult;
    }

    /// <summary>
    /// Should implement directly to backend's storage.
    /// </summary>
    /// <param name="obj">Reference to empty initialized persistent object which need to fill with property values.</param>
    /// <param name="context">Database context which is used to manage transactions.</param>
    /// <param name="forEdit">Indicates that data are prepared for update and allow additional check on source.</param>
    protected override async Task<FillDataResult> OnFillDataAsync(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters, CancellationToken ct)
    {
      // Async counterpart of OnFillData. It checks state 42703 before 42P01 and logs the context's
      // LastCreateTableName before a retry. A cancellation inside the fill comes back as a
      // TemporaryError result from FillDataInternalAsync rather than as an exception.
      ArgumentNullException.ThrowIfNull(obj);
      int tryCount = 0;
      while (tryCount < 2)
      {
        try
        {
          FillDataResult fillDataResult = null;
          await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
          {
            fillDataResult = await FillDataInternalAsync(ctx, obj, conn, tran, forEdit, ct).ConfigureAwait(false);
          }, ct).ConfigureAwait(false);
          return fillDataResult;
        }
        catch (ColumnMapNotExistsException ex)
        {
          Logger.Error(ex, "OnFillDataAsync");
          RollbackTransactionForContext(context);
          throw;
        }
        catch (TableMissedException ex)
        {
          Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
          if (!AllowCreateTable)
          {
            RollbackTransactionForContext(context);
            throw;
          }
        }
        catch (Npgsql.PostgresException ex)
        {
          if (ex.SqlState == "42703")
          {
            Logger.Warning(ex, "Need column for '{ClassName}'", obj.GetType().FullName);
            RollbackTransactionForContext(context);
            throw;
          }
          if (ex.SqlState == "42P01")
          {
            Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
            if (!AllowCreateTable)
            {
              RollbackTransactionForContext(context);
              throw;
            }
            // Logs the value stored under DataContext.LastCreateTableName, read with
            // GetObject(..., false), before the rollback and the table creation.
            Logger.Warning("try to create table {TableName}", context.GetObject(DataContext.LastCreateTableName, false));
          }
          else if (ex.SqlState == "53300")
          {
            RollbackTransactionForContext(context);
            string text = string.Format("DbBackend.OnFillData {0}\n{1}\n{2}\n\n{3}\n\n{4}.{5}:{6}\n\n{7}\n{8}\nShutdown!", new object[]
            {
              obj.GetType().FullName,
              ex.Message,
              ex.Detail,
              ex.Hint,
              ex.SchemaName,
              ex.TableName,
              ex.ColumnName,
              ex.Position,
              ex.InternalQuery
            });
            // Uses the same message layout and shutdown signal as the state-53300 branch of
            // OnFillData.
            Logger.Fatal("{FaoalError}", text);
            ShutdownToken.Signal(5000);
            throw;
          }
          else
          {
            RollbackTransactionForContext(context);
            string text2 = string.Format("DbBackend.OnFillData {0}\n{1}\n{2}\n\n{3}\n\n{4}.{5}:{6}\n\n{7}\n{8}\n", new object[]
            {
              obj.GetType().FullName,
              ex.Message,
              ex.Detail,
              ex.Hint,
              ex.SchemaName,
              ex.TableName,
              ex.ColumnName,
              ex.Position,
              ex.InternalQuery
            });
            Logger.Fatal("{Message}", text2);
            throw;
          }
        }
        catch (Exception ex2)
        {
          if (!AllowCreateTable || !ex2.Message.Contains("no such table"))
          {
            RollbackTransactionForContext(context);
            Logger.Warning(ex2, "OnFillDataAsync error: obj.Type={ClassName} obj.Id ={Id}", obj.GetType().FullName, obj.Id);
            throw;
          }
        }

        RollbackTransactionForContext(context);
        await TryToCreateTableAsync(context, obj.GetType(), ct).ConfigureAwait(false);
        tryCount++;
      }
      // Reached only after two rounds of table creation; one last attempt is made, and any
      // exception it throws reaches the caller.
      FillDataResult lastResult = null;
      await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
      {
        lastResult = await FillDataInternalAsync(ctx, obj, conn, tran, forEdit, ct).ConfigureAwait(false);
      }, ct).ConfigureAwait(false);
      return lastResult;
    }

    /// <summary>
    /// When the context is disposed, or no context connection can be had, this opens a private
    /// connection. Only that private connection is closed and disposed in finally. A context
    /// connection stays open and cached for later calls. The context's transaction is fetched and
    /// passed on in both cases, so it may be null.
    /// </summary>
    private void CallInternalFunction(DataContext context, InternalFunctionBase action)
    {
      bool ownConnection = context.IsDisposed;
      System.Data.Common.DbConnection conn = null;
      try
      {
        if (!ownConnection)
          conn = CreateConnectionForContext(context);

        if (conn == null)
        {
          ownConnection = true;
          conn = Connection;
          // If this Open throws, the finally block still closes and disposes conn, because
          // ownConnection is already true and conn is not null.
          conn.Open();
        }
        DbTransaction tran = GetDbTransactionFromContext(context);
        action(context, conn, tran);
      }
      finally
      {
        if (ownConnection && conn != null)
        {
          conn.Close();
          conn.Dispose();
        }
      }
    }

    /// <summary>
    /// Async counterpart of CallInternalFunction, with the same ownership rule. A private
    /// connection is closed with CloseAsync and then disposed.
    /// </summary>
    private async Task CallInternalFunctionAsync(DataContext context, InternalFunctionBaseAsync action, CancellationToken ct)
    {
      bool ownConnection = context.IsDisposed;
      System.Data.Common.DbConnection conn = null;
      try
      {
        if (!ownConnection)
          conn = await CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);

        if (conn == null)
        {
          ownConnection = true;
          conn = Connection;
          await conn.OpenAsync(ct).ConfigureAwait(false);
        }
        DbTransaction tran = GetDbTransactionFromContext(context);
        await action(context, conn, tran).ConfigureAwait(false);
      }
      finally
      {
        if (ownConnection && conn != null)
        {
          await conn.CloseAsync().ConfigureAwait(false);
          conn.Dispose();
        }
      }
    }

    /// <summary>
    /// Returns the result of DeleteObject_internal: true if at least one row was deleted or the
    /// table does not exist, and false if no row matched.
    /// </summary>
    public override bool OnDeleteObject(IPersistentObject obj, DataContext context)
    {
      ArgumentNullException.ThrowIfNull(obj);

      bool result = false;
      CallInternalFunction(context, (ctx, conn, tran) =>
      {
        result = DeleteObject_internal(ctx, obj, conn, tran);
      });
      return result;
    }

    public override async Task<bool> OnDeleteObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
    {
      ArgumentNullException.ThrowIfNull(obj);

      bool result = false;
      await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
      {
        result = await DeleteObjectInternalAsync(ctx, obj, conn, tran, ct).ConfigureAwait(false);
      }, ct).ConfigureAwait(false);
      return result;
    }
    
    /// <summary>
    /// Deletes by type and id without a loaded object, through the context's connection and
    /// transaction.
    /// </summary>
    protected override async Task<bool> OnDeleteSearchObjectIdAsync(System.Type objectType, string objectId, DataContext context, System.Threading.CancellationToken ct)
    {
      bool result = false;
      await CallInternalFunctionAsync(context, async (ctx, conn, tran) =>
      {
        result = await DbDeleteSearchObjectIdAsync(ctx, objectType, objectId, conn, tran, ct).ConfigureAwait(false);
      }, ct).ConfigureAwait(false);
      return result;
    }
    /// <summary>
    /// Builds a temporary object from objectId so that GetExactSelectParameters can produce the
    /// WHERE parameters; the object deletes use GetSelectParameters instead. A missing table,
    /// whether TableMissedException or 42P01, returns true. Other PostgreSQL errors are rethrown.
    /// </summary>
    private async Task<bool> DbDeleteSearchObjectIdAsync(DataContext context, System.Type objectType, string objectId, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran, CancellationToken ct)
    {
      try
      {
        var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objectType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);

        var obj = BackendBase.CreatePersistentObject(objectType, objectId, false);
        // This InvalidOperationException is not caught by either catch below, so it reaches the
        // caller.
        if (map.TableName == null) throw new InvalidOperationException("map.TableName should not be null");

        var searchParameters = obj.GetExactSelectParameters(map.TableName);

        await
        using (var cmd = PrepareDeleteCommand(context, conn, tran, objectType, searchParameters))
        {
          var sw = Stopwatch.StartNew();
          int count = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          sw.Stop();
          if (sw.ElapsedMilliseconds > 10000)
          {
            Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
          }

          // The affected-row count gives the result: 1 or more returns true, 0 returns false.
          return count != 0;
        }
      }
      catch (TableMissedException)
      {
        return true;
      }
      catch (Npgsql.PostgresException ex)
      {
        if (ex.SqlState == "42P01")
          return true;

        throw;
      }
    }

    /// <summary>
    /// Synchronous delete of one loaded object, matched by obj.GetSelectParameters. It follows the
    /// same missing-table rule and the same row-count result as DbDeleteSearchObjectIdAsync.
    /// </summary>
    private bool DeleteObject_internal(DataContext context, IPersistentObject obj, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran)
    {
      try
      {
        var map = Obj2DbMap.CreateObj2DbMap(context, conn, obj.GetType(), Name, false, AllowCreateTable, null);
        if (map.TableName == null) throw new InvalidOperationException("map.TableName should not be null");
        var searchParameters = obj.GetSelectParameters(map.TableName);
        using (var cmd = PrepareDeleteCommand(context, conn, tran, obj.GetType(), searchParameters))
        {
          var sw = Stopwatch.StartNew();
          int count = cmd.ExecuteNonQuery();
          sw.Stop();
          if (sw.ElapsedMilliseconds > 10000)
          {
            Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
          }

          return count != 0;
        }
      }
      catch (TableMissedException)
      {
        return true;
      }
      catch (Npgsql.PostgresException ex)
      {
        if (ex.SqlState == "42P01")
          return true;

        throw;
      }
    }

    /// <summary>
    /// Async counterpart of DeleteObject_internal; the token is passed to both the map creation and
    /// the command execution.
    /// </summary>
    private async Task<bool> DeleteObjectInternalAsync(DataContext context, IPersistentObject obj, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran, CancellationToken ct)
    {
      try
      {
        var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, obj.GetType(), Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);
        if (map.TableName == null) throw new InvalidOperationException("map.TableName should not be null");
        var searchParameters = obj.GetSelectParameters(map.TableName);
        await
        using (var cmd = PrepareDeleteCommand(context, conn, tran, obj.GetType(), searchParameters))
        {
          var sw = Stopwatch.StartNew();
          int count = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
          sw.Stop();
          if (sw.ElapsedMilliseconds > 10000)
          {
            Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
          }

          return count != 0;
        }
      }
      catch (TableMissedException)
      {
        return true;
      }
      catch (Npgsql.PostgresException ex)
      {
        if (ex.SqlState == "42P01")
          return true;

        throw;
      }
    }

    /// <summary>
    /// Inner retry around InternalFillDataAsync. A cancellation becomes a TemporaryError result
    /// instead of an exception. A missing table is retried only when AllowCreateTable is true and
    /// tran is null. Other exceptions are logged with the object's Id and rethrown. After two
    /// creations, the final call sits outside any try, so its exceptions reach the caller without
    /// being logged here.
    /// </summary>
    private async Task<FillDataResult> FillDataInternalAsync(DataContext context, IPersistentObject obj, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran, bool forEdit, CancellationToken ct)
    {
      int tryCount = 0;
      FillDataResult filledVersion;

      while (tryCount < 2)
      {
        try
        {
          filledVersion = await InternalFillDataAsync(context, obj, conn, tran, forEdit, ct).ConfigureAwait(false);
          return filledVersion;
        }
        catch (OperationCanceledException)
        {
          filledVersion = new FillDataResult(FillDataResultStatusEnum.TemporaryError, "Cancelled.");
          return filledVersion;
        }
        catch (ColumnMapNotExistsException ex)
        {
          Logger.Error(ex, "FillDataInternalAsync");
          throw;
        }
        catch (TableMissedException ex)
        {
          Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
          if (!AllowCreateTable || tran != null)
            throw;
        }
        catch (Exception ex)
        {
          Logger.Warning(ex, "FillDataInternalAsync error: object.Id ={Id}", obj.Id);
          throw;
        }

        // A missing table inside a caller's transaction is rethrown above, so the retry here runs
        // without a transaction.
        await TryToCreateTableAsync(context, obj.GetType(), ct).ConfigureAwait(false);

        // A cancellation noticed after a table is created ends the retry with a TemporaryError
        // result rather than another attempt.
        if (ct.IsCancellationRequested)
          return new FillDataResult(FillDataResultStatusEnum.TemporaryError, "Cancellation is requested.");

        tryCount++;
      }

      filledVersion = await InternalFillDataAsync(context, obj, conn, tran, forEdit, ct).ConfigureAwait(false);
      return filledVersion;
    }

    /// <summary>
    /// Runs the select for obj and fills it from the first row only; any further rows are ignored.
    /// If no row comes back it returns an Error result with "Cannot fill object data.". The finally
    /// block logs a slow statement whether the method returned or threw.
    /// </summary>
    private async Task<FillDataResult> InternalFillDataAsync(DataContext context, IPersistentObject obj, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran, bool forEdit, CancellationToken ct)
    {
      var objType = obj.GetType();

      var map = await Obj2DbMap.CreateObj2DbMapAsync(context, conn, objType, Name, false, AllowCreateTable, null, ct).ConfigureAwait(false);

      if (map.TableName == null) throw new InvalidOperationException("map.TableName should not be null");
      await
      using (var cmd = PrepareSelectCommand(conn, tran, map, obj.GetSelectParameters(map.TableName), forEdit))
      {
        var sw = Stopwatch.StartNew();
        try
        {
          await
          using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
          {
            if (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
              // Stopping here leaves FillObject's time out of the measurement. If no row arrives,
              // the finally block stops the watch instead.
              sw.Stop();
              FillObject(map, reader, obj);
              return new FillDataResult(obj);
            }
          }
        }
        finally
        {
          if (sw.IsRunning) sw.Stop();
          if (sw.ElapsedMilliseconds > 10000)
          {
            Logger.Fatal("Long async execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
          }
        }
      }

      return new FillDataResult(FillDataResultStatusEnum.Error, "Cannot fill object data.");
    }

    /// <summary>
    /// Synchronous counterpart of FillDataInternalAsync with the same rules but no cancellation
    /// handling. Any exception from the final call reaches the caller without being logged here.
    /// </summary>
    private FillDataResult FillData_internal(DataContext context, IPersistentObject obj, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran, bool forEdit)
    {
      int tryCount = 0;
      FillDataResult filledVersion;

      while (tryCount < 2)
      {
        try
        {
          filledVersion = InternalFillData(context, obj, conn, tran, forEdit);
          return filledVersion;
        }
        catch (ColumnMapNotExistsException ex)
        {
          Logger.Error(ex, "FillData_internal");
          throw;
        }
        catch (TableMissedException ex)
        {
          Logger.Warning(ex, "Need table for '{ClassName}'", obj.GetType().FullName);
          if (!AllowCreateTable || tran != null)
            throw;
        }
        catch (Exception ex)
        {
          Logger.Warning(ex, "FillData_internal error: object.Id ={Id}", obj.Id);
          throw;
        }

        // A missing table inside a caller's transaction is rethrown above, so the retry here runs
        // without a transaction.
        TryToCreateTable(context, obj.GetType());

        tryCount++;
      }

      filledVersion = InternalFillData(context, obj, conn, tran, forEdit);
      return filledVersion;
    }

    /// <summary>
    /// Synchronous single-row fill. Unlike InternalFillDataAsync, it does not check map.TableName,
    /// passes obj itself to PrepareSelectCommand, and answers an empty result with
    /// FillDataResult(true, "No data").
    /// </summary>
    private FillDataResult InternalFillData(DataContext context, IPersistentObject obj, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction tran, bool forEdit)
    {
      var map = Obj2DbMap.CreateObj2DbMap(context, conn, obj.GetType(), Name, false, AllowCreateTable, null);
      using (var cmd = PrepareSelectCommand(conn, tran, map, obj, forEdit))
      {
        var sw = Stopwatch.StartNew();
        try
        {
          using (var reader = cmd.ExecuteReader())
          {
            if (reader.Read())
            {
              sw.Stop();
              FillObject(map, reader, obj);
              return new FillDataResult(obj);
            }
          }
        }
        finally
        {
          if (sw.IsRunning) sw.Stop();
          if (sw.ElapsedMilliseconds > 10000)
          {
            Logger.Fatal("Long execution ({ElapsedMs}ms) of SQL statement:\r\n{Sql}\r\nParameters:\r\n{Parameters}", sw.ElapsedMilliseconds, cmd.CommandText, string.Join("\r\n", cmd.Parameters.OfType<DbParameter>().Select(p => $"{p.ParameterName}={p.Value}")));
          }
        }

        return new FillDataResult(true, "No data");
      }
    }

    /// <summary>
    /// Begins a context transaction with NullTransactionObject as the initiator;
    /// CommitTransactionAsync passes the same object.
    /// </summary>
    public bool BeginTransaction(DataContext context)
    {
      return BeginTransactionForContext(context, NullTransactionObject);
    }

    public Task CommitTransactionAsync(DataContext context)
    {
      return CommitTransactionForContextAsync(context, NullTransactionObject);
    }

    public Task RollbackTransactionAsync(DataContext context)
    {
      return RollbackTransactionForContextAsync(context);
    }

    /// <summary>
    /// True only when the context holds a DbTransaction under this backend's transaction key and
    /// the initiator stored under the initiator key equals persistentObject under ==.
    /// </summary>
    private bool IsTransactionOwner(DataContext context, IPersistentObject persistentObject)
    {
      return context[DataContext.DbTransactionContextKey(Name)] is DbTransaction
        && context[DataContext.DbTransactionInitiatorContextKey(Name)] == persistentObject;
    }
  }
}
