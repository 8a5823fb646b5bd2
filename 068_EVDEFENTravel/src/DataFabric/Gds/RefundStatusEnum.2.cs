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
}
