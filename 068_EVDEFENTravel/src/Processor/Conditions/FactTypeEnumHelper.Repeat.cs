/*
 * Maps each fact type to the label shown to users; values without a label of their own fall back
 * to the enum's ToString text.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public static class FactTypeEnumHelper
{
  public static string ToHumanString(this FactTypeEnum value)
  {
    switch (value)
    {
      case FactTypeEnum.CurrentTime: return "Current time";
      case FactTypeEnum.BookingDeparture: return "Original departure";
      case FactTypeEnum.NextSegmentDeparture: return "First coming flight segment";
      case FactTypeEnum.FirstScheduleChange: return "First coming schedule change";
      case FactTypeEnum.FirstNonHkSegment: return "First coming non-HK segment";
      case FactTypeEnum.ReturnTravel: return "Return travel";
      case FactTypeEnum.Ttl: return "Ticketing Time Limit";
      case FactTypeEnum.LastTicketIssued: return "Last reservation ticket was issued";
      case FactTypeEnum.TravelPeriod: return "Travel period for all of the segment";
      case FactTypeEnum.TravelPeriodOneSegment: return "Travel period for one of the segments";
      // Unlisted values, including numbers that name no member, reach this branch, so ToString
      // yields either the member name or the bare number.
      default: return value.ToString();
    }
  }
}
