/*
 * Checks that a search can be run for every persistent entity type, and supplies database
 * connections and a simple string query. EnsureTables gathers types from GetPersistentTypes and
 * then runs a one-row search for each inside a single data context. Each outcome becomes a pass or
 * fail message, so one failing type does not stop the rest. GetStringListAsync and the two
 * connection getters draw connections from ObjectFabric.DefaultDbBackend and throw when the
 * backend or its connection is missing.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio
{
    public static class DatabaseHelper
    {
        /// <summary>
        /// Matched against the simple type name, so a type with this name in any scanned assembly
        /// is skipped.
        /// </summary>
        private static readonly string[] _typesToIgnore = {"CorporateCardWrapper"};
       
        /// <summary>
        /// Returns one line per persistent type, in discovery order, reading either "Name entity is
        /// passed." or "Name entity is failed: message.". Exceptions from a search are logged as
        /// warnings and caught, so the method reports failures only through the list.
        /// </summary>
        public static IList<string> EnsureTables()
        {
            var persistentTypes = GetPersistentTypes();
            using (var context = DataContext.WebDataContext("Ensure table operation is requesting."))
            {
                // The Top parameter limits each probe to at most one row, enough to show that the
                // search for that type runs.
                var commands = new List<BackendParameter> {new(null, 1, BackendParameterCompareEnum.Top)};
                var result = new List<string>();
                foreach (var type in persistentTypes)
                {
                    try
                    {
                        var obj = ObjectFabric.SearchObjects(type, commands, context, false).FirstOrDefault();
                        Log.ForContext(typeof(DatabaseHelper)).Information("{TypeName} entity is passed", type.Name);
                        var passed = @"{0} entity is passed.".FormatWith(type.Name);
                        result.Add(passed);
                    }
                    catch (Exception ex)
                    {
                        Log.ForContext(typeof(DatabaseHelper)).Warning(ex, "EnsureTables");
                        var error = @"{0} entity is failed: {1}.".FormatWith(type.Name, ex.Message);
                        result.Add(error);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Scans only assemblies already loaded whose full name starts with "EVDEFEN.", so a type
        /// in an assembly not yet loaded is missed.
        /// </summary>
        private static IList<Type> GetPersistentTypes()
        {
            // A type qualifies only if it implements IPersistentObject, is not abstract, is not
            // listed in _typesToIgnore and has at least one of the two constructor entries
            // reported by BackendBase.GetCtorItem.
            var persistentObjects = new List<Type>();
            var referencedAssemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in referencedAssemblies)
            {
                if (assembly.FullName == null || !assembly.FullName.StartsWith("EVDEFEN."))
                    continue;

                foreach (var typeInfo in assembly.DefinedTypes)
                {
                    if (!typeof(IPersistentObject).IsAssignableFrom(typeInfo))
                        continue;

                    if (typeInfo.IsAbstract)
                        continue;

                    if (_typesToIgnore.Contains(typeInfo.Name))
                        continue;

                    var ctorItem = BackendBase.GetCtorItem(typeInfo);
                    if (ctorItem.CtorBool is null && ctorItem.CtorBoolBackendParameters is null)
                        continue;

                    persistentObjects.Add(typeInfo);
                }
            }
            return persistentObjects;
        }

        /// <summary>
        /// Runs sql and collects column 0 of every row as a string, in reader order. Any failure,
        /// cancellation through ct included, is rethrown wrapped in an Exception whose message
        /// carries the sql text. The elapsed time is logged at Debug level whether the call
        /// succeeds or fails.
        /// </summary>
        public static async Task<IList<string>> GetStringListAsync<T>(string sql, DataContext context, CancellationToken ct = default)
     where T : class
        {
            var stopwatch = Stopwatch.StartNew();
            try
            {
                var connection = await GetDbConnectionAsync(context, ct).ConfigureAwait(false);
                var result = new List<string>();

                await using var command = connection.Command(sql);
                // CommandTimeout is in seconds, so a statement may run up to five minutes before
                // the provider aborts it.
                command.CommandTimeout = 300;
                await using var reader = await command.ExecuteReaderAsync(ct).ConfigureAwait(false);

                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    result.Add(reader.GetString(0));
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(@"Unable to execute sql statement: {0}.".FormatWith(sql), ex);
            }
            finally
            {
                Log.ForContext(typeof(DatabaseHelper)).Debug("GetStringListAsync: execution time {Elapsed} ms", stopwatch.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Throws when no default backend is configured or when the backend returns no connection,
        /// so callers never receive null.
        /// </summary>
        public static DbConnection GetDbConnection(DataContext context)
        {
            if (ObjectFabric.DefaultDbBackend == null)
                throw new Exception(@"Unable to get default DbBackend.");
            
            return ObjectFabric.DefaultDbBackend.CreateConnectionForContext(context) ?? throw new Exception(@"Unable to get DbConnection.");
        }
        
        /// <summary>
        /// Asynchronous form of GetDbConnection with the same two failure checks; ct is passed on
        /// to the backend's connection creation.
        /// </summary>
        public static async Task<DbConnection> GetDbConnectionAsync(DataContext context, CancellationToken ct)
        {
            if (ObjectFabric.DefaultDbBackend == null)
                throw new Exception(@"Unable to get default DbBackend.");
            
            return await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false) ?? throw new Exception(@"Unable to get DbConnection.");
        }
    }
}
