/*
 * Requests merchandising offer availability for a booked universal record and regroups the
 * returned optional services by traveler. GetOffersAsync picks the record's supplier locators that
 * match the requested supplier codes and turns them into host reservations. It also builds an air
 * solution from the record's segments and travelers and stores both in fields before calling
 * CallAsync. PrepareRequest reads those fields when CallServiceAsync builds the request.
 * ProcessResponseAsync maps each returned optional service to a ServiceOffer and files it under
 * every traveler it references. GetErrorText turns error messages from the reply into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.Rfic;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    /// <summary>
  /// Method calls AirMerchandisingOfferAvailabilityReq from Travelport UAPI primarily to return viable supplier offers that accompany each traveler in a array air.
  /// For example, you can use this method to determine the availability of optional services, such as a free drink, or chargeable items, such as seat assignment.Available chargeable air commerce includes optional services and fare logic.
  /// Because this method uses the UniversalRecord to implicitly introduce information only available in a booked PNR, it is important to consider the State of the UniversalLocatorCode to verify that the UniversalRecord is in the correct state to provide accurate information for an AirMerchandisingOfferAvailability response.
  /// 
  /// User must supply the UniversalLocatorCode in order to service the request.
  /// 
  /// Limitation Use this method only to retrieve merchandising rules and offers for ancillary services in a booked universal record.
  /// Usage note: Use this modifier only for reservations where air ancillary services (also called chargeable services) are available for purchase.
  /// </summary>
    public class AirMerchandisingOfferAvailabilityFunction : UapiFunctionBase<AirMerchandisingOfferAvailabilityRsp>
    {
        /// <summary>
        /// Hold the request inputs from the latest GetOffersAsync call; both stay null until that
        /// method gets past its supplier filter.
        /// </summary>
        private HostReservation[] _hostReservations;
        private AirSolution _airSolution;

        /// <summary>
        /// Passes the fixed function name "AirMerchandisingOfferAvailability" and an Unknown
        /// function type to the base class.
        /// </summary>
        public AirMerchandisingOfferAvailabilityFunction(UapiSessionBase session) : base("AirMerchandisingOfferAvailability", GdsFunctionTypeEnum.Unknown, session)
        {
        }

        protected override async Task<AirMerchandisingOfferAvailabilityRsp> CallServiceAsync(DataContext context)
        {
            var request = PrepareRequest();

            var binding = new AirMerchandisingOfferAvailabilityBinding
            {
                Url = (UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last())
            };

            // The call runs with CancellationToken.None, so the token given to GetOffersAsync does
            // not cancel this service call.
            var answer = await binding.ServiceAsync(UapiSession.SessionSoapClient, request, GetLogItem(context), null, CancellationToken.None);

            return answer;
        }

        protected override string GetErrorText(DataContext context, AirMerchandisingOfferAvailabilityRsp reply)
        {
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length != 0)
            {
                // Error messages whose text contains "ticket retrieve" are left out;
                // IndexOf(string) compares with the current culture and is case-sensitive.
                var errorMsgs = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error && rm.Value.IndexOf("ticket retrieve") == -1).ToArray();
                var errorMessage = string.Join("\r\n", errorMsgs.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);

                var warnMessage = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
                var warningMessage = string.Join("\r\n", warnMessage.Select(e => "Warning: " + e.Value));
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, warningMessage);

                var infoMessage = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infoMessage.Select(e => e.Value)));

                // Text is returned only when at least one error remains. Warnings are appended
                // only in that case, so a reply with just warnings or info yields null, and info
                // messages are only logged.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    return !string.IsNullOrWhiteSpace(warningMessage) ? errorMessage + "\r\n" + warningMessage : errorMessage;
                }
            }

            return null;
        }

        private AirMerchandisingOfferAvailabilityReq PrepareRequest()
        {
            var request = new AirMerchandisingOfferAvailabilityReq();

            request.PrepareRequest(UapiSession);
            // Asks the service to also return provider reservation details.
            request.RetrieveProviderReservationDetails = true;

            request.HostReservation = _hostReservations;
            request.AirSolution = _airSolution;

            return request;
        }
        /// <summary>
        /// Load all offers’ bundles for the air ancillary services in a booked UniversalRecord by supplier type
        /// </summary>
        public async Task<GdsOptionalServicesOffers> GetOffersAsync(DataContext context, UniversalRecord universalRecord, string[] supplierCodes, CancellationToken ct)
        {
            var hostReservations = new List<HostReservation>();
            // Walks every supplier locator across all record items; one host reservation is added
            // for each locator that passes the filter.
            foreach (var supplierLocator in universalRecord.Items.SelectMany(x => x.SupplierLocator))
            {
                // The lookup runs before the filter, and First throws InvalidOperationException
                // when no ProviderReservationInfo key matches the locator's reference.
                var providerReservation = universalRecord.ProviderReservationInfo.First(x => x.Key == supplierLocator.ProviderReservationInfoRef);
                // A null or empty supplierCodes keeps every locator; otherwise a locator is
                // skipped unless its code matches one entry ignoring case, so ["ba"] keeps a
                // locator with SupplierCode "BA".
                if (supplierCodes?.Length > 0 && supplierCodes.All(c => !string.Equals(c, supplierLocator.SupplierCode, StringComparison.OrdinalIgnoreCase)))
                {
                    continue;
                }

                hostReservations.Add(new HostReservation
                {
                    Carrier = supplierLocator.SupplierCode,
                    CarrierLocatorCode = supplierLocator.SupplierLocatorCode,
                    ProviderCode = providerReservation.ProviderCode,
                    ProviderLocatorCode = providerReservation.LocatorCode,
                    UniversalLocatorCode = universalRecord.LocatorCode
                });
            }

            // When no locator survives, the session's last command error lists the record's
            // distinct supplier codes beside the requested ones, and null is returned without
            // calling the service.
            if (hostReservations.Count == 0)
            {
                var urCodes = universalRecord.Items.SelectMany(x => x.SupplierLocator).Select(x => x.SupplierCode).Distinct();
                _session.SetLastCommandError(null,
                    AnalyzeErrorResult.NoRepeat($"No intersection between supplier codes in Universal Record [{StringExtender.JoinLiterary(urCodes, " and ")}] and supplied for operation [{StringExtender.JoinLiterary(supplierCodes, " and ")}].")
                );
                return null;
            }

            _hostReservations = hostReservations.ToArray();

            // Segments from all items are copied, including segments of suppliers filtered out
            // above; each traveler carries its key, type code, name parts and loyalty cards.
            _airSolution = new AirSolution
            {
                AirSegment = universalRecord.Items.SelectMany(x => x.AirSegment).Select(x => new AirSegment
                {
                    Key = x.Key,
                    ArrivalTime = x.ArrivalTime,
                    Carrier = x.Carrier,
                    DepartureTime = x.DepartureTime,
                    Destination = x.Destination,
                    FlightNumber = x.FlightNumber,
                    Origin = x.Origin,
                    Group = x.Group
                }).ToArray(),
                SearchTraveler = universalRecord.BookingTraveler.Select(x => new SearchTraveler
                {
                    Key = x.Key,
                    Code = x.TravelerType,
                    Name = new Name1 { First = x.BookingTravelerName.First, Last = x.BookingTravelerName.Last, Middle = x.BookingTravelerName.Middle, Prefix = x.BookingTravelerName.Prefix, Suffix = x.BookingTravelerName.Suffix },
                    LoyaltyCard = x.LoyaltyCard
                }).ToArray()
            };

            var response = await CallAsync(context, ct);

            return await ProcessResponseAsync(context, response, ct);
        }

        private async Task<GdsOptionalServicesOffers> ProcessResponseAsync(DataContext context, AirMerchandisingOfferAvailabilityRsp response, CancellationToken ct)
        {
            // A missing response, OptionalServices or OptionalService list gives null rather than
            // an empty result.
            if (response?.OptionalServices?.OptionalService is null) return null;

            var paxOfferList = new Dictionary<string, List<ServiceOffer>>();
            foreach (var optionalService in response.OptionalServices.OptionalService)
            {
                // The RFISC lookup runs for every service, even when the type string alone can be
                // converted.
                var rfiscItem = await RfiscHelper.Default.GetRfiscAsync(context, optionalService.IssuanceReason, optionalService.ServiceSubCode, optionalService.SupplierCode, ct);
                if (!TryConvertOptionalServiceType(optionalService.Type, out var serviceType))
                {
                    // The RFISC-based type is used only when the response type string is not
                    // recognised; with no RFISC item the type stays Unknown.
                    serviceType = rfiscItem is null ? OptionalServiceTypeEnum.Unknown : await rfiscItem.GetOptionalServiceTypeAsync(context, ct);
                }

                // Services of Unknown type are logged but still become offers.
                if (serviceType == OptionalServiceTypeEnum.Unknown)
                {
                    _logger.Error("Unsupported optional service type {ServiceType}", optionalService.Type);
                }

                // The first argument is true only when ServiceStatus is exactly "Offered". Segment
                // references are de-duplicated, description lines are joined with "\n", and
                // Private is passed only when PrivateSpecified is set.
                var offer = new ServiceOffer(
                    optionalService.ServiceStatus == "Offered",
                    optionalService.ServiceData.Select(x => x.AirSegmentRef).Distinct().ToArray(),
                    optionalService.ServiceStatus,
                    optionalService.Key,
                    serviceType,
                    optionalService.Quantity,
                    optionalService.SupplierCode,
                    optionalService.SSRCode,
                    optionalService.IssuanceReason,
                    optionalService.ServiceSubCode,
                    optionalService.ServiceInfo?.Description == null ? null : string.Join("\n", optionalService.ServiceInfo.Description),
                    optionalService.TotalPrice == null ? null : new MoneyValue(optionalService.TotalPrice),
                    optionalService.BasePrice == null ? null : new MoneyValue(optionalService.BasePrice),
                    optionalService.Taxes == null ? null : new MoneyValue(optionalService.Taxes),
                    optionalService.PrivateSpecified ? optionalService.Private : null
                );

                // The same offer instance goes into the list of each distinct traveler reference.
                // ServiceData with refs T1, T1, T2 adds the offer once under T1 and once under T2.
                foreach (var paxRef in optionalService.ServiceData.Select(x => x.BookingTravelerRef).Distinct())
                {
                    if (paxOfferList.TryGetValue(paxRef, out var offers))
                    {
                        offers.Add(offer);
                    }
                    else
                    {
                        paxOfferList.Add(paxRef, new List<ServiceOffer>(1) { offer });
                    }
                }
            }

            // Keeps the raw response next to one PaxServiceOffers entry per traveler that received
            // at least one offer.
            return new GdsOptionalServicesOffers(
                serviceOffersResponse: response,
                paxOffers: paxOfferList.Select(x => new PaxServiceOffers(x.Key, x.Value.ToArray())).ToArray()
            );
        }

        /// <summary>
        /// Both "TravelServices" and "UnaccompaniedTravel" map to Doco. Any other string, null
        /// included, gives Unknown and a false result, which sends the caller to the RFISC
        /// fallback.
        /// </summary>
        private bool TryConvertOptionalServiceType(string optionalServiceType, out OptionalServiceTypeEnum serviceType)
        {
            serviceType = optionalServiceType switch
            {
                "Baggage" => OptionalServiceTypeEnum.Baggage,
                "MealOrBeverage" => OptionalServiceTypeEnum.MealOrBeverage,
                "Pets" => OptionalServiceTypeEnum.Pets,
                "TravelServices" => OptionalServiceTypeEnum.Doco,
                "UnaccompaniedTravel" => OptionalServiceTypeEnum.Doco,
                _ => OptionalServiceTypeEnum.Unknown
            };

            return serviceType != OptionalServiceTypeEnum.Unknown;
        }
    }
}
