using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Unknown is zero and so the default.
/// </summary>
public enum RefundStatusEnum
{
    [Description("Неизвестен")]
    Unknown,

    [Description("Возвращен")]
    Refunded,

    [Description("Аннулирован")]
    Cancelled,
    // the names below are used by callers in this tree
    Approved = 3,
    Wait = 4,
    Confirmed = 5,
    Empty = 6,
    New = 7,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    NotRefunded = 8,
    Processing = 9,
}
