/*
 * Names four geographic relations: From, To, FromTo and Between.
 */
namespace EVDEFEN.FareRule.Parser;

public enum GeoDirectionEnum
{
    From,
    To,
    FromTo,
    Between
}
