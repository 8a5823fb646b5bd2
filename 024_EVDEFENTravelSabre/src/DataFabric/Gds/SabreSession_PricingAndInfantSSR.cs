/*
 * Prices a booking through Sabre without creating a PNR, and sends a cryptic command to add an
 * infant SSR. PriceWithoutPnrAsync runs the enhanced air book request and returns either an error
 * text or evaluations built by GetPricesFromEnhancedAirBookResponse. That method turns each
 * pricing info into one GdsEvaluation, reading fares, fees, per-segment baggage, ticketing
 * deadlines, penalties and fare components. OnAddInfantSsrAsync builds the command text before
 * sending it and records any build error under the "3INFT" label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds {
	public partial class SabreSession {
		public async Task<GdsEvaluationResult> PriceWithoutPnrAsync(DataContext context, IGdsPricing pricing, GdsSegmentRebookList rebookedSegments, GdsBooking book, CancellationToken ct) {
			// The time is taken once, before the request, so every evaluation built from this
			// response carries the same timestamp.
			DateTime now = DateTime.UtcNow;
			EnhancedAirBookFunction func = new EnhancedAirBookFunction(this);
			var answer = await func.PriceWithClassesAsync(context, pricing, rebookedSegments, book, CheckBaggageConditionEnum.IfZeroUnknownTrue, ct).ConfigureAwait(false);
			if (answer == null)
				return new GdsEvaluationResult(LastCommandError);
			// A response whose first price node has no pricing info counts as a failure. Messages
			// from every warning's system-specific results are flattened and joined with CRLF, so
			// two warnings with one message each give a two-line error.
			if (answer.OTA_AirPriceRS?[0].PriceQuote?.PricedItinerary?.AirItineraryPricingInfo == null) {
				if (answer.ApplicationResults.Warning == null)
					return new GdsEvaluationResult(LastCommandError);
				var warns = answer.ApplicationResults.Warning.SelectMany(w => w.SystemSpecificResults.SelectMany(x => x.Message.Select(m => m.Value))).ToArray();
				return new GdsEvaluationResult(string.Join("\r\n", warns));
			}
			// Only the first OTA_AirPriceRS element is converted.
			return new GdsEvaluationResult(GetPricesFromEnhancedAirBookResponse(context, book, pricing, answer.OTA_AirPriceRS[0], now));
		}

		/// <summary>
		/// Builds one evaluation per AirItineraryPricingInfo. Passenger indexes come from the
		/// request entry whose PaxType matches the quantity code, and the header comes from the
		/// matching SolutionSequenceNmbr. First throws if either has no match.
		/// </summary>
		public GdsEvaluation[] GetPricesFromEnhancedAirBookResponse(DataContext context, GdsBooking book, IGdsPricing pricing, webservices.sabre.EnhancedAirBookRSOTA_AirPriceRS priceNode, DateTime now) {
			List<GdsEvaluation> result = new List<GdsEvaluation>();
			foreach (var pricingInfo in priceNode.PriceQuote.PricedItinerary.AirItineraryPricingInfo) {
				bool bw = false;
				string paxType = pricingInfo.PassengerTypeQuantity.Code;
				int paxCount = int.Parse(pricingInfo.PassengerTypeQuantity.Quantity);
				string[] indexes = pricing.Paxes.First(p => p.PaxType == paxType).PaxIndexes;
				var h = priceNode.PriceQuote.MiscInformation.HeaderInformation.First(hi => hi.SolutionSequenceNmbr == pricingInfo.SolutionSequenceNmbr);
				string vendor = h.ValidatingCarrier.Code;
				DateTime? lastTicketingDate = null;
				string lastTicketingDateText = null;
				// The starting deadline comes from the first header line containing the purchase
				// marker: the trimmed text after the marker goes to DateTimeFromDayMonth, and the
				// whole line is kept as its comment.
				var ltd = h.Text.FirstOrDefault(s => s.IndexOf("LAST DAY TO PURCHASE", StringComparison.Ordinal) >= 0);
				if (ltd != null) {
					string d = ltd.Substring(ltd.IndexOf("LAST DAY TO PURCHASE", StringComparison.Ordinal) + "LAST DAY TO PURCHASE".Length).Trim();
					lastTicketingDate = TtlCalculations.DateTimeFromDayMonth(d);
					lastTicketingDateText = ltd;
				}
				MoneyValue fareBase = new MoneyValue(pricingInfo.ItinTotalFare.BaseFare.Amount, pricingInfo.ItinTotalFare.BaseFare.CurrencyCode);
				MoneyValue fareBaseReporting = pricingInfo.ItinTotalFare.EquivFare != null ? new MoneyValue(pricingInfo.ItinTotalFare.EquivFare.Amount, pricingInfo.ItinTotalFare.EquivFare.CurrencyCode) : null;
				// Taxes are labelled with the total fare's currency.
				MoneyValue taxes = new MoneyValue(pricingInfo.ItinTotalFare.Taxes.TotalAmount, pricingInfo.ItinTotalFare.TotalFare.CurrencyCode);
				MoneyValue totalFare = new MoneyValue(pricingInfo.ItinTotalFare.TotalFare.Amount, pricingInfo.ItinTotalFare.TotalFare.CurrencyCode);
				MoneyValue fee = MoneyValue.Empty;
				if (pricingInfo.TicketingFees != null) {
					// Only fees with function code "FCA" and service type "OB" are summed. With
					// none, fee stays MoneyValue.Empty.
					var fees = pricingInfo.TicketingFees.Where(tf => tf.FeeInformation.FunctionCode == "FCA" && tf.FeeInformation.ServiceType == "OB").ToArray();
					if (fees.Length > 0)
						fee = fees.Sum(tf => new MoneyValue(tf.FeeInformation.Amount, pricingInfo.ItinTotalFare.TotalFare.CurrencyCode));
				}
				List<FlightSegmentValuedDescriptor> j2 = new List<FlightSegmentValuedDescriptor>();
				// Each fare calculation breakdown yields one segment descriptor, except surface
				// segments, which are skipped.
				foreach (var fareCalculationBreakdown in pricingInfo.FareCalculationBreakdown) {
					string depCode = fareCalculationBreakdown.Departure.AirportCode;
					string arrCode = fareCalculationBreakdown.Departure.ArrivalAirportCode;
					if (fareCalculationBreakdown.FareBasis?.SurfaceSegment != null)
						continue;
					// The lookup first wants a provision matching both origin and destination,
					// then settles for origin only. provRph, the RPH of the matched origin,
					// selects the carrier, segment, flight, date, booking class and status from
					// the parallel association lists.
					var baggage = pricingInfo.BaggageProvisions?.FirstOrDefault(bp => bp.Associations.OriginLocation.Any(o => o.LocationCode == depCode) && bp.Associations.DestinationLocation.Any(o => o.LocationCode == arrCode))
						?? pricingInfo.BaggageProvisions?.FirstOrDefault(bp => bp.Associations.OriginLocation.Any(o => o.LocationCode == depCode));
					string provRph = baggage?.Associations.OriginLocation.First(o => o.LocationCode == depCode).RPH;
					var baggageInfos = CollectBaggage(priceNode.PriceQuote.MiscInformation.BaggageInfo, pricingInfo, pricingInfo.SolutionSequenceNmbr, depCode, arrCode);
					// One piece weight comes from the first baggage entry that is neither
					// prohibited nor charged. Failing that, it comes from the carrier's details,
					// or the global setting when the carrier is unknown. BaggageCondition.Parse
					// uses this weight to read the free allowance text.
					var baggageNotpaid = baggageInfos.FirstOrDefault(d => !d.IsProhibited && (d.Fee == null || d.Fee.IsZero));
					string bc = baggage?.Associations.CarrierCode.FirstOrDefault(c => c.RPH == provRph).Value;
					string abn = fareCalculationBreakdown.FreeBaggageAllowance;
					int onepc;
					if (baggageNotpaid == null) {
						var carrier = Carrier.GetCarrier(bc, context);
						if (carrier == null)
							onepc = GDSCommonSettings.OneBaggagePlaceWeightKg;
						else
							onepc = carrier.GetDetails(context).OnePlaceWeightKg;
					} else
						onepc = baggageNotpaid.MaxWeightKg ?? GDSCommonSettings.OneBaggagePlaceWeightKg;
					BaggageCondition bcond = BaggageCondition.Parse(abn, onepc); // calculate free baggage condition
					var headerInformation = priceNode.PriceQuote.MiscInformation.HeaderInformation.FirstOrDefault(hi => hi.SolutionSequenceNmbr == pricingInfo.SolutionSequenceNmbr);
					// The segment deadline is resolved relative to the booking date. When the
					// current PCC's home city is known, it is then converted from that city's
					// local time to UTC.
					DateTime? lastTicketingTime = headerInformation == null || string.IsNullOrWhiteSpace(headerInformation.LastTicketingDate) ? null : SabreDatesHelper.ToDateTimeAfterReference(headerInformation.LastTicketingDate, book.BookDate);
					string lastTicketingTimeComment = null;
					if (lastTicketingTime != null && lastTicketingTime > DateTime.MinValue) {
						var homeOffice = GdsOfficeInfo.GetOfficeInfo(context, GdsEnum.Sabre, CurrentPCC);
						var homePlace = homeOffice?.HomeCity(context);
						if (homePlace != null)
							lastTicketingTime = homePlace.LocalTimeToUtc(context, lastTicketingTime.Value);
						var lastTicketingTimeCommentLines = headerInformation.Text.Where(s => s.IndexOf("LAST DAY TO PURCHASE", StringComparison.Ordinal) >= 0).ToArray();
						if (lastTicketingTimeCommentLines.Length > 0)
							lastTicketingTimeComment = string.Join("\r\n", lastTicketingTimeCommentLines);
					}
					string segRph = baggage?.Associations.PNR_Segment.FirstOrDefault(s => s.RPH == provRph).Value;
					// Stays 0 when the association has no segment value or the value does not
					// parse.
					int segmentRph = 0;
					if (!string.IsNullOrWhiteSpace(segRph))
						int.TryParse(segRph, out segmentRph);
					// Takes the brand code from the first PTC fare breakdown with the same fare
					// basis code that carries a brand.
					string bg = pricingInfo.PTC_FareBreakdown.FirstOrDefault(x => x.FareBasis?.Code == fareCalculationBreakdown.FareBasis.Code && x.BrandedFareInformation?.BrandCode != null)?.BrandedFareInformation?.BrandCode;
					bool sso = false;
					j2.Add(new FlightSegmentValuedDescriptor(segmentRph, depCode, arrCode, bc, baggage?.Associations.FlightNumber.FirstOrDefault(f => f.RPH == provRph).Value,
						SabreDatesHelper.ToDateTimeAfterReference(baggage?.Associations.DepartureDate.FirstOrDefault(dd => dd.RPH == provRph).Value, book.BookDate).Date,
						-1, -1, baggage?.Associations.ResBookDesigCode.FirstOrDefault(r => r.RPH == provRph).Value, fareCalculationBreakdown.FareBasis.Code, null,
						CabinClassEnumHelper.TryParse(fareCalculationBreakdown.FareBasis.Cabin, GdsEnum.Sabre), lastTicketingTime, lastTicketingTimeComment, bcond, baggageInfos.ToArray(),
						null, baggage?.Associations.StatusCode.FirstOrDefault(sc => sc.RPH == provRph).Value, bg, sso));
					// Keeps the earliest deadline. If the header text gave one day but a segment's
					// time is earlier, the segment time and its comment replace it.
					if (lastTicketingTime != null && (lastTicketingDate == null || lastTicketingDate.Value > lastTicketingTime.Value)) {
						lastTicketingDate = lastTicketingTime;
						lastTicketingDateText = lastTicketingTimeComment;
					}
				}
				List<GdsPenalty> j3 = new List<GdsPenalty>();
				if (pricingInfo.SpecificPenalty != null) {
					// ConstructPenalty may return null; such penalties are dropped.
					foreach (var penalty in pricingInfo.SpecificPenalty) {
						GdsPenalty p = ConstructPenalty(penalty);
						if (p != null)
							j3.Add(p);
					}
				}
				// Fare components are built from the segment descriptors, so this call must follow
				// the segment loop.
				GdsFareComponent[] components = GetFareComponents(pricingInfo, j2, vendor);
				string ctText = pricingInfo.FareCalculation?.Text;
				// The enforced-carrier flag is true when the request named a non-blank carrier.
				// Pricing objects that are not GdsPricing are passed as null.
				GdsEvaluation res = new GdsEvaluation(pricing.Index, pricingInfo.SolutionSequenceNmbr, GdsEnum.Sabre, CurrentPCC, MineSignature, vendor, !string.IsNullOrWhiteSpace(pricing.EnforcedCarrier), null, now, paxType, indexes, j2.ToArray(), fareBase, fareBaseReporting, taxes, totalFare, fee, null, null, lastTicketingDate, lastTicketingDateText, j3.ToArray(), cardDisabled: bw, fareComponents: components, fareCalculation: ctText, pricing: pricing as GdsPricing);
				result.Add(res);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Returns false for a null infant or when no command could be built. Otherwise it returns
		/// true whenever the cryptic command yields any response.
		/// </summary>
		protected override async Task<bool> OnAddInfantSsrAsync(DataContext context, GdsBooking book, GdsPassenger infant, GdsFlightSegment[] forSegments, CancellationToken ct) {
			if (infant == null)
				return false;
			string cmd = BuildCrypticAddInfantSsr(context, book, infant, forSegments, out string error);
			// A null command means building failed; the error text becomes the last command error
			// so callers can read it.
			if (cmd == null) {
				SetLastCommandError("3INFT", EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult.Error(error));
				return false;
			}
			// The command is sent as a custom command against the reservation part of the booking.
			CustomCrypticCommandFunction func = new CustomCrypticCommandFunction("3INFT", GdsFunctionTypeEnum.CustomCommand, cmd, this, GdsBookingPartEnum.Reservation);
			var response = await func.CustomCommandAsync(context, ct).ConfigureAwait(false);
			return response != null;
		}
	}
}
