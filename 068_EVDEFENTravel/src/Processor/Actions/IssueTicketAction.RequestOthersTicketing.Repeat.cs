/*
 * After tickets are issued for one PNR of a multi-PNR reservation, asks every other booking under
 * the same back-office id to be ticketed as well. For each sibling booking that still has
 * passengers on non-ticketed segments, it looks for a scheme instance able to react to a ticketing
 * request, then either sets the issue-ticket marker and runs it at once or queues a delayed
 * set-marker-and-run task. If no instance accepts, it files a future ticketing request for the
 * booking instead. PNRs reported by the connector that no booking handled get a future ticketing
 * request by PNR string, and each outcome or failure is written to history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Actions;

public partial class IssueTicketAction : GdsActionBase
{
	public async Task RunActionAsync(GdsBooking book, WorkItem workItem, ProcessingContext context, DateTime? processingTime, CancellationToken ct)
	{
		// A processing time already in the past is dropped, so every later branch treats the
		// request as immediate.
		if (processingTime.HasValue && processingTime < DateTime.UtcNow)
		{
			processingTime = null;
		}

		await using DataContext dataContext = new(context, false);

		// Sibling PNRs from the connector, excluding this one; each is removed once handled, so
		// whatever remains after the booking loop is requested by PNR string at the end.
		List<string>? pnrs = book.BackofficeId.Connector?.GetPnrsByBackofficeId(dataContext, book.BackofficeId.Id)?.Where(pnr => pnr != book.PNR).ToList();

		var bookings = (await GdsBooking.FindByBackofficeIdAsync(dataContext, book.BackofficeId, ct).ConfigureAwait(false)).Where(b => b != book).ToArray();
		string? ticketingSourceHistoryReference = null;

		if (workItem is SchemeInstance si)
		{
			Scheme? bookingScheme = await si.GetSchemeAsync(context, ct).ConfigureAwait(false);

			if (bookingScheme is not null)
				ticketingSourceHistoryReference = $"Multi-PNR reservation ({book.BackofficeId}) after tickets are issued for PNR {book.PNR} under scheme \"{bookingScheme.Name}\".";
		}

		ticketingSourceHistoryReference ??= $"Multi-PNR reservation ({book.BackofficeId}) after tickets are issued for PNR {book.PNR}.";

		foreach (GdsBooking b in bookings)
		{
			// A nested context scoped to this booking is used only for the ticket check and is
			// disposed before scheme handling, which uses the outer context.
			await using (DataContext dc = new(dataContext, false))
			{
				dc.CopyData(dataContext, b);
				GdsTicketTiny[] tickets = await b.GetTicketsAsync(dc, ct, false).ConfigureAwait(false);

				HasNonTicketedPaxSegCondition.NonTicketedCheckResult result = await HasNonTicketedPaxSegCondition.GetNonTicketedPaxOnSegmentsAsync(b, dc, tickets, true, true, ct).ConfigureAwait(false);

				// A null or empty passenger-on-segment result means the booking is fully ticketed,
				// so its PNR is dropped to keep the final loop from requesting it again.
				if ((result.PaxOnSegments?.Length ?? 0) == 0)
				{
					pnrs?.Remove(b.PNR);

					continue;
				}
			}

			bool setRunTicketing = false;

			IList<SchemeInstance>? schemeInstances = await SchemeInstance.FindAsync(dataContext, b.FullId, ct).ConfigureAwait(false);

			if (schemeInstances is null) continue;

			foreach (SchemeInstance schemeInstance in schemeInstances)
			{
				try
				{
					Scheme? scheme = await schemeInstance.GetSchemeForRunAsync(dataContext, ct).ConfigureAwait(false);

					// Only schemes with a conditions step filtering on
					// HasTicketingRequestCondition can react to the marker; other instances are
					// skipped.
					if (scheme is null || !scheme.Steps.OfType<ConditionsStep>().Any(cs => cs.Filter.HasConditionType(typeof(HasTicketingRequestCondition)))) continue;

					// An instance still processing and started under 15 minutes ago cannot run
					// now, so a delayed run is requested; a null start time counts as zero minutes
					// elapsed. If that request fails, the checks below still run.
					if (schemeInstance.State == WorkItemStateEnum.Processing && DateTime.UtcNow.Subtract(schemeInstance.Started ?? DateTime.UtcNow).TotalMinutes < 15 &&
						schemeInstance.IsPossibleSetMarker(dataContext, WorkItemMarkers.MarkerIssueTicketRequestByAction, out _))
					{
						if (await SetMarkerAndRunTask.RequestSetMarkerAndRunAsync(dataContext, schemeInstance.FullId, ticketingSourceHistoryReference, WorkItemMarkers.MarkerIssueTicketRequestByAction, processingTime).ConfigureAwait(false))
						{
							await HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance.RecordAsync(context, schemeInstance, processingTime, ct).ConfigureAwait(false);

							pnrs?.Remove(b.PNR);

							setRunTicketing = true;

							// The first instance that accepts the request handles the whole
							// booking.
							break;
						}
					}

					// An immediate run is tried only when no future processing time remains;
					// otherwise the else branch schedules the run for that time.
					if ((!processingTime.HasValue || processingTime.Value < DateTime.UtcNow) && schemeInstance.IsPossibleSetMarkerAndRun(dataContext, WorkItemMarkers.MarkerIssueTicketRequestByAction, out _))
					{
						AsyncMethodResult sm = await schemeInstance.SetMarkerAndRunAsync(dataContext, context.HistorySession?.ProcessorName ?? null, ticketingSourceHistoryReference, WorkItemMarkers.MarkerIssueTicketRequestByAction).ConfigureAwait(false);

						if (sm.IsOk)
						{
							await HistoryItemSetMarkerOther.RecordAsync(context, schemeInstance, WorkItemMarkers.MarkerIssueTicketRequestByAction, ct).ConfigureAwait(false);
							await HistoryItemRequestImmediateRunOtherSchemeInstance.RecordAsync(context, schemeInstance, TimeSpan.Zero, ct).ConfigureAwait(false);

							pnrs?.Remove(b.PNR);

							setRunTicketing = true;

							break;
						}
					}
					else
					{
						if (await SetMarkerAndRunTask.RequestSetMarkerAndRunAsync(dataContext, schemeInstance.FullId, ticketingSourceHistoryReference, WorkItemMarkers.MarkerIssueTicketRequestByAction, processingTime).ConfigureAwait(false))
						{
							await HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance.RecordAsync(context, schemeInstance, processingTime, ct).ConfigureAwait(false);

							pnrs?.Remove(b.PNR);

							setRunTicketing = true;

							break;
						}
					}
				}
				catch (Exception exn)
				{
					// A failure on one instance is recorded, and the loop moves on to the next
					// instance.
					await HistoryItemRequestTicketingOtherSchemeProblem.RecordAsync(context, schemeInstance, b?.Id, exn.ToString(), ct).ConfigureAwait(false);
				}
			}

			if (setRunTicketing) continue;

			// No scheme instance took the request, so a future ticketing request is filed for the
			// booking.
			FutureTicketingRequest? ftrn = await FutureTicketingRequest.RequestTicketingAsync(dataContext, b, ticketingSourceHistoryReference, processingTime, ct).ConfigureAwait(false);

			if (ftrn is not null)
			{
				await HistoryItemRequestTicketingOtherScheme.RecordAsync(context, b.Id, processingTime, ct).ConfigureAwait(false);
				pnrs?.Remove(b.PNR);
			}
		}

		if (pnrs is not null)
		{
			foreach (string pnr in pnrs)
			{
				try
				{
					FutureTicketingRequest? ftrs = await FutureTicketingRequest.RequestTicketingAsync(dataContext, pnr, book.GdsType, null, ticketingSourceHistoryReference, processingTime, ct).ConfigureAwait(false);

					// A null result is recorded as a problem with no exception text.
					if (ftrs is not null)
						await HistoryItemRequestTicketingOtherScheme.RecordAsync(context, pnr, processingTime, ct).ConfigureAwait(false);
					else
						await HistoryItemRequestTicketingOtherSchemeProblem.RecordAsync(context, (SchemeInstance?)null, pnr, (string?)null, ct).ConfigureAwait(false);
				}
				catch (Exception exn)
				{
					await HistoryItemRequestTicketingOtherSchemeProblem.RecordAsync(context, (SchemeInstance?)null, pnr, exn.ToString(), ct).ConfigureAwait(false);
				}
			}
		}
	}
}
