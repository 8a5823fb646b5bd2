/*
 * Extension that gives each TicketFactTypeEnum member the label shown to users, covering issue
 * date, departure date, return date, travel period and current time. Any other value falls back to
 * its enum name.
 */
using System.ComponentModel.DataAnnotations;
using ProtoBuf;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public static class TicketFactTypeEnumHelper
{
    public static string ToHumanString(this TicketFactTypeEnum value)
    {
        switch (value)
        {
            case TicketFactTypeEnum.TicketIssue:
                return "Date of issue";
            case TicketFactTypeEnum.TicketDeparture:
                return "Date of departure";
            case TicketFactTypeEnum.ReturnDate:
                return "Return date";
            case TicketFactTypeEnum.TravelPeriod:
                return "Travel period";
            case TicketFactTypeEnum.CurrentTime:
                return "Current time";
            default:
                // The fallback keeps the method total: a newly added member or a cast integer
                // still yields text instead of an exception.
                return value.ToString();
        }
    }
}
