/*
 * Models one baggage allowance entry: a place count, a measure type (pieces or kilograms), a set
 * of weight and size limits and an optional bag kind. A piece comes from a baggage condition plus
 * bag description, from JSON, or from an RFISC lookup. The constructors store the sentinel
 * restrictions Unknown and Zero, and every text renderer tests for those two before formatting
 * anything else. BaggagePieceRestriction overloads == and != to compare six of its limits by
 * value, so each check against Unknown or Zero in this file is a value comparison rather than a
 * reference check. Piece equality and the array Same helper build on that comparison.
 */
using System;
using Newtonsoft.Json;
using EVDEFEN.I18n;
using BrivoLio;
using EVDEFEN.Travel.Rfic;

namespace EVDEFEN.Travel.DataFabric
{
    public class BaggagePiece
    {
        /// <summary>
        /// Used by Json.NET to rebuild a piece from its serialized properties; the values are
        /// stored as given, with no normalization.
        /// </summary>
        [JsonConstructor]
        public BaggagePiece(int numberOfPlaces, BaggageMeasureType measureType, BaggagePieceRestriction restriction, BagDescriptionTypeEnum? bagDescriptionType)
        {
            NumberOfPlaces = numberOfPlaces;
            MeasureType = measureType;
            Restriction = restriction;
            BagDescriptionType = bagDescriptionType;
        }

        /// <summary>
        /// Builds a piece from a fare's baggage condition and an optional bag description. A null
        /// or unknown condition gives -1 places with the Unknown restriction, and a zero condition
        /// gives 0 places with Zero. Only the remaining case copies the measure and count and
        /// assembles a restriction. The bag kind comes from the description even when the condition
        /// is missing.
        /// </summary>
        public BaggagePiece(BaggageCondition baggageCondition, BagDescription bagDescription)
        {
            BagDescriptionType = bagDescription?.BagDescriptionType;
            if (baggageCondition == null || baggageCondition.IsUnknown)
            {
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
                var maxWeightKg = bagDescription?.MaxWeightKg;
                var maxWeightLbs = bagDescription?.MaxWeightLbs;
                // For a kilogram allowance, the condition's weight replaces any description weight
                // and pounds are recomputed from it with truncation: 23 kg gives 23 * 2.204623 =
                // 50.706..., stored as 50.
                if (MeasureType == BaggageMeasureType.Kilograms)
                {
                    maxWeightKg = baggageCondition.Kilograms;
                    maxWeightLbs = maxWeightKg.HasValue ? (int)(maxWeightKg.Value * 2.204623) : (int?)null;
                }
                // The per-place kilogram weight fills in only where no weight came from above, and
                // its pounds use the same truncating factor.
                int? maxWeightKg1 = maxWeightKg ?? baggageCondition.OnePlaceWeightKg;
                int? maxWeightLbs1 = maxWeightLbs ?? (int?)(baggageCondition.OnePlaceWeightKg * 2.204623);
                int? maxLengthCm = bagDescription?.MaxLengthCm;
                int? maxLengthIn = bagDescription?.MaxLengthIn;
                string textNote = bagDescription?.TextNote;
                int? minWeightKg = bagDescription?.MinWeightKg;
                int? minWeightLbs = bagDescription?.MinWeightLbs;
                // Minimum lengths are never filled on this path.
                int? minLengthCm = null;
                int? minLengthIn = null;
                Restriction = new BaggagePieceRestriction(
                    maxWeightKg1,
                    maxWeightLbs1,
                    maxLengthCm,
                    maxLengthIn,
                    textNote,
                    minWeightKg,
                    minWeightLbs,
                    minLengthCm,
                    minLengthIn
                );
                // An allowance not measured in places that has a real, non-zero limit counts as
                // one place, so a 20 kg allowance whose condition number is 0 still reports
                // NumberOfPlaces 1.
                if (MeasureType != BaggageMeasureType.Places && !Restriction.IsZero && !Restriction.IsUnknown)
                    NumberOfPlaces = 1;
            }
        }

        /// <summary>
        /// The place count and measure are always written to JSON, even at their default values,
        /// while a null restriction is left out.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public int NumberOfPlaces { get; set; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public BaggageMeasureType MeasureType { get; set; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public BaggagePieceRestriction Restriction { get; set; }
        public BagDescriptionTypeEnum? BagDescriptionType { get; set; }

        /// <summary>
        /// True only when the restriction does not value-equal Unknown, the count is not the -1
        /// marker, and one of three holds: the restriction value-equals Zero, a piece-measured
        /// allowance has 0 places, or every limit is zero. A null restriction passes the first
        /// test, because null never equals Unknown, and then counts as zero only through the place
        /// rule.
        /// </summary>
        public bool IsZero => Restriction != BaggagePieceRestriction.Unknown && NumberOfPlaces >= 0 && 
                             (Restriction == BaggagePieceRestriction.Zero || 
                              (MeasureType == BaggageMeasureType.Places && NumberOfPlaces == 0) || 
                              (Restriction != null && Restriction.IsZero));

        /// <summary>
        /// Plain code-like label. An Unknown restriction reports no info only when there is no
        /// positive place count, so a known count with unknown limits still prints. Kilogram
        /// allowances print the maximum weight, for example "23KG". Every other measure prints the
        /// count, for example "2PC". When a bag kind is set, its readable name is prefixed and the
        /// result is trimmed.
        /// </summary>
        public override string ToString()
        {
            if (Restriction == BaggagePieceRestriction.Unknown && !(NumberOfPlaces > 0))
                return "No info";
            if (Restriction == BaggagePieceRestriction.Zero)
                return "No baggage";
            return BagDescriptionType.HasValue
                ? (MeasureType == BaggageMeasureType.Kilograms
                    ? $"{BagDescriptionTypeEnumHelper.ToHumanString(BagDescriptionType.Value)} {Restriction.MaxWeightKg}KG"
                    : $"{BagDescriptionTypeEnumHelper.ToHumanString(BagDescriptionType.Value)} {NumberOfPlaces}PC").Trim()
                : MeasureType == BaggageMeasureType.Kilograms ? $"{Restriction.MaxWeightKg}KG" : $"{NumberOfPlaces}PC";
        }

        /// <summary>
        /// Localized label built from PublicStrings templates. Where a template has an extra
        /// placeholder, it gets an empty string and trailing whitespace is trimmed.
        /// </summary>
        public string ToHtmlString()
        {
            if (Restriction == BaggagePieceRestriction.Unknown && !(NumberOfPlaces > 0))
                return string.Format(PublicStrings.BaggageNoInfo, "").TrimEnd();
            if (Restriction == BaggagePieceRestriction.Zero)
                return string.Format(PublicStrings.BaggageNo, "").TrimEnd();
            // By operator precedence, this condition reads as carry-on and either a positive count
            // with a positive kilogram limit, or a positive pound limit. The en-US UI culture
            // shows the pound limit; any other culture shows the kilogram limit.
            if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage &&
                    (NumberOfPlaces > 0 && Restriction?.MaxWeightKg > 0 || Restriction?.MaxWeightLbs > 0))
                return string.Format(PublicStrings.CarryOnBaggage,
                    Strings.GetPluralString("piece", NumberOfPlaces),
                    CultureDomainBase.ContextUICultureId == "en-US"
                        ? string.Format(PublicStrings.CarryOnLbs, Restriction?.MaxWeightLbs)
                        : string.Format(PublicStrings.CarryOnKg, Restriction?.MaxWeightKg)).TrimEnd();
            // Measure types other than Places and Kilograms fall through to null.
            switch (MeasureType)
            {
                case BaggageMeasureType.Places:
                    if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage)
                        return string.Format(PublicStrings.CarryOnBaggagePiece,
                            Strings.GetPluralString("piece", NumberOfPlaces)).TrimEnd();
                    return string.Format(PublicStrings.BaggagePiece,
                        Strings.GetPluralString("piece", NumberOfPlaces), "").TrimEnd();
                case BaggageMeasureType.Kilograms:
                    if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage)
                        return string.Format(PublicStrings.CarryOnBaggageKg, Restriction?.MaxWeightKg).TrimEnd();
                    return string.Format(PublicStrings.BaggageKg, Restriction?.MaxWeightKg, "").TrimEnd();
            }
            return null;
        }

        /// <summary>
        /// Checks in the same order as ToHtmlString but produces fixed English text. Here the
        /// carry-on weight case needs a positive count as well as a positive weight. Pounds are
        /// shown only for en-US when a pound limit exists; otherwise kilograms are shown.
        /// </summary>
        public string ToString(bool useHtml)
        {
            if (Restriction == BaggagePieceRestriction.Unknown && !(NumberOfPlaces > 0))
                return "No baggage info";
            if (Restriction == BaggagePieceRestriction.Zero)
                return "No baggage";
            if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage &&
                NumberOfPlaces > 0 &&
                ((Restriction?.MaxWeightKg > 0) || (Restriction?.MaxWeightLbs > 0)))
                return CultureDomainBase.ContextUICultureId == "en-US" && Restriction?.MaxWeightLbs != null
                    ? $"{Strings.GetPluralString("piece", NumberOfPlaces)} carry on {Restriction?.MaxWeightLbs} Lb"
                    : $"{Strings.GetPluralString("piece", NumberOfPlaces)} carry on {Restriction?.MaxWeightKg} Kg";
            // Carry-on pieces that missed the weight case are labelled by their measure; any other
            // measure drops through to the generic label below.
            if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage)
                switch (MeasureType)
                {
                    case BaggageMeasureType.Places:
                        return "Carry on " + Strings.GetPluralString("piece", NumberOfPlaces);
                    case BaggageMeasureType.Kilograms:
                        return $"Carry on {Restriction?.MaxWeightKg} Kg";
                }
            // Same generic label as ToString(); with a null restriction the result is null.
            if (Restriction != null)
                return BagDescriptionType.HasValue
                    ? (MeasureType == BaggageMeasureType.Kilograms
                        ? $"{BagDescriptionTypeEnumHelper.ToHumanString(BagDescriptionType.Value)} {Restriction.MaxWeightKg}KG"
                        : $"{BagDescriptionTypeEnumHelper.ToHumanString(BagDescriptionType.Value)} {NumberOfPlaces}PC").Trim()
                    : MeasureType == BaggageMeasureType.Kilograms ? $"{Restriction.MaxWeightKg}KG" : $"{NumberOfPlaces}PC";
            return null;
        }

        /// <summary>
        /// Compact coded form. A carry-on allowance with a weight prints the count with its limit
        /// in brackets: 1 place and a 50 lb limit under en-US gives "1(50 LBS)". The weight test
        /// groups the same way as in ToHtmlString. Otherwise pieces print as "2PC" and kilograms as
        /// "23KG", or as a bare "23" for carry-on; other measures give null.
        /// </summary>
        public string ToCodedString(DataContext context)
        {
            if (Restriction == BaggagePieceRestriction.Unknown && !(NumberOfPlaces > 0))
                return string.Format(PublicStrings.BaggageNoInfo, "").TrimEnd();
            if (Restriction == BaggagePieceRestriction.Zero)
                return string.Format(PublicStrings.BaggageNo, "").TrimEnd();
            if (BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage &&
                (NumberOfPlaces > 0 && Restriction?.MaxWeightKg > 0 || Restriction?.MaxWeightLbs > 0))
                return CultureDomainBase.ContextUICultureId == "en-US"
                    ? $"{NumberOfPlaces}({Restriction?.MaxWeightLbs} {"LBS"})"
                    : $"{NumberOfPlaces}({Restriction?.MaxWeightKg} {"KG"})";
            switch (MeasureType)
            {
                case BaggageMeasureType.Places:
                    return $"{NumberOfPlaces}PC";
                case BaggageMeasureType.Kilograms:
                    return BagDescriptionType == BagDescriptionTypeEnum.CarryOnHandBaggage
                        ? $"{Restriction?.MaxWeightKg}"
                        : $"{Restriction?.MaxWeightKg}KG";
            }
            return null;
        }

        /// <summary>
        /// Compares bag kind, measure and limits but not the place count. A null restriction is
        /// treated as Unknown, so it matches Unknown and any restriction whose compared limits are
        /// all null. The item must be non-null.
        /// </summary>
        public bool Same(BaggagePiece item)
        {
            if (BagDescriptionType != item.BagDescriptionType) return false;
            
            var thisRestriction = Restriction ?? BaggagePieceRestriction.Unknown;
            var otherRestriction = item.Restriction ?? BaggagePieceRestriction.Unknown;
            
            return MeasureType == item.MeasureType && Equals(thisRestriction, otherRestriction);
        }

        /// <summary>
        /// Full equality is Same plus an equal place count.
        /// </summary>
        public bool Equals(BaggagePiece item) => Same(item) && item.NumberOfPlaces == NumberOfPlaces;

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so a derived instance never equals a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((BaggagePiece)obj);
        }

        /// <summary>
        /// Mixes measure, restriction, bag kind and count using the multiplier 397. A null
        /// restriction contributes 0, and Unknown's all-null limits also hash to 0, which keeps
        /// hashing consistent with Same treating null as Unknown.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = ((int)MeasureType * 397) ^ (Restriction != null ? Restriction.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (BagDescriptionType.HasValue ? (int)BagDescriptionType.Value : 0);
            hashCode = (hashCode * 397) ^ NumberOfPlaces;
            return hashCode;
        }

        /// <summary>
        /// Looks up the RFISC for the fixed group "C" and the given subcode and turns it into a
        /// one-place, piece-measured allowance. If the lookup yields nothing, or something that is
        /// not a BaggageRfisc, the piece keeps one place but gets Unknown limits and an Unknown bag
        /// kind. Because its count is positive, the renderers still print the count instead of the
        /// no-info text.
        /// </summary>
        public static BaggagePiece FromBaggageRficSubcode(DataContext context, string rficSubcode)
        {
            var baggageRfisc = Rfisc.Default.GetRfisc("C", rficSubcode, context) as BaggageRfisc;
            if (baggageRfisc == null)
            {
                return new BaggagePiece(1, BaggageMeasureType.Places, BaggagePieceRestriction.Unknown, BagDescriptionTypeEnum.Unknown);
            }

            return new BaggagePiece(1, BaggageMeasureType.Places, new BaggagePieceRestriction(baggageRfisc), BagDescriptionTypeEnumHelper.ParseSubgroupCode(baggageRfisc.SubGroupCode));
        }
    }

    public static class BaggagePieceHelper
    {
        /// <summary>
        /// Order-free comparison of two piece arrays using Same, which ignores place counts. Null
        /// and empty arrays count as equal. Once the lengths match, each piece in me needs some
        /// match in other, and matches are not paired off: [A, A] against [A, B] is true, while [A,
        /// B] against [A, A] is false.
        /// </summary>
        public static bool Same(this BaggagePiece[] me, BaggagePiece[] other)
        {
            if ((me == null || me.Length == 0) && (other == null || other.Length == 0)) return true;
            // Reached only when at least one side is non-empty, so a single null side means the
            // arrays differ.
            if (me == null || other == null) return false;
            if (me.Length != other.Length) return false;
            return Array.TrueForAll(me, x => Array.Exists(other, x.Same));
        }
    }

    /// <summary>
    /// Immutable size and weight limits. Each nullable limit is left out of JSON when it is null.
    /// </summary>
    public class BaggagePieceRestriction
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MaxWeightKg { get; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MaxWeightLbs { get; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MaxLengthCm { get; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MaxLengthIn { get; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Note { get; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MinWeightKg { get; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MinWeightLbs { get; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MinLengthCm { get; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MinLengthIn { get; }

        /// <summary>
        /// All four maximums must be exactly 0 and no minimum may be positive; a null maximum
        /// therefore makes the restriction non-zero.
        /// </summary>
        public bool IsZero => MaxWeightKg == 0 && MaxWeightLbs == 0 && MaxLengthCm == 0 &&
                              MaxLengthIn == 0 && !(MinWeightKg > 0) && !(MinWeightLbs > 0) &&
                              !(MinLengthCm > 0) && !(MinLengthIn > 0);

        /// <summary>
        /// True when all eight limits are null. The note is not considered, so a restriction
        /// carrying only a note is still unknown.
        /// </summary>
        public bool IsUnknown => !MaxWeightKg.HasValue && !MaxWeightLbs.HasValue && !MaxLengthCm.HasValue &&
                                 !MaxLengthIn.HasValue && !MinWeightKg.HasValue && !MinWeightLbs.HasValue &&
                                 !MinLengthCm.HasValue && !MinLengthIn.HasValue;

        /// <summary>
        /// Shared sentinels. Because == compares values, any restriction with the same six compared
        /// limits equals them; for example, a fresh restriction with all limits null equals
        /// Unknown.
        /// </summary>
        public static readonly BaggagePieceRestriction Unknown = new BaggagePieceRestriction(null, null, null, null, "Unknown restrictions.", null, null, null, null);
        public static readonly BaggagePieceRestriction Zero = new BaggagePieceRestriction(0, 0, 0, 0, null, null, null, null, null);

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
        /// Weight-only restriction with pounds truncated: 20 kg gives 44.09..., stored as 44. All
        /// other limits stay null.
        /// </summary>
        public BaggagePieceRestriction(int weightKg)
        {
            MaxWeightKg = weightKg;
            MaxWeightLbs = (int)(weightKg * 2.204623);
        }

        /// <summary>
        /// Copies the limits from an RFISC record and uses its commercial name as the note.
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

        /// <summary>
        /// Compares only the four maximums and the two minimum weights; Note, MinLengthCm and
        /// MinLengthIn never affect equality.
        /// </summary>
        protected bool Equals(BaggagePieceRestriction other)
        {
            return MaxWeightKg == other.MaxWeightKg && MaxWeightLbs == other.MaxWeightLbs && MaxLengthCm == other.MaxLengthCm &&
                MaxLengthIn == other.MaxLengthIn && MinWeightKg == other.MinWeightKg && MinWeightLbs == other.MinWeightLbs;
        }

        public override bool Equals(object obj)
        {
            // Uses `is null` and ReferenceEquals instead of the overloaded ==, which calls back
            // into Equals.
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((BaggagePieceRestriction)obj);
        }

        /// <summary>
        /// Hashes exactly the six fields that Equals compares, so equal restrictions hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = MaxWeightKg.GetHashCode();
            hashCode = (hashCode * 397) ^ MaxWeightLbs.GetHashCode();
            hashCode = (hashCode * 397) ^ MaxLengthCm.GetHashCode();
            hashCode = (hashCode * 397) ^ MaxLengthIn.GetHashCode();
            hashCode = (hashCode * 397) ^ MinWeightKg.GetHashCode();
            hashCode = (hashCode * 397) ^ MinWeightLbs.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Goes through the static object.Equals, which returns true for two nulls, false for one
        /// null, and otherwise calls the Equals override above.
        /// </summary>
        public static bool operator ==(BaggagePieceRestriction left, BaggagePieceRestriction right) => Equals(left, right);
        public static bool operator !=(BaggagePieceRestriction left, BaggagePieceRestriction right) => !Equals(left, right);
    }
}
