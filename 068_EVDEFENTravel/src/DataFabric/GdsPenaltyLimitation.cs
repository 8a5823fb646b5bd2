/*
 * Pairs an original penalty with a suggested one for the same category and condition, where either
 * side may be missing but not both, and describes the pair by that category and condition.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric
{
	public class GdsPenaltyLimitation
	{
		[JsonConstructor]
		public GdsPenaltyLimitation(GdsPenalty original, GdsPenalty suggested)
		{
			// Both null throws. When both are present they must agree on category and condition,
			// so the derived properties below are consistent.
			if (original is null && suggested is null)
				throw new ArgumentNullException();

			if (original != null && suggested != null)
			{
				if (original.PenaltyCategory != suggested.PenaltyCategory)
					throw new ApplicationException("Different penalty categories");
				if (original.PenaltyCondition != suggested.PenaltyCondition)
					throw new ApplicationException("Different penalty conditions");
			}

			Original = original;
			Suggested = suggested;
		}

		public GdsPenalty Original { get; }
		public GdsPenalty Suggested { get; }

		/// <summary>
		/// Falls back to Suggested when Original is null; the constructor guarantees that at least
		/// one of them is set.
		/// </summary>
		public PenaltyCategoryEnum PenaltyCategory => Original?.PenaltyCategory ?? Suggested.PenaltyCategory;
        public PenaltyConditionEnum PenaltyCondition => Original?.PenaltyCondition ?? Suggested.PenaltyCondition;

        public override string ToString()
		{
			switch (PenaltyCondition)
			{
				case PenaltyConditionEnum.BeforeDeparture:
					return $"{PenaltyCategory} before departure.";
				case PenaltyConditionEnum.AfterDeparture:
					return $"{PenaltyCategory} after departure.";
				case PenaltyConditionEnum.BeforeDepartureNoShow:
					return $"{PenaltyCategory} if the first flight is no-show.";
				case PenaltyConditionEnum.AfterDepartureNoShow:
					return $"{PenaltyCategory} if any subsequent flight is no-show.";
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
	}
}
