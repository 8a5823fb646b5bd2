/*
 * Kinds of value a configuration entry can hold, such as cron schedules or problem filters.
 */
namespace EVDEFEN.Guard.Base;

public enum ConfigDataTypeEnum
{
    String,
    Bool,
    Cron,
    TimeOnly,
    ProblemFilter,
    Integer,
    Enum,
    TelegramChatId,
    Double
}
