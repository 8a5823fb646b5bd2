using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Flags with NoSpecificError as zero, so HasFlag on it is true for every value.
/// </summary>
[Flags]
public enum GdsErrorEnum
{
    [Description("Не указана")]
    NoSpecificError = 0,

    [Description("Запрещено постороннее использование")]
    CarrierUseProhibited = 1 << 0,
    [Description("Все PQ заблокированы фильтром")]
    AllBlockedByFilter = 1 << 1,
    [Description("Ошибка рассматривается как информация")]
    ThreatErrorAsInfo = 1 << 2,
    [Description("Лучший вариант уже найден")]
    BestPriceAlready = 1 << 3,
    [Description("Нет ответа от ГДС")]
    NoGdsAnswer = 1 << 4,
    [Description("Нет цены")]
    NoPrice = 1 << 5,
    [Description("Цена со сбором за ПТС")]
    PricePtcSeparately = 1 << 6,
    // the names below are used by callers in this tree
    Price_Valuation_Error = 128,
    No_error = 256,
    CarrierProhibit = 512,
    EmptyCosts = 1024,
    Unknown = 2048,
    NoFares = 4096,
    None = 8192,
    NoError = 16384,
}
