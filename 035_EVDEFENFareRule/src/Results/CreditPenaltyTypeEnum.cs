/*
 * Holds a single credit penalty kind, NonRefundable, as its zero value.
 */
namespace EVDEFEN.FareRule.Results;

public enum CreditPenaltyTypeEnum
{
    NonRefundable
}
