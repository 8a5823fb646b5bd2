/*
 * Builds and sends an air-change offer search for a reservation workbench, then decides whether
 * the reply's errors can be ignored. CreateAirSearchAsync turns passengers, flights, carriers and
 * cabin into a request and stores it in Csp.SearchOffersRequest before calling CallAsync.
 * CallServiceAsync posts whatever request Csp holds, so that field must be filled first.
 * AnalyzeError reads the same stored request to learn which carriers were asked for, and uses that
 * list when it judges carrier errors.
 */
using EVDEFEN.Travel.DataFabric;
using Microsoft.Kiota.Abstractions;



using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;

using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
	/// <summary>
	///  Offers.air.change Request service begin air shopping request
	/// </summary>
	public class AirChangeAirSearchFunction : AirFunctionBase<CatalogOfferingsAirChangeResponseWrapper, DefaultQueryParameters, AirChangeAirSearchFunction.CallServiceParams>
	{
		public class CallServiceParams
		{
			public string WorkbenchID { get; set; }

			public CatalogOfferingsQueryAirChange SearchOffersRequest { get; set; }
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="AirChangeAirSearchFunction"/> class.
		/// </summary>
		/// <param name="session">Must be passed from TravelportJsonAirSession::CreateFunction</param>
		public AirChangeAirSearchFunction(TravelportJsonAirSession session)
			: base("OfferingsAirChange", GdsFunctionTypeEnum.Update, session)
		{
		}

		/// <summary>
		/// Calls service with given service proxy. 
		/// Normally implemented function makes Service? call using ServiceProxy created for a given session.
		/// </summary>
		/// <param name="apiClient">The service proxy.</param>
		/// <returns></returns>
		protected override async Task<CatalogOfferingsAirChangeResponseWrapper> CallServiceAsync(DataContext context, FenvaTo.RestClient.ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
		{
			string tVPPCCCore = TravelportJsonAirSession.CurrentPCC + "_1G"; //keep 1G

			// Posts the request prepared in CreateAirSearchAsync; if Csp.SearchOffersRequest was
			// never set, a null body is passed.
			var answer = await apiClient.Air.Change.Catalogofferingsairchange.PostAsync(Csp.SearchOffersRequest, requestConfiguration).ConfigureAwait(false);

			return answer;
		}


		/// <summary>
		/// Sent as CatalogOfferingsPerPage in every request built below.
		/// </summary>
		private const int EnableCachingAndMaxOffersPerPage = 999;


		/// <summary>
		/// Creates search criterias in a path taking into account possible Cabin requests and filters.
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public async Task<FunctionResultEx<CatalogOfferingsAirChangeResponseWrapper>> CreateAirSearchAsync(
			DataContext context,
			string workbenchId,
			string offerOwner,
			string offerBase64Id,
			(string, string)[] productIds,
			FlightDescriptor[] flights,
			GdsPassenger[] gdsPaxes,
			AirShoppingBestPricingOption bestPricing,
			CabinAirEnum? cabinClass,
			AirShoppingPriceType priceType,
			CancellationToken ct,
			string[] carrierCodes)
		{
			// One criterion per passenger type, e.g. two ADT and one CHD give {ADT, 2} and {CHD,
			// 1}; an empty array gives an empty list.
			var passengerCriteriaList = gdsPaxes
				.GroupBy(p => p.PaxType)
				.Select(g => new PassengerCriteria()
				{
					Type = "PassengerCriteria",
					PassengerTypeCode = g.Key,
					Number = g.Count()
				}).ToList();

			// Legs are numbered from 1 in array order, and only the date part of each departure
			// time is sent.
			var searchCriteriaFlightlist = flights
				.Select((f, i) => new SearchCriteriaFlight()
				{
					From = new FromTo { Value = f.DepartureCode },
					To = new FromTo { Value = f.ArrivalCode },
					DepartureDate = DateOnly.FromDateTime(f.DepartureDateTime),
					LegSequence = i + 1,
				}).ToList();

			// Filters: Carrier Preferences
			List<CarrierPreference> carrierPreferenceList = null;
			// A null or empty carrier array leaves the preference null; otherwise one Include
			// preference lists every code.
			if (carrierCodes?.Length > 0)
				carrierPreferenceList = new List<CarrierPreference>() { new CarrierPreference { Type = "CarrierPreference", Carriers = carrierCodes.ToList(), PreferenceType = CarrierPreferenceTypeEnum.Include } };

			// Filters: Cabin Preferences
			List<CabinPreference> cabinPreferenceList = null;
			// Without a cabin the preference stays null; otherwise a single Include preference
			// holds that one cabin.
			if (cabinClass.HasValue)
				cabinPreferenceList = new List<CabinPreference>() { new CabinPreference { Cabins = new List<CabinAirEnum?>() { cabinClass }, PreferenceType = CabinPreferenceTypeEnum.Include } };

			// Filters: Search Modifiers
			SearchModifiersAir searchModifiersAir = new SearchModifiersAir()
			{
				Type = "SearchModifiersAir",
				CarrierPreference = carrierPreferenceList,
				CabinPreference = cabinPreferenceList
			};

			// Replaces any earlier request on Csp; each product pair becomes an identifier with
			// Item1 as Authority and Item2 as Value.
			Csp.SearchOffersRequest = new()
			{

				Type = "CatalogOfferingsQueryAirChange",

				CatalogOfferingsAirChangeRequest = new CatalogOfferingsAirChangeRequestReservation
				{
					Type = "CatalogOfferingsAirChangeRequestReservation",
					ReturnBrandedFaresInd = true,
					CatalogOfferingsPerPage = EnableCachingAndMaxOffersPerPage,
					SearchCriteriaFlight = searchCriteriaFlightlist,
					PassengerCriteria = passengerCriteriaList,
					SearchModifiersAir = searchModifiersAir,
					BuildFromReservationWorkbench = new BuildFromReservationWorkbench
					{
						Type = "BuildFromReservationWorkbench",
						ReservationIdentifier = new ReservationIdentifier
						{
							Identifier = new Identifier()
							{
								Value = workbenchId
							}
						},
						OfferIdentifier = new OfferIdentifier()
						{
							Identifier = new Identifier()
							{
								Authority = offerOwner,
								Value = offerBase64Id, // this should be a base64 of JSON object - other fields are ignored
							}
						},
						ProductIdentifier = productIds.Select(pid => new ProductIdentifier() { Identifier = new Identifier() { Authority = pid.Item1, Value = pid.Item2 } }).ToList(),
					}
				}
			}
			;

			// The result comes back wrapped with its status and errors rather than as the bare
			// response.
			FunctionResultEx<CatalogOfferingsAirChangeResponseWrapper> answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}

		/// <summary>
		/// Gives the base class the inner response that the wrapper carries.
		/// </summary>
		protected override BaseResponse GetBaseResponse(CatalogOfferingsAirChangeResponseWrapper answer)
		{
			return answer.CatalogOfferingsAirChangeResponse;
		}

		protected override EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult AnalyzeError(string errorText, FunctionResultEx<CatalogOfferingsAirChangeResponseWrapper> reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			// Only a reply with no status or a partial success, that also holds offerings, is
			// looked at here; every other case goes straight to the base analysis.
			if (reply != null && (!reply.ResultStatus.HasValue || reply.ResultStatus == ResultStatusEnum.PartialSuccess))
			{
				if (reply.Answer?.CatalogOfferingsAirChangeResponse?.CatalogOfferings != null)
				{
					// All carriers from the carrier preferences, flattened; this is null when the
					// search had no carrier filter.
					string[] requestedHostCodes = Csp.SearchOffersRequest?.CatalogOfferingsAirChangeRequest?.SearchModifiersAir?.CarrierPreference?.SelectMany(cp => cp.Carriers?.Select(c => c) ?? Array.Empty<string>())?.ToArray();
					// The loop stops at the first error it does not skip, so that error decides
					// the result; skipped errors fall through to the next one.
					foreach (var e in reply.ResultErrors)
					{
						// Only two-character sources other than 1G, 1P and 1V, and not among the
						// requested carriers, get the warning treatment; any other error goes to
						// the base analysis below.
						if (e.SourceID?.Trim().Length == 2 && e.SourceID != "1G" && e.SourceID != "1P" && e.SourceID != "1V")
						{
							if (requestedHostCodes == null || !requestedHostCodes.Contains(e.SourceID?.Trim()))
							{
								// Counts as a warning when it is TERMINAL with 401, VALIDATION
								// with 200, or has no category with 401 or 200.
								bool isWarningCategory =
									(string.Equals(e.Category, "TERMINAL", StringComparison.InvariantCultureIgnoreCase) && e.StatusCode == 401)
									|| (string.Equals(e.Category, "VALIDATION", StringComparison.InvariantCultureIgnoreCase) && e.StatusCode == 200)
									|| (e.Category == null && (e.StatusCode == 401 || e.StatusCode == 200));

								// info only, errors configured to be treated as warnings are ignored
								if (isWarningCategory && BrivoLio.Settings.TravelportJsonAirSettings.AirCatalogSearchCatalogproductofferingsErrorsTreatAsWarnings.Any(s => string.Equals(e.Message?.Trim().Trim('.'), s.Trim().Trim('.'), StringComparison.InvariantCultureIgnoreCase)))
									continue;

								// E.g. source "BA" with TERMINAL 401, not requested and its
								// message not in the list, ends the analysis with NoRepeat.
								if (string.Equals(e.Category, "TERMINAL", StringComparison.InvariantCultureIgnoreCase) && e.StatusCode == 401)
								{
									// If the host threw us 401, consider session as closed and don't retry the request
									return EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult.NoRepeat(errorText, null, null);
								}
							}
						}

						// Any error that was not skipped hands the whole reply to the base
						// analysis.
						return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
					}

					// All errors were treated as warnings, consider it as a valid result
					return EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult.Ok();
				}
			}
			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}
	}

}
