/*
 * Builds an air catalog offerings search request from flights, passengers and shopping options,
 * sends it through the generated API client, and decides which errors in the reply can be ignored.
 * The detailed CreateAirSearchAsync overload turns its arguments into a request, stores it in Csp,
 * then calls CallAsync. CallServiceAsync posts whatever request Csp holds at that moment, so the
 * shorter overload only works after Csp.SearchOffersRequest has been set. AnalyzeError also reads
 * the stored request, to learn which carriers were asked for.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirCreateAirSearchFunction : AirFunctionBase<CatalogProductOfferingsResponseWrapper, Microsoft.Kiota.Abstractions.DefaultQueryParameters, AirCreateAirSearchFunction.CallServiceParams>
    {
        /// <summary>
        /// Holds the request between the overload that builds it and CallServiceAsync and
        /// AnalyzeError, which read it.
        /// </summary>
        public class CallServiceParams
        {
            public CatalogProductOfferingsQueryRequest SearchOffersRequest { get; set; }
        }

        /// <summary>
        /// One value sets both the page size and, for MinTotal pricing, the maximum number of
        /// upsells.
        /// </summary>
        private const int EnableCachingAndMaxOffersPerPage = 99;

        public AirCreateAirSearchFunction(TravelportJsonAirSession session)
            : base("CreateAirSearch", GdsFunctionTypeEnum.Booking, session)
        {
        }

        /// <summary>
        /// Sends whatever request Csp already holds and does not build a new one.
        /// </summary>
        public async Task<CatalogProductOfferingsResponseWrapper> CreateAirSearchAsync(DataContext context, CancellationToken ct)
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return (CatalogProductOfferingsResponseWrapper)answer;
        }

        protected override async Task<CatalogProductOfferingsResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<Microsoft.Kiota.Abstractions.RequestConfiguration<Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration)
        {
            var answer = await apiClient.Air.Catalog.Search.Catalogproductofferings.PostAsync(Csp.SearchOffersRequest, requestConfiguration).ConfigureAwait(false);

            return answer;
        }

        public async Task<CatalogProductOfferingsResponseWrapper> CreateAirSearchAsync(DataContext context, IFlightDescriptor[] flights, GdsPassenger[] gdsPaxes, AirShoppingBestPricingOption bestPricing, AirShoppingCabinClassOption cabinClass, AirShoppingBaggageOption baggage, AirShoppingPriceType priceType, CancellationToken ct, string[] carrierCodes, bool? baggageRequired = null, bool onlyChangeable = false)
        {
            // Passengers are counted per type, so two adults and one child give two criteria with
            // Number 2 and 1. No passengers give an empty list.
            var passengerCriteriaList = gdsPaxes
                .GroupBy(p => p.PaxType)
                .Select(g => new PassengerCriteria
                {
                    Type = "PassengerCriteria",
                    PassengerTypeCode = g.Key,
                    Number = g.Count()
                })
                .ToList();

            // The flight's position in the array sets its leg number, so the first flight is leg 1
            // and the second is leg 2.
            var searchCriteriaFlightlist = flights
                .Select((f, i) =>
                new SearchCriteriaFlight
                {
                    From = new FromTo { Value = f.DepartureCode },
                    To = new FromTo { Value = f.ArrivalCode },
                    DepartureDate = new Microsoft.Kiota.Abstractions.Date(f.DepartureDateTime),
                    LegSequence = i + 1

                }).ToList();

            List<CarrierPreference>? carrierPreferenceList = null;
            // A null or empty carrier array leaves the preference null, so no carrier filter is
            // sent.
            if (carrierCodes?.Length > 0)
                carrierPreferenceList = new() { new() { Type = "CarrierPreference", Carriers = [.. carrierCodes], PreferenceType = CarrierPreferenceTypeEnum.Include } };

            List<CabinPreference>? cabinPreferenceList = null;
            // None sends no cabin preference. Any value not mapped below throws
            // ApplicationException.
            if (cabinClass != AirShoppingCabinClassOption.None)
            {
                var cabinAirEnumValue = cabinClass switch
                {
                    AirShoppingCabinClassOption.First => CabinAirEnum.First,
                    AirShoppingCabinClassOption.Business => CabinAirEnum.Business,
                    AirShoppingCabinClassOption.PremiumEconomy => CabinAirEnum.PremiumEconomy,
                    AirShoppingCabinClassOption.Economy => CabinAirEnum.Economy,
                    _ => throw new ApplicationException($"Unexpected {cabinClass} here")
                };

                cabinPreferenceList = new() { new() { Cabins = [cabinAirEnumValue], PreferenceType = CabinPreferenceTypeEnum.Preferred } };
            }

            List<ProductInclusionPreference>? productInclusionPreferenceList = null;
            // The list stays null unless a baggage choice is given or only changeable fares are
            // wanted. For example, baggageRequired true and onlyChangeable true give the
            // classifications Bag and Change. A false baggage choice on its own gives only NoBag.
            if (baggageRequired != null || onlyChangeable) {
                var classificationList = new List<BrandClassificationEnum?>();
                if (baggageRequired == true)
                    classificationList.Add(BrandClassificationEnum.Bag);

                if (baggageRequired == false)
                    classificationList.Add(BrandClassificationEnum.NoBag);

                if (onlyChangeable)
                    classificationList.Add(BrandClassificationEnum.Change);

                productInclusionPreferenceList ??= new();
                productInclusionPreferenceList.Add(new()
                {
                    Classification = classificationList
                });
            }

            var searchModifiersAir = new SearchModifiersAir
                {
                    Type = "SearchModifiersAir",
                    CarrierPreference = carrierPreferenceList,
                    CabinPreference = cabinPreferenceList,
                    ProductInclusionPreference = productInclusionPreferenceList
                };

            var catalogProductOfferingsRequest = new CatalogProductOfferingsRequestAir()
            {
                Type = "CatalogProductOfferingsRequestAir",
                
                MaxNumberOfUpsellsToReturn = bestPricing == AirShoppingBestPricingOption.MinTotal ? EnableCachingAndMaxOffersPerPage : 0,
                OffersPerPage = EnableCachingAndMaxOffersPerPage,
                ContentSourceList = [ContentSourceEnum.GDS],

                SearchCriteriaFlight = searchCriteriaFlightlist,
                PassengerCriteria = passengerCriteriaList, 


                SearchModifiersAir = searchModifiersAir
            };

            // The request has to be stored here, before CallAsync, because CallServiceAsync and
            // AnalyzeError read it from Csp.
            Csp.SearchOffersRequest = new CatalogProductOfferingsQueryRequest { Type = "CatalogProductOfferingsQueryRequest", CatalogProductOfferingsRequest = catalogProductOfferingsRequest };

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return (CatalogProductOfferingsResponseWrapper)answer;
        }

        /// <summary>
        /// Gives the base class the inner response object instead of the wrapper.
        /// </summary>
        protected override BaseResponse? GetBaseResponse(CatalogProductOfferingsResponseWrapper answer)
            => answer.CatalogProductOfferingsResponse;

        /// <summary>
        /// Errors are downgraded only when the reply is complete or incomplete (or has no status)
        /// and offerings came back. Every error must qualify, or the base analysis decides. If all
        /// qualify, or there are none, the result is Ok.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string? errorText, FunctionResultEx<CatalogProductOfferingsResponseWrapper>? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
        {
            if (reply != null)
                if (reply.ResultStatus is null or ResultStatusEnum.Complete or ResultStatusEnum.Incomplete)
                    if (reply.Answer?.CatalogProductOfferingsResponse?.CatalogProductOfferings != null)
                    {
                        // Collects every carrier code from the stored request's carrier
                        // preferences. This is null when no preference was sent.
                        var supSuppliers = Csp.SearchOffersRequest?.CatalogProductOfferingsRequest?.SearchModifiersAir?.CarrierPreference?.SelectMany(cp => cp.Carriers?.Select(c => c) ?? []).ToArray();
                        
                        foreach (var e in reply.ResultErrors)
                        {
                            // Only two-character source IDs that are not among the three listed
                            // codes and not among the requested carriers can be ignored. An error
                            // from a carrier that was asked for always goes to the base analysis.
                            if (e.SourceID?.Trim().Length == 2 && e.SourceID != "1G" && e.SourceID != "1P" && e.SourceID != "1V")
                                if (supSuppliers?.Contains(e.SourceID?.Trim()) != true)
                                {
                                    // The error is skipped only for these category and status
                                    // pairs, and only when its message matches a configured entry.
                                    // The match ignores case, surrounding spaces and leading or
                                    // trailing dots, so "Fare not found." matches a setting of
                                    // "fare not found". For example, an error from source "XY"
                                    // with category "terminal", status 401 and a configured
                                    // message is skipped, as long as "XY" was not in the request's
                                    // carriers.
                                    if ((string.Equals(e.Category, "TERMINAL", StringComparison.InvariantCultureIgnoreCase) && e.StatusCode == 401) ||
                                        (string.Equals(e.Category, "VALIDATION", StringComparison.InvariantCultureIgnoreCase) && e.StatusCode == 200) ||
                                        (e.Category == null && e.StatusCode == 401) ||
                                        (e.Category == null && e.StatusCode == 200))
                                        if (BrivoLio.Settings.TravelportJsonAirSettings.AirCatalogSearchCatalogproductofferingsErrorsTreatAsWarnings.Any(s => string.Equals(e.Message?.Trim().Trim('.'), s.Trim().Trim('.'), StringComparison.InvariantCultureIgnoreCase)))
                                            continue;
                                };
                            // The first error that does not qualify hands the whole decision to
                            // the base analysis, and the errors after it are not checked.
                            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
                        }

                        // This is reached when every error was skipped or the error list was
                        // empty.
                        return AnalyzeErrorResult.Ok();
                    }
            // A null reply, another result status, or a reply with no offerings always goes to the
            // base analysis.
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }
    }
}
