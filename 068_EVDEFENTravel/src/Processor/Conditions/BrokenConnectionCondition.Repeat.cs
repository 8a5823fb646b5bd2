using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	/// <summary>
	/// Workflow condition that checks minimum connecting times for the future part of a booking or
	/// ticket using the reservation system's own command.
	/// </summary>
	[ConditionGroup(Group = "Schedule changes", Order = 7)]
	public class BrokenConnectionCondition : GdsBookingCondition
	{
		public BrokenConnectionCondition()
			: base("Schedule changes", true)
		{
			// By default an empty itinerary stops processing instead of quietly passing or
			// failing.
			NoWorkBehaviour = AmbiguousBehaviourEnum.Fatal;
		}

		[DataMember]
		[Similar]
		public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

		public override bool HasProperties => true;

		public override string DisplayName => GlobalStrings.ConditionTitle_BrokenConnections;

		public override string Description
		{
			get { return "Allows to check MCT (Minimum Connecting Time) for a whole booked itinerary using GDS built-in command."; }
		}

		/// <summary>
		/// A new array is built on every access. Only segments in one of these statuses count as
		/// flyable at either end of the checked range.
		/// </summary>
		static string[] ReadyToFlightStatuses => new[] { "HK", "TK", "SC", "KK", "KL", "SS" };

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions,
			CancellationToken ct)
		{
			var utcNow = UnitTestHelpers.UtcNow;
			//We must check flights in the future only and only flights that are in HK, TK, SC status. If somebody has already passed a security control, then it doesn't matter
			var collectSegments = new List<GdsFlightSegment>();
			// Segments are taken in the order returned by GetRealFlightSegments, and only those
			// still to depart are considered.
			foreach (var flightSegment in book.GetRealFlightSegments(context, true)
				.Where(x => x.GetDepartureDateTimeUtc(context) > utcNow))
			{
				// Leading segments that are not flyable are skipped, but once one is collected
				// every later future segment is kept, whatever its status.
				if (collectSegments.Count == 0 && ReadyToFlightStatuses.All(s => s != flightSegment.Status))
					continue;
				collectSegments.Add(flightSegment);
			}

			// Trailing segments that are not flyable are dropped, so the checked range always
			// starts and ends with a flyable segment.
			while (collectSegments.Count > 0 && ReadyToFlightStatuses.All(s => s != collectSegments.Last().Status))
			{
				collectSegments.Remove(collectSegments.Last());
			}

			var segments = collectSegments.ToArray();

			if (segments.Length == 0)
			{
				// Fatal records an error on the work item and breaks processing; Ok and Fail only
				// record the no-work case and return the matching result.
				if (NoWorkBehaviour == AmbiguousBehaviourEnum.Fatal)
				{
					var e = HistoryItemBrokenConnectionConditionError.Record(context, session, this, "No flight segments to check.", book.GetAllFlightSegments(context));
					await item.ErrorAsync(context, e).ConfigureAwait(false);
					throw new BreakProcessingException(DisplayName, e.ToString(context));
				}

				HistoryItemBrokenConnectionConditionNoWork.Record(context, session, this, book.GetAllFlightSegments(context), NoWorkBehaviour);
				return NoWorkBehaviour == AmbiguousBehaviourEnum.Ok ? True : False;
			}

			GdsFlightSegment[] segmentsForBroken = null;
			//Strange logic is implemented only for Amadeus: For correct work of broken connections we need to know only first flight segment,
			//so if some of previous flights, for example NoShow, the BrokenConnection will be false always
			//We cannot account for the segments in the past - the OnlyFuture property is not yet implemented.
			//So if we realize that there were segments in the past, we will check all the segments that were not in the past.
			//If there were no segments in the past, we will check all.
			if (session.GDSType == GdsEnum.Amadeus && book.GetAllFlightSegments(context).Any(x => x.GetDepartureDateTimeUtc(context) < utcNow))
				segmentsForBroken = segments;

			// With a null segmentsForBroken the lifted comparison is false, so the partial-range
			// history entry is recorded only when a subset is actually sent.
			if (book.GetRealFlightSegments(context, true).Length > segmentsForBroken?.Length)
				HistoryItemBrokenConnectionConditionToCheck.Record(context, session, this, segmentsForBroken);

			//In fact, that method checks only primary status of segment. Check GdsWorkerShared.NoBrokenConnectionsAsync
			var (hasError, info) = await session.NoBrokenConnectionsAsync(context, book, ct, segmentsForBroken).ConfigureAwait(false);

			// A null hasError also lands here; it is recorded as an unknown outcome rather than a
			// broken connection.
			if (hasError != true)
			{
				// An error from the reservation system must break processing rather than read as a
				// broken connection.
				if (session.LastAnalyzedError != null && session.LastAnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.Error))
				{
					var e = HistoryItemBrokenConnectionConditionError.Record(context, session, this, session.LastAnalyzedError.ToString());
					await item.ErrorAsync(context, e).ConfigureAwait(false);
					throw new BreakProcessingException(DisplayName, e.ToString(context));
				}

				HistoryItemBrokenConnectionConditionFail.Record(context, session, this, info, hasError == null);
				return False;
			}

			HistoryItemBrokenConnectionConditionOk.Record(context, session, this);
			return True;
		}

		/// <summary>
		/// Ticket variant: checks only future segments covered by one of the ticket's coupons.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions,
			CancellationToken ct)
		{
			var utcNow = UnitTestHelpers.UtcNow;
			var segments = book.GetRealFlightSegments(context, true)
				.Where(s => s.GetDepartureDateTimeUtc(context) > utcNow && tkt.Coupons.Any(c => c.SameSegment(context, s)))
				.ToArray();

			// Unlike the booking variant, an empty set here always breaks processing, regardless
			// of NoWorkBehaviour.
			if (segments.Length == 0)
			{
				var e = HistoryItemBrokenConnectionConditionError.Record(context, session, this, "No flight segments to check.");
				await item.ErrorAsync(context, e).ConfigureAwait(false);
				throw new BreakProcessingException(DisplayName, e.ToString(context));
			}

			// Records which segments were checked when the ticket covers only part of the booking.
			if (book.GetRealFlightSegments(context, true).Length > segments.Length)
				HistoryItemBrokenConnectionConditionToCheck.Record(context, session, this, segments);

			//In fact, that method checks only primary status of segment. Check GdsWorkerShared.NoBrokenConnectionsAsync
			var (hasError, info) = await session.NoBrokenConnectionsAsync(context, book, ct, segments).ConfigureAwait(false);

			if (hasError != true)
			{
				if (session.LastAnalyzedError != null && session.LastAnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.Error))
				{
					var e = HistoryItemBrokenConnectionConditionError.Record(context, session, this, session.LastAnalyzedError.ToString());
					await item.ErrorAsync(context, e).ConfigureAwait(false);
					throw new BreakProcessingException(DisplayName, e.ToString(context));
				}

				HistoryItemBrokenConnectionConditionFail.Record(context, session, this, info, hasError == null);
				return False;
			}

			HistoryItemBrokenConnectionConditionOk.Record(context, session, this);
			return True;
		}
	}
}
