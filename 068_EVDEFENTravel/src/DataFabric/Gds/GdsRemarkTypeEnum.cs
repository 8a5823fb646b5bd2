namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Unknown is first, so it is the value 0 that an unset remark type holds.
/// </summary>
public enum GdsRemarkTypeEnum
{
    Unknown,
    General,
    Historical,
    Confidential,
    Alpha,
    Invoice,
    ItineraryAndInvoice,
    Itinerary,
    MiniItinerary,
    // the names below are used by callers in this tree
    Other = 9,
    NonFareType = 10,
    Remark = 11,
    Intern = 12,
    GenInformation = 13,
    Financial = 14,
    Ticket = 15,
    Billing = 16,
    // used by 019 EVDEFEN.Travel.Ixtarel and 102 EVDEFEN.Travel.Sherpa
    Custom = 17,
    SSR = 18,
    // used by 015 EVDEFEN.SkyDesk.Chat (the add-remark form)
    None = Unknown,
    Rmt = 19,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    Common = General,
    CommonRemark = 20,
    Gds = 21,
    PNRSegment = 22,
    Vendor = 23,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    Basic = General,
    BasicRemark = General,
    HistoricalRemark = Historical,
    ConfidentialFormOfPayment = 24,
}
