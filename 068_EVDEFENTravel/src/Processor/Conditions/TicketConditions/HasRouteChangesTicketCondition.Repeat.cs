/*
 * Decides whether the route built from a ticket's flight coupons has changed compared with the
 * current booking's segments, recording the outcome in the context's history. Both OnIsAcceptAsync
 * overloads load the booking and fetch any missing itinerary history through a GDS session. They
 * then take the ticket's tiny flight segments and hand them to CheckSegmentsAsync. That method
 * normalizes ComparedParameters and computes differences for all allowed parameters.
 * CalculateAwaitedFails then keeps those in the selected ones.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.Blocks.TicketBlocks;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public class HasRouteChangesTicketCondition : TicketCondition
	{
		/// <summary>
		/// Route-level checks; adding SegmentRemoved and AlternativeRoute gives AllowedParameters.
		/// </summary>
		public const ComparedCouponParametersEnum RouteChecks =
			ComparedCouponParametersEnum.EndButNotCity |
			ComparedCouponParametersEnum.EndCity |
			ComparedCouponParametersEnum.DestinationButNotCity |
			ComparedCouponParametersEnum.DestinationCity |
			ComparedCouponParametersEnum.ReturnButNotCity |
			ComparedCouponParametersEnum.ReturnCity |
			ComparedCouponParametersEnum.OriginButNotCity |
			ComparedCouponParametersEnum.OriginCity |
			ComparedCouponParametersEnum.ConnectionNumberIncreased |
			ComparedCouponParametersEnum.ConnectionNumberDecreased;

		public const ComparedCouponParametersEnum AllowedParameters =
			ComparedCouponParametersEnum.SegmentRemoved |
			RouteChecks |
			ComparedCouponParametersEnum.AlternativeRoute;

		/// <summary>
		/// Defaults to true, which makes each check test every allowed parameter regardless of
		/// ComparedParameters.
		/// </summary>
		[Similar]
		public bool TakeAnyChange { get; set; } = true;

		public override bool HasProperties => true;
		
		public override string NameOfBlock => "Ticket routing has changed";

		public override string DisplayName
		{
			get
			{
				// Undefined falls back to the block name; otherwise the selected flags are listed
				// and joined with "or".
				if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
					return NameOfBlock;
				var parts = ComparedCouponParametersEnumHelper.DifferencesToHumanString(ComparedParameters, ",").Split(',');
				return "The route has been changed in " + parts.ToHumanString("or") + ".";
			}
		}

		public override string Description =>
			"Allows to compare the route based on ticket coupons with the route based on current PNR segments and check if it has changed.";

		/// <summary>
		/// The default holds the same flags as AllowedParameters. The value is overwritten on each
		/// check, with AllowedParameters whenever TakeAnyChange is true.
		/// </summary>
		[UIHint("ComparedRouteCouponParametersConditionEnum")]
		[Similar]
		public ComparedCouponParametersEnum ComparedParameters { get; set; } =
			ComparedCouponParametersEnum.SegmentRemoved |
			RouteChecks |
			ComparedCouponParametersEnum.AlternativeRoute;

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
		{
			var book = await ticketTiny.GetGdsBookingAsync(context, ct);
			if (book == null)
			{
				HistoryItemBookingForTicketNotFound.Record(context, Id, ticketTiny.DisplayTicketNo, false, null);
				return False;
			}

			var session = GdsSession.GetSessionFromContext(context, gds, false);
			if (book.ItineraryHistory == null)
			{
				session ??= await GetOrOpenGdsSessionAsync(context, book.GdsType,
					book.OpenPcc ?? book.HomePCC, null, ct).ConfigureAwait(false);
				var itineraryHistory = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
				if (itineraryHistory != null)
					await book.SetItineraryHistoryAsync(context, itineraryHistory, ct).ConfigureAwait(false);
			}

			// Stored only when the context's booking list exists and is empty; a null list yields
			// false.
			if (!context.GetObjects<GdsBooking>(false)?.Any() ?? false)
				context[book.LockId] = book;

			// If the full ticket cannot be loaded, segments stay null and CheckSegmentsAsync
			// returns false with a no-segments record.
			var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
			var segments = tkt?.GetTinyFlightSegments(context, false);
			return await CheckSegmentsAsync(context, session, book, segments, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Same flow as the summary overload, except the ticket is passed to the itinerary history
		/// lookup and the booking is not put into the context.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
		{
			var book = await tkt.GetBookingAsync(context, ct, nameof(OnIsAcceptAsync)).ConfigureAwait(false);
			if (book == null)
			{
				HistoryItemBookingForTicketNotFound.Record(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError);
				return False;
			}

			var session = GdsSession.GetSessionFromContext(context, gds, false);
			if (book.ItineraryHistory == null)
			{
				session ??= await GetOrOpenGdsSessionAsync(context, book.GdsType,
					book.OpenPcc ?? book.HomePCC, null, ct).ConfigureAwait(false);
				var itineraryHistory = await session.GetItineraryHistoryAsync(context, book, tkt, ct)
					.ConfigureAwait(false);
				if (itineraryHistory != null)
					await book.SetItineraryHistoryAsync(context, itineraryHistory, ct).ConfigureAwait(false);
			}

			var segments = tkt.GetTinyFlightSegments(context, false);
			return await CheckSegmentsAsync(context, session, book, segments, ct).ConfigureAwait(false);
		}

		private async Task<ConditionResultEx> CheckSegmentsAsync(DataContext context, GdsSession session, GdsBooking book,
			GdsTinyFlightSegment[] segments, CancellationToken ct)
		{
			// Null or empty segments leave nothing to compare, so the condition is false.
			if (segments == null || segments.Length == 0)
			{
				HistoryItemHasRouteChangesTicketConditionNoSegments.Record(context, session, this);
				return False;
			}

#pragma warning disable CS0612
			// Undefined or TakeAnyChange selects every allowed parameter; otherwise flags outside
			// AllowedParameters are cleared. The property keeps the new value.
			if (ComparedParameters == ComparedCouponParametersEnum.Undefined || TakeAnyChange)
				ComparedParameters = AllowedParameters;
			else
				ComparedParameters &= AllowedParameters;
#pragma warning restore CS0612

			// Differences are computed for all allowed parameters, using the normal statuses from
			// HasMismatchedCouponsCondition, and the condition itself is passed along.
			var results = await HasRouteChangesCondition.CalculateDifferencesAsync(context, session, book, segments,
				HasMismatchedCouponsCondition.DefaultNormalStatuses, AllowedParameters, ct, this).ConfigureAwait(false);
			// Narrowing to ComparedParameters happens here, while the full results are still
			// recorded on the next line.
			HasRouteChangesCondition.Difference[] awaitedFails = HasRouteChangesCondition.CalculateAwaitedFails(ComparedParameters, results);
			HistoryItemHasRouteChangesTicketConditionResult.Record(context, session, this, book.GetRealFlightSegments(context, false), segments, results);
			// Any awaited fail makes the condition true.
			if (awaitedFails.Length > 0)
			{
				HistoryItemHasRouteChangesTicketConditionTrue.Record(context, session, this, awaitedFails);
				return True;
			}

			HistoryItemHasRouteChangesTicketConditionFalse.Record(context, session, this, results);
			return False;
		}
	}
}
