/*
 * Fetches one order by confirmation ID from "v1/trip/orders/getBooking", optionally scoped to a
 * target PCC, and stores the reply in Result. ByConfirmationId must run before the request is
 * built.
 */
using System;
using WebLogBase;
using webservices.sabre.ndc.BookingManagement;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

public class GetBookingFunction : SabreNdcFunctionBase<GetBookingRequest, GetBookingResponse>
{
    private string _confirmationId;
    private string _targetPcc;
    private bool _needBookingSignature;
    /// <summary>
    /// Result stays null until OnSuccess receives a reply.
    /// </summary>
    public GetBookingResponse Result { get; private set; }
        
    public GetBookingFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/trip/orders/getBooking", "GetBooking") { }

    public GetBookingFunction ByConfirmationId(string confirmationId)
    {
        _confirmationId = confirmationId ?? throw new ArgumentNullException(nameof(confirmationId));
        return this;
    }

    public GetBookingFunction WithTargetPcc(string pcc)
    {
        _targetPcc = pcc;
        return this;
    }

    protected override GetBookingRequest BuildRequest()
    {
        // This catches both an ID that was never set and an empty one, since the setter only
        // rejects null.
        if (string.IsNullOrEmpty(_confirmationId))
            throw new InvalidOperationException("ConfirmationId not set. Call ByConfirmationId() before ExecuteAsync().");

        var req = new GetBookingRequest
        {
            ConfirmationId = _confirmationId,
            TargetPcc = _targetPcc,
            ReturnOnly = null
        };
        return req;
    }

    public GetBookingFunction NeedBookingSignature()
    {
        _needBookingSignature = true;
        return this;
    }

    protected override void OnSuccess(GetBookingResponse response) => Result = response;
}
