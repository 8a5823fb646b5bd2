/*
 * Removes form-of-payment elements from a booking with one delete request. The constructor builds
 * a request that holds a single DeleteOtherElements entry of type FP. DeleteFopAsync fills that
 * entry with the element numbers to remove and hands off to base.CallAsync, and CallServiceAsync
 * sends it through the delete binding. A set FlxSessionContext leaves out the record locator and
 * the commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxPNRDeleteFopFunction: FlxFunctionBase<PNRViewRS>
{
    protected FlxTransaction33 _request;
    public FlxPNRDeleteFopFunction(TelvoniaSession session, string pnr) : base("PNRDeleteRQ", "PNRDeleteRQ", "FlxPNRDeleteService",GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
    {
        _request = new FlxTransaction33 
        {
            PNRDeleteRQ = new PNRDeleteRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                DeleteOtherElements =
                [
                    new DeleteOtherElements
                    {
                        Type = "FP"
                    }
                ],
                RecordLocator = FlxSessionContext != null ? null : new RecordLocator9
                {
                    Value = pnr
                },
                EndTransaction = FlxSessionContext != null ? null : new EndTransaction2
                {
                    TransactionType = EndTransactionTransactionType2.Commit
                }
            }
        };
    }

    protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
    {
        if (_session == null)
            throw new ApplicationException("_session is not TelvoniaSession");
            
        var binding = new FlxPNRDeleteBinding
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
    
    public async Task<bool> DeleteFopAsync(DataContext context, IEnumerable<string> fopElementNumbers, CancellationToken ct)
    {
        var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
        FunctionName += $" (FOP{contextInfo})";
        // Index 0 exists because the constructor creates exactly one entry. Each given number
        // becomes one ElementNumber8 in it, so "4" and "5" remove both elements in one request. An
        // empty sequence sends the entry with no numbers.
        _request.PNRDeleteRQ.DeleteOtherElements[0].ElementNumber = fopElementNumbers
            .Select(n => new ElementNumber8 { Value = n }).ToArray();

        var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
        // True only means that a reply was returned.
        return answer != null;
    }
}
