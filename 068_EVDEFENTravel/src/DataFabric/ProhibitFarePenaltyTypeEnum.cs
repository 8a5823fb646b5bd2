namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Which fare penalties pricing forbids. Both is zero and so the default.
/// </summary>
public enum ProhibitFarePenaltyTypeEnum
{
    Both,
    Refund,
    Change,
    // the names below are used by callers in this tree
    Refundable = 3,
    Changeable = 4,
    Noop = 5,
    EitherOr = 6,
    Penalty = 7,
    RefundableOnly = 8,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    NonRefundableNotExchangeable = Both,
    DontCalculate = 9,
    CalculateByPricingCurrency = 10,
    CalculateByFareBasisCurrency = 11,
}
