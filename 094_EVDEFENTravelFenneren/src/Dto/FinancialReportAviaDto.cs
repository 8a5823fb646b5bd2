/*
 * Carries one row of the financial report as text, one property per column.
 */
namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// One row of the financial report.
    /// </summary>
    public class FinancialReportAviaDto
    {
        /// <summary>
        /// Every field, including amounts and percentages, is a string, so any parsing or
        /// arithmetic falls to the code that reads the row.
        /// </summary>
        public string airline_number { get; set; }
        public string base_cash_amount { get; set; }
        public string base_credit_amount { get; set; }
        public string commission_amount { get; set; }
        public string commission_percentage { get; set; }
        public string coupons_not_used { get; set; }
        public string penalty_amount { get; set; }
        public string tax_on_commission { get; set; }
        public string ticket_check_digit { get; set; }
        public string ticket_number { get; set; }
        public string total_tax_amount { get; set; }
        /// <summary>
        /// The casing differs from the fields above; with default serializer settings these
        /// property names are written out exactly as they stand.
        /// </summary>
        public string Currency_Code { get; set; }
        public string Issue_Date { get; set; }
        public string Net_Pay { get; set; }
        public string Operator_Fee { get; set; }
        public string Payment_Type { get; set; }
        public string Operator_Net_Pay { get; set; }
        public string PNR { get; set; }
        public string TYPE { get; set; }
        public string CC_FEES { get; set; }
    }
}
