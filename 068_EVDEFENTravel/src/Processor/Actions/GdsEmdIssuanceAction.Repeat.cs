/*
 * Issues EMDs for optional services that still need payment. The booking's tickets, segments and
 * optional services are first reread. Services are narrowed step by step: to unpaid ones, to the
 * configured SSR codes if any are set, to those matched to exactly one active ticket, and finally
 * to those not judged unconfirmed. Each step that leaves nothing returns Skipped with a message.
 * Surviving services are saved and issued, with one retry using a false flag. The booking is then
 * reloaded and a result history item recorded. The action returns Done only if issuing succeeded
 * and no service was dropped for a missing ticket or an unconfirmed status.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions
{
	/// <summary>
	/// Issues EMD for optional services in opened GDS-booking.
	/// </summary>
	public class GdsEmdIssuanceAction: GdsActionBase
	{
		#region EVDEFEN.Processor.Actions.WorkerActionBase

		/// <inheritdoc />
		public override bool HasProperties => true;
		#endregion

		#region Public properties
		/// <summary>
		/// SSR codes of the services for which EMD can be issued.
		/// If not set, EMD can be issued for all eligible services.
		/// </summary>
		public string[]? SsrCodes { get; }

		/// <summary>
		/// Gets the card to use in form-of-payment element.
		/// </summary>
		public CardBase? Card { get; }

		/// <summary>
		/// Gets the card information if <see cref="Card"/> cannot be used.
		/// </summary>
		public string? PlainFop { get; }
		#endregion

		#region DataFabric.Processor.WorkerActionBase

		/// <inheritdoc />
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer? resultData, GdsBooking book
			, GdsSession session, DataContext context, CancellationToken ct)
		{
			// resultData is assumed non-null here and throughout the method.
			var workItem = resultData!.WorkItem;

			var requestFlags = GdsBookingPartEnum.Tickets | GdsBookingPartEnum.Segments | GdsBookingPartEnum.OptionalServices;
			session.RequestRead(requestFlags);

			var rereadResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
			// Only WasReread is checked, so a result that reread the booking is accepted even if
			// it is not OK.
			if (!rereadResult.WasReread)
			{
				var msg = $"Cannot re-read reservation before issuing EMD\r\n"
						+ rereadResult.PrepareErrors(session.LastCommandError);

				resultData.ErrorInfo = msg;

				return ActionStateEnum.Error;
			}

			var optionalServices = await book.GetOptionalServicesAsync(context, ct: ct).ConfigureAwait(false);
			if (optionalServices.Length == 0)
			{
				resultData.ErrorInfo = "No optional services.";

				return ActionStateEnum.Skipped;
			}

			var needToPayServices = optionalServices
					.Where(x => x.Status == GdsOptionalServiceStatusEnum.NeedToPay)
					.ToArray();

			if (needToPayServices.Length == 0)
			{
				resultData.ErrorInfo = "No optional services for EMD issuing.";

				return ActionStateEnum.Skipped;
			}

			var services = needToPayServices;

			if (SsrCodes is { Length: > 0 })
			{
				// A service is kept if it has any one of the configured codes. For example, codes
				// ["A","B"] keep a service that has only B.
				services = services.Where(x => SsrCodes.Any(x.HasSsrCode)).ToArray();

				if (services.Length == 0)
				{
					resultData.ErrorInfo = SsrCodes is { Length: > 0 }
							? (SsrCodes.Length == 1
									? $"No optional services for EMD issuing with requested code '{SsrCodes[0]}'"
									: $"No optional services for EMD issuing with requested codes: "
											+ string.Join(", ", SsrCodes))
							: "No optional services for EMD issuing.";

					return ActionStateEnum.Skipped;
				}
			}

			// This flag records that at least one service was dropped for ticket reasons. It
			// forces an Error result at the end, even if the remaining services were issued.
			var hasWithoutTicket = false;
			var tickets = (await book.GetTicketsAsync(context, ct: ct).ConfigureAwait(false))
					.Where(x => x.IsActual)
					.ToArray();

			if (tickets.Length == 0)
			{
				resultData.ErrorInfo = "No tickets to associate optional services.";

				return ActionStateEnum.Skipped;
			}

			foreach (var optionalService in services)
			{
				// Results left from an earlier run are cleared, so a service that is not matched
				// below ends up with no ticket number.
				optionalService.IssueError = null;
				optionalService.TicketNumber = null;

				// First the tickets are narrowed to the service's passenger. Then, if any exist,
				// they are matched on coupons.
				var tinyTickets = tickets
						.Where(tkt => PaxTattoosComparer.Default.Equals(tkt.PaxIndex, optionalService.PaxIndex))
						.ToArray();

				if (tinyTickets.Length == 0)
				{
					var passenger = book.GetPassengers(context).FirstOrDefault(pax =>
							PaxTattoosComparer.Default.Equals(pax.PaxIndex, optionalService.PaxIndex));

					HistoryItemIssueEmdNoTicket.Record(context, passenger, optionalService);

					optionalService.IssueError = "No ticket to issue EMD";
					hasWithoutTicket = true;

					continue;
				}

				// A full ticket qualifies if it is not voided, belongs to the passenger, and for
				// every service coupon has a ticket coupon with the same departure, arrival,
				// carrier, flight number and departure date. A service with two coupons therefore
				// needs both on one ticket.
				var fullTickets = tinyTickets
						.Select(x => x.GetTicket(context))
						.OfType<GdsTicket>()
						.Where(tkt => !tkt.IsVoided && optionalService.Coupons.All(sCpn =>
								tkt.Coupons.Any(tCpn => tCpn.DepartureCode == sCpn.DepartureCode
										&& tCpn.ArrivalCode == sCpn.ArrivalCode
										&& tCpn.CarrierCode == sCpn.CarrierCode
										&& FlightNumberComparer.Default.Equals(tCpn.FlightNo, sCpn.FlightNumber)
										&& tCpn.DepartureDateTime?.Date == sCpn.DepartureDate.Date)
										&& PaxTattoosComparer.Default.Equals(tkt.PaxTatoo, optionalService.PaxIndex)))
						.ToArray();

				if (fullTickets.Length == 0)
				{
					var passenger = book.GetPassengers(context)
							.FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, optionalService.PaxIndex));

					HistoryItemIssueEmdNoTicketSameCoupons.Record(context, passenger, optionalService);

					optionalService.IssueError = "No ticket to issue EMD";
					hasWithoutTicket = true;
				}
				else if (fullTickets.Length > 1)
				{
					var passenger = book.GetPassengers(context)
							.FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, optionalService.PaxIndex));

					HistoryItemIssueEmdManyTicketSameCoupons.Record(context, passenger, optionalService
							, fullTickets.Select(x => x.DisplayTicketNo).ToArray());

					optionalService.IssueError = "Unable to determine ticket with same coupons to issue EMD";
					hasWithoutTicket = true;
				}
				else
					optionalService.TicketNumber = fullTickets[0].TicketNo;
			}

			// Only services that got a ticket number in the loop go on. Those given an IssueError
			// are dropped here.
			services = services
					.Where(x => !string.IsNullOrWhiteSpace(x.TicketNumber))
					.ToArray();

			if (services.Length == 0)
			{
				HistoryItemIssueEmdNoService.Record(context);

				resultData.ErrorInfo = "No optional services with associated tickets to issue EMD.";

				return ActionStateEnum.Skipped;
			}

			// A service counts as unconfirmed when all of these hold: it has no IssuanceRequired
			// indicator (a null or empty list counts as none), its status code is neither "HD" nor
			// "KD", and it has confirm SSRs with at least one status outside those two.
			var unconfirmedServices = services
					.Where(x => (x.Indicators == null || x.Indicators.Length == 0
									|| x.Indicators.All((GdsOptionalServiceIndicatorEnum i) =>
											i != GdsOptionalServiceIndicatorEnum.IssuanceRequired))
							&& x.StatusCode is not ("HD" or "KD")
							&& x.ConfirmSsrs is
									{ } && x.ConfirmSsrs.Any(s => s.Status is not ("KD" or "HD")))
					.ToArray();

			services = services.Except(unconfirmedServices).ToArray();

			if (unconfirmedServices.Length != 0)
			{
				foreach (var service in unconfirmedServices)
				{
					// The service's status code is overwritten with the first confirm-SSR status
					// outside "KD"/"HD", which is what the not-issued history shows.
					service.StatusCode = service.ConfirmSsrs?.FirstOrDefault(x => x.Status is not ("KD" or "HD"))?.Status;
					service.IssueError = "Unconfirmed service status.";
				}

				var unconfirmedServicesHistoryEvent = await HistoryItemIssueEmdNotIssue
						.RecordAsync(context, book, unconfirmedServices, ct)
						.ConfigureAwait(false);

				// If every remaining service was unconfirmed, the not-issued event becomes the
				// result and nothing is issued.
				if (services.Length == 0)
				{
					resultData.HistoryEvent = unconfirmedServicesHistoryEvent;

					return ActionStateEnum.Skipped;
				}
			}

			foreach (var service in services)
			{
				// Services are saved before issuing so that their ticket numbers and cleared
				// errors are stored first.
				await service.SaveAsync(context, true, ct: ct).ConfigureAwait(false);
			}

			HistoryItemIssueEmdToIssue.Record(context, services, book);

			var result = await session.EmdIssueAsync(context, book, services, true, Card, PlainFop, ct: ct)
					.ConfigureAwait(false);

			// The issue call is retried once with the flag set to false, only if the first call
			// failed.
			if (!result)
			{
				result = await session.EmdIssueAsync(context, book, services, false, Card, PlainFop, ct: ct)
						.ConfigureAwait(false);
			}

			// The booking is loaded again after issuing; a missing booking throws rather than
			// returning a state.
			book = await ObjectFabric.GetObjectAsync<GdsBooking>(book.Id, context, useCacheIfPossible: true
					, ct: ct).ConfigureAwait(false)
					?? throw new System.InvalidOperationException("Could nol load booking.");

			// The history item is built from all need-to-pay services, including those filtered
			// out or dropped above, so it shows each one's outcome.
			var historyEvent = HistoryItemIssueEmdResult.Record(context, session, needToPayServices, book);

			if (result && unconfirmedServices.Length == 0 && !hasWithoutTicket)
			{
				return ActionStateEnum.Done;
			}

			// On any partial or full failure, the error is also set on the work item, with no
			// postpone request, before Error is returned.
			await workItem.SetErrorAsync(context, historyEvent, (PostponeRequestData?)null!)
					.ConfigureAwait(false);

			resultData.HistoryEvent = historyEvent;
			resultData.ErrorInfo = session.LastCommandError;

			return ActionStateEnum.Error;
		}
		#endregion
	}
}
