/*
 * Answers a booking workflow's questions against a SQL Server back-office database. It looks up
 * booking ids from PNRs, checks payment state, invoice products and card payment per ticket, reads
 * shop references and PNR lists, and marks unused tickets. OnInitSettings must run before any
 * query method, because it stores the TransferConnectorConfiguration that GetOpenedConnection
 * reads to choose a plain or retrying connection. Every query method opens its own connection and
 * disposes it before returning. Seven methods turn a SqlException into a PostponeNeededException
 * due 15 minutes later, while the three lookup helpers log any error and return null. Card payment
 * registration runs no SQL itself: it sends RegisterCardPaymentTask or UpdateTixTableTask, driven
 * by the keys declared as static fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.Transfer.Processor.Actions;
using EVDEFEN.Travel.Transfer.Tasks;
using EVDEFEN.Travel.DataFabric;
using VCard;
using Newtonsoft.Json;
using Serilog;
using EVDEFEN.Travel.Transfer.Processor.Conditions;
using EVDEFEN.Travel.Transfer.Processor.WF;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Transfer
{
	/// <summary>
	/// Provide connection to IATA Travelstore database
	/// </summary>
	public class TransferConnector : BackofficeAppConnector
	{
		#region Public/protected member declaration
		/// <summary>
		/// Keys of the card's ExtParams dictionary. The same strings name the form fields in
		/// PaymentRegistrationDescription and are looked up by NeedToRegisterCardPayment and
		/// RegisterCardPayment, so a renamed key no longer matches settings already saved under the
		/// old string.
		/// </summary>
		public static readonly string RegisterPaymentName = "register_payment";
		public static readonly string TextTemplateName = "payments_text";
		public static readonly string AmountMultiplierName = "amount_multiplier";
		public static readonly string PaymentTypeName = "payments_type";
		public static readonly string PaymentCardTypeName = "payments_cardtype";
		public static readonly string UpdateTixOption1Name = "update_tix";
		public static readonly string TixOption1ValueName = "tix_option1";
		#endregion

		#region Private member declaration
		/// <summary>
		/// Null until OnInitSettings runs; GetOpenedConnection and RegisterCardPayment dereference
		/// it without a check.
		/// </summary>
		private TransferConnectorConfiguration _configuration;
		#endregion

		#region Public method
		public TransferConnector()
		{
			
		}
		#endregion

		#region Properties
		public string TravelstoreUser
		{
			// Null-conditional, so reading it before OnInitSettings yields null rather than
			// throwing.
			get { return _configuration?.TravelstoreUser; }
		}

		/// <summary>
		/// Set by SetDbVersion during OnInitSettings; zero before that.
		/// </summary>
		public decimal DbVersion { get; private set; }
		#endregion

		protected override void OnInitSettings(BackofficeAppConnectorConfiguration configuration)
		{
			// A configuration of any other type casts to null and is rejected just below.
			_configuration = configuration as TransferConnectorConfiguration;
			if (_configuration == null)
				throw new ApplicationException("TransferConnector is not configured.");

			// Only the notify address gets a fallback, from TransferSettings; the connection
			// string name and user are mandatory.
			if (string.IsNullOrWhiteSpace(_configuration.DefaultLockNotifyEmailAddress)) _configuration.DefaultLockNotifyEmailAddress = TransferSettings.TransferBookLockNotifyEmailAddress;
            if (string.IsNullOrWhiteSpace(_configuration.ConnectionStringName)) throw new ApplicationException("ConnectionString setting is not configured");
            if (string.IsNullOrWhiteSpace(_configuration.TravelstoreUser)) throw new ApplicationException("TravelstoreUser setting is not configured");
            DbVersion = SetDbVersion(_configuration.DbVersion);
		}

		private static decimal SetDbVersion(string cfgDbVersion)
        {
            // 201800.0: the low word 2018000 with scale 1 moves the decimal point one place,
            // giving the same value as the configuration default "201800.00".
            decimal res = new decimal(2018000, 0, 0, false, 1);
            // A blank setting keeps that default.
            if (string.IsNullOrWhiteSpace(cfgDbVersion)) return res;
            // On a parse failure TryParse writes zero into res, so an unparsable string gives a
            // DbVersion of 0, not the default. With the invariant culture a comma is read as a
            // thousands separator: "201800,00" parses as 20180000.
            decimal.TryParse(cfgDbVersion, NumberStyles.Number, CultureInfo.InvariantCulture, out res);
            return res;
        }


        public DbConnection GetOpenedConnection(DataContext context)
		{
            // The reliable variant gets the retry count, the fast-first-retry flag and the min,
            // max and delta backoff delays from the configuration; otherwise a plain opened
            // connection is returned. The caller owns and disposes the result.
            if (_configuration.UseReliableConnection)
                return TransferConnectionHelper.GetOpenedReliableTransferConnection(context, _configuration.ConnectionStringName,
                    _configuration.ReliableConnectionMaxRetry,
                    _configuration.UseFastFirstRetry,
                    _configuration.ReliableConnectionMinDelay,
                    _configuration.ReliableConnectionMaxDelay,
                    _configuration.ReliableConnectionDeltaBackoff);
            return TransferConnectionHelper.GetOpenedTransferConnection(context, _configuration.ConnectionStringName);
		}

		#region From BackofficeAppConnector
		public override string GetBackofficeIdFromPNR(DataContext context, string pNR, DateTime? bookDate = null)
		{
			try
			{
				// This connection is disposed when the try block ends, as in the other query methods.
				using var conn = GetOpenedConnection(context);
				// Collects at most one candidate each from book.Option3, tix.pnrno and CRSPNR.PNR,
				// and rows with booking 0 are excluded. The PNR is wrapped in %, so it matches
				// anywhere inside the column: "ABC123" also hits "ABC123/XYZ789".
				using (var com = conn.Command(@"
SELECT top 1 books.Booking 
FROM 
    (
        SELECT TOP 1 Booking, created FROM book with(nolock) where Option3 like @pnr ORDER BY Booking DESC
    UNION 
        SELECT TOP 1 Booking, issuedate as created FROM tix with(nolock) where pnrno like @pnr ORDER BY Booking DESC
    UNION
        SELECT TOP 1 Booking, created FROM CRSPNR WITH(NOLOCK) WHERE PNR like @pnr ORDER BY Created DESC
) as books
where books.Booking<>0
").Parameter("@pnr", "%" + pNR + "%"))
				{
					// The window is appended to the outer WHERE, so it filters the union's created
					// column. For a bookDate at noon on day D, it keeps candidates from noon on
					// D-7 through noon on D+7.
					if (bookDate.HasValue)
					{
						com.Parameter("@bookDateStart", bookDate.Value.AddDays(-7));
						com.Parameter("@bookDateEnd", bookDate.Value.AddDays(7));
						com.CommandText += " and  created >= @bookDateStart and created <= @bookDateEnd";
					}
					// ExecuteScalar gives null when no candidate survives the filters.
					var result = com.ExecuteScalar();
					if (result != null && result != DBNull.Value)
					{
						var id = result.ToString();
						// A booking of "0" is treated like no row.
						if (id != "0") return id;
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged and ends as null, the same result as a miss.
				Log.ForContext<TransferConnector>().Error(ex, "GetBackofficeIdFromPNR pnr={Pnr}", pNR);
			}
			return null;
		}

		/// <summary>
		/// Maps the five listed GDS values onto their virtual-card payment types; any other value
		/// throws ArgumentException.
		/// </summary>
		private static PaymentType GetPaymentType(GdsEnum gdsType)
        {
            switch (gdsType)
            {
                case GdsEnum.Amadeus:
                    return PaymentType.VCard_Amadeus;
                case GdsEnum.Sabre:
                    return PaymentType.VCard_Sabre;
                case GdsEnum.Worldspan:
                    return PaymentType.VCard_Worldspan;
                case GdsEnum.Galileo:
                    return PaymentType.VCard_Galileo;
                case GdsEnum.Apollo:
                    return PaymentType.VCard_Apollo;
            }
            throw new ArgumentException("Unknown GDS type", nameof(gdsType));
        }

        public override List<FieldDescription> PaymentRegistrationDescription
	    {
	        get
	        {
	            // Built anew on each get. EnabledIf ties the text, multiplier, type and card type
	            // fields to the register-payment checkbox, and the Option1 value to the update-tix
	            // checkbox, whose NewGroup starts a separate group.
	            return new List<FieldDescription>
	            {
	                new FieldDescription(RegisterPaymentName, "Register payment", "bool"),
	                new FieldDescription(TextTemplateName, "<code>Payments.Text</code>", false, 50)
	                {
	                    EnabledIf = RegisterPaymentName
	                },
	                new FieldDescription(AmountMultiplierName, "Amount multiplier", "decimal", true)
                    {
                        DefaultValue = "1",
                        EnabledIf = RegisterPaymentName,
                        AllowNegative = true,
                        MaxLength = 20
                    },
	                new FieldDescription(PaymentTypeName, "<code>Payments.Type</code>", "int", true)
                    {
                        EnabledIf = RegisterPaymentName,
                        MaxLength = 4
                    },
	                new FieldDescription(PaymentCardTypeName, "<code>Payments.CardType</code>", "int", true)
	                {
	                    EnabledIf = RegisterPaymentName,
	                    MaxLength = 4
	                },
                    new FieldDescription(UpdateTixOption1Name, "Update <code>TIX.Option1</code>", "bool", true)
                    {
                        NewGroup = true
                    },
	                new FieldDescription(TixOption1ValueName, "<code>TIX.Option1</code> value", "string", false)
	                {
	                    EnabledIf = UpdateTixOption1Name
	                }
	            };
	        }
	    }

	    public override bool NeedToRegisterCardPayment(DataContext context, Dictionary<string, object> extParameters)
        {
	        if (extParameters == null || extParameters.Count == 0) return false;

	        // && binds tighter than ||, so this is true when either flag is present and true. A
	        // present value that is not a boxed bool throws InvalidCastException, which nothing
	        // here catches.
	        return extParameters.ContainsKey(RegisterPaymentName) && (bool) extParameters[RegisterPaymentName] ||
	               extParameters.ContainsKey(UpdateTixOption1Name) && (bool) extParameters[UpdateTixOption1Name];
        }

        public override bool RegisterCardPayment(DataContext context, GdsBooking book, CardBase card, MoneyValue amount, string[] ticketNumbers, out string info)
		{
			var result = false;
			try
			{
			    // Json.NET reads JSON booleans as bool, which the (bool) casts below rely on.
			    var parameters = JsonHelper.JsonToObject<Dictionary<string, object>>(card.ExtParams);
			    info = "";
                // The two actions are independent: either, both or neither task may be sent, and
                // the result is true if at least one was.
                if (parameters != null && parameters.ContainsKey(RegisterPaymentName) && (bool)parameters[RegisterPaymentName])
                {
					var task = new RegisterCardPaymentTask(book, card.Id, amount, _configuration.DefaultLockNotifyEmailAddress, ticketNumbers, "");
                    task.Send(context);
                    result = true;
				}
                if (parameters != null && parameters.ContainsKey(UpdateTixOption1Name) && (bool)parameters[UpdateTixOption1Name])
                {
                    // Once the update flag is set, TixOption1ValueName must be present. A missing
                    // key throws KeyNotFoundException into the catch after any payment task above
                    // was already sent, so the method can return true together with the error
                    // info.
                    var task = new UpdateTixTableTask(book?.PNR, ticketNumbers, (string)parameters[TixOption1ValueName]);
                    task.Send(context);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                Log.ForContext<TransferConnector>().Error(ex, "RegisterCardPayment");
                // info must be assigned here as well, because it is an out parameter and the catch
                // also runs when parsing ExtParams fails before the first assignment.
                info = "Problem with Task creation";
            }
            return result;
		}

        public override bool IsBookingPaid(DataContext context, string backofficeBookingId)
		{
			// A non-numeric id is reported as unpaid without touching the database.
			if (!int.TryParse(backofficeBookingId, out int bookId)) return false;
			try
			{
				using (var conn = GetOpenedConnection(context))
				{
                    // Only invoices created by the same user as the booking are considered.
                    using (var com = conn.Command(@"
			select top 1 invhead.balance
from invhead with(nolock) inner join book with(nolock) on book.booking = invhead.booking
where invhead.booking = @book and book.createuid = invhead.createuid
")
                        .Parameter("@book", bookId))
                    {
                        var result = com.ExecuteScalar();
                        // Any non-null balance counts as paid, whatever its value; no matching
                        // invoice or a NULL balance gives false.
                        if (result != null && result != DBNull.Value) return true;
					}
				}
                }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL errors become a PostponeNeededException due 15 minutes from now in UTC,
                // carrying the first server error message when there is one. Other exceptions
                // propagate unchanged.
                throw new PostponeNeededException(GetType().Name, "Backoffice Database connection problem" + (ex.Errors.Count > 0 ? $": {ex.Errors[0].Message}" : "."), DateTime.UtcNow.AddMinutes(15));
            }
            return false;
        }

		/// <summary>
		/// The column name comes from field.ToHumanString() and is spliced into the SQL text; only
		/// the booking id is bound as a parameter.
		/// </summary>
		public bool IsBookingContainData(DataContext context, string backofficeBookingId, TransferObjectFiledNameEnum field, string wildcard, bool isEmpty = false)
		{
			if (!int.TryParse(backofficeBookingId, out int bookId)) return false;

            try
            {
                string query = $@"
				select top 1 {field.ToHumanString()}
	from book with(nolock) 
	where book.booking = @book 
	";
                using (var conn = GetOpenedConnection(context))
                {
                    using (var com = conn.Command(query)
                        .Parameter("@book", backofficeBookingId))
                    {
                        var result = com.ExecuteScalar();
                        // Only string values can match: no row (null), DBNull and non-string
                        // columns give false. With isEmpty false the wildcard decides. With
                        // isEmpty true, an empty or whitespace value such as "  " gives true and
                        // the wildcard is ignored.
                        if (result != DBNull.Value && result is string &&
                            (!isEmpty && (RegexHelper.IsWildcardMatch(wildcard, result as string)) || isEmpty && string.IsNullOrWhiteSpace(result as string)))
                            return true;
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new PostponeNeededException(GetType().Name, "Backoffice Database connection problem" + (ex.Errors.Count > 0 ? $": {ex.Errors[0].Message}" : "."), DateTime.UtcNow.AddMinutes(15));
            }
            return false;
		}

        public override bool? IsTicketPaidByCard(DataContext context, string ticketNumber)
        {
            // Stays null when none of the three sources gives an answer.
            bool? result = null;
            try
            {
                using (var conn = GetOpenedConnection(context))
                {
	                // The number is split into a three-character code and the rest:
	                // "2201234567890" becomes ccode "220" and ticketno "1234567890". A number
	                // shorter than three characters throws ArgumentOutOfRangeException, which is
	                // not caught.
	                using (var com = conn.Command("SELECT Option1 FROM TIX WITH(NOLOCK) WHERE [ticketno]=@TicketNo AND ccode=@ccode")
                                         .Parameter("@ccode", ticketNumber.Substring(0,3))
                                         .Parameter("@TicketNo", ticketNumber.Substring(3)))
	                {
	                    var val = com.ExecuteScalar();
	                    if(val !=null && val != DBNull.Value)
	                    {
	                        // VNETT in Option1, in any case and with surrounding spaces, means not
	                        // paid by card. Any other Option1 value leaves the question to the
	                        // next source.
	                        if (val.ToString().ToUpperInvariant().Trim() == "VNETT") result = false;
                        }
	                }
	                if (!result.HasValue)
	                {
	                    // Bsp is tried with both the short and the full number; a nonzero
	                    // CreditSales means card. The cast requires the column to come back as
	                    // decimal.
	                    using (var com = conn.Command("SELECT CreditSales FROM Bsp WITH(NOLOCK) WHERE [ticketno]=@TicketNo OR [ticketno]=@FullTicketNo")
		                    .Parameter("@FullTicketNo", ticketNumber)
		                    .Parameter("@TicketNo", ticketNumber.Substring(3)))
	                    {
		                    var val = com.ExecuteScalar();
		                    if (val != null && val != DBNull.Value)
		                        result = ((decimal) val) != decimal.Zero;
	                    }
	                }
	                if (!result.HasValue)
	                {
	                    // Last source: an invoice line Paytype of 1 means card, and any other
	                    // value means not card.
	                    using (var com = conn.Command("SELECT Paytype FROM Invline WITH(NOLOCK) WHERE [Docnum]=@TicketNo OR [Docnum]=@FullTicketNo")
		                    .Parameter("@FullTicketNo", ticketNumber)
		                    .Parameter("@TicketNo", ticketNumber.Substring(3)))
	                    {
		                    var val = com.ExecuteScalar();
		                    if (val != null && val != DBNull.Value)
		                        result = ((byte) val) == 1;
	                    }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new PostponeNeededException(GetType().Name, "Backoffice Database connection problem" + (ex.Errors.Count > 0 ? $": {ex.Errors[0].Message}" : "."), DateTime.UtcNow.AddMinutes(15));
            }
            return result;
        }
        
        public override bool IsBookingContainsProduct(DataContext context, string backofficeBookingId, List<string> productNames)
		{
			if (!int.TryParse(backofficeBookingId, out int bookId))
			{
                Log.ForContext<TransferConnector>().Debug("IsBookingContainsProduct. ID not a int {BookingId}", backofficeBookingId);
                return false;
            }
			try
			{
				using (var conn = GetOpenedConnection(context))
				{
						// The first two queries only gather totals, balances and products into one
						// debug log line; they do not affect the result.
						var str = "";
					    // get data
						using (var com = conn.Command(@"
select invhead.balance, invhead.total
from invhead with(nolock)
where invhead.Booking = @book
")
							.Parameter("@book", backofficeBookingId))
					    {
			                using (var rdr = com.ExecuteReader())
			                {
				                while (rdr.Read())
				                {
						            str+=$"Total:{(rdr["total"] != DBNull.Value ? rdr["total"] : "null")}; Balance:{(rdr["balance"] != DBNull.Value ? rdr["balance"] : "null")}\n";
					                }
					            }
					    }
						using (var com = conn.Command(@"select  invline.Product
from invhead with(nolock) inner join invline with(nolock) on invhead.Invoiceno = invline.invoiceno
where invhead.Booking = @book 
")
							.Parameter("@book", backofficeBookingId))
					    {
			                using (var rdr = com.ExecuteReader())
			                {
				                while (rdr.Read())
				                {
                                    str+=$"Product:{(rdr["Product"] != DBNull.Value ? rdr["Product"] : "null")}\n";
					            }
					        }
				        }
                        Log.ForContext<TransferConnector>().Debug("IsBookingContainsProduct. Debug = {DebugStr}", str);
                        // Each name is used as a LIKE pattern as given, so callers supply their
                        // own wildcards. The first name with a matching line returns true, and an
                        // empty list gives false.
                        foreach (var product in productNames)
                        {
                            // An invoice counts when fully open (|balance| = total), nearly
                            // settled (|balance| <= 15), or with |balance| within 15 of the total.
                            // Total 100 and balance -90 pass the last test, because |90 - 100| =
                            // 10.
                            using (var com = conn.Command(@"
select  count(invline.Product)
from invhead with(nolock) inner join invline with(nolock) on invhead.Invoiceno = invline.invoiceno
where invhead.Booking = @book AND invline.Product like @prod AND (abs(invhead.balance)=invhead.total OR abs(invhead.balance)<=15 OR abs(abs(invhead.balance)-abs(invhead.total))<=15 )
")
                                    .Parameter("@book", backofficeBookingId)
                                    .Parameter("@prod", product))
					        {
						        var count = com.ExecuteScalar();
                                Log.ForContext<TransferConnector>().Debug("IsBookingContainsProduct. For Booking={BookingId}; return {Return}; products={ProductNames}; product={Product}", backofficeBookingId, count, string.Join(", ", productNames), product);
                                if (count != DBNull.Value && Convert.ToInt32(count) > 0)
						            return true;
					        }
						}
				}
			}
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new PostponeNeededException(GetType().Name, "Backoffice Database connection problem" + (ex.Errors.Count > 0 ? $": {ex.Errors[0].Message}" : "."), DateTime.UtcNow.AddMinutes(15));
            }
            Log.ForContext<TransferConnector>().Debug("IsBookingContainsProduct. Products not found for {BookingId}; products={ProductNames}", backofficeBookingId, string.Join(", ", productNames));
            return false;
		}

	    public override bool MarkUnusedTicketAsProcessed(DataContext context, string booking, string ticketNum, string userName)
        {
			try
			{
				using (var conn = GetOpenedConnection(context))
				{
					// The update and the select run as one batch, and ExecuteScalar reads the
					// booking from the select. Option5 gets "ETU refunded by", the user name cut
					// to 16 characters, and the back-office time.
					using (var com = conn.Command(@"update tix set option5=@msg where ticketno=@tix ;
                                select booking from tix with(nolock) where ticketno=@tix ")
                            .Parameter("@tix", ticketNum.Substring(3))
                            .Parameter("@msg", $"ETU refunded by " + (userName.Length <= 16 ? userName : userName.Substring(0, 16)) + $" {BelbeRix.DateTimeHelper.BackOfficeNow.ToSmartString()}"))
						{
						    // Convert.ToInt32 turns a null scalar, meaning no tix row for the
						    // ticket, into 0, which ends in false.
						    var dbBookingId = Convert.ToInt32(com.ExecuteScalar());
						    if (dbBookingId != 0)
						    {
                                // The title starts with "ETU" and contains the full ticket number,
                                // the shape MarkUnusedTicketAsUnprocessed later matches with
                                // 'ETU%<ticket>%'. Here the user name is cut to 200 characters.
                                var timMsgTitle = $"ETU for {ticketNum} {DateTimeHelper.BackOfficeNow:yyyy-MM-dd HH:mm} by " +
                                                     (userName.Length <= 200 ? userName : userName.Substring(0, 200));
							    var msg = new TransferBookMessage(TravelstoreUser, dbBookingId)
                                {
                                    Title = timMsgTitle
                                };
							    // Titles of 50 characters or more are also copied into Text.
							    if(msg.Title.Length >= 50)
                                    msg.Text = msg.Title;
                                TransferBookMessage.SaveBookMessage(context, msg);
                                return true;
                            }
	                    }
				}
			}
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new PostponeNeededException(GetType().Name, "Backoffice Database connection problem" + (ex.Errors.Count > 0 ? $": {ex.Errors[0].Message}" : "."), DateTime.UtcNow.AddMinutes(15));
            }
            return false;
        }

	    public override bool MarkUnusedTicketAsUnprocessed(DataContext context, string booking, string ticketNum)
	    {
	        if (!int.TryParse(booking, out int dbBookingId))
	            return false;
	        // Clears Option5 and lists the ids of the booking's messages whose title looks like an
	        // ETU note for this ticket.
	        string query = @"update tix set option5=@msg where ticketno=@tix ;
	    select id from message with(nolock) where booking=@booking AND title like @title";
			try
			{
				using (var conn = GetOpenedConnection(context))
				{
					List<int> ids = new List<int>();
				    // As elsewhere, tix.ticketno is matched from the fourth character on, while
				    // the title pattern uses the full number.
				    using (var com = conn.Command(query)
				                .Parameter("@tix", ticketNum.Substring(3))
				                .Parameter("@msg", "")
				                .Parameter("@booking", booking)
				                .Parameter("@title", "ETU%"+ticketNum+"%"))
				    {
				        using (var rdr = com.ExecuteReader())
				        {
				            while (rdr.Read())
				            {
				                ids.Add(Convert.ToInt32(rdr["id"]));
				            }
				        }

				        // Deletion starts only after the reader is closed; ids of 0 are skipped.
				        ids.Where(x => x != 0)
				            .ForEach(id => TransferBookMessage.DeleteBookMessage(context, id));
				    }
				}
			}
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new PostponeNeededException(GetType().Name, "Backoffice Database connection problem" + (ex.Errors.Count > 0 ? $": {ex.Errors[0].Message}" : "."), DateTime.UtcNow.AddMinutes(15));
            }
            // Returns false on every path that does not throw, including after a successful clear.
            return false;
        }

        public override List<string> GetPnrsByBackofficeId(DataContext context, string backofficeBookingId)
	    {
	        if (!int.TryParse(backofficeBookingId, out int dummy)) return new List<string>();
			if (!int.TryParse(backofficeBookingId, out int id))
			{
                return new List<string>();
            }
            try
			{
				using (var conn = GetOpenedConnection(context))
				{
                    using (var com = conn.Command(@"select option3 from book with(nolock) 
where Booking = @book")
                            .Parameter("@book", id))
						{
						     var res = com.ExecuteScalar();
						     if (res != null && res != DBNull.Value)
						     {
						         var pnrStr = res.ToString();
						         if (pnrStr == null)
						             return new List<string>();
						         // Splits option3 on every run of characters other than uppercase
						         // letters and digits, then keeps pieces of exactly six
						         // characters. "ABC123/XYZ789 abc" yields ABC123 and XYZ789, since
						         // lowercase letters act as separators and never reach the
						         // upper-casing in the filter.
						         return Regex.Split(pnrStr, "[^A-Z0-9]+")
						             .Where(x =>
					                 {
						                 var pnr = x?.Trim().ToUpperInvariant();
						                 return !string.IsNullOrWhiteSpace(pnr) &&
						                        Regex.IsMatch(pnr, @"^[A-Z0-9]{6}$");
						             })
						             .ToList();
                            }
	                    }
				}
			}
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new PostponeNeededException(GetType().Name, "Backoffice Database connection problem" + (ex.Errors.Count > 0 ? $": {ex.Errors[0].Message}" : "."), DateTime.UtcNow.AddMinutes(15));
            }
            return new List<string>();
        }

        /// <summary>
        /// The scheme does not change the result; new step instances are created on every call.
        /// </summary>
        public override List<EVDEFEN.Processor.WF.Step> GetWfStepsForBackoffice(SchemeType scheme)
        {
            var res = new List<EVDEFEN.Processor.WF.Step>();
            res.Add(new EVDEFEN.Travel.Transfer.Processor.WF.StepWriteDataToTransferFieldAction());
            res.Add(new EVDEFEN.Travel.Transfer.Processor.WF.StepTransferFillTixTableAction());
            return res;
        }
        /// <summary>
        /// The scheme does not change the result: one condition type is returned on every call.
        /// </summary>
        public override List<Type> GetConditionsForBackoffice(SchemeType scheme)
        {
            var res = new List<Type>();
            res.Add(typeof(EVDEFEN.Travel.Transfer.Processor.Conditions.CheckDataInTransferCondition));
            return res;
        }

        public override string ApplicationName => "Transfer";
        /// <summary>
        /// Returns book.Accountnum as text; a non-numeric id, a missing row or a logged error gives
        /// null.
        /// </summary>
        protected override string OnGetShopReference(DataContext context, string backofficeBookingId)
        {
            if (!int.TryParse(backofficeBookingId, out var dummy))
                return null;
            try
            {
                if (!int.TryParse(backofficeBookingId, out var bookingId))
                    return null;
                using var conn = GetOpenedConnection(context);
                using (var com = conn.Command("SELECT Accountnum FROM book with(nolock) where Booking=@book")
                        .Parameter("@book", bookingId))
                {
                    var res = com.ExecuteScalar();
                    if (res != null && res != DBNull.Value)
                        return res.ToString();
                }
            }
            catch (Exception ex)
            {
                Log.ForContext<TransferConnector>().Error(ex, "OnGetShopReference backofficeBookingId={BookingId}", backofficeBookingId);
            }
            return null;
        }

        /// <summary>
        /// Yields one (code, description) pair per invoice line, with DBNull read as an empty
        /// string. No lines give an empty array. A non-numeric id gives null; any exception,
        /// cancellation included, is logged and also gives null.
        /// </summary>
        public async Task<(string,string)[]> GetBookingProductsAsync(DataContext context, string backofficeBookingId, CancellationToken ct)
        {
            if (!int.TryParse(backofficeBookingId, out var innerBOId))
                return null;
            try
            {
                List<(string, string)> ret = new List<(string, string)>();

                if (int.TryParse(backofficeBookingId, out var bookId))
                {
                    await using var conn = GetOpenedConnection(context);
                    await using var cmd = conn.Command(@"select l.Product as code, l.description
						from Invhead i with(nolock) inner join invline l with(nolock) on i.invoiceno=l.invoiceno
						where i.booking=@book")
                        .Parameter("@book", bookId);

                    await using var rdr = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                    while (await rdr.ReadAsync(ct).ConfigureAwait(false))
                    {
                        ret.Add(new ValueTuple<string, string>(rdr["code"].ToString(), rdr["description"].ToString()));
                    }
                }
                
                return ret.ToArray();
            }
            catch (Exception ex)
            {
                Log.ForContext<TransferConnector>().Error(ex, "OnGetShopReference backofficeBookingId={BookingId}", backofficeBookingId);
            }
            return null;
        }
        #endregion
    }

	/// <summary>
	/// JsonConstructor lets Json.NET rebuild the exception from its message alone.
	/// </summary>
	public class TransferLogonException : ApplicationException
	{
		[JsonConstructor]
		public TransferLogonException(string message)
			: base(message)
		{
		}
	}
}
