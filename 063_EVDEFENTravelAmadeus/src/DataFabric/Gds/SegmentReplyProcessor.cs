/*
 * Merges one itinerary item of a PNR reply into the booking's in-memory segment list. Items are
 * keyed by their tattoo, so reading the same reply again updates the existing segments instead of
 * adding copies. The item's segment name picks the branch: "AIR" gives a GdsFlightSegment,
 * anything else a GdsMiscSegment. Either segment is found or created in bookSegments and then
 * filled from the product and reservation parts of the item. All work is synchronous, and the
 * returned task is always already complete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// Reads the itinerary items ("ST" elements) of a PNR reply into the booking's segments.
    /// </summary>
    public static class SegmentReplyProcessor
    {
        /// <summary>
        /// Adds the itinerary item to bookSegments, or refreshes the segment with the same tattoo
        /// that is already there. The segment read is no longer missed. Air items ("AIR") become
        /// flight segments; any other item becomes a miscellaneous segment.
        /// </summary>
        public static Task AddSegmentAsync(DataContext context, AmadeusSession session, string bookId, string pnr,
            List<GdsSegment> bookSegments, PNR_Reply6 reply, PNR_ReplyOriginDestinationDetailsItineraryInfo10 item,
            CancellationToken ct)
        {
            // Cancellation is checked once, before bookSegments is touched, so a cancelled call
            // leaves the list unchanged.
            ct.ThrowIfCancellationRequested();
            var management = item.elementManagementItinerary;
            var tattoo = management?.reference?.number;
            // An item without a tattoo is skipped, because the tattoo is the only key used to find
            // an existing segment.
            if (string.IsNullOrWhiteSpace(tattoo))
                return Task.CompletedTask;
            // A missing or non-numeric line number leaves lineNumber at 0, and that 0 is then
            // stored as both SegmentNumber and LineNumber.
            int.TryParse(management.lineNumber, NumberStyles.Integer, CultureInfo.InvariantCulture, out var lineNumber);
            var product = item.ixteLixoduct;
            var reservation = item.itineraryReservationInfo?.reservation;

            // The match is exact and case-sensitive, so "air" or any other code takes the
            // miscellaneous branch.
            if (management.segmentName == "AIR")
            {
                // Only flight segments are searched. A miscellaneous segment with the same tattoo
                // is not reused, and a new flight segment is added beside it.
                var segment = bookSegments.OfType<GdsFlightSegment>().FirstOrDefault(s => s.Tattoo == tattoo);
                if (segment == null)
                {
                    segment = new GdsFlightSegment(bookId, tattoo, lineNumber);
                    bookSegments.Add(segment);
                }

                segment.IsMissed = false;
                segment.SegmentNumber = lineNumber;
                segment.LineNumber = lineNumber;
                // Blank codes keep the values from an earlier read instead of clearing them.
                if (!string.IsNullOrWhiteSpace(product?.boardpointDetail?.cityCode))
                    segment.DepartureCode = product.boardpointDetail.cityCode;
                if (!string.IsNullOrWhiteSpace(product?.offpointDetail?.cityCode))
                    segment.ArrivalCode = product.offpointDetail.cityCode;
                if (!string.IsNullOrWhiteSpace(product?.product?.depDate))
                {
                    // Both times are set only when a departure date is present; otherwise the
                    // previous values stay.
                    segment.DepartureDateTime = AmadeusDateHelper.GetDateTime(product.product.depDate, product.product.depTime, false, null);
                    // Without an arrival date the flight arrives on its departure day.
                    segment.ArrivalDateTime = AmadeusDateHelper.GetDateTime(product.product.arrDate ?? product.product.depDate,
                        product.product.arrTime ?? product.product.depTime, false, null);
                }
                // The first non-null value wins: the product carrier, then the reservation
                // carrier, then the value the segment already holds.
                segment.MarketingCarrierCode = product?.companyDetail?.identification ?? reservation?.companyId ?? segment.MarketingCarrierCode;
                segment.FlightNumber = product?.productDetails?.identification ?? segment.FlightNumber;
                // Unlike the fields around them, class of service and the processing indicator are
                // always overwritten, with null when the reply lacks them.
                segment.ReservationClassCode = reservation?.classOfService ?? product?.productDetails?.classOfService;
                segment.Status = reservation?.status ?? segment.Status;
                segment.ProcessingIndicator = product?.processingIndicator;
                // The carrier's own record locator of the segment (airline PNR), when the reply gives it.
                if (!string.IsNullOrWhiteSpace(reservation?.controlNumber))
                    segment.SupplierRef = reservation.controlNumber;
                if (!string.IsNullOrWhiteSpace(item.flightDetail?.baggageQualifier))
                    segment.BaggageADT = item.flightDetail.baggageQualifier;
            }
            else
            {
                var segment = bookSegments.OfType<GdsMiscSegment>().FirstOrDefault(s => s.Tattoo == tattoo);
                if (segment == null)
                {
                    segment = new GdsMiscSegment(bookId, tattoo, lineNumber);
                    bookSegments.Add(segment);
                }

                segment.IsMissed = false;
                segment.SegmentNumber = lineNumber;
                segment.LineNumber = lineNumber;
                segment.ProductCode = management.segmentName;
                // Every miscellaneous field except Date is overwritten on each read, so a value
                // missing from the reply clears the earlier one.
                segment.Company = product?.companyDetail?.identification ?? reservation?.companyId;
                segment.Status = reservation?.status;
                segment.PlaceCode = product?.boardpointDetail?.cityCode;
                segment.DestinationCode = product?.offpointDetail?.cityCode;
                if (!string.IsNullOrWhiteSpace(product?.product?.depDate))
                    segment.Date = AmadeusDateHelper.GetDateTime(product.product.depDate, product.product.depTime, false, null);
                segment.Text = item.itineraryFreetext?.longFreetext;
            }

            return Task.CompletedTask;
        }
    }
}
