/*
 * Turns each RuleProcessingCaseEnum value into a readable sentence. Any value without a case,
 * including a combined or undefined number, falls back to the enum's own name.
 */
namespace EVDEFEN.FareRule
{
	public static class RuleProcessingCaseEnumHelper
	{
		/// <summary>
		/// A short sentence naming the case, for history and reports; a value without a case prints
		/// as its enum name.
		/// </summary>
		public static string ToHumanString(this RuleProcessingCaseEnum v)
		{
			// Each case returns at once, so there is no fall-through or break.
			switch (v)
			{
				case RuleProcessingCaseEnum.InappropriateCouponStatus:
					return "A coupon has a status that does not allow processing";
				case RuleProcessingCaseEnum.PartlyUsed:
					return "The ticket is partly used";
				case RuleProcessingCaseEnum.RulesReadingProblem:
					return "The fare rules could not be read";
				case RuleProcessingCaseEnum.Exchanged:
					return "The ticket was exchanged";
				case RuleProcessingCaseEnum.FareCompCombination:
					return "The fare components combine rules that are not processed together";
				case RuleProcessingCaseEnum.MultiPenalty:
					return "Several penalties apply";
				case RuleProcessingCaseEnum.PenaltyExceedFare:
					return "The penalty exceeds the fare";
				case RuleProcessingCaseEnum.MultiCurrency:
					return "The amounts are in several currencies";
				case RuleProcessingCaseEnum.PercentagePenalty:
					return "The penalty is a percentage";
				case RuleProcessingCaseEnum.CreditUse:
					return "The fare can only be used as a credit";
				case RuleProcessingCaseEnum.CalculatedPenalty:
					return "The penalty has to be calculated";
				case RuleProcessingCaseEnum.RefundServiceFee:
					return "A refund service fee applies";
				case RuleProcessingCaseEnum.PossibleNoShow:
					return "The passenger may have been a no-show";
				case RuleProcessingCaseEnum.MultiResult:
					return "The rules give several results";
				case RuleProcessingCaseEnum.IncompleteFareComponentResults:
					return "Not every fare component has a result";
				case RuleProcessingCaseEnum.ExceptionDuringProcessing:
					return "An error occurred while processing the rules";
			}

			// Reached for any value not listed above; ToString gives the member name, or the
			// number when no member matches.
			return v.ToString();
		}
	}
}
