/*
 * Turns an Amadeus NDC order-view reply into a GdsTicket for one ticket number and PNR, and
 * decides whether a GdsFlightSegment matches an NDC segment and can be ticketed. FillGdsTicket
 * first turns any reply errors into an exception. It then finds the single response block, the
 * ticket document, the order and the passenger. On that data it layers prices, fare details,
 * coupons with baggage and fare basis, and form of payment. All members are static and keep no
 * state: each helper re-reads the reply itself, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// Stateless mapper. The public entry points are FillGdsTicket, IsNdcSegment and
    /// IsSegmentTicketable; every other member is a private or internal helper of these.
    /// </summary>
    public class NdcReplyProcessor
    {
		/// <summary>
		/// Returns null for a null reply and throws InvalidOperationException for reply errors, a
		/// missing response block or a missing ticket document. Otherwise it builds the ticket,
		/// then lets the fare detail override the totals, then fills order, coupon and payment
		/// fields.
		/// </summary>
		public static GdsTicket FillGdsTicket(AMA_TravelOrderViewRS reply, string pnr, string ticketNo)
		{
			if (reply == null)
				return null;
			// Gathers every non-null Error from all error blocks in Items; a null Items or Error
			// array counts as empty.
			var replyErrors = (reply.Items ?? Array.Empty<object>()).OfType<AMA_TravelOrderViewRSErrors>()
			                  .SelectMany(x => x.Error ?? Array.Empty<ErrorType8>()).Where(x => x != null).ToArray() ?? Array.Empty<ErrorType8>();

			if (replyErrors.Length > 0)
			{
				// Each error becomes "Code: DescText (OwnerName)." with blank parts left out, and
				// errors are joined by spaces. For example, code 911 with text "Unable to process"
				// and no owner gives "911: Unable to process.".
				var errMessage = string.Join(" ",
				                               replyErrors
					                               .Select(x =>
					                                       {
						                                       var items = new List<string>();
						                                       if (!string.IsNullOrWhiteSpace(x.Code))
							                                       items.Add(x.Code + ":");
						                                       if (!string.IsNullOrWhiteSpace(x.DescText))
							                                       items.Add(x.DescText);
						                                       var message = string.Join(" ", items);
						                                       if (!string.IsNullOrWhiteSpace(x.OwnerName))
							                                       message += " (" + x.OwnerName + ")";

						                                       return message + ".";
					                                       })
				                              );
				throw new InvalidOperationException(errMessage);
			}
			// Only the first response block is used; any further blocks are ignored.
			var response3 = (reply.Items ?? Array.Empty<object>()).OfType<ResponseType3>().FirstOrDefault();

			if (response3 == null)
				throw new InvalidOperationException($"OrderView response not found for PNR '{pnr}'");

			// Picks the doc-info entry holding a document whose number equals ticketNo. The same
			// document is then read out of it below.
			var ticketDocInfo = (response3.TicketDocInfos ?? Array.Empty<ResponseTypeTicketDocInfo4>()).FirstOrDefault(x => x.TicketDocument.Any(y => y.TicketDocNbr == ticketNo));

			// The order is matched on a booking reference equal to the PNR and may be null; later
			// uses go through null-conditional access.
			var order = response3.Order.FirstOrDefault(x => x.BookingRef.Any(y => y.BookingID == pnr));

			var ticketDocument = ticketDocInfo?.TicketDocument?.FirstOrDefault(x => x.TicketDocNbr == ticketNo);
			if (ticketDocument == null)
				throw new InvalidOperationException("TicketDocument not found");
			// The passenger reference of the matched ticket document is the key for the passenger,
			// fare detail, order item and coupons.
			var paxRef = ticketDocInfo?.PassengerReference;

			// Amounts in the reply are in hundredths, so 12345 becomes 123.45. When the document
			// carries no total, the total of the passenger's order item is used.
			// ApplyFareDetailToTicket may overwrite Total later.
			var ticketTotal = ticketDocInfo?.Price?.Total?.Value == null 
				? GetTicketTotal(paxRef, order)
				: new MoneyValue(ticketDocInfo?.Price?.Total?.Value*0.01M, ticketDocInfo?.Price?.Total?.Code);
			
			// IssuingAgency is the airline name and place joined by CRLF, with an empty string for
			// a missing part.
			var gdsTicket = new GdsTicket(ticketNo)
			                {
				                Gds = GdsEnum.Amadeus, IssuedDate = ticketDocument.DateOfIssue,
				                IssuingAgency = 
					                $"{string.Join("\r\n", new[] { (ticketDocInfo?.IssuingAirlineInfo?.AirlineName ?? ""), (ticketDocInfo?.IssuingAirlineInfo?.Place ?? "")})}",
				                Total = ticketTotal
			                };
			
			
			// A missing booklet count counts as one booklet, so no conjunction is set. A
			// non-numeric value makes int.Parse throw.
			SetConjunction(gdsTicket, int.Parse(ticketDocument.NumberofBooklets ?? "1"));

			// Passenger name fields are set only when the PaxList holds an entry whose PaxID
			// equals the document's passenger reference. Given names are joined with spaces.
			var pax = response3.DataLists?.PaxList?.FirstOrDefault(p => p.PaxID == paxRef);
			if (pax != null)
			{
				gdsTicket.PaxSurname = pax.Individual?.Surname ?? "";
				gdsTicket.PaxFirstname = string.Join(" ", pax.Individual?.GivenName ?? Array.Empty<string>());
				gdsTicket.PaxType = pax.PTC;
			}
			
			// Fare detail is applied only when it has a Price block; a null passenger reference is
			// searched as an empty string.
			var fareDetail = GetFareDetailForTicket(reply, paxRef ?? "");
			if (fareDetail?.Price != null)
				ApplyFareDetailToTicket(gdsTicket, fareDetail, response3.DataLists.PaxSegmentList);

			gdsTicket.PNR = pnr;
			gdsTicket.CarrierCode = order?.OwnerCode ?? "";
			// CarrierRef is the booking reference whose entity is a carrier, as opposed to the PNR
			// matched above.
			gdsTicket.CarrierRef = order?.BookingRef?.FirstOrDefault(x => x.BookingEntity?.Item is CarrierType9)?.BookingID;
			gdsTicket.NdcOrderItemId = order?.OrderItem?.FirstOrDefault(oi => oi.FareDetail?.Any(fd => fd.PassengerRefs?.Any(pr => pr.Value == paxRef) == true) == true)?.OrderItemID;
			// IATA is set only when the agent ID of type "706" holds a string value; any other
			// value type gives null.
			gdsTicket.IATA = ticketDocInfo?.AgentIDs?.FirstOrDefault(x=>x.Type == "706")?.ID?.Value as string;
			// Coupons are built from the DataLists of the response. BuildCoupons throws when
			// DataLists is null.
			gdsTicket.Coupons = BuildCoupons(reply, response3.DataLists, gdsTicket.TicketNo, ticketDocInfo?.PassengerReference, pnr);
			var paymentInfos = order?.PaymentInfo ?? Array.Empty<PaymentInfoType6>();
			var paymentInfoCount = paymentInfos?.Length;

			// With no payment info, FOP stays unset. With exactly one entry, FOP comes from it.
			// With several entries, FOP is set from the first entry only if their non-null codes
			// collapse to one distinct value, for example "CC", "CC" and null. Mixed codes such as
			// "CC" and "CA" leave FOP unset.
			switch (paymentInfoCount)
			{
				case 1:
					SetFop(paymentInfos[0], gdsTicket);
					break;

				case > 1:
				{
					var distinctFops = paymentInfos!
					                                   .Select(GetFop)
					                                   .Where(x => x != null)
					                                   .Distinct()
					                                   .ToArray();

					if (distinctFops.Length == 1)
						SetFop(paymentInfos[0], gdsTicket);
					break;
				}
			}
			return gdsTicket;
		}
		
		/// <summary>
		/// Fallback total: the first order item whose fare detail names the passenger, matched
		/// case-insensitively, scaled from hundredths. When nothing matches, the amount and
		/// currency are null.
		/// </summary>
		private static MoneyValue GetTicketTotal(string paxRef, OrderType6 order)
		{
			var orderItem = order?.OrderItem?.FirstOrDefault(oi => oi.FareDetail?.Any(fd => fd.PassengerRefs?.Any(pr =>
				                                                      string.Equals(pr.Value, paxRef, StringComparison.OrdinalIgnoreCase)) == true) == true);
			var amount = orderItem?.Price?.TotalAmount?.Value*0.01M;
			return new MoneyValue(amount, orderItem?.Price?.TotalAmount?.CurCode);
		}

		/// <summary>
		/// Sets the last conjunctive ticket number as two digits: the last two digits of the ticket
		/// number plus (booklets − 1), wrapped below 100. With 2 booklets, a ticket ending in 45
		/// gives "46". With 3 booklets, one ending in 98 gives 98 + 2 = 100, which wraps to "00". A
		/// ticket number shorter than two characters makes Substring throw.
		/// </summary>
		private static void SetConjunction(GdsTicket gdsTicket, int bookletsCount)
		{
			if (bookletsCount == 1)
				return;

			var ticketNoString = gdsTicket.TicketNo;
			int ticketNoEndsInt;
			{
				var startPosition = ticketNoString.Length - 2;
				var length = ticketNoString.Length - startPosition;
				ticketNoEndsInt = int.Parse(ticketNoString.Substring(startPosition, length));
			}

			ticketNoEndsInt += (bookletsCount - 1);
			if (ticketNoEndsInt >= 100)
			{
				ticketNoEndsInt -= 100;
			}

			gdsTicket.Conjunction = ticketNoEndsInt.ToString("00");
		}

		/// <summary>
		/// Blank input gives null. "135" and "SUCCESSFUL" map to fixed members. Any other text is
		/// parsed case-insensitively as an enum name, and unknown names give null.
		/// </summary>
		private static PaymentStatusCodeType? ParsePaymentStatus(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
				return null;

			return value switch
			{
				"135"        => PaymentStatusCodeType.Authorized,
				"SUCCESSFUL" => PaymentStatusCodeType.Captured,
				_            => Enum.TryParse<PaymentStatusCodeType>(value, true, out var status) ? status : null
			};
		}

		/// <summary>
		/// A TypeCode on the payment wins. Without one, cash becomes "CA", a payment card becomes
		/// "CC", and any other method sets FOP to null. This is the same rule as GetFop, but it
		/// writes to the ticket.
		/// </summary>
		private static void SetFop(PaymentInfoType6 paymentInfo, GdsTicket ticket)
		{
			if (paymentInfo == null || ticket == null)
				return;
			_ = ParsePaymentStatus(paymentInfo.PaymentStatusCode.ToString());

			// TypeCode present: use directly
			if (paymentInfo.TypeCode != null)
				ticket.FOP = paymentInfo.TypeCode;
			// No TypeCode: derive from PaymentMethod
			else
				ticket.FOP = paymentInfo.PaymentMethod?.Item switch
				             {
					             CashType7 _ => "CA",
					             PaymentCardType10 _ => "CC",
					             _ => null
				             };
		}

		/// <summary>
		/// Returns the form-of-payment code that SetFop would write. FillGdsTicket uses it to
		/// compare several payments for a single distinct code.
		/// </summary>
		private static string GetFop(PaymentInfoType6 paymentInfo)
		{
			if (paymentInfo == null)
				return null;

			// TypeCode present: return it
			if (paymentInfo.TypeCode != null)
				return paymentInfo.TypeCode;

			// No TypeCode: resolve from PaymentMethod
			return paymentInfo.PaymentMethod?.Item switch
			       {
				       CashType7 _ => "CA",
				       PaymentCardType10 _ => "CC",
				       _ => null
			       };
		}

		/// <summary>
		/// Searches every order, not just the PNR's one, and returns the first fare detail naming
		/// the passenger in the first order item that has one. A fare detail with null
		/// PassengerRefs makes Any throw.
		/// </summary>
		private static FareDetailType10 GetFareDetailForTicket(AMA_TravelOrderViewRS answer, string passengerRef)
		{
			var responseBlock = (answer?.Items ?? Array.Empty<object>()).OfType<ResponseType3>().FirstOrDefault();
			if (responseBlock?.Order == null)
				return null;

			foreach (var orderBlock in responseBlock.Order)
			{
				if (orderBlock?.OrderItem == null)
					continue;

				foreach (var orderItem in orderBlock.OrderItem)
				{
					var fareDetails = orderItem?.FareDetail;
					if (fareDetails == null)
						continue;

					if (!fareDetails.Any(x => x.PassengerRefs.Any(y => y.Value == passengerRef)))
						continue;

					return fareDetails.FirstOrDefault(x => x.PassengerRefs.Any(y => y.Value == passengerRef));
				}
			}

			return null;
		}

		/// <summary>
		/// Fills BaseFare, TaxTotal, ObFees, Total, Taxes, Endorsment and FareCalculation from one
		/// fare detail. Each money field is written only when its source is present, so earlier
		/// values survive missing blocks.
		/// </summary>
		private static void ApplyFareDetailToTicket(GdsTicket ticket, FareDetailType10 fareDetail, PaxSegmentType7[] paxSegments)
		{
			if (ticket == null || fareDetail == null)
				return;

			var priceBlock = fareDetail.Price;
			if (priceBlock == null)
				return;

			if (priceBlock.BaseAmount != null)
				ticket.BaseFare = new MoneyValue(priceBlock.BaseAmount.Value*0.01M, priceBlock.BaseAmount.Code);
			if (priceBlock.Taxes?.Total != null)
				ticket.TaxTotal = new MoneyValue(priceBlock.Taxes.Total.Value * 0.01M, priceBlock.Taxes.Total.Code);

			// When the total is a detailed price, the ticket total becomes the amount plus fees.
			// For example, 50000 plus fees of 1500 gives a Total of 515.00, and ObFees becomes
			// 15.00. The currency is taken from the amount, not from the fees.
			if (priceBlock.TotalAmount?.Item is DetailCurrencyPrice10 detail)
			{
				if (detail.Fees?.Total != null)
					ticket.ObFees = new MoneyValue(detail.Fees.Total.Value * 0.01M, detail.Fees.Total.Code);

				if (detail.Item is CurrencyAmountOptType10 total)
				{
					var calculatedTotal = total.Value;
					if (detail.Fees?.Total != null)
						calculatedTotal += detail.Fees.Total.Value;
					ticket.Total = new MoneyValue(calculatedTotal*0.01M, total.Code);
				}
			}
			
			if (priceBlock.Taxes?.Breakdown?.Tax != null)
			{
				ticket.Taxes = priceBlock.Taxes.Breakdown.Tax.Select(x => new GdsTax(x.TaxCode, new MoneyValue(x.Amount.Value*0.01M, x.Amount.Code))).ToList();
			}

			// Endorsements come from the ticketing fare rules of all fare components, without
			// blanks or duplicates.
			var endorsements = (fareDetail.FareComponent ?? Array.Empty<FareComponentType1>())
			                   .SelectMany(x => x.FareRules?.Ticketing?.Endorsements ?? Array.Empty<string>())
			                   .Where(x => !string.IsNullOrWhiteSpace(x))
			                   .Distinct()
			                   .ToList() ?? new List<string>();

			var remarks = (fareDetail.Remarks?.Remark ?? Array.Empty<V172_RemarkTypeRemark10>())
			              .Select(x => x?.Value)
			              .Where(x => !string.IsNullOrWhiteSpace(x))
			              .ToList() ?? new List<string>();

            // The first remark containing both NUC and END is treated as a ready-made fare
            // calculation.
            var fareCalculation = remarks
				.FirstOrDefault(remark => IsNucEndRemark(remark));

			// When the fare rules give no endorsements, remarks that look restrictive are used
			// instead. The fare-calculation remark is excluded, even if it also contains a word
			// like "REF".
			if (endorsements.Count == 0)
				endorsements = remarks
				               .Where(remark => !IsNucEndRemark(remark))
				               .Where(remark => IsRestrictiveRemark(remark))
				               .Distinct()
				               .ToList();

			ticket.Endorsment = string.Join("\r\n", endorsements);

			// A fare calculation found in the remarks wins, and the synthetic build below is
			// skipped.
			if (!string.IsNullOrWhiteSpace(fareCalculation))
			{
				ticket.FareCalculation = fareCalculation;
				return;
			}

			// A synthetic calculation needs both fare components and segments; without either,
			// FareCalculation stays as it was.
			if (fareDetail.FareComponent == null || fareDetail.FareComponent.Length == 0 || paxSegments == null || paxSegments.Length == 0)
				return;

			// Build a synthetic fare calculation from the FareComponent segments
			var parts = new List<string>();
			decimal nucTotal = 0;

			foreach (var fareComponent in fareDetail.FareComponent)
			{
				if (fareComponent == null)
					continue;

				// Segment references of this component, without blanks; they select which segments
				// belong to it.
				var segmentRefs = (fareComponent.SegmentRefs ?? Array.Empty<FareComponentTypeSegmentRefs>())
				                  .Select(x => x?.Value)
				                  .Where(x => !string.IsNullOrWhiteSpace(x))
				                  .ToArray() ?? Array.Empty<string>();

				// Segments are sorted by scheduled departure. Segments with no departure block
				// sort last.
				var ordered = (paxSegments ?? Array.Empty<PaxSegmentType7>())
				              .Where(x => segmentRefs.Contains(x.PaxSegmentID))
				              .OrderBy(x => x.Dep?.AircraftScheduledDateTime.Value ?? DateTime.MaxValue)
				              .ToArray();

				if (ordered.Length == 0)
					continue;

				// Only a base amount in NUC counts toward the synthetic total. Components priced
				// in another currency still add route text, but no amount.
				decimal? componentNuc = null;
				var baseAmount = fareComponent.Price?.BaseAmount;

				if (baseAmount != null &&
				    string.Equals(baseAmount.Code, "NUC", StringComparison.OrdinalIgnoreCase))
					componentNuc = baseAmount.Value * 0.01M;

				for (var index = 0; index < ordered.Length; index++)
				{
					var segment = ordered[index];
					var origin = segment.Dep?.IATA_LocationCode;
					var destination = segment.Arrival?.IATA_LocationCode;
					
					if (string.IsNullOrWhiteSpace(origin) || string.IsNullOrWhiteSpace(destination))
						continue;

					var carrier = segment.MarketingCarrierInfo?.CarrierDesigCode;
					if (string.IsNullOrWhiteSpace(carrier))
						continue;

					// The first segment of each component is written as "origin carrier
					// destination", and later ones as "carrier destination". Segments missing a
					// code add nothing.
					parts.Add(index == 0
					          ? $"{origin} {carrier} {destination}"
					          : $"{carrier} {destination}");
				}

				if (!componentNuc.HasValue)
					continue;

				nucTotal += componentNuc.Value;

				if (parts.Count > 0)
					parts[^1] += $"{componentNuc.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}";
			}

			if (parts.Count == 0)
				return;

			var synthetic = string.Join(" ", parts);
			// The total follows without a space. The example above ends as "PAR AF LON BA
			// NYC123.45NUC123.45END". When no amounts are in NUC, it ends in "NUC0.00END".
			synthetic += $"{"NUC"}{nucTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}{"END"}";

			ticket.FareCalculation = synthetic;
		}

		/// <summary>
		/// Case-insensitive substring test: both "NUC" and "END" must appear somewhere, in any
		/// order. A blank remark gives false.
		/// </summary>
		internal static bool IsNucEndRemark(string remark)
		{
			if (string.IsNullOrWhiteSpace(remark))
				return false;

			return
				remark.Contains("NUC", StringComparison.OrdinalIgnoreCase) &&
				remark.Contains("END", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Case-insensitive substring test: any one listed word anywhere in the remark matches, so
		/// words that merely contain "REF" also count.
		/// </summary>
		internal static bool IsRestrictiveRemark(string remark)
		{
			if (string.IsNullOrWhiteSpace(remark))
				return false;

			return
				remark.Contains("NONREF", StringComparison.OrdinalIgnoreCase) ||
				remark.Contains("REF", StringComparison.OrdinalIgnoreCase) ||
				remark.Contains("CHNG", StringComparison.OrdinalIgnoreCase) ||
				remark.Contains("CHANGE", StringComparison.OrdinalIgnoreCase) ||
				remark.Contains("RESTRICT", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Builds one coupon per ticket coupon with a byte-sized number, enriched from the
		/// passenger's segments, fare component, fare basis and baggage. The result is sorted by
		/// coupon number.
		/// </summary>
		private static List<GdsTicketCoupon> BuildCoupons(AMA_TravelOrderViewRS answer, DataListsType6 dataLists,
		                                                   string ticketNo, string passengerRef, string pnr)
		{
			ArgumentNullException.ThrowIfNull(dataLists);

			var journeys = dataLists.PaxJourneyList ?? Array.Empty<PaxJourneyType7>();
			var segments = dataLists.PaxSegmentList ?? Array.Empty<PaxSegmentType7>();

			// Only journeys that share a segment with the passenger's fare components are kept. No
			// such journey means an empty coupon list, even if the ticket has coupons.
			var passengerJourneyIds = GetJourneysForPassenger(answer, passengerRef);

			var passengerJourneys = journeys
			                        .Where(j => passengerJourneyIds.Any(x => x.PaxJourneyID == j.PaxJourneyID))
			                        .ToList();

			if (passengerJourneys.Count == 0)
				return new List<GdsTicketCoupon>();

			var segmentIds = passengerJourneys
			                 .SelectMany(j => j.PaxSegmentRefID ?? Array.Empty<string>())
			                 .Distinct()
			                 .ToHashSet();

			// Maps segment ID to segment for the passenger's journeys only. A duplicate
			// PaxSegmentID makes ToDictionary throw.
			var segmentDict = segments
			                  .Where(s => segmentIds.Contains(s.PaxSegmentID))
			                  .ToDictionary(s => s.PaxSegmentID);
			
			var baggageBySegment = GetBaggageBySegment(answer, passengerRef);
			
			var passengerFareDetail = GetFareDetailForPassenger(answer, passengerRef);

			var coupons = GetAllCoupons(answer, ticketNo, passengerRef);
			var result = new List<GdsTicketCoupon>();

			foreach (var coupon in coupons)
			{
				// Coupon numbers that are not 0–255 integers, for example "300" or "A1", are
				// skipped.
				if (!byte.TryParse(coupon.CouponNumber, out var couponNo))
					continue;

				PaxSegmentType7 seg = null;
				// A coupon whose reference is blank or not among the passenger's segments is still
				// added, with its flight fields, booking class and fare basis left null.
				if (!string.IsNullOrWhiteSpace(coupon.CouponReference))
					segmentDict.TryGetValue(coupon.CouponReference, out seg);

				var fareComponent = seg == null ? null : passengerFareDetail?.FareComponent?.FirstOrDefault(fc => fc?.SegmentRefs != null && fc.SegmentRefs.Any(x => x.Value == seg.PaxSegmentID));


				var gdsCoupon = new GdsTicketCoupon(true)
				                {
					                TicketNo = ticketNo, CouponNo = couponNo
				                };
				gdsCoupon.DepartureCode =
					seg?.Dep?.IATA_LocationCode;
				gdsCoupon.ArrivalCode =
					seg?.Arrival?.IATA_LocationCode;
				gdsCoupon.CarrierCode = seg?.MarketingCarrierInfo?.CarrierDesigCode;
				gdsCoupon.FlightNo = seg?.MarketingCarrierInfo?.MarketingCarrierFlightNumberText;
				gdsCoupon.DepartureDateTime = seg?.Dep?.AircraftScheduledDateTime.Value.ToUniversalTime();
				// The booking class is taken from the fare component that covers the segment, by
				// the segment's position in that component.
				gdsCoupon.BookingClass = GetBookingClassForSegment(fareComponent, seg?.PaxSegmentID ?? "");
				
				// The fare basis is looked up separately, restricted to the order matching the
				// PNR.
				gdsCoupon.FareBasis = seg == null
					                      ? null
					                      : GetFareBasisCodeForSegment(answer, seg.PaxSegmentID, pnr, passengerRef);
				gdsCoupon.CodedStatus = coupon.Status;
				gdsCoupon.StatusInfo = null; 
				// The raw status code is kept, and the decoded coupon status is derived from it.
				gdsCoupon.CouponStatus =
					GdsTicketCouponStatusEnumHelper.DecodeStatusAmadeusNdc(coupon.Status);
				
				if (seg != null && baggageBySegment.TryGetValue(seg.PaxSegmentID, out var baggageAllowances))
				{
					var checkedBaggage = GetCheckedBaggageAllowance(baggageAllowances);
					if (checkedBaggage != null)
					{
						// Baggage is attributed to the operating carrier, or to the marketing
						// carrier when no operating carrier is given.
						gdsCoupon.SetBaggage(checkedBaggage, seg.OperatingCarrierInfo?.CarrierDesigCode ?? seg.MarketingCarrierInfo?.CarrierDesigCode);
					}
				}
				
				result.Add(gdsCoupon);
			}

			return result.OrderBy(x => x.CouponNo).ToList();
		}


		/// <summary>
		/// Returns the first allowance with TypeCode Item0 as text. A piece count is preferred, so
		/// TotalQty 2 gives "2PC". Otherwise the first maximum weight is used with "KG" as the
		/// default unit, so 23 with no unit gives "23KG". If neither is present, the result is
		/// null.
		/// </summary>
		private static string GetCheckedBaggageAllowance(List<BaggageAllowanceType7> baggageAllowances)
		{
			var checkedBaggage = baggageAllowances.FirstOrDefault(x => x.TypeCode == BaggageTypeCodeType7.Item0);
			if (checkedBaggage == null)
				return null;

			var pieceQty = checkedBaggage.PieceAllowance?.Select(x => (int?)x.TotalQty).FirstOrDefault();
			if (pieceQty != null)
				return $"{pieceQty}PC";

			var weight = checkedBaggage.WeightAllowance?.FirstOrDefault(x => x.MaximumWeightMeasure != null);
			if (weight?.MaximumWeightMeasure == null)
				return null;

			var measure = weight.MaximumWeightMeasure;
			var unit = string.IsNullOrWhiteSpace(measure.UnitCode) ? "KG" : measure.UnitCode;
			return $"{measure.Value}{unit}";
		}
		
		
		/// <summary>
		/// The RBD field is a space-separated list aligned with SegmentRefs by position. For refs
		/// [S1, S2] and RBD "Y M", S2 gives "M". A single RBD applies to every segment. A segment
		/// beyond the list, or not in it, gives null.
		/// </summary>
		private static string GetBookingClassForSegment(
			FareComponentType1 fareComponent,
			string segmentId)
		{
			var segmentRefs = fareComponent?.SegmentRefs
			                               ?.Select(x => x?.Value)
			                               ?.Where(x => !string.IsNullOrWhiteSpace(x))
			                               ?.ToArray();

			var rbdList = fareComponent?.FareBasis?.RBD?
			                           .Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

			if (segmentRefs == null || rbdList == null || rbdList.Length == 0)
				return null;

			var index = Array.IndexOf(segmentRefs, segmentId);
			if (index < 0)
				return null;

			if (rbdList.Length == 1)
				return rbdList[0];

			return index < rbdList.Length ? rbdList[index] : null;
		}

		/// <summary>
		/// Same search as GetFareDetailForTicket: the first fare detail naming the passenger,
		/// across all orders. It feeds coupon fare components and journey selection.
		/// </summary>
		private static FareDetailType10 GetFareDetailForPassenger(AMA_TravelOrderViewRS answer, string passengerRef)
		{
			var responseBlock = (answer?.Items ?? Array.Empty<object>()).OfType<ResponseType3>().FirstOrDefault();
			if (responseBlock?.Order == null)
				return null;

			foreach (var orderBlock in responseBlock.Order)
			{
				if (orderBlock?.OrderItem == null)
					continue;

				foreach (var orderItem in orderBlock.OrderItem)
				{
					var fareDetails = orderItem.FareDetail;
					var fareDetail = fareDetails?.FirstOrDefault(x => x.PassengerRefs.Any(y => y.Value == passengerRef));
					if (fareDetail != null)
						return fareDetail;
				}
			}

			return null;
		}

		/// <summary>
		/// Collects every coupon of documents numbered ticketNo under doc-info entries for this
		/// passenger, in document order.
		/// </summary>
		private static CouponInfoType10[] GetAllCoupons(AMA_TravelOrderViewRS answer, string ticketNo, string passengerRef)
		{
			var responseBlock = (answer?.Items ?? Array.Empty<object>()).OfType<ResponseType3>().FirstOrDefault();
			var ticketDocInfos = (responseBlock?.TicketDocInfos ?? Array.Empty<ResponseTypeTicketDocInfo4>()).OfType<ResponseTypeTicketDocInfo4>();

			return ticketDocInfos
				   .Where(x => x.PassengerReference == passengerRef)
				   .SelectMany(x => x.TicketDocument ?? Array.Empty<TicketDocument1>())
				   .Where(x => x != null && x.TicketDocNbr == ticketNo)
				   .SelectMany(x => x.CouponInfo ?? Array.Empty<CouponInfoType10>())
				   .ToArray();
		}

		private static CouponInfoType10[] GetCoupons(AMA_TravelOrderViewRS answer, string ticketNo, string segmentId)
		{
			var responseBlock = (answer?.Items ?? Array.Empty<object>()).OfType<ResponseType3>().FirstOrDefault();
			var ticketDocInfos = (responseBlock?.TicketDocInfos ?? Array.Empty<ResponseTypeTicketDocInfo4>()).OfType<ResponseTypeTicketDocInfo4>();

			foreach (var ticketDocInfo in ticketDocInfos!)
			{
				if (ticketDocInfo.TicketDocument == null)
					continue;

				foreach (var tktDoc in ticketDocInfo.TicketDocument)
				{
					if (tktDoc?.CouponInfo != null && tktDoc.TicketDocNbr == ticketNo)
						return tktDoc.CouponInfo
						             .Where(x => x.CouponReference == segmentId)
						             .ToArray();
				}
			}

			return null;
		}

		/// <summary>
		/// Unlike the fare detail lookup, this one is restricted to the order whose booking
		/// reference matches the PNR. It returns the passenger's first fare component covering the segment.
		/// </summary>
		private static string GetFareBasisCodeForSegment(AMA_TravelOrderViewRS answer, string paxSegmentId, string pnr, string passengerRef)
		{
			// Takes the first order item in the PNR's order that has any fare detail naming the
			// passenger.
			var fareDetail = (answer?.Items?.OfType<ResponseType3>().FirstOrDefault())?
			                 .Order?.FirstOrDefault(x => x.BookingRef.Any(y => y.BookingID == pnr))?
			                 .OrderItem?.FirstOrDefault(x => x.FareDetail?.Any(y => y.PassengerRefs?.Any(z => z.Value == passengerRef) == true) == true)?
			                 .FareDetail;

			if (fareDetail == null)
				return null;

			foreach (var fareComponent in fareDetail)
			{
				if (fareComponent.FareComponent == null)
					continue;
				if (fareComponent.PassengerRefs?.Any(x => x.Value == passengerRef) != true)
					continue;

				foreach (var segmentData in fareComponent.FareComponent)
				{
					// The first fare component covering the segment decides the result. If its
					// fare basis lacks a code, null is returned without searching further.
					var fareBasis = segmentData.SegmentRefs?.Any(x => x.Value == paxSegmentId) == true
						                ? segmentData.FareBasis
						                : null;
					if (fareBasis == null)
						continue;

					return fareBasis.FareBasisCode?.Code;
				}
			}
			return null;
		}
		/// <summary>
		/// Returns journeys that contain at least one segment referenced by the passenger's fare
		/// components. A missing block at any step gives an empty list.
		/// </summary>
		private static List<PaxJourneyType7> GetJourneysForPassenger(AMA_TravelOrderViewRS answer, string passengerRef)
		{
			if (answer?.Items == null)
				return new List<PaxJourneyType7>();

			var responseBlock = answer.Items.OfType<ResponseType3>().FirstOrDefault();
			if (responseBlock?.Order == null || responseBlock.DataLists?.PaxJourneyList == null)
				return new List<PaxJourneyType7>();
			
			var passengerFareDetail = GetFareDetailForPassenger(answer, passengerRef);
			if (passengerFareDetail?.FareComponent == null)
				return new List<PaxJourneyType7>();

			var passengerSegmentIds = passengerFareDetail.FareComponent
			                            .Where(fc => fc?.SegmentRefs != null)
			                            .SelectMany(fc => fc.SegmentRefs)
			                            .Distinct()
			                            .ToHashSet();

			if (passengerSegmentIds.Count == 0)
				return new List<PaxJourneyType7>();

			return responseBlock.DataLists.PaxJourneyList
			                     .Where(j => j.PaxSegmentRefID != null &&
			                                 j.PaxSegmentRefID.Any(segId => passengerSegmentIds
				                                     .Any(x => x.Value == segId)))
			                     .ToList();
		}

		/// <summary>
		/// Maps each segment ID to the baggage allowances reachable from this passenger's services.
		/// The path runs from the service, through its service definition, to the baggage allowance
		/// IDs. A missing order, allowance list or definition list gives an empty map.
		/// </summary>
		private static Dictionary<string, List<BaggageAllowanceType7>> GetBaggageBySegment(AMA_TravelOrderViewRS answer, string passengerRef)
		{
			if (answer?.Items is null)
				return new Dictionary<string, List<BaggageAllowanceType7>>();

			var responseBlock = answer.Items.OfType<ResponseType3>().FirstOrDefault();
			if (responseBlock?.Order is null ||
				responseBlock?.DataLists?.BaggageAllowanceList is null ||
				responseBlock?.DataLists?.ServiceDefinitionList is null)
				return new Dictionary<string, List<BaggageAllowanceType7>>();

			var bagAllowanceIdsBySegment = new Dictionary<string, HashSet<string>>();

			foreach (var orderBlock in responseBlock.Order)
			{
				if (orderBlock?.OrderItem is null) continue;

				foreach (var orderItem in orderBlock.OrderItem)
				{
					if (orderItem?.Service is null) continue;

					foreach (var service in orderItem.Service)
					{
						// Services are matched to the passenger by exact PaxRefID equality.
						if (service?.PaxRefID != passengerRef)
							continue;

						var serviceAssociations = service.ServiceAssociations;
						if (serviceAssociations?.Item is null)
							continue;

						string segmentId = null;
						string serviceDefinitionId = null;

						// The association is either a bare segment ID, or a service-definition
						// reference that carries both a definition ID and a segment ID.
						switch (serviceAssociations.Item)
						{
							case string segRef:
								segmentId = segRef;
								break;

							case ServiceDefinitionRefType5 defRef:
								serviceDefinitionId = defRef.ServiceDefinitionRefID;
								segmentId = defRef.PaxSegmentRefID;
								break;
						}

						// A service with no definition of its own but a ServiceRefID takes its
						// segment from the referenced main service. This only applies when that
						// service is associated with a bare segment ID.
						if (string.IsNullOrEmpty(serviceDefinitionId) && !string.IsNullOrEmpty(service.ServiceRefID))
						{
							var mainService = orderItem.Service.FirstOrDefault(s => s.ServiceID == service.ServiceRefID);
							if (mainService?.ServiceAssociations?.Item is string segRef)
							{
								segmentId = segRef;
							}
						}

						if (string.IsNullOrEmpty(serviceDefinitionId))
						{
							if (serviceAssociations.Item is ServiceDefinitionRefType5 defRef)
								serviceDefinitionId = defRef.ServiceDefinitionRefID;
						}

						if (string.IsNullOrEmpty(segmentId) || string.IsNullOrEmpty(serviceDefinitionId))
							continue;

						var serviceDefinition = responseBlock.DataLists.ServiceDefinitionList
						                                    .FirstOrDefault(sd => sd.ServiceDefinitionID == serviceDefinitionId);

						var definitionAssociation = serviceDefinition?.ServiceDefinitionAssociation;
						if (definitionAssociation?.Items == null || definitionAssociation.ItemsElementName == null)
							continue;

						// Items and ItemsElementName are parallel arrays. Only entries tagged
						// BaggageAllowanceRefID with a non-empty string are collected.
						for (int i = 0; i < definitionAssociation.Items.Length; i++)
						{
							if (definitionAssociation.ItemsElementName[i] !=
							    ItemsChoiceType107.BaggageAllowanceRefID)
								continue;

							if (definitionAssociation.Items[i] is not string baggageAllowanceId ||
							    string.IsNullOrEmpty(baggageAllowanceId))
								continue;

							if (!bagAllowanceIdsBySegment.ContainsKey(segmentId))
								bagAllowanceIdsBySegment[segmentId] = new HashSet<string>();

							bagAllowanceIdsBySegment[segmentId].Add(baggageAllowanceId);
						}
					}
				}
			}

			// IDs with no matching allowance in BaggageAllowanceList yield an empty list for that
			// segment, not a missing key.
			var result = bagAllowanceIdsBySegment
				.ToDictionary(
					kvp => kvp.Key,
					kvp => responseBlock.DataLists.BaggageAllowanceList
					                       .Where(b => kvp.Value.Contains(b.BaggageAllowanceID))
					                       .ToList()
				);

			return result;
		}
		
		/// <summary>
		/// True when some NDC segment in the first response block has the same carrier, flight
		/// number, route and departure day as the given segment.
		/// </summary>
		public static bool IsNdcSegment(AMA_TravelOrderViewRS answer, GdsFlightSegment segment)
		{
			var ndcSegments = (answer?.Items?.OfType<ResponseType3>().FirstOrDefault()?.DataLists?.PaxSegmentList ?? Array.Empty<PaxSegmentType7>()).ToArray();
			var ndcSegmentId = GetNdcSegmentId(segment, ndcSegments);

			return ndcSegmentId != null;
		}

		/// <summary>
		/// True when the matched NDC segment has a coupon with status "O" or "A". Failing that, it
		/// is true when a service on that segment, or a service referring to one, has StatusCode
		/// "HK". An unmatched segment gives false.
		/// </summary>
		public static bool IsSegmentTicketable(AMA_TravelOrderViewRS answer, GdsFlightSegment segment)
		{
			var responseBlock = (answer?.Items ?? Array.Empty<object>()).OfType<ResponseType3>().FirstOrDefault();
			var ndcSegments = (responseBlock?.DataLists?.PaxSegmentList ?? Array.Empty<PaxSegmentType7>()).ToArray();
			var ndcSegmentId = GetNdcSegmentId(segment, ndcSegments);

			if (ndcSegmentId == null)
				return false;
			
			var ticketDocInfos = (responseBlock?.TicketDocInfos ?? Array.Empty<ResponseTypeTicketDocInfo4>()).OfType<ResponseTypeTicketDocInfo4>();
			foreach (var ticketDocInfo in ticketDocInfos)
			{
				if (ticketDocInfo.TicketDocument == null)
					continue;

				foreach (var tktDoc in ticketDocInfo.TicketDocument)
				{
					if (tktDoc?.CouponInfo == null) continue;

					foreach (var coupon in tktDoc.CouponInfo)
					{
						// Coupons of every ticket and passenger are checked; the first usable one
						// decides.
						if (coupon?.CouponReference != ndcSegmentId)
							continue;

						var isUsable = coupon.Status switch
						               {
							               "O" => true,
							               "A" => true,
							               _ => false
						               };

						if (isUsable)
							return true;
					}
				}
			}


			if (responseBlock?.Order == null)
				return false;

			foreach (var orderBlock in responseBlock.Order)
			{
				if (orderBlock?.OrderItem == null)
					continue;

				foreach (var orderItem in orderBlock.OrderItem)
				{
					if (orderItem?.Service == null)
						continue;
 
					// Only services associated directly with the segment ID as a string are
					// considered here.
					var segServices = orderItem.Service
											.Where(x =>       (x?.ServiceAssociations?.Item as string) == ndcSegmentId)
											.ToList();

					if (segServices.Count == 0)
						continue;

					foreach (var segService in segServices)
					{
						if (segService.StatusCode == "HK")
							return true;

						// Related services are those whose ServiceRefID points at the segment's
						// service. Any one of them with "HK" is enough.
						var relatedServices = orderItem.Service
						                               .Where(x => x?.ServiceRefID == segService.ServiceID);

						if (relatedServices.Any(rel => rel.StatusCode == "HK"))
							return true;
					}
				}
			}
			
			return false;
		}
    

		/// <summary>
		/// Returns the PaxSegmentID of the first NDC segment whose key equals the segment's key, or
		/// null when none matches.
		/// </summary>
		private static string GetNdcSegmentId(GdsFlightSegment s, PaxSegmentType7[] ndcSegments)
		{
			var key = BuildKey(s.MarketingCarrierCode, s.FlightNumber, s.DepartureCode, s.ArrivalCode, s.DepartureDateTime);

			foreach (var nd in ndcSegments)
			{
				var ndcKey = BuildKey(
					nd.MarketingCarrierInfo?.CarrierDesigCode,
					nd.MarketingCarrierInfo?.MarketingCarrierFlightNumberText,
					nd.Dep?.IATA_LocationCode,
					nd.Arrival?.IATA_LocationCode,
					nd.Dep?.AircraftScheduledDateTime.Value
				);

				if (ndcKey == key)
				{
					return nd.PaxSegmentID;
				}
			}

			return null;
		}

		/// <summary>
		/// The key joins trimmed carrier, flight number, origin, destination and departure day
		/// (yyyyMMdd) with "|". Null parts become empty. Times of day are ignored, and flight
		/// numbers are compared as text, so "123" and "0123" differ.
		/// </summary>
		private static string BuildKey(string carrier, string flightNumber, string origin, string destination, DateTime? departureDate) =>
			string.Join("|", carrier?.Trim(), flightNumber?.Trim(), origin?.Trim(), destination?.Trim(), departureDate?.Date.ToString("yyyyMMdd"));
	}
}
