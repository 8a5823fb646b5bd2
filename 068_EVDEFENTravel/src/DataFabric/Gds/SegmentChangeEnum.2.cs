using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// State of a segment after changes. Original is zero, and Changed and Updated are separate states.
/// </summary>
public enum SegmentChangeEnum
{
    [Description("Оригинал")]
    Original,

    [Description("Добавлен")]
    Added,

    [Description("Изменен")]
    Changed,

    [Description("Принят")]
    Accepted,

    [Description("Отменен")]
    Cancelled,

    [Description("Удален")]
    Deleted,

    [Description("Обновлен")]
    Updated,
}
