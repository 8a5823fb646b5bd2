/*
 * Implements the IGNORE command. After marking the session dirty, it re-reads the first GdsBooking
 * from the context into a session that has a current PNR and is not closed. When the PNR is blank
 * or there is no booking, it clears the session data instead. Both methods return Ok on every path
 * that does not throw.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.AdditionalCommands;

/// <summary>
/// Ignores data in GDS session, re-reads PNR data.
/// </summary>
public class IgnoreCommand : IAdditionalGdsCommand
{
    public string Name 
    { 
        get { return "IGNORE"; } 
    }

    public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session,
        string errorText)
    {
        session.MarkAsDirty();
        GdsBooking book = context.GetObjects<GdsBooking>()?.FirstOrDefault();
        // A session that holds a PNR but is already closed is left untouched, because neither the
        // re-read nor the clear runs.
        if (!String.IsNullOrWhiteSpace(session.CurrentPNR) && book != null)
        {
            if (!session.IsClosed)
                session.IgnoreAndReread(context, book);
        }
        else
        {
            session.ClearData(context); //workaround for IGN on unrisen session
        }
        return AnalyzeErrorResult.Ok();
    }

    public async Task<AnalyzeErrorResult> ExecuteCommandAsync(
        DataContext context, 
        GdsSession session,
        string errorText,
        CancellationToken ct)
    {
        session.MarkAsDirty();
        GdsBooking book = context.GetObjects<GdsBooking>()?.FirstOrDefault();
        if (!String.IsNullOrWhiteSpace(session.CurrentPNR) && book != null)
        {
            // Only this re-read receives the caller's token; ClearDataAsync below is called
            // without one.
            if (!session.IsClosed)
                await session.IgnoreAndRereadAsync(context, book, ct)
                    .ConfigureAwait(false);
        }
        else
        {
            await session.ClearDataAsync(context)
                .ConfigureAwait(false);
        }
        return AnalyzeErrorResult.Ok();
    }
}
