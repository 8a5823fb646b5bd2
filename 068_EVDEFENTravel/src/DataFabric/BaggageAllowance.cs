/*
 * BaggageAllowance holds a set of baggage pieces plus an IsMissed flag and always keeps its pieces
 * in an array. Both constructors, AddBaggagePiece, Add and the + operator pass pieces through
 * FilterZero, so zero pieces are dropped whenever more than one piece is present.
 * BaggageAllowanceHelper.Sum folds many allowances through the + operator, and the Same extension
 * compares whole collections through BaggageAllowance.Same. The ToString overloads, ToHumanString,
 * ToHtmlString and ToCodedString render the same pieces as plain, grouped, HTML or coded text.
 * BaggageAllowanceComparer gives an order-insensitive equality and a matching hash.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Travel.DataFabric
{
    public class BaggageAllowance
    {
        /// <summary>
        /// Used by Json.NET, so deserialized allowances get the same zero filtering as ones built
        /// in code.
        /// </summary>
        [JsonConstructor]
        public BaggageAllowance(IEnumerable<BaggagePiece> baggagePieces, bool isMissed = false)
        {
            IsMissed = isMissed;
            BaggagePieces = FilterZero(baggagePieces);
        }

        /// <summary>
        /// Null gives an empty array, and zero or one piece is returned as a new array, so a lone
        /// zero piece survives: [0PC] stays [0PC], while [0PC, 1PC] keeps only the non-zero piece.
        /// </summary>
        private static BaggagePiece[] FilterZero(IEnumerable<BaggagePiece> baggagePieces)
        {
            if (baggagePieces == null)
                return Array.Empty<BaggagePiece>();

            // Materializing once avoids enumerating a lazy sequence twice.
            var baggageArray = baggagePieces as BaggagePiece[] ?? baggagePieces.ToArray();
            if (baggageArray.Length <= 1)
                return baggageArray.ToArray();

            return
                baggageArray
                    .Where(x => !x.IsZero && !x.Restriction.IsZero)
                    .ToArray();
        }

        /// <summary>
        /// Starts with an empty array rather than null, which AddBaggagePiece relies on when it
        /// reads BaggagePieces.
        /// </summary>
        public BaggageAllowance()
        {
            IsMissed = false;
            BaggagePieces = Array.Empty<BaggagePiece>();
        }

        /// <summary>
		/// Массив мест багажа
		/// </summary>
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public BaggagePiece[] BaggagePieces { get; set; }

        /// <summary>
        /// Багаж отсуствует
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public bool IsMissed { get; set; }

        /// <summary>
        /// Мест багажа нет или все нормы равны нулю
        /// </summary>
        [JsonIgnore]
        public bool IsZero =>
            !(BaggagePieces != null
              && BaggagePieces.Length != 0)
            || BaggagePieces.All(x => x == null || x.IsZero);

        /// <summary>
        /// Мест багажа нет или количество мест у всех неизвестно
        /// </summary>
        [JsonIgnore]
        public bool IsUnknown =>
            (BaggagePieces?.Length ?? 0) == 0
            || BaggagePieces.All(x => x.NumberOfPlaces < 0);

        /// <summary>
        /// Null when there are no pieces or any restriction is unknown; otherwise each piece's
        /// MaxWeightKg is added once, whatever its NumberOfPlaces, so pieces of 23 and 10 kg give
        /// 33.
        /// </summary>
        [JsonIgnore]
        public decimal? Kilograms =>
            BaggagePieces == null || BaggagePieces.Length == 0 ? null :
                BaggagePieces.Any(x => x.Restriction.IsUnknown)
                ? null : BaggagePieces.Sum(x => x.Restriction.MaxWeightKg);

        /// <summary>
        /// Pieces without a BagDescriptionType are listed first, joined with "+", then pieces that
        /// have one follow after "; ".
        /// </summary>
        public string ToHumanString()
        {
            if (BaggagePieces == null || BaggagePieces.Length == 0)
                return "unknown";

            var unset =
                BaggagePieces?.Where(x => !x.BagDescriptionType.HasValue).ToArray() ??
                new[] { new BaggagePiece(0, BaggageMeasureType.Places, BaggagePieceRestriction.Zero, null) };
            var set = BaggagePieces?.Where(x => x.BagDescriptionType.HasValue).ToArray() ?? Array.Empty<BaggagePiece>();

            // With no described pieces the result is only the standard list.
            if (set.Length == 0)
                return string.Join("+", unset.Select(x => x.ToString())) ?? "";

            var strStandard = string.Join("+", unset.Select(x => x.ToString()));
            // When every piece is described, strStandard is empty and the "; " separator is left
            // out, so the text starts with the described list.
            return strStandard + (string.IsNullOrWhiteSpace(strStandard) ? "" : "; ") + string.Join("+", set.Select(x => x.ToString()));
        }

        /// <summary>
        /// The ⊗ mark is appended whenever IsMissed is set, both after the piece list and after
        /// "unknown".
        /// </summary>
        public override string ToString()
        {
            return BaggagePieces?.Length > 0
                ? string.Join("+", BaggagePieces.Select(x => x.ToString())) + (IsMissed ? "⊗" : null)
                : "unknown" + (IsMissed ? "⊗" : null);
        }

        /// <summary>
        /// Pieces are merged per MeasureType: place counts are summed, the restriction comes from
        /// the piece with the largest MaxWeightKg and the description from the first piece. For
        /// example, 1 place of 23 kg and 2 places of 32 kg become 3 places at 32 kg. Groups are
        /// joined with "&lt;br /&gt;+".
        /// </summary>
        public string ToHtmlString(DataContext context, string operatingCarrier)
        {
            return BaggagePieces?.Length > 0
                ? string.Join("<br />+", BaggagePieces
                    .GroupBy(x => x.MeasureType)
                    .Select(x =>
                    {
                        var piece = new BaggagePiece(x.Sum(y => y.NumberOfPlaces),
                            x.Key,
                            x
                                .OrderByDescending(y => y.Restriction?.MaxWeightKg)
                                .FirstOrDefault()
                                ?.Restriction,
                            x.FirstOrDefault()?.BagDescriptionType);
                        return piece.ToHtmlString();
                    }))
                : "Unknown".Localize();
        }


        /// <summary>
        /// Uses the same per-MeasureType merge as ToHtmlString but renders each merged piece with
        /// ToCodedString(context).
        /// </summary>
        public string ToCodedString(DataContext context, string operatingCarrier)
        {
            return BaggagePieces?.Length > 0
                ? string.Join("<br />+", BaggagePieces
                    .GroupBy(x => x.MeasureType)
                    .Select(x =>
                    {
                        var piece = new BaggagePiece(
                            x.Sum(y => y.NumberOfPlaces),
                            x.Key,
                            x.OrderByDescending(y => y.Restriction?.MaxWeightKg).FirstOrDefault()?.Restriction,
                            x.FirstOrDefault()?.BagDescriptionType);
                        return piece.ToCodedString(context);
                    }))
                : "Unknown".Localize();
        }

        /// <summary>
        /// A null item is ignored. A piece matching an existing one by Same bumps that piece's
        /// count, unless its restriction is zero. Any other piece is appended and the array is
        /// filtered again.
        /// </summary>
        public void AddBaggagePiece(BaggagePiece item)
        {
            if (item == null)
                return;

            var baggage = BaggagePieces.FirstOrDefault(x => x.Same(item));
            if (baggage != null)
            {
                // The matched piece object itself is changed, so other allowances holding the same
                // object see the new count.
                if (!baggage.Restriction.IsZero)
                    baggage.NumberOfPlaces ++;
            } else
            {
                // Refiltering after the append means adding a real piece to a lone zero piece
                // drops the zero one.
                BaggagePieces = FilterZero(BaggagePieces.Concat(new []{ item }).ToArray());
            }
        }

        /// <summary>
        /// Always returns a new allowance with IsMissed false. With null or empty others, the own
        /// pieces are simply refiltered.
        /// </summary>
        public BaggageAllowance Add(IEnumerable<BaggageAllowance> others)
        {
            var othersArray = others as BaggageAllowance[] ?? others?.ToArray();
            if (othersArray == null || othersArray.Length == 0)
                return new BaggageAllowance(BaggagePieces);

            return new BaggageAllowance(BaggagePieces.Concat(othersArray.SelectMany(x => x.BaggagePieces)));
        }

        /// <summary>
        /// Yields null only when neither side has a piece array; a missing side is treated as
        /// empty. The result never carries IsMissed.
        /// </summary>
        public static BaggageAllowance operator +(BaggageAllowance a, BaggageAllowance b)
        {
            if (a?.BaggagePieces == null && b?.BaggagePieces == null) return null;
            if (a?.BaggagePieces == null) return new BaggageAllowance(b.BaggagePieces);
            if (b?.BaggagePieces == null) return new BaggageAllowance(a.BaggagePieces);
            return new BaggageAllowance(a.BaggagePieces.Concat(b.BaggagePieces));
        }

        /// <summary>
        /// Against null, only an unknown allowance counts as the same. Otherwise IsMissed must
        /// match and the arrays must be the same reference, or of equal length with every own piece
        /// matching some other piece by Same. Order is ignored, and only this side is checked, so
        /// [A, A] matches [A, B].
        /// </summary>
        public bool Same(BaggageAllowance other)
        {
            return other == null
                ? IsUnknown
                : IsMissed == other.IsMissed
                  && (BaggagePieces == other.BaggagePieces ||
                      BaggagePieces != null && BaggagePieces.Length == other.BaggagePieces?.Length &&
                      BaggagePieces.All(x => other.BaggagePieces.Any(x.Same)));
        }

        /// <summary>
        /// Plain text joins pieces with "; ". HTML output wraps the same list between the history
        /// helper's LineStart and LineEnd calls.
        /// </summary>
        public virtual string ToString(bool useHtml)
        {
            if (!useHtml)
                return BaggagePieces?.Length > 0
                    ? string.Join("; ", BaggagePieces.Select(x => x.ToString(useHtml)))
                    : "No info";

            var sb = new StringBuilder();
            HistoryHtmlStringBuilderHelper.LineStart(sb);
            if (BaggagePieces?.Length > 0)
            {
                for (var i = 0; i < BaggagePieces.Length; i++)
                {
                    // A separator goes before every piece except the first.
                    if (i > 0) 
                        sb.Append("; ");

                    var baggagePiece = BaggagePieces[i];
                    sb.Append(baggagePiece.ToString(useHtml));
                }
            }
            else
            {
                sb.Append("No info");
            }

            HistoryHtmlStringBuilderHelper.LineEnd(sb);

            return sb.ToString();
        }
    }

    public static class BaggageAllowanceHelper
    {
        /// <summary>
        /// Starts from an empty allowance and skips null items. The IsMissed values of the inputs
        /// are not carried into the sum, because + builds new allowances.
        /// </summary>
        public static BaggageAllowance Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, BaggageAllowance> selector)
        {
            var result = new BaggageAllowance();

            if (source == null || selector == null)
                return result;

            foreach (var item in source)
            {
                if (item == null)
                    continue;

                var ba = selector(item);
                result += ba;
            }

            result ??= new BaggageAllowance();

            return result;
        }

        /// <summary>
        /// Reference-equal collections match. A null collection equals an empty one in either
        /// direction. Otherwise the lengths must be equal and every source allowance must match
        /// some other allowance by Same.
        /// </summary>
        public static bool Same(this IEnumerable<BaggageAllowance> source, IEnumerable<BaggageAllowance> other)
        {
            if (ReferenceEquals(source, other))
                return true;

            var otherArray = other as BaggageAllowance[] ?? other?.ToArray();
            if (source == null 
                && otherArray.Length == 0)
                return true;

            if (source == null)
                return false;

            var sourceArray = source as BaggageAllowance[] ?? source.ToArray();
            if (sourceArray.Length == 0 && other == null)
                return true;

            if (other == null)
                return false;

            return sourceArray.Length == otherArray.Length &&
                (sourceArray.Length == 0 ||
                 sourceArray.All(x => otherArray.Any(x.Same)));
        }
    }

    /// <summary>
    /// Equality requires the same runtime type and IsMissed, both piece arrays null or both empty,
    /// or equal length with each piece of x equal to some piece of y.
    /// </summary>
    public class BaggageAllowanceComparer : IEqualityComparer<BaggageAllowance>
    {
        public bool Equals(BaggageAllowance x, BaggageAllowance y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (ReferenceEquals(x, null)) return false;
            if (ReferenceEquals(y, null)) return false;
            if (x.GetType() != y.GetType()) return false;
            if (x.IsMissed != y.IsMissed) return false;
            if (x.BaggagePieces == null && y.BaggagePieces == null)
                return true;
            if (x.BaggagePieces == null)
                return false;
            if (y.BaggagePieces == null)
                return false;
            if (!x.BaggagePieces.Any() && !y.BaggagePieces.Any())
                return true;

            return 
                x.BaggagePieces.Length == y.BaggagePieces.Length &&
                x.BaggagePieces.All(xb => y.BaggagePieces.Any(yb => yb.Equals(xb)));
        }

        public int GetHashCode(BaggageAllowance obj)
        {
            if (obj == null)
                return 0;
            unchecked
            {
                var hash = 17;
                hash = hash * 31 + obj.IsMissed.GetHashCode();
                if (obj.BaggagePieces != null)
                {
                    var piecesHash = 0;
                    // XOR makes the pieces hash independent of their order, which fits Equals
                    // ignoring order; null pieces add nothing.
                    foreach (var baggagePiece in obj.BaggagePieces)
                    {
                        if (baggagePiece != null)
                        {
                            // ReSharper disable once NonReadonlyMemberInGetHashCode
                            piecesHash = piecesHash ^ baggagePiece.GetHashCode();
                        }
                    }

                    hash = hash * 31 + piecesHash;
                }

                return hash;
            }
        }

        /// <summary>
        /// Lazily creates one shared comparer instance for Default.
        /// </summary>
        private static readonly Lazy<BaggageAllowanceComparer> _lazyDefault = new ();
        public static BaggageAllowanceComparer Default => _lazyDefault.Value;
    }
}
