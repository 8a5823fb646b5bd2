/*
 * Loads, matches and saves invoice header rows from the Invhead table together with their Invline
 * rows. The static Get and GetInvheads methods read rows by invoice number or by booking and bind
 * the columns onto the [DatabaseField] properties. They then load each header's lines on the same
 * connection. SaveInvheadWithInvlines writes the header through the updinvoice procedure, then
 * deletes, completes or saves each line and flags header and lines in the booking state, all
 * inside one transaction. PassTypeEqualsEx decides whether a ticket belongs to an invoice line by
 * passenger type, carrier code and, optionally, fare amount. The agency and payment sum are cached
 * per instance, and company currencies are cached in a static, lock-guarded dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;
using BrivoLio;

namespace EVDEFEN.Travel.Transfer
{
    public class Invhead
    {
        /// <summary>
        /// These patterns go to Regex.IsMatch, which searches anywhere in the input, so "ADT" also
        /// matches a longer passenger type that contains it. Only "^C.*" is anchored, and the "."
        /// in "IN." matches any single character.
        /// </summary>
        private static readonly string[] _adultPaxRegex = { "ADT", "VFR", "EMI" };
        private static readonly string[] _childPaxRegex = { "CHD", "CNN", "VNN", "^C.*" };
        private static readonly string[] _infantPaxRegex = { "IN.", "INF", "INN" };
        /// <summary>
        /// Guards every read and write of _companyCurrency. The dictionary is static, so it is
        /// shared across threads and instances.
        /// </summary>
        private static readonly object _companyCurrencyLock = new object();
        /// <summary>
        /// Keys are upper-cased company names and values are upper-cased currency codes. Entries
        /// are never removed for the life of the process.
        /// </summary>
        private static Dictionary<string, string> _companyCurrency = new Dictionary<string, string>();
        private TransferAgency _agency;
        /// <summary>
        /// Stays null until GetPaymentsSum runs. After that it is never recomputed on this
        /// instance.
        /// </summary>
        private decimal? _paymentsSum;
        /// <summary>
        /// Each code maps to its counterpart in both directions, including the "I"-suffixed forms.
        /// This lets a ticket on one code match a line on the other.
        /// </summary>
        private readonly Dictionary<string, string> carriersDub = new Dictionary<string, string> { { "D8", "DY" }, { "DY", "D8" }, { "D8I", "DYI" }, { "DYI", "D8I" } };

        /// <summary>
        /// Instances are created only by the static loaders. Invlines starts as an empty list, so a
        /// header without lines still has a list.
        /// </summary>
        private Invhead()
        {
            Invlines = new List<Invline>();
        }

        [DatabaseField]
        public int Invoiceno { get; set; }
        [DatabaseField]
        public int Booking { get; set; }
        [DatabaseField]
        public int? Multino { get; set; }
        [DatabaseField]
        public int? Multitype { get; set; }
        [DatabaseField]
        public DateTime? Issuedate { get; set; }
        [DatabaseField]
        public string IssueUID { get; set; }
        [DatabaseField]
        public DateTime? Created { get; set; }
        [DatabaseField]
        public string CreateUID { get; set; }
        [DatabaseField]
        public DateTime? Changed { get; set; }
        [DatabaseField]
        public string ChangeUID { get; set; }
        [DatabaseField]
        public DateTime? InOrder { get; set; }
        [DatabaseField]
        public string InOrderUID { get; set; }
        [DatabaseField]
        public int? Invno { get; set; }
        [DatabaseField]
        public decimal? Total { get; set; }
        [DatabaseField]
        public decimal? Vat1 { get; set; }
        [DatabaseField]
        public decimal? Vat2 { get; set; }
        [DatabaseField]
        public decimal? Vat3 { get; set; }
        [DatabaseField]
        public decimal? Vat4 { get; set; }
        [DatabaseField]
        public decimal? Vat5 { get; set; }
        [DatabaseField]
        public decimal? Vat6 { get; set; }
        [DatabaseField]
        public decimal? Vatsum { get; set; }
        [DatabaseField]
        public decimal? Net { get; set; }
        [DatabaseField]
        public decimal? Gross { get; set; }
        [DatabaseField]
        public decimal? Deposit { get; set; }
        [DatabaseField]
        public decimal? Balance { get; set; }
        [DatabaseField]
        public DateTime? PaymentDue { get; set; }
        [DatabaseField]
        public DateTime? Depositdue { get; set; }
        [DatabaseField]
        public int? Status { get; set; }
        [DatabaseField]
        public string Company { get; set; }
        [DatabaseField]
        public string Currency { get; set; }
        [DatabaseField]
        public string Accountnum { get; set; }

        /// <summary>
        /// The agency is fetched by Accountnum on the first call and cached. Later calls return
        /// that object even if Accountnum or the context has changed.
        /// </summary>
        public TransferAgency GetAgency(DataContext context)
        {
            if (_agency is null)
            {
                _agency = TransferAgency.Get(context, Accountnum);
            }
            return _agency;
        }

        [DatabaseField]
        public int? Memberno { get; set; }
        [DatabaseField]
        public string Name { get; set; }
        [DatabaseField]
        public string Address { get; set; }
        [DatabaseField]
        public string Phone { get; set; }
        [DatabaseField]
        public string Fax { get; set; }
        [DatabaseField]
        public string Remarks { get; set; }

        [DatabaseField]
        public string Option1 { get; set; }
        [DatabaseField]
        public string Option2 { get; set; }
        [DatabaseField]
        public string Option3 { get; set; }
        [DatabaseField]
        public string Option4 { get; set; }
        [DatabaseField]
        public string Option5 { get; set; }
        [DatabaseField]
        public string Option6 { get; set; }
        [DatabaseField]
        public string Option7 { get; set; }
        [DatabaseField]
        public string Option8 { get; set; }
        [DatabaseField]
        public string Option9 { get; set; }
        [DatabaseField]
        public string Option10 { get; set; }
        [DatabaseField]
        public string Option11 { get; set; }
        [DatabaseField]
        public string Option12 { get; set; }
        [DatabaseField]
        public string Option13 { get; set; }
        [DatabaseField]
        public string Option14 { get; set; }
        [DatabaseField]
        public string Option15 { get; set; }
        [DatabaseField]
        public string Option16 { get; set; }
        [DatabaseField]
        public string Option17 { get; set; }
        [DatabaseField]
        public string Option18 { get; set; }
        [DatabaseField]
        public string Option19 { get; set; }
        [DatabaseField]
        public string Option20 { get; set; }

        [DatabaseField]
        public int? ProjectID { get; set; }
        [DatabaseField]
        public int? AdmCodeID { get; set; }
        [DatabaseField]
        public string RequisitionNo { get; set; }
        [DatabaseField]
        public string CostCenter { get; set; }
        [DatabaseField]
        public string DeliveryNoteNum { get; set; }
        [DatabaseField]
        public string CCName { get; set; }
        [DatabaseField]
        public string CCNumber { get; set; }
        [DatabaseField]
        public string ExpiryDate { get; set; }
        [DatabaseField]
        public string EmployeeNo { get; set; }
        [DatabaseField]
        public string ProjectName { get; set; }
        [DatabaseField]
        public string AdministrationCode { get; set; }
        [DatabaseField]
        public short DirectBilling { get; set; }
        [DatabaseField]
        public short CorrectionInvoice { get; set; }
        [DatabaseField]
        public string Mobile { get; set; }
        [DatabaseField]
        public string InternalRemarks { get; set; }

        public List<Invline> Invlines { get; set; }

        /// <summary>
        /// The product prefix picks the group: "F" is adult, "CNN" is child and "INF" is infant. A
        /// line then matches if any pattern of that group matches the ticket's passenger type,
        /// ignoring case. Example: product "CNNSK" with passenger type "C05" matches through
        /// "^C.*". Both strings must be non-null, because StartsWith and Regex.IsMatch throw on
        /// null.
        /// </summary>
        private bool PassTypeEquals(string tixPassType, string invlineProduct)
        {
            var matches = (invlineProduct.StartsWith("F", StringComparison.OrdinalIgnoreCase) && _adultPaxRegex.Any(t => Regex.IsMatch(tixPassType, t, RegexOptions.IgnoreCase)))
            || (invlineProduct.StartsWith("CNN", StringComparison.OrdinalIgnoreCase) && _childPaxRegex.Any(t => Regex.IsMatch(tixPassType, t, RegexOptions.IgnoreCase)))
            || (invlineProduct.StartsWith("INF", StringComparison.OrdinalIgnoreCase) && _infantPaxRegex.Any(t => Regex.IsMatch(tixPassType, t, RegexOptions.IgnoreCase)));
            return matches;
        }

        /// <summary>
        /// Works in up to three stages, each run only if the previous one matched. Stage one is
        /// passenger type. Stage two, only when doubleBooks is set, is the carrier code. Stage
        /// three, only when usePaxCosts is also set, is the fare.
        /// </summary>
        public bool PassTypeEqualsEx(DataContext context, TransferTicket t, Invline invline, bool doubleBooks, bool usePaxCosts = true)
        {
            var matches = false;
            var tixPassType = t.PassengerType;
            matches = PassTypeEquals(tixPassType, invline.Product);
            if (matches && doubleBooks)
            {
                // The plain code and its "I" form are both tried, so internal product variants
                // such as "FSKI" match a ticket on "SK".
                var carrierCodes = new[] { t.CarrierCode, t.CarrierCode + "I" };

                // For "HR" tickets the codes are replaced by every coupon's carrier code from the
                // GDS ticket. No "I" variants are added in that case.
                if (carrierCodes[0] == "HR")
                {
                    Log.ForContext<Invhead>().Verbose("HR carrier detected");
                    var gdsTicket = ObjectFabric.GetObject<GdsTicket>(t.TicketNo, context, false, false, false, null);
                    carrierCodes = gdsTicket.Coupons.Select(c => c.CarrierCode).ToArray();
                    Log.ForContext<Invhead>().Debug("PassTypeEqualsEx. HR carrier detected. New carrier codes={CarrierCodes}", string.Join("; ", carrierCodes));
                }

                // The product's last two and last three characters are compared with the codes.
                // Example: carrier "SK" gives ["SK","SKI"], and product "FSKI" matches on "SKI".
                matches = carrierCodes.Contains(invline.Product.Right(2)) || carrierCodes.Contains(invline.Product.Right(3));
                // The counterpart mapping is tried only if some code has an entry in carriersDub.
                // Example: ticket "D8" and product "FDY" fail the direct check, but the mapped
                // codes ["DY","DYI"] contain "DY", so the line matches.
                if (!matches && carriersDub.Keys.Any(cd => carrierCodes.Contains(cd)))
                {
                    matches = carrierCodes.Select(x => carriersDub.GetValueOrDefault(x)).Where(x => x is not null).Contains(invline.Product.Right(2))
                              || carrierCodes.Select(x => carriersDub.GetValueOrDefault(x)).Where(x => x is not null).Contains(invline.Product.Right(3));
                }
                Log.ForContext<Invhead>().Debug("PassTypeEqualsEx. Result={Result} Product={Product}; carrierCodes={CarrierCodes}", matches, invline.Product, string.Join("; ", carrierCodes));
            }

            // Finds the first original price quote that covers this ticket's passenger index.
            // Unitcost is compared with the quote's equivalent fare amount, or with its base fare
            // amount when the equivalent fare is absent.
            if (matches && usePaxCosts && doubleBooks)
            {
                var ticket = t.GetTicketTiny(context);
                // The async booking lookup is run synchronously and blocks the calling thread.
                // When there is no ticket, the chain short-circuits to null before ticket.PaxIndex
                // is read.
                var gdsBooking = ticket == null ? null : AsyncHelpers.RunSync(() => ticket.GetGdsBookingAsync(context, System.Threading.CancellationToken.None));
                var pq = gdsBooking?.OriginalPQs?.FirstOrDefault(x => x.PaxIndexes.Contains(ticket.PaxIndex));
                matches = invline.Unitcost == (pq?.EquivFare?.Amount ?? pq?.BaseFare?.Amount);
            }

            return matches;
        }

        private void Save(DbConnection conn, DbTransaction tran, decimal dbVersion)
        {
            using (DbCommand cmd = conn.SP(tran, "[dbo].[updinvoice]")
                .Parameter("@invoiceno", Invoiceno)
                .Parameter("@changeuid", ChangeUID)
                .Parameter("@inorder", InOrder)
                .Parameter("@InorderUID", InOrderUID)
                .Parameter("@total", Total)
                .Parameter("@vat1", Vat1)
                .Parameter("@vat2", Vat2)
                .Parameter("@vat3", Vat3)
                .Parameter("@vat4", Vat4)
                .Parameter("@vat5", Vat5)
                .Parameter("@vat6", Vat6)
                .Parameter("@vatsum", Vatsum)
                .Parameter("@net", Net)
                .Parameter("@Gross", Gross)
                .Parameter("@deposit", Deposit)
                .Parameter("@paymentdue", PaymentDue)
                .Parameter("@depositdue", Depositdue)
                .Parameter("@status", Status)
                .Parameter("@company", Company)
                .Parameter("@currency", Currency)
                .Parameter("@accountnum", Accountnum)
                .Parameter("@memberno", Memberno)
                .Parameter("@Name", Name)
                .Parameter("@address", Address)
                .Parameter("@phone", Phone)
                .Parameter("@fax", Fax)
                .Parameter("@remarks", Remarks)
                .Parameter("@option1", Option1)
                .Parameter("@option2", Option2)
                .Parameter("@option3", Option3)
                .Parameter("@option4", Option4)
                .Parameter("@option5", Option5)
                .Parameter("@option6", Option6)
                .Parameter("@option7", Option7)
                .Parameter("@option8", Option8)
                .Parameter("@option9", Option9)
                .Parameter("@option10", Option10)
                .Parameter("@option11", Option11)
                .Parameter("@option12", Option12)
                .Parameter("@option13", Option13)
                .Parameter("@option14", Option14)
                .Parameter("@option15", Option15)
                .Parameter("@option16", Option16)
                .Parameter("@option17", Option17)
                .Parameter("@option18", Option18)
                .Parameter("@option19", Option19)
                .Parameter("@option20", Option20)
                .Parameter("@ProjectID", ProjectID)
                .Parameter("@AdmCodeID", AdmCodeID)
                .Parameter("@RequisitionNo", RequisitionNo)
                .Parameter("@CostCenter", CostCenter)
                .Parameter("@CCName", CCName)
                .Parameter("@CCNumber", CCNumber)
                .Parameter("@ExpiryDate", ExpiryDate)
                .Parameter("@EmployeeNo", EmployeeNo)
                .Parameter("@ProjectName", ProjectName)
                .Parameter("@AdministrationCode", AdministrationCode)
                .Parameter("@Mobile", Mobile)
                .Parameter("@InternalRemarks", InternalRemarks)
                .Parameter("@Description", "")
                )
            {
                // CorrectionInvoice is a short and is cast to int here.
                if (dbVersion < 202402.0m)
                {
                    cmd.Parameter("@correctioninvoice", (int)CorrectionInvoice);
                }
                if (dbVersion >= 202312.0m)
                {
                    cmd
                        .Parameter("@InvoiceCurrencyCode", DbType.String, DBNull.Value)
                        .Parameter("@InvoiceExchangeRate", DbType.Double, 0)
                        .Parameter("@ReplicatedBasedOnQuotation", DbType.Int32, DBNull.Value);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The header is saved first, then the lines, then the booking-state flags, and the commit
        /// comes last. An exception at any step leaves the transaction uncommitted, so none of
        /// these writes persist.
        /// </summary>
        public void SaveInvheadWithInvlines(DataContext context, TransferSession session, TransferBook transferBook)
        {
            using (var conn = session.Connector.GetOpenedConnection(context))
                using (var tran = conn.BeginTransaction())
                {
                    Save(conn, tran, session.Connector.DbVersion);
                    // Indexed loop rather than foreach because lines are removed from the list
                    // while iterating. The i-- keeps the element that slides into the removed slot
                    // from being skipped.
                    for (int i = 0; i < Invlines.Count; i++)
                    {
                        var invline = Invlines[i];
                        // Lines with Sequence 255 are deleted from the database and dropped from
                        // Invlines. This keeps them out of the state updates further down.
                        if (invline.Sequence == 255)
                        {
                            invline.Remove(conn, tran);
                            Invlines.Remove(invline);
                            i--;
                            continue;
                        }
                        // Missing fields are filled in before saving. Each fill writes a warning
                        // so defaulted lines can be traced.
                        if (invline.DebitType is null)
                        {
                            invline.DebitType = "Prepaid";
                            Log.ForContext<Invhead>().Warning("Fill 'DebitType' as 'Prepaid' for line with product {Product}", invline.Product);
                        }
                        if (invline.Supplier is null)
                        {
                            // The supplier is looked up from the line's product and the header's
                            // Company.
                            var info = TransferProductInfo.GetProductInfoFormTransfer(context, invline.Product, Company);
                            invline.Supplier = info.SupplierCode;
                            Log.ForContext<Invhead>().Warning("Fill 'Supplier' for line with product {Product} by code {SupplierCode}", invline.Product, invline.Supplier);
                        }
                        invline.Save(conn, tran, session.Connector.DbVersion);
                    }

                    // The header and every remaining line are flagged in the same transaction as
                    // the saves, so the flags commit or fail together with the data.
                    transferBook.BookingItemStateUpdate(conn, tran, Invoiceno, BookingItemType.InvHead, true);
                    foreach (var invline in Invlines)
                    {
                        transferBook.BookingItemStateUpdate(conn, tran, invline.ID, BookingItemType.InvLine, true);
                    }
                    tran.Commit();
                }
        }

        public List<TransferPayment> GetPayments(DataContext context)
        {
            return TransferPayment.GetInvheadPayments(context, Booking, Invoiceno);
        }

        /// <summary>
        /// The sum is computed once from GetPayments and cached. An empty payment list gives 0, and
        /// later calls ignore payments added after the first call.
        /// </summary>
        public decimal GetPaymentsSum(DataContext context)
        {
            if (_paymentsSum == null) _paymentsSum = GetPayments(context).Sum(p => p.Amount);
            return (decimal)_paymentsSum;
        }

        /// <summary>
        /// Returns null when no row has the given invoice number. Otherwise the lines are loaded
        /// after the reader is disposed, because the same connection is reused for
        /// Invline.LoadLines.
        /// </summary>
        public static Invhead Get(DataContext context, int invoiceno)
        {
            Invhead record = null;

            using (var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
            {
                using (DbCommand cmd = conn.Command("SELECT * FROM Invhead WHERE Invoiceno=@invoiceno")
                    .Parameter("@invoiceno", invoiceno))
                using (DbDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (reader.Read())
                    {
                        record = new Invhead();
                        DBHelper.BindReaderWithObject(reader, record);
                    }
                }
                if (record is not null)
                {
                    Invline.LoadLines(conn, record);
                }
            }
            return record;
        }

        /// <summary>
        /// Returns headers for one booking ordered by Invoiceno, or an empty list when there are
        /// none. The NOLOCK hint lets the read see uncommitted rows.
        /// </summary>
        public static List<Invhead> GetInvheads(DataContext context, string bookingid)
        {
            List<Invhead> invohead = new List<Invhead>();
            using (var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
            {
                using (DbCommand cmd = conn.Command(@"SELECT *
	                FROM Invhead WITH(NOLOCK) 	            
	            WHERE Invhead.Booking=@booking
	            ORDER BY Invhead.[Invoiceno]")
                    .Parameter("@booking", bookingid))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var record = new Invhead();
                        DBHelper.BindReaderWithObject(reader, record);
                        invohead.Add(record);
                    }
                }
                // Lines are loaded in a second pass, once the reader over the headers has been
                // closed.
                foreach (var head in invohead)
                {
                    Invline.LoadLines(conn, head);
                }
            }
            return invohead;
        }
        /// <summary>
        /// Case-sensitive, unlike PassTypeEquals. "CNN" and "INF" products must be five characters,
        /// or six ending in "I". "F" products must be three characters, or four ending in "I".
        /// Example: "CNNSK", "CNNSKI", "FSK" and "FSKI" pass, but "FSKX" fails. A null product
        /// throws.
        /// </summary>
        public static bool IsTicketProduct(string product)
        {
            return product.StartsWith("CNN") && (product.Length == 5 || product.Length == 6 && product.EndsWith("I")) || product.StartsWith("INF") && (product.Length == 5 || product.Length == 6 && product.EndsWith("I"))
                || product.StartsWith("F") && (product.Length == 3 || product.Length == 4 && product.EndsWith("I"));
        }

        /// <summary>
        /// Looks for an active company row whose company equals its master and that has this IATA
        /// number. When nothing is found it logs at Fatal level and returns null. A null connection
        /// returns null without logging.
        /// </summary>
        public static string GetCompanyByIATA(DataContext context, string iata)
        {
            using (var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
                if (conn is not null)
                    using (DbCommand cmd = conn.Command("SELECT company FROM company WITH(NOLOCK) WHERE Active=1 and company=master and IATAno=@IATAno")
                               .Parameter("@IATAno", iata))
                    {
                        var res = cmd.ExecuteScalar();
                        if (res is not null and not DBNull) return res.ToString();
                        Log.ForContext<Invhead>().Fatal("Cannot get company from Transfer by IATA number {Iata}", iata);
                        return null;
                    }
            return null;
        }

        /// <summary>
        /// Lookups are case-insensitive through the upper-cased cache key, but the query uses the
        /// name exactly as given. A miss is not cached: each call for that company queries again
        /// and gets "SEK". The query runs while the lock is held, so concurrent callers wait on it.
        /// </summary>
        public static string GetCompanyCurrency(DataContext context, string companyName)
        {
            lock (_companyCurrencyLock)
                if (_companyCurrency.ContainsKey(companyName.ToUpperInvariant())) return _companyCurrency[companyName.ToUpperInvariant()];
                else
                {
                    using (var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
                    {
                        using (DbCommand cmd = conn.Command("SELECT Option3 FROM Companyinfo WITH(NOLOCK) WHERE CompanyID = @company")
                                   .Parameter("@company", companyName))
                        {
                            var res = cmd.ExecuteScalar();
                            if (res is not null and not DBNull)
                            {
                                _companyCurrency.Add(companyName.ToUpperInvariant(), res.ToString().ToUpperInvariant());
                                return res.ToString().ToUpperInvariant();
                            }
                        }
                    }
                }

            return "SEK";
        }

        /// <summary>
        /// Returns the Retailacc of the company row for this customer account, or null when there
        /// is no row or the value is DB null.
        /// </summary>
        internal static string GetRetailAccountumByAccountnum(DataContext context, string customeracc)
        {
            using (var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
                using (DbCommand cmd = conn.Command("SELECT Retailacc FROM company WITH(NOLOCK) WHERE Customeracc=@Customeracc")
                           .Parameter("@Customeracc", customeracc))
                {
                    var res = cmd.ExecuteScalar();
                    if (res is not null and not DBNull) return res.ToString();
                    return null;
                }
        }

        /// <summary>
        /// A code counts as internal when it is non-empty, ends in "I" and is not exactly three
        /// characters long. Example: "FSKI" and "CNNSKI" are internal, but "DYI" is not.
        /// </summary>
        public static bool IsInternalProduct(string productCode)
        {
            return !string.IsNullOrEmpty(productCode) && productCode.EndsWith("I") && productCode.Length != 3;
        }
    }
}
