/*
 * Pays for items of an existing order through Amadeus Travel_OrderPay. OrderPayAsync validates an
 * OrderPaymentRequest, turns its payment method into one PaymentInfo entry, stores the full
 * request in _request and calls the base CallAsync. The CallServiceAsync override then sends
 * _request with session headers through a Travel_Management_Binding and returns the
 * AMA_TravelOrderViewRS. OrderPaymentRequest and CreditCardInfo are the caller-side inputs, and
 * OrderPayAsync writes back to the request's PaymentMethod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Wrapper for AMA_TravelOrderPay, similar to AmadeusFunctionBase.
    /// </summary>
    public class TravelOrderPayFunction : AmadeusFunctionBase<AMA_TravelOrderViewRS>
    {
        /// <summary>
        /// Written by OrderPayAsync and read by CallServiceAsync, so it must be built before
        /// CallAsync; a later call on the same instance overwrites it.
        /// </summary>
        private AMA_TravelOrderPayRQ _request;

        public TravelOrderPayFunction(AmadeusSession session)
           : base("Travel_OrderPay",
                  GdsFunctionTypeEnum.Update,
                  session,
                  GdsBookingPartEnum.ChangeAllParts)
        {
        }

        protected override Task<AMA_TravelOrderViewRS> CallServiceAsync(DataContext context)
        {
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var service = new Travel_Management_Binding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            ASession.PrepareHeaders(context, out Session sessionHeader, out TransactionFlowLink link, out AMA_SecurityHostedUser userId);

            return service.Travel_OrderPayAsync(ASession.SessionSoapClient, _request, sessionHeader, link, userId, GetLogItem(context), null);
        }

        protected override string GetErrorText(DataContext context, AMA_TravelOrderViewRS reply)
        {
            // Every reply yields an empty string here, so no error text is drawn from the reply
            // content.
            var errorText = "";

            return errorText;
        }

        public async Task<AMA_TravelOrderViewRS> OrderPayAsync(
        DataContext context,
        OrderPaymentRequest paymentInfo,
        CancellationToken ct)
        {
            // Checks run in order: first a null request, then a null or empty OrderItemIDs list,
            // both before any payment data is read.
            ArgumentNullException.ThrowIfNull(paymentInfo);

            if (paymentInfo.OrderItemIDs == null || paymentInfo.OrderItemIDs.Count == 0)
                throw new ArgumentException("OrderItemIDs must be provided", nameof(paymentInfo));

            var pr = paymentInfo;

            // 1. Payment method
            var payment = new PaymentInfoType3
            {
                Amount = new AmountType7 { Value = pr.Amount, CurCode = pr.Currency },
                TypeCode = "CC" // default, overridden below for cash
            };

            // Amount and currency go into the payment for every method; TypeCode stays "CC" for
            // both card cases and becomes "CA" only for cash.
            switch (pr.PaymentMethod)
            {
                // Cash sends only a cash indicator, and no card details are required or read.
                case PaymentMethodType.Cash:
                    payment.PaymentMethod = new PaymentMethodType4 { Item = new CashType4 { CashInd = true } };
                    payment.TypeCode = "CA";
                    break;

                case PaymentMethodType.CreditCard:
                    // CreditCard must be present for both card methods; it is checked before any
                    // of its fields are read.
                    if (pr.CreditCard == null)
                        throw new ArgumentException("CreditCard details must be provided for CreditCard payment");
                    // The full card block carries the fixed type text "Credit", number, expiry,
                    // vendor code, security code and a billing address whose street becomes a
                    // one-element StreetText array.
                    payment.PaymentMethod = new PaymentMethodType4
                    {
                        Item = new PaymentCardType7
                        {
                            CardTypeText = "Credit", // or "Debit"
                            CardNumber = pr.CreditCard.CardNumber,
                            ExpirationDate = pr.CreditCard.ExpiryDate,
                            CreditCardVendorCode = pr.CreditCard.CardTypeCode,      // e.g., "VI" for Visa
                            SeriesCode = pr.CreditCard.Cvv,
                            CardholderContactInfo = new PostalAddressType5
                            {
                                StreetText = new[] { pr.CreditCard.BillingStreet },
                                CityName = pr.CreditCard.BillingCity,
                                PostalCode = pr.CreditCard.BillingPostal,
                                CountryCode = new CountryCodeType1 { Value = pr.CreditCard.BillingCountry }
                            }
                        }
                    };
                    // Writes to the caller's request object, which already holds CreditCard in
                    // this case.
                    paymentInfo.PaymentMethod = PaymentMethodType.CreditCard;
                    break;

                case PaymentMethodType.TokenizedCard:
                    if (pr.CreditCard == null)
                        throw new ArgumentException("CreditCard details must be provided for TokenizedCard payment");
                    // The tokenized form sends only card type, number and expiry, with no security
                    // code or billing address; here CardTypeCode fills CardTypeText rather than
                    // the vendor code.
                    payment.PaymentMethod = new PaymentMethodType4
                    {
                        Item = new PaymentCardType5
                        {
                            CardTypeText = pr.CreditCard.CardTypeCode,
                            CardNumber = pr.CreditCard.CardNumber,
                            ExpirationDate = pr.CreditCard.ExpiryDate
                        }
                    };
                    // This writes to the caller's request object. After the call, a tokenized
                    // payment reads back as TokenizedCard.
                    paymentInfo.PaymentMethod = PaymentMethodType.TokenizedCard;
                    break;

                default:
                    // Any PaymentMethod value other than the three handled stops the call with
                    // NotSupportedException before _request is built.
                    throw new NotSupportedException($"Payment method {pr.PaymentMethod} not supported");
            }

            // 2. Build request
            _request = new AMA_TravelOrderPayRQ
            {
                Party = new PartyType4
                {
                    Sender = new SenderType4
                    {
                        Item = new TravelAgencyType4 { AgencyID = "YOUR_AGENCY_ID", PseudoCityID = "YOUR_PSEUDO_CITY_ID" },
                        ItemElementName = ItemChoiceType62.TravelAgencySender
                    }
                },
                Request = new RequestType4
                {
                    Order = new OrderType3
                    {
                        OrderID = pr.OrderId,
                        OwnerCode = pr.OwnerCode,
                        OrderItem = pr.OrderItemIDs.Select(x => new OrderItemType1 { OrderItemID = x }).ToArray()
                    },
                    PaymentInfo = new[] { payment }
                }
            };

            // By this point _request holds the order ID, the owner code, one OrderItem per ID (IDs
            // "A" and "B" give two entries) and a single PaymentInfo.
            var response = await CallAsync(context, ct).ConfigureAwait(false);

            return response;
        }
    }

    /// <summary>
    /// Request object for order payment.
    /// </summary>
    public class OrderPaymentRequest
    {
        public required string OrderId { get; init; }
        public required string OwnerCode { get; init; }   // e.g. "1A"
        /// <summary>
        /// This is not required and starts empty, so OrderPayAsync rejects a request built without
        /// item IDs.
        /// </summary>
        public List<string> OrderItemIDs { get; init; } = new();
        public required decimal Amount { get; init; }
        public required string Currency { get; init; }    // e.g. "EUR"

        /// <summary>
        /// Settable after construction; OrderPayAsync assigns it in both card cases, and its value
        /// decides whether CreditCard is needed.
        /// </summary>
        public PaymentMethodType PaymentMethod { get; set; }

        /// <summary>
        /// Optional at construction but required by OrderPayAsync for CreditCard and TokenizedCard
        /// payments; it is not read for cash.
        /// </summary>
        public CreditCardInfo CreditCard { get; init; }
    }

    /// <summary>
    /// Credit card details (for secure handling, CVV and number should never be logged).
    /// </summary>
    public class CreditCardInfo
    {
        public required string CardTypeCode { get; init; }      // e.g. "VI"
        public required string CardNumber { get; init; }
        public string CardHolderName { get; set; }
        public required string ExpiryDate { get; init; }        // MMYY
        public required string Cvv { get; init; }                  // card security code
        // Billing address
        public required string BillingStreet { get; init; }
        public required string BillingCity { get; init; }
        public required string BillingPostal { get; init; }
        /// <summary>
        /// Copied into the CountryCode value of the cardholder address; the billing fields are sent
        /// only for CreditCard payments.
        /// </summary>
        public required string BillingCountry { get; init; }      // ISO 3166 e.g. "HR"
    }
}
