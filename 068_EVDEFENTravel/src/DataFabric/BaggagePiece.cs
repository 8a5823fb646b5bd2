/*
 * Models one baggage allowance entry: a count of pieces or a weight allowance, a per-piece
 * restriction and an optional bag category. It is built from a baggage condition plus an optional
 * bag description, from a looked-up subcode, or by JSON deserialization. It then renders as plain,
 * localized or coded text. Equality and IsZero depend on BaggagePieceRestriction's value-based ==
 * and its Unknown and Zero sentinels. The BaggagePieceHelper extension compares whole arrays of
 * pieces.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Rfic;
#pragma warning disable 618

namespace EVDEFEN.Travel.DataFabric;
#nullable enable

/// <summary>
/// Describes restrictions for baggage placement
/// </summary>
public class BaggagePiece
{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="numberOfPlaces">Should be set to 1 for kilograms, number of places for standard condition</param>
    /// <param name="measureType">Type of measuring baggage</param>
    [JsonConstructor]
    public BaggagePiece(int numberOfPlaces, BaggageMeasureType measureType, BaggagePieceRestriction? restriction, BagDescriptionTypeEnum? bagDescriptionType)
    {
        // Stores the values as given, with no normalization; this is the path JSON deserialization
        // takes.
        NumberOfPlaces = numberOfPlaces;
        MeasureType = measureType;
        Restriction = restriction;
        BagDescriptionType = bagDescriptionType;
    }

    public BaggagePiece(BaggageCondition baggageCondition, BagDescription? bagDescription)
    {
        // The bag category is copied before the branches, so the Unknown and Zero cases keep it
        // too.
        BagDescriptionType = bagDescription?.BagDescriptionType;
        if (baggageCondition == null || baggageCondition.IsUnknown)
        {
            // A null or unknown condition gives -1 places, and the MeasureType default is left
            // untouched; IsZero treats any negative count as not zero.
            NumberOfPlaces = -1;
            Restriction = BaggagePieceRestriction.Unknown;
        }
        else if (baggageCondition.IsZero)
        {
            NumberOfPlaces = 0;
            Restriction = BaggagePieceRestriction.Zero;
        }
        else
        {
            MeasureType = baggageCondition.Measure;
            NumberOfPlaces = baggageCondition.Number;
            int? maxWeightKg = bagDescription?.MaxWeightKg;
            int? maxWeightLbs = bagDescription?.MaxWeightLbs;
            // For a weight allowance, the condition's kilograms replace any weight from the
            // description, and pounds are re-derived from them. For example, 23 kg times 2.204623
            // is 50.7, which the int cast truncates to 50 lb.
            if (MeasureType == BaggageMeasureType.Kilograms)
            {
                maxWeightKg = baggageCondition.Kilograms;
                maxWeightLbs = (int) (maxWeightKg * 2.204623);
            }
            // Only weights still null after the steps above fall back to the condition's
            // single-place weight, so values from the description win for piece allowances.
            maxWeightKg ??= baggageCondition.OnePlaceWeightKg;
            maxWeightLbs ??= (int) (baggageCondition.OnePlaceWeightKg * 2.204623);
            Restriction = new BaggagePieceRestriction(
                maxWeightKg,
                maxWeightLbs,
                bagDescription?.MaxLengthCm,
                bagDescription?.MaxLengthIn,
                bagDescription?.TextNote,
                bagDescription?.MinWeightKg,
                bagDescription?.MinWeightLbs,
                null,
                null,
                null);
            // It is 1 PC under some conditions
            if (MeasureType != default(BaggageMeasureType) && 
                !Restriction.IsZero &&
                !Restriction.IsUnknown)
                NumberOfPlaces = 1;
        }            
    }

    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public int NumberOfPlaces { get; set; }
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public BaggageMeasureType MeasureType { get; set; }
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public BaggagePieceRestriction Restriction
    {
        // The getter never returns null, because an unset or null-assigned backing field reads as
        // the Unknown sentinel. AllowNull lets callers and the serializer assign null.
        get => _restriction ?? BaggagePieceRestriction.Unknown;
        [param: AllowNull]
        set => _restriction = value;
    }
    private BaggagePieceRestriction? _restriction;

    public BagDescriptionTypeEnum? BagDescriptionType { get; set; }

    /// <summary>
    /// Unknown restrictions and negative counts are never zero. Otherwise a piece is zero if it
    /// holds the Zero sentinel, if it has the default measure with 0 places, or if it holds any
    /// restriction whose maxima are all 0.
    /// </summary>
    public bool IsZero => Restriction != BaggagePieceRestriction.Unknown &&
                          NumberOfPlaces >= 0 &&
                          (Restriction == BaggagePieceRestriction.Zero ||
                           MeasureType == default(BaggageMeasureType) && NumberOfPlaces == 0 ||
                           Restriction.IsZero);

    /// <summary>
    /// Returns a string containing number of places or maximum weight in kilograms
    /// </summary>
    public override string ToString()
    {
        // The == checks compare by value through the operator overload, so any restriction with
        // all limits null counts as Unknown whatever its Note says.
        if (Restriction == BaggagePieceRestriction.Unknown && NumberOfPlaces <= 0)
            return "No info";
        if (Restriction == BaggagePieceRestriction.Zero)
            return "No baggage";
        // Kilograms show the maximum weight and any other measure shows the piece count. For
        // example, 23 kg gives "23KG" and 2 places gives "2PC". Trim removes the leading space if
        // the category's human string is empty.
        var rate = BagDescriptionType == null
            ? (MeasureType == BaggageMeasureType.Kilograms
                ? $"{Restriction.MaxWeightKg}KG"
                : $"{NumberOfPlaces}PC")
            : MeasureType == BaggageMeasureType.Kilograms
                ? $"{BagDescriptionType.Value.ToHumanString()} {Restriction.MaxWeightKg}KG".Trim()
                : $"{BagDescriptionType.Value.ToHumanString()} {NumberOfPlaces}PC".Trim();
        return rate;
    }

    public string? ToHtmlString()
    {
        // Builds its text from localized resource strings. An empty string is passed as the extra
        // format argument, and trailing whitespace is trimmed.
        if (Restriction == BaggagePieceRestriction.Unknown && NumberOfPlaces <= 0) 
            return string.Format(I18n.PublicStrings.BaggageNoInfo, "").TrimEnd();
        else if (Restriction == BaggagePieceRestriction.Zero) 
            return string.Format(I18n.PublicStrings.BaggageNo, "").TrimEnd();

        if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage)
        {
            // For carry-on bags, a positive pound limit is enough to reach this branch even when
            // the piece count is 0. The en-US UI culture shows pounds, and every other culture
            // shows kilograms.
            if ((NumberOfPlaces > 0 && Restriction?.MaxWeightKg > 0) || Restriction?.MaxWeightLbs > 0)
            {
                return string.Format(I18n.PublicStrings.CarryOnBaggage, 
                    I18n.Strings.GetPluralString("piece", NumberOfPlaces), 
                    I18n.CultureDomainBase.ContextUICultureId == "en-US"
                        ? string.Format(I18n.PublicStrings.CarryOnLbs, Restriction?.MaxWeightLbs)
                        : string.Format(I18n.PublicStrings.CarryOnKg, Restriction?.MaxWeightKg)).TrimEnd();
            }

            if (MeasureType == BaggageMeasureType.Places)
                return string.Format(I18n.PublicStrings.CarryOnBaggagePiece,
                    I18n.Strings.GetPluralString("piece", NumberOfPlaces)).TrimEnd();
            if (MeasureType == BaggageMeasureType.Kilograms)
                return string.Format(I18n.PublicStrings.CarryOnBaggageKg,
                    Restriction?.MaxWeightKg).TrimEnd();
        }

        if (MeasureType == BaggageMeasureType.Places)
            return string.Format(I18n.PublicStrings.BaggagePiece, 
                I18n.Strings.GetPluralString("piece", NumberOfPlaces),
                "").TrimEnd();
        if (MeasureType == BaggageMeasureType.Kilograms)
            return string.Format(I18n.PublicStrings.BaggageKg, 
                Restriction?.MaxWeightKg,
                "").TrimEnd();
        
        // Returns null when the measure type is neither Places nor Kilograms and no earlier branch
        // returned.
        return null;
    }

    public string? ToString(bool useHtml)
    {
        if (Restriction == BaggagePieceRestriction.Unknown && NumberOfPlaces <= 0)
            return "No baggage info";
        if (Restriction == BaggagePieceRestriction.Zero)
            return "No baggage";

        if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage)
        {
            // Unlike ToHtmlString, this carry-on branch needs a positive piece count together with
            // a weight. Pounds are shown only for en-US and only when a pound limit exists.
            if (NumberOfPlaces > 0 && (Restriction?.MaxWeightKg > 0 || Restriction?.MaxWeightLbs > 0))
            {
                return I18n.CultureDomainBase.ContextUICultureId == "en-US" && Restriction?.MaxWeightLbs != null
                    ? $"{I18n.Strings.GetPluralString("piece", NumberOfPlaces)} carry on {Restriction?.MaxWeightLbs} Lb"
                    : $"{I18n.Strings.GetPluralString("piece", NumberOfPlaces)} carry on {Restriction?.MaxWeightKg} Kg";
            }

            if (MeasureType == BaggageMeasureType.Places)
                return "Carry on " + I18n.Strings.GetPluralString("piece", NumberOfPlaces);
            if (MeasureType == BaggageMeasureType.Kilograms)
                return $"Carry on {Restriction?.MaxWeightKg} Kg";
        }
        
        if (Restriction == null) return null;
        // Non-carry-on pieces get the same compact text as ToString().
        var rate = BagDescriptionType == null
            ? (MeasureType == BaggageMeasureType.Kilograms
                ? $"{Restriction.MaxWeightKg}KG"
                : $"{NumberOfPlaces}PC")
            : MeasureType == BaggageMeasureType.Kilograms
                ? $"{BagDescriptionType.Value.ToHumanString()} {Restriction.MaxWeightKg}KG".Trim()
                : $"{BagDescriptionType.Value.ToHumanString()} {NumberOfPlaces}PC".Trim();
        return rate;
    }
    public string? ToCodedString(DataContext context)
    {
        if (Restriction == BaggagePieceRestriction.Unknown && NumberOfPlaces <= 0) 
            return string.Format(I18n.PublicStrings.BaggageNoInfo, "").TrimEnd();
        else if (Restriction == BaggagePieceRestriction.Zero) 
            return string.Format(I18n.PublicStrings.BaggageNo, "").TrimEnd();

        if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage && 
            ((NumberOfPlaces > 0 && Restriction?.MaxWeightKg > 0) || Restriction?.MaxWeightLbs > 0))
        {
            // Carry-on text is written as count and weight in parentheses. For example, 1 piece of
            // 8 kg outside en-US gives "1(8 KG)".
            return $"{NumberOfPlaces}({(I18n.CultureDomainBase.ContextUICultureId == "en-US" 
                ? Restriction?.MaxWeightLbs 
                : Restriction?.MaxWeightKg)} {(I18n.CultureDomainBase.ContextUICultureId == "en-US" 
                ? "LBS" 
                : "KG")})";
        }

        if (MeasureType == BaggageMeasureType.Places)
            return $"{NumberOfPlaces}PC";
        if (MeasureType == BaggageMeasureType.Kilograms)
            return $"{Restriction?.MaxWeightKg}KG";
        
        return null;
    }

    /// <summary>
    /// Returns true if restrictions match, false otherwise
    /// </summary>
    public bool Same(BaggagePiece item) =>
        BagDescriptionType == item.BagDescriptionType &&
        MeasureType == item.MeasureType &&
        Restriction is {} restriction && restriction.Equals(item.Restriction);

    /// <summary>
    /// Same ignores NumberOfPlaces, so this adds the count; two pieces with equal restrictions but
    /// 1 and 2 places are not equal.
    /// </summary>
    public bool Equals(BaggagePiece item) =>
        Same(item) &&
        item.NumberOfPlaces == NumberOfPlaces;

    public override bool Equals(object? obj)
    {
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((BaggagePiece) obj);
    }

    public override int GetHashCode()
    {
        unchecked {
            var hashCode = (int) MeasureType;
            // Hashes the same four values that Equals compares, multiplying by 397 in an unchecked
            // block so overflow wraps instead of throwing.
            hashCode = (hashCode * 397) ^ (Restriction == null ? 0 : Restriction.GetHashCode());
            hashCode = (hashCode * 397) ^ (BagDescriptionType.HasValue ? (int) BagDescriptionType.Value : 0);
            hashCode = (hashCode * 397) ^ NumberOfPlaces;
            return hashCode;
        }
    }

    public static async Task<BaggagePiece> FromBaggageRficSubcodeAsync(DataContext context, string rficSubcode, CancellationToken ct)
    {
        // When no record is found, the result is one place with an Unknown restriction and an
        // Unknown category rather than null.
        var rfisc = await RfiscHelper.Default.GetRfiscAsync(context, "C", rficSubcode, null, ct);
        if (rfisc == null)
        {
            return new BaggagePiece(1, BaggageMeasureType.Places,
                BaggagePieceRestriction.Unknown, BagDescriptionTypeEnum.Unknown);
        }

        var restriction = await rfisc.GetBaggagePieceRestrictionAsync(context, ct);
        return new BaggagePiece(1, BaggageMeasureType.Places, restriction,  
            BagDescriptionTypeEnumHelper.ParseSubgroupCode(rfisc.SubGroupCode));
    }

    public static BaggagePiece FromBaggageRficSubcode(DataContext context, string rficSubcode)
    {
        // The `as` cast means a record that exists but is not a BaggageRfisc also yields the
        // one-place Unknown piece.
        var baggageRfisc = Rfisc.Default.GetRfisc("C", rficSubcode, context) as BaggageRfisc;
        if (baggageRfisc == null)
        {
            return new BaggagePiece(1, BaggageMeasureType.Places, BaggagePieceRestriction.Unknown, BagDescriptionTypeEnum.Unknown);
        }

        return new BaggagePiece(1, BaggageMeasureType.Places, new BaggagePieceRestriction(baggageRfisc), BagDescriptionTypeEnumHelper.ParseSubgroupCode(baggageRfisc.SubGroupCode));
    }
}

/// <summary>
/// Array comparison: null and empty arrays count as equal to each other. Otherwise lengths must
/// match and each piece in `me` must have some piece in `other` with the same restriction, category
/// and measure type. Piece counts are ignored, and one piece in `other` may match several in `me`.
/// </summary>
public static class BaggagePieceHelper
{
    public static bool Same(this BaggagePiece[] me, BaggagePiece[] other)
    {
        if ((me is null || me.Length == 0) && (other is null || other.Length == 0))
            return true;
        if (me is null || other is null)
            return false;
        if (me.Length != other.Length)
            return false;
        return me.All(x => other.Any(x.Same));
    }
}
