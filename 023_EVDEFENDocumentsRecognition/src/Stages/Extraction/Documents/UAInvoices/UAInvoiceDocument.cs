/*
 * Invoice document holding number, date, reference number and amount fields plus a passenger list.
 * Merge combines a second extraction of the same invoice field by field, pairs up passengers, then
 * calls Normalize. Normalize cleans every value and can make passenger nets sure when a sure total
 * matches their sum. State reports the document's own error or warning first, and otherwise the
 * highest state found among the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices
{
    public class UAInvoiceDocument : ExtractedDocument
    {
        public override ExtractedState State
        {
            get
            {
                if (base.State != ExtractedState.Success)
                    return base.State;

                // Starts at 0 and keeps the largest numeric ExtractedState seen, so the answer
                // follows the enum's declared order rather than a fixed priority.
                var sum = 0;

                if (Number.State > (ExtractedState)sum)
                    sum = (int)Number.State;

                if (Date.State > (ExtractedState)sum)
                    sum = (int)Date.State;

                if (ReferenceNumber.State > (ExtractedState)sum)
                    sum = (int)ReferenceNumber.State;

                if (Amount.State > (ExtractedState)sum)
                    sum = (int)Amount.State;

                // Only the ticket number, full name and net of each passenger are checked.
                foreach (var passenger in Passengers)
                {
                    if (passenger.TicketNo.State > (ExtractedState)sum)
                        sum = (int)passenger.TicketNo.State;

                    if (passenger.FullName.State > (ExtractedState)sum)
                        sum = (int)passenger.FullName.State;

                    if (passenger.Net.State > (ExtractedState)sum)
                        sum = (int)passenger.Net.State;
                }

                return (ExtractedState)sum;
            }
        }

        public ExtractedValue Number { get; set; } = new ExtractedValue();

        public ExtractedValue Date { get; set; } = new ExtractedValue();

        public ExtractedReferenceNumber ReferenceNumber { get; set; } = new ExtractedReferenceNumber();

        public List<UAInvoicePassenger> Passengers { get; set; } = new List<UAInvoicePassenger>();

        public ExtractedAmount Amount { get; set; } = new ExtractedAmount();

        public override ExtractedDocument Merge(ExtractedDocument other)
        {
            // Merging another document type throws, naming the type that was passed.
            var invoice = other as UAInvoiceDocument;
            if (invoice == null)
                throw new Exception(other.GetType().Name + " document type is passed, UAInvoiceDocument is expected.");

            Number.Merge(invoice.Number);
            Date.Merge(invoice.Date);
            Amount.Merge(invoice.Amount);
            ReferenceNumber.Merge(invoice.ReferenceNumber);

            // Equal counts pair passengers by position, e.g. the second with the second.
            if (Passengers.Count == invoice.Passengers.Count)
            {
                for (var i = 0; i < Passengers.Count; i++)
                    Passengers[i].Merge(invoice.Passengers[i]);
            }
            else
            {
                // With different counts, the longer list wins. Each of its passengers merges with
                // the first one in the shorter list whose TicketNo compares equal with ==. The
                // shorter list's own entries are then discarded, and Passengers may become the
                // list taken from the other document.
                List<UAInvoicePassenger> basePassengers, altPassengers;
                if (Passengers.Count > invoice.Passengers.Count)
                {
                    basePassengers = Passengers;
                    altPassengers = invoice.Passengers;
                }
                else
                {
                    basePassengers = invoice.Passengers;
                    altPassengers = Passengers;
                }

                foreach (var basePassenger in basePassengers)
                {
                    var altPassenger = altPassengers.FirstOrDefault(n => n.TicketNo == basePassenger.TicketNo);
                    if (altPassenger != null)
                        basePassenger.Merge(altPassenger);
                }

                Passengers = basePassengers;
            }

            // Normalizing after every merge lets the amount check below see the merged values.
            Normalize();

            return this;
        }

        public override void Normalize()
        {
            Number.Normalize();
            Date.Normalize();
            Amount.Normalize();
            ReferenceNumber.Normalize();
            foreach (var passenger in Passengers)
                passenger.Normalize();

            // When the total is sure and equals the sum of the parseable passenger nets, every filled
            // net becomes sure, e.g. a total of 300 with nets of 100 and 200. Empty or unparseable
            // nets add nothing to the sum.
            if (Amount.Weight >= ExtractedValue.SureWeight)
            {
                var passengerPrice = 0M;
                foreach (var passenger in Passengers)
                {
                    if (!string.IsNullOrWhiteSpace(passenger.Net.Value))
                    {
                        if (decimal.TryParse(passenger.Net.Value, out var price))
                            passengerPrice += price;
                    }
                }

                // Any difference from the sum leaves every net at its current weight.
                if (decimal.Parse(Amount.Value) != passengerPrice)
                    return;

                // MarkAsSure also collapses each net to its first value.
                foreach (var passenger in Passengers)
                    if (!string.IsNullOrWhiteSpace(passenger.Net.Value))
                        passenger.Net.MarkAsSure();
            }
        }
    }
}
