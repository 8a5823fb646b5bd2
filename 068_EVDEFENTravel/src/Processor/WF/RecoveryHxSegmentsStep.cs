/*
 * Defines a GDS step that restores flight segments with status HX in Sabre or Galileo bookings. It
 * leaves by "OK" only when the session reports the segments recovered. Only HX segments that were
 * the old segment of a non-manual schedule change with no alternatives are picked. Each branch
 * that finds nothing to do records a history item explaining why and fails, and after an attempt
 * every active last PQ is marked as itinerary changed.
 */
using Serilog;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
    public class RecoveryHxSegmentsStep : GdsActionStepBase
    {
        public RecoveryHxSegmentsStep() : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsRefundEmdAction>())
        {

        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "HX segments recovery";
        }

        public override bool HasProperties => false;

        protected override StepLink[] OnBuildExits()
        {
            return new StepLink[] {
                new StepLink("OK", ExitPositionEnum.Right, true),
                new StepLink("Fail", ExitPositionEnum.Bottom , false),
            };
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Validation fails for any GDS other than Sabre and Galileo, so the step is flagged
            // before a scheme using it can run elsewhere.
            var gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.Gds);
            if (gds != GdsEnum.Sabre && gds != GdsEnum.Galileo)
            {
                Error.AddError("This operation is implemented only for Sabre and Galileo.");
            }
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var result = await HxRecoveryAsync(instance, book, session, context, ct);
            // Exit 0 is "OK" and exit 1 is "Fail", matching the order in OnBuildExits.
            return result ? Exits[0] : Exits[1];
        }

		private async Task<bool> HxRecoveryAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			var allSegments = book.GetRealFlightSegments(context);
            var hxSegments = allSegments.Where(x => x.Status == "HX").ToArray();
            // A booking with no HX segments fails at once, and no history item is recorded.
            if (hxSegments.Length == 0) return false;
            var scheduleChanges = book.GetScheduleChangesEx(context);
            if (scheduleChanges.Length == 0)
            {
                await HistoryItemRestoreHxSegmentsNoSC.RecordAsync(context, session, ct).ConfigureAwait(false);
                return false;
            }
            // A null IsManualChange counts as not manual, so only changes known to be manual are
            // excluded.
            var withoutAlternative = scheduleChanges.Where(x => !(x.IsManualChange ?? false) && x.NoAlternatives).ToArray();
            if (withoutAlternative.Length == 0)
            {
                await HistoryItemRestoreHxSegmentsNoScWithoutAlternative.RecordAsync(context, session, scheduleChanges, ct).ConfigureAwait(false);
                return false;
            }
            // Sorting by LineNumber, or SegmentNumber when it is null, sends segments in booking
            // order; e.g. line numbers 3 and 1 go as 1, 3.
            var toRecovery = hxSegments
                .Where(x => withoutAlternative.Any(sc => sc.HasOldSegment(x)))
                .OrderBy(x => x.LineNumber ?? x.SegmentNumber)
                .ToArray();

            if (toRecovery.Length == 0)
            {
                await HistoryItemRestoreHxSegmentsNoHxWithoutAlternative.RecordAsync(context, session, hxSegments, withoutAlternative, ct).ConfigureAwait(false);
                return false;
            }

            await HistoryItemRestoreHxSegmentsToRecovery.RecordAsync(context, session, toRecovery, ct).ConfigureAwait(false);
			var result = await session.RecoveryHxSegmentsAsync(context, book, toRecovery, ct);
			if (!result.Recovered)
			{
				// A failed restore marks the instance fatal, yet the PQ update below still runs
				// before false is returned.
				await instance.FatalAsync(context, "HX segments recovery", "Failed to restore segments with HX status.", result.ErrorHistoryEvent);
			}

			var lastPqs = book.GetLastPQs(context);
			// Active last PQs become ItnChanged after any restore attempt, because their priced
			// itinerary may no longer match the booking.
			foreach (var pq in lastPqs.Where(x => x.Status == GdsPQStatusEnum.Active))
			{
				pq.Status = GdsPQStatusEnum.ItnChanged;
				await pq.SaveAsync(context, pq.EditMode, ct);
			}

			return result.Recovered;
		}
    }
}
