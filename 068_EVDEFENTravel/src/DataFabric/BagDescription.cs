using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;
#nullable enable

/// <summary>
/// One bag as the GDS describes it in a price or ticket: how many, what it costs, its size and
/// weight limits and the GDS's own text. Kept as JSON with the segments and coupons.
/// </summary>
public class BagDescription
{
    [JsonConstructor]
    public BagDescription()
    {
    }

    public BagDescription(int count, MoneyValue? fee, int? maxWeightKg, int? maxWeightLbs, int? maxLengthCm, int? maxLengthIn,
        string? textNote, bool isProhibited = false, int? minWeightKg = null, int? minWeightLbs = null,
        BagDescriptionTypeEnum? bagDescriptionType = null)
    {
        Count = count;
        Fee = fee;
        MaxWeightKg = maxWeightKg;
        MaxWeightLbs = maxWeightLbs;
        MaxLengthCm = maxLengthCm;
        MaxLengthIn = maxLengthIn;
        TextNote = textNote;
        IsProhibited = isProhibited;
        MinWeightKg = minWeightKg;
        MinWeightLbs = minWeightLbs;
        BagDescriptionType = bagDescriptionType;
    }

    public BagDescription(BagDescription source)
        : this(source.Count, source.Fee, source.MaxWeightKg, source.MaxWeightLbs, source.MaxLengthCm, source.MaxLengthIn,
            source.TextNote, source.IsProhibited, source.MinWeightKg, source.MinWeightLbs, source.BagDescriptionType)
    {
    }

    /// <summary>The number of bags.</summary>
    public int Count { get; set; }

    /// <summary>The charge for the bags; null or zero means free.</summary>
    public MoneyValue? Fee { get; set; }

    public int? MaxWeightKg { get; set; }

    public int? MaxWeightLbs { get; set; }

    public int? MaxLengthCm { get; set; }

    public int? MaxLengthIn { get; set; }

    public int? MinWeightKg { get; set; }

    public int? MinWeightLbs { get; set; }

    /// <summary>The GDS's description of the bag.</summary>
    public string? TextNote { get; set; }

    /// <summary>Set when the carrier does not accept the bag at all (no charge is offered).</summary>
    public bool IsProhibited { get; set; }

    public BagDescriptionTypeEnum? BagDescriptionType { get; set; }

    public override string ToString() =>
        $"{Count} x {TextNote}{(MaxWeightKg != null ? $" {MaxWeightKg}kg" : "")}{(IsProhibited ? " prohibited" : Fee == null || Fee.IsZero ? " free" : $" {Fee}")}";
}
