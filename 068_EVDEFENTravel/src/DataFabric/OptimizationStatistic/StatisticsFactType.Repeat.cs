/*
 * Byte-backed statistics fact kind with values 0 to 3.
 */
namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic;

public enum StatisticsFactType : byte
{
    Optimization = 0,
    Reservation = 1,
    Ticket = 2,
    ProcessingHistory = 3
}
