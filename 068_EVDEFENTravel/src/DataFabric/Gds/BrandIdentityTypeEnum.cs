using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// How a brand is identified: by carrier brand code or by tier.
/// </summary>
public enum BrandIdentityTypeEnum
{
    [Description(@"Код бренда перевозчика")]
    BrandCode,

    [Description("Уровень транспортной услуги (Brand Tier)")]
    BrandTier,
    // the names below are used by callers in this tree
    TierBased = 2,
    BrandedLowCost = 3,
}
