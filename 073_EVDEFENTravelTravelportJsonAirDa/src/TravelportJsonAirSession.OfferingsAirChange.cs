/*
 * Turns a flight-change offerings response into one shopping result holding one route with one
 * offer per modify offering. The response must carry a catalog identifier, at least one modify
 * offering and a reference list, or an exception is thrown. Reference lists are read once and each
 * segment looks up its flight and brand in them by id. For each offering, price breakdowns become
 * offer items, and each air product's flight segments become result segments with fare basis,
 * cabin, brand and baggage data. Every offering has to produce the same origin-destination header,
 * since the result holds a single route.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using MoreLinq;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient.Models;
using Product = FenvaTo.RestClient.Models.Product;
using FareTypeEnum = FenvaTo.RestClient.Models.FareTypeEnum;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession : API.Internal.GdsSessionOptimization
{
	#region Process Offering

	/// <summary>
	/// Static and stateless: the whole response is validated and mapped in one pass, and any
	/// missing required part stops the mapping with an ApplicationException rather than returning a
	/// partial result.
	/// </summary>
	public static NdcAirShoppingResult ProcessOfferingsAirChangeRS(
		CatalogOfferingsAirChangeResponseWrapper changeOfferings)
	{
		// Null checks run from the wrapper inward, so a null wrapper, body, catalog or reference
		// list each ends in an exception before any mapping starts.
		var changeOfferingsRoot = changeOfferings?.CatalogOfferingsAirChangeResponse;
		if (changeOfferingsRoot == null) throw new ApplicationException();

		var changeOfferingsData = changeOfferingsRoot.CatalogOfferings;
		if (changeOfferingsData == null) throw new ApplicationException();

		// Only modify offerings are kept, and a list that is null or left empty after this filter
		// counts as "No offers found".
		var multiModifyOfferings = changeOfferingsData.CatalogOffering?.OfType<CatalogOfferingModify>().ToList();
		if (!(multiModifyOfferings?.Count > 0)) throw new ApplicationException("No offers found");

		var referenceListArray = changeOfferingsRoot.ReferenceList;
		if (referenceListArray == null) throw new ApplicationException();
		
		// SingleOrDefault throws if the reference list holds two lists of the same kind; a missing
		// list becomes an empty collection, so later id lookups find nothing instead of failing on
		// null.
		var brands = referenceListArray
			.OfType<ReferenceListBrand>().SingleOrDefault()?.Brand ?? new List<Brand>();

		var flights = referenceListArray
			.OfType<ReferenceListFlight>().SingleOrDefault()?.Flight ?? new List<Flight>();

		var products = referenceListArray
			.OfType<ReferenceListProduct>().SingleOrDefault()?.Product ?? new List<FenvaTo.RestClient.Models.Product>();

		var commonTnC = referenceListArray
				.OfType<ReferenceListTermsAndConditions>().SingleOrDefault()
				?.TermsAndConditions?.OfType<TermsAndConditionsAir>().ToArray() 
			??  Array.Empty<TermsAndConditionsAir>();

		// This identifier becomes the ResponseID of the result.
		var catalogOfferingsID = changeOfferingsData.Identifier?.Value;
		if (string.IsNullOrEmpty(catalogOfferingsID)) throw new ApplicationException("NO CatalogProductOfferings/Identifier found");

		var offers = new List<NdcAirShoppingResult.Offer>();
		List<string> originDestinationHeaders = new();

		// Offer items, segments and route codes start empty for each offering, and all of them are
		// required to be present.
		foreach (var multiModifyOffering in multiModifyOfferings)
		{
			var owner = multiModifyOffering?.Identifier?.Authority ?? throw new ApplicationException();
			var offerID = multiModifyOffering?.Identifier?.Value ?? throw new ApplicationException();
			// Every offer item gets this same placeholder ID, so items are told apart only by
			// passenger type.
			var commonItemId = "N/A";
			
			var multiModifyOfferingPrice = multiModifyOffering!.Price;
			if (multiModifyOfferingPrice == null) throw new ApplicationException($"No Price within Offer {multiModifyOffering.Id}");
			var offerTotalPrice = new MoneyValue(
				(decimal)multiModifyOfferingPrice.TotalPrice.Value, 
				multiModifyOfferingPrice.CurrencyCode.Value);

			// A price breakdown list that is empty rather than null is accepted and gives an offer
			// with no items.
			var priceBreakDowns = multiModifyOfferingPrice
				.PriceBreakdown?.OfType<PriceBreakdownAir>().ToArray();
			if (priceBreakDowns == null) throw new ApplicationException(
				$"No PriceBreakdown for CombinabilityCode {multiModifyOffering.Id}");

			var offerItems = new List<NdcOfferItem>();
			foreach (var priceBreakDown in priceBreakDowns)
			{
				// Each breakdown becomes one mandatory item; a missing passenger type becomes
				// "---" and a missing quantity becomes 0.
				var total = priceBreakDown.Amount?.GetTotal()
				            ?? throw new ApplicationException("No Amount in PriceBreakdownAir");
				offerItems.Add(new NdcOfferItem()
				{
					OfferItemID = commonItemId,
					PaxType = priceBreakDown?.RequestedPassengerType ?? "---",
					PaxCount = priceBreakDown?.Quantity ?? 0, 
					Mandatory = true, 
					Total = total
				});
			}

			var offerSegments = new List<NdcAirShoppingResult.Offer.Segment>();
			var offerSegmentCodes = new List<string>();
			// Product options are flattened into their air products, and a null option list or
			// product list counts as empty.
			foreach (var product in multiModifyOffering?.ProductOptions
				         ?.SelectMany(po => po.Product?.OfType<ProductAir>() 
					                            ?? Array.Empty<ProductAir>()) 
			         ?? Array.Empty<ProductAir>())
			{
				var productSegments = new List<NdcAirShoppingResult.Offer.Segment>();
				var productAir = product;
				var passengerFlights = productAir.PassengerFlight 
				                       ?? throw new ApplicationException($"No PassengerFlight within Product {productAir.Id} in Offer {multiModifyOffering.Id}");
				var flightSegments = productAir.FlightSegment 
				                        ?? throw new ApplicationException($"No FlightSegment within Product {productAir.Id} in Offer {multiModifyOffering!.Id}");
				// Each flight segment is matched to the shared flight list by its flight
				// reference, and an unknown reference throws.
				foreach (var ProductFlightSegment in flightSegments)
				{
					var flight = flights.FirstOrDefault(f => f.Id == ProductFlightSegment.Flight.FlightRef)
					             ?? throw new ApplicationException(
						             $"No FlightSegment with Id {ProductFlightSegment.Flight.FlightRef} found" +
						             $" for Product {productAir.Id} in Offer {multiModifyOffering.Id}");
					
					//From PassengerFlight.FlightProduct we get: FareBasisCode and TicketDesignator and Seq
					var segmentSeqNumber = ProductFlightSegment?.Sequence;																			

					// Fare Basis List
					var fareBasis = passengerFlights.Select(f => new NdcAirShoppingResult.Offer.Segment.FareBasis
					{
						  PaxType = f.PassengerTypeCode
						 ,Code = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).FareBasisCode
						 ,AirShoppingPriceType = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).FareType switch
						 {
							 FareTypeEnum.Published => AirShoppingPriceType.Published,
							 FareTypeEnum.GdsIndustry 
								 or FareTypeEnum.Private => AirShoppingPriceType.Private,
							 FareTypeEnum.Net => AirShoppingPriceType.Net,
						 }
						 ,TicketDesignator = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).TicketDesignator 
					}).ToArray();

					// Classes of service come from every flight product of every passenger, not
					// only this segment's, so all segments of a product get the same string, e.g.
					// "V, K".
					var boardingClass = string.Join(", ", passengerFlights
						.SelectMany(f => f.FlightProduct.Select(fp => fp.ClassOfService)).Distinct());
					
					// Across all passenger types, the flight products for this segment must agree
					// on one cabin, or Single throws.
					var cabinClass = passengerFlights.SelectMany(f =>
						f.FlightProduct?.Where(fp => fp.SegmentSequence?.Contains(segmentSeqNumber) == true)
							.Select(fp => fp.Cabin)
						?? throw new ApplicationException("No FlightProduct")).Distinct().Single();

					// AllClasses maps to Premium, and any other cabin value gives "N/A".
					var cabinClassSerial = cabinClass switch
					{
						CabinAirEnum.PremiumEconomy => AirShoppingCabinClassOption.PremiumEconomy.ToString(),
						CabinAirEnum.Business => AirShoppingCabinClassOption.Business.ToString(),
						CabinAirEnum.First => AirShoppingCabinClassOption.First.ToString(),
						CabinAirEnum.AllClasses => AirShoppingCabinClassOption.Premium.ToString(),
						CabinAirEnum.Economy => AirShoppingCabinClassOption.Economy.ToString(),
						_ => "N/A",
					};

					// All flight products of the product must share one brand reference, or Single
					// throws; a product with no brand gives a null reference.
					var brandRef = passengerFlights is null  
						? null
						: passengerFlights.SelectMany(f =>
								f.FlightProduct?.Select(fp => fp.Brand?.BrandRef) ?? Array.Empty<string>()
							).Distinct().Single();

					// When the brand is not in the reference list this stays null, and the segment
					// falls back to the raw reference for its code and "N/A" for its name.
					var tpSegmentBrand = brands.SingleOrDefault(b => b.Id == brandRef);

					// Get TnC baggages
					var tpSegmentBaggageAllowance = 
						(multiModifyOffering.TermsAndConditions as TermsAndConditionsAirChange)?.BaggageAllowance
							?.Where(ba => ba.SegmentSequenceList?.Contains(segmentSeqNumber) == true)
							.ToArray();
					
					// All pax types
					var paxTypeListing = tpSegmentBaggageAllowance?.SelectMany(ba => ba.PassengerTypeCodes ?? new List<string>()).Distinct().Order()
						.ToArray();
					
					// A list of "PaxType + BaggageAllowance[]" (tuple)
					var baggageSets = paxTypeListing?.Select(p => new
						{
							PaxType = p, 
							BAs = tpSegmentBaggageAllowance?.Where(ba => ba.PassengerTypeCodes?.Contains(p) == true).ToArray()
						})
						.ToArray();
					
					// _o1/2/3s are for the WeightIndex of the base array of BAs
					var weightIndexedBaggageSets = baggageSets?.Select(bs => new
					{
						  PaxType     = bs.PaxType
						, _o1         = bs.BAs?.Where(ba => ba.BaggageType == BaggageTypeEnum.FirstCheckedBag).ToArray() // the FenvaTo model gives bags by order, not by weight index
						, _o2         = bs.BAs?.Where(ba => ba.BaggageType == BaggageTypeEnum.SecondCheckedBag).ToArray()
						, _o3         = Array.Empty<FenvaTo.RestClient.Models.BaggageAllowance>()
						, CarryOnBAs  = bs.BAs?.Where(ba => ba.BaggageType == BaggageTypeEnum.CarryOn).ToArray()
					}).ToArray();

					// Free pieces are summed per bag kind. For example, ADT with one piece in a
					// first-checked allowance, one in a second-checked allowance and one carry-on
					// gives Checked1 = 1, Checked2 = 1, CarryOn = 1. Checked3 is always 0 because
					// its source array is empty.
					var ndcLikePaxBaggageDesignators = weightIndexedBaggageSets?.Select(ws => new
					{
						  PaxType     = ws.PaxType
						, CarryOn     = ws.CarryOnBAs?.Sum(ba => ba.FreePieces())
						, Checked1    = ws._o1?.Sum(ba => ba.FreePieces()) ?? 0
						, Checked2    = ws._o2?.Sum(ba => ba.FreePieces()) ?? 0
						, Checked3    = ws._o3?.Sum(ba => ba.FreePieces()) ?? 0
					}).ToArray();
					
					// ..."NDC-like" designations
					var baggageAll = ndcLikePaxBaggageDesignators?.Select(a => new NdcAirShoppingResult.Offer.Segment.BaggageAll
					{
						   PaxType  = a.PaxType
						,  CarryOn  = a.CarryOn
						,  Checked  = (a.Checked1 + a.Checked2 + a.Checked3)
					}).ToArray() ?? Array.Empty<NdcAirShoppingResult.Offer.Segment.BaggageAll>();

					// The checked-only list mirrors baggageAll and drops the carry-on count.
					var baggageChecked = baggageAll.Select(a => new NdcAirShoppingResult.Offer.Segment.BaggageChecked()
					{
						  PaxType = a.PaxType
						, Checked = a.Checked
					}).ToArray();

					// A missing departure or arrival date becomes DateOnly's default, 0001-01-01
					// at midnight, and missing codes and times become "---".
					var igdsSegment = new NdcAirShoppingResult.Offer.Segment()
					{
						 DepartureCode = flight.Departure?.Location ?? "---"
						,DepartureDate = ((DateOnly?)flight.Departure?.Date ?? default).ToDateTime(TimeOnly.MinValue)
						,DepartureTime = flight.Departure?.Time ?? "---"
						,ArrivalCode = flight.Arrival?.Location ?? "---"
						,ArrivalDate = ((DateOnly?)flight.Arrival?.Date ?? default).ToDateTime(TimeOnly.MinValue)
						,ArrivalTime = flight.Arrival?.Time ?? "---"

						,Carrier = flight.Carrier
						,FlightNumber = flight.Number
						,AircraftCode = flight.Equipment
						
						,BoardingClass = boardingClass
						,CabinType = cabinClassSerial
						
						,FareBasises = fareBasis

						,BrandCode = tpSegmentBrand?.Code ?? brandRef ?? "N/A"
						,BrandName = tpSegmentBrand?.Name ?? "N/A"
						
						,BaggageAllowancesChecked = baggageChecked
						,BaggageAllowancesAll = baggageAll
					};
					// A segment goes into both lists: the product list feeds the route code below,
					// and the offer list becomes the offer's segments.
					productSegments.Add(igdsSegment);
					offerSegments.Add(igdsSegment);
				}
				// A product's route runs from its first departure to its last arrival, e.g.
				// LHR-FRA then FRA-JFK gives "LHR-JFK"; a product with no flight segments makes
				// First throw.
				var productOriginDestination = $"{productSegments.First().DepartureCode}-{productSegments.Last().ArrivalCode}";
				offerSegmentCodes.Add(productOriginDestination);
			}
			// Product routes are joined in order, e.g. "LHR-JFK, JFK-LHR" for an outbound and a
			// return product.
			var originDestinationHeader = string.Join(", ", offerSegmentCodes);
			originDestinationHeaders.Add(originDestinationHeader);
			var offer = new NdcAirShoppingResult.Offer()
			{
				Owner = owner
				,TotalPrice = offerTotalPrice
				,OfferID = offerID
				,OfferItems = offerItems.ToArray()
				,Segments = offerSegments.ToArray()
			};
			offers.Add(offer);
		}
		
		// The distinct owners are joined with "|", e.g. "X|Y" when offers come from two
		// authorities.
		var owners = offers.Select(o => o.Owner).Distinct().ToArray();
		var ownersString = string.Join("|", owners);
		
		// Single throws unless every offer produced the same route header, because the result
		// holds just one origin-destination.
		var originDestination = new NdcAirShoppingResult.OriginDestination()
		{
			ComposedHeader = string.Join(", ", new[]{originDestinationHeaders.Distinct().Single()}),
			Offers = offers.ToArray()
		};

		var tpResult = new NdcAirShoppingResult()
		{
			ResponseID = catalogOfferingsID, //Actually this is the query/correlation ID that is returned in the CatalogOfferings response
			Owner = ownersString,
			OriginDestinations = new []{originDestination},
		};

		// Reading this path requires at least one offer with at least one segment, or the indexing
		// throws before the result is returned.
		var firstSegmentByPaxTypeDetails = tpResult.OriginDestinations[0].Offers[0].Segments[0].ByPaxTypeDetails;    
		
		return tpResult;
	}

	#endregion

}
