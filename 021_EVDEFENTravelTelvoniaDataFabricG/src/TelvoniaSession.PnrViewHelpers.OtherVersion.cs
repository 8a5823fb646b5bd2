/*
 * Helpers that turn parts of a PNR view response into data-fabric reference objects: GDS
 * references from pasting-tool history, queue info, counters and placements, ticket RFISC entries,
 * frequent flyer numbers, source users and reservation statuses. Most of them are static LINQ
 * projections that return an empty sequence when their input array is null. Results are built
 * lazily, so work happens only when the caller enumerates them. ReservationStatusReferences also
 * reads instance state (statusInfo, rebook, currentPnr, PNRFlags, GdsServiceName). TelvoniaViewApi
 * creates the SOAP client once, on first call, and reuses it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Metadata.Ecma335;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.Travel.DataFabric.Gds;
using Envelope = SoapWebServices.Telvonia.JallaNex.Envelope;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Tasks;
using GdsPNRSource = EVDEFEN.Travel.DataFabric.GdsPNRSource;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {
        #region Helpers
        /// <summary>
        /// Returns the second ':'-separated segment, so "ORD:XY:1" gives "XY". A null id, or one
        /// without a colon, gives null.
        /// </summary>
        private static string? AirlineFromNdcOrderId(string? ndcOrderId) =>
            (ndcOrderId ?? "").Split(':').Skip(1).FirstOrDefault();

        private static IEnumerable<GdsReference> AmadeusReferencesFromPastingTools(GdsPNRHeaderImageHistoryText pastingToolHeader)
        {
            // Only rows coded "*PQ" (any case) that have at least one breakdown entry count. Each
            // breakdown entry becomes its own reference, and the header's chain, provider and
            // language are copied into every one of them. SelectMany flattens the per-row groups
            // into one sequence.
            return pastingToolHeader.HistoryTextRows
                .Where(htr => "*PQ".Equals(htr.Code, StringComparison.InvariantCultureIgnoreCase) && htr.BreakDown?.Length > 0)
                .Select(htr => htr.BreakDown
                    .Select(bd =>
                        new GdsReference
                        {
                            Chain = LayoutHelper.NullifyEmptyString(pastingToolHeader.Chain),
                            Locator = LayoutHelper.NullifyEmptyString(bd.Locator),
                            Carrier = LayoutHelper.NullifyEmptyString(bd.AirlinePCC),
                            SystemProvider = LayoutHelper.NullifyEmptyString(pastingToolHeader.SystemProvider),
                            Languaje = LayoutHelper.NullifyEmptyString(pastingToolHeader.Language)
                        })
                    )
                .SelectMany(r => r);
        }

        /// <summary>
        /// Looks only at the first entry whose code matches, and only at that entry's first row
        /// value. A null anywhere along the chain makes the comparison with true fail, so the
        /// result is false rather than an exception.
        /// </summary>
        private static bool CheckHistoryText(HistoryText[] history, string code, string toFind) =>
            (history
                ?.FirstOrDefault(p => p.Code.Equals(code, StringComparison.CurrentCultureIgnoreCase))
            ?.HistoryTextRow
            ?.Select(p => p.Value)
            ?.FirstOrDefault()
            ?.Contains(toFind, StringComparison.OrdinalIgnoreCase)) == true;

        /// <summary>
        /// The code match here is exact and case-sensitive, unlike CheckHistoryText. Every row of
        /// every matching entry yields one queue info.
        /// </summary>
        private static IEnumerable<GdsQueueInfo> QueueInfoReferences(HistoryText[] history, string code) =>
            history
                ?.Where(hx => hx.Code.Equals(code))
                ?.SelectMany(hr => hr.HistoryTextRow)
            ?.Select(htr => htr.Value)
            ?.Select(htv => new GdsQueueInfo { QueueInfo = htv }) ?? Enumerable.Empty<GdsQueueInfo>();

        /// <summary>
        /// Keeps only counts typed "Total" and removes all spaces, so "1 2" becomes "12".
        /// </summary>
        private static IEnumerable<GdsQueueInfoCounter> QueueInfoCounterReferences(Count1[] count) =>
            count
                ?.Where(c => c.CountType == "Total")
                ?.Select(c => c.Value)
                ?.Select(c => new GdsQueueInfoCounter { QueueCounter = c.Replace(" ", "") }) ?? Enumerable.Empty<GdsQueueInfoCounter>();

        /// <summary>
        /// Builds exactly one candidate and keeps it only if at least one of its six fields is
        /// non-null, so the sequence holds zero or one item.
        /// </summary>
        private static IEnumerable<GdsQueuePlacementId> QueuePlacementStatusReferences(List3 qp) =>
            new[] {
                new GdsQueuePlacementId
                {
                    // Every access is null-conditional, so a null qp or Inventory1 passes nulls to
                    // the LayoutHelper converters.
                    Date = LayoutHelper.ToDate(qp?.Inventory1?.PlacementDate),
                    Time = LayoutHelper.ToTime(qp?.Inventory1?.PlacementTime),
                    QueueStatus = LayoutHelper.NullifyEmptyString(qp?.Inventory1?.Status),
                    QueueType = LayoutHelper.NullifyEmptyString(qp?.Inventory1?.Queue?.QueueType),
                    QueueNumber = LayoutHelper.NullifyEmptyString(qp?.Inventory1?.Queue?.QueueNumber),
                    QueueCategory = LayoutHelper.NullifyEmptyString(qp?.Inventory1?.Queue?.QueueCategory)
                }
            }.Where(h => new[] {
                h.Date,
                h.Time,
                h.QueueType,
                h.QueueNumber,
                h.QueueCategory,
                h.QueueStatus
                }.Any(k => k != null));


        private static IEnumerable<TicketRFISC> TicketRFISCReferences(TicketImageFareGroup[] fareGroups)
        {
            // Produces one entry per traveler group across all fare groups. Endorsements and
            // Segments are separated by the runtime type of each FareRules item. Segment numbers
            // are cast to int and formatted "#00.##", so 3 becomes "03". ServicesDescriptor joins
            // endorsements and then segments with no separator: endorsements "AB","CD" and
            // segments 3, 12 give "ABCD0312". RegulationsDescriptor starts with the fare text and
            // adds "/" before each endorsement and "/s" before each segment: fare text "FT",
            // endorsement "AB" and segment 3 give "FT/AB/s03".
            return fareGroups?.SelectMany(p => p.TravelerGroup)
                       ?.Select(p => new TicketRFISC()
                       {
                           SSRFreetext = p.FareRules?.FareIdentifyAndFareText?.FareText,
                           Type = p.FareRules?.FareDesignator,
                           Endorsements = p.FareRules?.Items?.OfType<TicketImageFareGroupTravelerGroupFareRulesEndorsement11>()?.Select(e => e.Value),
                           Segments = p.FareRules?.Items?.OfType<TicketImageFareGroupSegmentElementNumber11>()?.Select(e => (float)(e.Value)),
                           ServicesDescriptor = string.Concat(
                               (p.FareRules?.Items)?.OfType<TicketImageFareGroupTravelerGroupFareRulesEndorsement11>()?.Select(r => r.Value)
                                                   ?.Concat((p.FareRules?.Items)?.OfType<TicketImageFareGroupSegmentElementNumber11>()?.Select((r => $"{(int)r.Value:#00.##}"))) ?? Array.Empty<string>())
                           ,
                           RegulationsDescriptor = string.Concat(
                                              p.FareRules?.FareIdentifyAndFareText?.FareText ?? "",
                                              string.Concat(p.FareRules?.Items?.OfType<TicketImageFareGroupTravelerGroupFareRulesEndorsement11>()?.Select((r => $"/{r.Value}")) ?? Array.Empty<string>()),
                                              string.Concat(p.FareRules?.Items?.OfType<TicketImageFareGroupSegmentElementNumber11>()?.Select((r => $"/s{(int)r.Value:#00.##}")) ?? Array.Empty<string>())),
                       }) ?? Enumerable.Empty<TicketRFISC>();
        }

        /// <summary>
        /// Only "FFP" indicators (any case) are used. Blank text lines are dropped after
        /// flattening.
        /// </summary>
        private static IEnumerable<GdsFrequentFlyerReference> GdsFrequentFlyerReferences(ForInfo59[] forInfos) =>
            forInfos
                ?.Where(f => "FFP".Equals(f.IndicatorType, StringComparison.InvariantCultureIgnoreCase))
                ?.SelectMany(f => f.Text)
                ?.Where(t => !string.IsNullOrWhiteSpace(t))
                ?.Select(t => new GdsFrequentFlyerReference { FrequentFlyerNumber = t })
                ?? Enumerable.Empty<GdsFrequentFlyerReference>();

        private static IEnumerable<GdsPnrViewSourceRef> PnrViewSource(PNRIdentificationSource[] pnrCountReference)
        {
            // Keeps only "US" sources that have a non-blank value or a date. SourceUser takes
            // Value unchanged, so it can be blank when only the date is present.
            return pnrCountReference?.Where(ppr =>
                           "US".Equals(ppr?.SourceType, StringComparison.InvariantCultureIgnoreCase))
                       .Where(ppr => !string.IsNullOrWhiteSpace(ppr?.Value) || ppr?.Date != null)
                       .Select(ppr => new GdsPnrViewSourceRef
                       {
                           SourceUser = ppr.Value,
                           SourceDate = LayoutHelper.NullifyEmptyString(ppr.Date)
                       }) ?? Enumerable.Empty<GdsPnrViewSourceRef>();
        }


        /// <summary>
        /// Returns up to two statuses. The first describes the booking: its kind (ndc or
        /// traditional), activity, commerce and ticketing flags, and ticket status. The second
        /// carries only a last-ticketing deadline. The final filter drops either one whose
        /// NotValidAfter is null. A non-null ndcAirline switches most fields to their NDC values.
        /// </summary>
        private IEnumerable<GdsReservationStatus> ReservationStatusReferences(string ndcAirline, FareGroup5[] fareGroups, DiscreteTaxRebookInformation[] discreteTaxRebookInformation,
              QuotationInformation[] ticketTypingResult, TravelerGroup2[] travelerGroups, GdsServiceSubType serviceSubType,
              IReadOnlyCollection<PNRViewRS.TAXInformation> taxInformation, IReadOnlyCollection<PNRViewRS.RFGROUP> rfGroups)
        {
            // -1 and null mean that no ticket record has been read yet.
            int firstTicketStatus = -1;
            string firstTicketNumber = null;
            // Each traveler group is paired with every fare group, so the fare groups only decide
            // how many times the traveler groups are visited. The first TicketByDate list that
            // contains a record with a set positive status or a set expiry date is taken whole.
            // The result is null when fareGroups is null or no list qualifies.
            var firstTicketEndDate = fareGroups?.SelectMany(fg => travelerGroups ?? Array.Empty<TravelerGroup2>(), (tv, sg) => new { Group = sg, TicketInfo = sg?.TicketByDate?.ToList() })
                .Where(tgr => tgr.TicketInfo != null && tgr.TicketInfo.Count > 0 && tgr.TicketInfo.Any(td => (td.statusSpecified && td.status > 0) || td.expiryDateSpecified))
                .Select(tgr => tgr.TicketInfo)
                .FirstOrDefault();

            // Stays null until a rule below sets it. The return then falls back to the
            // ticket-record code or the fare-group status.
            string ticketStatus = null;
            // For non-NDC bookings this takes the first tax entry coded DAT or DD2, splits its
            // description texts into words, and keeps the last five characters of each word longer
            // than five. A word like "XX12JAN" becomes "12JAN". The first value that
            // LayoutHelper.ToDateTime turns into a non-blank ISO string wins. For NDC bookings the
            // value starts as null.
            string notValidAfter = (ndcAirline == null? ((taxInformation?
                                        .FirstOrDefault(tx => tx?.taxInfo?.taxInformations.Any(r => r.taxCode == "DAT" || r.taxCode == "DD2") ?? false)?
                                        .taxInfo?.taxDescription?.Select(td => td.taxDescriptionText).ToList() ?? new List<string> { "~NA TO EXPIRE:" })
                                    .SelectMany(tx => tx.Split(' '))).Where(tx => tx?.Length > 5).Select(tx => tx.Substring(tx.Length - 5))
                                    .Select(tx => LayoutHelper.ToDateTime(tx)?.ToString("o"))
                                    .FirstOrDefault(tx => !string.IsNullOrWhiteSpace(tx)) : null);
            // The listed retrieval subtypes start as open for commerce, and any other subtype
            // starts as unknown (null). Ticket-status text below can override this.
            var openForCommerce = serviceSubType switch
            {
                GdsServiceSubType.PNRHistoryOrderRetrieve => true,
                GdsServiceSubType.PNRViewRetrieve => true,
                GdsServiceSubType.PNRViewRetrieveCheckForVoid => true,
                GdsServiceSubType.PNRViewRetrieveRaw => true,
                GdsServiceSubType.PNRViewFromPQ => true,
                GdsServiceSubType.PNRViewFromRecord => true,
                GdsServiceSubType.PNRViewPastingToolPQ => true,
                GdsServiceSubType.PNRViewPastingToolUniversalRecord => true,
                GdsServiceSubType.PNRViewPastingToolController => true,
                GdsServiceSubType.PNRViewPastingToolController2 => true,
                GdsServiceSubType.PNRViewPastingToolController3 => true,
                _ => (bool?)null,
            };

            // The markers are matched with their ';' and '~' delimiters, and trimming removes
            // those delimiters, so ";TICKETED~" yields "TICKETED".
            var ticketStatuses = new[] { ";TICKETED~", ";CHECKED IN~", ";OPEN FOR USE~" };
            // Yields one status for each fare group whose rich text contains a marker. When
            // several markers occur in one text, the first in array order wins, so TICKETED beats
            // CHECKED IN.
            var ticketStatusFareGroupedGdsReservationStatus = fareGroups?
                .Where(r => r.ticketType?.richText != null && r.ticketType?.richText.Length > 0)
                ?.Where(r => ticketStatuses.Any(ts => r.ticketType?.richText.Contains(ts) ?? false))
                .Select(p => new GdsReservationStatus()
                {
                    TicketStatus = ticketStatuses.Where(ts => p.ticketType?.richText.Contains(ts) ?? false).FirstOrDefault().Trim(' ', '~', ';')
                });

            // Status text comes from the first RF group with ticket type "ZTD", using its first
            // item marked "SV".
            var rfiReservationStatus = rfGroups?.FirstOrDefault(rfg => rfg.ticketType == "ZTD")?.rfiGroup.FirstOrDefault(rf => rf.statusInformation == "SV")?.statusText;


            // The false check runs after the true check, so CHECKED IN or OPEN FOR USE on any fare
            // group outweighs TICKETED on another.
            if (ticketStatusFareGroupedGdsReservationStatus?.Any(ts => ts.TicketStatus == "TICKETED") ?? false)
                openForCommerce = true;

            if (ticketStatusFareGroupedGdsReservationStatus?.Any(ts => new[] { "CHECKED IN", "OPEN FOR USE" }.Contains(ts.TicketStatus)) ?? false)
                openForCommerce = false;


            // Runs after the openForCommerce checks, so an RF status replaces the reported ticket
            // status but never changes that flag.
            if (ticketStatuses.Any(c => rfiReservationStatus?.Contains(c) ?? false))
            {
                // Uses the same marker order and trimming as the fare-group statuses.
                var stat = ticketStatuses.FirstOrDefault(c => rfiReservationStatus?.Contains(c) ?? false)?.Trim(' ', '~', ';');
                if (!string.IsNullOrWhiteSpace(stat))
                    ticketStatusFareGroupedGdsReservationStatus = new[] { new GdsReservationStatus { TicketStatus = stat } };
            }

            // For NDC bookings with status info, the deadline is the raw text after the prefix.
            // "TAX UPDATED TO EXPIRE: 12JAN" gives "12JAN", which is not converted to a date.
            if (ndcAirline != null && (statusInfo?.Any() ?? false))
            {
                notValidAfter = taxInformation?
                    .FirstOrDefault(tx => tx?.taxInfo?.taxDescription?.Any(r => r.taxDescriptionText.StartsWith("TAX UPDATED TO EXPIRE: "))?? false)?
                .taxInfo?.taxDescription?.Select(td => td.taxDescriptionText).ToList().FirstOrDefault(t => t != null && t.StartsWith("TAX UPDATED TO EXPIRE: "))?.Replace("TAX UPDATED TO EXPIRE: ", "");
            }

            // Note that "?.Any() == false" holds only for a non-null, empty collection, because a
            // null receiver gives null, which is not false. The status and ticket number come from
            // the first ticket record.
            if (ndcAirline == null && serviceSubType != GdsServiceSubType.PNRViewPastingToolController && statusInfo?.Any() == false && firstTicketEndDate?.Any() == true)
            {
                firstTicketStatus = firstTicketEndDate?.Select(td => td.status).FirstOrDefault() ?? -1;
                firstTicketNumber = firstTicketEndDate?.Select(td => td.ticketNumber).FirstOrDefault();
                // The expiry date and time are read as UTC, shifted to a -05:00 offset and then to
                // session local time. A null result keeps the deadline computed earlier.
                notValidAfter = (firstTicketEndDate?.Select(td => LayoutHelper.ToDateTimeUTC(
                                    td?.expiryDate, LayoutHelper.ToTime(td?.expiryTime)).ToOffSet(LayoutHelper.ToUtcOffSet("-05:00")).ToSessionLocalTime()?.ToString("o")).FirstOrDefault()
                                    ) ?? notValidAfter;
                // Only status code 1 sets TICKETED here. Other codes are mapped later through
                // firstTicketStatus.
                ticketStatus = statusInfo?.Any() == false && firstTicketStatus == 1 ? "TICKETED" : null;
            }

            // When there are no fare-group statuses and no ticket records, tax information
            // together with an empty rebook segment list is enough to report TICKETED.
            if (!(ticketStatusFareGroupedGdsReservationStatus?.Any() ?? false)
                && ndcAirline == null && serviceSubType != GdsServiceSubType.PNRViewPastingToolController && statusInfo?.Any() == false && firstTicketEndDate?.Any() == false && taxInformation?.Count > 0
                && (rebook?.flightSegment?.Length ?? 0) == 0)
            {
                ticketStatus = "TICKETED";
            }

            // The same fallback applies when tax information is empty but discrete tax rebook
            // entries exist.
            if (ndcAirline == null && serviceSubType != GdsServiceSubType.PNRViewPastingToolController && statusInfo?.Any() == false && firstTicketEndDate?.Any() == false && taxInformation?.Count == 0
            && (rebook?.flightSegment?.Length ?? 0) == 0 && discreteTaxRebookInformation?.Length > 0
                )
                ticketStatus = "TICKETED";


            return new[]
            {
                new GdsReservationStatus()
                {
                    // NDC bookings and bookings without a PNR header get no source date.
                    SourceDate = currentPnr?.pnrHeader == null || ndcAirline != null
                        ? null
                        : (currentPnr?.pnrHeader?.date ?? ""),
                    SourceCall = ndcAirline ?? GdsServiceName,
                    Type = ndcAirline != null
                        ? "ndc"
                        : "traditional",
                    NotValidAfter = notValidAfter,
                    NotValidBefore = ndcAirline != null
                        ? ""
                        : (currentPnr?.pnrHeader?.date ?? ""),
                    Active = currentPnr?.pnrHeader == null
                        ? null
                        : (bool?)(!(currentPnr?.pnrHeader?.cancelledOrVoided ?? true)),
                    OpenForItineraryChanges = ticketStatus == null
                        ? null
                        : (bool?)(ndcAirline == null),
                    OpenForCommerce = ndcAirline != null
                        ? true
                        : openForCommerce,
                    OpenForTicketing = ndcAirline == null
                        ? null
                        : (bool?)PNRFlags?.Contains("ReadyForQueueJump") ?? false,
                    TicketStatus = ticketStatus ??
                    (ndcAirline == null && firstTicketEndDate?.Any() == true ? (firstTicketStatus == 0 ? "EXCHANGED" : (firstTicketStatus == 1 ? "TICKETED" : (firstTicketStatus == 2 ? "VOIDED" : (firstTicketStatus == 3 ? "REFUNDED" : ""))))
                    : ticketStatusFareGroupedGdsReservationStatus?.FirstOrDefault(r => r.TicketStatus != null)?.TicketStatus
                    )?.Trim()
                }
            }.Concat(new[]
            {
                new GdsReservationStatus()
                {
                    // The deadline comes first from the discrete tax rebook entries. If none gives
                    // one, it comes from the "YOUR LAST MINUTE CHANGE CONT" ticketing advisory in
                    // the tax descriptions. When that advisory contains a five-character word, the
                    // date is taken from the last five characters of the DAT tax amount. Otherwise
                    // the advisory text itself is used after its prefix and the " TRAVELERS" tail
                    // are removed, or "" when no advisory matches.
                    NotValidAfter =
                    discreteTaxRebookInformation?.Select(ti =>
                        {
                            // Rebuilds the date as "year-month-day". Missing parts leave a string
                            // that TryParse rejects.
                            if (DateTime.TryParse(ti?.newLastTicketingDate?.ticketingDate?.Year + "-" + ti?.newLastTicketingDate?.ticketingDate?.Month + "-" + ti?.newLastTicketingDate?.ticketingDate?.Day, out var value))
                            {
                                // Removes the midnight suffix so that only the date is passed on,
                                // then combines it with the ticketing time. The ".Replace" calls
                                // after the select turn "+00:00:00" into "Z" and remove a
                                // remaining "T00:00:00Z".
                                return LayoutHelper.ToDateTimeUTC(value.ToString("o")?.Replace("T00:00:00.000Z", ""), LayoutHelper.ToTime(ti.newLastTicketingTime?.ticketingTime)).ToString("o");
                            }
                            // An empty string is skipped by the non-blank FirstOrDefault that
                            // follows.
                            return "";
                        })?.FirstOrDefault(ti => !string.IsNullOrWhiteSpace(ti))?.Replace("+00:00:00", "Z")?.Replace("T00:00:00Z", "") ??
                    (taxInformation?
                            .FirstOrDefault(tx => tx?.taxInfo?.taxDescription?.Any(r => r?.taxDescriptionText?.Contains("YOUR LAST MINUTE CHANGE CONT", StringComparison.InvariantCultureIgnoreCase) ?? false)?? false)?
                            .taxInfo?.taxDescription?.FirstOrDefault(tx => tx?.taxDescriptionText?.Contains("/ ~TICKETING ADVISORY  ~ YOUR LAST MINUTE CHANGE CONT", StringComparison.InvariantCultureIgnoreCase) ?? false)?
                            .taxDescriptionText.Replace("/ ~TICKETING ADVISORY  ~ YOUR LAST MINUTE CHANGE CONT;BOOKED AS ", "")?.Split(" TRAVELERS")?.FirstOrDefault()?.Split(' ').FirstOrDefault(r => r.Length == 5) != null ?
                            LayoutHelper.ToDateTime(
                                taxInformation?
                                    .FirstOrDefault(tx => tx?.taxInfo?.taxInformations.Any(r => r.taxCode == "DAT") ?? false)?
                                    .taxInfo?.taxInformations.Select(td => td.taxAmount.amount.Substring(td.taxAmount.amount.Length - 5)).FirstOrDefault())?.ToString("o")
                            :
                            (taxInformation?
                            .FirstOrDefault(tx => tx?.taxInfo?.taxDescription?.Any(r => r?.taxDescriptionText?.Contains("YOUR LAST MINUTE CHANGE CONT", StringComparison.InvariantCultureIgnoreCase) ?? false)?? false)?
                            .taxInfo?.taxDescription?.FirstOrDefault(tx => tx?.taxDescriptionText?.Contains("/ ~TICKETING ADVISORY  ~ YOUR LAST MINUTE CHANGE CONT", StringComparison.InvariantCultureIgnoreCase) ?? false)?
                            .taxDescriptionText.Replace("/ ~TICKETING ADVISORY  ~ YOUR LAST MINUTE CHANGE CONT;BOOKED AS ", "").Split(" TRAVELERS")?.FirstOrDefault()) ?? "")
                }
            }).Where(ns => ns.NotValidAfter != null);
        }

        /// <summary>
        /// Chooses the NDC or the standard endpoint. Constructing the Uri throws if the chosen
        /// setting is null or malformed.
        /// </summary>
        private Uri FlxUrl(bool isNdc)
        {
            string url = isNdc ? GdsNdcUrl : GdsUrl;
            // ReSharper disable once AssignNullToNotNullAttribute
            return new Uri(url);
        }

        /// <summary>
        /// Strings are returned as they are, other values through ToString, and null stays null.
        /// </summary>
        private static string StringValue(object value)
        {
            if (value is string stringValue)
            {
                return stringValue;
            }
            return value?.ToString();
        }
        #endregion

        /// <summary>
        /// The client is cached here after the first call to TelvoniaViewApi.
        /// </summary>
        private SoapWebServices.Telvonia.JallaNex.JallaNex _pnrViewApi;

        /// <summary>
        /// Instantiate the API
        /// </summary>
        public SoapWebServices.Telvonia.JallaNex.JallaNex TelvoniaViewApi()
        {
            // The endpoint is fixed when the client is first created: the NDC URL if any current
            // PNR carries NDC information. Later changes to PNRSrc do not switch an existing
            // client.
            if (_pnrViewApi == null)
            {
                _pnrViewApi =
                new SoapWebServices.Telvonia.JallaNex.JallaNex(FlxUrl(PNRSrc?.Currentpnr?.Any(r => r?.ndcInformation != null) ?? false), GdsUserName, GdsPassword);
            }
            return _pnrViewApi;
        }
    }
}
