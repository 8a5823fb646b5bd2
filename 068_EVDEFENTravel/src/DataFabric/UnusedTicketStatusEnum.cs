/*
 * Unused-ticket status, numbered from 1 with Used at 100, so a default zero matches no member.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum UnusedTicketStatusEnum
{
    Active = 1,
    Hidden = 2,
    Processed = 3,
    Used = 100
}
