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
    Card,
    // the names below are used by callers in this tree
    CA = 3,
    XP = 4,
}
