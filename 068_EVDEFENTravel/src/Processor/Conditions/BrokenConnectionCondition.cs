/*
 * Decides whether a GDS booking, or the part of it covered by a ticket, has no broken connections
 * by asking the GDS session to run its minimum-connecting-time check. Both entry points first pick
 * the future real flight segments to examine and may log a history record of that subset. They
 * then call session.NoBrokenConnectionsAsync and map its tri-state result. A true result passes.
 * False or null fails, unless the session's last analyzed error carries the Error flag: then the
 * work item is marked as errored and processing stops with a BreakProcessingException.
 * NoWorkBehaviour affects only the booking path, when no segment is left to check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{

	[ConditionGroup(Group = "Schedule changes", Order = 7)]
	public class BrokenConnectionCondition : GdsBookingCondition
	{

		public BrokenConnectionCondition() : base("Schedule changes", true)
		{
			// Defaults to stopping processing when no segment qualifies; the ticket path always
			// stops in that case, whatever this property holds.
			NoWorkBehaviour = AmbiguousBehaviourEnum.Fatal;
		}


		/// <summary>
		/// Persisted with the condition; chooses the outcome of OnIsAcceptAsync when trimming
		/// leaves no segments.
		/// </summary>
		[DataMember]
		[Similar]
		public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }


		public override bool HasProperties => true;

		public override string DisplayName => GlobalStrings.ConditionTitle_BrokenConnections;

		public override string Description => "Allows to check MCT (Minimum Connecting Time) for a whole booked itinerary using GDS built-in command.";


		/// <summary>
		/// Statuses used to trim the ends of the segment list; a new array is built on every
		/// access.
		/// </summary>
		private static string[] ReadyToFlightStatuses => new[] { "HK", "TK", "SC", "KK", "KL", "SS" };

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var utcNow = UnitTestHelpers.UtcNow;
			var collectSegments = new List<GdsFlightSegment>();
			// Leading future segments whose status is not in the list are skipped until the first
			// listed one appears; from then on every later segment is kept, whatever its status.
			foreach (var flightSegment in book.GetRealFlightSegments(context, true).Where(x => x.GetDepartureDateTimeUtc(context) > utcNow))
			{
				if (collectSegments.Count == 0 && ReadyToFlightStatuses.All(s => s != flightSegment.Status))
					continue;
				collectSegments.Add(flightSegment);
			}
			// Trailing unlisted segments are dropped so the range starts and ends on a listed
			// status, e.g. statuses XX, HK, XX, HK, XX become HK, XX, HK, keeping the inner
			// unlisted one.
			while (collectSegments.Count > 0 && ReadyToFlightStatuses.All(s => s != collectSegments.Last().Status))
				collectSegments.Remove(collectSegments.Last());
			var segments = collectSegments.ToArray();
			if (segments.Length == 0)
			{
				// Ok records a no-work entry and passes, Fatal records an error, flags the item
				// and throws, and any other value records a no-work entry and fails.
				switch (NoWorkBehaviour)
				{
					case AmbiguousBehaviourEnum.Ok:
					{
						await HistoryItemBrokenConnectionConditionNoWork.RecordAsync(context, session, this, book.GetAllFlightSegments(context), NoWorkBehaviour, ct).ConfigureAwait(false);
						return True;
					}
					case AmbiguousBehaviourEnum.Fatal:
					{
						var historyEvent = await HistoryItemBrokenConnectionConditionError.RecordAsync(context, session, this, "No flight segments to check.", book.GetAllFlightSegments(context), ct).ConfigureAwait(false);
						await item.ErrorAsync(context, historyEvent).ConfigureAwait(false);
						throw new BreakProcessingException(DisplayName, historyEvent.ToString(context));
					}
					default:
					{
						await HistoryItemBrokenConnectionConditionNoWork.RecordAsync(context, session, this, book.GetAllFlightSegments(context), NoWorkBehaviour, ct).ConfigureAwait(false);
						return False;
					}
				}
			}
			GdsFlightSegment[] segmentsForError = null;
			// The trimmed segments are handed to the GDS only for Apollo sessions whose booking
			// already has a departed segment; in every other case segmentsForError stays null and
			// null is passed on.
			if (session.GDSType == GdsEnum.Apollo && book.GetAllFlightSegments(context).Any(x => x.GetDepartureDateTimeUtc(context) < utcNow))
			{
				segmentsForError = segments;
			}
			// With segmentsForError null the lifted int? comparison is false, so the to-check
			// record is written only when an explicit subset shorter than the booking's real
			// segments is sent.
			if (book.GetRealFlightSegments(context, true).Length > segmentsForError?.Length)
				await HistoryItemBrokenConnectionConditionToCheck.RecordAsync(context, session, this, segmentsForError, ct).ConfigureAwait(false);
			var (res, message) = await session.NoBrokenConnectionsAsync(context, book, ct, segmentsForError).ConfigureAwait(false);
			// res is nullable: anything but true fails, and the Fail record notes whether the
			// outcome was null rather than false.
			if (res != true)
			{
				// A session error flagged as Error takes precedence over an ordinary failure and
				// aborts processing instead of returning False.
				if (session.LastAnalyzedError is not null && session.LastAnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.Error))
				{
					var historyEvent = await HistoryItemBrokenConnectionConditionError.RecordAsync(context, session, this, session.LastAnalyzedError.ToString(), null, ct).ConfigureAwait(false);
					await item.ErrorAsync(context, historyEvent).ConfigureAwait(false);
					throw new BreakProcessingException(DisplayName, historyEvent.ToString(context));
				}
				await HistoryItemBrokenConnectionConditionFail.RecordAsync(context, session, this, message, res == null, ct).ConfigureAwait(false);
				return False;
			}
			await HistoryItemBrokenConnectionConditionOk.RecordAsync(context, session, this, ct).ConfigureAwait(false);
			return True;
		}

		/// <summary>
		/// Checks only future real segments matched by at least one of the ticket's coupons; if
		/// none match, it always errors out, ignoring NoWorkBehaviour.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var utcNow = UnitTestHelpers.UtcNow;
			var segments = book.GetRealFlightSegments(context, true)
				.Where(s => s.GetDepartureDateTimeUtc(context) > utcNow && tkt.Coupons.Any(c => c.SameSegment(context, s)))
				.ToArray();
			if (segments.Length == 0)
			{
				var historyItem = await HistoryItemBrokenConnectionConditionError.RecordAsync(context, session, this, "No flight segments to check.", null, ct).ConfigureAwait(false);
				await item.ErrorAsync(context, historyItem).ConfigureAwait(false);
				throw new BreakProcessingException(DisplayName, historyItem.ToString(context));
			}
			// Logs the checked subset only when the ticket covers fewer segments than the booking
			// holds.
			if (book.GetRealFlightSegments(context, true).Length > segments.Length)
				await HistoryItemBrokenConnectionConditionToCheck.RecordAsync(context, session, this, segments, ct).ConfigureAwait(false);

			var (res, message) = await session.NoBrokenConnectionsAsync(context, book, ct, segments).ConfigureAwait(false);
			if (res != true)
			{
				if (session.LastAnalyzedError is not null && session.LastAnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.Error))
				{
					var historyItem = await HistoryItemBrokenConnectionConditionError.RecordAsync(context, session, this, session.LastAnalyzedError.ToString(), null, ct).ConfigureAwait(false);
					await item.ErrorAsync(context, historyItem).ConfigureAwait(false);
					throw new BreakProcessingException(DisplayName, historyItem.ToString(context));
				}
				await HistoryItemBrokenConnectionConditionFail.RecordAsync(context, session, this, message, res == null, ct).ConfigureAwait(false);
				return False;
			}
			await HistoryItemBrokenConnectionConditionOk.RecordAsync(context, session, this, ct).ConfigureAwait(false);
			return True;
		}

	}

}
