/*
 * Moves a booking between queues. It removes the booking from the source queue and places it on
 * the target queues only if that removal succeeded. Failures report LastCommandError, except a PNR
 * that is absent from the source queue, which gets its own result.
 */
namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Import;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

public partial class SabreSession {
    public async Task<GdsSession.GdsFunctionResult> MoveToQueuePlaceImpAsync(
        DataContext context,
        GdsBooking book,
        GdsQueuePlacementId fromQueue,
        GdsQueuePlacementId[] toQueues,
        CancellationToken ct
    ) {
        // Without a source queue number nothing is removed or placed, and control falls to the
        // final error result.
        if (fromQueue.QueueNumber.HasValue) {
            bool result = await OnRemoveFromQueueAsync(context, fromQueue, book, ct).ConfigureAwait(false);
            if (result) {
                bool result2 = await OnPlaceToQueueAsync(context, book, toQueues, ct).ConfigureAwait(false);
                return result2 ? new GdsSession.GdsFunctionResult(GdsActionEndEnum.Success, true) : new GdsSession.GdsFunctionResult(LastCommandError);
            }

            // Checked only after a failed removal, as an ordinal substring match on the command's
            // error text.
            if (LastCommandError.IndexOf("PNR NOT ON REQUESTED QUEUE", StringComparison.Ordinal) >= 0) {
                return new GdsSession.GdsFunctionResult(true, false, false, false, new[] { "PNR NOT ON REQUESTED QUEUE" }, null);
            }
        }

        // Also returned when removal failed with any other error text.
        return new GdsSession.GdsFunctionResult("No queue number to move from");
    }
}
