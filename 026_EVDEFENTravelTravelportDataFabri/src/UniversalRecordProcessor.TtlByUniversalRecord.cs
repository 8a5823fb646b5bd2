/*
 * Works out a booking's ticketing time limit (TTL) from a Travelport universal record by checking
 * several sources one after another. The pricing limit, if given, is the starting value. Galileo
 * action statuses can then replace it with an earlier date. SSR, vendor-remark, ZENBEVIA and
 * general-remark texts are each filtered and handed to ParseTtlTextsAsync together with the
 * current result, and any result that has a FoundTtl becomes the new current result. The booking
 * date, departure code and reference departure date computed at the start are passed unchanged to
 * every parse.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using static EVDEFEN.Travel.DataFabric.TtlCalculations;
using webservices.travelport;
using BrivoLio.Settings;
using BelbeRix;
using static System.StringComparison;
using Serilog;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public static partial class UniversalRecordProcessor
    {
        /// <summary>
        /// Sources are read in a fixed order: action statuses, ADTK and OTHS SSRs, vendor remarks,
        /// ZENBEVIA, then all remarks. Each parse gets the result so far, and any returned result that
        /// has a FoundTtl replaces it. This makes the order of the blocks significant.
        /// </summary>
        public static async Task<ParseTtlTextsResult> GetTtlByUniversalRecordAsync(
                DataContext context,
                UniversalRecord record,
                GdsBooking book,
                ILogger logger = null,
                DateTime? pricingTicketingTimeLimit = null,
                string pricingTicketingTimeLimitInfo = null,
                CancellationToken ct = default
            )
        {
            // The booking date is passed to every parse, and it is the fallback reference date
            // when no future flight date exists.
            var bookDate = book.BookDateUtc;
            var code = book.DepartureCode;
            // Keeps only the date part of each segment's departure, and only dates strictly after
            // UnitTestHelpers.UtcNow, in the order GetAllFlightSegments returns them.
            var dates = book.GetAllFlightSegments(context, false)
              .Select(x => x.DepartureDateTime.Date)
              .Where(x => x > UnitTestHelpers.UtcNow)
              .ToArray();

            // The first future segment date becomes the reference departure date; if every segment
            // has already departed, the booking date is used instead.
            var departured = dates.Length > 0 ? dates[0] : bookDate;
            var result = ParseTtlTextsResult.NotFound;

            // The pricing limit seeds the result only when the booking has no ticket with IsActual
            // set. Because of the short-circuit &&, tickets are loaded only when a limit was
            // passed in. For example, a limit plus two tickets that are not actual gives a count
            // of 0, so the limit is kept together with its info text.
            if (pricingTicketingTimeLimit is not null
                && (
                    (await book.GetTicketsAsync(context, ct).ConfigureAwait(false))
                        .Count(t => t.IsActual)
                    == 0
                ))
                result = new ParseTtlTextsResult(pricingTicketingTimeLimit,
                    pricingTicketingTimeLimitInfo);

            // A null ActionStatus array makes the length check false, so the block is skipped; it
            // also runs only for Galileo bookings with UseTau4Ttl enabled.
            if (record.ActionStatus?.Length > 0
                    && book.GdsType == GdsEnum.Galileo
                    && GalileoSettings.UseTau4Ttl)
            {
                // Only TAU and ADT statuses carry a ticketing date that is used here.
                var actionStatuses =
                        record.ActionStatus.Where(x => x.Type == ActionStatusType1.TAU || x.Type == ActionStatusType1.ADT).ToArray();
                foreach (var d in actionStatuses)
                {
                    // Statuses whose TicketDate the helper cannot turn into a date are ignored.
                    var worldspanTtl = TravelportDataHelper.GetDateTimeOffset(d.TicketDate);
                    if (worldspanTtl is not null)
                    {
                        var ttl = worldspanTtl.Value.UtcDateTime;
                        // A date that falls after a known departure is moved back one year, and is
                        // dropped if that puts it before the booking. Example: a TTL of 2025-03-10
                        // with departure on 2025-02-01 becomes 2024-03-10; with a booking date of
                        // 2024-06-01 it is skipped.
                        if (book.DepartureUtcTime is not null
                                && book.DepartureUtcTime < ttl)
                        {
                            ttl=ttl.AddYears(-1);//если вылет раньше - дату взять за предыдущий год
                            if (ttl < book.BookDateUtc)
                                continue; //пропускаем дату
                        }
                        // Keeps the earliest date, comparing against the pricing seed as well as
                        // earlier statuses, and labels it "T.TAU" or "T.ADT".
                        if(result is null || result.FoundTtl is null || ttl < result?.FoundTtl)
                            result = new ParseTtlTextsResult(ttl, $"T.{d.Type}");
                    }
                }
            }

            // Without SSRs, both the ADTK and the OTHS passes are skipped.
            if (record.SSR != null)
            {
                // Each ADTK SSR becomes a phrase such as "SSR ADTK <free text>".
                var phrases = record.SSR
                        .Where(ssi => ssi.Type == "ADTK")
                        .Select(ssi => $"SSR {ssi.Type} {ssi.FreeText}")
                        .ToArray();

                // Texts of the booking's ADTK SSRs whose ExcludeFromTtlCalc is set act as masks:
                // any phrase that contains one of them as an ordinal substring is dropped.
                var maskedSsrText = book.SpecialServiceRequests
                        .Where(x => string.Equals(x.SsrTypeCode, "ADTK", Ordinal)
                            && x.ExcludeFromTtlCalc != null)
                        .Select(x => x.TextString)
                        .ToArray();
                if (maskedSsrText.Length > 0)
                    phrases = phrases.Where(fu => !maskedSsrText.Any(ms => fu.Contains(ms))).ToArray();

                logger?.Verbose("ADTK phrases:\r\n{Text}", string.Join("\r\n", phrases));
                // Parsed in the Ticketing and Adtk context, with the current result passed in so
                // the parser can take it into account.
                var dateResult = await ParseTtlTextsAsync(context, phrases,
                        TtlContextEnum.Ticketing | TtlContextEnum.Adtk, bookDate, code, departured, false,
                        ct, result
                    ).ConfigureAwait(false);
                logger?.Verbose("ADTK date: {Date}", dateResult);
                // A parse that finds nothing leaves the current result unchanged.
                if (dateResult.FoundTtl != null)
                {
                    result = dateResult;
                    logger?.Verbose("Get ADTK date: {Date}", dateResult.FoundTtl);
                }
                // The OTHS pass repeats the same steps, but parses in the Ticketing and Other
                // context with the boolean argument set to true.
                phrases = record.SSR
                        .Where(ssi => ssi.Type == "OTHS")
                        .Select(ssi => $"SSR {ssi.Type} {ssi.FreeText}")
                        .ToArray();
                maskedSsrText = book.SpecialServiceRequests
                        .Where(x => string.Equals(x.SsrTypeCode, "OTHS", Ordinal)
                            && x.ExcludeFromTtlCalc != null)
                        .Select(x => x.TextString)
                        .ToArray();
                if (maskedSsrText.Length > 0)
                    phrases = phrases.Where(fu => !maskedSsrText.Any(ms => fu.Contains(ms))).ToArray();

                logger?.Verbose("SSR OTHS phrases:\r\n{Text}", string.Join("\r\n", phrases));
                dateResult = await ParseTtlTextsAsync(context, phrases,
                        TtlContextEnum.Ticketing | TtlContextEnum.Other,
                        bookDate, code, departured, true,
                        ct, result
                    ).ConfigureAwait(false);
                logger?.Verbose("OTHS date: {Date}", dateResult);
                if (dateResult.FoundTtl != null)
                {
                    result = dateResult;
                    logger?.Verbose("Get OTHS date: {Date}", dateResult.FoundTtl);
                }
            }
            // Vendor-remark passes run only when the record has general remarks.
            if (record.GeneralRemark != null)
            {
                // First pass: incoming Vendor remarks whose data starts with "ADTK".
                var phrases = record.GeneralRemark
                        .Where(x => x.Category == "Vendor"
                            && x.Direction == typeDirection1.Incoming)
                        .Select(x => x.RemarkData)
                        .Where(x => x != null && x.StartsWith("ADTK"))
                        .ToArray();

                // Puts a space after "ADTK", and after the 1G, 1P or YY code when it follows
                // directly. For example, "ADTK1GABC" becomes "ADTK 1G ABC" and "ADTKXYZ" becomes
                // "ADTK XYZ"; a remark that already has the space, or is exactly "ADTK", is left
                // as it is.
                for (var i = 0; i < phrases.Length; i++)
                    if (phrases[i].StartsWith("ADTK1G")) phrases[i] = "ADTK 1G " + phrases[i][6..];
                    else if (phrases[i].StartsWith("ADTK1P")) phrases[i] = "ADTK 1P " + phrases[i][6..];
                    else if (phrases[i].StartsWith("ADTKYY")) phrases[i] = "ADTK YY " + phrases[i][6..];
                    else if (phrases[i].Length > 4 && phrases[i][4] != ' ') phrases[i] = phrases[i].Insert(4, " ");
                //wrong remarks entered by agent

                var maskedSsrText = book.SpecialServiceRequests
                        .Where(x => string.Equals(x.SsrTypeCode, "ADTK", Ordinal)
                            && x.ExcludeFromTtlCalc != null)
                        .Select(x => x.TextString)
                        .ToArray();
                // Masked only by excluded ADTK SSR texts, as in the SSR pass.
                if (maskedSsrText.Length > 0)
                    phrases = phrases.Where(fu => !maskedSsrText.Any(ms => fu.Contains(ms))).ToArray();

                logger?.Verbose("Phrases from ADTK remarks:\r\n{Text}", string.Join("\r\n", phrases));
                // Same context and boolean argument as the ADTK SSR parse.
                var remarkDateResult = await ParseTtlTextsAsync(context, phrases,
                        TtlContextEnum.Ticketing | TtlContextEnum.Adtk, bookDate, code, departured, false,
                        ct, result
                    ).ConfigureAwait(false);
                logger?.Verbose("Remark date: {Date}", remarkDateResult);
                if (remarkDateResult.FoundTtl != null)
                {
                    result = remarkDateResult;
                    logger?.Verbose("Get remarks date: {Date}", remarkDateResult.FoundTtl);
                }

                // Second pass: all incoming Vendor remarks, whatever their prefix, taken without
                // the normalization above.
                phrases = record.GeneralRemark
                        .Where(x => x.Category == "Vendor"
                            && x.Direction == typeDirection1.Incoming)
                        .Select(x => x.RemarkData)
                        .ToArray();
                // Here excluded SSRs of any type mask the phrases, not only ADTK ones.
                maskedSsrText = book.SpecialServiceRequests
                        .Where(x => x.ExcludeFromTtlCalc != null)
                        .Select(x => x.TextString)
                        .ToArray();
                if (maskedSsrText.Length > 0)
                    phrases = phrases.Where(fu => !maskedSsrText.Any(ms => fu.Contains(ms))).ToArray();

                logger?.Verbose("Phrases from Vendor remarks:\r\n{Text}", string.Join("\r\n", phrases));
                // Same Ticketing and Adtk context as the first remark pass, but with the boolean
                // argument set to true.
                remarkDateResult = await ParseTtlTextsAsync(context, phrases,
                        TtlContextEnum.Ticketing | TtlContextEnum.Adtk,
                        bookDate, code, departured, true,
                        ct, result
                    ).ConfigureAwait(false);
                logger?.Verbose("Remark date: {Date}", remarkDateResult);
                if (remarkDateResult.FoundTtl != null)
                {
                    result = remarkDateResult;
                    logger?.Verbose("Get remarks date: {Date}", remarkDateResult.FoundTtl);
                }
            }
            if (record.ZENBEVIA != null)
            {
                // ZENBEVIA texts are not masked by excluded SSR texts, and they are parsed only in the
                // Zenbevia context.
                var phrases = record.ZENBEVIA.Select(ssi =>
                            $"ZENBEVIA {ssi.Carrier} {ssi.Text}")
                   .ToArray();

                // Each entry becomes a phrase such as "ZENBEVIA <carrier> <text>".
                logger?.Verbose("ZENBEVIA phrases:\r\n{Text}", string.Join("\r\n", phrases));
                var dateResult = await ParseTtlTextsAsync(context, phrases,
                        TtlContextEnum.Zenbevia, bookDate, code, departured, true,
                        ct, result
                    ).ConfigureAwait(false);
                logger?.Verbose("ZENBEVIA date: {Date}", dateResult.FoundTtl);
                if (dateResult.FoundTtl != null)
                {
                    result = dateResult;
                    logger?.Verbose("Get ZENBEVIA date: {Date}", dateResult.FoundTtl);
                }
            }

            // The final pass over all remarks runs only for Galileo or Worldspan bookings whose
            // own remarks setting is enabled.
            if ((book.GdsType == GdsEnum.Galileo
                    && GalileoSettings.UseRemarks4Ttl)
                || (book.GdsType == GdsEnum.Worldspan && WorldspanSettings.WorldspanUseRemarks4Ttl))
            {
                // Unassociated remarks come first, then general remarks of every category and
                // direction. Null remark data is dropped, and a missing list adds nothing.
                var phrases = record.UnassociatedRemark?.Select(x => x.RemarkData).Where(x => x != null).ToArray() ?? Array.Empty<string>();
                phrases = phrases.Concat(record.GeneralRemark?.Select(x => x.RemarkData).Where(x => x != null).ToArray() ?? Array.Empty<string>()).ToArray();

                // The parser is not called when there are no remark texts.
                if (phrases is { Length: > 0 })
                {
                    logger?.Verbose("Phrases from remarks:\r\n{Text}", string.Join("\r\n", phrases));
                    var remarkDateResult = await ParseTtlTextsAsync(context, phrases,
                            TtlContextEnum.Remark,
                            bookDate, code, departured, true,
                            ct, result
                        ).ConfigureAwait(false);
                    logger?.Verbose("Remark date: {Date}", remarkDateResult);
                    if (remarkDateResult.FoundTtl != null)
                    {
                        result = remarkDateResult;
                        logger?.Verbose("Get remarks date: {Date}", remarkDateResult.FoundTtl);
                    }
                }
            }
            // If no source found a date, this is still NotFound, or the pricing seed when one was
            // applied.
            return result;
        }
    }
}
