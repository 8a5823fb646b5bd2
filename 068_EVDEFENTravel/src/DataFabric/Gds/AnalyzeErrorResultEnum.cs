using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Bit flags with OK as zero, so HasFlag(OK) is always true; test single bits instead. Break is
/// 1|2|4 = 7 and FreezeGDS adds TerminateSession, giving 23.
/// </summary>
[Flags]
public enum AnalyzeErrorResultEnum
{
    [Description("Хорошо")]
    OK = 0,

    [Description("Ошибка при выполнении запроса")]
    Error = 1 << 0,

    [Description("Не повторять запрос")]
    NoRepeat = 1 << 1,

    [Description("Не регистрировать запрос")]
    BreakProcessing = 1 << 2,

    [Description("Не анализировать текст запроса")]
    NoFurtherProcessing = 1 << 3,
    [Description("Закрыть сессию")]
    TerminateSession = 1 << 4,

    [Description("Нет данных о запрашиваемом объекте")]
    NoInfoInGds = 1 << 5,
    [Description("Ошибка синхронизации данных")]
    SimultaneousChanges = 1 << 6,
    [Description("Потерянное соединение")]
    BrokenConnection = 1 << 7,
    [Description("PNR больше не доступен")]
    ReopenPnr = 1 << 8,

    [Description("Обязательно закрыть сессию")]
    FreezeGDS = Error | NoRepeat | BreakProcessing | TerminateSession,
    [Description("Не продолжать обработку")]
    Break = Error | NoRepeat | BreakProcessing
}
