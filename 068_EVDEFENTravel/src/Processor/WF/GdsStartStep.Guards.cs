using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Start-step guards called by <c>ProcessAsync</c> (GdsStartStep.Process.cs) that no other copy of
	/// the step holds. Each records why it stops and returns true when the processing must end.
	/// </summary>
	public partial class GdsStartStep
	{
		private const string NotSupportedByStepProblem = "Reservation processing has been stopped: the reservation is not supported by the scheme.";

		/// <summary>
		/// NDC bookings are not processed by the start step: the instance is stopped as fatal.
		/// </summary>
		private async Task<bool> FailOnNdcMarkerAsync(ProcessingVariables vars)
		{
			var book = vars.Book;
			if (string.IsNullOrWhiteSpace(book.NdcMarker))
				return false;

			var historyEvent = await HistoryItemStartStepNdcStop.RecordAsync(vars.Context, this, book, CancellationToken.None).ConfigureAwait(false);
			await vars.Instance.FatalAsync(vars.Context, Title, NotSupportedByStepProblem, historyEvent).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// Bookings with an unaccompanied child are not processed: the instance is stopped as fatal.
		/// </summary>
		private async Task<bool> FailOnUnaccompaniedChildAsync(ProcessingVariables vars)
		{
			var book = vars.Book;
			if (!book.GetPassengers(vars.Context).Any(x => x.IsUnaccompaniedChild))
				return false;

			var historyEvent = await HistoryItemStartStepUnaccompaniedChildStop.RecordAsync(vars.Context, this, book, CancellationToken.None).ConfigureAwait(false);
			await vars.Instance.FatalAsync(vars.Context, Title, NotSupportedByStepProblem, historyEvent).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// Stops the evaluation when a flight segment has one of the statuses listed in
		/// <see cref="SegmentStatusesToStopEvaluation"/> (separated by commas, spaces or new lines,
		/// case ignored). With <see cref="IsStoppedEvaluationTerminateProcesssing"/> the instance is
		/// stopped as fatal, otherwise it ends as finished.
		/// </summary>
		private async Task<bool> FailOnWrongSegmentStatusAsync(ProcessingVariables vars)
		{
			if (string.IsNullOrWhiteSpace(SegmentStatusesToStopEvaluation))
				return false;

			var statuses = SegmentStatusesToStopEvaluation.Split(new[] { ',', ';', ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			var wrongSegments = vars.Book.GetRealFlightSegments(vars.Context)
				.Where(x => statuses.Any(s => string.Equals(s, x.Status, StringComparison.OrdinalIgnoreCase)))
				.ToArray();
			if (wrongSegments.Length == 0)
				return false;

			var historyEvent = HistoryItemStartStepInvalidSegmentStatuses.Record(vars.Context, vars.Session, this, wrongSegments);
			if (IsStoppedEvaluationTerminateProcesssing)
				await vars.Instance.FatalAsync(vars.Context, Title, "Unaccepted segment status.", historyEvent).ConfigureAwait(false);
			else
				await vars.Instance.FinishAsync(vars.Context, Title).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// Bookings holding an actual ticket issued in exchange for other tickets are not
		/// supported by the scheme: the instance is stopped as fatal.
		/// </summary>
		private async Task<bool> FailOnExchangedTicketsAsync(ProcessingVariables vars)
		{
			var exchanged = vars.BookTinyTickets
				.Where(x => x.IsActual && !string.IsNullOrWhiteSpace(x.ExchangedTicketNumbers))
				.ToArray();
			if (exchanged.Length == 0)
				return false;

			var historyEvent = HistoryItemStartStepHasExchangedTickets2.Record(vars.Context, vars.Session, this, exchanged);
			await vars.Instance.FatalAsync(vars.Context, Title, NotSupportedByStepProblem, historyEvent).ConfigureAwait(false);
			return true;
		}
		/// <summary>
		/// Creators (signatures) of the stored quotes the step accepts, case ignored. An empty
		/// list accepts quotes of any creator.
		/// </summary>
		[DataMember]
		public List<string> AllowedPqSignatures { get; set; } = new List<string>();

		/// <summary>
		/// Actual tickets that could not be read from the GDS are kept in
		/// <see cref="ProcessingVariables.NonSyncActualTinyTickets"/>; their stored state is then
		/// assumed unchanged. Only when such a ticket has no stored total, so its value cannot be
		/// counted, the instance is set to error and true is returned.
		/// </summary>
		private async Task<bool> NotifyAboutNonSyncTinyTicketsAsync(ProcessingVariables vars)
		{
			var nonSync = vars.BookTinyTickets
				.Where(x => x.IsActual && x.SyncState != SyncStateEnum.Synchronized)
				.ToArray();
			vars.NonSyncActualTinyTickets = nonSync;
			if (nonSync.Length == 0)
				return false;

			if (nonSync.Any(x => x.Total is null))
			{
				var historyEvent = HistoryItemStartStepHasNonSyncedTicketsNoTotal.Record(vars.Context, vars.Session, this, nonSync);
				await vars.Instance.ErrorAsync(vars.Context, Title, historyEvent).ConfigureAwait(false);
				return true;
			}

			HistoryItemStartStepHasNonSyncedTickets.Record(vars.Context, vars.Session, this, nonSync);
			return false;
		}

		/// <summary>
		/// The booking cannot be valued while an actual ticket has a coupon (other than ARUNK) that
		/// is not unused: a flown coupon or a coupon in another status. Such tickets stop the
		/// instance as fatal. Tickets not read from the GDS are left to the check above.
		/// </summary>
		private async Task<bool> FailOnPartiallyUsedTicketsAsync(ProcessingVariables vars)
		{
			var semiUsed = new List<GdsTicket>();
			foreach (var tiny in vars.BookTinyTickets.Where(x => x.IsActual && x.SyncState == SyncStateEnum.Synchronized))
			{
				var ticket = await tiny.GetTicketAsync(vars.Context).ConfigureAwait(false);
				if (ticket?.Coupons?.Any(c => !c.IsArunk && !c.IsUnused) == true)
					semiUsed.Add(ticket);
			}
			if (semiUsed.Count == 0)
				return false;

			var historyEvent = HistoryItemStartStepHasSemiUsedTickets.Record(vars.Context, vars.Session, this, semiUsed.ToArray());
			await vars.Instance.FatalAsync(vars.Context, Title, NotSupportedByStepProblem, historyEvent).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// When the step may not create quotes in their absence and the valuation goes on, the
		/// booking needs a stored quote made for its actual itinerary: one that is not inactive,
		/// deleted or made for a changed itinerary. Without it the instance is set to error.
		/// </summary>
		private async Task<bool> FailOnNoPqForItineraryAsync(ProcessingVariables vars)
		{
			if (AllowToCreatePqTstInAbsence || vars.ValuatingStopped || vars.HxRecovered == true)
				return false;

			var lastPqs = vars.StoredLastPQs ?? Array.Empty<GdsFixedPQ>();
			if (lastPqs.Any(pq => pq.Status is not (GdsPQStatusEnum.Inactive or GdsPQStatusEnum.Deleted or GdsPQStatusEnum.ItnChanged)))
				return false;

			var historyEvent = await HistoryItemStartStepNoPq.RecordAsync(vars.Context, vars.Session, this, lastPqs).ConfigureAwait(false);
			await vars.Instance.ErrorAsync(vars.Context, Title, historyEvent).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// Every person in the booking must be priced by a stored quote that is still in use (not
		/// inactive or deleted). When the numbers differ the instance is stopped as fatal, so the
		/// passengers and fares are checked by hand.
		/// </summary>
		private async Task<bool> FailOnPaxNumberInPqsAsync(ProcessingVariables vars)
		{
			if (vars.ValuatingStopped)
				return false;

			var usedPqs = (vars.StoredLastPQs ?? Array.Empty<GdsFixedPQ>())
				.Where(pq => pq.Status is not (GdsPQStatusEnum.Inactive or GdsPQStatusEnum.Deleted))
				.ToArray();
			// A quote without passenger indexes prices the whole booking, so nothing can be compared.
			if (usedPqs.Length == 0 || usedPqs.Any(pq => pq.PaxIndexes.Length == 0))
				return false;

			var bookPassengers = vars.BookPassengers.Where(x => x.IsPerson).ToArray();
			var pqsPassengers = bookPassengers
				.Where(pax => usedPqs.Any(pq => pq.PaxIndexes.Any(i => PaxTattoosComparer.Default.Equals(i, pax.PaxIndex))))
				.ToArray();
			var pricedCount = usedPqs.SelectMany(pq => pq.PaxIndexes).Distinct(PaxTattoosComparer.Default).Count();
			if (pqsPassengers.Length == bookPassengers.Length && pricedCount == bookPassengers.Length)
				return false;

			var historyEvent = await HistoryItemStartStepMismatchNumberOfPax.RecordAsync(vars.Context, vars.Session, this, bookPassengers, pqsPassengers).ConfigureAwait(false);
			await vars.Instance.FatalAsync(vars.Context, Title, "Check number of PAX and fares.", historyEvent).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// With <see cref="AllowedPqSignatures"/> set, every stored quote in use that carries a
		/// signature must be made by one of the accepted creators; otherwise the instance is
		/// stopped as fatal.
		/// </summary>
		private async Task<bool> FailOnWrongPqSignatureAsync(ProcessingVariables vars)
		{
			if (AllowedPqSignatures is not { Count: > 0 })
				return false;

			var problemPqs = (vars.StoredLastPQs ?? Array.Empty<GdsFixedPQ>())
				.Where(pq => pq.Status is not (GdsPQStatusEnum.Inactive or GdsPQStatusEnum.Deleted) &&
				             !string.IsNullOrWhiteSpace(pq.Signature) &&
				             !AllowedPqSignatures.Any(s => string.Equals(s, pq.Signature, StringComparison.OrdinalIgnoreCase)))
				.ToArray();
			if (problemPqs.Length == 0)
				return false;

			var historyEvent = await HistoryItemStartStepWrongPqSignature.RecordAsync(vars.Context, vars.Session, this, AllowedPqSignatures.ToArray(), problemPqs).ConfigureAwait(false);
			await vars.Instance.FatalAsync(vars.Context, Title, StopAccordingSettingsProblem, historyEvent).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// With <see cref="CheckBookingIdOnStart"/> set, a booking without a back-office id is
		/// reported as a system error of the context; the processing goes on.
		/// </summary>
		private void NotifyAboutNoBackofficeId(SchemeInstance instance, DataContext context, GdsBooking book)
		{
			if (!CheckBookingIdOnStart || !string.IsNullOrWhiteSpace(book.BackofficeId?.Id))
				return;

			_logger.Warning("Instance {InstanceId}: reservation {Pnr} has no back-office id", instance.Id, book.PNR);
			context.AddSystemError(new SystemError("Start step of P&T scheme", $"Reservation {book.PNR} has no back-office id.", null, null, null));
		}
		/// <summary>
		/// The fare basis codes of a quote in segment order, upper-cased, as one comparable key.
		/// </summary>
		private static string FareBasesKey(GdsPQ pq) =>
			string.Join("|", (pq.FlightSegmentValuedDescriptors ?? Enumerable.Empty<FlightSegmentValuedDescriptor>())
				.Select(d => d.FareBasis?.Trim().ToUpperInvariant()));

		/// <summary>
		/// True when quotes of one passenger type carry different fare basis codes, so the stored
		/// quotes do not tell one fare per passenger type.
		/// </summary>
		private static bool VariousFareBases(IEnumerable<GdsPQ> pqs) =>
			pqs.GroupBy(pq => pq.PaxType ?? "", StringComparer.OrdinalIgnoreCase)
				.Any(g => g.Select(FareBasesKey).Distinct().Count() > 1);

		/// <summary>
		/// True when every stored quote has a current quote for the same passengers with the same
		/// fare basis codes segment by segment, and the other way round.
		/// </summary>
		private static bool CompareTo(IEnumerable<GdsPQ> stored, IEnumerable<GdsPQ> current)
		{
			var storedArray = stored.ToArray();
			var currentArray = current.ToArray();

			static bool SameFares(GdsPQ x, GdsPQ y)
			{
				var xs = x.FlightSegmentValuedDescriptors ?? Array.Empty<FlightSegmentValuedDescriptor>();
				var ys = y.FlightSegmentValuedDescriptors ?? Array.Empty<FlightSegmentValuedDescriptor>();
				return x.SamePaxes(y) && xs.Length == ys.Length &&
				       xs.Zip(ys).All(p => FareBasisComparer.Default.Equals(p.First.FareBasis, p.Second.FareBasis));
			}

			return storedArray.All(s => currentArray.Any(c => SameFares(s, c))) &&
			       currentArray.All(c => storedArray.Any(s => SameFares(c, s)));
		}

		/// <summary>
		/// True when a passenger priced in the stored quotes is no longer in the booking (an
		/// optional passenger, an infant for one, was deleted offline).
		/// </summary>
		private static bool HasDeletedOptionalPaxes(ProcessingVariables vars)
		{
			var bookPaxIndexes = vars.Book.GetPassengers(vars.Context).Select(x => x.PaxIndex).ToArray();
			return (vars.StoredLastPQs ?? Array.Empty<GdsFixedPQ>())
				.SelectMany(pq => pq.PaxIndexes)
				.Any(i => !bookPaxIndexes.Any(b => PaxTattoosComparer.Default.Equals(b, i)));
		}

		/// <summary>
		/// A stored journey in the form the booking writes it: point codes upper-cased and joined by
		/// "-" (separators "-", "/" or spaces are accepted). For example " mow / led " gives
		/// "MOW-LED".
		/// </summary>
		private static string GetRouteFriendlyName(string journey) =>
			string.Join("-", (journey ?? "").Split(new[] { '-', '/', ' ' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(x => x.Trim().ToUpperInvariant()));
	}
}
