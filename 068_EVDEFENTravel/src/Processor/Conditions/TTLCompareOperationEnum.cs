/*
 * TTL test: later, earlier, already expired, or today.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum TTLCompareOperationEnum
{
    Later,

    Earlier,

    Expired,

    Today,
}
