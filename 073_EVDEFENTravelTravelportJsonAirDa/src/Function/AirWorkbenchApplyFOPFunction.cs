/*
 * Applies a form of payment to a reservation workbench by posting a Payment that links an amount,
 * a form-of-payment reference and an offer reference. AirWorkbenchApplyFOPAsync checks the amount,
 * builds the payment into Csp and calls the inherited CallAsync. CallServiceAsync posts that
 * payment to the workbench's payments endpoint. The result is wrapped with the payment id and GUID
 * that were sent, so callers can refer to the payment later.
 */
using FenvaTo.RestClient.Models;
using BrivoLio;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    using Payment = FenvaTo.RestClient.Models.Payment;

    public class AirWorkbenchApplyFOPFunction : AirFunctionBase<PaymentResponseWrapper, Microsoft.Kiota.Abstractions.DefaultQueryParameters, AirWorkbenchApplyFOPFunction.CallServiceParams>
    {
        private const int EnableCachingAndMaxOffersPerPage = 999;

        /// <summary>
        /// Registered as a write function named "WorkbenchApplyFOP".
        /// </summary>
        public AirWorkbenchApplyFOPFunction(TravelportJsonAirSession session) : base("WorkbenchApplyFOP", GdsFunctionTypeEnum.Write, session)
        {
        }

        /// <summary>
        /// Reads Csp.WorkbenchID and Csp.ApplyFOPRequest, so both must be set before CallAsync.
        /// </summary>
        protected override async Task<PaymentResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<Microsoft.Kiota.Abstractions.RequestConfiguration<Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration)
        {
            var answer = await apiClient.Air.Paymentoffer.Reservationworkbench[Csp.WorkbenchID].Payments.PostAsync(Csp.ApplyFOPRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        public class CallServiceParams
        {
            public string? WorkbenchID { get; set; }

            public Payment? ApplyFOPRequest { get; set; }
        }

        /// <summary>
        /// Carries the base result unchanged and adds the two payment identifiers generated for the
        /// request.
        /// </summary>
        public class AirWorkbenchApplyFOPFunctionResultEx : FunctionResultEx<PaymentResponseWrapper>
        {
            public AirWorkbenchApplyFOPFunctionResultEx(FunctionResultEx<PaymentResponseWrapper> answer, string paymentId, string paymentGuidId) : base(answer)
            {
                PaymentId = paymentId;
                PaymentGuidId = paymentGuidId;
            }
            public string PaymentId { get; }
            public string PaymentGuidId { get; }
        }

        /// <summary>
        /// Throws before any state is changed when the amount is missing. The payment id is always
        /// "payment_1", and each call makes a new GUID for the Travelport identifier. Returns null
        /// when the base call returns null.
        /// </summary>
        public async Task<AirWorkbenchApplyFOPFunctionResultEx?> AirWorkbenchApplyFOPAsync(DataContext context, string workbenchId, string fopId, string fopGuidId, MoneyValue value, string offerId, string offerOwner, string offerBase64Id, CancellationToken ct)
        {

            if (!value.Amount.HasValue) throw new ApplicationException("AirWorkbenchApplyFOPAsync param value is null");

            const string paymentId = "payment_1";                      

            Csp.WorkbenchID = workbenchId;

            string paymentGuidId = Guid.NewGuid().ToString();

            // The amount is cast to float and marked as an approximate quote. The payment and
            // form-of-payment identifiers use the authority "Travelport", and fopId is used both
            // as the id and as the reference.
            Csp.ApplyFOPRequest = new Payment()
            {
                Type = "Payment",
                Id = paymentId,
                Identifier = new Identifier()
                {
                    Authority = "Travelport",
                    Value = paymentGuidId
                },
                Amount = new CurrencyAmount()
                {
                    Code = value.Currency,
                    Value = (float)value.Amount.Value,
                    CurrencySource = CurrencySourceEnum.QUOTE,
                    ApproximateInd = true
                },
                FormOfPaymentIdentifier = new FormOfPaymentIdentifier()
                {
                    Id = fopId,
                    FormOfPaymentRef = fopId,
                    Identifier = new Identifier()
                    {
                        Authority = "Travelport",
                        Value = fopGuidId
                    }
                },
                OfferIdentifier = new List<OfferIdentifier>()
                {
                    new OfferIdentifier()
                    {
                        // The offer identifier uses the caller's offerOwner as its authority,
                        // unlike the Travelport authority used above.
                        Id = offerId,
                        OfferRef = offerId,
                        Identifier = new Identifier()
                        {
                            Authority = offerOwner,
                            Value = offerBase64Id
                        }
                    }
                }
            };

            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            if (answer == null) return null;
            // The wrapper exposes the same paymentId and paymentGuidId that went into the request.
            var answerWithAux = new AirWorkbenchApplyFOPFunctionResultEx(answer, paymentId, paymentGuidId);
            return answerWithAux;
        }

        protected override BaseResponse? GetBaseResponse(PaymentResponseWrapper answer)
        {
            return answer.PaymentResponse;            
        }


    }
}
