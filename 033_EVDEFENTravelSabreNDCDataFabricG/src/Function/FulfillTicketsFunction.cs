/*
 * Builds a ticket-issuing request for one order at "v1/trip/orders/fulfillFlightTickets" with a
 * single form of payment, and stores the reply in Result. The payment is either a plain type
 * string or a card with its details. WithFormOfPayment and WithCard switch between these two modes
 * by flipping one flag, so whichever was called last wins.
 */
using System;
using WebLogBase;
using webservices.sabre.ndc.BookingManagement;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

public class FulfillTicketsFunction : SabreNdcFunctionBase<FulfillTicketsRequest, FulfillTicketsResponse>
{
    private string _confirmationId;
    private string _targetPcc;
    private string _paymentType = "CASH";
    /// <summary>
    /// BuildRequest uses this flag to choose between card and plain-type payment. Card fields set
    /// earlier are kept but ignored while it is false.
    /// </summary>
    private bool _useCard;
    private string _cardTypeCode;
    private string _cardNumber;
    private string _cardSecurityCode;
    private string _expiryDate;
    private string _channelCode = "MO";
    public FulfillTicketsResponse Result { get; private set; }
        
    public FulfillTicketsFunction(SabreNdcRestClient restClient)
        : base(restClient, "v1/trip/orders/fulfillFlightTickets", "FulfillTickets") { }

    public FulfillTicketsFunction ForConfirmationId(string confirmationId)
    {
        _confirmationId = confirmationId ?? throw new ArgumentNullException(nameof(confirmationId));
        return this;
    }

    public FulfillTicketsFunction WithFormOfPayment(string type = "CASH")
    {
        _useCard = false;
        _paymentType = type;
        return this;
    }

    public FulfillTicketsFunction WithCard(string cardTypeCode, string cardNumber, string cardSecurityCode, string expiryDate, string channelCode = "MO")
    {
        _useCard = true;
        _cardTypeCode = cardTypeCode;
        _cardNumber = cardNumber;
        _cardSecurityCode = cardSecurityCode;
        _expiryDate = expiryDate;
        // A null, empty or whitespace channel code falls back to "MO", the same value as the
        // field's default.
        _channelCode = string.IsNullOrWhiteSpace(channelCode) ? "MO" : channelCode;
        return this;
    }

    public FulfillTicketsFunction WithTargetPcc(string pcc)
    {
        _targetPcc = pcc;
        return this;
    }

    protected override FulfillTicketsRequest BuildRequest()
    {
        if (string.IsNullOrEmpty(_confirmationId))
            throw new InvalidOperationException("ConfirmationId not set. Call ForConfirmationId() before ExecuteAsync().");

        var fop = new FulfillFormOfPayment
        {
            Type = _useCard ? "PAYMENTCARD" : _paymentType,
        };

        if (_useCard)
        {
            fop.CardTypeCode = _cardTypeCode;
            fop.CardNumber = _cardNumber;
            fop.CardSecurityCode = _cardSecurityCode;
            fop.ExpiryDate = _expiryDate;
            // Exactly one authentication entry is sent, and it carries only the channel code.
            fop.Authentications = new[]
            {
                new FulfillAuthentication { ChannelCode = _channelCode }
            };
        }

        return new FulfillTicketsRequest
        {
            ConfirmationId = _confirmationId,
            TargetPcc = _targetPcc,
            Fulfillments = new[]
            {
                new FulfillmentDetails
                {
                    // The single fulfillment carries a fixed PrimaryFormOfPayment of 1, while
                    // FormsOfPayment below always holds exactly one entry.
                    Payment = new FulfillmentPaymentMethod { PrimaryFormOfPayment = 1 }
                }
            },
            FormsOfPayment = new[] { fop }
        };
    }

    protected override void OnSuccess(FulfillTicketsResponse response) => Result = response;
}
