namespace EVDEFEN.Travel.Processor.Tax;

/// <summary>
/// Nonrefundable is 0, so a tax whose refund state is never set reads as Nonrefundable.
/// </summary>
public enum TaxRefundableEnum
{
	Nonrefundable,

	Refundable,

	NonrefundableAsFare,
	// the names below are used by callers in this tree
	NonRefundable = Nonrefundable,
	DependsOnFare = 3,
	Yes = 4,
	YesIfFareRefundable = 5,
	FareRefundableOnly = 6,
	FullRefundable = 7,
	No = 8,
	Deny = 9,
	Allow = 10,
}
