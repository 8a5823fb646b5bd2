/*
 * Searches for replacement flights for an existing order through the v1/offers/reshop/shop route.
 * ForOrderId sets the order, and each WithOriginDestination call appends one requested leg,
 * optionally retaining a service id. BuildRequest requires both the order and at least one leg and
 * copies the legs in call order, and OnSuccess stores the response in Result.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Reshop Shop Order — busca alternativas de voo para remarcacao.
/// Executa antes de <see cref="ReshopPriceFunction"/>.
/// </summary>
public class ReshopShopOrderFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Request.ReshopShopRequest,
                           webservices.sabre.ndc.Request.ReshopShopResponse>
{
    private string _orderId = null!;
    private readonly List<webservices.sabre.ndc.Request.ReshopOriginDestination> _originDestinations = new();

    public webservices.sabre.ndc.Request.ReshopShopResponse? Result { get; private set; }

    public ReshopShopOrderFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/offers/reshop/shop", "ReshopShopOrder") { }

    public ReshopShopOrderFunction ForOrderId(string orderId)
    {
        _orderId = orderId ?? throw new ArgumentNullException(nameof(orderId));
        return this;
    }

    public ReshopShopOrderFunction WithOriginDestination(
        string departureCode, string departureDate, string arrivalCode,
        string? departureTime = null, string? cabinName = null,
        string? serviceIdToRetain = null)
    {
        // Codes, date, time and cabin are copied as given, with no trimming or format checks;
        // departure time and cabin stay null when omitted.
        var od = new webservices.sabre.ndc.Request.ReshopOriginDestination
        {
            NewOriginDestination = new webservices.sabre.ndc.Request.ReshopNewOriginDestination
            {
                DepartureCode = departureCode,
                DepartureDate = departureDate,
                ArrivalCode   = arrivalCode,
                DepartureTime = departureTime,
                CabinName     = cabinName
            }
        };
        // The retain part is attached only when a non-empty service id is given; otherwise Retain
        // stays unset on that leg.
        if (!string.IsNullOrEmpty(serviceIdToRetain))
            od.Retain = new webservices.sabre.ndc.Request.ReshopRetain { ServiceId = serviceIdToRetain };
        _originDestinations.Add(od);
        return this;
    }

    protected override webservices.sabre.ndc.Request.ReshopShopRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_orderId))
            throw new InvalidOperationException("OrderId not set. Call ForOrderId() before ExecuteAsync().");
        // At least one leg is required. Legs cannot be removed once added, so the request always
        // includes every leg added so far on this instance.
        if (_originDestinations.Count == 0)
            throw new InvalidOperationException("No origin-destinations set. Call WithOriginDestination() before ExecuteAsync().");

        return new webservices.sabre.ndc.Request.ReshopShopRequest
        {
            Request = new webservices.sabre.ndc.Request.ReshopShopRequestBody
            {
                OrderId             = _orderId,
                OriginDestinations  = _originDestinations.ToArray()
            }
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Request.ReshopShopResponse response)
        => Result = response;
}
