/*
 * Byte-backed configuration owner kind: System 0, Public 1, Private 2.
 */
namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic;

public enum StatisticsConfigurationType : byte
{
    System = 0,
    Public = 1,
    Private = 2
}
