/*
 * Asks the NDC order list service for orders that a given agency created within a date range.
 * NdcListOrdersAsync stores the agency code and date bounds in fields, adds them to FunctionName,
 * and then calls CallAsync. The base class calls back into CallServiceAsync, which builds the
 * OrderListRQ from those fields and sends it over the session's SOAP client. AnalyzeError turns a
 * code 325 "no matching order" reply into a not-found result and passes every other error to the
 * base class.
 */
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using JallaNex6 = SoapWebServices.Telvonia.Ndc.FlxTransaction6;
using JallaNex6RS = SoapWebServices.Telvonia.Ndc.FlxTransactionResponse5;
using JallaNex6_binding = SoapWebServices.Telvonia.Ndc.FlxOrderListBinding;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

public class NdcOrderListFunction : NdcFunctionBase<OrderListRS>
{

    /// <summary>
    /// These three fields are written only by NdcListOrdersAsync, just before CallAsync, and
    /// CallServiceAsync reads them. An instance therefore always queries with the arguments of its
    /// most recent call.
    /// </summary>
    private string _pcc;

    private DateTime _fromDate;

    private DateTime _toDate;

    public NdcOrderListFunction(TelvoniaSession session) : base(functionName: "OrderListRQ",
        soapActionName: "OrderListRQ",
        soapServiceName: "FlxOrderListService", functionType: GdsFunctionTypeEnum.Read,
        session: session, bookChangedPart: GdsBookingPartEnum.Full)
    { }

    /// <summary>
    /// The agency filter takes the pcc passed to NdcListOrdersAsync; the sender PseudoCity takes
    /// session.CurrentPCC.
    /// </summary>
    protected override async Task<OrderListRS> CallServiceAsync(DataContext context)
    {
        // Both date bounds are always sent. EffectiveSpecified and ExpirationSpecified are set to
        // true because the XML serializer leaves out a value whose Specified flag is false. The
        // sender's AgencyID is the IATA number from the credentials, while the filter's AgencyID
        // is the pcc argument.
        var request = new JallaNex6()
        {
            // НДК версия всего метода Flx, как в Response 
            OrderListRQ = new OrderListRQ
            {
                // Версия данного запроса, 
                Version = session.NdcVersion,
                TransactionIdentifier = this.GetTransactionId(), Document = new(),
                Party = new()
                {
                    Sender = new()
                    {
                        Item = new TravelAgencySender10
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
                        Agency = new()
                        {
                            AgencyID = new() { Value = _pcc },

                        },

                        CreateDateRange = new() 
                        { 
                            Effective = _fromDate,
                            EffectiveSpecified = true,            
                            Expiration = _toDate,
                            ExpirationSpecified = true,
                        }
                    }
                }
            }
        };
        // A session of the wrong type throws before the binding is created, so no request is sent.
        if (session is not TelvoniaSession telvoniaSession) throw new ApplicationException($"_session is not TelvoniaSession");
        JallaNex6_binding binding = new JallaNex6_binding() { Url = _credentials.BaseUrl };


        // The binding posts to the credentials' base URL. The transaction response wraps the
        // reply, and only its OrderListRS part is returned.
        var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, request, GetMessageHeader(), logItem: base.GetLogItem(context), state: _credentials);

        return ftxTransResult.OrderListRS;

    }

    /// <summary>
    /// Takes the first error with code "325". If its text contains "No matching NDC order ID
    /// found", an empty search is reported as no object instead of as a failure. For example, an
    /// error with Code "325" and Value "No matching NDC order ID found." gives ReportNoObjectInGds.
    /// The same code with any other text, or a null errorText, goes to the base class.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, OrderListRS reply,
        DataContext context, string? errorShortMessage = null, string? errorDescription = null)
    {
        // визуально проверено. вернет "No matching NDC order ID found." когда ничего нет (essentials есть, ordersa нет)
        if (errorText != null)
        {
            var errorList = reply.Items.OfType<Errors11>().SelectMany(e => e.Error);
            var error = errorList.FirstOrDefault(e => e.Code == "325");

            if (error != null)
            {
                var errorMessage = error.Value;

                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    if (errorMessage.Contains("No matching NDC order ID found"))
                    {
                        // no error
                        return AnalyzeErrorResult.ReportNoObjectInGds(errorMessage);
                    }
                }
            }
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    public enum OrderListResult
    {
        Ok,
        NoOrdersFound,
        Error
    }

    /// <summary>
    /// A null toDate makes the range run from fromDate up to the current time.
    /// </summary>
    public async Task<OrderListRS> NdcListOrdersAsync(DataContext context, string pcc,
        DateTime fromDate, DateTime? toDate, CancellationToken ct)
    {
        _pcc = pcc;
        _fromDate = fromDate;
        // A missing toDate becomes the current UTC time. fromDate is used as given, with no
        // conversion.
        _toDate = toDate ?? DateTime.UtcNow;

        // The text is appended to FunctionName, so the logged name shows the agency and range
        // used.
        FunctionName += $" (PCC={_pcc}, From={_fromDate}, To={_toDate})";

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
