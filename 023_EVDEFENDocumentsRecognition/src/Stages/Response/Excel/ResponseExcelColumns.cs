/*
 * Holds the literal header texts of the response Excel sheet, so editing a value renames that
 * column wherever the constant is used.
 */
namespace EVDEFEN.Documents.Recognition.Stages.Response.Excel
{
    public static class ResponseExcelColumns
    {
        #region Public constants

        public const string InvoiceDate   = "Check invoice date"; 
        public const string InvoiceNumber = "Check No.";
        public const string Carrier       = "Carrier";
        public const string TicketNumber  = "Ticket number";
        public const string PNR           = "PNR";
        public const string Passenger     = "Pax name";
        public const string Net           = "Amount";
        public const string Currency      = "Currency";
        public const string ControlNumber = "Check number";

        #endregion Public constants
    }
}
