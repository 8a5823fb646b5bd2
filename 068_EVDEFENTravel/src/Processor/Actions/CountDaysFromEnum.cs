/*
 * Starting point for counting days: the processing date or the last travel date.
 */
namespace EVDEFEN.Travel.Processor.Actions;

public enum CountDaysFromEnum
{
    ProcessingDate,

    LastTravelDate,
}
