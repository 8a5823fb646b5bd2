/*
 * Works out a booking's ticketing time limit from Sabre data and fills EMD and fare-rule data
 * through a Sabre session. CalculateTtlAsync takes candidate deadlines from the booking's last
 * price quotes and from SSR and remark texts in an itinerary read response. It parses each text
 * group with TtlCalculations, keeps the earliest date and writes it with SetTtl. The EMD override
 * needs the caller's session to be a SabreSession, while the fare-rule override opens or reuses
 * one for the rule's PCC.
 */
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric;

public partial class SabreBackend : GdsBackendBase
{
    /// <summary>
    /// Picks the earliest ticketing deadline from saved price quotes, ADTK, OTHS/ZENBEVIA and TKTL
    /// service requests and remarks, then stores it on the booking. Earlier dates always win over
    /// later ones.
    /// </summary>
    public static async Task CalculateTtlAsync(DataContext context, TravelItineraryReadRS response, GdsBooking book, CancellationToken ct)
    {
        var bookDate = book.BookDateUtc;
        string departureCode = book.DepartureCode;
        // Keeps departures later than UnitTestHelpers.UtcNow in segment order, so index 0 is the
        // first future segment's departure, not necessarily the earliest one.
        var actualDepartureDates = book.GetAllFlightSegments(context).Select(x => x.GetDepartureDateTimeUtc(context)).Where(x => x > UnitTestHelpers.UtcNow).ToArray();
        // With no segments, or only past ones, the booking date stands in as the departure date.
        var actualDepartureDate = actualDepartureDates.Length > 0 ? actualDepartureDates[0] : book.BookDateUtc;
        var result = TtlCalculations.ParseTtlTextsResult.NotFound;
        var lastPqs = book.GetLastPQs(context);
        if (lastPqs.Length > 0 && lastPqs.Any(pq => pq.LastTicketingDate.HasValue))
        {
            // The Any check above ensures at least one candidate, so MinBy returns the quote with
            // the earliest date, and that quote's note goes with it.
            var withMinDate = lastPqs.Where(pq => pq.LastTicketingDate.HasValue).MinBy(pq => pq.LastTicketingDate);
            result = new TtlCalculations.ParseTtlTextsResult(withMinDate!.LastTicketingDate, withMinDate.LastTicketingNote);
        }

        // Each phrase reads "SSR ADTK " followed by the service text lines joined with CRLF. A
        // missing itinerary or SpecialServiceInfo gives an empty array.
        var adtkPhrases = response.TravelItinerary?.SpecialServiceInfo?.Where(ssi => ssi.Service?.SSR_Code == "SSR" && ssi.Service.SSR_Type == "ADTK").Select(ssi => $"{ssi.Service.SSR_Code} {ssi.Service.SSR_Type} {string.Join("\r\n", ssi.Service.Text)}").ToArray() ?? Array.Empty<string>();
        // A request counts as excluded when ExcludeFromTtlCalc has any value. Any phrase
        // containing its text as an ordinal substring is dropped, so an excluded text "ABC"
        // removes every phrase with "ABC" in it.
        var maskedSsrText = book.SpecialServiceRequests.Where(x => string.Equals(x.SsrTypeCode, "ADTK", StringComparison.Ordinal) && x.ExcludeFromTtlCalc.HasValue).Select(x => x.TextString).ToArray();
        if (maskedSsrText.Length > 0)
            adtkPhrases = adtkPhrases.Where(phrase => !maskedSsrText.Any(s => phrase.Contains(s, StringComparison.Ordinal))).ToArray();
        var adtkResult = await TtlCalculations.ParseTtlTextsAsync(context, adtkPhrases,
            TtlContextEnum.Ssr | TtlContextEnum.SabreAddTicketing, bookDate, departureCode,
            actualDepartureDate, false, ct);

        // The && binds tighter than ||, so every ZENBEVIA entry is taken whatever its type, together
        // with SSR entries of type OTHS.
        var ssrOthersPhrases = response.TravelItinerary?.SpecialServiceInfo?.Where(ssi => ssi.Service?.SSR_Code == "SSR" && ssi.Service.SSR_Type == "OTHS" || ssi.Service?.SSR_Code == "ZENBEVIA").Select(ssi => $"{ssi.Service.SSR_Code} {ssi.Service.SSR_Type} {string.Join("\r\n", ssi.Service.Text)}").ToArray() ?? Array.Empty<string>();
        // Only OTHS requests can mask phrases here; ZENBEVIA phrases are dropped only when they contain
        // the text of an excluded OTHS request.
        maskedSsrText = book.SpecialServiceRequests.Where(x => string.Equals(x.SsrTypeCode, "OTHS", StringComparison.Ordinal) && x.ExcludeFromTtlCalc.HasValue).Select(x => x.TextString).ToArray();
        if (maskedSsrText.Length > 0)
            ssrOthersPhrases = ssrOthersPhrases.Where(phrase => !maskedSsrText.Any(s => phrase.Contains(s, StringComparison.Ordinal))).ToArray();
        var ssrOthersResult = await TtlCalculations.ParseTtlTextsAsync(context, ssrOthersPhrases, TtlContextEnum.Ssr | TtlContextEnum.OtherSsr,
            bookDate, departureCode, actualDepartureDate, true, ct);

        var tktlPhrases = response.TravelItinerary?.SpecialServiceInfo?.Where(ssi => ssi.Service?.SSR_Code == "SSR" && ssi.Service.SSR_Type == "TKTL").Select(ssi => $"{ssi.Service.SSR_Code} {ssi.Service.SSR_Type} {string.Join("\r\n", ssi.Service.Text)}").ToArray() ?? Array.Empty<string>();
        maskedSsrText = book.SpecialServiceRequests.Where(x => string.Equals(x.SsrTypeCode, "TKTL", StringComparison.Ordinal) && x.ExcludeFromTtlCalc.HasValue).Select(x => x.TextString).ToArray();
        if (maskedSsrText.Length > 0)
            tktlPhrases = tktlPhrases.Where(phrase => !maskedSsrText.Any(s => phrase.Contains(s, StringComparison.Ordinal))).ToArray();
        var tktlResult = await TtlCalculations.ParseTtlTextsAsync(context, tktlPhrases,
            TtlContextEnum.Ssr | TtlContextEnum.SabreBookingTicketingInfo, bookDate, departureCode,
            actualDepartureDate, false, ct);

        // Remarks are parsed only when UseRemarks4Ttl is set; otherwise null is passed as the
        // phrase list. Remarks with null Text are skipped, and the rest are formatted as "REMARK
        // code type text".
        var remarkPhrases = !SabreSettings.UseRemarks4Ttl
            ? null
            : response.TravelItinerary?.RemarkInfo?.Where(x => x.Text != null).Select(x => $"REMARK {x.Code} {x.Type} {x.Text}").ToArray();
        var remarkResult = await TtlCalculations.ParseTtlTextsAsync(context, remarkPhrases,
            TtlContextEnum.SabreQueueAccessOPO, bookDate, departureCode,
            actualDepartureDate, true, ct);

        // The strict comparison lets a source win only with an earlier date, so a tie keeps the
        // source checked first. For example, with a price quote on 10 May and both ADTK and TKTL
        // on 8 May, the ADTK result is kept.
        if (adtkResult.FoundTtl.HasValue && (!result.FoundTtl.HasValue || adtkResult.FoundTtl.Value < result.FoundTtl.Value))
            result = adtkResult;

        if (ssrOthersResult.FoundTtl.HasValue && (!result.FoundTtl.HasValue || ssrOthersResult.FoundTtl.Value < result.FoundTtl.Value))
            result = ssrOthersResult;

        if (tktlResult.FoundTtl.HasValue && (!result.FoundTtl.HasValue || tktlResult.FoundTtl.Value < result.FoundTtl.Value))
            result = tktlResult;

        if (remarkResult.FoundTtl.HasValue && (!result.FoundTtl.HasValue || remarkResult.FoundTtl.Value < result.FoundTtl.Value))
            result = remarkResult;

        // An existing limit stays when no source found a date. If the booking has no limit, SetTtl
        // still runs with the not-found result.
        if (book.TicketingTimeLimit.HasValue && !result.FoundTtl.HasValue)
            return;

        book.SetTtl(context, result);
    }

    /// <summary>
    /// Captures the number after "ADD COLLECT AMOUNT:" and one or more spaces. It must start with a
    /// digit, then digits and dots, so "ADD COLLECT AMOUNT:  12.50" yields "12.50".
    /// </summary>
    [GeneratedRegex(@"ADD COLLECT AMOUNT: +(?<amount>\d[0-9.]*)")]
    private static partial Regex AddCollectAmountRegex();

    private static readonly char[] ConjunctiveTicketNumbersPrefixes = ['/', '-'];

    /// <summary>
    /// Takes a 13-digit ticket number after "ORIGINAL ISSUE:" and whitespace. Next comes an
    /// optional date such as 05MAR24, then an optional three-letter city written straight after it,
    /// so "05MAR24LON" gives the date 05MAR24 and the city LON.
    /// </summary>
    [GeneratedRegex(@"ORIGINAL ISSUE:\s+(?<tktno>\d{13})\s+(?<date>\d\d(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d\d)?(?<city>[A-Z]{3})?")]
    private static partial Regex OriginalIssueRegex();

    /// <summary>
    /// These error lists are read from SabreSettings each time a property is accessed.
    /// </summary>
    protected override string[] RepeatGetTicketInAnotherPccErrors => SabreSettings.RepeatGetTicketInAnotherPccErrors;

    protected override string[] RepeatGetTicketFromSplittedBookingErrors => SabreSettings.RepeatGetTicketFromSplittedBookingErrors;

    protected override string[] BanTicketPccErrors => SabreSettings.BanTicketPccErrors;

    protected override Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
    {
        // Any session that is not a SabreSession, not just null, ends in ArgumentNullException.
        if (session is not SabreSession sabreSession)
            throw new ArgumentNullException(nameof(session));

        // The session's task is returned without awaiting, so its exceptions surface to the
        // caller's await.
        var res = sabreSession.FillEmdAsync(context, emd, ct);
        return res;
    }

    protected override async Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
    {
        // The PCC comes from the fare rule's id. If no session can be opened, the failure is
        // logged at Debug and NotFilled is returned with the error text, which may be null.
        string pcc = context.GetGdsPcc(gdsFareRule.Id);
        var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, pcc, ct).ConfigureAwait(false);
        if (!sessionCreationResult.Ok)
        {
            _logger.Debug("OnFillDataAsync: Cannot create {Gds} session: {@Error}", GdsType, sessionCreationResult.Error);
            return new FillDataResult(FillDataResultStatusEnum.NotFilled, sessionCreationResult.Error?.ErrorMsg);
        }

        // The cast expects the session created for GdsType to be a SabreSession; any other type
        // throws InvalidCastException.
        var session = (SabreSession)sessionCreationResult.Session!;
        var res = await session.FillFareRuleAsync(context, gdsFareRule, modifiers, requestCategories, ct);
        return res;
    }

    /// <summary>
    /// Entries have the form "number:code". Numbering runs 1 to 23, skips 24, 25 and 30, and ends
    /// at 50.
    /// </summary>
    private static readonly string[] _ruleCategories = [
        "1:EL",
        "2:DA",
        "3:SE",
        "4:FL",
        "5:AP",
        "6:MN",
        "7:MX",
        "8:SO",
        "9:TF",
        "10:CO",
        "11:BO",
        "12:SU",
        "13:AC",
        "14:TR",
        "15:SR",
        "16:PE",
        "17:HI",
        "18:TE",
        "19:CD",
        "20:TC",
        "21:AD",
        "22:OD",
        "23:MD",
        "26:GP",
        "27:TO",
        "28:VI",
        "29:DE",
        "31:VC",
        "50:RU",
    ];
}
