/*
 * Once tickets are issued for one PNR, asks the other PNRs of the same back-office reservation to
 * be ticketed too. Each booking that still has passengers on segments without tickets is offered
 * first to its own scheme instances that check for a ticketing request, either as a queued marker
 * request or as an immediate set-marker-and-run. If none accepts, a future ticketing request is
 * made for the booking. PNRs the back-office connector reports that are not settled this way get a
 * future request by PNR, and every outcome is recorded in the history of the given context.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// Issue tickets for the reservation. Only the reservations from one back-office that therefore means one GDS, are checked for tickets.
	/// </summary>
	public partial class IssueTicketAction : GdsActionBase
	{
		public static async Task TryToRequestOthersTicketingAsync(DataContext context, WorkItem workItem, GdsBooking book, DateTime? processingTime, CancellationToken ct)
		{
			// A processing time already in the past counts as none, so requests run as soon as
			// possible and the immediate-run branch below stays open.
			if (processingTime is not null && processingTime.Value < DateTime.UtcNow)
				processingTime = null;

			// Every lookup and request shares this child context, which the outer finally
			// disposes.
			var c = new BrivoLio.DataContext(context);

			try
			{
				// Holds every PNR the connector reports except the current one, or null without a
				// connector. A PNR is removed once it is found ticketed or a request for it
				// succeeds, so whatever remains after the booking loop still gets a request by
				// PNR.
				var backofficeId = book.BackofficeId.AppConnector?.GetPnrsByBackofficeId(c, book.BackofficeId.Id)?.Where(p => p != book.PNR).ToList();

				var books = (await GdsBooking.FindByBackofficeIdAsync(c, book.BackofficeId, ct).ConfigureAwait(false)).Where(b => !string.IsNullOrWhiteSpace(b.PNR)).ToArray(); // this model's GdsBooking carries no external type: every booking stands for a GDS PNR, so the filter keeps those that have one

				var addInfoText = default(string);
				if (workItem is SchemeInstance si && await si.GetSchemeAsync(context, ct).ConfigureAwait(false) is Scheme scheme)
				{
					addInfoText = $"Multi-PNR reservation ({book.BackofficeId}) after tickets are issued for PNR {book.PNR} under scheme \"{scheme.Name}\".";
				}
				addInfoText ??= $"Multi-PNR reservation ({book.BackofficeId}) after tickets are issued for PNR {book.PNR}.";

				foreach (var booking in books)
				{
					// Ticket data is loaded in its own context, which is disposed before any
					// scheme handling starts.
					var cc = new BrivoLio.DataContext(c);
					try
					{
						cc.CopyData(c, booking);
						var tickets = await booking.GetTicketsAsync(cc, ct).ConfigureAwait(false);

						var nonTicket = await HasNonTicketedPaxSegCondition.GetNonTicketedPaxOnSegmentsAsync(booking, cc, tickets, true, true, ct);
						// A null or empty list of passengers on unticketed segments means the
						// booking needs nothing more.
						if ((nonTicket.PaxOnSegments?.Length ?? 0) == 0)
						{
							backofficeId?.Remove(booking.PNR); //remove from list of all PNRs
							continue;
						}
					}
					finally
					{
						if (cc is not null)
							await cc.DisposeAsync();
					}

					var requested = false;
					var schemeInstances = await SchemeInstance.FindAsync(c, ((PersistentObject)booking).FullId, ct);

					if (schemeInstances == null)
						continue;

					foreach (var otherScheme in schemeInstances)
					{
						try
						{
							var sch = await otherScheme.GetSchemeForRunAsync(c, ct).ConfigureAwait(false);
							// Only schemes with a conditions step testing for a ticketing request
							// can react to the marker.
							if (sch is null || !sch.Steps.OfType<ConditionsStep>().Any(cs => cs.Filter.HasConditionType(typeof(HasTicketingRequestCondition))))
								continue;

							string reason = null;
							// A running instance started under 15 minutes ago, for example 10
							// minutes ago, gets a queued request instead of an immediate run. A
							// missing start time counts as now, so such an instance, if running,
							// also takes this path.
							var scStarted = otherScheme.Started ?? DateTime.UtcNow;
							if (otherScheme.State == WorkItemStateEnum.Running && (DateTime.UtcNow - scStarted).TotalMinutes < 15
								&& otherScheme.IsPossibleSetMarker(c, WorkItemMarkers.MarkerIssueTicketRequestByAction, out reason))
							{
								if (await EVDEFEN.Tasks.SetMarkerAndRunTask.RequestSetMarkerAndRunAsync(c, ((PersistentObject)otherScheme).FullId, addInfoText, WorkItemMarkers.MarkerIssueTicketRequestByAction, processingTime).ConfigureAwait(false))
								{
									await HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance.RecordAsync(context, otherScheme, processingTime, ct).ConfigureAwait(false);
									backofficeId?.Remove(booking.PNR);
									requested = true;
									// Moves on to the next instance, so several instances of one
									// booking can be requested.
									continue;
								}
							}
							// Runs at once only when no future processing time is set. Otherwise,
							// or when an immediate run is not possible, a request queued for
							// processingTime is made instead.
							if ((!processingTime.HasValue || processingTime.Value < DateTime.UtcNow) && otherScheme.IsPossibleSetMarkerAndRun(c, WorkItemMarkers.MarkerIssueTicketRequestByAction, out reason))
							{
								// This call does not receive the caller's cancellation token.
								var result = await otherScheme.SetMarkerAndRunAsync(c, context.HistorySession?.ProcessorName, addInfoText, WorkItemMarkers.MarkerIssueTicketRequestByAction, CancellationToken.None).ConfigureAwait(false);
								if (result.IsOk)
								{
									await HistoryItemSetMarkerOther.RecordAsync(context, otherScheme, WorkItemMarkers.MarkerIssueTicketRequestByAction, ct).ConfigureAwait(false);
									await HistoryItemRequestImmediateRunOtherSchemeInstance.RecordAsync(context, otherScheme, TimeSpan.Zero, ct).ConfigureAwait(false);
									backofficeId?.Remove(booking.PNR);
									requested = true;
								}
							}
							else
							{
								if (await EVDEFEN.Tasks.SetMarkerAndRunTask.RequestSetMarkerAndRunAsync(c, ((PersistentObject)otherScheme).FullId, addInfoText, WorkItemMarkers.MarkerIssueTicketRequestByAction, processingTime).ConfigureAwait(false))
								{
									await HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance.RecordAsync(context, otherScheme, processingTime, ct).ConfigureAwait(false);
									backofficeId?.Remove(booking.PNR);
									requested = true;
								}
							}
						}
						catch (Exception ex)
						{
							// A failure is recorded for this instance, and the loop goes on with
							// the next one.
							await HistoryItemRequestTicketingOtherSchemeProblem.RecordAsync(context, otherScheme, booking?.Id, ex.ToString(), ct).ConfigureAwait(false);
						}
					}

					// The booking-level fallback is used only when no scheme instance accepted the
					// request.
					if (requested)
						continue;

					// If this returns null, the PNR stays in the list and is requested again by
					// PNR after the loop.
					var future = await FutureTicketingRequest.RequestTicketingAsync(c, booking, addInfoText, processingTime, ct).ConfigureAwait(false);

					if (future is not null)
					{
						await HistoryItemRequestTicketingOtherScheme.RecordAsync(context, booking.Id, processingTime, ct).ConfigureAwait(false);
						backofficeId?.Remove(booking.PNR);
					}
				}
				if (backofficeId is not null)
					foreach (var bo in backofficeId)
						try
						{
							// These PNRs share the back-office, so the current booking's GDS type
							// is used for them.
							var future = await FutureTicketingRequest.RequestTicketingAsync(c, bo, book.GdsType, null, addInfoText, processingTime, ct: ct).ConfigureAwait(false);
							if (future is not null)
							{
								await HistoryItemRequestTicketingOtherScheme.RecordAsync(context, bo, processingTime, ct).ConfigureAwait(false);
							}
							else
								await HistoryItemRequestTicketingOtherSchemeProblem.RecordAsync(context, null, bo, null, ct).ConfigureAwait(false);
						}
						catch (Exception ex)
						{
							// A failure for one PNR is recorded without a scheme instance, and the
							// remaining PNRs are still processed.
							await HistoryItemRequestTicketingOtherSchemeProblem.RecordAsync(context, null, bo, ex.ToString(), ct).ConfigureAwait(false);
						}
			}
			finally
			{
				if (c is not null)
					await c.DisposeAsync();
			}
		}
	}
}
