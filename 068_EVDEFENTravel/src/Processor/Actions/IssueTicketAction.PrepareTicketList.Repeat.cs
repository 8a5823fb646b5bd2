/*
 * Builds the list of ticket-issuance descriptors for a booking and turns GDS command error text
 * into retry or classification decisions. PrepareToTicketListAsync walks each segment group and
 * each fare quote in it, settles pricing need, ticketing office, commission, issuing carrier and
 * untickted passengers, then emits descriptors sorted by passenger type.
 * IsNeedToStopProcessingAndRepeat and GetExtError both scan the error text case-insensitively for
 * fragments held in static per-GDS settings lists. GetExtError dispatches to a per-GDS classifier
 * and records any non-NoError result in the booking history through the data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.BigQuery;
using BrivoLio.BigQuery.Intents;
using BrivoLio.Clients.Gds;
using BrivoLio.Intents;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions.FCReport;
using EVDEFEN.Processor.Actions.Shared;
using EVDEFEN.Processor.Settings;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Catalog;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Configuration;
using EVDEFEN.Travel.DataFabric.FareConstructor;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Commands;
using EVDEFEN.Travel.DataFabric.Gds.Settings;
using EVDEFEN.Travel.DataFabric.GdsSite;
using EVDEFEN.Travel.DataFabric.GdsXpressReservationSvc.Client;
using EVDEFEN.Travel.DataFabric.GdsXpressReservationSvc.Client.AmadeusRest;
using EVDEFEN.Travel.DataFabric.Offices;
using EVDEFEN.Travel.DataFabric.Settings;
using EVDEFEN.Travel.DataFabric.SubAgency;
using EVDEFEN.Travel.Processor.Actions.FCReport;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Actions.Links;
using EVDEFEN.Travel.Processor.Actions.Messages;
using EVDEFEN.Travel.Processor.Actions.SubAgency;
using EVDEFEN.Travel.Processor.Actions.Ticketing;
using EVDEFEN.Travel.Processor.MessagingTemplates.TravelMessageTemplates;
using EVDEFEN.Travel.Processor.Settings;
using EVDEFEN.Processor.Helpers;
using EVDEFEN.Travel.Processor.ToTicket;
using EVDEFEN.Travel.Processor.Utils;

namespace EVDEFEN.Travel.Processor.Actions
{
    public partial class IssueTicketAction : GdsActionBase
    {
        /// <summary>
        /// Returns one descriptor per usable fare quote and segment group, or one per passenger in
        /// the infant wrong-SSR case. A quote adds nothing when its carrier is filtered out by
        /// processingCarriers or when every adult and infant already holds a ticket. Throws
        /// ArgumentException on a quote with no validating carrier code.
        /// </summary>
        public static async Task<List<ToTicketDescriptor>> PrepareToTicketListAsync(WorkItem workItem, GdsBooking book, DataContext context,
            CommissionCalculationEnum? forcedCommissionCalculation, string forcedCommission, bool useExistsPq,
            string defaultPcc, string operationalPcc, bool infantTriedAgain, Dictionary<string, GdsFlightSegment[]> infantWithWrongSsr, string[] processingCarriers,
            CancellationToken ct, bool ignorePqDateValidity = false)
        {
            var logger = Serilog.Log.ForContext<IssueTicketAction>();

            // Segmentations are strings of comma-separated segment tattoos; they are matched
            // against quote tattoos here and split into single tattoos when segments are ordered
            // below.
            var allPqs = book.GetLastPQs(context);
            var segGroups = book.GetSegmentations(context);
            var realFlightSegments = book.GetRealFlightSegments(context);

            var toTicketList = new List<ToTicketDescriptor>();
            foreach (var segGroup in segGroups)
            {
                // A fare quote is used for this group only when it belongs to exactly one segment
                // group. With a single group every quote qualifies. A quote whose tattoo sits in
                // two or more groups is skipped in every group, so it is never ticketed twice.
                // With several groups, the quote must also belong to the current group.
                var pqs = allPqs.Where(pq =>
                    segGroups.Length == 1 ||
                    segGroup.Contains(pq.Tattoo) && segGroups.Count(sg => sg.Contains(pq.Tattoo)) == 1).ToArray();

                foreach (var pq in pqs)
                {
                    if (string.IsNullOrWhiteSpace(pq.CarrierCode))
                    {
                        throw new ArgumentException($"{GdsSession.PqName(book.GdsType)} {pq.Tattoo} does not contain validating carrier. Unable to check additional conditions for ticket issuance.");
                    }

                    var pqCurrency = pq.Total?.Currency;

                    // Decides whether the quote must be repriced. With ignorePqDateValidity,
                    // Active and Inactive quotes are both kept and any other status reprices.
                    // Without it, a quote reprices unless it is Active and dated today; an Active
                    // quote from an earlier day reprices.
                    var needPricing =
                        ignorePqDateValidity && pq.Status != GdsPQStatusEnum.Active && pq.Status != GdsPQStatusEnum.Inactive ||
                        !ignorePqDateValidity && (!pq.IsToday(context, book.GdsType) || pq.Status != GdsPQStatusEnum.Active);
                    
                    // The returned office is what the commission fallbacks below read, through its
                    // CommissionCalculation and NonEmptyCommission settings.
                    var info = await DetermineTicketingPccAndPricingAsync(context, needPricing, useExistsPq, defaultPcc, operationalPcc, pq.PCC, pqCurrency, book.GdsType, false,
                        processingCarriers, ct).ConfigureAwait(false);

                    string ticketPcc = info.TicketingPcc;
                    var office = info.TicketingOffice;

                    // A non-empty forced commission bypasses all detection strategies.
                    string commission = forcedCommission;
                    if (string.IsNullOrEmpty(commission))
                    {
                        // A forced Default counts as not forced, so the office setting decides.
                        // For example, forced Default with office Step_Module gives Step_Module;
                        // with no forced value and no office the enum's default value is used.
                        var calculationParam = (forcedCommissionCalculation == CommissionCalculationEnum.Default ? null : forcedCommissionCalculation)
                            ?? office?.CommissionCalculation ?? default(CommissionCalculationEnum);
                        // Maps the calculation mode to an ordered list of detection strategies.
                        // Default and Step_StoredFare_Module try the stored fare first and then
                        // the office setting. Step tries nothing. Any unlisted enum value throws
                        // ArgumentOutOfRangeException.
                        var order = calculationParam switch
                        {
                            CommissionCalculationEnum.Default => new Func<Task<string>>[]{ ByStoredFare, ByOfficeSetting },
                            CommissionCalculationEnum.Step_StoredFare_Module => new Func<Task<string>>[]{ ByStoredFare, ByOfficeSetting },
                            CommissionCalculationEnum.Step_StoredFare => new Func<Task<string>>[]{ ByStoredFare },
                            CommissionCalculationEnum.Step_Module => new Func<Task<string>>[]{ ByOfficeSetting },
                            CommissionCalculationEnum.Step => Array.Empty<Func<Task<string>>>(),
                            _ => throw new ArgumentOutOfRangeException()
                        };

                        // Strategies run in order and the first non-blank result wins. Later ones
                        // are not awaited, so with a stored-fare result of "5" the office setting
                        // is never queried.
                        foreach (var tryDetectCommission in order)
                        {
                            var detectedCommission = await tryDetectCommission();
                            if (!string.IsNullOrWhiteSpace(detectedCommission))
                            {
                                commission = detectedCommission;
                                break;
                            }
                        }
                    }

                    // Blank after forcing and detection, the office's NonEmptyCommission becomes a
                    // last resort and stays null when there is no office.
                    if (string.IsNullOrWhiteSpace(commission))
                    {
                        commission = office?.NonEmptyCommission;
                        if (commission != null)
                            logger.Debug("Non-empty commission: {Commission}", commission);
                    }

                    // "STOP" acts as a marker for no commission, whether it came from the forced
                    // value, a strategy or the office fallback. The comparison is exact and
                    // case-sensitive.
                    if (commission == "STOP")
                        commission = null;

                    var pqCarrier = pq.GetCarrier(context);
                    var altIssuingCarrierIndex = -1;

                    // Only a quote flagged InflictedCarrier starts with an explicit issuing
                    // carrier. Otherwise carrierCode stays null and the filter below falls back to
                    // the quote's own validating carrier.
                    var carrierCode = pq.InflictedCarrier ? pqCarrier?.Code : null;
                    var carrierDetails = pqCarrier == null ? null : await pqCarrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
                    // When the carrier's details ask to override the issuing carrier, alternative
                    // codes are tried in list order. The first one allowed by processingCarriers
                    // is taken, or the first one at all when there is no filter. If none is
                    // allowed, the loop ends on the last code with the index at Count - 1. For
                    // example, alternatives [A, B] with processingCarriers [B] end on B at index
                    // 1. An empty alternatives list never enters the loop and leaves the index at
                    // -1.
                    while (carrierDetails != null && carrierDetails.OverrideIssuingCarrier &&
                           altIssuingCarrierIndex < carrierDetails.AltIssuingCarrierCodes.Count - 1)
                    {
                        // Commission is dropped as soon as any alternative is tried, even one
                        // later rejected by the filter.
                        commission = null;
                        altIssuingCarrierIndex++;
                        logger.Debug("disable commission for alternative issuing carrier {Index}", altIssuingCarrierIndex);

                        var altCarrier = await Carrier.GetCarrierAsync(carrierDetails.AltIssuingCarrierCodes[altIssuingCarrierIndex], context, ct).ConfigureAwait(false);
                        carrierCode = altCarrier?.Code;

                        if (processingCarriers?.Length > 0 && !processingCarriers.Contains(carrierCode))
                        {
                            continue;
                        }

                        logger.Debug("Override issuing carrier {CarrierCode1} with {CarrierCode2}", pqCarrier.Code, carrierCode);
                        break;
                    }

                    // With a non-empty processingCarriers list, a quote whose chosen or validating
                    // carrier is not in it is skipped entirely.
                    if (processingCarriers?.Length > 0 && !processingCarriers.Contains(carrierCode ?? pq.CarrierCode))
                    {
                        continue;
                    }

                    // Only adults and infants count toward the quote's passengers; the infant
                    // match goes through the pax-type comparer instead of plain string equality.
                    var paxTattoos = book.GetPassengers(context).Where(_ => _.IsAdult || EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default
                        .Equals("INF", _.PaxType)).Select(pax => pax.PaxIndex).ToArray();
                    var tickets = await book.GetTicketsAsync(context, ct: ct);
                    // A passenger counts as unticketed when no ticket can be found for its tattoo
                    // under the adult lookup, which also expands child passengers.
                    var nonTicketedPaxTattoos = paxTattoos
                        .Where(paxTattoo => FindTicketByPaxTattooExpandChildren(tickets, paxTattoo, PaxTypeEnum.ADT) == null)
                        .ToArray();
                    // Everyone already ticketed means the quote has nothing left to issue.
                    if (nonTicketedPaxTattoos.Length == 0)
                    {
                        continue;
                    }

                    // The descriptor's passenger type comes from the first adult passenger. First
                    // throws InvalidOperationException when the booking has no adult.
                    var paxType = book.GetPassengers(context).First(_ => _.IsAdult).PaxType;

                    var sortedSegmentTatoos = new List<string>();
                    var segGroupArray = segGroup.Split(',');
                    // Segment tattoos follow the booking's real flight segment order, not the
                    // order inside the group string. Group tattoos that match no real flight
                    // segment are dropped.
                    foreach (var fseg in realFlightSegments)
                    {
                        if (segGroupArray.Any(tt => EVDEFEN.Travel.DataFabric.Comparer.SegmentTattoosComparer.Default.Equals(tt, fseg.Tattoo)))
                            sortedSegmentTatoos.Add(fseg.Tattoo);
                    }

                    // When that type compares equal to INF and some listed passenger has an infant
                    // SSR in a wrong status, descriptors are produced per passenger instead of one
                    // for the whole quote. This loop covers every adult and infant, ticketed or
                    // not.
                    if (EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals("INF", paxType) && infantWithWrongSsr != null &&
                        paxTattoos.Any(_ => infantWithWrongSsr.ContainsKey(_)))
                    {
                        foreach (var paxTattoo in paxTattoos)
                        {
                            // The per-passenger descriptor is never marked as covering all
                            // passengers. The last flag is false only when the quote has no card
                            // and its plain form of payment equals CASH, ignoring case.
                            var tt = new ToTicketDescriptor(pq.Tattoo, [ paxTattoo ], paxType, sortedSegmentTatoos.ToArray(), false, pqCarrier,
                                carrierCode, altIssuingCarrierIndex, commission, pq.Total?.IsZero == true, pq.Card != null || string.IsNullOrWhiteSpace(pq.PlainFop) || !string.Equals(pq.PlainFop, "CASH", StringComparison.OrdinalIgnoreCase));

                            // A passenger with no entry gets the default pair whose Value is null,
                            // so the length check below treats it as having no wrong SSR.
                            var ssrIntersect = infantWithWrongSsr.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(p.Key, paxTattoo));
                            // The descriptor is disabled only when a wrong-status SSR segment
                            // belongs to this group's segments, so the same passenger can stay
                            // enabled in another group.
                            if (ssrIntersect.Value?.Length > 0 && sortedSegmentTatoos.Intersect(ssrIntersect.Value.Select(x => x.Tattoo)).Any())
                            {
                                tt.Error = "Infant SSR with wrong status";
                                tt.Disabled = true;
                            }
                            toTicketList.Add(tt);
                        }
                        continue;
                    }

                    // The all-passengers flag is true only when nobody on the quote was ticketed
                    // before. For example, 3 listed passengers with 1 already ticketed gives 2
                    // tattoos and false.
                    toTicketList.Add(new ToTicketDescriptor(pq.Tattoo, nonTicketedPaxTattoos, paxType, sortedSegmentTatoos.ToArray(),
                        nonTicketedPaxTattoos.Length == paxTattoos.Length, pqCarrier, carrierCode, altIssuingCarrierIndex, commission,
                        pq.Total?.IsZero == true, pq.Card != null || string.IsNullOrWhiteSpace(pq.PlainFop) || !string.Equals(pq.PlainFop, "CASH", StringComparison.OrdinalIgnoreCase)));
                }
            }

            // After a retry for infants, or on Amadeus, infant-type descriptors stop claiming all
            // passengers. On Amadeus without a retry this applies only to zero-amount quotes, so a
            // non-zero infant quote keeps its flag.
            if (infantTriedAgain || book.GdsType == GdsEnum.Amadeus)
            {
                foreach (var toTicketDescriptor in toTicketList)
                {
                    if (EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals("INF", toTicketDescriptor.PaxType) &&
                        (infantTriedAgain || toTicketDescriptor.ZeroAmount))
                    {
                        toTicketDescriptor.PqWithAllPax = false;
                    }
                }
            }

            // List.Sort is not stable, so descriptors with equal pax types can change their
            // relative order.
            toTicketList.Sort(PaxTypeComparison);

            return toTicketList;
        }


        /// <summary>
        /// Orders descriptors by pax type using the shared pax-type comparer's ordering.
        /// </summary>
        static int PaxTypeComparison(ToTicketDescriptor x, ToTicketDescriptor y)
        {
            return EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Compare(x.PaxType, y.PaxType);
        }


        /// <summary>
        /// True when the last command error contains any configured break-processing fragment for
        /// the GDS, ignoring case. Worldspan and Apollo also check their custom lists and the
        /// shared Travelport list, and Galileo checks the Travelport list as well. Any other GDS
        /// type returns false.
        /// </summary>
        static bool IsNeedToStopProcessingAndRepeat(GdsEnum gdsType, string lastCommandError)
        {
            switch (gdsType)
            {
                case GdsEnum.Amadeus:
                    return AmadeusSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
                case GdsEnum.Sabre:
                    return SabreSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
                case GdsEnum.Worldspan:
                    return WorldspanSettings.BreakProcessingCustomResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
                           WorldspanSettings.BreakProcessingBuiltInResponses.Any(e =>
                               lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
                           TravelportSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
                case GdsEnum.Galileo:
                    return GalileoSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
                           TravelportSettings.BreakProcessingBuiltInResponses.Any(e =>
                               lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
                case GdsEnum.Apollo:
                    return ApolloSettings.BreakProcessingCustomResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
                           ApolloSettings.BreakProcessingBuiltInResponses.Any(e =>
                               lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0) ||
                           TravelportSettings.BreakProcessingBuiltInResponses.Any(e => lastCommandError.IndexOf(e, StringComparison.OrdinalIgnoreCase) >= 0);
            }

            return false;
        }

        /// <summary>
        /// Blank error text always gives NoError and records nothing. Otherwise the per-GDS
        /// classifier decides, and a GDS type without a classifier leaves NoError after the
        /// debugger break.
        /// </summary>
        public static ExtIssueTicketError GetExtError(DataContext context, GdsEnum gdsType, string lastCommandError)
        {
            var error = ExtIssueTicketError.NoError;
            if (!string.IsNullOrWhiteSpace(lastCommandError))
            {
                switch (gdsType)
                {
                    case GdsEnum.Amadeus:
                        error = GetAmadeusExtError(lastCommandError);
                        break;
                    case GdsEnum.Sabre:
                        error = GetSabreExtError(lastCommandError);
                        break;
                    case GdsEnum.Worldspan:
                        error = GetWorldspanExtError(lastCommandError);
                        break;
                    case GdsEnum.Galileo:
                        error = GetGalileoExtError(lastCommandError);
                        break;
                    case GdsEnum.Apollo:
                        error = GetApolloExtError(lastCommandError);
                        break;
                    case GdsEnum.Telvonia:
                        error = GetTelvoniaExtError(lastCommandError);
                        break;
                    case GdsEnum.NDC1F:
                        error = GetNDC1FExtError(lastCommandError);
                        break;
                    default:
                        // Debugger.Break signals a breakpoint to a debugger. The error value stays
                        // NoError, so nothing is recorded for this GDS type.
                        System.Diagnostics.Debugger.Break();
                        break;
                }
            }

            // Only a real classification is written to the booking history, together with the raw
            // error text that produced it.
            if (error != ExtIssueTicketError.NoError)
            {
                HistoryItemIssueTicketErrorClassification.Record(context, lastCommandError, error);
            }

            return error;
        }

        /// <summary>
        /// Checks run in a fixed order and the first matching list wins, so text matching both the
        /// pricing and the FOP lists becomes NeedToUpdatePricing. The blank guard repeats
        /// GetExtError's check, so the method can also be called on its own.
        /// </summary>
        static ExtIssueTicketError GetAmadeusExtError(string lastCommandError)
        {
            if (string.IsNullOrWhiteSpace(lastCommandError))
                return ExtIssueTicketError.NoError;

            // Contains with OrdinalIgnoreCase matches the same way as the IndexOf checks below.
            if (AmadeusSettings.ResponsesUpdatePricing.Any(s => lastCommandError.Contains(s, StringComparison.OrdinalIgnoreCase)))
                return ExtIssueTicketError.NeedToUpdatePricing;
            if (AmadeusSettings.AmadeusResponsesWrongFOP.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.WrongFOP;
            if (AmadeusSettings.AmadeusResponsesInsufficientFundsOnCard.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.InsufficientFundsOnCard;
            if (AmadeusSettings.AmadeusResponsesNeedSecureFlightInfo.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.SecureFlightInfoRequired;
            if (AmadeusSettings.AmadeusResponsesNeedChangeIssuingCarrier.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.OtherIssuingCarrierRequired;
            if (AmadeusSettings.AmadeusResponsesNeedZeroCommission.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.ZeroCommissionRequired;
            if (AmadeusSettings.AmadeusResponsesReenterCommissions.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.ReenterCommission;
            if (AmadeusSettings.AmadeusResponsesTryToRemoveCommission.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.TryToRemoveCommission;
            if (AmadeusSettings.AmadeusResponsesItineraryProblem.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.ItineraryProblem;

            // Non-blank text that matches no configured list is still classified, as
            // UnspecifiedError, so GetExtError records it.
            return ExtIssueTicketError.UnspecifiedError;
        }

        /// <summary>
        /// Same first-match scheme as Amadeus, but zero commission is checked before an
        /// issuing-carrier change, so text matching both lists gives ZeroCommissionRequired here.
        /// Sabre also knows issue-by-pax-type and restart outcomes.
        /// </summary>
        static ExtIssueTicketError GetSabreExtError(string lastCommandError)
        {
            if (string.IsNullOrWhiteSpace(lastCommandError))
                return ExtIssueTicketError.NoError;

            if (SabreSettings.SabreResponsesUpdatePricing.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.NeedToUpdatePricing;
            if (SabreSettings.SabreResponsesWrongFOP.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.WrongFOP;
            if (SabreSettings.SabreResponsesInsufficientFundsOnCard.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.InsufficientFundsOnCard;
            if (SabreSettings.SabreResponsesNeedSecureFlightInfo.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.SecureFlightInfoRequired;
            if (SabreSettings.SabreResponsesNeedZeroCommission.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.ZeroCommissionRequired;
            if (SabreSettings.SabreResponsesNeedChangeIssuingCarrier.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.OtherIssuingCarrierRequired;
            if (SabreSettings.SabreResponsesIssueByPaxType.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.IssueByPaxType;
            // Restart and itinerary checks read the shared Responses lists rather than the
            // Sabre-prefixed ones, so they run last, after all Sabre-specific fragments.
            if (SabreSettings.ResponsesRestartTicketing.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.RestartProcessing;
            if (SabreSettings.ResponsesItineraryProblem.Any(s => lastCommandError.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                return ExtIssueTicketError.ItineraryProblem;

            return ExtIssueTicketError.UnspecifiedError;
        }
    }
}
