/*
 * Retrieves a booking's current view with a display request and returns the reply unchanged. The
 * constructor fixes the request. PNRDisplayAsync adds the PCC to FunctionName and hands off to
 * base.CallAsync, and CallServiceAsync sends the request through the display binding.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxPNRDisplayFunction: FlxFunctionBase<PNRViewRS>
{
    private string _pnr;
    private FlxTransaction34 _request;
    public override bool IsDncSafe => true;
    
    public FlxPNRDisplayFunction(TelvoniaSession session, string pnr, bool doNotCommit = false) : base("PNRDisplayRQ", "PNRDisplayRQ", "FlxPNRDisplayService",
        GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
    {
        _pnr = pnr;
        _request = new FlxTransaction34
        {
            PNRDisplayRQ = new PNRDisplayRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                RecordLocator = !doNotCommit ? new PNRDisplayRQRecordLocator { Value = _pnr } : null
            }
        };
    }

    protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
    {
        if (_session == null)
            throw new ApplicationException("_session is not TelvoniaSession");
            
        var binding = new FlxPNRDisplayBinding
        {
            Url = _credentials.BaseUrl,
        };

        var ftxTransResult = await binding.FlxTransactionAsync(
            RealGdsSession.SessionSoapClient, 
            _request, GetMessageHeader(), GetLogItem(context),
            _credentials);
        return ftxTransResult.PNRViewRS;
    }
    
    public async Task<PNRViewRS?> PNRDisplayAsync(DataContext context, CancellationToken ct)
    {
        FunctionName += $" (PCC={_session?.CurrentPCC})";
        var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
        // This may be null when base.CallAsync returns no reply.
        return answer;
    }
}
