/*
 * Handles the Amadeus side of several session jobs: dating booking remarks from PNR history,
 * re-pricing for better value, matching rebook replies, typed access to cached PNR replies, and
 * building the SOAP transport. Single pricings are re-priced by methods that live in other parts
 * of the class. Combined pricings are refused and a history item is recorded. CreateTransport
 * hands SoapTransportAdapter a factory, and every client it builds runs each call through the HTTP
 * and envelope hooks at the end, which add addressing headers, pick credentials and set
 * SOAPAction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Extensions.Logging;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models.Headers;
using EVDEFEN.API.Internal;
using EVDEFEN.Configuration;
using BrivoLio;
using EVDEFEN.Guard;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Transport;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        /// <summary>
        /// Runs in two passes. The first maps history record numbers of Z records to UTC times. The
        /// second keeps RM/RC history lines that contain the text of some booking remark, then
        /// gives each remark without a Created value the time of the matching line with the highest
        /// record number. A line's time is looked up by its own currentRecord, so it is non-null
        /// only when a Z record carries that same number.
        /// </summary>
        public static void ParseAndMergeRemarks(DataContext context, GdsBooking book, PNR_DisplayHistoryReply reply)
        {
            // Memory
            var datesDictionary = new Dictionary<decimal, DateTime>();

            // Get time from Z records + other records since last time
            var timeUtc = book.BookDateUtc;
            // History order matters: each Z record's time is read relative to the previous one,
            // starting from the booking date.
            foreach (var pnrHistoryItem in reply.pnrHistory.Where(x => x.pnrHistoryData.actionType == "Z"))
            {
                // A MinValue result means no time could be read; the record is skipped and the
                // previous base time is kept for the next Z record.
                var (time, _) = ItineraryHistoryBuilder.ReadZRecordTimeUtc(pnrHistoryItem, timeUtc);
                if (time != DateTime.MinValue)
                {
                    // Dictionary.Add throws ArgumentException if two Z records carry the same
                    // currentRecord.
                    datesDictionary.Add(pnrHistoryItem.pnrHistoryData.currentRecord, time);
                    timeUtc = time;
                }
            }

            // Merge remarks
            var remarkInfoCache = reply.pnrHistory
                .Where(item => (item.pnrHistoryData.textInformation.StartsWith("RM") || item.pnrHistoryData.textInformation.StartsWith("RC")) && book.AllRemarks?.Any(x => item.pnrHistoryData.textInformation.Contains(x.Text, StringComparison.Ordinal)) == true)
                .Select(x => new SimpleRemarkInfo(x.pnrHistoryData.currentRecord, x.pnrHistoryData.textInformation, datesDictionary.TryGetValue(x.pnrHistoryData.currentRecord, out var vTime) ? vTime : null))
                .ToList();
            // A null AllRemarks gives an empty loop; the filter above also keeps nothing then,
            // because its comparison to true fails on null.
            foreach (var remark in book.AllRemarks ?? [])
            {
                var remarkInfo = remarkInfoCache.Where(x => x.Text.Contains(remark.Text, StringComparison.Ordinal)).MaxBy(x => x.CurrentRecord);
                // A Created value that is already set is never overwritten.
                if (remarkInfo != null && !remark.Created.HasValue)
                {
                    remark.Created = remarkInfo.Created;
                }
            }
        }

        /// <summary>
        /// The HX segments are re-sold and checked by RestoreHxSegmentsAsync (AmadeusSession.RestoreHxSegments.cs).
        /// </summary>
        protected override async Task<RecoveryHxSegmentsResult> OnRecoveryHxSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] toRestore, CancellationToken ct)
        {
            // Only context and book are checked; toRestore and ct are passed on as they are.
            ArgumentNullException.ThrowIfNull(context);
            ArgumentNullException.ThrowIfNull(book);

            // Collect and decide: the re-sell of the HX segments lives in AmadeusSession.RestoreHxSegments.cs.
            return await RestoreHxSegmentsAsync(context, book, toRestore, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Compares dateTime with an Amadeus date such as "15MAR" and a time such as "0930". The
        /// year is taken from the current UTC year. A result more than a day in the past is moved
        /// to next year, so in late December "02JAN" means January of next year. The comparison is
        /// exact to the tick, so any seconds in dateTime make it false.
        /// </summary>
        public static bool CompareDateTime(DateTime dateTime, string dateStr, string timeStr)
        {
            DateTime utcNow = DateTime.UtcNow;
            var dt = DateTime.ParseExact(dateStr + utcNow.Year, "ddMMMyyyy", CultureInfo.InvariantCulture);
            if (dt < utcNow.AddDays(-1))
            {
                dt = dt.AddYears(1);
            }

            // "2400" cannot be parsed by the HH pattern, whose hours stop at 23, so it is read as
            // midnight at the start of the next day.
            if (timeStr == "2400")
            {
                return dateTime == dt.Date.AddDays(1);
            }

            var time = DateTime.ParseExact(timeStr, "HHmm", CultureInfo.InvariantCulture);
            return dateTime == dt.Date.AddHours(time.Hour).AddMinutes(time.Minute);
        }

        /// <summary>
        /// Matches a nine-character office code: three letters of city, two word characters of
        /// company, one qualifier, three of office number; for example "ABCDE1234" splits into ABC,
        /// DE, 1, 234. The match is case-insensitive and times out after 2000 ms.
        /// </summary>
        [GeneratedRegex("^(?<city>[A-Z]{3})(?<company>\\w\\w)(?<corpQualif>\\w)(?<officeNo>\\w{3})$", RegexOptions.CultureInvariant | RegexOptions.IgnoreCase | RegexOptions.Compiled, 2000)]
        private static partial Regex PccRegex();

        /// <summary>
        /// Picks the three-letter currency out of a fares error text; the match is case-sensitive
        /// and not anchored, so it may sit anywhere in the message.
        /// </summary>
        [GeneratedRegex("MORE FARES AVAIL IN (?<cur>[A-Z]{3})")]
        private static partial Regex GetFaresErrorCurrencyRegex();

        /// <summary>
        /// Hides the base member so that callers get a PNR_Reply6 directly; it reads through the
        /// static generic cache accessor of GdsSession.
        /// </summary>
        public new PNR_Reply6 GetCachedBookResponse(DataContext context, string pnr = null)
        {
            return GdsSession.GetCachedBookResponse<PNR_Reply6>(context, pnr);
        }

        public new void SetCachedBookResponse(DataContext context, string pnr, PNR_Reply6 value)
        {
            base.SetCachedBookResponse(context, pnr, value);
        }

        /// <summary>
        /// The cache-or-load variants only fix the generic type to PNR_Reply6; the read parts and
        /// the lock flag are passed through unchanged.
        /// </summary>
        public new PNR_Reply6 GetCachedOrLoadBookResponse(DataContext context, string pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false)
        {
            return base.GetCachedOrLoadBookResponse<PNR_Reply6>(context, pnr, readBookParts, mandatoryLock);
        }

        public new Task<PNR_Reply6> GetCachedOrLoadBookResponseAsync(DataContext context, string pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false)
        {
            return base.GetCachedOrLoadBookResponseAsync<PNR_Reply6>(context, pnr, ct, readBookParts, mandatoryLock);
        }

        /// <summary>
        /// The as cast yields null, rather than throwing, when the base returns something that is
        /// not a PNR_Reply6.
        /// </summary>
        public new PNR_Reply6 GetBookByPnr(DataContext context, string pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false)
        {
            return base.GetBookResponseByPnr(context, pnr, readBookParts, mandatoryLock) as PNR_Reply6;
        }

        /// <summary>
        /// The cast applies to the awaited result, since await binds tighter than as.
        /// </summary>
        public new async Task<PNR_Reply6> GetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false)
        {
            return await base.GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock) as PNR_Reply6;
        }

        public override bool CanFindBetterValueInTicketingOfficeForGdsPricing => true;

        /// <summary>
        /// Delegates to the re-pricing in another part of the class; the optimization data argument
        /// is not passed on.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(
            DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            // The ticketing-office re-pricing body lives in AmadeusSession.PublicFunctions.cs.
            return await FindBetterValueAsync(context, book, instance, pricing, pricingOfficeInfo, conditions, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Walks the origin-destination details of a rebook reply. Each one needs at least two
        /// itinerary entries: the first holds the old flight and the second the new one. For a
        /// detail that matches a rebook item by departure, arrival and flight number, the item gets
        /// the new status (first status code) and new tattoo. The first detail that matches no item
        /// is returned; null means every detail matched.
        /// </summary>
        public static Air_RebookAirSegmentReplyOriginDestinationDetails ProcessRebookReply(Air_RebookAirSegmentReply rebookReply, GdsSegmentRebookList rebookedSegments)
        {
            Air_RebookAirSegmentReplyOriginDestinationDetails rebooked = null;
            foreach (var fareItinerary in rebookReply.originDestinationDetails)
            {
                var infoFrom = fareItinerary.itineraryInfo[0];
                var rebookItem = rebookedSegments.FirstOrDefault(s => s.DepartureCode == infoFrom.flightDetails.boardPointDetails.trueLocationId
                                                                      && s.ArrivalCode == infoFrom.flightDetails.offpointDetails.trueLocationId
                                                                      && FlightNumberComparer.Default.Equals(s.FlightNumber, infoFrom.flightDetails.flightIdentification.flightNumber));
                if (rebookItem == null)
                {
                    // The loop stops here, so items belonging to later details keep their old
                    // status and tattoo.
                    rebooked = fareItinerary; // Found rebooked
                    break;
                }

                var infoTo = fareItinerary.itineraryInfo[1];
                rebookItem.StatusNew = infoTo.relatedFlightInfo.statusCode[0];
                rebookItem.TattooNew = infoTo.flightDetails.itemNumber.ToString(CultureInfo.InvariantCulture);
            }

            return rebooked;
        }

        public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => true;

        /// <summary>
        /// Calls a different overload, one without the async suffix and with its parameters in a
        /// different order.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            // The non-ticketing-office body (lower fares here, stored in a ticketing office) lives in AmadeusSession.GdsSessionImplementation.cs.
            return await FindBetterValue(context, book, pricing, conditions, pricingOfficeInfo, instance, ct).ConfigureAwait(false);
        }

        public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => false;

        /// <summary>
        /// For combined pricings no search is made: the refusal is recorded in the booking history
        /// and a no-better result is returned.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
            return FindBetterValueReturn.NoBetter();
        }

        public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => false;

        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
            return FindBetterValueReturn.NoBetter();
        }

        /// <summary>
        /// Same re-pricing as the ticketing-office search, but with allowSegmentChange set to
        /// false, so it rejects any result that changes a segment.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            // Evaluation with segment change disabled: the ticketing-office re-pricing of AmadeusSession.PublicFunctions.cs, refusing rebooks.
            return await FindBetterValueAsync(context, book, instance, pricing, pricingOfficeInfo, conditions, ct, allowSegmentChange: false).ConfigureAwait(false);
        }

        protected override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance, GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, pricing, ct).ConfigureAwait(false);
            return FindBetterValueReturn.NoBetter();
        }

        /// <summary>
        /// The cast throws InvalidCastException if Transport is not the adapter built by
        /// CreateTransport.
        /// </summary>
        public SoapClient SessionSoapClient => ((SoapTransportAdapter)Transport).Client;

        protected override IGdsTransport CreateTransport()
        {
            // The adapter gets the factory method, not a ready client, so it decides when
            // SoapClient instances are built.
            var result = new SoapTransportAdapter(CreateSoapClient, null);
            return result;
        }

        /// <summary>
        /// Registers three hooks in order: HTTP request, envelope request and envelope response.
        /// Namespace prefixes and writer settings are only applied when the serialization provider
        /// is the envelope provider.
        /// </summary>
        private SoapClient CreateSoapClient()
        {
            var soapClient = new SoapClient()
                .OnHttpRequest(OnHttpRequestAction)
                .OnSoapEnvelopeRequest(OnSoapEnvelopeRequestActionAsync)
                .OnSoapEnvelopeResponse(OnSoapEnvelopeResponseActionAsync);
            if (soapClient.Settings.SerializationProvider is SoapEnvelopeSerializationProvider serializer)
            {
                // Fixes the soap, xsi and xsd prefixes, and OmitDuplicates keeps inner elements
                // from declaring them again.
                serializer.XmlSerializerNamespaces = new XmlSerializerNamespaces([
                    new XmlQualifiedName("soap", "http://schemas.xmlsoap.org/soap/envelope/"),
                    new XmlQualifiedName("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                    new XmlQualifiedName("xsd", "http://www.w3.org/2001/XMLSchema")
                ]);
                serializer.XmlWriterSettings = new System.Xml.XmlWriterSettings()
                {
                    OmitXmlDeclaration = false,
                    Indent = true,
                    IndentChars = "    ",
                    NamespaceHandling = System.Xml.NamespaceHandling.OmitDuplicates,
                };
            }
            // Each HTTP call is cut off after 60 seconds.
            soapClient.HttpClient.Timeout = TimeSpan.FromSeconds(60);
            return soapClient;
        }

        /// <summary>
        /// Adds the WS-Addressing To, Action, MessageId and From headers, with the tracking id as
        /// message id. The same id is copied into the log item so that log entries and messages can
        /// be matched.
        /// </summary>
        private Task OnSoapEnvelopeRequestActionAsync(ISoapClient soapClient1, OnSoapEnvelopeRequestArguments onSoapEnvelopeRequestArguments, CancellationToken cancellationToken)
        {
            onSoapEnvelopeRequestArguments.Envelope.WithHeaders(
                KnownHeader.W3.Addressing.To(onSoapEnvelopeRequestArguments.Url, true),
                KnownHeader.W3.Addressing.Action(onSoapEnvelopeRequestArguments.Action, true),
                KnownHeader.W3.Addressing.MessageId(onSoapEnvelopeRequestArguments.TrackingId, true),
                KnownHeader.W3.Addressing.FromAnonymous(true));
            if (onSoapEnvelopeRequestArguments.LogItem != null)
                onSoapEnvelopeRequestArguments.LogItem.MessageId = onSoapEnvelopeRequestArguments.TrackingId.ToString();

            // Username and password hash
            var ls = onSoapEnvelopeRequestArguments.Envelope.Header<AMA_SecurityHostedUser>(SoapSecurityHostedUserHeaderXName);
            if (ls != null)
            {
                var usernameToUse = Backend.Username;
                var passwordToUse = Backend.Password;
                // check additional users
                if (Backend.AdditionalUsers?.Length > 0)
                {
                    var pcc = ls.UserID?.PseudoCityCode;
                    var orgId = ls.UserID?.RequestorID?.CompanyName?.Value;

                    // organization and PCC
                    var credential = Backend.AdditionalUsers.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Organization) && string.Equals(x.Organization, orgId, StringComparison.OrdinalIgnoreCase)
                                                                                 && !string.IsNullOrWhiteSpace(x.Pcc) && string.Equals(x.Pcc, pcc, StringComparison.OrdinalIgnoreCase));
                    // PCC only
                    if (string.IsNullOrWhiteSpace(credential.User) || string.IsNullOrWhiteSpace(credential.Password))
                        credential = Backend.AdditionalUsers.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Organization)
                                                                                 && !string.IsNullOrWhiteSpace(x.Pcc) && string.Equals(x.Pcc, pcc, StringComparison.OrdinalIgnoreCase));
                    // organization only
                    if (string.IsNullOrWhiteSpace(credential.User) || string.IsNullOrWhiteSpace(credential.Password))
                        credential = Backend.AdditionalUsers.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Organization) && string.Equals(x.Organization, orgId, StringComparison.OrdinalIgnoreCase)
                                                                                 && string.IsNullOrWhiteSpace(x.Pcc));

                    // Tier one and tier three match organizations case-insensitively, but the
                    // comparison below is ordinal. So the header's company name is only rewritten
                    // when it differs in case from the configured one, for example "acme" in the
                    // header and "ACME" configured, and the changed header is written back.
                    if (!string.IsNullOrWhiteSpace(credential.User) && !string.IsNullOrWhiteSpace(credential.Password))
                    {
                        usernameToUse = credential.User;
                        passwordToUse = credential.Password;
                        if (!string.IsNullOrWhiteSpace(credential.Organization)
                            && !string.IsNullOrWhiteSpace(ls.UserID?.RequestorID?.CompanyName?.Value)
                            && credential.Organization != ls.UserID.RequestorID.CompanyName.Value)
                        {
                            ls.UserID.RequestorID.CompanyName.Value = credential.Organization;
                            onSoapEnvelopeRequestArguments.Envelope.UpdateOrAddHeader(ls);
                        }
                    }
                }

                // set
                if (usernameToUse != null && passwordToUse != null)
                    onSoapEnvelopeRequestArguments.Envelope.WithHeaders(KnownHeader.Oasis.Security.UsernameTokenAndPasswordHash(usernameToUse, passwordToUse, true));
            }

            return Task.CompletedTask;
        }

        private Task OnHttpRequestAction(ISoapClient soapClient1, OnHttpRequestArguments onHttpRequestArguments, CancellationToken cancellationToken)
        {
            // Sets the HTTP SOAPAction header to the same action that the envelope hook writes
            // into the addressing headers.
            onHttpRequestArguments.Request.Headers.Add("SOAPAction", onHttpRequestArguments.Action);
            return Task.CompletedTask;
        }
    }
}
