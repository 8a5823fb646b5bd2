using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Creates a manually priced, stored fare for a booking through a PNRCreateRQ (as for an even
/// exchange, where the new fare repeats the fare of the tickets being exchanged).
/// </summary>
public class FlxPNRCreateFareFunction: FlxFunctionBase<PNRViewRS>
{
    protected FlxTransaction32 _request;
    public FlxPNRCreateFareFunction(TelvoniaSession session, string pnr) : base("PNRCreateRQ", "PNRCreateRQ", "FlxPNRCreateService",GdsFunctionTypeEnum.Write, session, GdsBookingPartEnum.All)
    {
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

    /// <summary>
    /// One stored, manually priced PricingInfo per passenger type of the tickets to exchange: its
    /// passengers are the booking passengers of that type, and its fare is the fare basis codes of
    /// the coupons of the first such ticket (the caller has checked that all tickets of one type
    /// share one fare), for the validating carrier and the pricing office. True when a reply came
    /// back.
    /// </summary>
    public async Task<bool> CreateManualPricingAsync(DataContext context, GdsPassenger[] passengers, TicketForExchange[] toExchange,
        string validatingCarrier, string pricingCreateOffice, CancellationToken ct)
    {
        var contextInfo = FlxSessionContext == null ? null : $", CTX={FlxSessionContext}";
        FunctionName += $" (Manual Fare, PCC={_session?.CurrentPCC}{contextInfo})";

        _request.PNRCreateRQ.PricingInfo = toExchange
            .GroupBy(t => passengers.First(p => p.PaxIndex == TelvoniaSession.DecoratePaxTattooIfNot(t.Ticket.PaxTatoo)).OriginalPaxType)
            .Select(g => new PricingInfo4
            {
                FareType = "BOTH",
                Price = PricingInfoPrice1.All,
                StorePrice = PricingInfoStorePrice1.True,
                TravelerIDRef = passengers.Where(p => p.OriginalPaxType == g.Key).Select(p => new TravelerIDRef
                {
                    Value = TelvoniaSession.UndecoratePaxTattoo(p.PaxIndex)
                }).ToArray(),
                ManualPricing = new ManualPricing1
                {
                    ValidatingCarrier = validatingCarrier,
                    PseudoCityCode = pricingCreateOffice,
                    Text = string.Join("|", g.First().Ticket.Coupons.Select(c => c.FareBasis)),
                },
            }).ToArray();

        var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
        return answer != null;
    }
}
