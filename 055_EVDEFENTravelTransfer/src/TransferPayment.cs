/*
 * Represents one payment row, filled from the database by DBHelper.BindReaderWithObject, which
 * matches columns to members through their DatabaseField attributes. GetInvheadPayments reads
 * every column of the payments rows for a booking and quotation in id order and binds each row
 * into a new instance. The instance methods then resolve related data on demand: the booking comes
 * through the session, the user who recorded the payment is looked up once and cached, and a
 * display name for the payment type comes from GetPaymentName. GetPaymentName reads the
 * Paymenttype table first and, for card payment types, the CreditCard table.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
    public class TransferPayment
    {
        /// <summary>
        /// Kept as the raw integer column; IsTransfered reads any nonzero value as transferred.
        /// </summary>
        [DatabaseField("transfered")]
        private int _transfered;
        /// <summary>
        /// Filled by the first GetByUser call that finds a user.
        /// </summary>
        private ExtUser _byUser;

        [DatabaseField("id")]
        public int Id { get; set; }
        [DatabaseField("booking")]
        public int BookingId { get; set; }
        /// <summary>
        /// Not cached here, so each call goes to session.GetBook again.
        /// </summary>
        public TransferBook GetBooking(DataContext context, TransferSession session)
        {
            return session.GetBook(context, BookingId);
        }

        [DatabaseField("quotation")]
        public int QuotationId { get; set; }
        [DatabaseField("invoice")]
        public int InvoiceNo { get; set; }
        [DatabaseField("date")]
        public DateTime Date { get; set; }
        [DatabaseField("amount")]
        public decimal Amount { get; set; }
        [DatabaseField("recptno")]
        public int ReceiptNo { get; set; }
        /// <summary>
        /// Private, so it is only ever set through reader binding and read by GetByUser.
        /// </summary>
        [DatabaseField("uid")]
        private string ByUID { get; set; }
        public bool IsTransfered { get { return _transfered != 0; } }
        public ExtUser GetByUser(DataContext context)
        {
            // Only a non-null result is kept, so if GetExtUser returns null the next call looks
            // the user up again.
            return _byUser ?? (_byUser = ExtUser.GetExtUser(context, ByUID));
        }
        [DatabaseField("type")]
        public int? TypeId { get; set; }
        [DatabaseField("cardtype")]
        public int? CardType { get; set; }
        [DatabaseField("company")]
        public string Company { get; set; }
        public string GetPaymentType(DataContext context, TransferSession session)
        {
            // A null Company falls back to the booking's company, and a null CardType is passed as
            // 0. Without a TypeId the result is an empty string.
            return TypeId.HasValue ? GetPaymentName(context, Company ?? GetBooking(context, session).Company, TypeId.Value, CardType.GetValueOrDefault()) : "";
        }

        [DatabaseField("text")]
        public string Remarks { get; set; }
        /// <summary>
        /// Nulls print as empty, so TypeId 3 with no CardType gives "3|".
        /// </summary>
        public string GetCodedType()
        {
            return String.Format("{0}|{1}", TypeId, CardType);
        }

        /// <summary>
        /// Both queries use one connection. The first query yields the payment type name and a card
        /// flag. When that flag is 1, the second query looks up cardType and its name replaces the
        /// type name. Returns an empty string when no Paymenttype row matches.
        /// </summary>
        public static string GetPaymentName(DataContext context,string company, int paymentType, int cardType)
        {
            string type = "";
            bool isedc = false;
            using (var conn = (BackofficeAppConnector.Default as TransferConnector).GetOpenedConnection(context))
            {
                using (DbCommand cmd = conn.Command(
                    "SELECT [Name],[card] FROM [Paymenttype] WITH(NOLOCK) WHERE company=@company AND [paymenttype]=@paymenttype")
                    .Parameter("@company",company).
                    Parameter("@paymenttype", paymentType))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        type = reader.GetString(0);
                        // A card column of 1 marks a card payment type, which switches the name
                        // lookup over to CreditCard.
                        if (reader.GetInt32(1) == 1)
                            isedc = true;
                    }
                    reader.Close();
                }
                if (isedc)
                {
                    using (DbCommand cmd = conn.Command(
                           "SELECT [Name] FROM [CreditCard] WITH(NOLOCK) WHERE [Cardno]=@Cardno")                      
                        .Parameter("@Cardno",cardType))
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        // If no CreditCard row matches, the Paymenttype name read earlier is
                        // returned.
                        if (reader.Read())
                        {
                            type = reader.GetString(0);
                    }
                        reader.Close();
                    }
                }
            }
            return type;
        }

        /// <summary>
        /// Matches invno against the quotation column, not the invoice column.
        /// </summary>
        public static List<TransferPayment> GetInvheadPayments(DataContext context, int bookingid, int invno)
        {
            var payments = new List<TransferPayment>();
            // If the default connector is not a TransferConnector, conn is null, the using block
            // skips disposal and an empty list is returned.
            using (var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
            {
                if (conn != null)
                {
                    using (DbCommand cmd = conn.Command(
                        "SELECT * FROM payments WITH(NOLOCK) WHERE booking=@booking AND quotation=@quotation ORDER BY id")
                        .Parameter("@booking", bookingid).Parameter("@quotation", invno))
                    {
                        using (DbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                TransferPayment payment = new TransferPayment();
                                DBHelper.BindReaderWithObject(reader, payment);
                                payments.Add(payment);
                            }
                            reader.Close();
                        }
                    }
                }
            }
            return payments;
        }
    }
}
