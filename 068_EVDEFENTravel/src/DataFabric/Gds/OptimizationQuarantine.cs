using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Optimization quarantine
    /// </summary>
    [DataContract]
    [DbBackendTable("OptimizationQuarantine")]
    public class OptimizationQuarantine:PersistentObject
    {
        /// <summary>
        /// OptimizationQuarantine constructor
        /// </summary>
        /// <param name="editMode">True for new item</param>
        public OptimizationQuarantine(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// OptimizationQuarantine constructor
        /// </summary>
        /// <param name="gds">Gds enum</param>
        /// <param name="carrierCode">Carrier code</param>
        /// <param name="quarantinePeriod">Quarantine period</param>
        [JsonConstructor]
        public OptimizationQuarantine(GdsEnum gds, string carrierCode, TimeSpan quarantinePeriod) : base(true)
        {
            Gds = gds;
            CarrierCode = carrierCode;
            // The end of the quarantine is measured from the moment the object is built, not from
            // when it is saved.
            Term = DateTime.UtcNow.Add(quarantinePeriod);
        }

        /// <summary>
        /// Object identifier composed of carrier code and GDS
        /// </summary>
        public override string Id
        {
            // The Id has the form "carrier@gds", for example "XY@SomeGds". The setter splits on
            // '@', so a carrier code that contains '@' breaks the round trip.
            get => $"{CarrierCode}@{Gds}";
            protected set
            {
                var fields = value.Split('@');
                CarrierCode = fields[0];
                // The GDS name is parsed case-insensitively. An unknown name throws.
                Gds = (GdsEnum) Enum.Parse(typeof(GdsEnum), fields[1], true);
            }
        }

        /// <summary>
        /// Gets select parameters to search by PersistentProperties
        /// </summary>
        /// <param name="tableName">A requested table name</param>
        /// <returns></returns>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter("Gds", Gds.ToString()),
                new BackendParameter("Carrier", CarrierCode)
            };
        }

        /// <summary>
        /// Gds name
        /// </summary>
        [DbBackendColumn("Gds", IsKey = true, ConvertTo = typeof(string), Order = 1)]
        [DataMember]
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Carrier code
        /// </summary>
        [DbBackendColumn("Carrier", MaxLength = 2, IsKey = true, IsCaseSensitive = false, Order = 2)]
        [DataMember]
        public string CarrierCode { get; set; }
        
        /// <summary>
        /// Time when the quarantine is over
        /// </summary>
        [DbBackendColumn("Term", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]
        [DataMember]
        public DateTime Term { get; set; }

        /// <summary>
        /// Optimization quarantine status codes
        /// </summary>
        public static string[] QuarantineStatuses => new[] {"UC"};
        
        /// <summary>
        /// ToString implementation
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return $"Optimization quarantine has been declared for the {CarrierCode} carrier in {Gds} until {Term:u}.";
        }

        /// <summary>
        /// Get optimization quarantines
        /// </summary>
        /// <param name="context">Client context</param>
        /// <param name="gds">GDS name</param>
        /// <param name="marketingCarrierCodes">Marketing carriers codes</param>
        /// <param name="ct">Cancellation token</param>
        public static async Task<OptimizationQuarantine[]> GetAsync(DataContext context, GdsEnum gds, string[] marketingCarrierCodes, CancellationToken ct)
        {
            // A null or empty carrier list returns an empty result without querying the store.
            if (marketingCarrierCodes is not {Length: > 0}) return Array.Empty<OptimizationQuarantine>();
            var searchParameters = new List<BackendParameter>
            {
                new ("Gds", gds.ToString()),
                new (null, marketingCarrierCodes.Select(x=>new BackendParameter("Carrier", x)).ToList(), BackendParameterCompareEnum.CombineOR)
            };
            // Expired quarantines stay in storage. They are filtered out here against a single
            // time taken once.
            var timeLabel = DateTime.UtcNow;
            return (await ObjectFabric.SearchObjectsAsync<OptimizationQuarantine>(searchParameters, context, false, ct)
                    .ConfigureAwait(false))
                .Where(x => x.Term > timeLabel).ToArray();
        }
        
        /// <summary>
        /// Get optimization quarantine
        /// </summary>
        /// <param name="context">Client context</param>
        /// <param name="gds">GDS name</param>
        /// <param name="marketingCarrierCode">Marketing carrier codes</param>
        /// <param name="ct">Cancellation token</param>
        public static Task<OptimizationQuarantine> GetAsync(DataContext context, GdsEnum gds, string marketingCarrierCode, 
            CancellationToken ct)
        {
            // A blank carrier code gives null without a lookup.
            if (string.IsNullOrWhiteSpace(marketingCarrierCode)) return Task.FromResult<OptimizationQuarantine>(null);
            // The key must match the format of the Id getter, carrier first and then the GDS.
            var key = $"{marketingCarrierCode}@{gds}";
            return ObjectFabric.GetObjectAsync<OptimizationQuarantine>(key, context, true, ct);
        }

        /// <summary>
        /// Set optimization quarantine
        /// </summary>
        /// <param name="context">Client context</param>
        /// <param name="gds">GDS name</param>
        /// <param name="realFlightSegments">Real flight segments</param>
        /// <param name="lastOptimizationTime">Time of last ItineraryHistory optimization</param>
        /// <param name="ct">Cancellation token</param>
        public static async Task<bool> SetAsync(DataContext context, GdsEnum gds, GdsFlightSegment[] realFlightSegments, DateTime lastOptimizationTime, CancellationToken ct)
        {
            var carrierCodes = realFlightSegments
                .Select(x => x.MarketingCarrierCode)
                .Distinct()
                .ToArray();
            // With no segments the result is false, meaning the check time is not treated as
            // expired.
            if (carrierCodes.Length == 0) return false;
            var checkTimeExpired = true;
            foreach (var code in carrierCodes)
            {
                var carrierDetails = await CarrierDetails.GetDetailsAsync(context, code, false, ct).ConfigureAwait(false);
                // The carrier's settings are in minutes. When no carrier details exist, the shared
                // default is used instead.
                var checkPeriod = TimeSpan.FromMinutes(carrierDetails?.OptimizationQuarantineCheckPeriod
                                                         ?? GDSCommonSettings.DefaultOptimizationQuarantineCheckPeriod);
                // Once the check period since the last optimization has passed for a carrier, that
                // carrier is skipped. The method returns true only if this happens for every
                // carrier.
                if (lastOptimizationTime.Add(checkPeriod) < DateTime.UtcNow) continue;
                checkTimeExpired = false;
                // A quarantine is raised only when this carrier has at least one segment in a
                // quarantine status.
                if (realFlightSegments.All(s => s.MarketingCarrierCode != code || QuarantineStatuses.All(x => x != s.Status))) continue;
                var quarantine = await GetAsync(context, gds, code , ct).ConfigureAwait(false);
                // An active quarantine is not extended. An expired one is replaced with a new
                // term.
                if (quarantine?.Term > DateTime.UtcNow) continue;
                var period = TimeSpan.FromMinutes(carrierDetails?.OptimizationQuarantinePeriod
                                                  ?? GDSCommonSettings.DefaultOptimizationQuarantinePeriod);
                quarantine = new (gds, code, period);
                // History is recorded only when the save succeeds.
                if(await quarantine.SaveAsync(context, false, ct).ConfigureAwait(false))
                    HistoryItemOptimizationQuarantine.Record(context, quarantine);
            }
            return checkTimeExpired;
        }
    }
}
