/*
 * Active-state filter choice, from NoMatter 0 through CompletedWithItinerary 5.
 */
namespace EVDEFEN.Travel.Services.Data;

public enum FilterActiveState
{
    NoMatter = 0,
    Yes = 1,
    No = 2,
    CompletedWithNoItinerary = 3,
    Disabled = 4,
    CompletedWithItinerary = 5
}
