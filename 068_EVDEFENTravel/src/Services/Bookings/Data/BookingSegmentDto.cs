/*
 * Turns a GDS flight segment into a segment view and uses the DataContext to resolve departure and
 * arrival places, the aircraft, carriers, baggage texts, meals and stops. Create wraps this work
 * in a business context entry, which is popped even when a lookup throws. CreateSurfaceSegment
 * makes a bare Arunk placeholder. When OldSegment is set, the Changed properties compare this
 * segment with it; without one, they all report false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Carriers;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingSegmentDto
    {
        public int SegmentNumber { get; private set; }
        public string Tattoo { get; private set; }
        public GdsFlightSegment Details { get; set; }
        public BookingPlaceDto Departure { get; set; }
        public BookingPlaceDto Arrival { get; set; }
        public GdsAircraft Aircraft { get; set; }
        public Carrier MarketingCarrier { get; set; }
        public IList<Carrier> OperationCarriers { get; set; }
        public IList<GdsMealCode> Meals { get; set; }
        public string RefNo { get; set; }
        public string BaggageADT { get; set; }
        public string BaggageCHD { get; set; }
        public string BaggageINF { get; set; }
        public string BaggageRulesUrl { get; set; }
        public string BaggageSummary { get; set; }
        public bool IsMissed { get; set; }
        public IList<BookingSegmentStopInfoDto> StopList { get; set; }
        public BookingSegmentDto OldSegment { get; set; }
        public BookingSegmentDtoType Type { get; set; }

        public bool IsArunk => Type == BookingSegmentDtoType.Arunk;
        /// <summary>
        /// Change flags short-circuit to false when OldSegment is null, so the old segment's
        /// members are only read when it exists.
        /// </summary>
        public bool FlightNumberChanged => OldSegment != null && OldSegment.Details.FlightNumber != Details.FlightNumber;
        public bool DepartureChanged => OldSegment != null && OldSegment.Departure.Code != Departure.Code;
        public bool DepartureDateDiffer => false;
        /// <summary>
        /// This date-only check ignores the time: moving 08:00 to 18:00 on the same day gives false
        /// here, but true for DepartureDateTimeChanged.
        /// </summary>
        public bool DepartureDateChanged => OldSegment != null && OldSegment.Details.DepartureDateTime.Date != Details.DepartureDateTime.Date;
        public bool DepartureDateTimeChanged => OldSegment != null && OldSegment.Details.DepartureDateTime != Details.DepartureDateTime;

        public bool ArrivalChanged => OldSegment != null && OldSegment.Arrival.Code != Arrival.Code;
        /// <summary>
        /// Compares this segment's own arrival and departure dates and does not use OldSegment;
        /// e.g. departing 23:30 on the 5th and arriving 06:10 on the 6th gives true.
        /// </summary>
        public bool ArrivalDateDiffer => Details.ArrivalDateTime.Date != Details.DepartureDateTime.Date;
        public bool ArrivalDateChanged => OldSegment != null && OldSegment.Details.ArrivalDateTime.Date != Details.ArrivalDateTime.Date;
        public bool ArrivalDateTimeChanged => OldSegment != null && OldSegment.Details.ArrivalDateTime != Details.ArrivalDateTime;

        /// <summary>
        /// False when the old segment had no marketing carrier; true when it had one and the new
        /// segment has none or a different code.
        /// </summary>
        public bool MarketingCarrierChanged => OldSegment != null && OldSegment.MarketingCarrier != null && (MarketingCarrier == null || MarketingCarrier.Code != OldSegment.MarketingCarrier.Code);

        public bool StatusChanged => OldSegment != null && OldSegment.Details.Status != Details.Status;

        /// <summary>
        /// Instances come only from Create or CreateSurfaceSegment; StopList starts empty so stops
        /// can be appended.
        /// </summary>
        private BookingSegmentDto()
        {
            StopList = new List<BookingSegmentStopInfoDto>();
        }

        /// <summary>
        /// Only Type and IsMissed are set; Details, places and carriers stay null.
        /// </summary>
        public static BookingSegmentDto CreateSurfaceSegment()
        {
            return new BookingSegmentDto
            {
                Type = BookingSegmentDtoType.Arunk,
                IsMissed = false
            };
        }

        public static BookingSegmentDto Create(GdsFlightSegment gdsSegment,
            GdsBooking gdsBooking, DataContext context)
        {
            // Pushed before the try and popped in finally, so every exit, including the
            // null-segment throw, removes this context entry again.
            context.PushBusinessContext("Info of \"{0}\" booking is requesting.".FormatWith(gdsBooking.Id));

            try
            {

                if(gdsSegment == null)
                    throw new NullReferenceException("gdsSegment");

                var segmentDto = new BookingSegmentDto
                {
                    SegmentNumber = gdsSegment.SegmentNumber,
                    Tattoo = gdsSegment.Tattoo,
                    Details = gdsSegment,
                    RefNo = gdsSegment.SupplierRef,
                    IsMissed = gdsSegment.IsMissed,
                    Type = BookingSegmentDtoType.Unknown
                };

                var departure = gdsSegment.GetDeparturePlace(context);
                segmentDto.Departure = new BookingPlaceDto(context, gdsSegment.DepartureCode, departure);

                var arrival = gdsSegment.GetArrivalPlace(context);
                segmentDto.Arrival = new BookingPlaceDto(context, gdsSegment.ArrivalCode, arrival);

                segmentDto.Aircraft = gdsSegment.GetAircraft(context);

                if(gdsSegment.MarketingCarrierCode.IsNotEmpty())
                    segmentDto.MarketingCarrier = CarrierService.GetCarrier(gdsSegment.MarketingCarrierCode, context);

                // Always a list, possibly empty; empty carrier codes are skipped and add no
                // entries.
                segmentDto.OperationCarriers = new List<Carrier>();
                if(gdsSegment.OperatedByCarrierCodes != null && gdsSegment.OperatedByCarrierCodes.Any())
                {
                    foreach(var opCarrierCode in gdsSegment.OperatedByCarrierCodes)
                    {
                        if(opCarrierCode.IsEmpty())
                            continue;

                        var opCarrier = CarrierService.GetCarrier(opCarrierCode, context);
                        segmentDto.OperationCarriers.Add(opCarrier);
                    }
                }

                // Baggage texts use the first operated-by code when there is one, otherwise the
                // marketing carrier code; e.g. operated-by codes [X, Y] with marketing code Z use
                // X.
                var baggageCarrierCode = gdsSegment.OperatedByCarrierCodes != null && gdsSegment.OperatedByCarrierCodes.Length > 0 ? gdsSegment.OperatedByCarrierCodes[0] : gdsSegment.MarketingCarrierCode;
                segmentDto.BaggageADT = BaggageDescriptionHelper.GetQuantityDescription(context, gdsSegment.BaggageADT, baggageCarrierCode);
                segmentDto.BaggageCHD = BaggageDescriptionHelper.GetQuantityDescription(context, gdsSegment.BaggageCHD, baggageCarrierCode);
                segmentDto.BaggageINF = BaggageDescriptionHelper.GetQuantityDescription(context, gdsSegment.BaggageINF, baggageCarrierCode);
                segmentDto.BaggageRulesUrl = BaggageDescriptionHelper.GetSeeRulesUrl(context, baggageCarrierCode);

                var baggageDescription = gdsSegment.GetBaggageSummaryDescriptionHtml(context, gdsBooking);
                // BaggageSummary is only set when the summary is non-empty and differs from the
                // adult baggage HTML, so otherwise it stays null.
                if(baggageDescription.IsNotEmpty() && baggageDescription != gdsSegment.BaggageADTDescriptionHtml)
                    segmentDto.BaggageSummary = baggageDescription;

                // Blank meal codes are dropped before decoding; a null or empty array gives an
                // empty list.
                segmentDto.Meals = gdsSegment.MealCodes != null && gdsSegment.MealCodes.Length > 0
                    ? gdsSegment.MealCodes.Where(n => !n.IsNullOrWhiteSpace()).Select(n=>GdsMealCode.Decode(n)).ToList()
                    : new List<GdsMealCode>();

                // Stops keep the order of StopInfoList.
                foreach(var stopInfo in gdsSegment.StopInfoList)
                {
                    var stpoInfoDto = new BookingSegmentStopInfoDto(context, stopInfo);
                    segmentDto.StopList.Add(stpoInfoDto);
                }

                return segmentDto;
            }
            finally
            {
                context.PopBusinessContext();
            }
        }
    }
}
