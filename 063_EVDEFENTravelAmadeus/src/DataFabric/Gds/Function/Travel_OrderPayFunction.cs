/*
 * Pays for an existing order through the Amadeus Travel_OrderPay service and returns the order
 * view from the reply. OrderPayAsync checks the OrderPaymentRequest and turns its amount, currency
 * and payment method into one PaymentInfoType3. It then stores the finished AMA_TravelOrderPayRQ
 * in _request and calls CallAsync. CallServiceAsync sends whatever _request holds, so the request
 * must be built before that method runs, and its SOAP client is created fresh from the session's
 * backend URL and headers.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Travel_OrderPayFunction : AmadeusFunctionBase<AMA_TravelOrderViewRS>
{
    /// <summary>
    /// Built by OrderPayAsync and read by CallServiceAsync; an instance holds one request at a
    /// time, so a later call replaces the earlier one.
    /// </summary>
    private AMA_TravelOrderPayRQ _request;

    public Travel_OrderPayFunction(AmadeusSession session)
        : base("Travel_OrderPay", GdsFunctionTypeEnum.Allowed, session, GdsBookingPartEnum.None)
    {
    }

    /// <summary>
    /// Returns the client's task without awaiting it, leaving the await to the caller.
    /// </summary>
    protected override Task<AMA_TravelOrderViewRS> CallServiceAsync(DataContext context)
    {
        if (ASession == null)
            throw new ApplicationException("_session is not AmadeusSession");

        // BaseUrl and WSAP are joined with no separator, so any slash between them must already be
        // part of one of the two values.
        var client = new Travel_Management_Binding
        {
            Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
        };

        // The three headers come from the session for this context and go, with the session's SOAP
        // client and a log item, into the service call below.
        ASession.PrepareHeaders(context, out var sessionheader, out var transaction, out var hosted);

        // Execute the request
        var task = client.Travel_OrderPayAsync(ASession.SessionSoapClient, _request, sessionheader, transaction, hosted, GetLogItem(context));
        return task;
    }

    protected override string GetErrorText(DataContext context, AMA_TravelOrderViewRS reply)
    {
        // Gives an empty string for every reply, whatever it contains.
        var result = "";
        return result;
    }

    /// <summary>
    /// Pays for a travel order using the specified payment information.
    /// </summary>
    /// <param name="context">The data context for the operation.</param>
    /// <param name="paymentInfo">Payment details including amount, method, and card information.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>The response from the Amadeus service.</returns>
    public async Task<AMA_TravelOrderViewRS> OrderPayAsync(DataContext context,
        OrderPaymentRequest paymentInfo, CancellationToken ct)
    {
        // The checks run before anything is built, so a rejected request leaves _request
        // unchanged.
        ArgumentNullException.ThrowIfNull(paymentInfo);
        if (paymentInfo.OrderItemIDs == null || paymentInfo.OrderItemIDs.Count == 0)
        {
            throw new ArgumentException("OrderItemIDs must be provided", nameof(paymentInfo));
        }

        var pr = paymentInfo;
        // TypeCode starts as "CC", which both card branches keep; only the cash branch changes it.
        var payment = new PaymentInfoType3
        {
            Amount = new AmountType7
            {
                Value = pr.Amount,
                CurCode = pr.Currency,
            },
            TypeCode = "CC"
        };

        switch (pr.PaymentMethod)
        {
            // Cash sends only a CashInd flag, with TypeCode "CA" and no card data.
            case PaymentMethodType.Cash:
                payment.PaymentMethod = new PaymentMethodType4
                {
                    Item = new CashType4
                    {
                        CashInd = true
                    },
                };
                payment.TypeCode = "CA";
                break;


            // Full card payment: CardTypeText is fixed to "Credit", CardTypeCode becomes the
            // vendor code, the CVV is sent as SeriesCode and the billing street becomes a
            // one-element StreetText array.
            case PaymentMethodType.CreditCard:
                if (pr.CreditCard == null)
                    throw new ArgumentException("CreditCard details must be provided for CreditCard payment");

                payment.PaymentMethod = new PaymentMethodType4
                {
                    Item = new PaymentCardType7
                    {
                        CardTypeText = "Credit",
                        CardNumber = pr.CreditCard.CardNumber,
                        ExpirationDate = pr.CreditCard.ExpiryDate,
                        CreditCardVendorCode = pr.CreditCard.CardTypeCode,
                        SeriesCode = pr.CreditCard.CVV,
                        CardholderContactInfo = new PostalAddressType5
                        {
                            StreetText = [pr.CreditCard.BillingStreet],
                            CityName = pr.CreditCard.BillingCity,
                            PostalCode = pr.CreditCard.BillingPostal,
                            CountryCode = new CountryCodeType1
                            {
                                Value = pr.CreditCard.BillingCountry
                            }
                        }
                    }
                };
                paymentInfo.PaymentMethod = PaymentMethodType.CreditCard;
                break;


            // A tokenized card sends only type, number and expiry, with CardTypeCode placed in
            // CardTypeText and no CVV or billing address.
            case PaymentMethodType.TokenizedCard:
                if (pr.CreditCard == null)
                    throw new ArgumentException("CreditCard details must be provided for TokenizedCard payment");

                payment.PaymentMethod = new PaymentMethodType4
                {
                    Item = new PaymentCardType5
                    {
                        CardTypeText = pr.CreditCard.CardTypeCode,
                        CardNumber = pr.CreditCard.CardNumber,
                        ExpirationDate = pr.CreditCard.ExpiryDate
                    }
                };
                paymentInfo.PaymentMethod = PaymentMethodType.TokenizedCard;
                break;

            // Reached by any value cast into PaymentMethodType outside its three named members.
            default:
                throw new NotSupportedException($"Payment method {pr.PaymentMethod} not supported");
        }

        // The order is named by OrderID and OwnerCode and carries exactly one PaymentInfo entry,
        // the one built above.
        _request = new AMA_TravelOrderPayRQ
        {
            Party = new PartyType4
            {
                Sender = new SenderType4
                {
                    Item = new TravelAgencyType4
                    {
                        AgencyID = "YOUR_AGENCY_ID",
                        PseudoCityID = "YOUR_PSEUDO_CITY_ID"
                    },
                    ItemElementName = ItemChoiceType62.TravelAgencySender
                }
            },
            Request = new RequestType4
            {
                Order = new OrderType3
                {
                    OrderID = pr.OrderID,
                    OwnerCode = pr.OwnerCode
                },
                PaymentInfo = new[] { payment }
            }
        };


        // ConfigureAwait(false) lets the rest of the method resume on any thread instead of the
        // caller's context.
        var response = await CallAsync(context, ct).ConfigureAwait(false);
        return response;
    }

}
