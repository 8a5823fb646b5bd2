/*
 * Gives each back-office ticket mismatch type a readable label.
 */
namespace EVDEFEN.Travel.DataFabric
{
    public static class BackofficeTicketMismatchTypeEnumHelper
    {
        /// <summary>
        /// Any value without its own arm falls back to its enum name, or to its number when the
        /// value is undefined.
        /// </summary>
        public static string ToHumanString(this BackofficeTicketMismatchTypeEnum value) => value switch
        {
            BackofficeTicketMismatchTypeEnum.NotFoundInBackoffice => "Not found in back office",
            BackofficeTicketMismatchTypeEnum.Pnr => "PNR",
            BackofficeTicketMismatchTypeEnum.Fare => "Fare",
            BackofficeTicketMismatchTypeEnum.Taxes => "Taxes",
            BackofficeTicketMismatchTypeEnum.Total => "Total",
            _ => value.ToString()
        };
    }
}
