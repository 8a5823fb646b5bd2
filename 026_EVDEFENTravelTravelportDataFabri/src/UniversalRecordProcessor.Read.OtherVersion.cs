/*
 * Reads a Travelport universal record into a booking's segment list. ProcessUniversalRecordAsync
 * first collects live segments from air and hotel travel orders. It then rebuilds missed segments
 * from onward tickets, reservation-status SSR codes and ticket data, enriches and saves them, and
 * hands the combined list to ProcessSegmentsResults. That method marks stored segments that were
 * not found as missed and replaces the booking's segments. The remark, SSR and ticket regexes are
 * shared static state, each built lazily once under RegexLock, while DecodeSegmentType is a
 * standalone lookup from passive segment type names to GDS codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public static partial class UniversalRecordProcessor
{
    #region Regex

    /// <summary>
    /// Backing fields for the lazily built regexes; each stays null until the getter that builds it
    /// first runs, and is never reset afterwards.
    /// </summary>
    private static volatile Regex? _splitToRemarkRegex;
    private static volatile Regex? _splitFromRemarkRegex;
    private static volatile Regex[]? _remarkEmailRegexes;
    private static volatile Regex? _tktNumberRegex;
    private static volatile Regex? _actionStatusRegex;
    private static volatile Regex? _ssrRegex;
    private static volatile Regex? _emdNumberRegex;
    private static volatile Regex? _galileoPaxTypeRemarkRegex;

    /// <summary>
    /// Each regex is built once under RegexLock with double-checked locking; the volatile field
    /// keeps other threads from seeing a half-built instance.
    /// </summary>
    private static Regex SplitToRemarkRegex
    {
        get
        {
            if (_splitToRemarkRegex is not null) return _splitToRemarkRegex;
            lock (RegexLock)
            {
                // The outer check skips the lock once the regex exists; this second check inside
                // the lock stops two threads that both saw null from each building their own
                // instance.
                if (_splitToRemarkRegex is not null) return _splitToRemarkRegex;
                // Matches a split-to remark such as SPLIT RMK/5MAR/1030Z/AB/X1Y@X2Y/ABC123, giving
                // day 5, month MAR, utc 1030, pcc X2Y, pcc1 X1Y from before the @, and the
                // six-character locator ABC123 in topnr. A match running past five seconds throws
                // RegexMatchTimeoutException.
                _splitToRemarkRegex = new Regex(@"SPLIT RMK/(?<day>\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)/(?<utc>\d{4})Z/\w+/(?:(?<pcc1>\w{3})@)?(?<pcc>\w{3})/(?<topnr>\w{6})", RegexOptions.Compiled, TimeSpan.FromSeconds(5));
            }

            return _splitToRemarkRegex;
        }
    }

    private static Regex SplitFromRemarkRegex
    {
        get
        {
            if (_splitFromRemarkRegex is not null) return _splitFromRemarkRegex;
            lock (RegexLock)
            {
                if (_splitFromRemarkRegex is not null) return _splitFromRemarkRegex;
                // Same layout for a remark starting SPLIT PTY, except that the UTC time with its Z
                // is optional, so SPLIT PTY/5MAR/AB/X2Y/ABC123 also matches, with ABC123 in
                // frompnr and utc empty.
                _splitFromRemarkRegex = new Regex(@"SPLIT PTY/(?<day>\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)/(?:(?<utc>\d{4})Z/)?\w+/(?:(?<pcc1>\w{3})@)?(?<pcc>\w{3})/(?<frompnr>\w{6})", RegexOptions.Compiled, TimeSpan.FromSeconds(5));
            }

            return _splitFromRemarkRegex;
        }
    }

    private static Regex[] RemarkEmailRegexes
    {
        get
        {
            if (_remarkEmailRegexes is not null) return _remarkEmailRegexes;
            lock (RegexLock)
            {
                if (_remarkEmailRegexes is not null) return _remarkEmailRegexes;
                // Two case-insensitive email patterns. The first takes everything after
                // BILLING/EMAIL / as long as that text contains (A) followed by more characters.
                // The second takes the non-space run after MTT or MTA, an optional N-number such
                // as N2 or N2.1, and a - or * separator, so MTTN2.1*X gives X.
                _remarkEmailRegexes = new[]
                {
                    new Regex("BILLING/EMAIL / (?<email>[\\S ]+\\(A\\).+)", RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(5)),
                    new Regex(@"^MT[TA](?:N\d(?:\.\d)?)?[-\*](?<email>\S+)", RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(5))
                };
            }

            return _remarkEmailRegexes;
        }
    }

    private static Regex TktNumberRegex
    {
        get
        {
            if (_tktNumberRegex is not null) return _tktNumberRegex;
            lock (RegexLock)
            {
                if (_tktNumberRegex is not null) return _tktNumberRegex;
                // Finds the first run of 13 digits as no, an optional C plus one digit as coupon,
                // and an optional conjunction range after an optional slash; for
                // 1234567890123C2/124-125 that gives no 1234567890123, coupon 2 and conj 124-125.
                _tktNumberRegex = new Regex(@"(?<no>\d{13})(?:C(?<coupon>\d))?/?(?<conj>\d{3}-\d{3})?", RegexOptions.Compiled);
            }

            return _tktNumberRegex;
        }
    }

    private static Regex ActionStatusRegex
    {
        get
        {
            if (_actionStatusRegex is not null) return _actionStatusRegex;
            lock (RegexLock)
            {
                if (_actionStatusRegex is not null) return _actionStatusRegex;
                // Matches an action status entry: a datetime of two digits, three capital letters
                // and four digits, one or more spaces, then 1P/, a pcc, a slash, an issuer, *E and
                // a 13-digit ticket number, optionally followed by a dash and a three-digit end
                // number in totiket.
                _actionStatusRegex = new Regex(@"(?<datetime>\d\d[A-Z]{3}\d{4}) +1P/(?<pcc>\w+)/(?<issuer>\w+)\*[E](?<ticketno>\d{13})(?:-(?<totiket>\d{3}))?", RegexOptions.Compiled);
            }

            return _actionStatusRegex;
        }
    }

    private static Regex SsrRegex
    {
        get
        {
            if (_ssrRegex is not null) return _ssrRegex;
            lock (RegexLock)
            {
                if (_ssrRegex is not null) return _ssrRegex;
                // Parses an SSR free text: SSR/1/HHK/TEXT gives code SSR, subcode 1, ssrcode HHK
                // and text TEXT. An optional tail of /A/ or /S/, 13 digits, C and a coupon number
                // fills emdtype, emdno and cpnno. Leading non-word characters are skipped, and
                // code may be absent.
                _ssrRegex = new Regex(@"\W*(?<code>\w+)?/(?<subcode>[\d\w]+)/(?<ssrcode>\w[\w\d]+)/(?<text>[^/\n]+)(?:/(?<emdtype>[AS])/(?<emdno>\d{13})C(?<cpnno>\d+))?", RegexOptions.Compiled);
            }

            return _ssrRegex;
        }
    }

    #endregion

    #region Universal Record

    /// <summary>
    /// Builds the booking's segment list from one universal record in steps: live segments from
    /// travel orders, missed segments from onward tickets and the reservation-status code, segments
    /// recovered from tickets, then a merge passed to ProcessSegmentsResults. gdsArunkSegments is
    /// shared by every step and drives both the duplicate checks and which segments are copied as
    /// missed. An exception from the ticket step surfaces before anything is saved, and saves
    /// finish before the booking's list is replaced.
    /// </summary>
    public static async Task<FillDataResult> ProcessUniversalRecordAsync(DataContext context, UniversalRecord record, GdsBooking book, UapiSessionBase session, Serilog.ILogger logger, CancellationToken ct)
    {
        var nothingFound = new FillDataResult();
        var allMissedNonMissedFound = new FillDataResult();
        var missedFound = new FillDataResult();
        var nonMissedFound = new FillDataResult();

        #region Non missed segments

        var nonMissedSegs = new List<GdsSegment>();
        var gdsArunkSegments = new List<GdsArunkSegment>();

        // Each air root is parsed on its own; gdsArunkSegments is filled only from the
        // travel-order fallback below, so later steps see only arunk segments reached that way.
        if (record.AirSegment is { Length: > 0 })
        {
            foreach (var root in record.AirSegment)
            {
                var foundedSegs = ParamsParsingService.ParseAir(context, book.BaseObject, root);

                // The fallback runs only when the root itself parsed to nothing and its travel
                // order reports at least one segment.
                if (foundedSegs.Count == 0 && root.TravelOrder is { SegmentCount: > 0 })
                    foreach (var airRoot in root.TravelOrder.AirSegment)
                    {
                        var segs = ParamsParsingService.ParseAir(context, book.BaseObject, airRoot);
                        // Ticketed segments whose departure time matches an arunk segment already
                        // collected are skipped, so one trip read from several travel orders is
                        // added once.
                        if (segs.Count > 0 && !gdsArunkSegments.Any(s => s.NotValidBefore == segs[0].DepartureTime))
                        {
                            gdsArunkSegments.AddRange(segs.OfType<GdsArunkSegment>());
                            foundedSegs.AddRange(segs);
                        }
                    }

                foreach (var foundedSeg in foundedSegs)
                    if (foundedSeg is GdsFlightSegment fs)
                    {
                        // Only the first earlier flight with the same number and carrier takes
                        // part in the check below; when there is none, found is null, the arunk
                        // test on it fails, and the second condition lets the segment through.
                        var found = nonMissedSegs.Where(s => s is GdsFlightSegment).FirstOrDefault(s => s is GdsFlightSegment fsSeg && fsSeg.FlightNumber == fs.FlightNumber && fsSeg.CarrierCode == fs.CarrierCode);
                        // An arunk flight segment is added only when the list is empty, and is
                        // dropped when a segment with the same flight and carrier is an arunk
                        // segment with the same start time.
                        if ((nonMissedSegs.Count == 0 || !(foundedSeg is GdsArunkSegment))
                            && (!(foundedSeg is GdsArunkSegment && found is GdsArunkSegment) || ((GdsArunkSegment)foundedSeg).NotValidBefore != ((GdsArunkSegment)found).NotValidBefore))
                            nonMissedSegs.Add(foundedSeg);
                    }
                    else
                    {
                        nonMissedSegs.Add(foundedSeg);
                    }
            }
        }

        // Hotel segments contribute only the flights listed in their travel orders; the hotel
        // itself is not parsed here.
        if (record.HotelSegment is { Length: > 0 })
        {
            foreach (var root in record.HotelSegment)
            {
                if (root.TravelOrder is { SegmentCount: > 0 })
                {
                    // Each new flight is added to nonMissedSegs before the next is checked, so two
                    // equal flights under the same hotel are added once.
                    var foundedSegs = root.TravelOrder.AirSegment.SelectMany(airRoot => ParamsParsingService.ParseAir(context, book.BaseObject, airRoot)).Cast<GdsFlightSegment>();

                    // Flights listed under a hotel's travel order are added only when no flight
                    // with the same number and carrier is already present.
                    foreach (var foundedSeg in foundedSegs)
                        if (nonMissedSegs.OfType<GdsFlightSegment>().All(s => !(s.FlightNumber == foundedSeg.FlightNumber && s.CarrierCode == foundedSeg.CarrierCode)))
                            nonMissedSegs.Add(foundedSeg);
                }
            }
        }

        #endregion

        #region Missed segments

        // Collects segments reached through onward tickets named in action status entries; it is
        // cleared once the status switch below has used it.
        var missedSegs = new List<GdsSegment>();

        var actionStatusRegex = ActionStatusRegex;
        // Remarks are joined with "§" so the action status regex cannot match across two elements.
        if (actionStatusRegex.IsMatch(record.ZenbeviaOrSsrOrFormOfPayment.JoinToString(el => $"{el.Value}§")))
            foreach (Match m in actionStatusRegex.Matches(record.ZenbeviaOrSsrOrFormOfPayment.JoinToString(el => $"{el.Value}§")))
            {
                string org = record.PrimaryKeyElement.Supplier;
                string pcc = m.Groups["pcc"].Value;
                string issuer = m.Groups["issuer"].Value;
                string ticketNoActStat = m.Groups["ticketno"].Value;
                string dateActStat = m.Groups["datetime"].Value;

                // An onward ticket matches when either its onward document number or its
                // form-of-payment issuance number equals the ticket number from the action status
                // entry; a ticket with both numbers null never matches.
                var onwardTicketing = record.FormOfPaymentOnwardTicket.Where(ticket =>
                {
                    var ODNo = (ticket as OnwardTicketData).DataOnwardTicket?.DocumentNumber;
                    var FPNo = ticket.DataFormOfPayment?.ODissuanceNumber;
                    return !(ODNo == null && FPNo == null) && (ODNo == ticketNoActStat || FPNo == ticketNoActStat);
                }).ToArray();

                // Every air segment under the matching tickets' travel orders is parsed, and
                // tickets whose travel order is not a UniversalRecordTravelOrder are dropped by
                // OfType.
                if (onwardTicketing.Length != 0)
                    foreach (var airRoot in onwardTicketing.Select(t => t.TravelOrder).OfType<UniversalRecordTravelOrder>().SelectMany(root => root.AirSegment))
                    {
                        var segs = ParamsParsingService.ParseAir(context, book.BaseObject, airRoot);
                        // Issuer "XXX" forces the onward-ticket segments in even if arunk segments
                        // with the same departure exist, but never twice into the missed list.
                        if (segs.Count > 0 && (!gdsArunkSegments.Any(s => s.NotValidBefore == segs[0].DepartureTime) || issuer == "XXX"))
                        {
                            if (missedSegs.Any(s => s is GdsArunkSegment && s.NotValidBefore == segs[0].DepartureTime))
                                continue;
                            gdsArunkSegments.AddRange(segs.OfType<GdsArunkSegment>());
                            missedSegs.AddRange(segs);
                        }
                    }
            }

        // A record without an action status is handled as 1G, which is also the only type that
        // lets voided tickets through further down.
        var actionStatusType = record.ActionStatus?.ActionStatusType1 ?? ActionStatusType.Item1G;
        // The action status type gives the first reservation-status code: 1AA maps to AAA, 1HX to
        // HHX, 1HK to HHK, and every other type, including the default 1G, to null.
        string ssrCode = actionStatusType switch
        {
            webservices.travelport.ActionStatusType.Item1AA => "AAA",
            webservices.travelport.ActionStatusType.Item1HX => "HHX",
            webservices.travelport.ActionStatusType.Item1HK => "HHK",

            _ => null
        };

        // With no status code from the action status type, any SSR match in supplier free text
        // (other than the RP1 tag) is treated as "HHK".
        if (ssrCode is null && record.SupplierSpecificData.Where(ssd => ssd is FreeTextType freeText && freeText.Type is "SSR" or "CBR" or null && !Equals(freeText.Tag, "RP1")).Select(ssd => (FreeTextType)ssd).SelectMany(freeText => freeText.Items.SelectMany(it => SsrRegex.Matches(it.Value.Trim()).Cast<Match>())).Any(ms => ms.Groups["code"].Value == "SSR"))
        {
            ssrCode = "HHK";
        }

        // Only S-type SSR elements are scanned; a non-S element jumps to the next element, and a
        // line whose code group is not SSR is ignored. Example: with ssrCode null, a line
        // SSR/1/HHX/TEXT gives HHX, and a later SSR/1/AAA/TEXT turns it into XXX. If the action
        // status already set a code, the first matching line gives XXX.
        foreach (var zenbeviaOrSsrOrFormOfPayment in record.ZenbeviaOrSsrOrFormOfPayment)
            switch (zenbeviaOrSsrOrFormOfPayment)
            {
                case SsrPayment ssr:
                {
                    if (ssr.Type != FutureDataElementsType.S)
                        continue;
                    foreach (var value in ssr.Ssr.Values)
                    {
                        var match = SsrRegex.Match(value.Trim());
                        if (match.Groups["code"].Value != "SSR")
                            continue;
                        switch (match.Groups["ssrcode"].Value)
                        {
                            case "AAA":
                                // A second reservation-status SSR of any of the three codes turns
                                // the result into "XXX", so a record carrying conflicting statuses
                                // falls through to the generic arunk copy below.
                                ssrCode = string.IsNullOrWhiteSpace(ssrCode) ? "AAA" : "XXX";
                                break;
                            case "HHX":
                                ssrCode = string.IsNullOrWhiteSpace(ssrCode) ? "HHX" : "XXX";
                                break;
                            case "HHK":
                                ssrCode = string.IsNullOrWhiteSpace(ssrCode) ? "HHK" : "XXX";
                                break;
                        }
                    }

                    break;
                }
                // SsrUpdate elements follow the same rules and write the same ssrCode as
                // SsrPayment ones, so one matching line of each kind also yields XXX.
                case SsrUpdate ssr:
                {
                    if (ssr.Type != FutureDataElementsType.S)
                        continue;
                    foreach (var value in ssr.Ssr.Values)
                    {
                        var match = SsrRegex.Match(value.Trim());
                        if (match.Groups["code"].Value != "SSR")
                            continue;
                        switch (match.Groups["ssrcode"].Value)
                        {
                            case "AAA":
                                ssrCode = string.IsNullOrWhiteSpace(ssrCode) ? "AAA" : "XXX";
                                break;
                            case "HHX":
                                ssrCode = string.IsNullOrWhiteSpace(ssrCode) ? "HHX" : "XXX";
                                break;
                            case "HHK":
                                ssrCode = string.IsNullOrWhiteSpace(ssrCode) ? "HHK" : "XXX";
                                break;
                        }
                    }

                    break;
                }
            }

        // Every branch of the switch assigns an array, so missedSeg is never null after it, though
        // it is empty when nothing was collected for the chosen branch.
        GdsSegment[]? missedSeg = null;
        // The status code decides how missed segments are rebuilt: "AAA" and "XXX" copy every
        // collected arunk segment, "HHX" yields a single placeholder, "HHK" rebuilds from booking
        // info, and otherwise segments found through onward tickets take precedence over plain
        // arunk copies.
        switch (ssrCode)
        {
            case "AAA":
                // Each arunk segment is copied from the booking with its own carrier and the
                // user's space, then wrapped in a new GdsArunkSegment.
                missedSeg = gdsArunkSegments.Select(den =>
                {
                    var sl = den.CopyFromBooking(book.BaseObject, false).AddCarrier(context, den.CarrierCode);
                    sl.Space = book.BaseObject.User.Space;
                    var g = new GdsArunkSegment(sl);
                    return g;
                }).ToArray();
                break;
            case "HHX":
                missedSeg =
                [
                    new GdsAirSegment
                    {
                        // The placeholder takes its numbering and PNR from the first "ZZ" arunk
                        // segment when there is one, else it falls back to 1, 0 and an empty PNR.
                        NumericInBook = gdsArunkSegments.FirstOrDefault(seg => seg.CarrierCode == "ZZ")?.NumericInBook ?? 1,
                        NumericInPnr = gdsArunkSegments.FirstOrDefault(seg => seg.CarrierCode == "ZZ")?.NumericInPnr ?? 0,
                        Pnr = gdsArunkSegments.FirstOrDefault(seg => seg.CarrierCode == "ZZ")?.Pnr ?? ""
                    }.CopyFromBooking(book.BaseObject, false).AddCarrier(context, "YY")
                ];
                break;
            case "HHK":
                // HHK turns each collected arunk segment into a segment built from booking info
                // instead of copying it.
                missedSeg = gdsArunkSegments.Select(seg => seg.MakeSegmentFromBookingInfo(book.BaseObject, context)).ToArray();
                break;
            // "XXX" with no arunk segments falls to the default branch, which then uses
            // onward-ticket segments if any were found.
            case "XXX" when gdsArunkSegments.Count > 0:
                missedSeg = gdsArunkSegments.Select(den =>
                {
                    var sl = den.CopyFromBooking(book.BaseObject, false).AddCarrier(context, den.CarrierCode);
                    sl.Space = book.BaseObject.User.Space;
                    var g = new GdsArunkSegment(sl);
                    return g;
                }).ToArray();
                break;
            default:
                if (missedSegs.Any())
                {
                    missedSeg = missedSegs.Select(seg => seg.MakeSegmentFromBookingInfo(book.BaseObject, context)).ToArray();
                }
                else
                {
                    missedSeg = gdsArunkSegments.Select(den =>
                    {
                        var sl = den.CopyFromBooking(book.BaseObject, false).AddCarrier(context, den.CarrierCode);
                        sl.Space = book.BaseObject.User.Space;
                        var g = new GdsArunkSegment(sl);
                        return g;
                    }).ToArray();
                }

                break;
        }

        // Onward-ticket segments have already been turned into missedSeg, so the list is cleared;
        // the later AddRange calls on missedSegs therefore add nothing.
        missedSegs.Clear();

        // Each ticket is processed by an async lambda whose Result is read at once, so tickets are
        // handled one after another; a thrown exception surfaces wrapped in an AggregateException.
        GdsSegment[]? airVoid = record.TicketInfoOnly?.Select(async Task<GdsSegment[]> (ticket) =>
        {
            // The travel order comes from the air ticket for AIR and TASF e-tickets and from the
            // agency info for AG e-tickets; any other ticket type yields no segments.
            var root = ticket.DataTicket.TypeOfTicket switch
            {
                "AIR ETICKET" => ticket.AirTicket.TravelOrder,
                "TASF ETICKET" => ticket.AirTicket.TravelOrder,
                "AG ETICKET" => ticket.AgencyInfo.TravelOrder,
                _ => null
            };

            IEnumerable<EVDEFEN.Travel.DataFabric.GdsSegment> segs = [];
            if (root == null)
                return [];
            // The First calls below need at least one parsed segment; an empty result makes First
            // throw InvalidOperationException.
            segs = ParamsParsingService.ParseAir(context, book.BaseObject, root);

            // A ticket whose first parsed segment is not an arunk segment belongs to another
            // booking, so the whole call fails with that booking's PCC and record locator instead
            // of saving foreign segments.
            if (!segs.First().IsArunk)
            {
                // Since the first segment is not arunk, the PCC and record locator are both read
                // from that same first segment.
                var pcc = segs.First(seg => !seg.IsArunk).Booking.Pcc;
                string rl = segs.First(seg => !seg.IsArunk).Booking.RecordLocator;
                throw new InvalidBookingForRetrieveException($"{pcc}/{rl}");
            }

            // At this point the first segment is known to be arunk, so den is not null.
            var den = segs.First() as GdsArunkSegment;

            // A segment is recovered from a ticket only when it was reissued, or when the record
            // is 1G and the first ticket's status text matches the VOID pattern; the status check
            // always reads the first ticket, not the current one.
            if (!den.Reissued && (actionStatusType != webservices.travelport.ActionStatusType.Item1G || !TicketStatusTypePattern.Typed.VOID.AsRegex().IsMatch(record.TicketInfoOnly.First().DataTicket.TicketStatus.Join("§"))))
                return [];
            // The recovered segment is a booking copy carrying den's carrier, wrapped as a new
            // arunk segment in the user's space.
            var mf = new GdsArunkSegment(den.CopyFromBooking(book.BaseObject, false).AddCarrier(context, den.CarrierCode));
            mf.Space = book.BaseObject.User.Space;
            return [mf];
        }).SelectMany(t => t.Result).ToArray();

        // Only when a ticketed record produced no missed and no voided segment are the tickets
        // themselves rebuilt as segments, using the first traveler as passenger.
        if (record.TicketInfoOnly?.Length > 0)
            if (missedSeg is { Length: 0 } && airVoid is { Length: 0 })
            {
                // Only the first traveler is parsed into a passenger; with no travelers the
                // passenger is null and no ticket segments are built.
                var passenger = record.BookingTraveler.Select(bt => ParamsParsingService.ParsePassenger(book.BaseObject, bt, record.PrimaryKeyElement.Id)).FirstOrDefault();
                if (passenger != null)
                {
                    // AsParallel may process tickets concurrently. Each async lambda contains no
                    // await, so its task is already complete when Result is read. Tickets whose
                    // number does not match TktNumberRegex yield null and are filtered out.
                    IEnumerable<GdsTicketSegment> failedTickets = record.TicketInfoOnly.AsParallel().Select(async ticket =>
                    {
                        // The provider code is put in front of the document number before
                        // matching; TicketNumber then drops the first three digits of the 13-digit
                        // match, so a match of 1234567890123 stores 4567890123.
                        if (TktNumberRegex.Match(ticket.ProviderCode.Code + ticket.DataTicket.DocumentNumber) is { Success: true } m)
                        {
                            var firstOrDefault = ticket.TravelOrder.AirSegment.FirstOrDefault();
                            // The operating flight is read from the last flight entry of the
                            // first air segment.
                            int segNum = (firstOrDefault?.FlightSegment.Length ?? 1) - 1;
                            // The operating flight segment is preferred over Operating. Without
                            // any air segment, segNum is 0 and doc is null, so the carrier, number
                            // and date stay null; with three flight entries, index 2 is read.
                            var doc = firstOrDefault?.FlightSegment[segNum].OperatingFlightSegment ?? firstOrDefault?.FlightSegment[segNum].Operating;
                            var carCode = doc?.CarrierCode;
                            var flNumber = doc?.FlightDetails?.FlightNumber;
                            var depDate = doc?.FlightDetails?.DepartureDate;

                            var sl = (GdsTicketSegment)new GdsTicketSegment
                            {
                                Status = "HK"
                            }.CopyFromBooking(book.BaseObject, false).AddCarrier(context, carCode);
                            var car = sl.Carrier;
                            sl.Number = flNumber;
                            // The departure date text is converted through
                            // Gds1PCrypto.DecryptDateTime before it is stored on sl.
                            sl.DepartureTime = Gds1PCrypto.DecryptDateTime(depDate);
                            // This second ticket segment carries the record reference, ticket
                            // number, passenger and carrier code, and is used only to look up the
                            // matching booking segment; sl is what the lambda returns.
                            var an = new GdsTicketSegment(sl)
                            {
                                Reference = record.PrimaryKeyElement.Id,
                                TicketNumber = m.Groups["no"].Value[3..],
                                Passenger = passenger,
                                CarrierCode = car.IataCode ?? "ZZ"
                            };

                            using var monitor = new GdsBackendFinder();
                            monitor.Load(book.BaseObject, an);
                            var segInBook = monitor.Find();
                            // The enrichment below writes to the booking's matching air segment
                            // returned by the finder, not to sl; when no air segment matches,
                            // nothing is enriched.
                            if (segInBook is GdsAirSegment air)
                            {
                                air.Plane = doc?.EquipmentType;
                                air.StopCode = "M";
                                // The cabin is the first known class in the first pricing info of
                                // the first air segment. Economy, premium economy and business map
                                // to items 2, 3 and 4, and every other known class maps to item 5.
                                var cabin = ticket.TravelOrder.AirSegment[0].AirPricingInfo.FirstOrDefault()?.FareInfo?.Select(f => f.CabinClass).FirstOrDefault(c => c is not (null or CabinClassType.Item1Unknown));
                                if (cabin != null)
                                    air.Cabin = new GdsCabin(cabin switch
                                    {
                                        CabinClassType.Economy => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item2,
                                        CabinClassType.PremiumEconomy => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item3,
                                        CabinClassType.Business => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item4,
                                        _ => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item5
                                    });
                                else
                                {
                                    IEnumerable<int> fco = ticket.TravelOrder.AirSegment.SelectMany(sg => sg.AirPricingInfo.Select(ap => ap.FareInfo?.Where(f => f.CabinClass != CabinClassType.Item1Unknown).OrderByDescending(f => f.CabinClass))).Where(a => a is not null).Select(ar => ar.Select(f => (int)f.CabinClass).FirstOrDefault());
                                    // The fallback takes the highest known cabin value of the
                                    // first pricing info; 1 to 4 map onto the cabin enum and other
                                    // positive values become economy, and without one the cabin
                                    // comes from the booking class.
                                    if (fco.FirstOrDefault() is { } tFco && tFco > 0)
                                        air.Cabin = new GdsCabin(tFco switch
                                        {
                                            1 => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item2,
                                            2 => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item3,
                                            3 => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item4,
                                            4 => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item5,
                                            _ => EVDEFEN.GDS.Abstraction.Enums.GdsCabin.Item2
                                        });
                                    else
                                        air.Cabin = segInBook.GetRelatedProduct(context)?.GetCabinFromBookingClass(context);
                                }

                                // The seat is the first non-empty seat number over all booking
                                // infos of all pricing infos of all the ticket's air segments.
                                air.SeatNumber = ticket.TravelOrder.AirSegment.SelectMany(sg => sg.AirPricingInfo).SelectMany(ap => ap.BookingInfo.Where(bi => !string.IsNullOrEmpty(bi.SeatNumber)).Select(bi => bi.SeatNumber)).FirstOrDefault();
                                air.TaxiType = AirTaxiType.Item4Airplane;
                                // Reissued is true when any supplementary item of the record's
                                // first ticket is RESIDU or EXCHANGE, whichever ticket is being
                                // processed, and false when that data is absent.
                                air.Reissued = record.TicketInfoOnly.FirstOrDefault()?.DataTicket.SupplementaryInformation?.Items?.SelectMany(it => it.Items).Any(it => it == "RESIDU" || it == "EXCHANGE") ?? false;
                                // Closed for changes when the first air segment has any exchange
                                // info with AirExchangeClosed set; false when it has none.
                                air.ClosedForChanges = firstOrDefault?.AirExchangeInfo != null && firstOrDefault.AirExchangeInfo.Any(inf => inf.AirExchangeClosed != null);
                                // Baggage is looked up in order: the first allowance of the
                                // ticket's first pricing info; then a non-blank air entry with the
                                // same carrier whose flight number equals flNumber followed by its
                                // operational suffix; then a record air segment whose flown flight
                                // number equals flNumber, taking its first pricing info that has
                                // allowances.
                                var baggage = ticket.TravelOrder.AirSegment.FirstOrDefault()?.AirPricingInfo.First().BaggageAllowances.FirstOrDefault()
                                              ?? record.Air.FirstOrDefault(s => !s.Air.Blank && s.Air.CarrierCode == doc?.CarrierCode && s.Air.FlightNumber == flNumber + s.Air.OperationalSuffix)?.Air.BaggageAllowances.FirstOrDefault()
                                              ?? record.AirSegment?.Where(fman => fman.FlownFlight.FlightNumber == flNumber).Select(fman => fman.AirPricingInfo.FirstOrDefault(ap => ap.BaggageAllowances.Any())?.BaggageAllowances.FirstOrDefault()).FirstOrDefault(ba => ba is not null);
                                // Only descriptive allowances fill the bag info, taking the type
                                // from the item attribute and the quantity from the first
                                // description; other allowance kinds leave Baggage unchanged.
                                if (baggage is DescriptiveBaggageAllowanceInfoType descriptive)
                                    air.Baggage = new GdsFreeBagInfo
                                    {
                                        Type = descriptive.Item?.Attribute.Value,
                                        Quantity = descriptive.AllowanceDescription.FirstOrDefault()?.Attribute.Value
                                    };
                            }

                            return sl;
                        }

                        return null;
                    }).Select(t => t.Result).Where(t => t is not null).ToList();
                    // Rebuilt ticket segments are wrapped as arunk segments so they are handled
                    // the same way as voided ones below.
                    airVoid = failedTickets.Select(ft => new GdsArunkSegment(ft, false) { Reissued = ft.Reissued }).ToArray();
                }
            }

        // The loop below changes the same segment objects that sit in missedSeg and airVoid, so
        // the later merge and saves see these changes.
        var allMissedSegs = new List<GdsSegment>(missedSegs);
        if (missedSeg != null) allMissedSegs.AddRange(missedSeg);
        if (airVoid != null) allMissedSegs.AddRange(airVoid);

        foreach (var s in allMissedSegs)
        {
            // A failure on one segment is logged and the loop moves on to the next, so one bad
            // segment does not stop the rest.
            try
            {
                s.Space = book.BaseObject.Space;
                s.Reference = record.PrimaryKeyElement.Id;
                // A segment without a status takes the status for the first traveler's passenger
                // type, using Other when the type is missing or not parseable.
                s.Status = s.Status ?? record.BookingTraveler.Select(bt => ParamsParsingService.GetStatus(bt.HasTravellerType && Enum.TryParse(bt.BookingTravelerTravellerType.Value, out GdsPaxTypeEnum paxTp) ? paxTp : GdsPaxTypeEnum.Other)).FirstOrDefault();
                // The copy is taken before Quantity and SeatQnty are filled, and it is used only
                // to look up the segment number.
                var segCopied = s.CopyFromBooking(book.BaseObject, false);

                // A record with no travelers still counts as one, so quantity and seat count are
                // never left at zero.
                var segCount = record.BookingTraveler.Count();
                if (segCount == 0)
                    segCount = 1;
                // With three travelers, a segment with Quantity 0 gets 3; a nonzero quantity is
                // kept as it is.
                if (s.Quantity == 0)
                    s.Quantity = segCount;
                if (s.SeatQnty == 0)
                    s.SeatQnty = segCount;

                // A segment also found among the live segments is cleared of its missed flag so it
                // is not marked missed twice.
                if (nonMissedSegs.Any(seg => seg.Equals(s)))
                {
                    s.IsMissed = false;
                    s.InPast = null;
                }

                using var sm = new GdsBackendFinder();
                sm.Load(book.BaseObject, segCopied);
                sm.Find();

                // Only a missing segment number is taken from the copy after Find; an existing one
                // is kept.
                if (s.SegmentNumber == 0 && segCopied.SegmentNumber > 0)
                    s.SegmentNumber = segCopied.SegmentNumber;
                // HasMealIndicator becomes true when any entry's first node text starts with F,
                // and is left unchanged when the record has no such information.
                if (record.FHInformationForPassenger != null)
                    s.HasMealIndicator = record.FHInformationForPassenger.Any(inf => inf.Any.FirstOrDefault()?.InnerText.FirstOrDefault() == 'F');

                // Travelers are scanned in order and each match overwrites CustomInfo, so the last
                // traveler with a matching SSR free text decides it.
                foreach (var itemse in record.BookingTraveler.Select(bt => bt.DataElementsMaster).Select(dem => dem.DataElementsInd.FirstOrDefault(die => die.GetOriginalFieldType() == "SSR")?.OtherDataFreetext).Where(dem => dem is not null))
                {
                    var frtl = Array.FindAll(itemse, frt => frt.LongFreetext is not null).ToList();
                    // When more than one free text has long text, RP1 entries are dropped so the
                    // real SSR line is preferred.
                    if (frtl.Count > 1)
                        frtl.RemoveAll(frt => frt.Type is "RP1");

                    var frt = frtl.FirstOrDefault(frt => frt.LongFreetext is not null);
                    // A free text counts only when its trimmed long text parses with code SSR.
                    if (frt is not null && SsrRegex.Match(frt.LongFreetext.Trim()) is { Groups: { } gs } && gs["code"].Value == "SSR")
                    {
                        // A missing SsrType is filled with the third slash-separated part of the
                        // long text, so SSR/1/HHK/TEXT gives HHK; this changes the free text
                        // object itself.
                        if (string.IsNullOrEmpty(frt.SsrType) && !string.IsNullOrEmpty(frt.LongFreetext))
                            frt.SsrType = frt.LongFreetext.Split('/').GetOrNull(2);
                        s.CustomInfo = frt.SsrType;
                    }
                }
            }
            catch (Exception e)
            {
                // When no logger is passed, the error is dropped silently.
                logger?.Error(e, "ERROR: {ExceptionMessage}", e.Message);
            }
        }

        #endregion

        #region InPast = null segments

        var feesPatternMatch = record.Form1FormOfPayment.Where(fp => fp.Form?.Message?.Code is "RFD" or "RFN").Select(fp => fp.DataFormOfPayment).Any(f => f?.ODissuanceNumber is not null);
        bool hasFfps = record.DataGroupFhRmInformation != null &&
                       record.DataGroupFhRmInformation.Any(fp => FareRulePatternTyped.LFF.AsRegex().IsMatch(fp.FreeTextInformation.JoinToString(f => f.FreetextString)));

        #endregion

        #region Creating split reference

        var remTexts = record.DataGroupFhRmInformation?.Where(rm => rm.HasFreeTextInformation);

        #endregion

        // The final list holds the live segments first and the missed ones after; the
        // ticket-recovered segments are appended only once their saves finish.
        nonMissedSegs.AddRange(missedSegs);
        if (missedSeg is not null) nonMissedSegs.AddRange(missedSeg);
        if (airVoid is not null && airVoid.Length != 0)
        {
            // Select is lazy, so each segment is copied and its save started when Task.WhenAll
            // enumerates it. The saved objects are these copies, while airVoid's own segments are
            // the ones added to the list.
            var missedAirTask = airVoid.Select(s =>
            {
                // Ticket segments and reissued arunk segments are saved as new arunk segments
                // built with the true flag; the rest are saved as copies.
                if (s is GdsTicketSegment or GdsArunkSegment { Reissued: true })
                {
                    var sl = s.CopyFromBooking(book.BaseObject, false);
                    sl.Space = book.BaseObject.User.Space;
                    var g = new GdsArunkSegment(sl, true);
                    return g.SaveAsync(context, ct);
                }
                else
                {
                    var sl = s.CopyFromBooking(book.BaseObject, false);
                    sl.Space = book.BaseObject.User.Space;
                    return sl.SaveAsync(context, ct);
                }
            });
            await Task.WhenAll(missedAirTask).ConfigureAwait(false);
            nonMissedSegs.AddRange(airVoid);
        }

        // Stored segments come from book.Segments, and everything gathered here is passed as
        // found.
        await ProcessSegmentsResults(context, book.BaseObject.SessionGdsType, book.BaseObject, logger, nonMissedSegs, book.Segments, ct).ConfigureAwait(false);

        return allMissedNonMissedFound;
    }

    /// <summary>
    /// Maps a passive segment type name to the code used by the session's GDS; any name or GDS not
    /// listed maps to "MISC".
    /// </summary>
    private static string DecodeSegmentType(GdsEnum sessionGdsType, string passiveSegmentSegmentType) =>
        passiveSegmentSegmentType switch
        {
            "Accounting Info" => "ACC",
            "Air" => "AIR",
            "AirTaxi" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "ATX",
                GdsEnum.Galileo => "ATX",
                _ => "MISC"
            },
            "Booking Fee" => "BKG",
            "Bus" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "BUS",
                GdsEnum.Galileo => "BUS",
                _ => "MISC"
            },
            "Car" => "CAR",
            "Charter" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "CHT",
                GdsEnum.Galileo => "CHT",
                _ => "MISC"
            },
            "Cruise" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "CRU",
                GdsEnum.Galileo => "CRU",
                _ => "MISC"
            },
            "Currency" => "CUR",
            "Fees" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Forms" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "FOR",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Group" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "GRP",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Helicopter" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "TUR",
                GdsEnum.Galileo => "HEL",
                _ => "MISC"
            },
            "Hotel" => "HTL",
            "Insurance" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "INS",
                GdsEnum.Galileo => "INS",
                _ => "MISC"
            },
            "Include" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "INC",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Land" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "LND",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Leisure" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "LES",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Limousine" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "LIM",
                GdsEnum.Galileo => "LMO",
                _ => "MISC"
            },
            "Miscellaneous" => sessionGdsType switch
            {
                GdsEnum.Travelport => "TUR",
                GdsEnum.Amadeus => "TUR",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Other" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "OTH",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Package" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "PKG",
                GdsEnum.Galileo => "PKG",
                _ => "MISC"
            },
            "Rail" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "TUR",
                _ => "MISC"
            },
            "RailRoad" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "RAL",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "SeaPlane" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SEA",
                GdsEnum.Galileo => "WTX",
                _ => "MISC"
            },
            "Service" => sessionGdsType switch
            {
                GdsEnum.Amadeus => "SVC",
                GdsEnum.Galileo => "SVC",
                _ => "MISC"
            },
            "Service Fee" => sessionGdsType switch
            {
                GdsEnum.Galileo => "SVF",
                _ => "MISC"
            },
            "Software" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "SOF",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Surface" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Supply" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "SUP",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Taxi" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Telex Charge" => sessionGdsType switch
            {
                GdsEnum.Galileo => "TLX",
                _ => "MISC"
            },
            "Theater" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "THE",
                GdsEnum.Galileo => "MIS",
                _ => "MISC"
            },
            "Ticket" => sessionGdsType switch
            {
                GdsEnum.Amadeus => "TKT",
                GdsEnum.Galileo => "TKT",
                _ => "MISC"
            },
            "Ticket Fees" => sessionGdsType switch
            {
                GdsEnum.Galileo => "TKF",
                _ => "MISC"
            },
            "Tour" => sessionGdsType switch
            {
                GdsEnum.Travelport => "TUR",
                GdsEnum.Amadeus => "TUR",
                GdsEnum.Galileo => "TUR",
                _ => "MISC"
            },
            "Transfer" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Galileo => "TRF",
                _ => "MISC"
            },
            "Transfers" => sessionGdsType switch
            {
                GdsEnum.Travelport => "SUR",
                GdsEnum.Amadeus => "TUR",
                _ => "MISC"
            },
            _ => "MISC"
        };

    /// <summary>
    /// Replaces the booking's segments with the found ones plus every stored segment that was
    /// neither found nor in the past, marked as missed, then refreshes routes.
    /// </summary>
    private static async Task ProcessSegmentsResults(DataContext context, GdsEnum gds, GdsBooking book, Serilog.ILogger logger, List<EVDEFEN.Travel.DataFabric.GdsSegment> foundSegs, List<EVDEFEN.Travel.DataFabric.GdsSegment> gdsSegs, CancellationToken ct)
    {
        #region Processing result

        // Sort all found segments by segment number
        foundSegs.Sort((s1, s2) => Comparer<int>.Default.Compare(s1.SegmentNumber, s2.SegmentNumber));

        #region Marking all founded segments as not in past

        // Each found segment refreshes its own InPast value against the context before the missed
        // check reads InPast on the stored ones.
        foreach (var seg in foundSegs) seg.UpdateInPast(context);

        #endregion

        #region Marking all missed segments as missed

        // With nothing found, every stored segment, past ones included, is marked missed;
        // otherwise past segments and those whose tattoo matches a found one are kept out.
        var missedSegs = foundSegs.Count != 0
            ? gdsSegs.Where(seg => seg.InPast != true && foundSegs.All(fs => fs.Tattoo != seg.Tattoo)).ToArray()
            : gdsSegs.ToArray();

        // These are the stored segment objects themselves, so IsMissed is set on the booking's
        // existing instances.
        foreach (var s in missedSegs) s.IsMissed = true;

        // Missed stored segments go after the sorted found ones, so the final list is sorted only
        // within each of the two groups.
        foundSegs.AddRange(missedSegs);

        // Missed arunk segments are dropped once any live arunk segment exists, so old arunk
        // copies do not stand beside the new ones.
        if (foundSegs.Any(s => s is GdsArunkSegment && !s.IsMissed))
            foundSegs.RemoveAll(s => s is GdsArunkSegment && s.IsMissed);

        // Written only at debug level, and only when at least one segment was marked missed.
        if (missedSegs is { Length: > 0 }) logger?.Debug("The following segments marked as missed:\n{Segments}", string.Join("\r\n", missedSegs.Select(s => s.ToHumanString(false))));

        #endregion

        #endregion

        // The booking's segment list is replaced by the merged list before its routes are updated.
        book.SetSegments(foundSegs);
        await GdsBackendBase.UpdateBookRoutesAsync(context, book, null, ct).ConfigureAwait(false);
    }

    #endregion
}
