/*
 * Adds a cash payment to an existing NDC order by filling in the payment part of the order-change
 * request that the base class built, then sending it. The short overload forwards with no order
 * item IDs. The long overload appends a payment label to FunctionName, replaces PaymentFunctions
 * with a single cash entry, and awaits CallAsync for the order view reply.
 */
using SoapWebServices.Telvonia.Ndc21;
using Ndc_IATA_OrderViewRS21_3 = SoapWebServices.Telvonia.Ndc21.IATA_OrderViewRS;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class Ndc_21_3_NdcAddPaymentFunction: Ndc_21_3_NdcOrderChangeRQFunction
{
    public Ndc_21_3_NdcAddPaymentFunction(
                        TelvoniaSession session,
                        GdsBooking book)
        :base(session, book)
    {
    }

    public async Task<Ndc_IATA_OrderViewRS21_3> NdcOrderChangeAddCashPaymentAsync(DataContext context, MoneyValue value, CancellationToken ct) =>
        await NdcOrderChangeAddCashPaymentAsync(context, value, orderItemIDs: null, ct);

    public async Task<Ndc_IATA_OrderViewRS21_3> NdcOrderChangeAddCashPaymentAsync(DataContext context, MoneyValue value, string[] orderItemIDs, CancellationToken ct)
    {
        // The label includes the amount only when a value is given; otherwise only the method is
        // added.
        FunctionName += value != null ? $" (Payment, Method=CASH, Val={value})" : " (Payment, Method=CASH)";

        OrderChangeRequestType request = _request.IATA_OrderChangeRQ.Request;
 
        request.PaymentFunctions = new PaymentFunctionsChangeType[]
        {
            new PaymentFunctionsChangeType
            {
                // A null value sends an empty AmountType, and a value whose Amount is null sends
                // the default of zero.
                PaymentProcessingDetails = new PaymentProcessingDetailsType
                {
                    PaymentMethod = new PaymentMethodType { Item = new SettlementPlanType { PaymentTypeCode = "CA" } },
                    Amount = (value == null) ? new AmountType() : new AmountType
                        {
                            CurCode = value.Currency,
                            Value = value.Amount.GetValueOrDefault(),
                        },
                },
            },
        };

        // The payment entry must be in _request before this call, because CallServiceAsync sends
        // that same request object.
        Ndc_IATA_OrderViewRS21_3 answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
