using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// An airline of the carriers dictionary: its two-letter code, its three-digit ticketing code
    /// and name, and what passenger information it requires. The rest of its settings are kept in
    /// CarrierDetails, under the same code.
    /// </summary>
    [DbBackendTable]
    [DataContract]
    public class Carrier : DualPersistentObject
    {
        public Carrier(bool editMode) : base(editMode)
        {
        }

        public override string Id
        {
            get => Code;
            protected set => Code = value;
        }

        public override List<BackendParameter> GetSelectParameters(string tableName) =>
            new() { new BackendParameter(nameof(Code), Code) };

        /// <summary>
        /// The two-letter IATA code.
        /// </summary>
        [DbBackendColumn(nameof(Code), Order = 1, IsKey = true, MaxLength = 3)]
        [DataMember]
        public string Code { get; set; } = "";

        /// <summary>
        /// The three-digit ticketing (accounting) code, e.g. 555.
        /// </summary>
        [DbBackendColumn(nameof(DigitCode), Order = 2, IsNullable = true)]
        [DbIndex("_digit", 1)]
        [DataMember]
        public int? DigitCode { get; set; }

        [DbBackendColumn(nameof(Name), Order = 3, MaxLength = 100, IsNullable = true)]
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The carrier requires the Secure Flight data (name, birth date, gender) of passengers.
        /// </summary>
        [DbBackendColumn(nameof(RequireSecuredFlightInfo), Order = 4, Default = false)]
        [DataMember]
        public bool RequireSecuredFlightInfo { get; set; }

        /// <summary>
        /// The carrier requires the APIS data (passport) of passengers.
        /// </summary>
        [DbBackendColumn(nameof(RequireApisInfo), Order = 5, Default = false)]
        [DataMember]
        public bool RequireApisInfo { get; set; }

        /// <summary>
        /// The passenger information the carrier requires, as flags.
        /// </summary>
        public GdsPersonInfoCompletenessEnum RequirePersonInfoCompleteness =>
            (RequireSecuredFlightInfo ? GdsPersonInfoCompletenessEnum.SecureFlight : GdsPersonInfoCompletenessEnum.Nothing) |
            (RequireApisInfo ? GdsPersonInfoCompletenessEnum.APIS : GdsPersonInfoCompletenessEnum.Nothing);

        public CarrierDetails GetDetails(DataContext context) => CarrierDetails.GetDetails(context, Code, false);

        public Task<CarrierDetails> GetDetailsAsync(DataContext context, CancellationToken ct) =>
            CarrierDetails.GetDetailsAsync(context, Code, false, ct);

        /// <summary>
        /// The carrier with the given code, or null.
        /// </summary>
        public static Carrier GetCarrier(string code, DataContext context) =>
            string.IsNullOrWhiteSpace(code) ? null : ObjectFabric.GetObject<Carrier>(code.Trim().ToUpperInvariant(), context, false);

        public static async Task<Carrier> GetCarrierAsync(string code, DataContext context, CancellationToken ct) =>
            string.IsNullOrWhiteSpace(code)
                ? null
                : await ObjectFabric.GetObjectAsync<Carrier>(code.Trim().ToUpperInvariant(), context, false, ct).ConfigureAwait(false);

        /// <summary>
        /// The carriers with the given ticketing code (several codes may share one).
        /// </summary>
        public static List<Carrier> GetCarriers(int digitCode, DataContext context) =>
            ObjectFabric.SearchObjects<Carrier>(new List<BackendParameter> { new(nameof(DigitCode), digitCode) },
                context, false) ?? new List<Carrier>();

        /// <summary>
        /// The name of the carrier as Amadeus spells it, when it differs from Name.
        /// </summary>
        [DbBackendColumn(nameof(AmadeusName), Order = 6, MaxLength = 100, IsNullable = true)]
        [DataMember]
        public string AmadeusName { get; set; }

        /// <summary>
        /// The carrier stored under the given name, or null: for Amadeus the name Amadeus gives
        /// (AmadeusName) is tried first. Only the dictionary is searched; asking the GDS is left to
        /// the caller.
        /// </summary>
        public static async Task<Carrier> FindByNameAsync(DataContext context, string name, CancellationToken ct, GdsEnum gds)
        {
            if (IsNameInStopList(name)) return null;
            name = name.Trim();
            if (gds == GdsEnum.Amadeus)
            {
                var byAmadeusName = await ObjectFabric.SearchObjectsAsync<Carrier>(
                        new List<BackendParameter> { new(nameof(AmadeusName), name) }, context, false, ct)
                    .ConfigureAwait(false);
                if (byAmadeusName?.Count > 0) return byAmadeusName[0];
            }
            var found = await ObjectFabric.SearchObjectsAsync<Carrier>(
                    new List<BackendParameter> { new(nameof(Name), name) }, context, false, ct)
                .ConfigureAwait(false);
            return found?.FirstOrDefault();
        }

        /// <summary>
        /// Names that are never looked up: blank names and names too short to be an airline's.
        /// </summary>
        public static bool IsNameInStopList(string name) => string.IsNullOrWhiteSpace(name) || name.Trim().Length < 2;

        /// <summary>
        /// The tags of the carrier with the given code, as they are now; none for an unknown code.
        /// </summary>
        public static async Task<EntityTag[]> GetCarrierTagsAsync(DataContext context, string code, CancellationToken ct)
        {
            var carrier = await GetCarrierAsync(code, context, ct).ConfigureAwait(false);
            if (carrier == null) return [];
            var tags = await EntityTag.GetEntityTagsAsync(context, EntityType.Carrier, carrier.Id, UnitTestHelpers.UtcNow, ct).ConfigureAwait(false);
            return tags?.ToArray() ?? [];
        }

        public override string ToString() => $"{Code} {Name}".Trim();
    }
}
