/*
 * Describes one RFIC/RFISC pair with its carrier, group, subgroup, two description codes and
 * commercial name, and resolves those codes to stored objects on demand. Each Get...Async method
 * checks its code, queries, and keeps the result in a private field for later calls.
 * GetBaggagePieceRestrictionAsync combines the two descriptions into one baggage restriction.
 * GetOptionalServiceTypeAsync gets the service type through an RfiscItem that is either passed in
 * or looked up.
 */
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Rfic;

public sealed partial class Rfisc
{
    /// <summary>
    /// These are cached lookups. Each field stays null until its getter finds an object, so a
    /// lookup that finds nothing is repeated on the next call.
    /// </summary>
    private Group? _group;
    private SubGroup? _subGroup;
    private Description? _description1;
    private Description? _description2;
    private RfiscItem? _rfiscItem;

    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public Rfisc(
        string rfic,
        string? rfisc,
        string? carrierCode,
        string? groupCode,
        string? subGroupCode,
        string? descriptionCode1,
        string? descriptionCode2,
        string? commercialName)
    {
        RFIC = rfic;
        RFISC = rfisc;
        CarrierCode = carrierCode;
        GroupCode = groupCode;
        SubGroupCode = subGroupCode;
        DescriptionCode1 = descriptionCode1;
        DescriptionCode2 = descriptionCode2;
        CommercialName = commercialName;
    }

    /// <summary>
    /// Keeping the item means GetOptionalServiceTypeAsync does not look it up again.
    /// </summary>
    public Rfisc(RfiscItem rfiscItem)
    {
        _rfiscItem = rfiscItem;
        RFIC = rfiscItem.Rfic;
        RFISC = rfiscItem.Rfisc;
        // An empty carrier code becomes null, so both forms mean no carrier.
        CarrierCode = string.IsNullOrEmpty(rfiscItem.CarrierCode) ? null : rfiscItem.CarrierCode;
        GroupCode = rfiscItem.GroupCode;
        SubGroupCode = rfiscItem.SubGroupCode;
        DescriptionCode1 = rfiscItem.DescriptionCode1;
        DescriptionCode2 = rfiscItem.DescriptionCode2;
        CommercialName = rfiscItem.Name;
    }

    /// <summary>
    ///     RFIC = Reason for Issuance Identifier
    /// </summary>
    public string RFIC { get; }

    /// <summary>
    ///     RFISC = Reason for issuance Subcode
    /// </summary>
    public string? RFISC { get; }

    public string? CarrierCode { get; }
    public string? GroupCode { get; }
    public string? SubGroupCode { get; }
    public string? DescriptionCode1 { get; }
    public string? DescriptionCode2 { get; }
    public string? CommercialName { get; }

    public async Task<Group?> GetGroupAsync(DataContext context, CancellationToken ct = default)
    {
        // An empty code, like a null one, skips the query and gives null.
        if (string.IsNullOrEmpty(GroupCode))
            return null;

        return _group ??= await Group.FindGroupAsync(context, GroupCode, ct);
    }

    public async Task<SubGroup?> GetSubGroupAsync(DataContext context, CancellationToken ct = default)
    {
        if (string.IsNullOrEmpty(SubGroupCode))
            return null;

        return _subGroup ??= await SubGroup.FindSubGroupAsync(context, SubGroupCode, ct);
    }

    public async Task<Description?> GetDescription1Async(DataContext context, CancellationToken ct = default)
    {
        if (string.IsNullOrEmpty(DescriptionCode1))
            return null;

        return _description1 ??= await Description.FindDescriptionAsync(context, DescriptionCode1, ct);
    }

    public async Task<Description?> GetDescription2Async(DataContext context, CancellationToken ct = default)
    {
        if (string.IsNullOrEmpty(DescriptionCode2))
            return null;

        return _description2 ??= await Description.FindDescriptionAsync(context, DescriptionCode2, ct);
    }

    public async Task<OptionalServiceTypeEnum> GetOptionalServiceTypeAsync(DataContext context,
        CancellationToken ct)
    {
        // The item is found by RFIC, RFISC and carrier code; when none exists, the service type
        // falls back to Generic.
        _rfiscItem ??= await RfiscItem.FindItemAsync(context, RFIC, RFISC, CarrierCode, ct).ConfigureAwait(false);
        return _rfiscItem == null ? OptionalServiceTypeEnum.Generic :
            await _rfiscItem.GetOptionalServiceTypeAsync(context, ct).ConfigureAwait(false);
    }

    public async Task<BaggagePieceRestriction?> GetBaggagePieceRestrictionAsync(DataContext context,
        CancellationToken ct = default)
    {
        var d1 = await GetDescription1Async(context, ct).ConfigureAwait(false);
        var d2 = await GetDescription2Async(context, ct).ConfigureAwait(false);
        if (d1 == null && d2 == null)
            return BaggagePieceRestriction.Unknown;
        var d1Restriction = d1?.GetBaggagePieceRestriction();
        var d2Restriction = d2?.GetBaggagePieceRestriction();
        // Unknown, not null, is returned both when no description exists and when neither
        // description has any weight or length bound. The two restriction objects serve only this
        // check.
        if (d1Restriction == null && d2Restriction == null)
            return BaggagePieceRestriction.Unknown;
        // Each bound is taken from description 1 when it is set there, and otherwise from
        // description 2. For example, d1 MaxWeightKg 23 and d2 MaxWeightKg 32, with MaxLenCm set
        // only on d2 as 158, give 23 kg and 158 cm.
        var w = d1?.MaxWeightKg ?? d2?.MaxWeightKg;
        var wlbs = d1?.MaxWeightLbs ?? d2?.MaxWeightLbs;
        var lcm = d1?.MaxLenCm ?? d2?.MaxLenCm;
        var lin = d1?.MaxLenIn ?? d2?.MaxLenIn;
        // The name is the commercial name of this subcode, not the name of either description.
        var name = CommercialName;

        var minw = d1?.MinWeightKg ?? d2?.MinWeightKg;
        var minwlbs = d1?.MinWeightLbs ?? d2?.MinWeightLbs;
        var minlcm = d1?.MinLenCm ?? d2?.MinLenCm;
        var minlin = d1?.MinLenIn ?? d2?.MinLenIn;

        var size = d1?.SizeType ?? d2?.SizeType;
        return new BaggagePieceRestriction(w, wlbs, lcm, lin, name, minw, minwlbs, minlcm, minlin, size);
    }
}
