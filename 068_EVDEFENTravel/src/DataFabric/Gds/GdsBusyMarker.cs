/*
 * Persists markers that record a BUSY reply from a GDS for one PNR, keyed as 'pnr@gds' with their
 * creation time in UTC. Reads first run a throttled purge that deletes markers created a day or
 * more ago, at most once an hour per process, tracked by the static _nextClean. The purge, reads
 * and deletes all take one static AsyncLock on both the sync and async paths. GetObeyPeriod and
 * RepeatInterval give per-GDS timings: Galileo values come from settings, and other GDSs use fixed
 * minute values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Nito.AsyncEx;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;


namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Defines a record that indicates that a BUSY response received from GDS for this record
    /// It's recommended not to flood GDS with spam requests over PNRs marked by this marker
    /// </summary>
    [DbBackendTable("GdsBusyMarker")]
    [DataContract]
    public class GdsBusyMarker : PersistentObject
    {
        public const string BusyMarkerDetectedTokenName = "BusyMarkerDetected";
        public const string IgnoreBusyMarkerTokenName = "^IgnoreBusyMarker";

        public GdsBusyMarker(bool editMode) : base(editMode)
        {
        }

        public GdsBusyMarker(GdsEnum gds, string pnr) : base(true)
        {
            Gds = gds;
            Pnr = pnr;
            CreatedUtc = DateTime.UtcNow;
        }

        public override string Id
        {
            // This uses the same 'pnr@gds' form as the keys built in Get and Delete, e.g.
            // 'ABC123@Galileo'.
            get => $"{Pnr}@{Gds}";
            protected set
            {
                string[] parts = value.Split('@');
                Pnr = parts[0];
                Gds = (GdsEnum)Enum.Parse(typeof(GdsEnum), parts[1], true);
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("GDS", Gds, BackendParameterCompareEnum.EQ),
                new BackendParameter("PNR", Pnr, BackendParameterCompareEnum.EQ),
            };
            return searchParameters;
        }

        [DbBackendColumn("GDS", IsKey = true, Order = 0, ConvertTo = typeof(string), MaxLength = 15)]
        [DataMember]
        public GdsEnum Gds { get; private set; }

        [DbBackendColumn("PNR", IsKey = true, Order = 1, MaxLength = 15)]
        public string Pnr { get; set; }

        [DbBackendColumn("Created", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc,
            Order = 5)]
        [DataMember]
        public DateTime CreatedUtc { get; set; }

        /// <summary>
        /// Computed from the current UTC time on each read, so the value grows between calls.
        /// </summary>
        public TimeSpan Age => DateTime.UtcNow.Subtract(CreatedUtc);

        /// <summary>
        /// Starts at MinValue so the first read in a process always runs the purge. It is static,
        /// so it is shared by all contexts.
        /// </summary>
        static DateTime _nextClean = DateTime.MinValue;

        /// <summary>
        /// One lock guards the purge, reads and deletes. AsyncLock is not reentrant, so code
        /// holding it must not call another method here that takes it.
        /// </summary>
        static readonly AsyncLock CleanLock = new AsyncLock();

        public static GdsBusyMarker Get(DataContext context, GdsEnum gds, string pnr)
        {
            // The purge runs before this lock is taken because DeleteOldRecords takes the same
            // non-reentrant lock itself.
            DeleteOldRecords(context);
            using (CleanLock.Lock())
            {
                return ObjectFabric.GetObject<GdsBusyMarker>($"{pnr}@{gds}", context, true);
            }
        }

        public static async Task<GdsBusyMarker> GetAsync(DataContext context, GdsEnum gds, string pnr, CancellationToken ct)
        {
            // Same order as in Get: purge first, then take the lock for the read.
            await DeleteOldRecordsAsync(context, ct);
            var locker = await CleanLock.LockAsync(ct);
            try
            {
                return ObjectFabric.GetObject<GdsBusyMarker>($"{pnr}@{gds}", context, true);
            }
            finally
            {
                // Releases the lock even when the read throws.
                locker?.Dispose();
            }
        }

        static void DeleteOldRecords(DataContext context)
        {
            using (CleanLock.Lock())
            {
                // The time check runs under the lock, so concurrent callers cannot both start a
                // purge in the same hour.
                if (_nextClean < DateTime.UtcNow)
                {
                    // Matches markers created at or before this moment one day ago. For example, a
                    // purge at 10:00 removes markers from 10:00 the previous day or earlier.
                    var searchParameters = new List<BackendParameter>
                    {
                        new BackendParameter("Created", DateTime.UtcNow.AddDays(-1),
                            BackendParameterCompareEnum.LessThanOrEqual)
                    };

                    int deleted = ObjectFabric.DeleteObjects(typeof(GdsBusyMarker), searchParameters, context);
                    if (deleted > 0) Log.ForContext(typeof(GdsBusyMarker)).Debug("Deleted {Deleted} old GdsBusyMarker records", deleted);
                    // The next purge is due an hour from now whether or not anything was deleted.
                    _nextClean = DateTime.UtcNow.AddHours(1);
                }
            }
        }

        static async Task DeleteOldRecordsAsync(DataContext context, CancellationToken ct)
        {
            var locker = await CleanLock.LockAsync(ct);
            try
            {
                if (_nextClean < DateTime.UtcNow)
                {
                    var searchParameters = new List<BackendParameter>
                    {
                        new BackendParameter("Created", DateTime.UtcNow.AddDays(-1), BackendParameterCompareEnum.LessThanOrEqual)
                    };

                    int deleted = await ObjectFabric.DeleteObjectsAsync(typeof(GdsBusyMarker), searchParameters, context, ct);
                    if (deleted > 0) Log.ForContext(typeof(GdsBusyMarker)).Debug("Deleted {Deleted} old GdsBusyMarker records", deleted);
                    _nextClean = DateTime.UtcNow.AddHours(1);
                }
            }
            finally
            {
                locker?.Dispose();
            }
        }

        public static bool Delete(DataContext context, GdsEnum gds, string pnr)
        {
            // A blank PNR returns false without touching storage or the lock.
            if (string.IsNullOrWhiteSpace(pnr)) return false;
            using (CleanLock.Lock())
            {
                bool deleted = ObjectFabric.DeleteObject(typeof(GdsBusyMarker), $"{pnr}@{gds}", context);
                if(deleted) Log.ForContext(typeof(GdsBusyMarker)).Debug("GdsBusyMarker deleted for {Pnr}@{Gds}", pnr, gds);
                return deleted;
            }
        }

        public static async Task<bool> DeleteAsync(DataContext context, GdsEnum gds, string pnr, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(pnr)) return false;
            var locker= await CleanLock.LockAsync(ct);
            try
            {
                bool deleted = await ObjectFabric.DeleteObjectAsync(typeof(GdsBusyMarker), $"{pnr}@{gds}", context, ct);
                if (deleted) Log.ForContext(typeof(GdsBusyMarker)).Debug("GdsBusyMarker deleted for {Pnr}@{Gds}", pnr, gds);
                return deleted;
            }
            finally
            {
                locker?.Dispose();
            }
        }

        public static TimeSpan GetObeyPeriod(GdsEnum gds)
        {
            return gds switch
            {
                GdsEnum.Galileo => GalileoSettings.BusyMarkerObeyPeriod,
                _ => TimeSpan.FromMinutes(20)

            };
        }

		/// <summary>
		/// Galileo takes its interval from settings. Other GDSs retry after 5 minutes, a quarter of
		/// the 20-minute obey period they get from GetObeyPeriod.
		/// </summary>
		public static TimeSpan RepeatInterval(GdsEnum gds)
        {
            return gds switch
            {
                //Presently 'busy' in Worldspan seems to persist for 36 seconds in Apollo the BUSY lock can persist for several hours.
                GdsEnum.Galileo => GalileoSettings.BusyMarkerRepeatInterval, 
                _ => TimeSpan.FromMinutes(5)
            };
		}
    }
}
