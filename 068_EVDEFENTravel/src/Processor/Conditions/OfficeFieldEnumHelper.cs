/*
 * Gives OfficeFieldEnum values the captions used in OfficeCondition's DisplayName; values without
 * a case fall back to their enum name.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class OfficeFieldEnumHelper
    {
        public static string ToHumanString( this OfficeFieldEnum value )
        {
            switch( value )
            {
                case OfficeFieldEnum.CreatingOffice:
                    return "Creating office";
                case OfficeFieldEnum.TicketingOffice:
                    return "Ticketing office";
            }
            return value.ToString();
        }
    }
}
