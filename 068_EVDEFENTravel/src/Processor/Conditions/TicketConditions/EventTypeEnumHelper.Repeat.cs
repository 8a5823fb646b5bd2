/*
 * Extension giving an English label for a TicketEventTypeEnum value, with fixed phrases for two
 * members and the enum name for the rest.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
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

      return value.ToString();
    }
  }
}
