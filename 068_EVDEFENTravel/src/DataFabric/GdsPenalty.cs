/*
 * Models one fare penalty rule as a category, a condition and a penalty type with an optional
 * money amount, renders it as an English sentence, and orders penalties by cost. Equality,
 * hashing, the comparison operators and the public comparer all funnel into the static Compare.
 * Compare maps each penalty to a single MoneyValue through PenaltyValue and compares only those
 * values, so category and condition never affect ordering or equality. Combine uses that ordering
 * to keep one penalty per category and condition pair. PenaltyOrderHelper supplies a separate
 * numeric weight for sorting by category and condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
	public class GdsPenalty : IComparable<GdsPenalty>, IComparable
	{
		[JsonConstructor]
		public GdsPenalty(PenaltyCategoryEnum penaltyCategory, PenaltyConditionEnum penaltyCondition, PenaltyTypeEnum penaltyType, MoneyValue value)
		{
			PenaltyCategory = penaltyCategory;
			PenaltyCondition = penaltyCondition;
            PenaltyType = penaltyType;
			Value = value;
		}

		public PenaltyCategoryEnum PenaltyCategory { get; }
        public PenaltyConditionEnum PenaltyCondition { get; }
		public PenaltyTypeEnum PenaltyType { get; }
        public MoneyValue Value { get; set; }

		public override string ToString()
		{
			// The sentence joins the category name with the DisplayPenaltyValue phrase, placed
			// before or after the condition wording; an unlisted condition value throws instead of
			// producing text.
			switch (PenaltyCondition)
			{
				case PenaltyConditionEnum.BeforeDeparture:
					return $"{PenaltyCategory} before departure {DisplayPenaltyValue()}.";
				case PenaltyConditionEnum.AfterDeparture:
					return $"{PenaltyCategory} after departure {DisplayPenaltyValue()}.";
				case PenaltyConditionEnum.BeforeDepartureNoShow:
					return $"{PenaltyCategory} {DisplayPenaltyValue()} if the first flight is no-show.";
				case PenaltyConditionEnum.AfterDepartureNoShow:
					return $"{PenaltyCategory} {DisplayPenaltyValue()} if any subsequent flight is no-show.";
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
		
		/// <summary>
		/// Returns the condition phrase alone, with the same wording that ToString embeds.
		/// </summary>
		public string DisplayPenaltyCondition()
		{
			switch (PenaltyCondition)
			{
				case PenaltyConditionEnum.BeforeDeparture:
					return "before departure";
				case PenaltyConditionEnum.AfterDeparture:
					return "after departure";
				case PenaltyConditionEnum.BeforeDepartureNoShow:
					return "if the first flight is no-show";
				case PenaltyConditionEnum.AfterDepartureNoShow:
					return "if any subsequent flight is no-show";
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public string DisplayPenaltyValue()
		{
			switch (PenaltyType)
			{
				case PenaltyTypeEnum.PossibleWithoutPenalty:
					return "is possible without penalty";
				case PenaltyTypeEnum.PossibleWithPenalty:
                    // A null Value yields the prefix with nothing after it, because concatenating
                    // a null string adds no text.
                    return "is possible with a penalty of " + Value?.ToMoneyString(MoneyStyles.CurrencyAfterAmount);
				case PenaltyTypeEnum.Impossible:
					return "is not possible";
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			if (obj.GetType() != GetType())
				return false;
			// Reached only for two distinct instances of the same runtime type. Equality then
			// means equal mapped money values, so a Change and a Refund penalty with the same
			// amount are Equal.
			return Compare(this, (GdsPenalty)obj) == 0;
		}

		public override int GetHashCode()
		{
			// Hash uses only the compared money value, so equal objects fall into the same bucket.
			return
                PenaltyValue(this).GetHashCode();
		}

		public int CompareTo(GdsPenalty other)
		{
			return Compare(this, other);
		}

		public static bool operator ==(GdsPenalty a, GdsPenalty b)
		{
			// Comparer<GdsPenalty>.Default calls CompareTo for two non-null operands and orders
			// null below any instance, so two null operands are equal here.
			return Comparer<GdsPenalty>.Default.Compare(a, b) == 0;
		}

		public static bool operator !=(GdsPenalty a, GdsPenalty b)
		{
			return Comparer<GdsPenalty>.Default.Compare(a, b) != 0;
		}

		public static bool operator <(GdsPenalty a, GdsPenalty b)
		{
			return Comparer<GdsPenalty>.Default.Compare(a, b) == -1;
		}

		public static bool operator >(GdsPenalty a, GdsPenalty b)
		{
			return Comparer<GdsPenalty>.Default.Compare(a, b) == 1;
		}

		public static bool operator <=(GdsPenalty a, GdsPenalty b)
		{
			return Comparer<GdsPenalty>.Default.Compare(a, b) != 1;
		}

		public static bool operator >=(GdsPenalty a, GdsPenalty b)
		{
			return Comparer<GdsPenalty>.Default.Compare(a, b) != -1;
		}

		public int CompareTo(object obj)
		{
			// An argument that is not a GdsPenalty becomes null here, so it compares as smaller
			// and the result is 1.
			return CompareTo(obj as GdsPenalty);
        }

        public static int Compare(GdsPenalty x, GdsPenalty y)
		{
			if (ReferenceEquals(x, y))
                return 0;
			// Null sorts below every penalty; two nulls are already caught by the reference check
			// above.
			if (y is null)
                return 1;
			if (x is null)
                return -1;

            // Only the mapped money values take part, so category, condition and the raw type are
            // ignored beyond what PenaltyValue makes of them.
            MoneyValue xValue = PenaltyValue(x);
			MoneyValue yValue = PenaltyValue(y);
			
			return Comparer<MoneyValue>.Default.Compare(xValue, yValue);
		}
        
		/// <summary>
		/// Returns the highest penalty for each category and condition.
		/// </summary>
		public static GdsPenalty[] Combine(IEnumerable<GdsPenalty> penalties)
		{
			if (penalties is null)
				return null;

			List<GdsPenalty> items = new List<GdsPenalty>();
			
			foreach (GdsPenalty penalty in penalties)
			{
				// Looks for an already kept penalty with the same category and condition; at most
				// one such item exists, because each pair is added only once or replaced.
				GdsPenalty item = items.FirstOrDefault(x => x.PenaltyCategory == penalty.PenaltyCategory && x.PenaltyCondition == penalty.PenaltyCondition);
				if (item == null)
				{
					items.Add(penalty);
				}
				else if (Compare(penalty, item) > 0)
				{
					// A penalty replaces the kept one only when it is strictly higher, so on a tie
					// the earlier penalty stays. The replacement is appended, so it moves to the
					// end of the result order.
					items.RemoveAll(x => ReferenceEquals(x, item));
					items.Add(penalty);
				}
			}

            // Both a null sequence and an empty one yield null, never an empty array.
            return items.Count == 0 ? null : items.ToArray();
		}
		
		internal static MoneyValue PenaltyValue(GdsPenalty gdsPenalty)
		{
			// Impossible maps to MoneyValue.PlusInfinity and a free change or refund to zero, both
			// fixed in EUR. A paid penalty maps to its own Value, or to MoneyValue.Empty when
			// Value is null.
			return gdsPenalty.PenaltyType switch
			{
				PenaltyTypeEnum.Impossible => MoneyValue.PlusInfinity("EUR"),
				PenaltyTypeEnum.PossibleWithoutPenalty => new MoneyValue(0, "EUR"),
				PenaltyTypeEnum.PossibleWithPenalty => gdsPenalty.Value ?? MoneyValue.Empty,
				_ => throw new ArgumentOutOfRangeException()
			};
		}
    }

	public sealed class PenaltyTypeValueRelationalComparer : Comparer<GdsPenalty>
	{
		public override int Compare(GdsPenalty x, GdsPenalty y)
		{
			// Exposes the static Compare as a Comparer instance for sorting and collection APIs.
			return GdsPenalty.Compare(x, y);
		}
	}

	public static class PenaltyOrderHelper
	{
		public static int OrderWeight(PenaltyCategoryEnum category, PenaltyConditionEnum condition)
		{
			// Category sets the hundreds and condition the units. For example, Refund with
			// AfterDepartureNoShow gives 200 + 12 = 212, and Change with BeforeDeparture gives
			// 101. Every Change weight (101 to 112) therefore sorts before every Refund weight;
			// unknown values throw.
			int weight = 0;

			switch (category)
			{
				case PenaltyCategoryEnum.Change:
					weight = 100;
					break;
				case PenaltyCategoryEnum.Refund:
					weight = 200;
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(category), category, null);
			}

			switch (condition)
			{
				case PenaltyConditionEnum.BeforeDeparture:
					weight += 1;
					break;
				case PenaltyConditionEnum.AfterDeparture:
					weight += 2;
					break;
				case PenaltyConditionEnum.BeforeDepartureNoShow:
					weight += 11;
					break;
				case PenaltyConditionEnum.AfterDepartureNoShow:
					weight += 12;
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(condition), condition, null);
			}

			return weight;
		}
	}
}
