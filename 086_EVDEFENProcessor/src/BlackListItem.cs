/*
 * Stores blacklist entries, each keyed by a source and a main item id, with an expiry time and an
 * optional reason that is loaded lazily. The static helpers build on each other: GetItems searches
 * by main item id, GetItem picks the newest entry from those results, and IsInBlackList checks
 * that entry's expiry. The search and the save share one process-wide semaphore. Each helper
 * creates and disposes its own DataContext when it is given null. AddToBlackList saves an entry
 * and then, at most once every 30 minutes per process, deletes rows that expired more than five
 * hours earlier.
 */
using BrivoLio;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using BelbeRix;
using Serilog;

namespace EVDEFEN.Processor
{
    [DbBackendTable("BlackList")]
    [DataContract]
    public class BlackListItem : PersistentObject
    {
        /// <summary>
        /// Hours an expired entry stays in the table before the periodic purge in AddToBlackList
        /// deletes it.
        /// </summary>
        private const int WaitHoursBeforeDeleteExpiredBlackListItem = 5;
        /// <summary>
        /// A single-slot semaphore shared by all callers, which serializes the search in GetItems
        /// and the save in AddToBlackList; the purge query runs outside it.
        /// </summary>
        private static readonly SemaphoreSlim Lock = new SemaphoreSlim(1, 1);

        public BlackListItem() : this(true) { }

        [DataMember()]
        [DbBackendColumn("Source", IsKey = true, MaxLength = 250, Order = 1)]
        public string Source { get; set; } = "";

        [DataMember()]
        [DbBackendColumn("MainItemFullId", IsKey = true, MaxLength = 250, Order = 2)]
        public string MainItemFullId { get; set; } = "";

        public BlackListItem(bool forEdit): base(forEdit)
        { }

        public BlackListItem(string source, string mainItemFullId, DateTime term, string reason) : this(true)
        {
            Source = source;
            MainItemFullId = mainItemFullId;
            TerminateDateTime = term;
            Reason = reason;
        }

        public override string Id
        {
            // Joins both key columns with a double underscore, so Source "api" and MainItemFullId
            // "x1" give "api__x1".
            get => $"{Source}__{MainItemFullId}";

            protected set
            {
                // "api__x1" sets both parts, "x1" alone clears Source, and null leaves both
                // properties unchanged.
                var split = value?.Split(["__"], StringSplitOptions.RemoveEmptyEntries);
                if (split?.Length > 1)
                {
                    Source = split[0];
                    MainItemFullId = split[1];
                }
                else if (split?.Length == 1)
                {
                    Source = "";
                    MainItemFullId = split[0];
                }
            }
        } 

        

        /// <summary>
        /// Filters on MainItemFullId only, so the select matches rows of any Source for that id.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName) => new List<BackendParameter>
        {
            new BackendParameter("MainItemFullId", MainItemFullId, BackendParameterCompareEnum.EQ)
        };

        [DataMember()]
        [DbBackendColumn("TerminateDateTime", Order = 10)]
        public DateTime TerminateDateTime { get; set; }


        private string _reason;

        [DataMember()]
        [DbBackendColumn("Reason", Order = 20, LazyLoadImplemented = true)]
        public string Reason
        {
            get
            {
                // The flag takes the fill call's result, so a load that reports failure is tried
                // again on the next read.
                if (!IsReasonLoaded) IsReasonLoaded = ObjectFabric.FillLazyLoadProperty(this, nameof(Reason), null);

                try { return _reason; }
                catch (Exception ex) { Log.ForContext<BlackListItem>().Error(ex, "Reason_get"); throw; }
            }
            set
            {
                // Blank or whitespace reasons are stored as null, and setting a value marks it
                // loaded so the getter skips the lazy fill.
                try { _reason = string.IsNullOrWhiteSpace(value) ? null : value; IsReasonLoaded = true; }
                catch (Exception ex) { Log.ForContext<BlackListItem>().Error(ex, "Rules_set: value={Value}", value); throw; }
            }
        }

        [JsonIgnore]
        public bool IsReasonLoaded { get; private set; }

        // STATIC

        public static BlackListItem[] GetItems(DataContext context, string mainItemFullId)
        {
            bool newContext = false;
            if (context == null)
            {
                // The temporary context is disposed in the finally block, after the lock is
                // released.
                context = new(); newContext = true;
            }

            Lock.Wait();
            try
            {
                var par = new List<BackendParameter>()
                {
                    new("MainItemFullId", mainItemFullId, BackendParameterCompareEnum.EQ)
                };

                var items = ObjectFabric.SearchObjects<BlackListItem>(par, context, false);
                // A null search result becomes an empty array; exceptions are logged and also end
                // in an empty array.
                return items?.ToArray() ?? [];
            }
            catch (Exception ex) { Log.ForContext<BlackListItem>().Error(ex, "Black list get items exception. MainItem={MainItemFullId}", mainItemFullId); }
            finally
            {
                Lock.Release();
                if (newContext) context.Dispose();
            }
            return [];
        }

        public static BlackListItem GetItem(DataContext context, string source, string mainItemFullId)
        {
            var items = GetItems(context, mainItemFullId);

            // Orders by expiry, newest first, and a null source accepts every source: with entries
            // "a" ending tomorrow and "b" ending yesterday, a null source returns "a".
            return items?.OrderByDescending(x=>x.TerminateDateTime)
                .FirstOrDefault(x=>source == null || x.Source == source);            
        }

        public static bool IsInBlackList(DataContext context, string source, string mainItemFullId)
        {
            var blackListItem = GetItem(context, source, mainItemFullId);
            // An entry counts only while its expiry is later than the current UTC time, so
            // TerminateDateTime is compared as UTC.
            return blackListItem != null && blackListItem.TerminateDateTime > DateTime.UtcNow;
        }

        public static void AddToBlackList(DataContext context, string source, string mainItemFullId, DateTime term, string reason = null)
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            if (mainItemFullId == null) throw new ArgumentNullException(nameof(mainItemFullId));

            bool newContext = false;
            if (context == null)
            {
                context = new(); newContext = true;
            }

            Lock.Wait();
            try
            {
                var item = new BlackListItem(source, mainItemFullId, term, reason);
                // Save errors are logged and swallowed, so the caller gets no signal that the
                // entry was not stored.
                item.Save(context, false);
            }
            catch (Exception ex) { Log.ForContext<BlackListItem>().Error(ex, "Black list add term exception. MainItem={MainItemFullId}", mainItemFullId); }
            finally
            {
                Lock.Release();
                if (newContext) context.Dispose();
            }

            // _lastClear starts at MinValue, so the first call purges. It is updated before the
            // delete, so a failing delete is not retried for 30 minutes.
            if( (DateTime.UtcNow-_lastClear).TotalMinutes > 30)
            {                
                _lastClear = DateTime.UtcNow;

                var connToDelete = ObjectFabric.DefaultDbBackend?.Connection ?? throw new NullReferenceException(nameof(ObjectFabric.DefaultDbBackend.Connection));
                using DbConnection conn = connToDelete;
                var delSql = "DELETE FROM BlackList WHERE TerminateDateTime<@oldTime";
                // At 12:00 UTC the cutoff is 07:00, so entries that expired before 07:00 are
                // deleted.
                var oldTime = DateTime.UtcNow.AddHours(-1* WaitHoursBeforeDeleteExpiredBlackListItem);

                conn.Open();
                using var delCmd = conn.Command(delSql).Parameter("@oldTime", oldTime);
                int res = delCmd.ExecuteNonQuery();
                Log.ForContext<BlackListItem>().Information("BlackList items delete. Delete older:{Date:u} Deleted: {Count}", oldTime, res);
            }
        }

        private static DateTime _lastClear = DateTime.MinValue;

    }
}
