/*
 * Extension that turns a TicketEventTypeEnum value into an English label, with fixed phrases for
 * the two departure-related members.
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
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public static class EventTypeEnumHelper
{
    public static string ToHumanString(this TicketEventTypeEnum value)
    {
        switch (value)
        {
            case TicketEventTypeEnum.BookingDeparture:
                return "Original departure";
            case TicketEventTypeEnum.NextSegmentDeparture:
                return "First coming flight segment";
        }
        // The switch has no default branch, so every member not matched above reaches this line
        // and prints its enum name.
        return value.ToString();
    }
}
