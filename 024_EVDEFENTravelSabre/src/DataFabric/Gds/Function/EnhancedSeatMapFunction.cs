/*
 * Requests an enhanced seat map for one flight segment from the Sabre web service and turns the
 * reply into a GdsSeatMap. GetSeatMapAsync first stores the segment tattoo and the built request
 * in fields, then awaits the inherited CallAsync. CallServiceAsync refuses to run until that
 * request field is set. ProcessReply walks seat maps, cabins, rows and seats, keeping one
 * description per row-and-seat key and a list of seat states for each traveller ID.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;

using webservices.sabre;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class EnhancedSeatMapFunction : SabreFunctionBase<EnhancedSeatMapRS>
	{
		/// <summary>
		/// Set only by GetSeatMapAsync, and each call replaces it, so an instance holds one pending
		/// request at a time.
		/// </summary>
		private EnhancedSeatMapRQ1 _request;
		/// <summary>
		/// Copied as-is into the SegmentSeatMap that ProcessReply builds.
		/// </summary>
		private string _segmentTattoo = "";

		public EnhancedSeatMapFunction(SabreSession session)
			: base("EnhancedSeatMapRQ", "EnhancedSeatMapRQ", "EnhancedSeatMapService", GdsFunctionTypeEnum.InfoRequest, session)
		{ }

		protected override string GetErrorText(DataContext context, EnhancedSeatMapRS reply)
		{
			// Recorded before the error check, so the host command is kept even for a reply
			// without errors.
			LastSabreCommand = GetHostCommand(reply.ApplicationResults);
			// Warnings alone never produce error text; they are appended, one message per line,
			// only when an Error is present.
			if (reply.ApplicationResults?.Error == null)
				return null;
			string errors = GetErrors(reply.ApplicationResults);
			if (reply.ApplicationResults.Warning != null)
				return errors + "\n" + string.Join("\n", reply.ApplicationResults.Warning.SelectMany(e => e.SystemSpecificResults.SelectMany(r => r.Message.Select(m => m.Value))));
			return errors;
		}

		/// <summary>
		/// The flight carries exactly one marketing identifier, and the cabin is selected by
		/// booking class through CabinDefinition.RBD.
		/// </summary>
		private EnhancedSeatMapRQ1 PrepareRequest(string departureCode, string arrivalCode, string carrierCode, string flightNumber, DateTime departureDate, string classOfBooking)
		{
			return new EnhancedSeatMapRQ1
			{
				version = "8",
				SeatMapQueryEnhanced = new SeatMapQueryEnhanced
				{
					RequestType = Request.Current,
					Flight = new Flight
					{
						origin = departureCode,
						destination = arrivalCode,
						Marketing = new Flight_Identifier[]
						{
							new Flight_Identifier
							{
								carrier = carrierCode,
								Value = flightNumber,
							}
						},
						DepartureDate = new FlightDate
						{
							Value = departureDate
						},
					},
					Item = new CabinDefinition
					{
						RBD = classOfBooking
					},
					POS = new POS1
					{
						PCC = _session.CurrentPCC
					},
				}
			};
		}

		protected override Task<EnhancedSeatMapRS> CallServiceAsync(DataContext context)
		{
			// Guards the call order: GetSeatMapAsync must have prepared the request first.
			if (_request == null)
				throw new InvalidOperationException("Request should be prepared before call.");
			if (SabreGdsSession == null)
				throw new ApplicationException("_session is not SabreSession");

			// A new binding is created on each call, pointed at the session backend's base URL.
			var webService = new EnhancedSeatMapBinding { Url = SabreSession.Backend.BaseUrl };
			return webService.EnhancedSeatMapAsync(SabreGdsSession.SessionSoapClient, _request,
				GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
		}

		public async Task<GdsSeatMap?> GetSeatMapAsync(DataContext context, string segmentTattoo,
			string departureCode, string arrivalCode, string carrierCode, string flightNumber,
			DateTime departureDate, string classOfBooking,
			CancellationToken ct)
		{
			_segmentTattoo = segmentTattoo;
			_request = PrepareRequest(departureCode, arrivalCode, carrierCode, flightNumber, departureDate, classOfBooking);
			EnhancedSeatMapRS? reply = await CallAsync(context, ct).ConfigureAwait(false);
			// A null reply, or one without SeatMap, ends as a null result.
			return ProcessReply(reply);
		}

		private GdsSeatMap? ProcessReply(EnhancedSeatMapRS? reply)
		{
			if (reply?.SeatMap == null)
				return null;
			Dictionary<string, SeatDescription> seats = new();
			Dictionary<string, List<SeatState>> paxSeatStatesDict = new();
			foreach (SeatMap1 seatMap in reply.SeatMap)
			{
				if (seatMap.Cabin == null)
					continue;
				foreach (var cabin in seatMap.Cabin)
				{
					foreach (var row in cabin.Row)
					{
						// Parsed before the Seat null check, so even a row without seats must have
						// a numeric RowNumber or int.Parse throws.
						int rowNumber = int.Parse(row.RowNumber);
						if (row.Seat == null)
							continue;
						foreach (var seatItem in row.Seat)
						{
							// For example, row "12" and seat "C" give key "12_C". The first entry
							// with characteristics wins across all seat maps and cabins. An entry
							// without characteristics adds nothing and leaves the key open for a
							// later duplicate.
							string seatKey = row.RowNumber + "_" + seatItem.Number;
							if (!seats.ContainsKey(seatKey))
							{
								if ((seatItem.RawSeatCharacteristics is { Length: > 0 }))
								{
									// Only the first character of the seat number is kept, so "C"
									// and "CX" would yield the same column.
									seats.Add(seatKey, new SeatDescription(rowNumber, seatItem.Number[0], seatItem.RawSeatCharacteristics));
								}
							}

							if (seatItem.Offer == null)
								continue;
							foreach (var offerItem in seatItem.Offer)
							{
								// Groups states by traveller, so a seat with offers for two
								// travellers appears in both lists.
								if (!paxSeatStatesDict.TryGetValue(offerItem.TravellerID, out var paxSeatStates))
								{
									paxSeatStates = new List<SeatState>();
									paxSeatStatesDict.Add(offerItem.TravellerID, paxSeatStates);
								}
								// Availability is the inverse of occupiedInd. The seat counts as
								// chargeable only when chargeableIndSpecified is also true. Each
								// price stays null when its total amount is missing.
								paxSeatStates.Add(new SeatState(rowNumber, seatItem.Number[0], offerItem.OfferItemId, 
									!seatItem.occupiedInd, GetSeatAvailability(seatItem), 
									seatItem is { chargeableIndSpecified: true, chargeableInd: true },
									offerItem.CommercialName,
									offerItem.Price?.TotalAmount?.Value != null ? new MoneyValue(offerItem.Price.TotalAmount.Value, offerItem.Price.TotalAmount.currencyCode.ToString()) : null,
									offerItem.BasePrice?.TotalAmount?.Value != null ? new MoneyValue(offerItem.BasePrice.TotalAmount.Value, offerItem.BasePrice.TotalAmount.currencyCode.ToString()) : null,
									offerItem.Price?.Taxes?.Sum(t => new MoneyValue(GetMoneyValue(t)))
									));
							}
						}
					}
				}
			}
			// Traveller order follows the dictionary's enumeration.
			var paxSeatMaps = paxSeatStatesDict.Select(p => new PaxSeatStates(p.Key, p.Value.ToArray())).ToArray();
			var segmentSeatMap = new SegmentSeatMap(_segmentTattoo, seats.Values.ToArray(), paxSeatMaps);
			return new GdsSeatMap(reply, new SegmentSeatMap [] { segmentSeatMap });
		}

		private SeatAvailabilityEnum GetSeatAvailability(Seat seat)
		{
			// Only the first Occupation entry is read; a missing detail value falls through to the
			// occupiedInd check below.
			switch (seat.Occupation.FirstOrDefault()?.Detail.Value)
			{
				case null:
					break;
				case "A":
					return SeatAvailabilityEnum.AvailableBySegment;
				case "B":
					return SeatAvailabilityEnum.PreferredBySegment;
				case "C":
					return SeatAvailabilityEnum.Unavailable;
				case "D":
					return SeatAvailabilityEnum.Unavailable;
				case "E":
					return SeatAvailabilityEnum.Blocked;
				case "F":
					return SeatAvailabilityEnum.Flight;
				case "G":
					return SeatAvailabilityEnum.Price;
				case "H":
					return SeatAvailabilityEnum.Blocked;
				case "I":
					return SeatAvailabilityEnum.Unavailable;
				case "J":
					return SeatAvailabilityEnum.Unprefered;
				case "K":
					return SeatAvailabilityEnum.Unprefered;
				case "L":
					return SeatAvailabilityEnum.Unprefered;
				case "M":
					return SeatAvailabilityEnum.Unprefered;
				case "N":
					return SeatAvailabilityEnum.Inoperative; //N, N=Not Available
				case "O":
					return SeatAvailabilityEnum.Decline;
				case "P":
					return SeatAvailabilityEnum.Waitlist;
				case "Q":
					return SeatAvailabilityEnum.AvailableByLeg;
				case "R":
					return SeatAvailabilityEnum.Occupied;
				case "S":
					return SeatAvailabilityEnum.Occupied;
				case "T":
					return SeatAvailabilityEnum.PriceDependent;
				case "U":
					return SeatAvailabilityEnum.Occupied;
				//V,Seat is free(available) only for travelers with Infants.
				case "V":
					return SeatAvailabilityEnum.Blocked;
				case "W":
					return SeatAvailabilityEnum.Price;
				// Any code not listed throws, which aborts ProcessReply for the whole reply.
				default:
					throw new InvalidOperationException($"Unknown Occupation code: {seat.Occupation.FirstOrDefault()?.Detail.Value}");
			}
			// For example, a seat with no occupation detail and occupiedInd true yields Occupied,
			// otherwise Available.
			if (seat.occupiedInd)
				return SeatAvailabilityEnum.Occupied;
			return SeatAvailabilityEnum.Available;
		}

		/// <summary>
		/// Returns null when Taxes carries no Tax element.
		/// </summary>
		internal static BrivoLio.MoneyValue GetMoneyValue(Taxes taxes)
		{
			var taxAmount = taxes.Tax;
			if (taxAmount != null)
				return new BrivoLio.MoneyValue(taxAmount.Value, taxAmount.currencyCode);
			return null;
		}
	}
}
