/*
 * Kinds of booking improvement: rebooking, a better price, or a split.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum ImprovementEnum
{
    Rebook,
    BetterPrice,
    Split
}
