/*
 * Carries one row of the aviation sales control as plain text: client, file, ticket and segments,
 * payment, invoice and process types, fares, taxes and commissions, with their document numbers
 * and dates. No member checks or converts anything, so every value reaches a reader exactly as it
 * was set, amounts and dates included.
 */
namespace EVDEFEN.Travel.Fenneren.Dto
{
    /// <summary>
    /// One row of the sales control.
    /// </summary>
    public class SalesControlAviaDto
    {
        public string Payment_Type { get; set; }
        public string Client { get; set; }
        public string File { get; set; }
        public string Segments { get; set; }
        public string Ticket { get; set; }
        public string Agency_Commission { get; set; }
        public string Air_Company { get; set; }
        public string Billing_Date { get; set; }
        public string Commission_Percentage { get; set; }
        public string Emission_Date { get; set; }
        public string Invoice_Type { get; set; }
        /// <summary>
        /// Net_Amount, like every amount, percentage and date field here, is a string, so parsing,
        /// culture and an empty value are left to the code that reads the row.
        /// </summary>
        public string Net_Amount { get; set; }
        public string Operator_Commission { get; set; }
        public string Process_Type { get; set; }
        public string Service_Code { get; set; }
        public string Ticket_Fare { get; set; }
        public string Ticket_Status { get; set; }
        public string Ticket_Tax { get; set; }
        public string Ticket_Type { get; set; }
        public string Aviacao_ID { get; set; }
        public string Commission_Doc_Date { get; set; }
        public string Commission_Doc_Number { get; set; }
        public string Commission_Total_Ticket { get; set; }
        public string Doc_Tax_Operator { get; set; }
        public string Doc_Type_Number { get; set; }
        public string Invoice_Amount_Commission { get; set; }
        public string Invoice_Service_Code { get; set; }
        public string Operator_Aviation_Tax { get; set; }
        public string PNR { get; set; }
        public string Amount_Tax_Operator_Invoiced { get; set; }
        public string Doc_Date_Tax_Operator { get; set; }
        public string Product { get; set; }
        public string Group_Cat_Client { get; set; }
    }
}
