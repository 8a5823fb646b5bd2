/*
 * Cancels a booked order by sending an Amadeus Travel_OrderCancel request and turning any error
 * entries in the reply into one readable message. CancelOrderAsync builds the request from a
 * CancelOrderRequest, stores it in _request and then awaits the base CallAsync. CallServiceAsync
 * reads that stored request, adds session headers and sends it through the Travel_Management
 * binding. GetErrorText and FormatError inspect the reply once it comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient.Helpers;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Travel_OrderCancelFunction : AmadeusFunctionBase<AMA_TravelOrderCancelRS>
    {
        /// <summary>
        /// Holds the request from the latest CancelOrderAsync call until CallServiceAsync sends it;
        /// a second call on the same instance overwrites it.
        /// </summary>
        private AMA_TravelOrderCancelRQ? _request;

        public Travel_OrderCancelFunction(AmadeusSession session)
            : base("Travel_OrderCancel", GdsFunctionTypeEnum.Book, session)
        {
        }

        protected override Task<AMA_TravelOrderCancelRS> CallServiceAsync(DataContext context)
        {
            // The cast check rejects any session that is not an AmadeusSession before its SOAP
            // client and headers are used.
            if ((ASession as AmadeusSession) is null) throw new ApplicationException("_session is not AmadeusSession");

            // The endpoint is the backend base URL with the WSAP path appended, both read from
            // AmadeusSession.Backend.
            var binding = new Travel_Management_Binding()
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            // PrepareHeaders fills the session, transaction-flow and hosted-user headers from the
            // context, and all three go on the outgoing call.
            ASession!.PrepareHeaders(context, out var session, out var transactionFlowLink, out var aMA_SecurityHostedUser);

            return binding.Travel_OrderCancelAsync(ASession.SessionSoapClient,
                _request, session, transactionFlowLink, aMA_SecurityHostedUser, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, AMA_TravelOrderCancelRS reply)
        {
            // A missing reply and a reply with no items each get their own message, so they are
            // reported apart from real error entries.
            if (reply == null)
                return "No reply from web service.";

            if (reply.Items == null || reply.Items.Length == 0)
                return "Empty response from Travel_OrderCancel.";

            // Only ErrorType6 items count as errors. Null is returned when none are present, even
            // if Items holds other entries. Several errors are joined with "; ".
            var errors = reply.Items.OfType<ErrorType6>().ToArray();
            return errors.Length == 0
                ? null
                : string.Join(
                    separator: "; ",
                    values: errors.Select(FormatError));
        }

        private static string FormatError(ErrorType6 error)
        {
            // Only non-blank fields are added, in a fixed order. For example, Code "E1" with
            // DescText "Bad order" gives "Code=E1, Bad order".
            var parts = new List<string>();

            if (!string.IsNullOrWhiteSpace(error.Code))
                parts.Add($"Code={error.Code}");
            if (!string.IsNullOrWhiteSpace(error.TypeCode))
                parts.Add($"Type={error.TypeCode}");
            if (!string.IsNullOrWhiteSpace(error.StatusText))
                parts.Add(error.StatusText);
            if (!string.IsNullOrWhiteSpace(error.DescText))
                parts.Add(error.DescText);
            if (!string.IsNullOrWhiteSpace(error.TagText))
                parts.Add($"Tag={error.TagText}");
            if (!string.IsNullOrWhiteSpace(error.OwnerName))
                parts.Add($"Owner={error.OwnerName}");

            // An error whose fields are all blank still produces a fixed fallback text rather than
            // an empty string.
            return parts.Count > 0
                ? string.Join(", ", parts)
                : "Unknown NDC error.";
        }


        /// <summary>
        /// Calls Amadeus Travel_OrderCancel to cancel the given order.
        /// </summary>
        public async Task<AMA_TravelOrderCancelRS> CancelOrderAsync(
            DataContext context, CancelOrderRequest cancelRequest, CancellationToken ct)
        {
            // Each refund indicator has its Specified flag set to true so that it is serialized.
            // As a result, CarrierCreditInd = false is sent explicitly instead of being left out.
            _request = new AMA_TravelOrderCancelRQ
            {
                Party = new PartyType1
                {
                    Sender = new SenderType1
                    {
                        Item = new TravelAgencyType1
                        {
                            AgencyID = "AGENCY_ID_PLACEHOLDER",
                            PseudoCityID = "PSEUDO_CITY_ID_PLACEHOLDER"
                        },
                        ItemElementName = ItemChoiceType26.TravelAgency
                    }
                },
                Request = new RequestType1
                {
                    Order = new OrderType1
                    {
                        OrderID = cancelRequest.OrderID,
                        OwnerCode = cancelRequest.OwnerCode
                    },
                    OrderCancelParameters = new OrderCancelParametersType
                    {
                        RefundPaymentMethodPreference = new RefundPaymentMethodPrefType
                        {
                            OriginalPaymentMethodInd = true,
                            OriginalPaymentMethodIndSpecified = true,
                            CarrierCreditInd = false,
                            CarrierCreditIndSpecified = true
                        }
                    }
                }
            };

            // Because ReasonText defaults to "Customer Request", ReasonCode is sent unless the
            // caller clears it or sets it to whitespace.
            if (!string.IsNullOrWhiteSpace(cancelRequest.ReasonText))
            {
                _request.Request.OrderCancelParameters.ReasonCode = cancelRequest.ReasonText;
            }

            // ExpectedRefundAmount is added only when the caller supplies it. Its Amount is
            // dereferenced without a null check, so an amount must be set whenever the refund
            // object is.
            if (cancelRequest.ExpectedRefundAmount is { } refund)
            {
                _request.Request.ExpectedRefundAmount = new PriceType2
                {
                    TotalAmount = new AmountType3()
                    {
                        CurCode = refund.Currency,
                        Value = refund.Amount!.Value
                    }
                };
            }

            // The request must be stored in _request before this await, because CallServiceAsync
            // reads it from there.
            var result = await CallAsync(context, ct).ConfigureAwait(false);
            return result;
        }
    }

    /// <summary>
    /// Lightweight request model for cancel.
    /// </summary>
    public class CancelOrderRequest
    {
        /// <summary>
        /// OrderID and OwnerCode are the only fields copied into the Order element of the request.
        /// </summary>
        public string OrderID { get; set; }
        public string OwnerCode { get; set; }
        public string? Pnr { get; set; }
        public string? OrderItemID { get; set; }
        public string? ActionContextText { get; set; }
        /// <summary>
        /// This default is what makes a reason code go out even when the caller sets nothing.
        /// </summary>
        public string? ReasonText { get; set; } = "Customer Request";
        public string? AirlineCode { get; set; }
        /// <summary>
        /// When this is null, the ExpectedRefundAmount element is left out of the request.
        /// </summary>
        public MoneyValue? ExpectedRefundAmount { get; set; }
    }
}
