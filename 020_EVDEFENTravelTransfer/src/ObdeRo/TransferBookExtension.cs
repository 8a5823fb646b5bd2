/*
 * Writes invoice and booking-item records for a transfer booking in the back-office database, and
 * looks up existing CRS PNR bookings. CreateTicketInvoice drives the main path: it checks the lock
 * and the quotation, rebuilds the quotation's lines from the tickets, allocates a new invoice id,
 * records that id as a booking item through BookingItemStateUpdate, and registers a payment for
 * postpayment lines. GetCrsPnrBooking returns a booking id or a negative code instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;
using BrivoLio;
using Serilog;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using System.Data.SqlClient;
using System.Data;

namespace EVDEFEN.Travel.Transfer.ObdeRo
{
    public static class TransferBookExtension
    {
        /// <summary>
        /// Shortcut with no transaction and the item marked as changed.
        /// </summary>
        public static void BookingItemStateUpdate(this TransferBook transferBook, DataContext context, int bookingItemId, BookingItemType bookingItemType)
        {
            BookingItemStateUpdate(transferBook, context, null, bookingItemId, bookingItemType, true);
        }

        public static void BookingItemStateUpdate(this TransferBook transferBook, DataContext context, System.Data.Common.DbTransaction tran, int bookingItemId, BookingItemType bookingItemType, bool changed)
        {
            // Runs zBookingItemStateUpdate with state id 0 and the change stamped with
            // BackOfficeNow and the session's unique id. The cancel and inactivate flags are
            // false, with date 1900-01-01 and an empty user.
            using (var cmd = transferBook.Session.Connector.GetOpenedConnection(context)
                .SP(tran, "[dbo].[zBookingItemStateUpdate]")
                .Parameter("@bookingitemstateid", 0)
                .Parameter("@bookingitemid", bookingItemId)
                .Parameter("@itemtype", (int)bookingItemType)
                .Parameter("@bookingid", transferBook.Id)
                .Parameter("@itemchanged", changed)
                .Parameter("@itemchangeddatetime", DateTimeHelper.BackOfficeNow)
                .Parameter("@itemchangedby", transferBook.Session.UniqueId)
                .Parameter("@itemcancelled", false)
                .Parameter("@itemcancelleddatetime", new DateTime(1900, 1, 1))
                .Parameter("@itemcancelledby", "")
                .Parameter("@iteminactivated", false)
                .Parameter("@iteminactivateddatetime", new DateTime(1900, 1, 1))
                .Parameter("@iteminactivatedby", ""))
            {
                Object id = cmd.ExecuteReturnParam(System.Data.DbType.Int32);
            }
        }

        public static int CreateTicketInvoice(this GdsBooking booking, DataContext context, TgAgency agent, TransferSession session, TransferBook lockedBook, int quotationNo, List<TransferTicket> ticketList)
        {
            // A missing book, or one without a lock, stops the run before anything is read or
            // written.
            if (lockedBook == null || !lockedBook.HasLock)
            {
                throw new ApplicationException("Booking is not locked.");
            }

            Invhead invhead = Invhead.Get(context, quotationNo);
            if (invhead == null)
                throw new ApplicationException(string.Format("Invhead with invoiceno {0} does not found", quotationNo));

            // A quotation with lines and a non-zero Multino has already been invoiced and is
            // refused. This check runs before the ticket count check, so it wins even for an empty
            // ticket list.
            if (invhead.Invlines != null && invhead.Invlines.Count > 0)
            {
                if (invhead.Multino.HasValue && invhead.Multino.Value != 0)
                {
                    throw new ApplicationException(string.Format("FATAL: Cannot change already invoiced quotation. Invoice {0} issued by {1} {2:yyyy-MM-dd HH:mm}.", invhead.Multino.Value, ExtUser.GetExtUser(context, invhead.IssueUID).Name, invhead.Issuedate));
                }
            }

            if (ticketList.Count == 0)
                throw new ApplicationException("No tickets to connect to invoice");

            // Lines left on a quotation that was never invoiced are deleted in the database and
            // cleared in memory. The ticket lines below then replace them instead of adding to
            // them.
            if (invhead.Invlines != null && invhead.Invlines.Count > 0)
            {
                Log.ForContext(typeof(TransferBookExtension)).Warning("Invhead with invoiceno {InvoiceNo} is not empty. All exists invlines will be deleted",
                    quotationNo);

                using (var cmd = session.Connector.GetOpenedConnection(context)
                    .Command("DELETE FROM invline WHERE invoiceno=@invoiceno")
                    .Parameter("@invoiceno", invhead.Invoiceno))
                {
                    cmd.ExecuteNonQuery();
                }

                invhead.Invlines.Clear();
            }

            // Payment terms come from the quotation's agency.
            invhead.CreateTicketLines(context, agent, session, lockedBook, booking, ticketList, invhead.GetAgency(context).PaymentTermDays);

            // Re-read so the postpayment lines below reflect what CreateTicketLines stored.
            invhead = Invhead.Get(context, quotationNo);

            // The new invoice id is recorded as an Invoice booking item on the locked book and is
            // also the method's return value.
            int newInvoiceId = lockedBook.GetNewInvoiceId(context, quotationNo);
            lockedBook.BookingItemStateUpdate(context, newInvoiceId, BookingItemType.Invoice);

            Log.ForContext(typeof(TransferBookExtension)).Information("Created invoice (multino): {MultiNo}. Booking: {BookId}. Quotation(invoiceno): {InvoiceNo}.",
                newInvoiceId, lockedBook.Id, quotationNo);

            var invlines = invhead.Invlines.Where(l => l.Paytype == (byte)PaymentType.Postpayment).OrderBy(l => l.Sequence);
            if (invlines != null && invlines.Count() > 0)
            {
                decimal amount = invlines.Sum(l => l.Net + l.VATCost);

                string linenos = "UCCF:";
                foreach (Invline l in invlines)
                {
                    linenos += string.Format(" {0}", l.Sequence);
                }

                // The receipt is registered as a direct payment with an empty description.
                PaymentType pt = PaymentType.DirectPayment;
                string description = "";

                int receiptNo = lockedBook.GetNewReceiptId(context, quotationNo, amount, (int)pt, linenos, description, 9);

                Log.ForContext(typeof(TransferBookExtension)).Information("Registered payment receiptNo:{ReceiptNo}. Booking: {BookingId}. Quotation(invoiceno): {InvoiceNo}. InvoiceNo(multino): {MultiNo}",
                    receiptNo, lockedBook.Id, quotationNo, newInvoiceId);
            }

            return newInvoiceId;
        }

        /// <summary>
        /// Returns -1 when no future-departure row exists for the PNR or the query fails (the error
        /// is logged), and 0 when the row has no booking. Returns -2 when the row was last changed
        /// more than 360 days ago, and otherwise the booking id.
        /// </summary>
        internal static int GetCrsPnrBooking(BrivoLio.DataContext context, string pnr)
        {
            int id = -1;
            try
            {
                using (var conn = (BackofficeAppConnector.Default as TransferConnector).GetOpenedConnection(context))
                {
                    using (var cmd = conn.Command("select Booking, Changed FROM crspnr WHERE PNR=@pnr AND DepartureDate>GETDATE()")
                        .Parameter("@pnr", pnr))
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            // Only the first row is read, and the query has no ordering.
                            if (reader.Read())
                            {
                                if (!reader.IsDBNull(0))
                                    id = reader.GetInt32(0);
                                else
                                    id = 0;

                                DateTime? changed = !reader.IsDBNull(1) ? reader.GetDateTime(1) : (DateTime?)null;
                                // For example, a Changed value 400 days before BackOfficeNow
                                // overrides the found id with -2, while a null Changed keeps it.
                                if (changed.HasValue && DateTimeHelper.BackOfficeNow.Subtract(changed.Value).TotalDays > 360)
                                {
                                    Log.ForContext(typeof(TransferBookExtension)).Warning("CRSPNR has record for PNR {Pnr} with last change on {Changed}. Reuse it for new booking",
                                        pnr, changed.Value);

                                    id = -2;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.ForContext(typeof(TransferBookExtension)).Error(ex, "GetCrsPnrBooking");
            }

            return id;
        }
    }
}
