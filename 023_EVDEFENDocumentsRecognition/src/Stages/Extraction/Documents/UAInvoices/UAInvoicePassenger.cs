/*
 * Each field is merged or normalized by its own extracted value type, and the row only passes the
 * call on to its three fields in turn.
 */
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices
{
    /// <summary>
    /// One passenger row of an invoice: the ticket, the passenger's name and the net amount.
    /// </summary>
    public class UAInvoicePassenger
    {
        public ExtractedValue TicketNo { get; set; } = new ExtractedValue();

        public ExtractedPersonName FullName { get; set; } = new ExtractedPersonName();

        public ExtractedAmount Net { get; set; } = new ExtractedAmount();

        /// <summary>
        /// Changes this row in place, field by field, and returns this same object rather than a
        /// copy, so merges can be chained.
        /// </summary>
        public UAInvoicePassenger Merge(UAInvoicePassenger other)
        {
            TicketNo.Merge(other.TicketNo);
            FullName.Merge(other.FullName);
            Net.Merge(other.Net);

            return this;
        }

        /// <summary>
        /// The row adds no rule of its own here.
        /// </summary>
        public void Normalize()
        {
            TicketNo.Normalize();
            FullName.Normalize();
            Net.Normalize();
        }
    }
}
