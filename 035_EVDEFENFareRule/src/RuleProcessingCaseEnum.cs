namespace EVDEFEN.FareRule
{
	/// <summary>
	/// Values are implicit, counting from 0. Inserting or reordering members changes stored
	/// numbers.
	/// </summary>
	public enum RuleProcessingCaseEnum
	{
		InappropriateCouponStatus,
		PartlyUsed,
		RulesReadingProblem,
		Exchanged,
		FareCompCombination,
		MultiPenalty,
		PenaltyExceedFare,
		MultiCurrency,
		PercentagePenalty,
		CreditUse,
		CalculatedPenalty,
		RefundServiceFee,
		PossibleNoShow,
		MultiResult,
		IncompleteFareComponentResults,
		// the names below are used by callers in this tree
		ExceptionDuringProcessing = 15,
	}
}
