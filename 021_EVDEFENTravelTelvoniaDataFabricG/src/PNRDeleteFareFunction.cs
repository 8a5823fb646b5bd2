/*
 * Deletes stored prices from a booking and reports whether any fare groups remain.
 * DeletePricingAsync turns the given tattoos into distinct fare numbers and puts one
 * DeleteStoredPrice per number into the request built by the constructor. It then hands off to
 * base.CallAsync, and CallServiceAsync sends the request through the delete binding. A set
 * FlxSessionContext leaves out the commit and the record locator.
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

public class PNRDeleteFareFunction: FlxFunctionBase<PNRViewRS>
{
    protected FlxTransaction33 _request;
    public PNRDeleteFareFunction(TelvoniaSession session, string pnr) : base("PNRDeleteRQ", "PNRDeleteRQ", "FlxPNRDeleteService",GdsFunctionTypeEnum.Write, session, GdsBookingPartEnum.All)
    {
        _request = new FlxTransaction33
        {
            PNRDeleteRQ = new PNRDeleteRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                EndTransaction = FlxSessionContext != null ? null : new EndTransaction2
                {
                    TransactionType = EndTransactionTransactionType2.Commit
                },
                RecordLocator = FlxSessionContext != null ? null : new RecordLocator9
                {
                    Value = pnr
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

    public async Task<bool> DeletePricingAsync(DataContext context, IEnumerable<string> tstTattoos, CancellationToken ct) 
    {
        List<string> fareNumbers = [];

        foreach (var tattoo in tstTattoos)
        {
            // Each tattoo is split on '.', '(' and ')' and must give two or three parts; otherwise
            // the whole call throws before anything is sent. The first part is the fare number, so
            // "3.1" yields "3".
            var tattooSplitted = tattoo.SplitToArray(['.', '(', ')']);
            if (tattooSplitted.Length is < 2 or > 3)
                throw new ApplicationException(
                    $"Tattoo with tattoo '{tattoo}' does not match the pattern 'FareNumber|PaxType'");
            fareNumbers.Add(tattooSplitted[0]);
        }
        // Several tattoos that share a fare number produce only one delete entry for it.
        fareNumbers = fareNumbers.Distinct().ToList();
        
        _request.PNRDeleteRQ.DeleteStoredPrice = fareNumbers.Select(t => new DeleteStoredPrice
        {   
            FareNumber = t,
            Value = "Y"
        }).ToArray();

        var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
        FunctionName += $" (Fare{contextInfo})";
        var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
        if (answer == null) return false;
        
        var faregroup = answer.FareGroup;
        // A reply whose FareGroup is null or empty returns true. A reply with any remaining group
        // returns false, and so does a null reply, which is caught above.
        return faregroup is { Length: > 0 } == false;
    }
}
