/*
 * Stores one RFISC code under an RFIC for a carrier, keyed by the Rfic, Rfisc and Carrier columns.
 * Id encodes those keys as carrier:rfic:rfisc so ObjectFabric can fetch a row by id, and the Id
 * setter parses the same layout back. Both save hooks reject rows that fail the length and name
 * checks before the base save runs. GetOptionalServiceTypeAsync resolves the service type through
 * a chain: fixed value, then subgroup, then group, then RFIC default.
 */
using System.Runtime.Serialization;
using System.Threading;
using JetBrains.Annotations;
using Serilog;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.Rfic
{
    [DbBackendTable("RfiscItem")]
    public class RfiscItem : PersistentObject
    {
        public RfiscItem(bool editMode)
            : this(editMode, Log.ForContext<RfiscItem>())
        {
        }

        public RfiscItem(bool editMode, ILogger logger)
            : base(editMode, logger)
        {
            // Key and name strings start empty rather than null, so a fresh edit-mode row fails
            // ValidateData until they are set.
            Rfic = "";
            Rfisc = string.Empty;
            CarrierCode = string.Empty;
            Name = string.Empty;
        }

        [System.Text.Json.Serialization.JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public RfiscItem([NotNull] string rfic, [NotNull] string rfisc, [NotNull] string carrierCode, [NotNull] string name, [CanBeNull] string groupCode, [CanBeNull] string subGroupCode,
            [CanBeNull] string descriptionCode1, [CanBeNull] string descriptionCode2) : this(true)
        {
            // rfic and carrierCode may be empty but not null, while rfisc and name must be
            // non-blank. All values are trimmed; optional codes stay null when passed as null.
            ArgumentNullException.ThrowIfNull(rfic);
            ArgumentException.ThrowIfNullOrWhiteSpace(rfisc);
            ArgumentNullException.ThrowIfNull(carrierCode);
            ArgumentException.ThrowIfNullOrWhiteSpace(name);

            Rfic = rfic.Trim();
            Rfisc = rfisc.Trim();
            CarrierCode = carrierCode.Trim();
            Name = name.Trim();
            GroupCode = groupCode?.Trim();
            SubGroupCode = subGroupCode?.Trim();
            DescriptionCode1 = descriptionCode1?.Trim();
            DescriptionCode2 = descriptionCode2?.Trim();
        }

        #region Database columns and relations

        [DbBackendColumn(nameof(Rfic), Order = 1, IsKey = true, MaxLength = 1)]
        [DataMember]
        public string Rfic { get; set; }

        [DbBackendColumn(nameof(Rfisc), Order = 2, IsKey = true, MaxLength = 3)]
        [DbIndex("rfisc_carrier", 1, false, false, null, null, null)]
        [DataMember]
        public string Rfisc { get; set; }

        [DbBackendColumn("Carrier", Order = 3, IsKey = true, MaxLength = 2)]
        [DbIndex("rfisc_carrier", 2, false, false, null, null, null)]
        [DataMember]
        public string CarrierCode { get; set; }

        [DbBackendColumn(nameof(Name), Order = 10)]
        [DataMember]
        public string Name { get; set; }

        [DbBackendColumn(nameof(GroupCode), Order = 11)]
        [DbForeignKey(nameof(GroupCode), typeof(Group), "GroupCode")]
        [DataMember]
        public string GroupCode { get; set; }

        [DbBackendColumn(nameof(SubGroupCode), Order = 12)]
        [DbForeignKey("SubGroup", typeof(SubGroup), nameof(SubGroup.SubGroupCode))]
        [DataMember]
        public string SubGroupCode { get; set; }

        [DbBackendColumn("DescCode1", Order = 13)]
        [DbForeignKey("Description1", typeof(Description), "DescriptionCode")]
        [DataMember]
        public string DescriptionCode1 { get; set; }

        [DbBackendColumn("DescCode2", Order = 14)]
        [DbForeignKey("Description2", typeof(Description), "DescriptionCode")]
        [DataMember]
        public string DescriptionCode2 { get; set; }

        [DbBackendColumn("OptionalServiceType", Order = 20, ConvertTo = typeof(string), IsNullable = true)]
        [DataMember]
        public OptionalServiceTypeEnum? OptionalServiceTypeFixed { get; set; }

        #endregion

        #region Properties

        public override string Id
        {
            // Example: Rfic "A", Rfisc "0B5", CarrierCode "LH" gives "LH:A:0B5". The setter
            // expects exactly that three-part order after splitting on ':'; any other part count
            // throws InvalidOperationException.
            get => BuildId(Rfic, Rfisc, CarrierCode);
            protected set
            {
                var parts = value.Split(':');
                if (parts.Length != 3) throw new InvalidOperationException("Invalid RfiscItem id:'" + value + "'");
                CarrierCode = parts[0];
                Rfic = parts[1];
                Rfisc = parts[2];
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// If validation fails, the method returns false and the base hook is never reached. The
        /// async overload below follows the same order.
        /// </summary>
        public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
        {
            if (!ValidateData())
                return false;
            return base.OnBeforeSave(backend, context, keepEdit);
        }

        public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
        {
            if (!ValidateData())
                return ValueTask.FromResult(false);
            return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
        }

        private bool ValidateData()
        {
            // Rfic is measured as stored, but Rfisc and CarrierCode are trimmed before their
            // length checks. So "LH " passes as a carrier, while Rfic must be exactly one raw
            // character.
            if (Rfic == null || Rfic.Length != 1)
            {
                Logger.Error("ValidateData: {ParameterName} must have exactly one character. Value='{ParameterValue}'", nameof(Rfic), Rfic);
                return false;
            }

            if (Rfisc == null || Rfisc.Trim().Length != 3)
            {
                Logger.Error("ValidateData: {ParameterName} must have exactly three characters. Value='{ParameterValue}'", "Rfisc", Rfisc);
                return false;
            }

            if (CarrierCode == null || CarrierCode.Trim().Length != 2)
            {
                Logger.Error("ValidateData: {ParameterName} must have exactly two characters. Value='{ParameterValue}'", nameof(CarrierCode), CarrierCode);
                return false;
            }

            if (string.IsNullOrWhiteSpace(Name))
            {
                Logger.Error("ValidateData: {ParameterName} must be specified. Value='{ParameterValue}'", nameof(Name), Name);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The select parameters match the three key columns, with the carrier under its column
        /// name "Carrier".
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new(nameof(Rfic), Rfic),
                new(nameof(Rfisc), Rfisc),
                new("Carrier", CarrierCode)
            };
        }

        /// <summary>
        /// A null carrier becomes "--", so FindItemAsync with a null carrier fetches the row whose
        /// id starts with "--".
        /// </summary>
        public static string BuildId(string rfic, string rfisc, string carrierCode) => $"{carrierCode ?? "--"}:{rfic}:{rfisc}";

        /// <summary>
        /// The first non-null value wins: OptionalServiceTypeFixed, then the subgroup's type, then
        /// the group's type, then the RFIC's type from RficProvider, and finally Any. For example,
        /// with no fixed value and a subgroup whose type is null, the lookup moves on to the group.
        /// </summary>
        public async Task<OptionalServiceTypeEnum> GetOptionalServiceTypeAsync(DataContext context, CancellationToken ct)
        {
            if (OptionalServiceTypeFixed != null)
                return OptionalServiceTypeFixed.Value;

            var subGroup = await SubGroup.FindSubGroupAsync(context, SubGroupCode, ct).ConfigureAwait(false);
            if (subGroup?.OptionalServiceType != null)
                return subGroup.OptionalServiceType.Value;

            var group = await Group.FindGroupAsync(context, GroupCode, ct).ConfigureAwait(false);
            if (group?.OptionalServiceType != null)
                return group.OptionalServiceType.Value;

            var rficObject = RficProvider.Default.GetRfic(Rfic);
            return rficObject?.OptionalServiceType ?? OptionalServiceTypeEnum.Any;
        }

        #endregion

        #region Static members

        public static Task<RfiscItem> FindItemAsync(DataContext context, string rfic, string rfisc, string carrierCode, CancellationToken ct)
        {
            return ObjectFabric.GetObjectAsync<RfiscItem>(BuildId(rfic, rfisc, carrierCode), context, ct: ct);
        }

        #endregion
    }
}
