/*
 * Persists a time-limited freeze of access to a GDS for one PCC, or for every PCC of that GDS when
 * the PCC is blank and stored as '*'. Records are keyed as 'pcc@gds'. Lookups try the exact PCC
 * first and then the '*' record, switching the context's cache hints for the read and restoring
 * them afterwards. Freezing reuses any still-active record instead of extending it. Checking
 * deletes a record once its time has passed, so an expired freeze is removed by the first check
 * after it ends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    [DbBackendTable("GdsFreeze")]
    [DataContract]
    public class GdsAccessFreeze : PersistentObject
    {
        public GdsAccessFreeze(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// A blank PCC becomes '*', the same wildcard FreezeKeyName uses, so the stored Pcc and the
        /// key agree.
        /// </summary>
        GdsAccessFreeze(GdsEnum gds, string pcc, DateTime frozenUntilUtc, string reason) : base(true)
        {
            Gds = gds;
            Pcc = string.IsNullOrWhiteSpace(pcc) ? "*" : pcc;
            FrozenUntilUtc = frozenUntilUtc;
            Reason = reason;
        }

        [DbBackendColumn("Gds", ConvertTo = typeof(string), IsKey = true, MaxLength = 15, Order = 1)]
        [DataMember]
        public GdsEnum Gds { get; set; }

        [DbBackendColumn("Pcc", MaxLength = 25, IsKey = true, Order = 2)]
        [DataMember]
        public string Pcc { get; set; }

        [DbBackendColumn("Frozen", DateTimeKindProcessing = DateTimeKindProcessingEnum.ConvertToUniversalTime, Order = 5)]
        [DataMember]
        public DateTime FrozenUntilUtc { get; set; }

        [DbBackendColumn("Reason", Order = 10)]
        [DataMember]
        public string Reason { get; set; }

        /// <summary>
        /// Id is derived from Gds and Pcc, e.g. 'P1@Galileo'. The setter reverses it by splitting
        /// on '@' and parsing the GDS name case-insensitively.
        /// </summary>
        public override string Id
        {
            get => FreezeKeyName(Gds, Pcc);
            protected set
            {
                var parts = value.Split('@');
                Pcc = parts[0];
                Gds = (GdsEnum)Enum.Parse(typeof(GdsEnum), parts[1], true);
            }
        }

        /// <summary>
        /// Selects by the two key columns, Gds and Pcc.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var searchParameters = new List<BackendParameter>
                                       {
                                           new BackendParameter("Gds", Gds, BackendParameterCompareEnum.Equal),
                                           new BackendParameter("Pcc", Pcc, BackendParameterCompareEnum.Equal),
                                       };
            return searchParameters;
        }

        public static GdsAccessFreeze FreezeGdsAccess(DataContext context, GdsEnum gds, string pcc, TimeSpan freezePeriod, string reason)
        {
            var item = Read(context, gds, pcc);
            // An active freeze, exact or wildcard, is returned as it is: this call neither extends
            // its end time nor replaces its reason.
            if (item != null && item.FrozenUntilUtc > DateTime.UtcNow) return item;
            // Only a missing or expired record is replaced, with a new one ending freezePeriod
            // from now. For example, a 30-minute period requested at 10:00 UTC freezes access
            // until 10:30 UTC.
            item = new GdsAccessFreeze(gds, pcc, DateTime.UtcNow.Add(freezePeriod), reason);
            item.Save(context, false);
            return item;
        }

        public static async Task<GdsAccessFreeze> FreezeGdsAccessAsync(DataContext context, GdsEnum gds, string pcc, TimeSpan freezePeriod, string reason, CancellationToken ct)
        {
            var uptr = await ReadAsync(context, gds, pcc, ct).ConfigureAwait(false);
            if (uptr != null && uptr.FrozenUntilUtc > DateTime.UtcNow) return uptr;
            uptr = new GdsAccessFreeze(gds, pcc, DateTime.UtcNow.Add(freezePeriod), reason);
            await uptr.SaveAsync(context, false, ct).ConfigureAwait(false);
            return uptr;
        }

        /// <summary>
        /// Checks if PCC isn't frozen
        /// In a case the PCC is still frozen - the method returns GdsAccessFreeze object
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="gds">GdsEnum</param>
        /// <param name="pcc">PCC code</param>
        /// <see cref="T:EVDEFEN.Travel.DataFabric.Gds.GdsAccessFreeze"/>
        /// <returns>null in a case the Pcc access isn't frozen</returns>
        public static GdsAccessFreeze IsAccessFrozen(DataContext context, GdsEnum gds, string pcc)
        {
            var uptr = Read(context, gds, pcc);
            if (uptr == null) return null;
            uptr = Read(context, gds, pcc);
            if (uptr != null)
            {
                if (uptr.FrozenUntilUtc > DateTime.UtcNow) return uptr;
                // Expired records are deleted when checked. When the fallback returned the '*'
                // record, the wildcard is the record removed.
                ObjectFabric.DeleteObject(uptr, context);
            }
            return null;
        }

        public static async Task<GdsAccessFreeze> IsAccessFrozenAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
        {
            var uptr = await ReadAsync(context, gds, pcc, ct).ConfigureAwait(false);
            if (uptr == null) return null;
            uptr = await ReadAsync(context, gds, pcc, ct).ConfigureAwait(false);
            if (uptr != null)
            {
                if (uptr.FrozenUntilUtc > DateTime.UtcNow) return uptr;
                // Same expiry cleanup as the synchronous check: an expired record is deleted and
                // null is returned.
                await ObjectFabric.DeleteObjectAsync(uptr, context, ct).ConfigureAwait(false);
            }
            return null;
        }

        static GdsAccessFreeze Read(DataContext context, GdsEnum gds, string pcc)
        {
            GdsAccessFreeze result;
            CacheUseHint cacheHints = context.CacheUse;
            try
            {
                // These hints apply only to the lookups. The finally block restores the caller's
                // hints even when a read throws.
                context.CacheUse = CacheUseHint.ReadAlwaysAllowInsert|CacheUseHint.Deserialized;
                result = ObjectFabric.GetObject<GdsAccessFreeze>(FreezeKeyName(gds, pcc), context);
                // The wildcard fallback is skipped when pcc is blank or already '*', since those
                // already resolve to the '*' key that was just read.
                if (result == null && !string.IsNullOrWhiteSpace(pcc) && pcc != "*")
                    result = ObjectFabric.GetObject<GdsAccessFreeze>(FreezeKeyName(gds, "*"), context);
            }
            finally
            {
                context.CacheUse = cacheHints;
            }
            return result;
        }

        static async Task<GdsAccessFreeze> ReadAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
        {
            CacheUseHint cacheHints = context.CacheUse;
            GdsAccessFreeze uptr;
            try
            {
                context.CacheUse = CacheUseHint.ReadAlwaysAllowInsert|CacheUseHint.Deserialized;
                uptr = await ObjectFabric.GetObjectAsync<GdsAccessFreeze>(FreezeKeyName(gds, pcc), context, false, ct).ConfigureAwait(false);
                // Same fallback rule as Read: a second lookup under '*' only for a non-blank,
                // non-wildcard PCC.
                if (uptr == null && !string.IsNullOrWhiteSpace(pcc) && pcc != "*")
                    uptr = await ObjectFabric.GetObjectAsync<GdsAccessFreeze>(FreezeKeyName(gds, "*"), context, false, ct).ConfigureAwait(false);
            }
            finally
            {
                context.CacheUse = cacheHints;
            }
            return uptr;
        }

        static string FreezeKeyName(GdsEnum gds, string pcc)
        {
            // A blank PCC maps to '*', e.g. Galileo with a null PCC gives '*@Galileo'.
            return $"{(string.IsNullOrWhiteSpace(pcc) ? "*" : pcc)}@{gds}";
        }
    }
}
