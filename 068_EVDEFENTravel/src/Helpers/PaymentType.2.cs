using System.ComponentModel;

namespace EVDEFEN.Travel.Helpers;

/// <summary>
/// Unknown is zero and so the default.
/// </summary>
public enum PaymentType
{
    [Description("???")]
    Unknown,

    [Description("Cash")]
    Cash,

    [Description("Card")]
    Card
}
