/*
 * Kinds of configuration value; the last five names are aliases sharing the numeric value of
 * earlier members.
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
    Double,
    Password,
    ShortString,
    Json,
    Html,
    TimeSpan,
    Boolean = Bool,
    Interval = TimeSpan,
    Number = Integer,
    ChatId = TelegramChatId,
    StringType = String
}
