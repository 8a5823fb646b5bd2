/*
 * Builds and sends a flight fare search request for a set of flight legs and passengers. The
 * public Call first runs BuildRequest, which stores the whole request in _request. It then hands
 * off to the base class's Call, and the CallServiceAsync override sends that stored request over
 * the session's SOAP client with headers made fresh for each call. The reply's error text is read
 * from its application error detail, and AnalyzeError reports every error as Ok.
 */
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Fare_MasterPricerTravelBoardSearchFunction : AmadeusFunctionBase<Fare_MasterPricerTravelBoardSearchReply>
{
    /// <summary>
    /// Set only by BuildRequest, so anything that sends it needs BuildRequest to have run first on
    /// this instance.
    /// </summary>
    private Fare_MasterPricerTravelBoardSearch _request = null!;

    public Fare_MasterPricerTravelBoardSearchFunction(AmadeusSession session)
        : base("Fare_MasterPricerTravelBoardSearch",
            GdsFunctionTypeEnum.Read,
            session
        )
    {
    }

    protected override Task<Fare_MasterPricerTravelBoardSearchReply> CallServiceAsync(DataContext context)
    {
        if (ASession is not AmadeusSession session)
            throw new ApplicationException("_session is not AmadeusSession");

        // The endpoint is the backend base URL and the WSAP value joined as they stand, with no
        // separator added between them.
        var b = new AmadeusWebServicesBinding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
        // Header, transaction and security header come from the session for this context, so each
        // call gets its own set rather than a cached one.
        session.PrepareHeaders(context, out var header, out var transaction, out var securityHeader);
        return b.Fare_MasterPricerTravelBoardSearchAsync(
            session.SessionSoapClient,
            _request,
            header,
            transaction,
            securityHeader,
            GetLogItem(context),
            null,
            CancellationToken.None
        );
    }

    protected override string GetErrorText(DataContext context, Fare_MasterPricerTravelBoardSearchReply? reply)
        => reply?.errorMessage?.applicationError.applicationErrorDetail.error;

    public Fare_MasterPricerTravelBoardSearchReply Call(DataContext context,
        Telvonia.DataFabric.Gds.FlightDescriptor[] flights,
        GdsPassenger[] gdsPaxes,
        bool isUpsell,
        bool isDirectFlight,
        CancellationToken ct)
    {
        // The request has to be built before the base Call runs, because CallServiceAsync sends
        // whatever _request holds.
        BuildRequest(flights, gdsPaxes, isUpsell, isDirectFlight);
        return Call(context, ct);
    }

    private void BuildRequest(Telvonia.DataFabric.Gds.FlightDescriptor[] flights,
        GdsPassenger[] gdsPaxes,
        bool isUpsell,
        bool isDirectFlight)
    {
        var nUnits = new[]
        {
            new NumberOfUnitDetailsType_312621C
            {
                // Infants are left out of the seat count, so two ADT passengers plus one INF give
                // "2".
                numberOfUnits = gdsPaxes.Count(p => p.PaxType != "INF").ToString(),
                typeOfUnit = "PX"
            },
            new NumberOfUnitDetailsType_312621C
            {
                numberOfUnits = "100",
                typeOfUnit = "NDC"
            },
            new NumberOfUnitDetailsType_312621C
            {
                numberOfUnits = "250",
                typeOfUnit = "RC"
            }
        };

        var paxRefs = new List<TravellerReferenceInformationType_230874S>();

        // Passengers
        foreach (var paxType in gdsPaxes.Select(p => p.PaxType).Distinct())
        {
            // One reference group is made for each distinct passenger type, in the order the types
            // first appear, and its travellers are sorted by PaxIndex as text.
            var paxRef = new TravellerReferenceInformationType_230874S
            {
                traveller = gdsPaxes.OrderBy(p => p.PaxIndex).Where(p => p.PaxType == paxType).Select(p =>
                    new TravellerDetailsType2
                    {
                        @ref = p.IsInfant
                            ? new string((p.PaxIndex.Split('.').FirstOrDefault() ?? string.Empty).Where(char.IsDigit)
                                .ToArray())
                            : new string(p.PaxIndex.Where(char.IsDigit).ToArray()),
                        infantIndicator = p.IsInfant ? "1" : null
                    }
                ).ToArray(),
                ptc = [paxType == "CHD" ? "CNN" : paxType]
            };
            // For an infant, the ref takes only the digits before the first dot, so "2.1" gives
            // "2" and points at the passenger the infant travels with. Other passengers keep all
            // their digits, so "2.1" would give "21".
            paxRefs.Add(paxRef);
        }

        // Segment refs count up from 1 in the order of the flights array, and the date is written
        // as zero-padded day, month and two-digit year.
        var itinerary = flights
            .Select((f, index) => new Fare_MasterPricerTravelBoardSearchItinerary
            {
                requestedSegmentRef = new OriginAndDestinationRequestType
                {
                    segRef = (index + 1).ToString()
                },
                departureLocalization = new DepartureLocationType
                {
                    departurePoint = new ArrivalLocationDetailsType_120834C
                    {
                        locationId = f.DepartureCode
                    }
                },
                arrivalLocalization = new ArrivalLocalizationType
                {
                    arrivalPointDetails = new ArrivalLocationDetailsType
                    {
                        locationId = f.ArrivalCode
                    }
                },
                timeDetails = new DateAndTimeInformationType_181295S
                {
                    firstDateTimeDetail = new DateAndTimeDetailsTypeI
                    {
                        date = f.DepartureDateTime.ToString("ddMMyy")
                    }
                }
            }).ToArray();

        // Both branches of the upsell choice give the same pricing codes.
        var fareOptions = new Fare_MasterPricerTravelBoardSearchFareOptions
        {
            pricingTickInfo = new PricingTicketingDetailsType
            {
                pricingTicketing =
                    isUpsell 
                        ? ["ET", "RP", "RU"]
                        : ["ET", "RP", "RU"]
	        }
        };

        // The built request replaces any earlier one, so reusing this instance sends the most
        // recent build.
        _request = new Fare_MasterPricerTravelBoardSearch
        {
            numberOfUnit = nUnits,
            paxReference = paxRefs.ToArray(),
            fareOptions = fareOptions,
            itinerary = itinerary,
            travelFlightInfo = new TravelFlightInformationType_231130S { }
        };
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, 
        Fare_MasterPricerTravelBoardSearchReply? reply,
        DataContext context, 
        string? errorShortMessage = null, 
        string? errorDescription = null)
    {
        // Whatever the error text or reply holds, the result is Ok.
        return AnalyzeErrorResult.Ok();
    }
}
