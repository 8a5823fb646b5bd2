/*
 * Retrieves one NDC order by its order ID, with the carrier code from the credentials as the order
 * owner. NdcOrderRetrieveByIdAsync stores the ID, clears the outcome flags, and calls CallAsync,
 * which leads to CallServiceAsync building and sending the OrderRetrieveRQ. AnalyzeError sorts
 * known error texts into flags the caller can read afterwards, and each of those cases returns a
 * no-repeat result.
 */
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using JallaNex8_binding = SoapWebServices.Telvonia.Ndc.FlxOrderRetrieveBinding;
using JallaNex8 = SoapWebServices.Telvonia.Ndc.FlxTransaction8;
using JallaNex8RS = SoapWebServices.Telvonia.Ndc.FlxTransactionResponse4;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

public class NdcOrderRetrieveByIdFunction : NdcFunctionBase<OrderViewRS>
{

    /// <summary>
    /// Set by NdcOrderRetrieveByIdAsync before CallAsync and read when CallServiceAsync builds the
    /// OrderID filter.
    /// </summary>
    private string _orderId;

    public NdcOrderRetrieveByIdFunction(TelvoniaSession session) : base(functionName: "OrderRetrieveRQ",
        soapActionName: "OrderRetrieveRQ",
        soapServiceName: "FlxOrderRetrieveService", functionType: GdsFunctionTypeEnum.Read,
        session: session, bookChangedPart: GdsBookingPartEnum.Full)
    {
    }

    /// <summary>
    /// This flag and NoNdcOrder are only ever set to true inside AnalyzeError.
    /// NdcOrderRetrieveByIdAsync resets them for each call.
    /// </summary>
    public bool SwitchedtoFlx { get; private set; }

    public bool NoNdcOrder { get; private set; }

    protected override async Task<OrderViewRS> CallServiceAsync(DataContext context)
    {
        var request = new JallaNex8
        {

            // НДК версия всего метода Flx, как в Response 
            OrderRetrieveRQ = new OrderRetrieveRQ
            {
                Version = session.NdcVersion,
                TransactionIdentifier = this.GetTransactionId(),
                Document = new(),
                Party = new()
                {
                    Sender = new()
                    {
                        Item = new TravelAgencySender14
                        {
                            PseudoCity = new() { Value = session.CurrentPCC },
                            AgencyID = new() { Value = _credentials.IATA }
                        }
                    }
                },

                Query = new()
                {

                    Filters = new()
                    {
                        OrderID = new OrderID15() { Owner = _credentials.CarrierCode, Value = _orderId }
                    },
                }
            }
        };

        // A session of the wrong type throws here, before anything is sent.
        if (session is not TelvoniaSession telvoniaSession) throw new ApplicationException($"_session is not TelvoniaSession");
        JallaNex8_binding binding = new JallaNex8_binding() { Url = _credentials.BaseUrl };


        // Only the OrderViewRS part of the transaction response is returned.
        var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, request, GetMessageHeader(), logItem: base.GetLogItem(context), state: _credentials);

        return ftxTransResult.OrderViewRS;

    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, OrderViewRS reply,
        DataContext context, string? errorShortMessage = null, string? errorDescription = null)
    {
        // визуально проверено. вернет "No matching NDC order ID found." когда ничего нет (essentials есть, ordersa нет)
        if (errorText != null)
        {
            // The checks run in order and the first match wins. An error text containing both
            // "Order has been modified externally" and "Code=325" sets only SwitchedtoFlx. Every
            // match is case-insensitive.
            if (errorText.Contains("NDC Order discrepancy error",
                    StringComparison.InvariantCultureIgnoreCase) ||
                errorText.Contains("Order has been modified externally",
                    StringComparison.InvariantCultureIgnoreCase) ||
                errorText.Contains("Use JALLANEX to display PNR",StringComparison.InvariantCultureIgnoreCase))
            {
                SwitchedtoFlx = true;
                return AnalyzeErrorResult.NoRepeat($"Modified externally, use JALLANEX to display PNR ({errorText})");
            }

            // Sets NoNdcOrder so the caller can tell that no order exists apart from other
            // failures.
            if (errorText.Contains("No matching NDC order ID", StringComparison.InvariantCultureIgnoreCase))
            {
                NoNdcOrder = true;
                return AnalyzeErrorResult.NoRepeat($"No matching NDC order ID found ({errorText})");
            }

            // This check matches "Code=325" in errorText, not an error code in the reply. It runs
            // only when neither of the texts above is present.
            if (errorText.Contains("Code=325", StringComparison.InvariantCultureIgnoreCase))
            {
                PermanentNdcError = true;
                return AnalyzeErrorResult.NoRepeat($"Permanent NDC error code 325 ({errorText})");
            }
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    public async Task<OrderViewRS> NdcOrderRetrieveByIdAsync(DataContext context, string orderId, CancellationToken ct)
    {
        this._orderId = orderId;


        // The flags are cleared first because AnalyzeError only ever sets them. Otherwise a reused
        // instance could report the outcome of an earlier call.
        this.SwitchedtoFlx = false;
        this.NoNdcOrder = false;
        this.PermanentNdcError = false;
        FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderId})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
