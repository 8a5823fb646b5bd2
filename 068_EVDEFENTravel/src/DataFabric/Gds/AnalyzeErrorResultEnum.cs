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
    Break = Error | NoRepeat | BreakProcessing,
    // the names below are used by callers in this tree
    Ok = OK,
    RepeatWithoutError = 512,
    NoError = 1024,
    Normal = 2048,
    Incorrect = 4096,
    Stop = 8192,
    Done = OK,
    SpecialGdsCommand = 16384,
    ReturnNoErrorToApplication = 32768,
    TerminalFail = 65536,
    HandleError = 131072,
    NotError = 262144,
    StopEvaluation = 524288,
    PreventSessionReturn = 1048576,
    RepeatFunction = 2097152,
    IgnoreningError = 4194304,
    TrySelf = 8388608,
    RunOneAtaAttempt = 16777216,
    ChangeGds = 33554432,
    UndefinedError = 67108864,
    WarningError = 134217728,
    DisableEnhancedErrorHandling = 268435456,
    SignOff = 536870912,
    SessionLost = 1073741824,
    // the names below are used by callers in this tree
    // no code in this tree reads the flags below: they have no effect here
    RepeatLast = 0,
    StopRepeatChain = 0,
    PreStopAllTogether = 0,
    Sucess = 0,
    Continue = 0,
    WithInformation = 0,
    // the names below are used by callers in this tree
    Undefined = OK,
    Unknown = OK,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    Repeated = RepeatFunction,
    Retry = RepeatFunction,
    RepeatOnce = RepeatFunction,
    // no code in this tree reads the flag below: it has no effect here
    DataCacheExpired = 0,
}
