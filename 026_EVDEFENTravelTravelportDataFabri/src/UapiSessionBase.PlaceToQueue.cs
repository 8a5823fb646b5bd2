using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    // OnPlaceToQueueAsync as in UapiSessionBase.PnrUpdates.Repeat.cs / UapiSessionBase.QueuesAndExchange.QueuesAndSsr.Repeat.cs, whose other members
    // repeat the built copies (those two files are left out of the build).
    public abstract partial class UapiSessionBase
    {
        /// <summary>
        /// Placement needs the saved record, so a failed commit stops it; the reread runs whatever
        /// the placement result, so the booking reflects the GDS state.
        /// </summary>
        protected override async Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
        {
            // Сначала сохранение записи PNR
            var commitResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);
            if (!commitResult.OK)
                return false;

            var func = new GdsQueuePlaceFunction(this);
            var placeResult = await func.PlaceToQueueAsync(context, Record, placementIds, ct).ConfigureAwait(false);

            var rereadResult = await OnReReadAsync(context, book, ct).ConfigureAwait(false);
            return placeResult && rereadResult.OK;
        }
    }
}
