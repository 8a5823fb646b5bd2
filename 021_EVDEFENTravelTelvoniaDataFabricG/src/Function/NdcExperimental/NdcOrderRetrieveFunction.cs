/*
 * Retrieves one NDC order, either by booking reference (PNR) or by order ID with an optional
 * owner. The two public entry points set one key, clear the other, reset the outcome flags, and
 * call CallAsync. The base class then calls CallServiceAsync, which picks the query filter by
 * whether _pnr is null. AnalyzeError records known failure kinds in the SwitchedtoFlx, NoNdcOrder
 * and PermanentNdcError flags, returns no-repeat results for them, and leaves all other errors to
 * the base class.
 */
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using JallaNex8 = SoapWebServices.Telvonia.Ndc.FlxTransaction8;
using JallaNex8RS = SoapWebServices.Telvonia.Ndc.FlxTransactionResponse4;
using JallaNex8_binding = SoapWebServices.Telvonia.Ndc.FlxOrderRetrieveBinding;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

public class NdcOrderRetrieveFunction : NdcFunctionBase<OrderViewRS>
{

    /// <summary>
    /// A non-null _pnr selects the booking-reference filter in CallServiceAsync. When it is null,
    /// the OrderID filter is built from _orderId and _orderOwner.
    /// </summary>
    private string _pnr;

    private string _orderId;

    /// <summary>
    /// A null value makes the filter use the carrier code from the credentials as the owner.
    /// </summary>
    private string _orderOwner;

    public NdcOrderRetrieveFunction(TelvoniaSession session) : base(functionName: "OrderRetrieveRQ",
        soapActionName: "OrderRetrieveRQ",
        soapServiceName: "FlxOrderRetrieveService", functionType: GdsFunctionTypeEnum.Read,
        session: session, bookChangedPart: GdsBookingPartEnum.Full)
    {
    }

    public bool SwitchedtoFlx { get; private set; }

    public bool NoNdcOrder { get; private set; }

    public bool PermanentNdcError { get; private set; }

    protected override async Task<OrderViewRS> CallServiceAsync(DataContext context)
    {
        // The filter is chosen only by _pnr. For example, after NdcOrderRetrieveAsync(ctx,
        // "ABC123", ct), the request holds BookingReferences with ID "ABC123" and no OrderID.
        // After NdcOrderRetrieveByIdAsync(ctx, id, ct), it holds OrderID with Owner set to the
        // carrier code.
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

                    Filters = _pnr is null
                        ? new()
                        {
                            OrderID = new OrderID15() { Owner = _orderOwner ?? _credentials.CarrierCode, Value = _orderId }
                        }
                        : new()
                        {
                            BookingReferences = new BookingReferenceType15[]
                            {
                                new() { ID = _pnr, Item = new BookingReferenceTypeOtherID15() { Value = "F1" } }
                            }
                        },
                }
            }
        };

        // A session of the wrong type throws before any request is sent.
        if (session is not TelvoniaSession telvoniaSession) throw new ApplicationException($"_session is not TelvoniaSession");
        JallaNex8_binding binding = new JallaNex8_binding() { Url = _credentials.BaseUrl };


        var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, request, GetMessageHeader(), logItem: base.GetLogItem(context), state: _credentials);

        return ftxTransResult.OrderViewRS;

    }

    /// <summary>
    /// The checks run in order and the first match wins. Each returns NoRepeat and sets exactly one
    /// flag. Text matching none of them, or a null errorText, goes to the base class.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, OrderViewRS reply,
        DataContext context, string? errorShortMessage = null, string? errorDescription = null)
    {
        // визуально проверено. вернет "No matching NDC order ID found." когда ничего нет (essentials есть, ordersa нет)
        if (errorText != null)
        {
            // Any of these three texts is treated as one case: the order was changed outside NDC.
            if (errorText.Contains("NDC Order discrepancy error",
                    StringComparison.InvariantCultureIgnoreCase) ||
                errorText.Contains("Order has been modified externally",
                    StringComparison.InvariantCultureIgnoreCase) ||
                errorText.Contains("Use JALLANEX to display PNR", StringComparison.InvariantCultureIgnoreCase))
            {
                this.SwitchedtoFlx = true;
                return AnalyzeErrorResult.NoRepeat($"Modified externally, use JALLANEX to display PNR ({errorText})");
            }

            if (errorText.Contains("No matching NDC order ID", StringComparison.InvariantCultureIgnoreCase))
            {
                this.NoNdcOrder = true;
                return AnalyzeErrorResult.NoRepeat($"No matching NDC order ID found ({errorText})");
            }

            // "Code=325" is tested last, so a text that also contains "No matching NDC order ID"
            // sets NoNdcOrder instead.
            if (errorText.Contains("Code=325", StringComparison.InvariantCultureIgnoreCase))
            {
                this.PermanentNdcError = true;
                return AnalyzeErrorResult.NoRepeat($"Permanent NDC error code 325 ({errorText})");
            }
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    public async Task<OrderViewRS> NdcOrderRetrieveAsync(DataContext context, string pnr, CancellationToken ct)
    {
        // _orderId is cleared but _orderOwner is not, which has no effect because a non-null _pnr
        // uses the booking-reference branch. A null pnr makes CallServiceAsync build the OrderID
        // filter with a null order ID.
        this._pnr = pnr;
        this._orderId = null;


        this.SwitchedtoFlx = false;
        this.NoNdcOrder = false;
        this.PermanentNdcError = false;
        FunctionName += $" (PCC={session.CurrentPCC}, PNR={pnr})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    public async Task<OrderViewRS> NdcOrderRetrieveByIdAsync(DataContext context, string orderId, CancellationToken ct, string? orderOwner = null)
    {
        this._orderId = orderId;
        this._orderOwner = orderOwner;
        // Clearing _pnr is what makes CallServiceAsync use the OrderID filter after an earlier
        // lookup by PNR.
        this._pnr = null;


        // The flags are reset because AnalyzeError only sets them to true. Stale values from an
        // earlier call would otherwise remain.
        this.SwitchedtoFlx = false;
        this.NoNdcOrder = false;
        this.PermanentNdcError = false;
        FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderId})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
