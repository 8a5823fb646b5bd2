/*
 * Abandons the open transaction on the session by sending a create request whose end-transaction
 * type is Ignore and which has no record locator. IgnoreTransactionAsync labels the call and hands
 * off to base.CallAsync, returning true when a reply comes back. CallServiceAsync sends the
 * request over the session's SOAP client. AnalyzeError turns some error replies into success.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxPNRCreateIgnoreTransactionFunction: FlxFunctionBase<PNRViewRS>
{
    private readonly string _pnr;
    protected FlxTransaction32 _request;
    public FlxPNRCreateIgnoreTransactionFunction(TelvoniaSession session) : base("PNRCreateRQ", "PNRCreateRQ", "FlxPNRCreateService",GdsFunctionTypeEnum.Cancel, session, GdsBookingPartEnum.All)
    {
        // Unlike the other create requests, this one sets the end transaction whether or not
        // FlxSessionContext is present.
        _request = new FlxTransaction32
        {
            PNRCreateRQ = new PNRCreateRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                EndTransaction = new EndTransaction1
                {
                    IgnoreWarnings = EndTransactionIgnoreWarnings.Y,
                    TransactionType = EndTransactionTransactionType1.Ignore
                }
            }
        };
    }

    protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
    {
        if (_session == null)
            throw new ApplicationException("_session is not TelvoniaSession");
            
        var binding = new FlxPNRCreateBinding
        {
            Url = _credentials.BaseUrl,
        };

        var ftxTransResult = await binding.FlxTransactionAsync(
            RealGdsSession.SessionSoapClient,
            _request, GetMessageHeader(), GetLogItem(context),
            _credentials
            );
        return ftxTransResult.PNRViewRS;
    }

    public async Task<bool> IgnoreTransactionAsync(DataContext context, CancellationToken ct)
    {
        var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
        FunctionName += $" (IG, PCC={_session?.CurrentPCC}{contextInfo})";
        var result = await base.CallAsync(context, ct);
        return result != null;
    }

    /// <summary>
    /// Either listed message, matched anywhere in the text and ignoring case, yields Ok. A null
    /// errorText also yields Ok, because the ?? true makes the first test pass. Every other text
    /// goes to the base analysis.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, PNRViewRS reply, DataContext context,string errorShortMessage = null,
        string errorDescription = null)
    {
        if (errorText?.Contains("Valid Itinerary Required to complete transaction",
                StringComparison.InvariantCultureIgnoreCase) ?? true)
            return AnalyzeErrorResult.Ok();
        if (errorText?.Contains("PNR IGNORED", StringComparison.InvariantCultureIgnoreCase) ?? true)
            return AnalyzeErrorResult.Ok();
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }
}
