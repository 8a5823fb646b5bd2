// Stand-in for Sabre Web Services (SOAP) for the Sabre adapter's tests and runs: the in-memory PNR store and the work-area operations (sell segments, passenger details, end / ignore transaction, itinerary read, AAA change).
using System.Globalization;
using System.Security.Cryptography;
using System.Xml.Linq;
using webservices.sabre;

namespace SabreWebServices;

public sealed class PnrStore
{
    private static readonly XNamespace Pd = "http://services.sabre.com/sp/pd/v3_5";
    private static readonly XNamespace Eab = "http://services.sabre.com/sp/eab/v3_10";
    private static readonly XNamespace Et = "http://webservices.sabre.com/sabreXML/2011/10";
    private static readonly string[] DateFormats = { "yyyy-MM-ddTHH:mm", "yyyy-MM-ddTHH:mm:ss" };

    private readonly Dictionary<string, Pnr> _pnrs = new();

    /// <summary>
    /// Moves the work area to another PCC (AAA). Pending changes must be ended or ignored first;
    /// a PNR on display without changes is dropped.
    /// </summary>
    public ContextChangeRS ContextChange(Session session, ContextChangeRQ request)
    {
        var pcc = request.ChangeAAA?.PseudoCityCode?.Trim().ToUpperInvariant();
        var command = "AAA" + pcc;
        if (string.IsNullOrEmpty(pcc) || pcc.Length is < 3 or > 4 || !pcc.All(char.IsLetterOrDigit))
            return new ContextChangeRS { ApplicationResults = Replies.Error<ApplicationResults>(command, "FORMAT, CHECK PSEUDO CITY CODE") };
        if (session.WorkArea?.Changed == true)
            return new ContextChangeRS { ApplicationResults = Replies.Error<ApplicationResults>(command, "FIN OR IG") };
        session.WorkArea = null;
        session.Pcc = pcc;
        return new ContextChangeRS { ApplicationResults = Replies.Success<ApplicationResults>(command), Text = new[] { $"{pcc}.{session.HomePcc}*{session.User.ToUpperInvariant()}" } };
    }

    /// <summary>
    /// Sells the requested air segments into the work area (NN and SS are confirmed HK: the
    /// stand-in has no inventory). A price request gets no fare: the stand-in has no fares.
    /// </summary>
    public EnhancedAirBookRS AirBook(Session session, EnhancedAirBookRQ request, XElement body)
    {
        if (request.PreProcessing?.IgnoreBefore == true)
            session.WorkArea = null;
        var requested = request.OTA_AirBookRQ?.OriginDestinationInformation ?? Array.Empty<EnhancedAirBookRQOTA_AirBookRQFlightSegment>();
        // The arrival time is read from the XML: the generated request has no ArrivalDateTime.
        var arrivals = body.Element(Eab + "OTA_AirBookRQ")?.Element(Eab + "OriginDestinationInformation")
            ?.Elements(Eab + "FlightSegment").Select(e => (string?)e.Attribute("ArrivalDateTime")).ToArray() ?? Array.Empty<string?>();

        var sold = new List<AirSegment>();
        for (var i = 0; i < requested.Length; i++)
        {
            var s = requested[i];
            var carrier = s.MarketingAirline?.Code;
            var flight = s.FlightNumber ?? s.MarketingAirline?.FlightNumber;
            if (!TryDate(s.DepartureDateTime, out var departure) || string.IsNullOrWhiteSpace(carrier) || string.IsNullOrWhiteSpace(flight)
                || string.IsNullOrWhiteSpace(s.ResBookDesigCode) || string.IsNullOrWhiteSpace(s.OriginLocation?.LocationCode)
                || string.IsNullOrWhiteSpace(s.DestinationLocation?.LocationCode) || !int.TryParse(s.NumberInParty, out var seats) || seats < 1)
                return new EnhancedAirBookRS { ApplicationResults = Replies.Error<ApplicationResults>("0" + carrier + flight, $"INVALID SEGMENT DATA - SEGMENT {i + 1}") };
            DateTime? arrival = i < arrivals.Length && TryDate(arrivals[i], out var a) ? a : null;
            var status = s.Status is null or "NN" or "SS" ? "HK" : s.Status.ToUpperInvariant();
            sold.Add(new AirSegment(carrier.ToUpperInvariant(), flight.TrimStart('0').PadLeft(1, '0'), s.ResBookDesigCode.ToUpperInvariant(),
                s.OriginLocation.LocationCode.ToUpperInvariant(), s.DestinationLocation.LocationCode.ToUpperInvariant(),
                departure, arrival, seats, status, Replies.HostNow()));
        }

        var pnr = session.WorkArea ??= NewPnr(session);
        if (sold.Count > 0)
        {
            pnr.Segments.AddRange(sold);
            pnr.Changed = true;
        }

        ApplicationResults results;
        if (request.OTA_AirPriceRQ is { Length: > 0 })
        {
            results = Replies.Success<ApplicationResults>("WP");
            results.status = CompletionCodes.Incomplete;
            results.Warning = new[] { Replies.Problem("WP", "NO FARES/RBD/CARRIER", "WARN.SP.PROVIDER_ERROR") };
        }
        else
            results = Replies.Success<ApplicationResults>(string.Join("¥", sold.Select(s => $"0{s.Carrier}{s.FlightNumber}{s.BookingClass}{s.Departure:ddMMM}{s.From}{s.To}NN{s.Seats}".ToUpperInvariant())));

        if (request.PostProcessing?.IgnoreAfter == true)
            session.WorkArea = null;
        return new EnhancedAirBookRS { ApplicationResults = results };
    }

    /// <summary>
    /// Adds names, phones, e-mails, the ticketing field, remarks and the form of payment to the
    /// work area (a new PNR when it has none); PostProcessing may end or ignore the transaction.
    /// The generated request has only the form of payment, the ends and the ignores: names,
    /// phones, e-mails, ticketing and remarks are read from the XML.
    /// </summary>
    public PassengerDetailsRS PassengerDetails(Session session, PassengerDetailsRQ request, XElement body)
    {
        if ((bool?)body.Element(Pd + "PreProcessing")?.Attribute("ignoreBefore") == true)
            session.WorkArea = null;
        var pnr = session.WorkArea ?? NewPnr(session);
        var work = pnr.Copy();

        var addInfo = body.Element(Pd + "TravelItineraryAddInfoRQ");
        var customer = addInfo?.Element(Pd + "CustomerInfo");
        // Name numbers of the request stand for the names added here, or for names already in the PNR.
        var names = new Dictionary<string, string>();
        foreach (var name in customer?.Elements(Pd + "PersonName") ?? Enumerable.Empty<XElement>())
        {
            var surname = ((string?)name.Element(Pd + "Surname"))?.Trim().ToUpperInvariant();
            var given = ((string?)name.Element(Pd + "GivenName"))?.Trim().ToUpperInvariant();
            if (string.IsNullOrEmpty(surname) || string.IsNullOrEmpty(given))
                return PdError("-", "INVALID NAME - SURNAME AND GIVEN NAME REQUIRED");
            var number = $"{work.Passengers.Count + 1}.1";
            work.Passengers.Add(new Passenger(number, surname, given, (string?)name.Attribute("PassengerType"),
                (string?)name.Attribute("NameReference"), (bool?)name.Attribute("Infant") == true));
            if ((string?)name.Attribute("NameNumber") is { } requestNumber)
                names[requestNumber] = number;
        }
        string? NameRef(XElement e) => (string?)e.Attribute("NameNumber") is { } n ? names.GetValueOrDefault(n, n) : null;

        foreach (var phone in customer?.Element(Pd + "ContactNumbers")?.Elements(Pd + "ContactNumber") ?? Enumerable.Empty<XElement>())
        {
            if (string.IsNullOrWhiteSpace((string?)phone.Attribute("Phone")))
                return PdError("9", "INVALID PHONE");
            work.Phones.Add(new Phone(((string)phone.Attribute("Phone")!).Trim(), (string?)phone.Attribute("PhoneUseType"), NameRef(phone)));
        }
        foreach (var email in customer?.Elements(Pd + "Email") ?? Enumerable.Empty<XElement>())
        {
            var address = ((string?)email.Attribute("Address"))?.Trim();
            if (string.IsNullOrEmpty(address) || !address.Contains('@'))
                return PdError("PE", "INVALID EMAIL ADDRESS");
            work.Emails.Add(new Email(address.ToUpperInvariant(), (string?)email.Attribute("Type"), NameRef(email)));
        }
        if ((string?)addInfo?.Element(Pd + "AgencyInfo")?.Element(Pd + "Ticketing")?.Attribute("TicketType") is { Length: > 0 } ticketType)
        {
            // 7TAW/ ... : the ticketing field shows as TAW/ ...
            var limit = ticketType.StartsWith('7') ? ticketType[1..] : ticketType;
            work.TicketTimeLimit = limit.EndsWith('/') ? limit : limit + "/";
        }

        var remarkInfo = body.Element(Pd + "SpecialReqDetails")?.Element(Pd + "AddRemarkRQ")?.Element(Pd + "RemarkInfo");
        foreach (var remark in remarkInfo?.Elements(Pd + "Remark") ?? Enumerable.Empty<XElement>())
        {
            var text = ((string?)remark.Element(Pd + "Text"))?.Trim();
            if (string.IsNullOrEmpty(text))
                return PdError("5", "INVALID REMARK - TEXT REQUIRED");
            var type = (string?)remark.Attribute("Type") ?? "General";
            work.Remarks.Add(new Remark(type == "Hidden" ? "Hidden Remark" : type, text.ToUpperInvariant(), (string?)remark.Attribute("Code")));
        }
        foreach (var fop in request.SpecialReqDetails?.AddRemarkRQ?.RemarkInfo?.FOP_Remark ?? Array.Empty<PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfoFOP_Remark>())
        {
            string text;
            if (fop.CC_Info?.PaymentCard is { } card)
            {
                if (string.IsNullOrWhiteSpace(card.Code) || card.Number is not { Length: >= 12 } number || !number.All(char.IsDigit)
                    || !DateTime.TryParseExact(card.ExpireDate, "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var expires))
                    return PdError("5-", "INVALID CREDIT CARD DATA");
                // The card number is kept masked, as the host shows it.
                text = $"{card.Code}{new string('X', number.Length - 4)}{number[^4..]}¥{expires:MM/yy}" + (string.IsNullOrEmpty(card.ManualApprovalCode) ? "" : "¥Z" + card.ManualApprovalCode);
            }
            else if (!string.IsNullOrWhiteSpace(fop.Type))
                text = fop.Type.Trim().ToUpperInvariant();
            else
                return PdError("5-", "INVALID FORM OF PAYMENT");
            // One form of payment: a new one replaces the old.
            work.Remarks.RemoveAll(r => r.Type == "FOP");
            work.Remarks.Add(new Remark("FOP", text, null));
        }

        work.Changed = true;
        session.WorkArea = work;
        var reply = new PassengerDetailsRS { ApplicationResults = Replies.PdSuccess() };

        var post = body.Element(Pd + "PostProcessing");
        var end = post?.Element(Pd + "EndTransactionRQ");
        if ((bool?)end?.Element(Pd + "EndTransaction")?.Attribute("Ind") == true)
        {
            var error = Commit(session, (string?)end.Element(Pd + "Source")?.Attribute("ReceivedFrom"), out var locator);
            if (error != null)
                return PdError("E", error);
            reply.ItineraryRef = new PassengerDetailsRSItineraryRef { ID = locator };
        }
        if (request.PostProcessing?.ignoreAfter == true)
            session.WorkArea = null;
        return reply;
    }

    /// <summary>
    /// End of transaction. Ind false only takes the received-from (the 6 entry); Ind true ends the
    /// transaction: a new PNR gets its record locator, and the work area is left empty. The
    /// record locator comes back in ItineraryRef, which the generated reply lacks, so the reply
    /// is written as XML.
    /// </summary>
    public XElement EndTransaction(Session session, EndTransactionRQ request)
    {
        var receivedFrom = request.Source?.ReceivedFrom;
        if (request.EndTransaction?.Ind != true)
        {
            if (string.IsNullOrWhiteSpace(receivedFrom))
                return SoapService.Write(new EndTransactionRS { ApplicationResults = Replies.Error<ApplicationResults1>("6", "FORMAT - RECEIVED FROM REQUIRED") });
            if (session.WorkArea == null)
                return SoapService.Write(new EndTransactionRS { ApplicationResults = Replies.Error<ApplicationResults1>("6" + receivedFrom, "NO TRANS AAA") });
            session.WorkArea.PendingReceivedFrom = receivedFrom.Trim().ToUpperInvariant();
            return SoapService.Write(new EndTransactionRS { ApplicationResults = Replies.Success<ApplicationResults1>("6" + session.WorkArea.PendingReceivedFrom) });
        }

        var error = Commit(session, receivedFrom, out var locator);
        if (error != null)
            return SoapService.Write(new EndTransactionRS { ApplicationResults = Replies.Error<ApplicationResults1>("E", error) });
        var reply = SoapService.Write(new EndTransactionRS { ApplicationResults = Replies.Success<ApplicationResults1>("E") });
        reply.Add(new XElement(Et + "ItineraryRef", new XAttribute("ID", locator!)),
            new XElement(Et + "Text", $"OK {Replies.HostNow():HHmm} {locator}"));
        return reply;
    }

    /// <summary>Ignore: the changes in work are dropped and the work area is left empty.</summary>
    public IgnoreTransactionRS Ignore(Session session)
    {
        session.WorkArea = null;
        return new IgnoreTransactionRS { ApplicationResults = Replies.Success<ApplicationResults>("I") };
    }

    /// <summary>
    /// Reads the PNR of the locator into the work area, or without a locator the PNR in the work
    /// area. A PNR with pending changes must be ended or ignored before another is read. Every
    /// subject area is answered (the reply is always the full view).
    /// </summary>
    public TravelItineraryReadRS Read(Session session, TravelItineraryReadRQ request)
    {
        var locator = request.UniqueID?.ID?.Trim().ToUpperInvariant();
        if (string.IsNullOrEmpty(locator))
        {
            if (session.WorkArea == null)
                return new TravelItineraryReadRS { ApplicationResults = Replies.Error<ApplicationResults>("*A", "No PNR in AAA, caused by [No PNR in AAA, code: 500306, severity: WARNING]") };
            return Replies.Itinerary(session.WorkArea, session.Pcc);
        }
        if (session.WorkArea is { Changed: true } open && open.Locator != locator)
            return new TravelItineraryReadRS { ApplicationResults = Replies.Error<ApplicationResults>("*" + locator, "FIN OR IG") };
        if (session.WorkArea?.Locator != locator)
        {
            Pnr? stored;
            lock (_pnrs)
                stored = _pnrs.GetValueOrDefault(locator)?.Copy();
            if (stored == null)
                return new TravelItineraryReadRS { ApplicationResults = Replies.Error<ApplicationResults>("*" + locator, $"Unable to retrieve PNR, caused by [PNR {locator} not found, code: 700102, severity: MODERATE]") };
            session.WorkArea = stored;
        }
        return Replies.Itinerary(session.WorkArea!, session.Pcc);
    }

    /// <summary>
    /// Ends the transaction in work: checks the mandatory fields, gives a new PNR its record
    /// locator, stores a copy and empties the work area. A PNR ended by another session since this
    /// one read it is not overwritten.
    /// </summary>
    private string? Commit(Session session, string? receivedFrom, out string? locator)
    {
        locator = null;
        var pnr = session.WorkArea;
        if (!string.IsNullOrWhiteSpace(receivedFrom) && pnr != null)
            pnr.PendingReceivedFrom = receivedFrom.Trim().ToUpperInvariant();
        if (pnr == null || pnr.Segments.Count == 0) return "ITINERARY REQUIRED TO COMPLETE TRANSACTION";
        if (pnr.Locator != null && !pnr.Changed)
        {
            // Nothing to end: the PNR stays as it is stored.
            locator = pnr.Locator;
            session.WorkArea = null;
            return null;
        }
        if (pnr.Passengers.Count == 0) return "NEED NAME IN PNR TO COMPLETE TRANSACTION";
        if (pnr.Phones.Count == 0) return "NEED PHONE FIELD - USE 9";
        if (pnr.TicketTimeLimit == null) return "NEED TICKET FIELD - USE 7";
        if (string.IsNullOrWhiteSpace(pnr.PendingReceivedFrom)) return "NEED RECEIVED FROM FIELD - USE 6";

        lock (_pnrs)
        {
            if (pnr.Locator == null)
            {
                do pnr.Locator = RandomNumberGenerator.GetString("ABCDEFGHIJKLMNOPQRSTUVWXYZ", 6);
                while (_pnrs.ContainsKey(pnr.Locator));
                pnr.CreatedLocal = Replies.HostNow();
            }
            else if (_pnrs.TryGetValue(pnr.Locator, out var stored) && stored.Version != pnr.Version)
                return "SIMULTANEOUS CHANGES TO PNR - USE IR TO IGNORE AND RETRIEVE PNR AGAIN";

            pnr.Version++;
            pnr.UpdatedLocal = Replies.HostNow();
            pnr.ReceivedFrom = pnr.PendingReceivedFrom;
            pnr.PendingReceivedFrom = null;
            pnr.Changed = false;
            _pnrs[pnr.Locator] = pnr.Copy();
        }
        locator = pnr.Locator;
        session.WorkArea = null;
        return null;
    }

    /// <summary>
    /// Ends a PNR built outside a session (a test's booking) as an end of transaction would:
    /// the same checks, a new record locator, stored. Returns the locator.
    /// </summary>
    public string Add(Pnr pnr, string receivedFrom)
    {
        pnr.Changed = true;
        var error = Commit(new Session { WorkArea = pnr }, receivedFrom, out var locator);
        return locator ?? throw new InvalidOperationException(error);
    }

    private static Pnr NewPnr(Session session) => new()
    {
        HomePcc = session.HomePcc,
        Pcc = session.Pcc,
        CreationAgent = session.User.ToUpperInvariant(),
        CreatedLocal = Replies.HostNow(),
    };

    private static PassengerDetailsRS PdError(string command, string text) => new() { ApplicationResults = Replies.PdError(command, text) };

    private static bool TryDate(string? text, out DateTime value) =>
        DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
}
