/*
 * Extension that turns a TicketEventHappenedTypeEnum value into an English label for display text,
 * with fixed phrases for three members.
 */
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public static class EventHappenTypeEnumHelper
{
    public static string ToHumanString(this TicketEventHappenedTypeEnum value)
    {
        switch (value)
        {
            case TicketEventHappenedTypeEnum.TripStarted:
                return "Original departure has commenced";
            case TicketEventHappenedTypeEnum.TicketWasIssued:   
                return "Ticket was issued";
            case TicketEventHappenedTypeEnum.TravelCompleted:
                return "Travel was completed";
            default:
                // Any other member, or an undefined numeric value, prints through Enum.ToString,
                // so a newly added member still yields text instead of an error.
                return value.ToString();
        }
    }
}
