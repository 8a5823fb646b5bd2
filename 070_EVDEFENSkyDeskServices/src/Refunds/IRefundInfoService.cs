/*
 * Contract for building RefundInfo for a booking id from an array of VerifiedTickets, within a
 * DataContext.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Refunds.Data;

namespace EVDEFEN.SkyDesk.Services.Refunds;

public interface IRefundInfoService
{
    Task<RefundInfo> GetRefundInfoAsync(string bookingId, VerifiedTickets[] verifiedTickets, DataContext context, CancellationToken ct);
}
