/*
 * Maps one row of the TIX table onto an object. Static readers load tickets by booking, invoice
 * line or ticket number, and instance methods rewrite amounts or read single columns. Every
 * database call gets its connection from the default BackofficeAppConnector cast to
 * TransferConnector, and DBHelper binds columns to members through their DatabaseField attributes.
 * The full ticket number is the carrier digit code followed by Number; GetTicket splits a full
 * number back at its third character. The passenger name properties parse PassengerPrint lazily
 * with two shared regexes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
    public class TransferTicket
    {
        [DatabaseField("booking")] public int BookingId { get; private set; }

        [DatabaseField("ticketno")] public string Number { get; set; }

        /// <summary>
        /// For CarrierDigitCode 123 and Number 4567890123 this gives 1234567890123, and
        /// DisplayTicketNo gives 123-4567890123.
        /// </summary>
        public string TicketNo => $"{CarrierDigitCode}{Number}";

        public string DisplayTicketNo => $"{CarrierDigitCode}-{Number}";

        [DatabaseField("issuedate")] public DateTime Issued { get; set; }

        [DatabaseField("conjunction")] public int? Conjunction { get; set; }

        [DatabaseField("carrier")] public string CarrierCode { get; set; }

        [DatabaseField("ccode")] public string CarrierDigitCode { get; set; }

        private Carrier _carrier = null;

        /// <summary>
        /// The carrier is looked up on the first call and cached. A null result is not cached, so a
        /// later call looks it up again.
        /// </summary>
        public EVDEFEN.Travel.DataFabric.Carrier GetCarrier(DataContext context)
        {
            if (_carrier == null)
                _carrier = EVDEFEN.Travel.DataFabric.Carrier.GetCarrier(CarrierCode, context);

            return _carrier;
        }

        [DatabaseField("passenger")] public string PassengerPrint { get; set; }

        public string PassengerFullName
        {
            get
            {
                // Parsing runs while the first name is still null. If PassengerPrint is null the
                // name stays null, and the result is a single space because String.Format writes
                // null as empty.
                if (_firstName == null)
                    ParsePassengerPrint();
                return String.Format("{0} {1}", _firstName, _lastName);
            }
        }

        public string PassengerFirstName
        {
            get
            {
                if (_firstName == null)
                    ParsePassengerPrint();
                return _firstName;
            }
        }

        public string PassengerLastName
        {
            get
            {
                // Checks _lastName instead of _firstName. Both are set by the same parse, so
                // either null field triggers it.
                if (_lastName == null)
                    ParsePassengerPrint();
                return _lastName;
            }
        }

        [DatabaseField("passtype")] public string PassengerType { get; set; }

        [DatabaseField("amount")] public decimal Amount { get; set; }

        [DatabaseField("basefare")] public decimal BaseFare { get; set; }

        [DatabaseField("tax")] public decimal Taxes { get; set; }

        [DatabaseField("vat")] public decimal Vat { get; set; }

        [DatabaseField("commission")] public decimal? Commission { get; set; }

        private string _firstName;
        private string _lastName;

        private static readonly object RegexLock = new object();
        /// <summary>
        /// The volatile field and the second check under RegexLock mean each compiled regex is
        /// built only once. Other threads then read it without locking.
        /// </summary>
        private static volatile Regex _passengerPrint1Regex;

        private static Regex PassengerPrint1Regex
        {
            get
            {
                if (_passengerPrint1Regex != null)
                    return _passengerPrint1Regex;

                lock (RegexLock)
                {
                    if (_passengerPrint1Regex != null)
                        return _passengerPrint1Regex;
                    // Splits on a slash: the run before it is the last name and the run after it
                    // is the first name. Each run takes only word characters, spaces and dots.
                    _passengerPrint1Regex =
                        new Regex(
                            @"(?<lastname>[\w \.]+)/(?<firstname>[\w \.]+)",
                            RegexOptions.Compiled | RegexOptions.Singleline);
                }
                return _passengerPrint1Regex;
            }
        }

        private static volatile Regex _passengerPrint2Regex;

        private static Regex PassengerPrint2Regex
        {
            get
            {
                if (_passengerPrint2Regex != null)
                    return _passengerPrint2Regex;

                lock (RegexLock)
                {
                    if (_passengerPrint2Regex != null)
                        return _passengerPrint2Regex;
                    // Keeps the text in front of a title suffix. Because the match is greedy, the
                    // longest prefix that is followed by one of the titles wins.
                    _passengerPrint2Regex =
                        new Regex(
                            @"(?<firstname>[\w \.]+)(MRS|MR|MS|CHD|CNN| M)",
                            RegexOptions.Compiled | RegexOptions.Singleline);
                }
                return _passengerPrint2Regex;
            }
        }

        private void ParsePassengerPrint()
        {
            if (PassengerPrint == null)
                return;

            // If the pattern does not match, both groups give empty strings.
            var match = PassengerPrint1Regex.Match(PassengerPrint);
            _lastName = match.Groups["lastname"].Value.Capitalize();
            _firstName = match.Groups["firstname"].Value;

            // For SMITH/JOHN MR, the last name is SMITH and the first text is JOHN MR; this second
            // match keeps the part before MR. Without a title, the first text is kept as it is.
            match = PassengerPrint2Regex.Match(_firstName);
            if (match.Groups["firstname"].Success)
                _firstName = match.Groups["firstname"].Value;
            _firstName = _firstName.Capitalize();

            if (_lastName.IsNotEmpty())
            {
                // Dots become spaces, and one pass shrinks each double space, so J. R becomes J R.
                // Three spaces in a row would still leave two.
                _lastName = _lastName.Replace(".", " ");
                _lastName = _lastName.Replace("  ", " ");
            }

            if (_firstName.IsNotEmpty())
            {
                _firstName = _firstName.Replace(".", " ");
                _firstName = _firstName.Replace("  ", " ");
            }
        }

        [DatabaseField("paxid")] public int PassengerId { get; set; }

        [DatabaseField("status")] public int? Status { get; set; }

        /// <summary>
        /// A private field marked for binding like the properties; IsValid is its only reader.
        /// </summary>
        [DatabaseField("refundable")] private int? _refundable;

        [DatabaseField("pnrno")] public string GDSReferenceNumber { get; set; }

        [DatabaseField("Option1")] public string Option1 { get; set; }

        [DatabaseField("Option4")] public string Option4 { get; set; }

        public string IATA => Option4;

        [DatabaseField("Option6")] public string Option6 { get; set; }

        [DatabaseField("Option7")] public string Option7 { get; set; }
        [DatabaseField("Option8")] public string Option8 { get; set; }
        [DatabaseField("Option9")] public string Option9 { get; set; }

        [DatabaseField("Option10")] public string Option10 { get; set; }

        [DatabaseField("RelatedTicket")] public string RelatedTicketNo { get; set; }

        public bool IsValid
        {
            // True only when status and refundable are both present and both 0. A NULL in either
            // one makes the ticket invalid.
            get { return Status.HasValue && _refundable.HasValue && Status.Value == 0 && _refundable.Value == 0; }
        }

        public static decimal? GetVatAmount(DataContext context, GdsTicketTiny ticket)
        {
            // Drops the first three characters of the GDS number, so only the serial part is
            // matched and any carrier's row may answer. A number shorter than three characters
            // throws ArgumentOutOfRangeException from Substring.
            return GetVatAmount(context, ticket.TicketNo.Substring(3));
        }

        public static decimal? GetTaxAmount(DataContext context, GdsTicket ticket)
        {
            return GetTaxAmount(context, ticket.TicketNo.Substring(3));
        }

        /// <summary>
        /// NOLOCK reads can see uncommitted rows. With no matching row or a NULL vat column the
        /// result is null.
        /// </summary>
        public static decimal? GetVatAmount(DataContext context, string ticketNo)
        {
            using (var connection = TransferConnector.GetOpenedConnection(context))
            using (var command = connection.Command("Select vat from tix with(nolock) where ticketno=@t")
                .Parameter("@t", ticketNo))
                return command.ExecuteScalar() as decimal?;
        }

        /// <summary>
        /// Works like GetVatAmount but reads the tax column, with the same NOLOCK read and the same
        /// null results.
        /// </summary>
        public static decimal? GetTaxAmount(DataContext context, string ticketNo)
        {
            using (var connection = TransferConnector.GetOpenedConnection(context))
            using (var command = connection.Command("Select tax from tix with(nolock) where ticketno=@t")
                .Parameter("@t", ticketNo))
                return command.ExecuteScalar() as decimal?;
        }

        /// <summary>
        /// Matches on ticketno and ccode, so only this carrier's row with this number is updated.
        /// The object's fields change only when at least one row was affected.
        /// </summary>
        public bool FixTaxVat(DataContext context, decimal tixTax, decimal tixVat)
        {
            using (var connection = TransferConnector.GetOpenedConnection(context))
            using (var command = connection.Command("UPDATE TIX SET Tax=@tax, Vat=@vat WHERE ticketno=@ticketNo AND ccode=@ccode")
                .Parameter("@tax", tixTax)
                .Parameter("@vat", tixVat)
                .Parameter("@ticketNo", Number)
                .Parameter("@ccode", CarrierDigitCode)
                )
            {
                if (command.ExecuteNonQuery() > 0)
                {
                    Taxes = tixTax;
                    Vat = tixVat;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Resolved on every access. When the default connector is not a TransferConnector, every
        /// database method here throws InvalidOperationException before opening a connection.
        /// </summary>
        private static TransferConnector TransferConnector =>
            BackofficeAppConnector.Default as TransferConnector
            ?? throw new InvalidOperationException("Backoffice App Connector is not TransferConnector");

        /// <summary>
        /// Uses the same ticketno and ccode key as FixTaxVat and also writes Amount. The three
        /// in-memory values change together, and only after at least one row was updated.
        /// </summary>
        public bool FixAmountTaxVat(DataContext context, decimal tixAmount, decimal tixTax, decimal tixVat)
        {
            using (var connection = TransferConnector.GetOpenedConnection(context))
            using (var command = connection.Command("UPDATE TIX SET Amount=@amount, Tax=@tax, Vat=@vat WHERE ticketno=@ticketNo AND ccode=@ccode")
                .Parameter("@amount", tixAmount)
                .Parameter("@tax", tixTax)
                .Parameter("@vat", tixVat)
                .Parameter("@ticketNo", Number)
                .Parameter("@ccode", CarrierDigitCode)
                )
            {
                if (command.ExecuteNonQuery() > 0)
                {
                    Amount = tixAmount;
                    Taxes = tixTax;
                    Vat = tixVat;
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// As in GetVatAmount, `as decimal?` turns both a missing row and a NULL column into null.
        /// </summary>
        public decimal? GetCommissionFromTransfer(DataContext context)
        {
            using (var connection = TransferConnector.GetOpenedConnection(context))
            {
                // Filters on ticketno alone, so when several carriers share the number,
                // ExecuteScalar returns the commission of whichever row the server yields first.
                using (var command = connection.Command("SELECT commission FROM TIX with(nolock) WHERE ticketno=@ticketNo")
                    .Parameter("@ticketNo", Number))
                    return (command.ExecuteScalar() as decimal?);
            }
        }

        public decimal? GetVat(DataContext context)
        {
            using (var connection = TransferConnector.GetOpenedConnection(context))
            {
                // Unlike the other reads here, this query has no NOLOCK hint. Like
                // GetCommissionFromTransfer, it ignores the carrier code.
                using (var command = connection.Command("SELECT vat FROM TIX WHERE ticketno=@ticketNo")
                    .Parameter("@ticketNo", Number))
                    return (command.ExecuteScalar() as decimal?);
            }
        }

        internal static List<TransferTicket> GetTickets(DataContext context, int bookingId)
        {
            List<TransferTicket> tickets = new List<TransferTicket>();

            // Returns the booking's tickets in ticketno order without status 2 rows. Rows with a
            // NULL status are also left out, because NULL <> 2 is never true in SQL.
            using (DbConnection connection = TransferConnector.GetOpenedConnection(context))
            using (DbCommand cmd = connection.Command("SELECT * FROM [TIX] WITH(NOLOCK) WHERE [booking] = @booking AND [status]<>2 ORDER BY [ticketno]")
                .Parameter("@booking", bookingId))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    TransferTicket ticket = new TransferTicket();
                    DBHelper.BindReaderWithObject(reader, ticket);
                    tickets.Add(ticket);
                }
                reader.Close();
            }

            return tickets;
        }

        internal static List<TransferTicket> GetEmds(DataContext context, int bookingId)
        {
            List<TransferTicket> tickets = new List<TransferTicket>();

            // Only status 0 rows whose RelatedTicket is longer than nine characters are read. A
            // NULL RelatedTicket has a NULL length, so it is excluded too.
            using (DbConnection connection = TransferConnector.GetOpenedConnection(context))
            using (DbCommand cmd = connection.Command(@"SELECT * FROM [TIX] WITH(NOLOCK) WHERE [booking] = @booking AND [status]=0 AND 
 LEN(RelatedTicket)>9 ORDER BY [ticketno]")
                .Parameter("@booking", bookingId))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    TransferTicket ticket = new TransferTicket();
                    DBHelper.BindReaderWithObject(reader, ticket);
                    tickets.Add(ticket);
                }
                reader.Close();
                return tickets;
            }
        }

        public static TransferTicket GetTicket(DataContext context, string ticketFullNo)
        {
            TransferTicket ticket = null;

            using (DbConnection connection = TransferConnector.GetOpenedConnection(context))
            {
                // The first three characters are the carrier digit code and the rest is the
                // number, the reverse of TicketNo: 1234567890123 becomes 123 and 4567890123.
                // Shorter input throws from Substring.
                string ticketCarrierCode = ticketFullNo.Substring(0, 3);
                string ticketNo = ticketFullNo.Substring(3);

                using (DbCommand cmd = connection.Command("SELECT * FROM [TIX] WITH(NOLOCK) WHERE [ticketno] = @ticketno AND [ccode]=@ccode")
                        .Parameter("@ccode", ticketCarrierCode)
                        .Parameter("@ticketno", ticketNo))
                using (DbDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {

                    // SingleRow reads at most one row, and null is returned when nothing matches.
                    if (reader.Read())
                    {
                        ticket = new TransferTicket();
                        DBHelper.BindReaderWithObject(reader, ticket);
                    }
                    reader.Close();
                }
            }

            return ticket;
        }

        public static TransferTicket GetTicketByShortNumber(DataContext context, string ticketNo)
        {
            TransferTicket ticket = null;

            using (DbConnection connection = TransferConnector.GetOpenedConnection(context))
            {
                // There is no carrier filter and no ORDER BY, so when several carriers share the
                // number, the returned row is whichever the server sends first.
                using (DbCommand cmd = connection.Command("SELECT * FROM [TIX] WITH(NOLOCK) WHERE [ticketno] = @ticketno")
                        .Parameter("@ticketno", ticketNo))
                using (DbDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (reader.Read())
                    {
                        ticket = new TransferTicket();
                        DBHelper.BindReaderWithObject(reader, ticket);
                    }
                    reader.Close();
                }
            }

            return ticket;
        }

        public static List<TransferTicket> GetTicketsByInvlineId(DataContext context, int invlineId)
        {
            List<TransferTicket> tickets = new List<TransferTicket>();

            // Finds the invoice that holds the line and returns every ticket of that invoice's
            // booking, whatever its status. DISTINCT keeps each TIX row once if the joins repeat
            // it, and an unknown line gives an empty list.
            using (DbConnection connection = TransferConnector.GetOpenedConnection(context))
                using (DbCommand cmd = connection.Command(@"SELECT DISTINCT TIX.*
  FROM TIX WITH(NOLOCK)
  INNER JOIN Invhead WITH(NOLOCK) ON Invhead.Booking=TIX.booking
  INNER JOIN Invline WITH(NOLOCK) ON Invline.Invoiceno=Invhead.Invoiceno
  WHERE Invline.Id=@id
  ORDER BY TIX.Ticketno")
                            .Parameter("@id", invlineId))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        TransferTicket ticket = new TransferTicket();
                        DBHelper.BindReaderWithObject(reader, ticket);
                        tickets.Add(ticket);
                    }
                    reader.Close();
                }

            return tickets;
        }
    }
}
