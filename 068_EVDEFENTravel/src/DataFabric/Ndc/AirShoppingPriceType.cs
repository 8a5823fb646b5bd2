namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// Any is 0, so an unset price type reads as neither Public nor Private.
/// </summary>
public enum AirShoppingPriceType
{
    Any,

    Public,

    Private,
    // the names below are used by callers in this tree
    Q = 3,
    PrivateNegotiatedFare = 4,
    SimplifiedPricing = 5,
    Undefined = 6,
    Published = 7,
    Net = 8,
    U = 9,
    Negotiated = 10,
    ALL = 11,
    PublishedPrice = 12,
    NotSet = 13,
    ChangeableFares = 14,
}
