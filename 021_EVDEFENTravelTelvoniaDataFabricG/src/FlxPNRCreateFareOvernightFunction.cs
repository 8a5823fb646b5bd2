/*
 * Prices a booking's passengers against chosen segments and fares in one create-request
 * transaction and returns the PNR view from the reply. The constructor builds the request once.
 * CreateStoredFareOvernightAsync adds the pricing entries and hands off to base.CallAsync, and
 * CallServiceAsync is the override that sends the prepared request over the session's SOAP client.
 * The request is shared mutable state, so each call overwrites its pricing.
 */
using System;
using BrivoLio;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlxPNRCreateFareOvernightFunction: FlxFunctionBase<PNRViewRS>
{
    private readonly string _pnr;
    protected FlxTransaction32 _request;
    public FlxPNRCreateFareOvernightFunction(TelvoniaSession session, string pnr) : base("PNRCreateRQ", "PNRCreateRQ", "FlxPNRCreateService",GdsFunctionTypeEnum.Write, session, GdsBookingPartEnum.All)
    {
        _pnr = pnr;
        // FlxSessionContext is read here, after the base constructor has run. When it is set,
        // EndTransaction and RecordLocator stay null, so the request carries neither a commit nor
        // a locator. Otherwise the request commits with warnings ignored against the given PNR.
        _request = new FlxTransaction32
        {
            PNRCreateRQ = new PNRCreateRQ
            {
                Version = session.FlxVersion,
                TransactionIdentifier = GetTransactionId(),
                EndTransaction = FlxSessionContext!=null ? null : new EndTransaction1
                {
                    IgnoreWarnings = EndTransactionIgnoreWarnings.Y,
                    TransactionType = EndTransactionTransactionType1.Commit
                },
                RecordLocator = FlxSessionContext!=null ? null : new RecordLocator8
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
            
        var binding = new FlxPNRCreateBinding
        {
            Url = _credentials.BaseUrl,
        };

        var ftxTransResult = await binding.FlxTransactionAsync(
            RealGdsSession.SessionSoapClient,
            _request, GetMessageHeader(), GetLogItem(context), 
            _credentials);
        return ftxTransResult.PNRViewRS;
    }

    public async Task<PNRViewRS> CreateStoredFareOvernightAsync(DataContext context, (string[] PaxTattoos, (string SegmentId, string FareRefKey)[] SegmentInfos)[] pricingInfos, CancellationToken ct)
    {
        var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
        // The suffix is appended rather than assigned, so a second call on the same instance adds
        // it again.
        FunctionName += $" (Fare, PCC={_session?.CurrentPCC}{contextInfo})";

        // Each tuple becomes one PricingInfo4, so two passengers on three segments give two
        // traveller refs and three segment refs, and each segment carries its fare key.
        _request.PNRCreateRQ.PricingInfo = pricingInfos.Select(p => new PricingInfo4
        {   
            FareType = "BOTH",
            Price = PricingInfoPrice1.All,
            StorePrice = PricingInfoStorePrice1.False,
            TravelerIDRef = p.PaxTattoos.Select(px => new TravelerIDRef
            {
                Value = TelvoniaSession.UndecoratePaxTattoo(px)
            }).ToArray(),
            SegmentIDRef = p.SegmentInfos.Select(s => new PricingInfoSegmentIDRef1
            {
                Value = s.SegmentId, FareRefKey = s.FareRefKey
            }).ToArray()
        }).ToArray();

        var result = await base.CallAsync(context, ct);
        return result;
    }
}
