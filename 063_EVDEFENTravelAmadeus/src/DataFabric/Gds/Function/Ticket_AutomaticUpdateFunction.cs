/*
 * Sends an Amadeus Ticket_AutomaticUpdate request that references tickets for exchange, and
 * reports success as a boolean. Each public method builds the request into the shared _request
 * field and then calls CallAsync; CallServiceAsync posts that field with the session's SOAP
 * headers. TicketUpdateAsync sends one ticket referenced only by passenger. TicketsUpdateAsync
 * sends one exchange group per ticket and may add segment references. Error text comes from the
 * reply's errorGroup, and any non-blank error text is classed as NoRepeat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using webservices.amadeus;
using ticket_automaticupdate = webservices.amadeus.Ticket_AutomaticUpdate;
using ticket_automaticupdateReply = webservices.amadeus.Ticket_AutomaticUpdateReply;
using itemnumberidentificationtype11 = webservices.amadeus.ItemNumberIdentificationType11;
using ticket_automaticupdateexchangeinformationgroup = webservices.amadeus.Ticket_AutomaticUpdateExchangeInformationGroup;
using ticketnumbertype7 = webservices.amadeus.TicketNumberType7;
using ticketnumberdetailstype5 = webservices.amadeus.TicketNumberDetailsType5;
using ticket_automaticupdateexchangeinformationgroup_documentinfogroup = webservices.amadeus.Ticket_AutomaticUpdateExchangeInformationGroupDocumentInfoGroup;
using statusdetailstype15 = webservices.amadeus.StatusDetailsType15;
using referencingdetailstype26 = webservices.amadeus.ReferencingDetailsType26;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Represents the function for booking AmadeusAirOrderWebService.
    /// </summary>
    public class Ticket_AutomaticUpdateFunction : AmadeusFunctionBase<ticket_automaticupdateReply>
    {
        /// <summary>
        /// Holds one request at a time. Each public method overwrites it before calling CallAsync,
        /// and CallServiceAsync sends it as it stands.
        /// </summary>
        private ticket_automaticupdate _request;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ticket_AutomaticUpdateFunction"/> class.
        /// </summary>
        /// <param name="session">Session providing the communication with Gds.</param>
        public Ticket_AutomaticUpdateFunction(AmadeusSession session) : base("Ticket_AutomaticUpdate", GdsFunctionTypeEnum.Book, session, GdsBookingPartEnum.Tickets)
        {
        }

        /// <inheritdoc />
        protected override Task<webservices.amadeus.Ticket_AutomaticUpdateReply> CallServiceAsync(DataContext context)
        {
            // Only an AmadeusSession supplies the SOAP client and the headers, so any other
            // session type throws an ApplicationException instead of calling the service.
            if (ASession is AmadeusSession session)
            {
                // A new binding is created on every call. Its URL is the backend base URL with the
                // WSAP path appended directly, with no separator added.
                var service = new AmadeusWebServicesBinding() { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

                // PrepareHeaders yields the session, transaction-flow and security headers, which
                // are passed with the SOAP client and the log item to the generated async call.
                session.PrepareHeaders(context, out var smp, out TransactionFlowLink? tfl, out var security);
                return service.Ticket_AutomaticUpdateAsync(
                    session.SessionSoapClient,
                    _request,
                    smp,
                    tfl,
                    security,
                    base.GetLogItem(context));
            }
            else
                throw new ApplicationException("_session is not AmadeusSession");
        }

        /// <summary>
        /// Returns null when the reply is missing or has no errorGroup. Otherwise, free-text lines
        /// joined with "\n" take precedence, and the error code is used only when there is no free
        /// text.
        /// </summary>
        protected override string? GetErrorText(DataContext context, webservices.amadeus.Ticket_AutomaticUpdateReply reply)
        {
            if (reply != null && reply.errorGroup != null)
            {
                if (reply.errorGroup.errorWarningDescription?.freeText != null)
                    return string.Join("\n", reply.errorGroup.errorWarningDescription.freeText);
                return reply.errorGroup.errorOrWarningCodeDetails.errorDetails.errorCode;
            }
            else
                return null;
        }


        /// <summary>
        /// Any error text that is not blank or whitespace ends analysis with NoRepeat. Only null or
        /// blank text reaches the base analysis.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, Ticket_AutomaticUpdateReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (!string.IsNullOrWhiteSpace(errorText))
                return AnalyzeErrorResult.NoRepeat(errorText);

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Update ticket of a booking.
        /// </summary>
        /// <param name="context">DataContext.</param>
        /// <param name="book">Booking of a <paramref name="toExchange"/>.</param>
        /// <param name="toExchange">Ticket and exchange details.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>True if the ticket has been updated.</returns>
        public async Task<bool> TicketUpdateAsync(DataContext context, GdsBooking book, TicketForExchange toExchange, CancellationToken ct)
        {
            // Builds a single exchange group with transaction identifier "1" and the ticket number
            // typed "T", plus a reissue option with indicator "S". The passenger selection is
            // attached below.
            _request = new ticket_automaticupdate()
            {
                exchangeInformationGroup = new ticket_automaticupdateexchangeinformationgroup[] { new ticket_automaticupdateexchangeinformationgroup() { transactionIdentifier = new webservices.amadeus.ItemNumberIdentificationType11[] { new itemnumberidentificationtype11() { number = "1" } }, documentInfoGroup = new ticket_automaticupdateexchangeinformationgroup_documentinfogroup[] { new ticket_automaticupdateexchangeinformationgroup_documentinfogroup() { documentInfo = new ticketnumbertype7() { documentDetails = new ticketnumberdetailstype5() { number = toExchange.Ticket.TicketNo, type = "T" } } } } } },
                reissueOptions = new statusdetailstype15[] { new statusdetailstype15() { indicator = "S" } },
            };

            List<referencingdetailstype26> paxSegRefs = new List<referencingdetailstype26>();
            // Maps the passenger type as follows: "ADT" becomes "PA", "INF" becomes "PI", and
            // anything else becomes "P". The value is the ticket's PaxTatoo as given, with no
            // infant lookup, unlike TicketsUpdateAsync.
            paxSegRefs.Add(new referencingdetailstype26() { type = toExchange.Ticket.PaxType switch { "ADT" => "PA", "INF" => "PI", _ => "P" }, value = toExchange.Ticket.PaxTatoo });
            _request.exchangeInformationGroup[0].passengerSegmentSelection = paxSegRefs.ToArray();

            // Success is judged only from the reply. It is true when a reply exists and has no
            // errorGroup, and AnalyzedError is not checked.
            ticket_automaticupdateReply ret = await CallAsync(context, ct).ConfigureAwait(false);

            if (ret != null && ret.errorGroup == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds one exchange group per ticket, numbered 1, 2, 3 in array order. It returns false
        /// without calling the service when a requested segment is not a future, non-missed segment
        /// of the booking.
        /// </summary>
        public async Task<bool> TicketsUpdateAsync(DataContext context, GdsBooking book, TicketForExchange[] toExchange, CancellationToken ct)
        {
            // Only the reissue option is set here. exchangeInformationGroup is assigned after the
            // loop, once every ticket has been processed.
            _request = new ticket_automaticupdate()
            {
                reissueOptions = new statusdetailstype15[] { new statusdetailstype15() { indicator = "S" } },
            };

            // The booking's tickets are read once, before the loop. They are used only to resolve
            // an infant's ParentIndex.
            GdsTicketTiny[] tts = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);

            List<ticket_automaticupdateexchangeinformationgroup> exchInfo = new List<ticket_automaticupdateexchangeinformationgroup>();

            int i = 1;
            // allFlightSegmentNumbers counts the segments that are not missed.
            // actualFlightSegmentNumbers keeps only those departing after the current UTC time, as
            // strings, so they can be compared with the prepared segment numbers.
            GdsFlightSegment[] realSegs = book.GetRealFlightSegments(context, false);
            var allFlightSegmentNumbers = realSegs.Where(x => !x.IsMissed).Select(x => x.SegmentNumber).ToArray();
            var actualFlightSegmentNumbers = realSegs.Where(x => !x.IsMissed && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow).Select(x => x.SegmentNumber.ToString()).ToArray();
            foreach (TicketForExchange tktToEx in toExchange)
            {
                string[] segmentNumbers = await GdsSession.PrepareSegmentNumbersAsync(context, book, tktToEx.Ticket, tktToEx.Differences, ct).ConfigureAwait(false);


                List<referencingdetailstype26> paxSegRefs = new List<referencingdetailstype26>();
                // An "INF" passenger whose PaxTatoo contains "INF" (in any case) is referenced by
                // the ParentIndex of the passenger on the matching ticket number. That value is
                // null when no ticket or passenger is found. All other passengers use PaxTatoo.
                paxSegRefs.Add(new referencingdetailstype26() { type = tktToEx.Ticket.PaxType switch { "ADT" => "PA", "INF" => "PI", _ => "P" }, value = (tktToEx.Ticket.PaxType == "INF" && tktToEx.Ticket.PaxTatoo?.IndexOf("INF", StringComparison.OrdinalIgnoreCase) >= 0) ? tts.FirstOrDefault(x => x.TicketNo == tktToEx.Ticket.TicketNo)?.GetPassenger(context, book)?.ParentIndex : tktToEx.Ticket.PaxTatoo });
                // When the prepared list has as many entries as there are non-missed segments, no
                // segment references are added, and the ticket is selected by passenger alone. For
                // example, with non-missed segments 1, 2 and 3 and the list ["1","2","3"], no "S"
                // entries are added.
                if (segmentNumbers.Length != allFlightSegmentNumbers.Length)
                {
                    // Every requested number must be a future segment. For example, if segment 1
                    // has already departed, the list ["1","2"] fails on "1".
                    if (segmentNumbers.Any(x => actualFlightSegmentNumbers.All(y => x != y))) // from booking all returned non-null values
                    {
                        // Records the error on the session and returns before any service call, so
                        // _request is left without exchange groups.
                        _session.SetLastCommandError("Segment for exchange not fount in itinerary", null);
                        return false;
                    }
                    else
                    {
                        // Intersect keeps the order of segmentNumbers and drops duplicates. For
                        // example, ["2","3"] against future ["2","3"] gives ["2","3"].
                        segmentNumbers = segmentNumbers.Intersect(actualFlightSegmentNumbers).ToArray();
                        // Each number is mapped to its segment's Tattoo, and segments with a blank
                        // or missing tattoo are skipped. Each remaining tattoo adds an "S"
                        // reference after the passenger reference.
                        foreach (string segTattoo in segmentNumbers.Select(x => realSegs.FirstOrDefault(y => x == y.SegmentNumber.ToString())?.Tattoo).Where(x => !string.IsNullOrWhiteSpace(x)))
                            paxSegRefs.Add(new referencingdetailstype26() { type = "S", value = segTattoo });
                    }
                }

                exchInfo.Add(new ticket_automaticupdateexchangeinformationgroup()
                {
                    transactionIdentifier = new webservices.amadeus.ItemNumberIdentificationType11[] { new itemnumberidentificationtype11() { number = i.ToString() } },
                    documentInfoGroup = new ticket_automaticupdateexchangeinformationgroup_documentinfogroup[] { new ticket_automaticupdateexchangeinformationgroup_documentinfogroup() { documentInfo = new ticketnumbertype7() { documentDetails = new ticketnumberdetailstype5() { number = tktToEx.Ticket.TicketNo, type = "T" } } } },
                    passengerSegmentSelection = paxSegRefs.ToArray()
                });

                // Keeps the transaction identifiers consecutive per ticket, in the same order as
                // the toExchange array.
                i++;
            }

            _request.exchangeInformationGroup = exchInfo.ToArray();
            ticket_automaticupdateReply ret = await CallAsync(context, ct).ConfigureAwait(false);

            // As in TicketUpdateAsync, success means a non-null reply without an errorGroup.
            if (ret != null && ret.errorGroup == null)
            {
                return true;
            }

            return false;
        }
    }
}
