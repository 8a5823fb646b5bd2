/*
 * Holds two request builders for the v3 seat-map routes: one looks up seats for an existing order
 * by order id, and the other looks them up for an offer by offer id, optionally with passengers.
 * Both follow the same pattern. Fluent setters fill private fields, BuildRequest throws if the id
 * is missing or empty and otherwise copies the fields into the request, and OnSuccess stores the
 * shared GetSeatsResponse in Result.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// GetSeats por OrderId (rota v3). Retorna os assentos do pedido.
/// </summary>
public class NdcGetSeatsByOrderIdFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Offers.GetSeatsByNdcOrderIdRequest,
                           webservices.sabre.ndc.Offers.GetSeatsResponse>
{
    private string _orderId = null!;

    public webservices.sabre.ndc.Offers.GetSeatsResponse? Result { get; private set; }

    public NdcGetSeatsByOrderIdFunction(SabreNdcRestClient restClient)
        : base(restClient, "v3/offers/getseats/byNdcOrderId", "GetSeatsByOrderId") { }

    public NdcGetSeatsByOrderIdFunction ForOrderId(string orderId)
    {
        _orderId = orderId ?? throw new ArgumentNullException(nameof(orderId));
        return this;
    }

    protected override webservices.sabre.ndc.Offers.GetSeatsByNdcOrderIdRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_orderId))
            throw new InvalidOperationException("OrderId not set. Call ForOrderId() before ExecuteAsync().");

        return new webservices.sabre.ndc.Offers.GetSeatsByNdcOrderIdRequest
        {
            OrderId = _orderId
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Offers.GetSeatsResponse response)
        => Result = response;
}

/// <summary>
/// GetSeats por OfferId (rota v3). Para selecionar assentos antes do OrderCreate.
/// </summary>
public class NdcGetSeatsByOfferIdFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Offers.GetSeatsByNdcOfferIdRequest,
                           webservices.sabre.ndc.Offers.GetSeatsResponse>
{
    private string _offerId = null!;
    /// <summary>
    /// Stays null unless WithPassengers is called, so by default the request carries no passenger
    /// list.
    /// </summary>
    private webservices.sabre.ndc.Offers.SeatPassengerOffer[]? _passengers;

    public webservices.sabre.ndc.Offers.GetSeatsResponse? Result { get; private set; }

    public NdcGetSeatsByOfferIdFunction(SabreNdcRestClient restClient)
        : base(restClient, "v3/offers/getseats/byNdcOfferId", "GetSeatsByOfferId") { }

    public NdcGetSeatsByOfferIdFunction ForOfferId(string offerId)
    {
        _offerId = offerId ?? throw new ArgumentNullException(nameof(offerId));
        return this;
    }

    /// <summary>
    /// Each call replaces any earlier passenger array rather than adding to it; calling with no
    /// arguments sets an empty array, and passing null explicitly sets null.
    /// </summary>
    public NdcGetSeatsByOfferIdFunction WithPassengers(params webservices.sabre.ndc.Offers.SeatPassengerOffer[] passengers)
    {
        _passengers = passengers;
        return this;
    }

    protected override webservices.sabre.ndc.Offers.GetSeatsByNdcOfferIdRequest BuildRequest()
    {
        // Both null and empty offer ids end up here, since ForOfferId only rejects null.
        if (string.IsNullOrEmpty(_offerId))
            throw new InvalidOperationException("OfferId not set. Call ForOfferId() before ExecuteAsync().");

        return new webservices.sabre.ndc.Offers.GetSeatsByNdcOfferIdRequest
        {
            OfferId    = _offerId,
            Passengers = _passengers
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Offers.GetSeatsResponse response)
        => Result = response;
}
