/*
 * Defines the ways a ticket validity date can be compared, together with an English label for each
 * choice.
 */
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public enum TicketValidityDateCompareOperationEnum
    {
        Expired,
        MoreThan,
        LessThan,
        Today,
    }

    public static class TicketValidityDateCompareOperationEnumHelper
    {
        /// <summary>
        /// Expired and Today return full sentences, while MoreThan and LessThan return short
        /// phrases. An undefined value falls back to the enum's own ToString text.
        /// </summary>
        public static string ToHumanString(this TicketValidityDateCompareOperationEnum value)
        {
            switch (value)
            {
                case TicketValidityDateCompareOperationEnum.Expired:
                    return "Ticket has already expired.";
                case TicketValidityDateCompareOperationEnum.MoreThan:
                    return "More than";
                case TicketValidityDateCompareOperationEnum.LessThan:
                    return "Less than";
                case TicketValidityDateCompareOperationEnum.Today:
                    return "Ticket validity expires today.";

                default:
                    return value.ToString();
            }
        }
    }
}
