/*
 * Clears an expired ticketing time limit from a GDS booking by flagging the SSRs whose text
 * produced it. OnDoAsync runs a chain of guards, each ending as Canceled with its own history
 * item: no TTL, a TTL still in the future, unconfirmed flight segments, no unflagged
 * OTHS/ADTK/TKTL SSRs, or no expired text in them. GetExpiredTextsAsync finds the expired lines,
 * and GetMaskedSsrs stamps ExcludeFromTtlCalc on the SSRs that contain them. The booking is then
 * saved and its TTL re-read to confirm the limit now lies in the future.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public class RemoveExpiredTtlAction : GdsActionBase
{
    public RemoveExpiredTtlAction() : base(typeof(ActionResultAnswer), false, "Remove expired TTL")
    {
    }

    public override bool HasProperties => false;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var ttl = book.TicketingTimeLimit;
        if (!ttl.HasValue)
        {
            HistoryItemExpiredTtlRemovalNoTtl.Record(context, session);
            return ActionStateEnum.Canceled;
        }
        // A TTL exactly equal to the current time counts as expired and processing continues.
        if (ttl.Value > UnitTestHelpers.UtcNow)
        {
            HistoryItemExpiredTtlRemovalTtlOk.Record(context, session, book);
            return ActionStateEnum.Canceled;
        }
        var flightSegments = book.GetRealFlightSegments(context);
        // Any segment with a status other than HK stops the removal. A booking with no real flight
        // segments passes this check.
        if (flightSegments.Any() && flightSegments.Any(x => x.Status != "HK"))
        {
            HistoryItemExpiredTtlRemovalNotHk.Record(context, session, flightSegments);
            return ActionStateEnum.Canceled;
        }
        var ssrs = book.SpecialServiceRequests.Where(x => x.SsrTypeCode == "OTHS" || x.SsrTypeCode == "ADTK" || x.SsrTypeCode == "TKTL").ToArray();
        // SSRs that already carry an ExcludeFromTtlCalc stamp are dropped, so a repeated run does
        // not process them again.
        var processed = ssrs.Where(x => x.ExcludeFromTtlCalc.HasValue).ToArray();
        ssrs = ssrs.Except(processed).ToArray();
        if (ssrs.Length == 0)
        {
            HistoryItemExpiredTtlRemovalNoSsrs.Record(context, session, new[] { "OTHS", "ADTK", "TKTL" }, processed);
            return ActionStateEnum.Canceled;
        }
        var expiredTexts = await GetExpiredTextsAsync(context, book, ssrs, ct);
        if (expiredTexts.Length == 0)
        {
            HistoryItemExpiredTtlRemovalNoExpiredSsrs.Record(context, session, ssrs);
            return ActionStateEnum.Canceled;
        }

        // Stamps are set on the SSR objects in memory. The returned list holds only the newly
        // stamped SSRs and feeds the history records.
        var maskedSsrs = GetMaskedSsrs(ssrs, expiredTexts);

        await book.SaveWithoutChildrenAsync(context, ct);

        // Check the result
        var ttlInfo = book.TicketingTimeLimitInfo;
        // ttlInfo is captured before the re-read so the history can show the time limit details
        // from before the change.
        var reReadResult = await session.ReReadAsync(context, book, ct, GdsBookingPartEnum.Ttl).ConfigureAwait(false);
        if(!reReadResult.OK)
        {
            resultData.HistoryEvent = HistoryItemErrorReread.Record(context, session, reReadResult);
            resultData.ErrorInfo = resultData.HistoryEvent?.ToString(context) ?? "Cannot re-read reservation.";
            return ActionStateEnum.IntermediateFailed;
        }
        // If the re-read TTL is still at or before now, flagging did not move the limit, and the
        // action ends as Canceled.
        if (book.TicketingTimeLimit <= UnitTestHelpers.UtcNow)
        {
            HistoryItemExpiredTtlRemovalWrong.Record(context, session, ttl.Value, ttlInfo, book, [.. maskedSsrs]);
            return ActionStateEnum.Canceled;
        }
        HistoryItemExpiredTtlRemovalComplete.Record(context, session, ttl.Value, ttlInfo, book, [.. maskedSsrs]);
        return ActionStateEnum.Completed;
    }

    /// <summary>
    /// Stamps ExcludeFromTtlCalc with the current time on each SSR whose text contains any expired
    /// text, using an ordinal, case-sensitive comparison. With expiredTexts ["ABC 1"], an SSR
    /// reading "XX ABC 1 YY" is stamped and one reading "abc 1" is not. Already stamped SSRs are
    /// left unchanged and are not returned.
    /// </summary>
    public static List<GdsSsr> GetMaskedSsrs(GdsSsr[] ssrs, string[] expiredTexts)
    {
        var maskedSsrs = new List<GdsSsr>();
        foreach (var ssr in ssrs)
        {
            if (expiredTexts.Any(t => ssr.TextString.Contains(t, StringComparison.Ordinal)))
            {
                if (!ssr.ExcludeFromTtlCalc.HasValue)
                {
                    ssr.ExcludeFromTtlCalc = UnitTestHelpers.UtcNow;
                    maskedSsrs.Add(ssr);
                }
            }
        }
        return maskedSsrs;
    }

    /// <summary>
    /// Parses each SSR type's texts separately with its own TtlContextEnum and collects the text
    /// lines of every parsed date at or before now. The OTHS parse passes true as its last flag;
    /// the ADTK and TKTL parses pass false.
    /// </summary>
    public static async Task<string[]> GetExpiredTextsAsync(DataContext context, GdsBooking book, GdsSsr[] ssrs, CancellationToken ct)
    {
        var actualDepartureDates = book.GetAllFlightSegments(context)
                                       .Select(x => x.GetDepartureDateTimeUtc(context))
                                       .Where(x => x > UnitTestHelpers.UtcNow)
                                       .ToArray();
        // The reference departure is the first future departure in segment order. When no future
        // departure remains, it falls back to the booking date.
        var actualDepartureDate = actualDepartureDates.Length > 0 ? actualDepartureDates[0] : book.BookDateUtc;

        var expiredTexts = new List<string>();
        var ssrPhrases = ssrs.Where(x => x.SsrTypeCode == "OTHS")
                             .Select(x => x.TextString)
                             .ToArray();
        if(ssrPhrases.Length > 0)
        {
            var ssrResult = await TtlCalculations.ParseTtlTextsAsync(context, ssrPhrases, TtlContextEnum.SsrOths, book.BookDateUtc, book.DepartureCode, actualDepartureDate, true, ct);
            // Each collected date's text is split into lines, and a line is kept only if every
            // letter in it is uppercase. So "TKTL BY 10AM" stays, "Ticket by" is dropped, and
            // lines with no letters also stay.
            expiredTexts.AddRange(ssrResult.CollectedDates.Where(x => x.Date <= UnitTestHelpers.UtcNow).SelectMany(x => x.Text.Split('\n').Where(s => s.All(c => !char.IsLetter(c) || char.IsUpper(c)))));
        }

        ssrPhrases = ssrs.Where(x => x.SsrTypeCode == "ADTK")
                             .Select(x => x.TextString)
                             .ToArray();
        if (ssrPhrases.Length > 0)
        {
            var ssrResult = await TtlCalculations.ParseTtlTextsAsync(context, ssrPhrases, TtlContextEnum.SsrAdtk, book.BookDateUtc, book.DepartureCode, actualDepartureDate, false, ct);
            expiredTexts.AddRange(ssrResult.CollectedDates.Where(x => x.Date <= UnitTestHelpers.UtcNow).SelectMany(x => x.Text.Split('\n').Where(s => s.All(c => !char.IsLetter(c) || char.IsUpper(c)))));
        }

        ssrPhrases = ssrs.Where(x => x.SsrTypeCode == "TKTL")
                             .Select(x => x.TextString)
                             .ToArray();
        if (ssrPhrases.Length > 0)
        {
            var ssrResult = await TtlCalculations.ParseTtlTextsAsync(context, ssrPhrases, TtlContextEnum.SsrTktl, book.BookDateUtc, book.DepartureCode, actualDepartureDate, false, ct);
            expiredTexts.AddRange(ssrResult.CollectedDates.Where(x => x.Date <= UnitTestHelpers.UtcNow).SelectMany(x => x.Text.Split('\n').Where(s => s.All(c => !char.IsLetter(c) || char.IsUpper(c)))));
        }

        return expiredTexts.ToArray();
    }
}
