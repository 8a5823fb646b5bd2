/*
 * Choice of session handling after work ends: leave it, shut it down, or reopen it.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public enum HousekeepingPolicyEnum
{
    NoHousekeeping,
    Shutdown,
    ReopenSession
}
