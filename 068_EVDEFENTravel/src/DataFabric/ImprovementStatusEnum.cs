/*
 * Lifecycle of an improvement: active, missed, taken or unnecessary; Active is zero.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum ImprovementStatusEnum
{
    Active,
    Missed,
    Taken,
    Unnecessary
}
