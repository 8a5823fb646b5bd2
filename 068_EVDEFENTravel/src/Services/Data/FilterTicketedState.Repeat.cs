/*
 * Ticketed-state filter, from NoMatter 0 through EMD 4.
 */
namespace EVDEFEN.Travel.Services.Data;

public enum FilterTicketedState
{
    NoMatter = 0,
    Yes = 1,
    No = 2,
    Partial = 3,
    EMD = 4
}
