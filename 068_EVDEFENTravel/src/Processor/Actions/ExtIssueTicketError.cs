namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// NoError is 0, so a default-initialised result reports success. The values are implicit, so
/// inserting a member renumbers every member after it.
/// </summary>
public enum ExtIssueTicketError
{
    NoError,
    RestartProcessing,
    SecureFlightInfoRequired,
    OtherIssuingCarrierRequired,
    WrongFOP,
    InsufficientFundsOnCard,
    ThresholdExceeded,
    NeedToUpdatePricing,
    UnspecifiedError,
    PartiallyCompleted,
    ZeroCommissionRequired,
    IssueByPaxType,
    TryCreditCardAuthCode, // in case when Backoffice can't determine reason why transaction was rejected, but assumes it can be caused CVV code input error, we ask for CC code just once
    PricingError, // in cases when we know that only full 30IG is enougn
    ReenterCommission,
    TryToRemoveCommission, // removal of commission entirely
    ItineraryProblem,
    // the names below are used by callers in this tree
    Auto = 17,
}
