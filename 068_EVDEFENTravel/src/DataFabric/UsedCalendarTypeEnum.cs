/*
 * Which calendar applies: none, the office's, the country's, or the main one; None is zero.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum UsedCalendarTypeEnum
{
    None,
    OfficeCalendar,
    CountryCalendar,
    Main
}
