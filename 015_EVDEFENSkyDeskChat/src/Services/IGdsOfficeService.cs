using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    /// <summary>
    /// Operations related to finding GDS and office.
    /// </summary>
    public interface IGdsOfficeService
    {
        /// <summary>
        /// Finds GDS and office by PNR.
        /// </summary>
        Task<(GdsEnum gds,String? pcc)> FindGdsAndOfficeAsync(DataContext readContext, String pnr, GdsEnum requiredGds, CancellationToken ct);

        /// <summary>
        /// Applies office for booking if required otherwise returnges fast.
        /// </summary>
        Task ApplyBookingOfficeAsync(DataContext gdsContext, DataContext readContext, GdsEnum gds, String bookingId, CancellationToken ct);

        /// <summary>
        /// Applies office if PCC does not match
        /// </summary>
        void ApplyOffice(DataContext gdsContext, GdsEnum gds, String userPcc, String bookingPcc);
    }
}
