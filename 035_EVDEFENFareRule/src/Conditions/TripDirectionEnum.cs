/*
 * Names five trip direction categories; Outbound is the default zero value.
 */
namespace EVDEFEN.FareRule.Conditions;

public enum TripDirectionEnum
{
    Outbound,
    Inbound,
    Domestic,
    International,
    NoInternational
}
