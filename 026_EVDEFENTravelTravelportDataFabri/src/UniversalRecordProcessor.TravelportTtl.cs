/*
 * Works out a booking's ticketing time limit from a UniversalRecord by checking several sources in
 * a fixed order, with each source able to replace the running ParseTtlTextsResult. The result is
 * seeded from the pricing time limit when the booking has no actual tickets. For GdsEnum.Galileo
 * with UseTau4Ttl on, the earliest TAU/TTL action status date is kept. ADTK and OTHS SSRs,
 * incoming vendor remarks, ZENBEVIA entries and, where settings allow, all remarks are then built
 * into phrases. Each phrase set goes to ParseTtlTextsAsync along with the current result, and any
 * returned FoundTtl overrides it, so later sources win over earlier ones.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using static EVDEFEN.Travel.DataFabric.TtlCalculations;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public static partial class UniversalRecordProcessor
{
    public static async Task<EVDEFEN.Travel.DataFabric.TtlCalculations.ParseTtlTextsResult> GetTravelportTtlFromUniversalRecord(DataContext context, UniversalRecord record, GdsBooking book, ILogger logger, DateTime? pricingTicketingTimeLimit, string? pricingTicketingTimeLimitInfo, CancellationToken ct)
    {
        var bookDateUtc = book.BookDateUtc;
        var departureCode = book.DepartureCode;
        // Only segments departing after UnitTestHelpers.UtcNow are kept, in the order
        // GetAllFlightSegments returns them.
        var departures = book.GetAllFlightSegments(context).Select(x => x.GetDepartureDateTimeUtc(context)).Where(x => x > UnitTestHelpers.UtcNow).ToArray();
        // Takes the first kept segment's departure. When every segment is in the past or there are
        // none, the booking date stands in as the reference date.
        var firstDepartureDateUtc = departures.Length > 0 ? departures[0] : bookDateUtc;
        var result = ParseTtlTextsResult.NotFound;

        // 09.09.2021 В некоторых случаях UR ТЛ не содержит, но в PNR было bookDate - тогда в расчет нужно поставить ТЛ из PNR
        if (pricingTicketingTimeLimit != null && (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).Count(t => t.IsActual) == 0)
        {
            result = new ParseTtlTextsResult(pricingTicketingTimeLimit, pricingTicketingTimeLimitInfo);
        }

        // The whole action status pass runs only for GdsEnum.Galileo bookings with UseTau4Ttl
        // enabled and a non-empty ActionStatus array.
        if (record.ActionStatus is { Length: > 0 }
            && book.GdsType == GdsEnum.Galileo
            && GalileoSettings.UseTau4Ttl)
        {
            foreach (var actionStatus in record.ActionStatus.Where(x => x.Type is ActionStatusType1.TAU or ActionStatusType1.TTL)) // ActionStatusType1.TAU - запись никуда не продается, ее надо писать в ТТЛ
            {
                // An entry whose TicketDate yields no DateTimeOffset adds nothing and is passed
                // over.
                var dateTimeOffset = TravelportDataHelper.GetDateTimeOffset(actionStatus.TicketDate);
                if (dateTimeOffset.HasValue)
                {
                    var tauDateTime = dateTimeOffset.Value.UtcDateTime;
                    // Example: departure 2024-03-10 and TAU 2024-10-08 gives 2023-10-08. With a
                    // booking date of 2024-01-05 that is still too early, so the entry is skipped
                    // at the continue.
                    if (book.DepartureUtcTime != null && book.DepartureUtcTime < tauDateTime)
                    {
                        /* 20.02.2024
                          TTL CHANGE DUE IN YEAR 2024. PLEASE USE ENTRY XE1/FE08OCT-23/T039504 BEFORE CLOSING PNR OR SEE TTL OF PNR
                          Если дата TAU оказалась позже вылета, значит год в ней определился неверно - берем предыдущий год.
                        */
                        tauDateTime = tauDateTime.AddYears(-1);

                        if (tauDateTime < book.BookDateUtc) // 29.10.2024 Это походу костыль для сценариев из 2023 (было предыдущее TAU, которое надо не брать во внимание)
                        {
                            continue;
                        }
                    }
                    // Keeps the earliest date among the seeded value and all TAU/TTL entries,
                    // tagging the source as "T.TAU" or "T.TTL".
                    if (result == null || result.FoundTtl == null || tauDateTime < result.FoundTtl)
                        result = new ParseTtlTextsResult(tauDateTime, $"T.{actionStatus.Type}");

                }
            }
        }

        if (record.SSR != null)
        {
            // Each ADTK SSR becomes a phrase of the form "SSR ADTK <FreeText>".
            var phrases = record.SSR.Where(ssi => ssi.Type == "ADTK").Select(ssi => $"SSR {ssi.Type} {ssi.FreeText}").ToArray();

            // Booking SSRs of type ADTK with ExcludeFromTtlCalc set supply texts whose phrases are
            // masked out.
            var maskedSsrText = book.SpecialServiceRequests.Where(x => string.Equals(x.SsrTypeCode, "ADTK", StringComparison.Ordinal)
                                                                                                                             && x.ExcludeFromTtlCalc != null).Select(x => x.TextString).ToArray();

            // A phrase is dropped when it ends with a space plus a masked text, ignoring case. For
            // example, "SSR ADTK X Y" is removed by the masked text "X Y".
            if (maskedSsrText.Length > 0)
                phrases = phrases.Where(x => !maskedSsrText.Any(y => x.EndsWith($" {y}", StringComparison.OrdinalIgnoreCase)))
                                                                    .ToArray();

            logger?.Verbose("ADTK phrases:\r\n{Text}", string.Join("\r\n", phrases));

            // The current result is handed in alongside the phrases, so the parser sees whatever
            // date earlier sources produced.
            var date = await ParseTtlTextsAsync(context, phrases, TtlContextEnum.FullSsr, bookDateUtc, departureCode, firstDepartureDateUtc, false, ct, result, false).ConfigureAwait(false);
            logger?.Verbose("ADTK date: {Date}", date);
            // Only a non-null FoundTtl replaces the result, so a source that yields nothing keeps
            // the earlier value.
            if (date.FoundTtl != null)
            {
                result = date;
                logger?.Verbose("Get ADTK date: {Date}", date.FoundTtl);

            }

            // Same pipeline for OTHS SSRs, using TtlContextEnum.Other and the flag set to true.
            phrases = record.SSR.Where(ssi => ssi.Type == "OTHS").Select(ssi => $"SSR {ssi.Type} {ssi.FreeText}").ToArray();

            maskedSsrText = book.SpecialServiceRequests.Where(x => string.Equals(x.SsrTypeCode, "OTHS", StringComparison.Ordinal)
                                                                                                                             && x.ExcludeFromTtlCalc != null).Select(x => x.TextString).ToArray();

            if (maskedSsrText.Length > 0)
                phrases = phrases.Where(x => !maskedSsrText.Any(y => x.EndsWith($" {y}", StringComparison.OrdinalIgnoreCase)))
                                                                            .ToArray();

            logger?.Verbose("SSR OTHS phrases:\r\n{Text}", string.Join("\r\n", phrases));

            date = await ParseTtlTextsAsync(context, phrases, TtlContextEnum.Other, bookDateUtc, departureCode, firstDepartureDateUtc, true, ct, result, false).ConfigureAwait(false);
            logger?.Verbose("OTHS date: {Date}", date);
            if (date.FoundTtl != null)
            {
                result = date;
                logger?.Verbose("Get OTHS date: {Date}", date.FoundTtl);
            }
        }

        if (record.GeneralRemark != null)
        {
            // Only incoming remarks in the Vendor category whose text starts with "ADTK" are
            // taken, and null texts are dropped.
            var phrases = record.GeneralRemark.Where(x => x.Category == "Vendor" && x.Direction == typeDirection1.Incoming).Select(x => x.RemarkData).Where(x => x != null && x.StartsWith("ADTK")).ToArray();

            // Normalises the prefix into spaced form. "ADTK1GABC" becomes "ADTK 1G ABC", and
            // "ADTKABC" becomes "ADTK ABC". A phrase already spaced at index 4, or exactly "ADTK",
            // is left unchanged.
            for (int i = 0; i < phrases.Length; i++)
            {
                if (phrases[i].StartsWith("ADTK1G"))
                    phrases[i] = $"ADTK 1G {phrases[i].Substring(6)}";
                else if (phrases[i].StartsWith("ADTK1P"))
                    phrases[i] = $"ADTK 1P {phrases[i].Substring(6)}";
                else if (phrases[i].StartsWith("ADTKYY"))
                    phrases[i] = $"ADTK YY {phrases[i].Substring(6)}";
                else if (phrases[i].Length > 4 && phrases[i][4] != ' ')
                    phrases[i] = phrases[i].Insert(4, " ");
            }

            var maskedSsrText = book.SpecialServiceRequests.Where(x => string.Equals(x.SsrTypeCode, "ADTK", StringComparison.Ordinal)
                                                                                                                             && x.ExcludeFromTtlCalc != null).Select(x => x.TextString).ToArray();

            if (maskedSsrText.Length > 0)
                phrases = phrases.Where(x => !maskedSsrText.Any(y => x.EndsWith($" {y}", StringComparison.OrdinalIgnoreCase)))
                                                        .ToArray();

            logger?.Verbose("Phrases from ADTK remarks:\r\n{Text}", string.Join("\r\n", phrases));

            var date = await ParseTtlTextsAsync(context, phrases, TtlContextEnum.FullSsr, bookDateUtc, departureCode, firstDepartureDateUtc, false, ct, result, false).ConfigureAwait(false);
            logger?.Verbose("Remark date: {Date}", date);
            if (date.FoundTtl != null)
            {
                result = date;
                logger?.Verbose("Get remarks date: {Date}", date.FoundTtl);

            }

            // Second pass over every incoming vendor remark, including the ADTK ones parsed above,
            // with no prefix filter and passing true instead of false.
            phrases = record.GeneralRemark.Where(x => x.Category == "Vendor" && x.Direction == typeDirection1.Incoming).Select(x => x.RemarkData).ToArray();

            // Unlike the earlier masks, this one takes texts from every booking SSR with
            // ExcludeFromTtlCalc set, whatever its type code.
            maskedSsrText = book.SpecialServiceRequests.Where(x => x.ExcludeFromTtlCalc != null).Select(x => x.TextString).ToArray();
            if (maskedSsrText.Length > 0)
                phrases = phrases.Where(x => !maskedSsrText.Any(y => x.EndsWith($" {y}", StringComparison.OrdinalIgnoreCase)))
                                                                            .ToArray();

            logger?.Verbose("Phrases from Vendor remarks:\r\n{Text}", string.Join("\r\n", phrases));

            date = await ParseTtlTextsAsync(context, phrases, TtlContextEnum.FullSsr, bookDateUtc, departureCode, firstDepartureDateUtc, true, ct, result, false).ConfigureAwait(false);
            logger?.Verbose("Remark date: {Date}", date);
            if (date.FoundTtl != null)
            {
                result = date;
                logger?.Verbose("Get remarks date: {Date}", date.FoundTtl);

            }
        }

        if (record.ZENBEVIA != null)
        {
            // Phrases are built as "ZENBEVIA <Carrier> <Text>" with no masking step.
            var phrases = record.ZENBEVIA.Select(ssi => $"ZENBEVIA {ssi.Carrier} {ssi.Text}").ToArray();
            logger?.Verbose("ZENBEVIA phrases:\r\n{Text}", string.Join("\r\n", phrases));

            var date = await ParseTtlTextsAsync(context, phrases, TtlContextEnum.ZENBEVIA, bookDateUtc, departureCode, firstDepartureDateUtc, true, ct, result, false).ConfigureAwait(false);
            logger?.Verbose("ZENBEVIA date: {Date}", date.FoundTtl);
            if (date.FoundTtl != null)
            {
                result = date;
                logger?.Verbose("Get ZENBEVIA date: {Date}", date.FoundTtl);
            }
        }
        // This broad remark scan runs only when the setting for the booking's GDS type allows it,
        // Galileo or WorldspanGx.
        if ((book.GdsType == GdsEnum.Galileo && GalileoSettings.UseRemarks4Ttl) || (book.GdsType == GdsEnum.WorldspanGx && WorldspanSettings.WorldspanUseRemarks4Ttl))
        {
            // Unassociated remarks come first, then general remarks of any category and direction.
            // A null list adds nothing, and null texts are dropped.
            var phrases = (record.UnassociatedRemark?.Select(x => x.RemarkData).Where(x => x != null).ToArray() ?? Array.Empty<string>())
                                             .Concat(record.GeneralRemark?.Select(x => x.RemarkData).Where(x => x != null).ToArray() ?? Array.Empty<string>())
                                             .ToArray();
            // When both lists give nothing, the parser is not called and the result is left as it
            // is.
            if (phrases is { Length: > 0 })
            {
                logger?.Verbose("Phrases from remarks:\r\n{Text}", string.Join("\r\n", phrases));

                var date = await ParseTtlTextsAsync(context, phrases, TtlContextEnum.Remarks, bookDateUtc, departureCode, firstDepartureDateUtc, true, ct, result, false).ConfigureAwait(false);
                logger?.Verbose("Remark date: {Date}", date);
                if (date.FoundTtl != null)
                {
                    result = date;
                    logger?.Verbose("Get remarks date: {Date}", date.FoundTtl);

                }
            }
        }

        // Returns the last assigned result, or ParseTtlTextsResult.NotFound when no source
        // produced a date.
        return result;
    }
}
