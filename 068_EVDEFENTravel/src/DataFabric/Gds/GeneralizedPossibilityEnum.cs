using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// None is zero, so an unset value carries the invalid-request label. WithLoss is hidden from
/// lists.
/// </summary>
public enum GeneralizedPossibilityEnum
{
    [Description(@"Некорректный запрос")]
    None,
    [Description(@"Возможен с потерями"), Browsable(false)]
    WithLoss,
    [Description(@"Полный вариант")]
    Full,
    // the names below are used by callers in this tree: no, yes and paid are none, full and with loss
    No = None,
    Yes = Full,
    Paid = WithLoss,
}
