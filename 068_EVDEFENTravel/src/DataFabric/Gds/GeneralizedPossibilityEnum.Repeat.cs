/*
 * Three-valued outcome: None 0, WithLoss 1, Full 2.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public enum GeneralizedPossibilityEnum
{
    None,
    WithLoss,
    Full
}
