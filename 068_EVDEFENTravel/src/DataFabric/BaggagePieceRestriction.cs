/*
 * Holds one baggage piece's optional weight and size limits, in paired metric and imperial units,
 * plus a note and a size type. All properties are get-only and set only by the constructors. The
 * shared Unknown (all limits null) and Zero (all maxima 0) instances act as sentinels. Value
 * equality covers every limit and SizeType but not Note, and the == and != operators use it, so
 * BaggagePiece can test for these sentinels with ==.
 */
using Newtonsoft.Json;

using EVDEFEN.Travel.Rfic;

// ReSharper disable NonReadonlyMemberInGetHashCode
namespace EVDEFEN.Travel.DataFabric;

 #nullable enable
/// <summary>
/// Describes per piece baggage restrictions
/// </summary>
public class BaggagePieceRestriction 
{
    /// <summary>
    /// Maximum weight in kilograms
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int? MaxWeightKg { get; }
    /// <summary>
    /// Maximum weight in pounds
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int? MaxWeightLbs { get; }
    /// <summary>
    /// Maximum  length in centimeters
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int? MaxLengthCm { get; }
    /// <summary>
    /// Maximum length in inches
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int? MaxLengthIn { get; }
    /// <summary>
    /// Textual note on restrictions
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public string? Note { get; }
    /// <summary>
    /// Minimum weight in kilograms
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int? MinWeightKg { get; }
    /// <summary>
    /// Minimum weight in pounds
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int? MinWeightLbs { get; }
    /// <summary>
    /// Minimum  length in centimeters
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int? MinLengthCm { get; }
    /// <summary>
    /// Minimum length in inches
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int? MinLengthIn { get; }
    /// <summary>
    /// Type of size type restriction: linear, total
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public SizeTypeEnum? SizeType { get; }

    /// <summary>
    /// Every maximum must be exactly 0 (null fails) and no minimum may be positive; for example,
    /// the Zero sentinel passes, while maxima of 0 with MinWeightKg 5 do not.
    /// </summary>
    public bool IsZero => MaxWeightKg == 0 &&
                          MaxWeightLbs == 0 &&
                          MaxLengthCm == 0 &&
                          MaxLengthIn == 0 &&
                          !(MinWeightKg > 0) &&
                          !(MinWeightLbs > 0) &&
                          !(MinLengthCm > 0) &&
                          !(MinLengthIn > 0);

    /// <summary>
    /// Checks only the eight limits, so Note and SizeType can be set and the result can still be
    /// true; the Unknown sentinel passes even though it has a note.
    /// </summary>
    public bool IsUnknown => MaxWeightKg == null &&
                             MaxWeightLbs == null &&
                             MaxLengthCm == null &&
                             MaxLengthIn == null &&
                             MinWeightKg == null &&
                             MinWeightLbs == null &&
                             MinLengthCm == null &&
                             MinLengthIn == null;

    [JsonConstructor]
    public BaggagePieceRestriction(int? maxWeightKg, int? maxWeightLbs, int? maxLengthCm, int? maxLengthIn, string? note, int? minWeightKg,
                                   int? minWeightLbs, int? minLengthCm, int? minLengthIn, SizeTypeEnum? sizeType)
    {
        MaxWeightKg = maxWeightKg;
        MaxWeightLbs = maxWeightLbs;
        MaxLengthCm = maxLengthCm;
        MaxLengthIn = maxLengthIn;
        Note = note;
        MinWeightKg = minWeightKg;
        MinWeightLbs = minWeightLbs;
        MinLengthCm = minLengthCm;
        MinLengthIn = minLengthIn;
        SizeType = sizeType;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public BaggagePieceRestriction(int weightKg)
    {
        // The other limits, the note and SizeType stay null. Pounds are truncated; for example, 20
        // kg gives 44 lb (44.09).
        MaxWeightKg = weightKg;
        MaxWeightLbs = (int) (weightKg * 2.204623);
    }
    /// <summary>
    /// Shared instance; because the class is immutable, handing the same object to many pieces is
    /// fine.
    /// </summary>
    public static readonly BaggagePieceRestriction Unknown =
        new(null, null, null, null,
            "Unknown restrictions.", null, null, null, null, null);

    /// <summary>
    /// Only the four maxima are set; the minima and SizeType stay null, which satisfies IsZero.
    /// </summary>
    public static readonly BaggagePieceRestriction Zero =
        new(0, 0, 0, 0, null, null, null, null, null, null);

    protected bool Equals(BaggagePieceRestriction? other)
    {
        if (other is null) return false;
        // Note is not compared, so restrictions that differ only in their note text are equal.
        return MaxWeightKg == other.MaxWeightKg &&
               MaxWeightLbs == other.MaxWeightLbs &&
               MaxLengthCm == other.MaxLengthCm &&
               MaxLengthIn == other.MaxLengthIn &&
               MinWeightKg == other.MinWeightKg &&
               MinWeightLbs == other.MinWeightLbs &&
               MinLengthCm == other.MinLengthCm &&
               MinLengthIn == other.MinLengthIn &&
               SizeType == other.SizeType;
    }

    public override bool Equals(object? obj)
    {
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((BaggagePieceRestriction) obj);
    }

    /// <summary>
    /// Hashes a subset of the fields Equals compares, so equal restrictions still give equal
    /// hashes; unchecked lets the 397 multiplications wrap on overflow.
    /// </summary>
    public override int GetHashCode()
    {
        unchecked {
            var hashCode = MaxWeightKg.GetHashCode();
            hashCode = (hashCode * 397) ^ MaxWeightLbs.GetHashCode();
            hashCode = (hashCode * 397) ^ MaxLengthCm.GetHashCode();
            hashCode = (hashCode * 397) ^ MaxLengthIn.GetHashCode();
            hashCode = (hashCode * 397) ^ MinLengthCm.GetHashCode();
            hashCode = (hashCode * 397) ^ MinLengthIn.GetHashCode();
            hashCode = (hashCode * 397) ^ SizeType.GetHashCode();
            return hashCode;
        }
    }

    public static bool operator ==(BaggagePieceRestriction? left, BaggagePieceRestriction? right)
    {
        // Two nulls are equal and a null is never equal to an instance; otherwise the value-based
        // Equals decides.
        if (left is null) return right is null;
        return left.Equals(right);
    }

    public static bool operator !=(BaggagePieceRestriction? left, BaggagePieceRestriction? right)
    {
        if (left is null) return right is not null;
        return !left.Equals(right);
    }

    /// <summary>
    /// SizeType is not set here and stays null.
    /// </summary>
    [JsonConstructor]
    public BaggagePieceRestriction(int? maxWeightKg, int? maxWeightLbs, int? maxLengthCm, int? maxLengthIn, string note, int? minWeightKg, int? minWeightLbs, int? minLengthCm, int? minLengthIn)
    {
        MaxWeightKg = maxWeightKg;
        MaxWeightLbs = maxWeightLbs;
        MaxLengthCm = maxLengthCm;
        MaxLengthIn = maxLengthIn;
        Note = note;
        MinWeightKg = minWeightKg;
        MinWeightLbs = minWeightLbs;
        MinLengthCm = minLengthCm;
        MinLengthIn = minLengthIn;
    }

    /// <summary>
    /// Copies the limits from a baggage lookup record, takes its commercial name as the note, and
    /// leaves SizeType null.
    /// </summary>
    public BaggagePieceRestriction(BaggageRfisc baggageRfisc)
    {
        MaxWeightKg = baggageRfisc.MaxWeightKg;
        MaxWeightLbs = baggageRfisc.MaxWeightLbs;
        MaxLengthCm = baggageRfisc.MaxLengthCm;
        MaxLengthIn = baggageRfisc.MaxLengthIn;
        Note = baggageRfisc.CommercialName;
        MinWeightKg = baggageRfisc.MinWeightKg;
        MinWeightLbs = baggageRfisc.MinWeightLbs;
        MinLengthCm = baggageRfisc.MinLengthCm;
        MinLengthIn = baggageRfisc.MinLengthIn;
    }
}
