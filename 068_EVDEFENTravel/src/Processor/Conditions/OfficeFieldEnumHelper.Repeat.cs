/*
 * Provides the English labels for office fields that OfficeCondition's DisplayName uses; any value
 * not listed falls back to its enum member name.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class OfficeFieldEnumHelper
    {
        public static string ToHumanString(this OfficeFieldEnum value)
        {
            switch (value)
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
