/*
 * Session end choices (none, shutdown, reopen), each carrying Russian display text in a
 * DescriptionAttribute.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

public enum HousekeepingPolicyEnum
{
    [Description("Без обработки по окончании")]
    NoHousekeeping,

    [Description("Завершить сессию")]
    Shutdown,

    [Description("Перезапустить сессию")]
    ReopenSession,
}
