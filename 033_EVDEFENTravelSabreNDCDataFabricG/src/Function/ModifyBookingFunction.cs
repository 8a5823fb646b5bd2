/*
 * Sends a change to an existing order at "v1/trip/orders/modifyBooking" and puts the reply in
 * Result. The caller supplies the confirmation ID, the booking signature, and before and after
 * snapshots of the booking. BuildRequest refuses to run until all four are set, and it checks them
 * in that order, so the first missing value decides which error is raised.
 */
using System;
using WebLogBase;
using webservices.sabre.ndc.BookingManagement;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

public class ModifyBookingFunction : SabreNdcFunctionBase<ModifyBookingRequest, ModifyBookingResponse>
{
    private string _confirmationId;
    private string _bookingSignature;
    private string _targetPcc;
    private BookingToModify _before;
    private BookingToModify _after;
    public ModifyBookingResponse Result { get; private set; }
        
    public ModifyBookingFunction(SabreNdcRestClient restClient) 
        : base(restClient, "v1/trip/orders/modifyBooking", "ModifyBooking") { }

    public ModifyBookingFunction ForConfirmationId(string confirmationId)
    {
        _confirmationId = confirmationId ?? throw new ArgumentNullException(nameof(confirmationId));
        return this;
    }

    public ModifyBookingFunction WithBookingSignature(string bookingSignature)
    {
        // A null signature throws here. An empty one passes and is only refused in BuildRequest.
        _bookingSignature = bookingSignature ?? throw new ArgumentNullException(nameof(bookingSignature));
        return this;
    }

    public ModifyBookingFunction WithTargetPcc(string pcc)
    {
        _targetPcc = pcc;
        return this;
    }

    /// <summary>
    /// Replace the itinerary on the existing booking. <paramref name="before"/> describes the
    /// booking as it currently sits; <paramref name="after"/> describes the new selection.
    /// </summary>
    public ModifyBookingFunction WithChanges(BookingToModify before, BookingToModify after)
    {
        _before = before ?? throw new ArgumentNullException(nameof(before));
        _after = after ?? throw new ArgumentNullException(nameof(after));
        return this;
    }

    protected override ModifyBookingRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_confirmationId))
            throw new InvalidOperationException("ConfirmationId not set.");
        if (string.IsNullOrEmpty(_bookingSignature))
            throw new InvalidOperationException("BookingSignature not set. Call GetBooking first.");
        // Both snapshots are checked again here because WithChanges may never have been called;
        // that method already rejects null for either argument.
        if (_before == null || _after == null)
            throw new InvalidOperationException("Before/After not set. Call WithChanges().");

        return new ModifyBookingRequest
        {
            ConfirmationId = _confirmationId,
            BookingSignature = _bookingSignature,
            BookingSource = "SABRE_ORDER",
            Before = _before,
            After = _after,
            TargetPcc = _targetPcc,
            RetrieveBooking = true
        };
    }

    protected override void OnSuccess(ModifyBookingResponse response) => Result = response;
}
