// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: the e-tickets issued on stored PNRs and their refunds, the e-ticket display (Ticket_ProcessETicket) and the cryptic entries that read them (TJQ refund report, MD).
using System.Globalization;
using System.Text;
using webservices.amadeus;

namespace AmadeusWebServices;

/// <summary>An e-ticket issued for the first passenger and the air segments of a PNR.</summary>
public sealed record IssuedTicket(string Number, string Office, string Agent, Pnr Pnr, decimal Total, string Currency, DateTime IssuedUtc);

/// <summary>The refund of an issued ticket: amounts refunded and the refund's date (office time).</summary>
public sealed record TicketRefund(IssuedTicket Ticket, decimal Total, decimal Tax, decimal Fee, decimal Commission, string Fop, DateTime Date);

public sealed class TicketStore(PnrStore pnrs)
{
    private readonly Dictionary<string, IssuedTicket> _tickets = new();
    private readonly List<TicketRefund> _refunds = new();

    /// <summary>Issues the 13-digit ticket on the stored PNR, in the PNR's office.</summary>
    public IssuedTicket Issue(string locator, string number, decimal total, string currency)
    {
        var pnr = pnrs.Get(locator) ?? throw new ArgumentException($"No PNR {locator}");
        var ticket = new IssuedTicket(number, pnr.Office, pnr.Agent, pnr, total, currency, DateTime.UtcNow);
        lock (_tickets) _tickets[number] = ticket;
        // the PNR's FA element: PAX ddd-dddddddddd/ET<carrier>/<fare>/<issue date>/<office>/<agency IATA number>
        // (the stand-in's offices have no IATA number: zeros)
        pnrs.AddTicketElement(pnr.Locator!, string.Create(CultureInfo.InvariantCulture,
            $"PAX {number[..3]}-{number[3..]}/ET{pnr.Segments[0].Carrier}/{currency}{total:0.00}/{ticket.IssuedUtc.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant()}/{pnr.Office}/00000000"));
        return ticket;
    }

    /// <summary>Refunds an issued ticket on the date given (office time).</summary>
    public void Refund(string number, decimal total, decimal tax, decimal fee, decimal commission, string fop, DateTime date)
    {
        lock (_tickets) _refunds.Add(new TicketRefund(_tickets[number], total, tax, fee, commission, fop, date));
    }

    /// <summary>Display (131) of an issued ticket; error 401 (ticket number not found) for any other.</summary>
    public Ticket_ProcessETicketReply Display(SessionContext ctx, Ticket_ProcessETicket request)
    {
        var number = request.ticketInfoGroup?.FirstOrDefault()?.ticket?.documentDetails?.number ?? "";
        IssuedTicket? ticket;
        lock (_tickets) _tickets.TryGetValue(number, out ticket);
        if (ticket == null || request.msgActionDetails?.messageFunctionDetails?.messageFunction != "131")
            return new Ticket_ProcessETicketReply { errorInfo = new() { errorDetails = new() { errorCode = "401" } } };

        var pax = ticket.Pnr.Passengers.First();
        var refunded = Refunds().Any(r => r.Ticket == ticket);
        return new Ticket_ProcessETicketReply
        {
            documentGroup =
            [
                new()
                {
                    passenger = new() { paxDetails = new() { surname = pax.Surname, type = "A" }, otherPaxDetails = new() { givenName = pax.FirstName } },
                    pricingInfo = new() { productDateTimeDetails = new() { departureDate = ticket.IssuedUtc.ToString("ddMMyy", CultureInfo.InvariantCulture) } },
                    reservationInfo = [new() { companyId = "1A", controlNumber = ticket.Pnr.Locator }],
                    fareInfo = new() { monetaryDetails = new() { typeQualifier = "T", amount = ticket.Total.ToString("0.00", CultureInfo.InvariantCulture), currency = ticket.Currency } },
                    ticketInfoGroup =
                    [
                        new()
                        {
                            ticketInfo = new() { documentDetails = new() { number = ticket.Number } },
                            couponInfoGroup = ticket.Pnr.Segments.Select((s, i) => new Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroup
                            {
                                // I = original issue (open for use), RF = refunded
                                couponInfo = new() { couponDetails = new() { cpnNumber = (i + 1).ToString(), cpnStatus = refunded ? "RF" : "I" } },
                                flightInfo = new()
                                {
                                    flightDate = new() { departureDate = s.DepDate, departureTime = s.DepTime },
                                    boardPointDetails = new() { trueLocationId = s.From },
                                    offpointDetails = new() { trueLocationId = s.To },
                                    companyDetails = new() { marketingCompany = s.Carrier },
                                    flightIdentification = new() { flightNumber = s.FlightNumber, bookingClass = s.BookingClass },
                                },
                                fareBaseInfo = new() { fareBasisDetails = new() { rateTariffClass = s.BookingClass } },
                            }).ToArray(),
                        }
                    ],
                }
            ]
        };
    }

    /// <summary>
    /// Cryptic entries: the refund report of the session's office for a day or a span of days
    /// (TJQ/SOF/QTX-REFD/D-ddMMM[ddMMM]) and MD, which on the report's single page has nothing to scroll;
    /// null for other entries.
    /// </summary>
    public Command_CrypticReply? Cryptic(SessionContext ctx, Command_Cryptic request)
    {
        var entry = (request.longTextString?.textStringDetails ?? "").Trim().ToUpperInvariant();
        string text;
        if (entry == "MD")
            text = "/$REQUESTED DISPLAY NOT SCROLLABLE";
        else if (entry.StartsWith("TJQ/SOF/QTX-REFD/D-") && entry.Length is 24 or 29)
        {
            var from = DayOf(entry.Substring(19, 5));
            var to = entry.Length == 29 ? DayOf(entry.Substring(24, 5)) : from;
            var rows = Refunds().Where(r => r.Ticket.Office == ctx.Office && r.Date.Date >= from && r.Date.Date <= to).ToList();
            if (rows.Count == 0)
                text = "NO DATA FOUND";
            else
            {
                var report = new StringBuilder("SEQ/CHG  AL   DOCNUM       TOTAL/A    TAX/T     FEE     COMM FP PAX      AS     PNR    STATUS\n");
                foreach (var (r, i) in rows.Select((r, i) => (r, i)))
                {
                    var pax = r.Ticket.Pnr.Passengers.First();
                    report.Append(CultureInfo.InvariantCulture, $"{i + 1:000000} {r.Ticket.Number[..3]} {r.Ticket.Number[3..]} {-r.Total:0.00} {-r.Tax:0.00} {-r.Fee:0.00} {-r.Commission:0.00} {r.Fop} {(pax.Surname + "/" + pax.FirstName).PadRight(8)[..8]} {r.Ticket.Agent} {r.Ticket.Pnr.Locator} RFND\n");
                }
                text = report.Append(CultureInfo.InvariantCulture, $"TOTAL REFUNDS {rows.Count}").ToString();
            }
        }
        else
            return null;
        return new Command_CrypticReply { longTextString = new() { textStringDetails = text } };
    }

    private List<TicketRefund> Refunds()
    {
        lock (_tickets) return _refunds.ToList();
    }

    /// <summary>ddMMM of the last twelve months (the host's dates without a year).</summary>
    private static DateTime DayOf(string ddMMM)
    {
        var day = DateTime.ParseExact(ddMMM + DateTime.Today.Year, "ddMMMyyyy", CultureInfo.InvariantCulture);
        return day > DateTime.Today.AddDays(1) ? day.AddYears(-1) : day;
    }
}
