using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Start-step guards called by <c>ProcessAsync</c> (GdsStartStep.7.2.cs) that no other copy of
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
	}
}
