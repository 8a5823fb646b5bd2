/*
 * Void period choice: the same day, or within one business day; SameDay is the zero default.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum VoidPeriodEnum
{
    SameDay,
    WithinOneBusinessDay
}
