using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// What the ticket read (FillGdsTicketAsync) needs around the session it borrows.
/// </summary>
public abstract partial class GdsBackendBase
{
    /// <summary>
    /// True for a backend that cannot read from the GDS the tickets of bookings made through NDC;
    /// such tickets are marked unprocessable instead of being read.
    /// </summary>
    protected virtual bool ProhibitNdcTicketRead => false;

    /// <summary>
    /// Puts the context's session of this GDS back where it was before a ticket read moved it:
    /// on the given PCC, with the given PNR (the lock it held) loaded again. A failure is only
    /// logged, so it never hides the outcome of the read.
    /// </summary>
    protected async Task RestoreSessionAsync(DataContext context, string pcc, string pnr, CancellationToken ct = default)
    {
        var session = context.GetObjects<GdsSession>(false).FirstOrDefault(s => s.GDSType == GdsType && !s.IsClosed);
        if (session == null || string.IsNullOrWhiteSpace(pcc))
            return;
        try
        {
            if (!string.Equals(session.CurrentPCC, pcc, StringComparison.OrdinalIgnoreCase)
                && !await session.SwitchPccAsync(context, pcc, ct, skipPnrRestore: true).ConfigureAwait(false))
            {
                Logger.Warning("RestoreSessionAsync: cannot switch back to {Pcc}. {Error}", pcc, session.LastCommandError);
                return;
            }
            if (!string.IsNullOrWhiteSpace(pnr) && session.PNRLock != pnr)
                await session.LoadPnrIntoAaaAsync(context, pnr, ct, GdsBookingPartEnum.MainPart, true).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.Warning(ex, "RestoreSessionAsync: cannot restore {Pnr} in {Pcc}", pnr, pcc);
        }
    }
}
