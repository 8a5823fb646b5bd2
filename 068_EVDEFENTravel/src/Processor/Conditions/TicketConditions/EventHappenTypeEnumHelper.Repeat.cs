/*
 * Extension that turns a TicketEventHappenedTypeEnum value into an English label for display, with
 * fixed phrases for three members.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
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
      }

      // Any other member falls back to its enum name.
      return value.ToString();
    }
  }
}
