/*
 * Turns Amadeus offer-price replies into the shared NDC upsell result and runs an air-shopping
 * search through the Master Pricer function. ProcessOfferPriceUpsellRs and ConvertMoney are static
 * mappers with no session state. FareMasterPricerTravelBoardSearch calls the search function bound
 * to this session, throws when it gets no reply, and hands the reply to ProcessAirShoppingRS1 for
 * conversion.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Channels;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using static EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcOfferPriceUpsellResult;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Amadeus.ProfileManagement.Amadeus;
using static EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function.Fare_MasterPricerTravelBoardSearchFunction;
using static EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function.Travel_OrderRetrieveFunction;
using SoapWebServices.Telvonia.Ndc;
using Amadeus.ProfileManagement.BTP;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
	public partial class AmadeusSession
	{
		/// <summary>
		/// Only the first ResponseType item in the reply is used. A null reply, null Items or no
		/// ResponseType yields null. A response without a priced offer yields a result whose Offers
		/// is empty, so callers can tell a missing reply from an empty one.
		/// </summary>
		static NdcOfferPriceUpsellResult ProcessOfferPriceUpsellRs(webservices.amadeus.AMA_TravelOfferPriceRS reply)
		{
			if (reply is null || reply.Items is null)
				return null;

			var response = reply.Items.OfType<webservices.amadeus.ResponseType>().FirstOrDefault();
			if (response is null)
				return null;

			NdcOfferPriceUpsellResult result = new NdcOfferPriceUpsellResult()
			{
				ResponseID = response.ShoppingResponse?.ShoppingResponseID,
			};

			var amaOffer = response.PricedOffer?.Offer;
			if (amaOffer is null)
			{
				result.Offers = [];
				return result;
			}

			// Builds the single offer the reply carries. Each origin-destination becomes a header
			// such as "AAA-BBB", joined from its origin and destination codes.
			NdcOfferPriceUpsellResult.Offer ndOffer = new NdcOfferPriceUpsellResult.Offer()
			{
				OfferID = amaOffer.OfferID,
				Owner = amaOffer.OwnerCode,
				TotalPrice = ConvertMoney(amaOffer.TotalPrice?.TotalAmount)!,
				OriginDestinations = response.DataLists?.OriginDestList?.Select(od =>
					new NdcOfferPriceUpsellResult.OriginDestination()
					{
						ComposedHeader = od.OriginCode + "-" + od.DestCode,
					}
				).ToArray(),
				OfferItems = amaOffer.OfferItem?.Select(oi =>
				{
					// Passenger data comes from the item's first service only. PaxCount is the
					// length of its PaxRefID array, or 0 when that array is absent. PaxType is the
					// PTC of the PaxList passenger whose PaxID equals the first of those
					// references.
					var item = new NdcOfferItem()
					{
						OfferItemID = oi.OfferItemID,
						Total = ConvertMoney(oi.Price?.TotalAmount)!,
						PaxCount = oi.Service.FirstOrDefault()?.PaxRefID?.Length ?? 0,
						PaxRefs = oi.Service.FirstOrDefault()?.PaxRefID,
						PaxType = response.DataLists?.PaxList?.FirstOrDefault(x => x.PaxID == oi.Service.FirstOrDefault()?.PaxRefID?.FirstOrDefault())?.PTC
					};
					return item;
				}).ToArray()!
			};

			result.Offers = [ndOffer];
			return result;
		}

		/// <summary>
		/// The attribute tells nullable analysis that a non-null amount gives a non-null
		/// MoneyValue; a null amount maps to null.
		/// </summary>
		[return: NotNullIfNotNull(nameof(totalAmount))]
		private static MoneyValue? ConvertMoney(webservices.amadeus.AmountType2? totalAmount)
		{
			if (totalAmount is null)
				return null;
			return new MoneyValue(totalAmount.Value, totalAmount.CurCode);
		}

		public async Task<EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult> FareMasterPricerTravelBoardSearch(DataContext context,
		FlightDescriptor[] flights,
		GdsPassenger[] gdsPaxes,
		bool isUpsell,
		bool isDirectFlight,
		string[] carriers,
			CancellationToken ct,
			AirShoppingSortingOption sorting = AirShoppingSortingOption.Undefined,
			AirShoppingBestPricingOption bestPricing = AirShoppingBestPricingOption.CombinationalBestPricing,
			AirShoppingCabinClassOption cabinClass = AirShoppingCabinClassOption.Undefined,
			AirShoppingBaggageOption baggage = AirShoppingBaggageOption.Any,
			AirShoppingPriceType priceType = AirShoppingPriceType.Undefined)
		{
			Log.Debug(
					"\n\nNdcAirShoppingAsync invoked with:\n\n" +
					"Flights={@Flights},\n\n" +
					"Passengers={@Paxes},\n\n" +
					"SortBy={SortBy}, BestPricing={bestPricing}, CabinClass={cabinClass}, Baggage={baggage}, PriceType={priceType}, CarrierCodes={@carrierCodes}\n",
					flights, gdsPaxes);


					// The search call is synchronous and returns the raw reply. A null reply is
					// reported using the session's LastAnalyzedError message.
					Fare_MasterPricerTravelBoardSearchFunction func = new(this);
					webservices.amadeus.Fare_MasterPricerTravelBoardSearchReply? reply = func.Call(context, flights, gdsPaxes, isUpsell, isDirectFlight, ct);
					if (reply is null)
						throw new ApplicationExceptionMultiline("NdcAirShoppingAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

					// Conversion into NdcAirShoppingResult happens in ProcessAirShoppingRS1, which
					// is awaited with the same cancellation token.
					var result = await ProcessAirShoppingRS1(reply, ct);

					return result;
		}
	}
}
