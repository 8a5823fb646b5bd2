/*
 * Builds a Travelport JSON air catalog product offerings search from flights, passengers and cabin
 * and carrier options, and runs it through the base class's CallAsync. The request travels through
 * shared state: the parameter overload of CreateAirSearchAsync stores it in
 * Csp.SearchOffersRequest, and CallServiceAsync posts whatever that property holds. So Csp must be
 * filled before the call that sends it. AnalyzeError lets replies that still carry offerings pass
 * when each error comes from another two-letter source and matches a configured warning message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using Date = Microsoft.Kiota.Abstractions.Date;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirCreateAirSearchFunction : AirFunctionBase<CatalogProductOfferingsResponseWrapper, DefaultQueryParameters,
    AirCreateAirSearchFunction.CallServiceParams>
{
    /// <summary>
    /// Sent as OffersPerPage on every search this class builds.
    /// </summary>
    private const int EnableCachingAndMaxOffersPerPage = 999;

    public AirCreateAirSearchFunction(TravelportJsonAirSession session) : base("CreateAirSearch",
        GdsFunctionTypeEnum.CreateAirSearch, session)
    {
    }

    /// <summary>
    /// Builds nothing itself: it sends whatever request an earlier call left in
    /// Csp.SearchOffersRequest.
    /// </summary>
    public async Task<CatalogProductOfferingsResponseWrapper?> CreateAirSearchAsync(DataContext context, CancellationToken ct)
    {
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return (CatalogProductOfferingsResponseWrapper?)answer;
    }
    
    public class CallServiceParams
    {
        public CatalogProductOfferingsQueryRequest? SearchOffersRequest { get; set; }
    }

    protected override async Task<CatalogProductOfferingsResponseWrapper?> CallServiceAsync(DataContext context,
        ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
    {
        string pcc = $"{TravelportJsonAirSession.CurrentPCC}_1G";
        // The body comes from Csp rather than from context, so the request must be stored there
        // before CallAsync reaches this method.
        var answer = await apiClient.Air.Catalog.Search.Catalogproductofferings.PostAsync(Csp.SearchOffersRequest,
            requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    public async Task<CatalogProductOfferingsResponseWrapper?> CreateAirSearchAsync(DataContext context,
        FlightDescriptor[] flights, GdsPassenger[] gdsPaxes, AirShoppingBestPricingOption bestPricing,
        AirShoppingCabinClassOption cabinClass, AirShoppingBaggageOption baggage,
        AirShoppingPriceType priceType, CancellationToken ct, string[]? carrierCodes)
    {
        // One criterion per passenger type, counted. For example, two ADT passengers and one CHD
        // passenger give two entries with Number 2 and 1.
        List<PassengerCriteria> passengerCriteriaList = gdsPaxes
            .GroupBy(p => p.PaxType!)
            .Select(g => new PassengerCriteria
            {
                Type = "PassengerCriteria",
                PassengerTypeCode = g.Key,
                Number = g.Count()
            })
            .ToList();
        // LegSequence is the 1-based array position, so three flights get legs 1, 2 and 3. Only
        // the date part of DepartureDateTime is sent, and the time of day is dropped.
        var searchCriteriaFlightlist = flights.Select((f, i) => new SearchCriteriaFlight
        {
            From = new FromTo { Value = f.DepartureCode },
            To = new FromTo { Value = f.ArrivalCode },
            DepartureDate = (Date?)DateOnly.FromDateTime(f.DepartureDateTime),
            LegSequence = i + 1
        }).ToList();
        List<CarrierPreference>? carrierPreferenceList = null;
        // A null or empty code array leaves the list null, so no carrier preference is sent. All
        // codes share a single Preferred entry.
        if (carrierCodes is not null && carrierCodes.Length != 0)
            carrierPreferenceList = new List<CarrierPreference>
            {
                new()
                {
                    Type = "CarrierPreference",
                    Carriers = carrierCodes.ToList(),
                    PreferenceType = CarrierPreferenceTypeEnum.Preferred
                }
            };

        List<CabinPreference>? cabinPreferenceList = null;
        // The default option means no cabin preference. Only four options map to a cabin, and any
        // other option throws here, before any request is sent.
        if (cabinClass != default)
        {
            var cabinAirEnumValue = cabinClass switch
            {
                AirShoppingCabinClassOption.CabinClassOptionEnum_8 => CabinAirEnum.Business,
                AirShoppingCabinClassOption.CabinClassOptionEnum_4 => CabinAirEnum.Economy,
                AirShoppingCabinClassOption.CabinClassOptionEnum_10 => CabinAirEnum.Premium_Economy,
                AirShoppingCabinClassOption.CabinClassOptionEnum_18 => CabinAirEnum.First,
                _ => throw new ApplicationException($"Unexpected {cabinClass} here")
            };

            cabinPreferenceList = new List<CabinPreference>
            {
                new()
                {
                    Cabins = new List<CabinAirEnum?> { cabinAirEnumValue },
                    PreferenceType = CabinPreferenceTypeEnum.Preferred
                }
            };
        }

        SearchModifiersAir searchModifiersAir = new()
        {
            Type = "SearchModifiersAir",
            CarrierPreference = carrierPreferenceList,
            CabinPreference = cabinPreferenceList
        };


        // Upsells are requested (99) only for CheapestAndMostConvenient and are 0 otherwise.
        // Content is limited to the GDS cache.
        var catalogProductOfferingsRequest = new CatalogProductOfferingsRequestAir
        {
            Type = "CatalogProductOfferingsRequestAir",
            MaxNumberOfUpsellsToReturn = bestPricing == AirShoppingBestPricingOption.CheapestAndMostConvenient ? 99 : 0,
            OffersPerPage = EnableCachingAndMaxOffersPerPage,
            ContentSourceList = new List<ContentSourceEnum?> { ContentSourceEnum.GdsCache },
            SearchCriteriaFlight = searchCriteriaFlightlist,
            PassengerCriteria = passengerCriteriaList,
            SearchModifiersAir = searchModifiersAir
        };

        // Must happen before CallAsync, because CallServiceAsync reads the request from this
        // property.
        Csp.SearchOffersRequest = new CatalogProductOfferingsQueryRequest()
        {
            Type = "CatalogProductOfferingsQueryRequest",
            CatalogProductOfferingsRequest = catalogProductOfferingsRequest
        };

        var reply = await CallAsync(context, ct).ConfigureAwait(false);
        var answer = (CatalogProductOfferingsResponseWrapper?)reply;
        return answer;
    }

    /// <summary>
    /// Hands the base class the inner response that the wrapper carries.
    /// </summary>
    protected override BaseResponse? GetBaseResponse(CatalogProductOfferingsResponseWrapper? answer)
    {
        return answer!.CatalogProductOfferingsResponse;
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText,
        FunctionResultEx<CatalogProductOfferingsResponseWrapper>? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
    {
        // Only a reply with success, partial success or no status and with offerings present may
        // have its errors downgraded; anything else goes to the base handling.
        if (reply is not null && reply.ResultStatus is ResultStatusEnum.Success or ResultStatusEnum.PartialSuccess or null && reply.Answer?.CatalogProductOfferingsResponse?.CatalogProductOfferings is not null)
        {
            // Flattens every carrier code that was requested as a preference. The result is null
            // when no carrier preference was sent, and then no source counts as a requested
            // carrier.
            var supplierCodes = Csp.SearchOffersRequest?.CatalogProductOfferingsRequest?.SearchModifiersAir?.CarrierPreference?.SelectMany(cp => cp.Carriers?.Select(c => c) ?? Array.Empty<string>()).ToArray();
            // Each error must pass every check to be skipped. The first error that fails sends the
            // whole reply to base handling, so one unmatched error out of three still fails the
            // reply.
            foreach (var e in reply.ResultErrors!)
            {
                // Only two-character sources other than 1G, 1P and 1V that were not among the
                // requested carriers are candidates.
                if (e.SourceID?.Trim().Length == 2 && e.SourceID != "1G" && e.SourceID != "1P" && e.SourceID != "1V")
                    if (supplierCodes?.Contains(e.SourceID?.Trim()) != true)
                    {
                        // Accepted pairs are TERMINAL with status 401, VALIDATION with status 200,
                        // or no category with status 401 or 200. The category is compared without
                        // regard to case.
                        if ((string.Equals(e.Category, "TERMINAL", StringComparison.InvariantCultureIgnoreCase) && e.StatusCode == 401) ||
                            (string.Equals(e.Category, "VALIDATION", StringComparison.InvariantCultureIgnoreCase) && e.StatusCode == 200) ||
                            (e.Category is null && e.StatusCode == 401) || (e.Category is null && e.StatusCode == 200))
                        {
                            // Compares messages without regard to case, surrounding spaces or
                            // leading and trailing periods, so "No fares." matches a configured
                            // "no fares".
                            if (TravelportJsonAirSettings.AirCatalogSearchCatalogproductofferingsErrorsTreatAsWarnings.Any(s => string.Equals(e.Message?.Trim().Trim('.'), s.Trim().Trim('.'), StringComparison.InvariantCultureIgnoreCase)))
                                continue;
                        }
                    }

                return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
            }
            // Reached when every error was skipped, or when there were none.
            return AnalyzeErrorResult.Ok();
        }
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }
}
