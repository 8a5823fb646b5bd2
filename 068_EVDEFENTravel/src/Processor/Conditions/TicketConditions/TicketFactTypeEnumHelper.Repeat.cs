/*
 * Extension mapping a TicketFactTypeEnum value to an English label, with fixed phrases for five
 * members.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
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
      }

      // Members without a phrase fall back to their enum name, so a newly added member never
      // throws here.
      return value.ToString();
    }
  }
}
