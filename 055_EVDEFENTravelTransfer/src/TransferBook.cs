using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// A booking of the Transfer back office opened by a logged-on session. Opening it takes the
    /// back office's booking lock for the session (the "bookinglock" table), as Transfer itself
    /// does for a user who has the booking open; Dispose releases it. A booking that another user
    /// has open cannot be opened: TransferBookingLockedException names that user.
    /// </summary>
    public class TransferBook : IDisposable
    {
        private bool _isDisposed;

        /// <summary>Opens an existing booking.</summary>
        internal TransferBook(DataContext context, int bookingId, TransferSession session)
        {
            Session = session;
            Id = bookingId;
            var conn = session.Connector.GetOpenedConnection(context);
            using (DbCommand cmd = conn.Command("SELECT Company FROM book WITH(NOLOCK) WHERE Booking=@booking").Parameter("@booking", bookingId))
            {
                var company = cmd.ExecuteScalar();
                if (company == null)
                    throw new ApplicationException($"Booking {bookingId} not exists in the Transfer system.");
                Company = company == DBNull.Value ? null : company.ToString();
            }
            Lock(context);
        }

        /// <summary>Creates a new booking for the account and client and opens it.</summary>
        internal TransferBook(DataContext context, TransferSession session, string accountnum, string company, int memberno,
            string clientName, string clientAddress, string clientPhone, string clientFax, string remarks, string email)
        {
            Session = session;
            Company = company;
            var conn = session.Connector.GetOpenedConnection(context);
            var now = DateTimeHelper.BackOfficeNow;
            using (DbCommand cmd = conn.Command(@"INSERT INTO book (Accountnum, Company, Memberno, Name, Address, Phone, Fax, Remarks, Email, Created, CreateUID, Changed, ChangeUID)
OUTPUT INSERTED.Booking
VALUES (@accountnum, @company, @memberno, @name, @address, @phone, @fax, @remarks, @email, @now, @uid, @now, @uid)")
                       .Parameter("@accountnum", accountnum ?? "")
                       .Parameter("@company", company ?? "")
                       .Parameter("@memberno", memberno)
                       .Parameter("@name", clientName ?? "")
                       .Parameter("@address", clientAddress ?? "")
                       .Parameter("@phone", clientPhone ?? "")
                       .Parameter("@fax", clientFax ?? "")
                       .Parameter("@remarks", remarks ?? "")
                       .Parameter("@email", email ?? "")
                       .Parameter("@now", now)
                       .Parameter("@uid", session.Connector.TravelstoreUser))
            {
                Id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            Log.ForContext<TransferBook>().Information("New Transfer booking {BookingId} for account {Accountnum}", Id, accountnum);
            BookingItemStateUpdate(conn, null, Id, BookingItemType.Book, true);
            Lock(context);
        }

        public TransferSession Session { get; }
        public int Id { get; }
        public string Company { get; }
        public bool HasLock { get; private set; }

        /// <summary>
        /// Takes the booking lock for this session; throws TransferBookingLockedException when
        /// another user holds it. A lock of this session's own user is taken over.
        /// </summary>
        private void Lock(DataContext context)
        {
            if (!Session.IsBookFree(context, Id, out var error))
            {
                var conn = Session.Connector.GetOpenedConnection(context);
                string lockUid;
                using (DbCommand cmd = conn.Command(@"SELECT [UserTable].[uid]
FROM [UserTable] INNER JOIN [bookinglock] ON [bookinglock].[session] = [UserTable].[session]
WHERE [bookinglock].[booking]=@booking").Parameter("@booking", Id))
                    lockUid = cmd.ExecuteScalar()?.ToString();
                throw new TransferBookingLockedException(Id, lockUid, $"Booking {Id} is locked in Transfer. {error}");
            }

            var connection = Session.Connector.GetOpenedConnection(context);
            using (DbCommand cmd = connection.Command(@"DELETE FROM [bookinglock] WHERE [booking]=@booking;
INSERT INTO [bookinglock] ([booking], [session]) VALUES (@booking, @session)")
                       .Parameter("@booking", Id)
                       .Parameter("@session", Session.Id))
            {
                cmd.ExecuteNonQuery();
            }
            HasLock = true;
            BookLockGuard.ClearGuard(context, Id);
        }

        private void Unlock(DataContext context)
        {
            if (!HasLock) return;
            var connection = Session.Connector.GetOpenedConnection(context);
            using (DbCommand cmd = connection.Command("DELETE FROM [bookinglock] WHERE [booking]=@booking AND [session]=@session")
                       .Parameter("@booking", Id)
                       .Parameter("@session", Session.Id))
            {
                cmd.ExecuteNonQuery();
            }
            HasLock = false;
        }

        /// <summary>
        /// Writes a booking item state row (booking, order, order line, invoice) through the back
        /// office's procedure, inside the caller's transaction when one is given.
        /// </summary>
        public void BookingItemStateUpdate(DbConnection conn, DbTransaction tran, int bookingItemId, BookingItemType bookingItemType, bool changed)
        {
            using (var cmd = conn.SP(tran, "[dbo].[zBookingItemStateUpdate]")
                       .Parameter("@bookingitemstateid", 0)
                       .Parameter("@bookingitemid", bookingItemId)
                       .Parameter("@itemtype", (int)bookingItemType)
                       .Parameter("@bookingid", Id)
                       .Parameter("@itemchanged", changed)
                       .Parameter("@itemchangeddatetime", DateTimeHelper.BackOfficeNow)
                       .Parameter("@itemchangedby", Session.UniqueId)
                       .Parameter("@itemcancelled", false)
                       .Parameter("@itemcancelleddatetime", new DateTime(1900, 1, 1))
                       .Parameter("@itemcancelledby", "")
                       .Parameter("@iteminactivated", false)
                       .Parameter("@iteminactivateddatetime", new DateTime(1900, 1, 1))
                       .Parameter("@iteminactivatedby", ""))
            {
                cmd.ExecuteReturnParam(DbType.Int32);
            }
        }

        /// <summary>
        /// The first order (quotation) of the booking, by order number, that has a line whose
        /// product starts with productPrefix; orders already invoiced count only with
        /// includeInvoiced. Null when there is none.
        /// </summary>
        public Invhead GetFirstQuotation(DataContext context, string productPrefix, bool includeInvoiced)
        {
            return Invhead.GetInvheads(context, Id.ToString())
                .Where(h => includeInvoiced || h.Invno.GetValueOrDefault() == 0)
                .Where(h => string.IsNullOrEmpty(productPrefix) || h.Invlines.Any(l => l.Product != null && l.Product.StartsWith(productPrefix, StringComparison.OrdinalIgnoreCase)))
                .OrderBy(h => h.Invoiceno)
                .FirstOrDefault();
        }

        /// <summary>
        /// Adds a new empty order (quotation) to the booking, with the booking's account, company and
        /// client, and returns its number.
        /// </summary>
        public int CreateNewOrder(DataContext context)
        {
            var conn = Session.Connector.GetOpenedConnection(context);
            var now = DateTimeHelper.BackOfficeNow;
            int orderNo;
            using (DbCommand cmd = conn.Command(@"INSERT INTO Invhead (Booking, Company, Accountnum, Memberno, Name, Address, Phone, Fax, Remarks, Created, CreateUID, Changed, ChangeUID)
OUTPUT INSERTED.Invoiceno
SELECT Booking, Company, Accountnum, Memberno, Name, Address, Phone, Fax, Remarks, @now, @uid, @now, @uid FROM book WHERE Booking=@booking")
                       .Parameter("@booking", Id)
                       .Parameter("@now", now)
                       .Parameter("@uid", Session.Connector.TravelstoreUser))
            {
                var res = cmd.ExecuteScalar();
                if (res == null || res == DBNull.Value)
                    throw new ApplicationException($"Cannot create a new order for booking {Id}.");
                orderNo = Convert.ToInt32(res);
            }
            BookingItemStateUpdate(conn, null, orderNo, BookingItemType.InvHead, true);
            return orderNo;
        }

        /// <summary>
        /// Issues the order as an invoice: gives it the next invoice number and the issue date and
        /// user, and returns the invoice number.
        /// </summary>
        public int GetNewInvoiceId(DataContext context, int quotationNo)
        {
            var conn = Session.Connector.GetOpenedConnection(context);
            using (var tran = conn.BeginTransaction())
            {
                int invoiceNo;
                using (DbCommand cmd = conn.Command(tran, @"UPDATE Invhead
SET Invno = (SELECT ISNULL(MAX(Invno), 0) + 1 FROM Invhead WITH(UPDLOCK, HOLDLOCK)), Issuedate=@now, IssueUID=@uid, Changed=@now, ChangeUID=@uid
WHERE Invoiceno=@invoiceno AND Booking=@booking AND ISNULL(Invno, 0) = 0;
SELECT Invno FROM Invhead WHERE Invoiceno=@invoiceno AND Booking=@booking")
                           .Parameter("@invoiceno", quotationNo)
                           .Parameter("@booking", Id)
                           .Parameter("@now", DateTimeHelper.BackOfficeNow)
                           .Parameter("@uid", Session.Connector.TravelstoreUser))
                {
                    var res = cmd.ExecuteScalar();
                    if (res == null || res == DBNull.Value)
                        throw new ApplicationException($"Cannot issue invoice for order {quotationNo} of booking {Id}.");
                    invoiceNo = Convert.ToInt32(res);
                }
                tran.Commit();
                return invoiceNo;
            }
        }

        /// <summary>
        /// Registers a card payment (receipt) on the order and returns the receipt id; a negative
        /// value is the back office's error code.
        /// </summary>
        public int GetNewReceiptId(DataContext context, int orderId, decimal sum, int cardType, string text, string cardNumber, int paymentType)
        {
            var conn = Session.Connector.GetOpenedConnection(context);
            using (DbCommand cmd = conn.Command(@"INSERT INTO Payments (Booking, Invoiceno, Date, Amount, Type, CardType, Text, CardNumber, Company, Created, CreateUID)
OUTPUT INSERTED.ID
SELECT @booking, Invoiceno, @now, @amount, @type, @cardtype, @text, @cardnumber, Company, @now, @uid FROM Invhead WHERE Invoiceno=@invoiceno AND Booking=@booking")
                       .Parameter("@booking", Id)
                       .Parameter("@invoiceno", orderId)
                       .Parameter("@now", DateTimeHelper.BackOfficeNow)
                       .Parameter("@amount", sum)
                       .Parameter("@type", paymentType)
                       .Parameter("@cardtype", cardType)
                       .Parameter("@text", text ?? "")
                       .Parameter("@cardnumber", cardNumber ?? "")
                       .Parameter("@uid", Session.Connector.TravelstoreUser))
            {
                var res = cmd.ExecuteScalar();
                return res == null || res == DBNull.Value ? -1 : Convert.ToInt32(res);
            }
        }

        /// <summary>
        /// Links a PNR of the given reservation system to the booking (the CRSPNR table) and puts it
        /// into the booking's PNR field when that is empty.
        /// </summary>
        public void AttachPNR(DataContext context, string pnr, string crs)
        {
            var conn = Session.Connector.GetOpenedConnection(context);
            using (DbCommand cmd = conn.Command(@"INSERT INTO CRSPNR (Booking, PNR, CRS, Created) VALUES (@booking, @pnr, @crs, @now);
UPDATE book SET Option3=@pnr WHERE Booking=@booking AND ISNULL(Option3, '') = ''")
                       .Parameter("@booking", Id)
                       .Parameter("@pnr", pnr)
                       .Parameter("@crs", crs ?? "")
                       .Parameter("@now", DateTimeHelper.BackOfficeNow))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Sets the booking's departure date and destination.</summary>
        public void SetDestination(DataContext context, DateTime departureDate, string destination)
        {
            var conn = Session.Connector.GetOpenedConnection(context);
            using (DbCommand cmd = conn.Command("UPDATE book SET Departuredate=@departure, Destination=@destination WHERE Booking=@booking")
                       .Parameter("@booking", Id)
                       .Parameter("@departure", departureDate)
                       .Parameter("@destination", destination ?? ""))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The PNRs held in the booking's PNR field; empty when there are none.</summary>
        public static string[] GetBookPnrs(DataContext context, string bookingId)
        {
            var connector = BackofficeAppConnector.Default as TransferConnector
                            ?? throw new ApplicationException("TransferConnector is not configured.");
            return connector.GetPnrsByBackofficeId(context, bookingId).ToArray();
        }

        public void Dispose()
        {
            if (_isDisposed) return;
            _isDisposed = true;
            try
            {
                using (var context = new DataContext())
                    Unlock(context);
            }
            catch (Exception ex)
            {
                Log.ForContext<TransferBook>().Error(ex, "Cannot release the lock of booking {BookingId}", Id);
            }
        }
    }
}
