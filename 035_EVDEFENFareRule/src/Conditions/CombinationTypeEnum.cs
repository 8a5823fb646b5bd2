/*
 * Names six fare combination categories; None is the default zero value.
 */
namespace EVDEFEN.FareRule.Conditions;

public enum CombinationTypeEnum
{
    None,
    CombiningFares,
    DifferentTypes,
    RefundableAndNonRefundable,
    HalfRoundtrip,
    DifferentBrands
}
