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
}
