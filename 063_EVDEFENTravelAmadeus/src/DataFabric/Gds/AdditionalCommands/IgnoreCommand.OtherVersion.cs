/*
 * Handles the IGNORE command by marking the session dirty, then either asking an open session to
 * ignore and re-read the first GdsBooking in the context, or clearing session data when there is
 * no current PNR or no booking. The synchronous and asynchronous methods take the same branches.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.AdditionalCommands
{
    public class IgnoreCommand : IAdditionalGdsCommand
    {
        public string Name => "IGNORE";

        public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
        {
            session.MarkAsDirty();

            // A null collection gives a null book through the null-conditional, which sends
            // control to ClearData.
            var book = context.GetObjects<GdsBooking>(false)?.FirstOrDefault();

            // A non-blank PNR and a booking are both needed; with both present but the session
            // closed, nothing runs and Ok is still returned.
            if (!string.IsNullOrWhiteSpace(session.CurrentPNR) && book != null)
            {
                if (!session.IsClosed)
                    session.IgnoreAndReread(context, book);
            }
            else
                session.ClearData(context);

            return AnalyzeErrorResult.Ok();
        }

        public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
        {
            session.MarkAsDirty();

            var book = context.GetObjects<GdsBooking>(false)?.FirstOrDefault();

            if (!string.IsNullOrWhiteSpace(session.CurrentPNR) && book != null)
            {
                if (!session.IsClosed)
                    await session.IgnoreAndRereadAsync(context, book, CancellationToken.None).ConfigureAwait(false);
            }
            else
                await session.ClearDataAsync(context).ConfigureAwait(false);

            return AnalyzeErrorResult.Ok();
        }
    }
}
