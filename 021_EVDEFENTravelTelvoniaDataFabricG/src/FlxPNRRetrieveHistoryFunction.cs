/*
 * Retrieves a booking record together with its history from the Telvonia Flx service. It builds
 * the same FlxTransaction36 PNRRetrieveRQ as FlxPNRRetrieveFunction, adds a Display element whose
 * History flag is "Y", and returns the PNRViewRS from the reply. HistoryRetrieveAsync stores the
 * locator in _pnr and calls the inherited CallAsync. CallServiceAsync then reads _pnr to build the
 * request, so the field has to be set first. FunctionName is not extended with PCC or context
 * details here.
 */
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxPNRRetrieveHistoryFunction : FlxFunctionBase<SoapWebServices.Telvonia.JallaNex.PNRViewRS>
{
    string _pnr;

    /// <summary>
    /// Uses the same request and service names as FlxPNRRetrieveFunction; the only difference is
    /// the Display element added to the request.
    /// </summary>
    public FlxPNRRetrieveHistoryFunction(TelvoniaSession session) : base("PNRRetrieveRQ", "PNRRetrieveRQ",
        "FlxPNRRetrieveService", GdsFunctionTypeEnum.Normal, session)
    {
    }

    protected override async Task<SoapWebServices.Telvonia.JallaNex.PNRViewRS> CallServiceAsync(DataContext context)
    {
        var request = new SoapWebServices.Telvonia.JallaNex.FlxTransaction36
        {
            PNRRetrieveRQ = new SoapWebServices.Telvonia.JallaNex.PNRRetrieveRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = this.GetTransactionId(),

                ItemsElementName = new SoapWebServices.Telvonia.JallaNex.ItemsChoiceType240[]
                {
                    SoapWebServices.Telvonia.JallaNex.ItemsChoiceType240.RecordLocator
                },
                Items = new object[]
                {
                    new SoapWebServices.Telvonia.JallaNex.RecordLocator10
                    {
                        Value = this._pnr
                    }
                },
                Display = new SoapWebServices.Telvonia.JallaNex.Display3
                {
                    History = new SoapWebServices.Telvonia.JallaNex.History4
                    {
                        Value = "Y"
                    }
                }
            }
        };

        if (session == null) throw new ApplicationException("_session is not TelvoniaSession");

        // A new binding is created for each call and pointed at the credentials' base URL.
        var binding = new SoapWebServices.Telvonia.JallaNex.FlxPNRRetrieveBinding
        {
            Url = this._credentials.BaseUrl
        };

        var ftxTransResult = await binding.FlxTransactionAsync(
            RealGdsSession.SessionSoapClient,
            request,
            GetMessageHeader(),
            GetLogItem(context),
            this._credentials
        ).ConfigureAwait(false);

        // Only the PNRViewRS part of the reply is returned; other parts of the transaction result
        // are not passed on.
        return ftxTransResult.PNRViewRS;
    }

    public async Task<SoapWebServices.Telvonia.JallaNex.PNRViewRS> HistoryRetrieveAsync(DataContext context, string pnr,
        CancellationToken ct)
    {
        // This must be set before CallAsync, because CallServiceAsync builds the request from this
        // field.
        this._pnr = pnr;

        var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
