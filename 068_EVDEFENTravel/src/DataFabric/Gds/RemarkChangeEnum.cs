using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// State of a remark after changes; Original is zero.
/// </summary>
public enum RemarkChangeEnum
{
    [Description("Оставлен")]
    Original,

    [Description("Добавлен")]
    Added,

    [Description("Удален")]
    Deleted,

    [Description("Измен╦н")]
    Updated,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    Unknown = 4,
}
