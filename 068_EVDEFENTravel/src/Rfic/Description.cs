/*
 * Maps one row of the RficDescription table to an object holding a code, a name and optional
 * weight, length and size bounds for a baggage piece. Instances are built for editing, built from
 * JSON through the validating constructor, or loaded by code through FindDescriptionAsync. The
 * code doubles as the object's Id and is the only select parameter. GetBaggagePieceRestriction
 * turns the stored bounds into a restriction object, and Rfisc merges two such descriptions into
 * one.
 */
using BelbeRix;
using Serilog;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Rfic;

[DbBackendTable("RficDescription")]
public class Description : PersistentObject
{
    /// <summary>
    /// Uses a logger bound to this class as its context.
    /// </summary>
    public Description(bool editMode) : this(editMode, Serilog.Log.ForContext<Description>())
    {
    }

    public Description(bool editMode, ILogger logger) : base(editMode, logger)
    {
        // Empty strings give the non-nullable code and name a value before any caller assigns
        // them.
        DescriptionCode = string.Empty;
        Name = string.Empty;
    }

    [System.Text.Json.Serialization.JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public Description(string descriptionCode, string name, int? minWeightKg, int? minWeightLbs, int? maxWeightKg,
        int? maxWeightLbs, SizeTypeEnum? sizeType, int? minLenCm, int? minLenIn, int? maxLenCm, int? maxLenIn) : this(
        true)
    {
        // Both checks run before trimming, so a null code or name throws ArgumentNullException and
        // an empty or whitespace-only one throws ArgumentException. The stored values carry no
        // surrounding spaces.
        ArgumentException.ThrowIfNullOrWhiteSpace(descriptionCode);
        ArgumentException.ThrowIfNullOrWhiteSpace(name);
        DescriptionCode = descriptionCode.Trim();
        Name = name.Trim();
        MinWeightKg = minWeightKg;
        MinWeightLbs = minWeightLbs;
        MaxWeightKg = maxWeightKg;
        MaxWeightLbs = maxWeightLbs;
        SizeType = sizeType;
        MinLenCm = minLenCm;
        MinLenIn = minLenIn;
        MaxLenCm = maxLenCm;
        MaxLenIn = maxLenIn;
    }

    /// <summary>
    /// Id reads and writes DescriptionCode, so setting either one changes both.
    /// </summary>
    public override string Id { get => DescriptionCode; protected set => DescriptionCode = value; }

    /// <summary>
    /// The key is always passed under the column name DescrCode, matching the key column below;
    /// tableName is ignored.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string? tableName)
    {
        return
        [
            new BackendParameter("DescrCode", DescriptionCode)
        ];
    }

    [DbBackendColumn("DescrCode", IsKey = true, MaxLength = 2, Order = 1)]
    [DataMember]
    public string DescriptionCode { get; set; }

    [DbBackendColumn("Name", IsNullable = false, Order = 2)]
    [DataMember]
    public string Name { get; set; }

    [DbBackendColumn(nameof(MinWeightKg), Order = 10, IsNullable = true)]
    [DataMember]
    public int? MinWeightKg { get; set; }

    [DbBackendColumn(nameof(MinWeightLbs), Order = 11, IsNullable = true)]
    [DataMember]
    public int? MinWeightLbs { get; set; }

    [DbBackendColumn(nameof(MaxWeightKg), Order = 12, IsNullable = true)]
    [DataMember]
    public int? MaxWeightKg { get; set; }

    [DbBackendColumn(nameof(MaxWeightLbs), Order = 13, IsNullable = true)]
    [DataMember]
    public int? MaxWeightLbs { get; set; }

    /// <summary>
    /// The enum value is stored through a conversion to string.
    /// </summary>
    [DbBackendColumn(nameof(SizeType), Order = 20, IsNullable = true, ConvertTo = typeof(string))]
    [DataMember]
    public SizeTypeEnum? SizeType { get; set; }

    [DbBackendColumn(nameof(MinLenCm), Order = 21, IsNullable = true)]
    [DataMember]
    public int? MinLenCm { get; set; }

    [DbBackendColumn(nameof(MinLenIn), Order = 22, IsNullable = true)]
    [DataMember]
    public int? MinLenIn { get; set; }

    [DbBackendColumn(nameof(MaxLenCm), Order = 23, IsNullable = true)]
    [DataMember]
    public int? MaxLenCm { get; set; }

    [DbBackendColumn(nameof(MaxLenIn), Order = 24, IsNullable = true)]
    [DataMember]
    public int? MaxLenIn { get; set; }

    public static Task<Description?> FindDescriptionAsync(DataContext context, string descriptionCode,
        CancellationToken ct)
    {
        return ObjectFabric.GetObjectAsync<Description>(descriptionCode, context, false, ct);
    }

    /// <summary>
    /// True when at least one of the eight weight or length bounds is set; SizeType alone does not
    /// count.
    /// </summary>
    public bool HasRestrictions => MinWeightKg.HasValue || MinWeightLbs.HasValue || MaxWeightKg.HasValue ||
                                   MaxWeightLbs.HasValue || MinLenCm.HasValue || MinLenIn.HasValue ||
                                   MaxLenCm.HasValue || MaxLenIn.HasValue;

    /// <summary>
    /// Returns null when HasRestrictions is false, so a description that carries only a SizeType
    /// yields no restriction.
    /// </summary>
    public BaggagePieceRestriction? GetBaggagePieceRestriction()
    {
        if (!HasRestrictions)
            return null;
        return new BaggagePieceRestriction(MaxWeightKg, MaxWeightLbs, MaxLenCm, MaxLenIn, Name, MinWeightKg,
            MinWeightLbs, MinLenCm, MinLenIn, SizeType);
    }
}
