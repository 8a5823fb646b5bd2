/*
 * Two NDC order steps run through Travelport air workbench calls on this session, and each throws
 * ApplicationExceptionMultiline carrying LastAnalyzedError when a workbench call returns null. The
 * reshop method loads the synchronized booking for the PNR and reprices the given offer on an
 * already open workbench. It then builds a result that pairs the booking's current flights and
 * fare totals with the new itinerary and offer totals. The services method opens a workbench for
 * an order and runs an ancillary search against it. It hands the answer to ProcessServiceListRS,
 * so the search needs the workbench id taken from the open step.
 */
using Serilog;

using System;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

using LoggedHttp;
using BelbeRix;

using MoreLinq;
using MoreLinq.Extensions;
using BrivoLio;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.Kiota.Abstractions;
using Microsoft.Extensions.Options;
using EVDEFEN.API.Internal;
using ProtoBuf.Grpc.Configuration;
using VCard;
using TravelportJsonAirKT;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;


using EVDEFEN.Web;
using EVDEFEN.Processor;

using EVDEFEN.Travel.Telvonia.DataFabric;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function.AirWorkbenchSearchAncillaryFunction;

using EVDEFEN.Travel.DataFabric.Ndc;
using static System.Runtime.CompilerServices.RuntimeHelpers;

using ApplicationException = System.ApplicationException;

using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Helpers;

using TravelPort.Api.V2.Enums;
using FenvaTo.RestClient.Models;
using TravelPort;
using FenvaTo.RestClient.Client;
using FluentAssertions.Collections;
using SearchOpt = FenvaTo.RestClient.Models.SearchOpt;
using System.Runtime.ConstrainedExecution;
using SearchScope = TravelPort.Api.V2.Enums.SearchScope;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
	public partial class TravelportJsonAirSession : GdsSessionOptimization
	{
		/// <summary>
		/// Needs a workbench that is already open. The result's ReShopResponseID echoes workbenchId
		/// unchanged. OrderID comes from the booking, not from the caller.
		/// </summary>
		public async Task<NdcReShopOrderResult> NdcOrderReshopFlightSpecificAsync(
			DataContext context,
			string workbenchId,
			string owner, // owner PCC
			string offerId,
			string pnr,
			FlightDescriptor[] flights,
			(int paxIndex, string orderOwner, string flightCode, string fareBasis)[] fareBasises,
			CancellationToken ct)
		{
			Log.Debug("""


				NdcOrderReshopFlightSpecificAsync invoked with:

				pnr={Pnr}

				flights={@Flights},

				fareBasises={@FareBasises},

				""",
				pnr,
				flights,
				fareBasises
			);

			// Created before CacheUse and BackendHints are changed below. Disposed when the method
			// leaves, whether by return or by exception.
			using var contextSave = new DataContextSave(context);

			// Refresh and sessionless are set before GetBookingAsync so the booking lookup runs
			// with these hints.
			context.CacheUse = CacheUseHint.Refresh;
			context.BackendHints = BackendHintEnum.sessionless;

			var booking = await GdsBooking.GetBookingAsync(
				context,
				GDSType,
				pnr,
				null, false, ct,
				CurrentPCC
			);

			// The property pattern also matches a null booking, so a missing booking and an
			// unsynchronized one both throw here.
			if (booking is not { SyncState: SyncStateEnum.Synchronized })
				throw new ApplicationException($"NdcOrderReshopFlightSpecificAsync GdsBooking(s) not found for " +
					$"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");

			// The booking's NdcOrderId becomes OrderID in the result, so a blank value stops the
			// method before any workbench call.
			var waitsFor = booking.NdcOrderId;
			if (String.IsNullOrWhiteSpace(waitsFor))
				throw new Exception();

			var gdsPaxes = await booking.GetPassengersAsync(context, ct: ct);

			var pqs = booking.GetLastPQs(context);

			var oldFlights = booking.GetRealFlightSegments(context);

			var priceType = AirShoppingPriceType.Public;

			var targetPCCs = !string.IsNullOrWhiteSpace(booking?.NdcOrderOwner)
				? new[] { booking.NdcOrderOwner!.Left(2) }
				: null;

			var now = UnitTestHelpers.UtcNow;

			var openAirWorkbenchRepriceOfferChangeFunction = new AirWorkbenchRepriceOfferChangeFunction(this);
			// The reprice call uses workbenchId, owner and offerId exactly as passed. The booking
			// data only feeds the comparison built afterwards.
			var ndcAcceptReshopFunctionResult = await openAirWorkbenchRepriceOfferChangeFunction.AirWorkbenchRepriceOfferChangeAsync(context, workbenchId, owner, offerId, ct: ct);
			if (ndcAcceptReshopFunctionResult == null)
			{
				throw new ApplicationExceptionMultiline($"AirWorkbenchRepriceOfferChangeAsync cannot create Flight-specific RePrice request, Error: {Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");
			}

			var priceOffers = Array.Empty<GdsEvaluation>();
			// Picks the first evaluation whose PaxType is "ADT" and otherwise the first of any
			// type. With none at all, fsds falls back to an empty array and no segments are built.
			var priceOffer = priceOffers.FirstOrDefault(v => v.PaxType == "ADT") ?? priceOffers.FirstOrDefault();
			var fsds = priceOffer?.FlightSegmentValuedDescriptors ?? Array.Empty<FlightSegmentValuedDescriptor>();
			var segments = new List<NdcAirShoppingResult.Offer.Segment>();
			foreach (var fsd in fsds)
			{
				var segment = new NdcAirShoppingResult.Offer.Segment
				{
					DepartureCode = fsd.DepartureCode,
					DepartureDate = fsd.DepartureDate,
					DepartureTime = fsd.DepartureDateTime.TimeOfDay.ToString(),
					ArrivalCode = fsd.ArrivalCode,
					FlightNumber = fsd.FlightNumber,
					Carrier = fsd.CarrierCode,
					CabinType = fsd.Cabin.ToString(),
					BoardingClass = fsd.ReservationClassCode,
					BrandCode = fsd.BrandCode,
					BrandName = "Name for " + fsd.BrandCode
				};
				List<NdcAirShoppingResult.Offer.Segment.FareBasis> fare_basises = [];
				List<NdcAirShoppingResult.Offer.Segment.BaggageAll> baggage_all = [];

				foreach (var pq in priceOffers)
				{
					// Matches a price quote's segment to the current segment by reservation class
					// code only. When several segments share that class, the first one listed
					// wins.
					var fsv = pq.FlightSegmentValuedDescriptors.FirstOrDefault(v => v.ReservationClassCode == fsd.ReservationClassCode);
					if (fsv != null)
					{
						// Splits the fare basis on "/": "Y26/CH" gives Code "Y26" and
						// TicketDesignator "CH". A value with no slash puts the whole string in
						// both fields.
						var fare_comps = fsv.FareBasis.Split("/");
						fare_basises.Add(new NdcAirShoppingResult.Offer.Segment.FareBasis
						{
							PaxType = pq.PaxType,
							Code = fare_comps.FirstOrDefault(),
							TicketDesignator = fare_comps.LastOrDefault(),
							AirShoppingPriceType = AirShoppingPriceType.Public
						});

						baggage_all.Add(new NdcAirShoppingResult.Offer.Segment.BaggageAll
						{
							Checked = fsv.Baggage.Number,
							PaxType = pq.PaxType
						});
					}
				}

				segment.FareBasises = fare_basises.ToArray();
				segment.BaggageAllowancesAll = baggage_all.ToArray();

				segments.Add(segment);
			}

			// Each quote's amounts are weighted by its passenger count: a BaseFare of 100 with
			// PaxCount 2 adds 200. Current totals come from the booking's last price quotes and
			// offer totals from priceOffers.
			var currentBaseFareTotal = MoneyValueHelper.Sum(pqs, pq => pq.BaseFare * pq.PaxCount);
			var currentEquivFareTotal = MoneyValueHelper.Sum(pqs, pq => pq.EquivFare * pq.PaxCount);
			var currentTaxesTotal = MoneyValueHelper.Sum(pqs, pq => pq.Tax * pq.PaxCount);
			// The grand total is the equivalent fare plus taxes; the base fare total is not part
			// of it.
			var currentGrandTotal = currentEquivFareTotal + currentTaxesTotal;
			var offerBaseFareTotal = MoneyValueHelper.Sum(priceOffers, pq => pq.BaseFare * pq.PaxCount);
			var offerEquivFareTotal = MoneyValueHelper.Sum(priceOffers, pq => pq.EquivFare * pq.PaxCount);
			var offerTaxesTotal = MoneyValueHelper.Sum(priceOffers, pq => pq.Tax * pq.PaxCount);
			var offerGrandTotal = offerEquivFareTotal + offerTaxesTotal;

			// OwnerID and OfferID both come from the first OfferID entry of the reprice answer, as
			// its Authority and its Value. Each falls back to "N/A" when any link in that chain is
			// null.
			var result = new NdcReShopOrderResult
			{
				OrderID = waitsFor,
				OwnerID = ndcAcceptReshopFunctionResult.Answer?.OfferListResponse?.OfferID?.FirstOrDefault()?.Identifier?.Authority ?? "N/A",
				ReShopResponseID = workbenchId,
				OfferID = ndcAcceptReshopFunctionResult.Answer?.OfferListResponse?.OfferID?.FirstOrDefault()?.Identifier?.Value ?? "N/A",
				ReshopItems = [],
				OldItenerary = oldFlights,
				NewItenarary = segments.ToArray(),
				CurrentBaseFareTotal = currentBaseFareTotal,
				CurrentEquivFareTotal = currentEquivFareTotal,
				CurrentTaxesTotal = currentTaxesTotal,
				CurrentGrandTotal = currentGrandTotal,
				OfferBaseFareTotal = offerBaseFareTotal,
				OfferEquivFareTotal = offerEquivFareTotal,
				OfferTaxesTotal = offerTaxesTotal,
				OfferGrandTotal = offerGrandTotal,
			};
			return result;
		}

		public async Task<NdcServiceListResult> NdcGetServicesListAsync(
			DataContext context,
			string orderID,
			string pnr,
			string? orderOwner,
			GdsPassenger[] gdsPaxes,
			CancellationToken ct,
			string cardId = "")
		{
			// The workbench is opened with orderID. The pnr, gdsPaxes and cardId parameters are
			// not passed to any call here.
			var openAirWorkbenchOpenFunction = new AirWorkbenchOpenFunction(this);

			var airWorkbenchOpenFunctionResult = await openAirWorkbenchOpenFunction.AirWorkbenchOpenAsync(context, orderID, ct).ConfigureAwait(false);
			if (airWorkbenchOpenFunctionResult == null)
			{
				throw new ApplicationExceptionMultiline($"NdcGetServicesListAsync cannot create ANcillary request, Error: {Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");
			}

			// A null status, such as a missing answer or reservation response, is let through.
			// Only a present status other than Success throws.
			ResultStatusEnum? success = airWorkbenchOpenFunctionResult.Answer?.ReservationResponse?.Result?.Status;


			if (success != null && success != ResultStatusEnum.Success)
			{
				throw new ApplicationExceptionMultiline($"NdcGetServicesListAsync cannot open order, Error Error: {Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");
			}
			// The ancillary search runs against the reservation identifier returned by the open
			// call. That identifier is then reused as the result's OfferID.
			string? workBenchId = airWorkbenchOpenFunctionResult.Answer?.ReservationResponse?.Reservation?.Identifier?.Value;
			var openAirWorkbenchSearchAncillaryFunction = new AirWorkbenchSearchAncillaryFunction(this);
			// When orderOwner is null, the session's CurrentPCC is passed as the owner.
			var airWorkbenchSearchAncillaryFunctionResult = await openAirWorkbenchSearchAncillaryFunction.AirWorkbenchSearchAncillaryAsync(context, workbenchId: workBenchId!, orderOwner: orderOwner ?? CurrentPCC, ct);

			if (airWorkbenchSearchAncillaryFunctionResult == null)
			{
				throw new ApplicationExceptionMultiline($"NdcGetServicesListAsync cannot create Ancillary request, Error: {Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");
			}
			// The services are read from the ancillary search answer; the placeholder offer id is the workbench.
			var result = ProcessServiceListRS(airWorkbenchSearchAncillaryFunctionResult.Answer, ct);
			// Overwrites whatever OfferID ProcessServiceListRS set with the workbench id.
			result.OfferID = workBenchId;

			return result;
		}
	}
}
