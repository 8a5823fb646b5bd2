/*
 * Flags giving reasons why GDS pricing failed or was handled specially. Every nonzero value is a
 * single power of two, from 1 up to 16777216, so reasons can be combined with bitwise or and
 * tested one by one.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// NoSpecificError is 0, so HasFlag(NoSpecificError) is true for every value; test for it with
/// equality instead.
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
    /// <summary>
    /// No_error, None and NoError are separate bits, not the zero NoSpecificError, so a value
    /// holding one of them is not equal to NoSpecificError.
    /// </summary>
    No_error = 256,
    CarrierProhibit = 512,
    EmptyCosts = 1024,
    Unknown = 2048,
    NoFares = 4096,
    None = 8192,
    NoError = 16384,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    ArealdyBooked_LowestFare = BestPriceAlready,
    DisaponedRemark = 32768,
    InfinityTicketingFee = 65536,
    MixedCabin = 131072,
    /// <summary>
    /// Like the other aliases here, this reuses an existing bit rather than adding one, so setting
    /// NoFaresCreated is the same as setting NoFares (4096).
    /// </summary>
    NoFaresCreated = NoFares,
    PTCSEPARATELY = PricePtcSeparately,
    PriceOnRequired = 262144,
    PriceValidatingCarriersSeparatelyEnabled = 524288,
    TitanStyleAutoPricingNotPossible = 1048576,
    Undefined = NoSpecificError,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    PricingError = Price_Valuation_Error,
    GDS_UnknownReason = Unknown,
    Error = 2097152,
    BaggageChangesPrice = 4194304,
    GDS_RunPriceWithExistingBaggageConditions = 8388608,
    GDS_UnableToProcessModifyingWithNoSelling = 16777216,
}
