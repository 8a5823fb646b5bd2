/*
 * Decides whether a ticket or EMD can be voided and returns a VoidConditions holding the document
 * number and, when rejected, a reason message. With fastCheck set, cheap local checks on coupon
 * statuses (and, for tickets, exchange origin) can reject early; otherwise, or when those checks
 * pass, the result comes from the document's own asynchronous GetVoidConditionsAsync.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Internal.Refunds;

public static class VoidTester
{
    public static async Task<VoidConditions> GetVoidPeriodConditionResultAsync( DataContext dataContext, GdsEnum gds, GdsTicket tkt, bool fastCheck, CancellationToken ct )
    {
        VoidConditions voidResult;
        if (  fastCheck )
           {
            // A ticket issued in exchange for another ticket is rejected outright, before coupons
            // are inspected.
            if ( !string.IsNullOrWhiteSpace( tkt.InExchangeOfTicketNo ) )
            {
                voidResult = new VoidConditions( tkt.TicketNo, "This is a ticket issued in exchange for ticket " + tkt.InExchangeOfTicketNo + ". Voiding is not possible." );
                return voidResult;
                }
            // Arunk coupons are ignored; any other coupon whose status is not voidable blocks the
            // void.
            if ( tkt.Coupons.Any( c => ( !c.IsArunk && !c.IsVoidableStatus ) ) )
           {
            voidResult = new VoidConditions( tkt.TicketNo, "The status of one of the ticket coupons does not allow the ticket to be voided. Voiding is not possible." );
            return voidResult;
            }
           }
        // Reached when fastCheck is false or every fast check passed.
        voidResult = await tkt.GetVoidConditionsAsync( dataContext, ct ).ConfigureAwait( false );
        return voidResult;
        }

    public static async Task<VoidConditions> GetVoidPeriodConditionResultAsync( DataContext dataContext, GdsEnum gds, GdsEmd emd, bool fastCheck, CancellationToken ct )
    {
        VoidConditions voidResult;
        if (  fastCheck )
           {
            // Unlike the ticket overload, no coupon is exempt and there is no exchange check; the
            // rejection also carries the EMD number.
            if ( emd.Coupons.Any( c => ( !c.IsVoidableStatus ) ) )
           {
            voidResult = new VoidConditions( emd.TicketNumber, "The status of one of the ticket coupons does not allow the ticket to be voided. Voiding is not possible.",emdNo:emd.EmdNumber );
            return voidResult;
            }
           }
        voidResult = await emd.GetVoidConditionsAsync( dataContext, ct ).ConfigureAwait( false );
        return voidResult;
        }
}
