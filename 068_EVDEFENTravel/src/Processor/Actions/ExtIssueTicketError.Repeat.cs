/*
 * Outcomes of a ticket issue attempt. NoError is zero, the default, and the other sixteen members
 * name specific problems or next steps.
 */
namespace EVDEFEN.Travel.Processor.Actions;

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
    TryCreditCardAuthCode,
    PricingError,
    ReenterCommission,
    TryToRemoveCommission,
    ItineraryProblem
}
