/*
 * Journey purpose codes stored in a byte and numbered from 1, so a default zero matches no member.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum JourneyCodeEnum : byte
{
    Business = 1,
    Pleasure = 2,
    Charter = 3
}
