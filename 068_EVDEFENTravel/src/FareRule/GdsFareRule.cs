using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.FareRule
{
    /// <summary>
    /// The fare rule of one fare basis as read from a GDS: keyed by a generated index, found by its
    /// unique fields (GDS, office, carrier, city pair, dates, fare basis, booking class, passenger
    /// types), with its results stored as <see cref="GdsFareRuleResult"/> rows. The GDS backend
    /// fills it when it is new or when fresh data is asked for.
    /// </summary>
    [DataContract]
    [DbBackendTable("GdsFareRule")]
    public class GdsFareRule : GdsPersistentObject
    {
        /// <summary>The context key under which the fare component being read is handed to the backend.</summary>
        const string ComponentHintKey = "GdsFareRule.ComponentHint";

        GdsFareRuleResult[]? _results;

        public GdsFareRule() : this(false)
        {
        }

        public GdsFareRule(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// A new editable rule for the given unique fields, not yet stored.
        /// </summary>
        public GdsFareRule(GdsFareRuleUniqueFields uniqueFields) : this(true)
        {
            Gds = uniqueFields.Gds;
            Pcc = uniqueFields.Pcc;
            CarrierCode = uniqueFields.CarrierCode;
            OriginCode = uniqueFields.OriginCode;
            DestinationCode = uniqueFields.DestinationCode;
            FlightDate = uniqueFields.FlightDate;
            TicketDate = uniqueFields.TicketDate;
            FareBasisCode = uniqueFields.FareBasisCode;
            BookingClass = uniqueFields.BookingClass;
            PaxTypes = uniqueFields.PaxTypes;
        }

        /// <summary>
        /// The text form of <see cref="Index"/>; setting a non-numeric string throws.
        /// </summary>
        public override string? Id
        {
            get => Index.ToString();
            protected set => Index = long.Parse(value);
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter("Id", Index, BackendParameterCompareEnum.EQ)
            };
        }

        // Assigned by the database on insert; zero until the rule is stored.
        [DataMember]
        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
        public long Index { get; set; }

        [DataMember]
        [DbBackendColumn("Gds", ConvertTo = typeof(string), MaxLength = 20, Order = 2)]
        [DbIndex("_uf", 1)]
        public GdsEnum Gds { get; set; }

        [DataMember]
        [DbBackendColumn("PCC", MaxLength = 10, Order = 3)]
        [DbIndex("_uf", 2)]
        public string Pcc { get; set; }

        [DataMember]
        [DbBackendColumn("Carrier", MaxLength = 3, Order = 4)]
        [DbIndex("_uf", 3)]
        public string CarrierCode { get; set; }

        [DataMember]
        [DbBackendColumn("Origin", MaxLength = 5, Order = 5)]
        [DbIndex("_uf", 4)]
        public string OriginCode { get; set; }

        [DataMember]
        [DbBackendColumn("Destination", MaxLength = 5, Order = 6)]
        [DbIndex("_uf", 5)]
        public string DestinationCode { get; set; }

        [DataMember]
        [DbBackendColumn("FlightDate", Order = 7, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
        [DbIndex("_uf", 6)]
        public DateTime FlightDate { get; set; }

        [DataMember]
        [DbBackendColumn("TicketDate", Order = 8, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
        [DbIndex("_uf", 7)]
        public DateTime TicketDate { get; set; }

        [DataMember]
        [DbBackendColumn("FareBasis", MaxLength = 50, Order = 9)]
        [DbIndex("_uf", 8)]
        public string FareBasisCode { get; set; }

        [DataMember]
        [DbBackendColumn("BookClass", MaxLength = 2, Order = 10)]
        [DbIndex("_uf", 9)]
        public string BookingClass { get; set; }

        /// <summary>
        /// The passenger types the rule was asked for, comma separated, empty for none.
        /// </summary>
        [DataMember]
        [DbBackendColumn("PaxTypes", MaxLength = 50, Order = 11)]
        [DbIndex("_uf", 10)]
        public string PaxTypes { get; set; }

        /// <summary>
        /// The modifiers the rule was last read with, stored as JSON.
        /// </summary>
        [DbBackendColumn("Modifiers", Order = 12)]
        [JsonIgnore]
        public string? ModifiersJson
        {
            get => Modifiers == null ? null : JsonConvert.SerializeObject(Modifiers);
            set => Modifiers = string.IsNullOrEmpty(value) ? null : JsonConvert.DeserializeObject<GdsFareRuleModifiers>(value);
        }

        [DataMember]
        public GdsFareRuleModifiers? Modifiers { get; set; }

        public GdsFareRuleUniqueFields GetUniqueFields() =>
            new(Gds, Pcc, CarrierCode, OriginCode, DestinationCode, FlightDate, TicketDate, FareBasisCode, BookingClass, PaxTypes);

        /// <summary>
        /// The unique fields of the rule for a fare component read in an office with the given
        /// modifiers. A component without a ticket date takes today's date.
        /// </summary>
        public static GdsFareRuleUniqueFields MakeUniqueFields(GdsEnum gds, string pcc, GdsFareComponent component, GdsFareRuleModifiers? modifiers) =>
            new(gds,
                string.IsNullOrWhiteSpace(pcc) ? null : pcc,
                component.GoverningCarrier,
                component.FromLocation,
                component.ToLocation,
                component.DepartureDate.Date,
                (component.TicketDate ?? DateTime.UtcNow).Date,
                component.FareBasisCode,
                component.BookingClass,
                string.Join(",", modifiers?.PaxTypes ?? Array.Empty<string>()));

        static List<BackendParameter> GetUniqueFieldsParameters(GdsFareRuleUniqueFields uniqueFields) =>
            new()
            {
                new BackendParameter("Gds", uniqueFields.Gds.ToString(), BackendParameterCompareEnum.EQ),
                new BackendParameter("PCC", uniqueFields.Pcc, BackendParameterCompareEnum.EQ),
                new BackendParameter("Carrier", uniqueFields.CarrierCode, BackendParameterCompareEnum.EQ),
                new BackendParameter("Origin", uniqueFields.OriginCode, BackendParameterCompareEnum.EQ),
                new BackendParameter("Destination", uniqueFields.DestinationCode, BackendParameterCompareEnum.EQ),
                new BackendParameter("FlightDate", uniqueFields.FlightDate, BackendParameterCompareEnum.EQ),
                new BackendParameter("TicketDate", uniqueFields.TicketDate, BackendParameterCompareEnum.EQ),
                new BackendParameter("FareBasis", uniqueFields.FareBasisCode, BackendParameterCompareEnum.EQ),
                new BackendParameter("BookClass", uniqueFields.BookingClass, BackendParameterCompareEnum.EQ),
                new BackendParameter("PaxTypes", uniqueFields.PaxTypes, BackendParameterCompareEnum.EQ),
                new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
            };

        /// <summary>
        /// The stored rule with these unique fields, or null when there is none.
        /// </summary>
        public static async Task<GdsFareRule?> FindByUniqueFieldsAsync(DataContext context, GdsFareRuleUniqueFields uniqueFields, bool editMode, CancellationToken ct)
        {
            var list = await ObjectFabric.SearchObjectsAsync<GdsFareRule>(GetUniqueFieldsParameters(uniqueFields), context, editMode, ct).ConfigureAwait(false);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// The fare component whose rule is being read in this context, for backends that need
        /// more than the unique fields (its fare amount, for instance); null outside a read.
        /// </summary>
        public static GdsFareComponent? GetFareRuleComponentHint(DataContext context) =>
            context[ComponentHintKey] as GdsFareComponent;

        /// <summary>
        /// Finds the stored rule of the fare component (or creates and stores a new one), and has the
        /// GDS backend read it when it is not read yet or fresh data is asked for. The outcome of the
        /// read is kept in the rule's sync state. Returns null when there is no backend for the GDS.
        /// </summary>
        public static async Task<GdsFareRule?> GetGdsFareRuleAsync(DataContext context, GdsEnum gds, string pcc, GdsFareComponent component,
            GdsFareComponent[] allComponents, GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
        {
            var uniqueFields = MakeUniqueFields(gds, pcc, component, modifiers);
            var rule = await FindByUniqueFieldsAsync(context, uniqueFields, true, ct).ConfigureAwait(false);
            if (rule == null)
            {
                rule = new GdsFareRule(uniqueFields) { Modifiers = modifiers };
                if (!await rule.SaveAsync(context, true, ct).ConfigureAwait(false))
                    return null;
            }

            if (!await rule.IsUpdateNeededAsync(context, ct).ConfigureAwait(false))
                return rule;

            if (ObjectFabric.GetBackend(gds.ToString()) is not GdsBackendBase backend)
                return null;

            if (!string.IsNullOrWhiteSpace(pcc))
                context.SetGdsRestriction(rule.Id, gds, pcc, false, true);

            var previousHint = context[ComponentHintKey];
            context[ComponentHintKey] = component;
            FillDataResult fillResult;
            try
            {
                await rule.SetSyncResultAsync(context, SyncStateEnum.OnSynchronization, null, ct).ConfigureAwait(false);
                fillResult = await backend.FillGdsFareRuleAsync(context, rule, modifiers, requestCategories, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                await rule.SetSyncResultAsync(context, SyncStateEnum.Error, ex.Message, ct).ConfigureAwait(false);
                return rule;
            }
            finally
            {
                context[ComponentHintKey] = previousHint;
            }

            // The backend may hand back another rule (stored under corrected unique fields).
            if (fillResult?.FilledObject is GdsFareRule filled)
                rule = filled;

            var syncState = fillResult?.Status switch
            {
                FillDataResultStatusEnum.OK => SyncStateEnum.Synchronized,
                FillDataResultStatusEnum.NoData => SyncStateEnum.NotExists,
                _ => SyncStateEnum.Error
            };
            if (rule.Index <= 0)
                await rule.SaveAsync(context, true, ct).ConfigureAwait(false);
            await rule.SetSyncResultAsync(context, syncState, fillResult?.ErrorMessage, ct).ConfigureAwait(false);
            return rule;
        }

        /// <summary>
        /// Replaces the stored results of the rule with the given ones (the rule is stored first
        /// when it is new) and keeps them in memory.
        /// </summary>
        public async Task SetResultsAsync(DataContext context, IEnumerable<GdsFareRuleResult> results, CancellationToken ct)
        {
            var array = results?.ToArray() ?? Array.Empty<GdsFareRuleResult>();
            if (Index <= 0)
                await SaveAsync(context, true, ct).ConfigureAwait(false);

            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("RuleId", Index, BackendParameterCompareEnum.EQ)
            };
            await ObjectFabric.DeleteObjectsAsync(typeof(GdsFareRuleResult), searchParameters, context, ct).ConfigureAwait(false);

            foreach (var result in array)
            {
                result.GdsFareRuleIndex = Index;
                await result.SaveAsync(context, false, ct).ConfigureAwait(false);
            }

            _results = array;
        }

        /// <summary>
        /// The results of the rule by result index; loaded once, then kept in memory.
        /// </summary>
        public async Task<GdsFareRuleResult[]> GetResultsAsync(DataContext context, CancellationToken ct)
        {
            if (_results is not null)
                return _results;

            if (Index <= 0)
                return Array.Empty<GdsFareRuleResult>();

            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("RuleId", Index, BackendParameterCompareEnum.EQ),
                new BackendParameter("Id", "ASC", BackendParameterCompareEnum.SortOrder)
            };

            _results = (await ObjectFabric.SearchObjectsAsync<GdsFareRuleResult>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
            return _results;
        }

        public override string ToString() =>
            $"{Gds} {Pcc} {CarrierCode} {OriginCode}-{DestinationCode} {FareBasisCode} {BookingClass} {FlightDate:ddMMMyy} (ticketed {TicketDate:ddMMMyy})";
    }
}
