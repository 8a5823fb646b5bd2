namespace EVDEFEN.Travel.Processor.Tax;

/// <summary>
/// Nonrefundable is 0, so a tax whose refund state is never set reads as Nonrefundable.
/// </summary>
public enum TaxRefundableEnum
{
	Nonrefundable,

	Refundable,

	NonrefundableAsFare
}
