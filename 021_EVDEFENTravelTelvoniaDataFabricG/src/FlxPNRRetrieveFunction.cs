/*
 * Fetches one booking record (PNR) from the Telvonia Flx service over SOAP and returns the
 * PNRViewRS part of the reply. PNRRetrieveAsync stores the record locator in _pnr, adds the PCC
 * and optional session context to FunctionName, and calls the inherited CallAsync.
 * CallServiceAsync, the override, reads _pnr to build a FlxTransaction36 request and sends it
 * through the session's SOAP client. Because the locator is kept in instance state, concurrent
 * calls on one instance would share it.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

public class FlxPNRRetrieveFunction : FlxFunctionBase<SoapWebServices.Telvonia.JallaNex.PNRViewRS>
{
    /// <summary>
    /// Record locator for the next request; it is empty until PNRRetrieveAsync sets it.
    /// </summary>
    string _pnr;

    public override bool IsDncSafe => true;

    public FlxPNRRetrieveFunction(TelvoniaSession session) : base("PNRRetrieveRQ", "PNRRetrieveRQ",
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
                }
            }
        };

        if (session == null)
            throw new ApplicationException("_session is not TelvoniaSession");

        // A new binding is created for each call and pointed at the base URL from the credentials.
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

        // Only the PNRViewRS part of the transaction reply is returned.
        return ftxTransResult.PNRViewRS;
    }

    public async Task<SoapWebServices.Telvonia.JallaNex.PNRViewRS> PNRRetrieveAsync(DataContext context, string pnr,
        CancellationToken ct)
    {
        this._pnr = pnr;

        // A null context leaves contextInfo null, which concatenation treats as empty, so PCC ABC
        // gives " (PCC=ABC)"; with context X it gives " (PCC=ABC, CTX=X)".
        string contextInfo = FlxSessionContext == null ? null : ", CTX=" + FlxSessionContext;
        FunctionName = FunctionName + " (PCC=" + _session?.CurrentPCC + contextInfo + ")";

        var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }
}
