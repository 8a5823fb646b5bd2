/*
 * Restores a booking's HX flight segments by re-selling each unmarried HX segment through the
 * cryptic restore function and changing it to its original booking class. It then re-reads the
 * booking, deletes the unmarried HX segments still present, and re-reads again. Each segment in
 * toRestore is paired by segment number with a segment of the refreshed booking, and its status
 * and class are checked. Any failed step records a history event and returns an unrecovered result
 * that carries it. Success events are recorded and Recovered is set to true only when every check
 * passes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using EVDEFEN.Processor.History;
using BrivoLio;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.Amadeus.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.WF.History;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
	public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
	{
		public async Task<RecoveryHxSegmentsResult> RestoreHxSegmentsAsync(DataContext context, 
			GdsBooking book, 
			GdsFlightSegment[] toRestore, 
			CancellationToken ct)
		{
			// Wraps a history event into a failed result; Task.FromResult means no real
			// asynchronous work happens here.
			async Task<RecoveryHxSegmentsResult> RecoverHxSegmentsAsync(HistoryEvent historyEvent)
			{
				return await Task.FromResult(new RecoveryHxSegmentsResult
				{
					Recovered = false,
					ErrorHistoryEvent = historyEvent
				}).ConfigureAwait(false);
			}

			var tryingSegments = new List<CrypticAirSegmentReply>();

			var function = new Command_CrypticRestoreSegmentFunction(this);

			// Only HX segments without a marriage group are re-sold; married segments in toRestore
			// skip this loop but are still checked in the final loop.
			foreach (var segment in toRestore.Where(x => x.Status.Equals("HX") && !x.MarriageGroup.HasValue).ToArray())
			{
				var segmentReply = (await function.SaleSegmentAsync(context, segment, ct)
					.ConfigureAwait(false));

				if (segmentReply == null)
					return new RecoveryHxSegmentsResult
					{
						Recovered = false,
						ErrorHistoryEvent = HistoryItemRestoreHxSegmentNoAnswer.Record(context, this)
					};

				// The sell reply is searched by the old segment number; when no item matches, the
				// null-conditional check below takes the failure path.
				var segmentReplyItem = segmentReply.FirstOrDefault(x => x.SegNumber == segment.SegmentNumber);

				if (segmentReplyItem?.SegNumber == null)
				{
					return new RecoveryHxSegmentsResult
					{
						Recovered = false,
						ErrorHistoryEvent = HistoryItemRestoreHxSegmentNoClassInSource.Record(context, this, segment)
					};
				}

				// A missing original class is reported with the same "no class in source" event as
				// an unmatched reply.
				if (segment.ReservationClassCode == null)
				{
					return new RecoveryHxSegmentsResult
					{
						Recovered = false,
						ErrorHistoryEvent = HistoryItemRestoreHxSegmentNoClassInSource.Record(context, this, segment)
					};
				}

				var changeClassSegmentReply = (await function.ChangeSegmentClassAsync(context,
						segment.ReservationClassCode,
						segmentReplyItem.SegNumber.ToString(), ct)
					.ConfigureAwait(false));

				if (changeClassSegmentReply == null)
					return new RecoveryHxSegmentsResult
					{
						Recovered = false,
						ErrorHistoryEvent = HistoryItemRestoreHxSegmentNoClassChange.Record(context, this, segmentReplyItem, segment.ReservationClassCode)
					};

				// The class-change reply is searched again by the old number; a segment absent
				// from it is not added to tryingSegments and so escapes the status check below.
				segmentReplyItem =
					changeClassSegmentReply.FirstOrDefault(x => x.SegNumber == segment.SegmentNumber);

				if (segmentReplyItem != null)
					tryingSegments.Add(segmentReplyItem);
			}

			// Fails if any tried segment reports a status that appears nowhere in
			// OkSegmentStatuses.
			if (tryingSegments.Any(x => OkSegmentStatuses.All(s => s != x.Status)))
			{
				var c = HistoryEventRestoreHxSegmentNoSuccess
					.Record(context, this, toRestore, 
						tryingSegments.ToArray());

				return await RecoverHxSegmentsAsync(c).ConfigureAwait(false);
			}

			var readBookRes = await ReReadAsync(context, book, ct)
				.ConfigureAwait(false);

			if (!readBookRes.OK)
			{
				var x = HistoryItemErrorReread.Record(context, this, readBookRes);

				return await RecoverHxSegmentsAsync(x).ConfigureAwait(false);
			}

			var segments = book.GetRealFlightSegments(context).ToArray();

			// After the first re-read, every tried segment number must exist among the booking's
			// real flight segments.
			if (!tryingSegments.All(x => segments.Any(_ => _.SegmentNumber == x.SegNumber)))
			{
				var x = HistoryEventRestoreHxSegmentNoSuccess.Record(context, this, toRestore,
					segments);

				return await RecoverHxSegmentsAsync(x).ConfigureAwait(false);
			}

			// The HX query runs on the freshly re-read booking, so it picks up whatever unmarried
			// HX segments remain after re-selling.
			var deletingSegments = book.GetRealFlightSegments(context).Where(x => x.Status.Equals("HX") && !x.MarriageGroup.HasValue).ToArray();

			var deleteRes = await DeleteSegmentsAsync(context, book, deletingSegments, ct)
				.ConfigureAwait(false);

			// A failed deletion is recorded with the same re-read error event as a failed re-read.
			if (!deleteRes.OK)
			{
				var x = HistoryItemErrorReread.Record(context, this, deleteRes);

				return await RecoverHxSegmentsAsync(x).ConfigureAwait(false);
			}

			var readAfterDeleteRes = await ReReadAsync(context, book, ct)
				.ConfigureAwait(false);

			if (!readAfterDeleteRes.OK)
			{
				var x = HistoryItemErrorReread.Record(context, this, readAfterDeleteRes);

				return await RecoverHxSegmentsAsync(x).ConfigureAwait(false);
			}

			var ret = new RestoreHxSegmentsResult(toRestore);

			//Build relations segments
			var newSegList = book.GetAllFlightSegments(context);

			// Builds index-aligned pairs: NewSegments[i] is the segment with ToRestore[i]'s number
			// from all flight segments, or null when none has it.
			for (var i = 0; i < toRestore.Length; i++)
			{
				var oldSegment = ret.ToRestore[i];
				
				var newSegment = newSegList.FirstOrDefault(_ => _.SegmentNumber == oldSegment.SegmentNumber);

				ret.NewSegments[i] = newSegment;
			}

			// Each pair must exist, have an accepted status and keep the original class; the first
			// pair that breaks any of these ends the method.
			for (var i = 0; i < toRestore.Length; i++)
			{
				var oldSegment = ret.ToRestore[i];
				var newSegment = ret.NewSegments[i];

				if (newSegment is null)
				{
					var c = HistoryItemRestoreHxSegmentNoSegment.Record(context, this, oldSegment);
					
					return await RecoverHxSegmentsAsync(c).ConfigureAwait(false);
				}

				if (OkSegmentStatuses.All(s => s != newSegment.Status))
				{
					var x = HistoryEventRestoreHxSegmentNoSuccess.Record(context, 
						this, 
						ret.ToRestore,
						ret.NewSegments);

					return await RecoverHxSegmentsAsync(x).ConfigureAwait(false);
				}

				if (oldSegment.ReservationClassCode != newSegment.ReservationClassCode)
				{
					var x = HistoryItemRestoreHxSegmentWrongClass.Record(context, this, oldSegment, newSegment);

					return await RecoverHxSegmentsAsync(x).ConfigureAwait(false);
				}
			}

			// Both success events are recorded only after every pair has passed.
			HistoryEventRestoreHxSegmentResult.Record(context, this, ret.ToRestore, ret.NewSegments);
			HistoryItemRestoreHxSegmentsRecoverySuccess.Record(context, this, ret);

			return new RecoveryHxSegmentsResult()
			{
				Recovered = true
			};
		}
	}
}
