/*
 * Gathers a confirmation ID and an optional offer item, target PCC and cancel-all flag through
 * chained setters, then builds a cancel request for the "v1/trip/orders/cancelBooking" path and
 * stores the reply in Result. Each setter returns this same instance, so the calls can be chained
 * in any order.
 */
using System;
using WebLogBase;
using webservices.sabre.ndc;
using webservices.sabre.ndc.BookingManagement;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

public class CancelBookingFunction : SabreNdcFunctionBase<CancelBookingRequest, CancelBookingResponse>
{
    private string _confirmationId;
    private string _offerItemId;
    private string _targetPcc;
    private bool _cancelAll;
    public CancelBookingResponse Result { get; private set; }
        
    public CancelBookingFunction(SabreNdcRestClient restClient) 
        : base(restClient, "v1/trip/orders/cancelBooking", "CancelBooking") { }

    public CancelBookingFunction ForConfirmationId(string confirmationId)
    {
        // A null ID throws here. An empty string is accepted now and is only rejected when
        // BuildRequest runs.
        _confirmationId = confirmationId ?? throw new ArgumentNullException(nameof(confirmationId));
        return this;
    }

    public CancelBookingFunction WithOfferItemId(string offerItemId)
    {
        _offerItemId = offerItemId;
        return this;
    }

    public CancelBookingFunction WithTargetPcc(string pcc)
    {
        _targetPcc = pcc;
        return this;
    }

    public CancelBookingFunction CancelAll()
    {
        _cancelAll = true;
        return this;
    }

    protected override CancelBookingRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_confirmationId))
            throw new InvalidOperationException("ConfirmationId not set. Call ForConfirmationId() before ExecuteAsync().");

        return new CancelBookingRequest
        {
            ConfirmationId = _confirmationId,
            OfferItemId = _offerItemId,
            TargetPcc = _targetPcc,
            CancelAll = !_cancelAll ? null : true
        };
    }

    protected override void OnSuccess(CancelBookingResponse response) => Result = response;
}
