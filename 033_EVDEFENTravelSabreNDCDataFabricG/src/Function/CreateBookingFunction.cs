/*
 * Assembles a booking request from a chosen offer, its travelers, contact, payment and target PCC,
 * sends it to "v1/trip/orders/createBooking" and keeps the reply in Result. Offer items and
 * travelers build up in lists across calls, while the other setters overwrite the last value. An
 * offer ID and at least one traveler must be supplied before the request is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WebLogBase;
using webservices.sabre.ndc;
using webservices.sabre.ndc.BookingManagement;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

public class CreateBookingFunction : SabreNdcFunctionBase<CreateBookingRequest, CreateBookingResponse>
{
    private string _offerId;
    /// <summary>
    /// This list only grows. Calling WithOffer twice replaces the offer ID but keeps the items from
    /// both calls.
    /// </summary>
    private readonly List<string> _selectedOfferItems = new();
    private readonly List<BookTraveler> _travelers = new();
    private BookContactInformation _contactInfo;
    private BookPayment _payment;
    private string _targetPcc;
    public CreateBookingResponse Result { get; private set; }
    
    public CreateBookingFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/trip/orders/createBooking", "CreateBooking") { }

    public CreateBookingFunction WithOffer(string offerId, params string[] selectedOfferItems)
    {
        _offerId = offerId ?? throw new ArgumentNullException(nameof(offerId));
        if (selectedOfferItems != null)
            _selectedOfferItems.AddRange(selectedOfferItems.Where(i => !string.IsNullOrEmpty(i)));
        return this;
    }

    public CreateBookingFunction WithTravelers(params BookTraveler[] travelers)
    {
        if (travelers != null)
            _travelers.AddRange(travelers);
        return this;
    }

    public CreateBookingFunction WithContact(BookContactInformation contactInfo)
    {
        _contactInfo = contactInfo;
        return this;
    }

    public CreateBookingFunction WithPayment(BookPayment payment)
    {
        _payment = payment;
        return this;
    }

    public CreateBookingFunction WithTargetPcc(string pcc)
    {
        _targetPcc = pcc;
        return this;
    }

    protected override CreateBookingRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_offerId))
            throw new InvalidOperationException("Offer not set. Call WithOffer() before ExecuteAsync().");
        if (_travelers.Count == 0)
            throw new InvalidOperationException("Travelers not set. Call WithTravelers() before ExecuteAsync().");

        return new CreateBookingRequest
        {
            TargetPcc = _targetPcc,
            FlightOffer = new FlightOfferBm
            {
                OfferId = _offerId,
                SelectedOfferItems = _selectedOfferItems.Count > 0 ? _selectedOfferItems.ToArray() : null
            },
            Travelers = _travelers.ToArray(),
            ContactInfo = _contactInfo,
            Payment = _payment
        };
    }

    protected override void OnSuccess(CreateBookingResponse response) => Result = response;
}
