/*
 * Asks Sabre for the structured fare rules of an issued ticket. FindForTicket and
 * FindForTicketAsync first build a StructureFareRulesRQ from the ticket and store it in _request.
 * They then go through the base Call or CallAsync path, which reaches CallServiceAsync to send
 * that stored request over the session's SOAP client. GetErrorText turns the reply's Errors items
 * into text. Because the request lives in an instance field, each call sends whatever the latest
 * FindForTicket call built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class StructureFareRulesFunction : SabreFunctionBase<StructureFareRulesRS>
    {
		private const string Version = "2.0.1";
        private StructureFareRulesRQ _request;

        public StructureFareRulesFunction(SabreSession session)
            : base("StructureFareRulesRQ", "StructureFareRulesRQ", GdsFunctionTypeEnum.None, session, GdsBookingPartEnum.BothBooking)
        { }

        /// <summary>
        /// A missing reply counts as failed; a reply with no Errors items returns null and so
        /// counts as a success.
        /// </summary>
        protected override string GetErrorText(DataContext context, StructureFareRulesRS reply)
        {
            if (reply == null) return "No reply to StructureFareRulesRQ";

            var errors = reply?.Items?.OfType<Errors>().ToArray();
            if (errors == null || errors.Length == 0) return null;

            List<string> err = new List<string>();
            foreach (var el in errors)
            {
                // Each error becomes "code: message", or only the message when there is no code;
                // entries with neither are dropped. The collected lines are joined with CRLF.
                foreach (var e in el.Error)
                {
                    if (e.ErrorCode != null) err.Add(e.ErrorCode + ": " + e.ErrorMessage);
                    else if (e.ErrorMessage != null) err.Add(e.ErrorMessage);
                }
            }

            return string.Join("\r\n", err);
        }

        protected override Task<StructureFareRulesRS> CallServiceAsync(DataContext context)
        {
            // Throws before any client is created when the session is not a Sabre session.
            if (SabreGdsSession == null) throw new System.ApplicationException("_session is not SabreSession");

            var client = new StructureFareRulesSoapBinding() { Url = SabreSession.Backend.BaseUrl };
            return client.StructureFareRulesRQAsync(SabreGdsSession.SessionSoapClient, _request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

		private StructureFareRulesRQ BuildRequest(DataContext context, GdsTicket ticket)
		{
			// Booking date for every segment is the ticket's issue date, or the current local time
			// when the ticket has none.
			var bookDate = ticket.IssuedDate != null ? SabreDataHelper.DateTimeToSabreString(ticket.IssuedDate.Value) : SabreDataHelper.DateTimeToSabreString(DateTime.Now);

			// The request holds two items in order. The first is price information for one
			// passenger of the ticket's type (ADT when unset), with brand pricing switched on only
			// when FareBrand is non-blank. The second is an itinerary built from the non-ARUNK
			// coupons. Each segment keeps its coupon number, so filtered coupons leave gaps in the
			// numbering. FlightNo goes through short.Parse, which throws on non-numeric text or
			// values above 32767. A segment is marked flown whenever IsReadyToFlight returns
			// false.
			StructureFareRulesRQ rq = new StructureFareRulesRQ
			{
				Version = Version,
				Items = new object[]
				{
					new StructureFareRulesRQPriceRequestInformation()
					{
                        // Unlike bookDate, BuyingDate stays null when the issue date is unknown
                        // instead of falling back to now.
                        BuyingDate = ticket.IssuedDate != null ? SabreDataHelper.DateTimeToSabreString(ticket.IssuedDate.Value) : null,
                        PassengerTypes = new StructureFareRulesRQPriceRequestInformationPassengerType[]
						{
							new StructureFareRulesRQPriceRequestInformationPassengerType() {Code = ticket.PaxType ?? "ADT", Count = 1 },
						},
						ValidatingCarrier = new StructureFareRulesRQPriceRequestInformationValidatingCarrier { Code = ticket.CarrierCode },
						ReturnAllData = new StructureFareRulesRQPriceRequestInformationReturnAllData { ValueSpecified = true, Value = StructureFareRulesRQPriceRequestInformationReturnAllDataValue.Item1 },
                        PriceNoAvailability = new StructureFareRulesRQPriceRequestInformationPriceNoAvailability() { Ind = true  },
						PassengerNameRecord = new StructureFareRulesRQPriceRequestInformationPassengerNameRecord { Locator = ticket.PNR },
                        PriceByBrand = new StructureFareRulesRQPriceRequestInformationPriceByBrand { Ind = !string.IsNullOrWhiteSpace(ticket.FareBrand), BrandCode = ticket.FareBrand },
					},
					new StructureFareRulesRQAirItinerary
					{
						OriginDestinationOptions = ticket.Coupons.Where(cpn => !cpn.IsArunk).Select(cpn => new StructureFareRulesRQAirItineraryOriginDestinationOption
						{
							FlightSegment = new StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegment()
							{
								SegmentNumber = cpn.CouponNo, SegmentNumberSpecified = true,
								DepartureAirport = new StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentDepartureAirport { LocationCode = cpn.DepartureCode },
								ArrivalAirport = new StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentArrivalAirport { LocationCode = cpn.ArrivalCode },
								DepartureDate = cpn.DepartureDateTime == null ? null : SabreDataHelper.DateTimeToSabreString(cpn.DepartureDateTime.Value),
								BookingDate = bookDate,
								ResBookDesigCode = cpn.BookingClass,
								SegmentType = "A",
								FlightNumber = short.Parse(cpn.FlightNo), FlightNumberSpecified= true,
								RealReservationStatus = "SS",
								MarketingAirline = new StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegmentMarketingAirline { Code = cpn.CarrierCode },
							},
							SegmentInformation = new StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformation
							{
								Flown = new StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformationFlown { Ind = !cpn.IsReadyToFlight(context) },
							},
							PaxTypeInformation = new StructureFareRulesRQAirItineraryOriginDestinationOptionPaxTypeInformation[]
							{
								new StructureFareRulesRQAirItineraryOriginDestinationOptionPaxTypeInformation
								{
									// The passenger type defaults to ADT as in the price block.
									// The fare component number pairs coupons by integer division:
									// (CouponNo - 1) / 2 + 1 maps coupons 1 and 2 to component 1,
									// and coupons 3 and 4 to component 2.
									PassengerType = ticket.PaxType ?? "ADT",
									FareBasisCode = cpn.FareBasis,
									FareComponentNumber = (short) ((cpn.CouponNo -1) / 2 + 1),
								},
							},
						}).ToArray()
					},
				},
			};

			return rq;
		}

        /// <summary>
        /// Builds and stores the request, then returns the reply from the synchronous base Call
        /// path.
        /// </summary>
        public StructureFareRulesRS FindForTicket(DataContext context, GdsTicket ticket)
		{
			_request = BuildRequest(context, ticket);
			return Call(context);
		}

        /// <summary>
        /// Same request building as FindForTicket, then CallAsync with the caller's cancellation
        /// token.
        /// </summary>
        public async Task<StructureFareRulesRS> FindForTicketAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
        {
			_request = BuildRequest(context, ticket);
			return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
