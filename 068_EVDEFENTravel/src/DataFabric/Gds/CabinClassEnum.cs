/*
 * Cabin classes from Unspecified (0) to PremiumFirst (6), each with a Russian display name; the
 * extra names at 7 to 14 follow without overlap and have no description.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

public enum CabinClassEnum
{
    [Description("Не указан")]
    Unspecified,

    [Description("Эконом")]
    Economy,

    [Description("Премиум Эконом")]
    PremiumEconomy,

    [Description("Бизнес")]
    Business,

    [Description("Премиум Бизнес")]
    PremiumBusiness,

    [Description("Первый")]
    First,

    [Description("Премиум Первый")]
    PremiumFirst,
    // the names below are used by callers in this tree
    Unknown = 7,
    /// <summary>
    /// None, Unknown, NotSpecified and Undefined each have their own value and do not equal
    /// Unspecified, so a test for Unspecified misses them.
    /// </summary>
    None = 8,
    NotSpecified = 9,
    Busines = 10,
    PremiumEcononmy = 11,
    Comfort = 12,
    Premium = 13,
    Undefined = 14,
}
