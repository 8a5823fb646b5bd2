using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;
using EVDEFEN.Travel.Tasks;

namespace EVDEFEN.Travel.Services.Tickets
{
	/// <summary>
	/// Matching of documents with the back office on request: one document, or the documents of
	/// offices issued in a period (as the scheduled BackofficeMatchingAction does), and the
	/// dismissal of a difference found.
	/// </summary>
	public class MatchingService
	{
		/// <summary>
		/// Matches one ticket again, even when it is already matched. A ticket that is not stored,
		/// or no back office connector, throws; a failure of the matching itself is saved as the
		/// Failed state of the ticket.
		/// </summary>
		public static async Task Match(DataContext context, string ticketNo, CancellationToken ct)
		{
			var connector = GetConnector();
			var ticketInfo = await GdsTicketInfo.GetByTicketNoAsync(context, ticketNo, ct).ConfigureAwait(false)
			                 ?? throw new Exception($"Unable to find ticket \"{ticketNo}\" to match with {connector.Name}.");
			await BackofficeMatchingAction.Match(context, ticketInfo, false, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Matches the tickets of the office issued from startDate to endDate (UTC).
		/// </summary>
		public static Task Match(DataContext context, string pcc, GdsEnum gds, DateTime startDate, DateTime endDate, CancellationToken ct)
			=> Match(context, [pcc], [gds], null, startDate, endDate, ct);

		/// <summary>
		/// Matches the tickets issued from startDate to endDate (UTC) of the offices, GDSs and IATA
		/// numbers given (an empty list does not filter). As in the scheduled run, tickets already
		/// matched (and not draft in the back office) are skipped.
		/// </summary>
		public static async Task Match(DataContext context, IReadOnlyCollection<string> officeList, IReadOnlyCollection<GdsEnum> gdsList,
			IReadOnlyCollection<string> iataList, DateTime startDate, DateTime endDate, CancellationToken ct)
		{
			GetConnector();
			var ticketInfos = await GdsTicketInfo.GetByDatesAsync(context, startDate, endDate, officeList, gdsList, iataList, ct)
				.ConfigureAwait(false);

			// At most six tickets at once, each on its own DataContext, as in BackofficeMatchingAction.
			await Parallel.ForEachAsync(ticketInfos, new ParallelOptions { MaxDegreeOfParallelism = 6, CancellationToken = ct },
				async (ticketInfo, token) =>
				{
					await using var scopedContext = new DataContext();
					await BackofficeMatchingAction.Match(scopedContext, ticketInfo, true, token).ConfigureAwait(false);
				}).ConfigureAwait(false);
		}

		/// <summary>
		/// Dismisses (isDisabled) or restores one difference of the document, noting who and when.
		/// The document becomes Ignored when every difference is dismissed, else NotMatched.
		/// </summary>
		public static async Task SetMismatchDisabled(DataContext context, string documentNo, int mismatchId, bool isDisabled,
			string userName, CancellationToken ct)
		{
			var details = await ObjectFabric.GetObjectAsync<GdsTicketBackofficeMatchingDetail>(documentNo, context, true, ct)
				              .ConfigureAwait(false)
			              ?? throw new Exception($"Unable to get match details for document \"{documentNo}\".");

			var differences = string.IsNullOrWhiteSpace(details.DifferenceInfo)
				? new List<GdsTicketBackofficeDifference>()
				: JsonConvert.DeserializeObject<List<GdsTicketBackofficeDifference>>(details.DifferenceInfo) ?? new();

			// A difference without an Id is known by its position in the list (as DocumentMatching reads it).
			var difference = differences.Where((d, i) => (d.Id ?? i) == mismatchId).FirstOrDefault()
			                 ?? throw new Exception($"Unable to find mismatch \"{mismatchId}\" for document \"{documentNo}\".");
			difference.Id ??= mismatchId;
			difference.Disabled = isDisabled;
			difference.DisabledDate = isDisabled ? DateTime.UtcNow : null;
			difference.DisabledBy = isDisabled ? userName : null;

			if (details.State is BackofficeMatchingState.NotMatched or BackofficeMatchingState.Ignored)
				details.State = differences.All(d => d.Disabled) ? BackofficeMatchingState.Ignored : BackofficeMatchingState.NotMatched;
			details.DifferenceInfo = JsonConvert.SerializeObject(differences,
				new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

			if (!await details.SaveAsync(context, false, ct).ConfigureAwait(false))
				throw new Exception($"Unable to save match details of document \"{documentNo}\": \"Save\" method returns \"false\".");
		}

		/// <summary>
		/// An NDC ticket cannot be read again from the GDS: the stored ticket is read fresh from the
		/// database and, when document matching is on, matched again with the back office.
		/// </summary>
		public static async Task<GdsTicket> RefreshNdcTicket(DataContext context, string ticketNo, CancellationToken ct)
		{
			var refreshContext = new DataContext(context);
			try
			{
				refreshContext.CacheUse = CacheUseHint.Disable;
				refreshContext.BackendHints = BackendHintEnum.ReadFreshObjects;
				var ticket = await TicketService.GetAsync(ticketNo, refreshContext, ct).ConfigureAwait(false);

				if (DocumentsMatchingSettings.DocumentsMatchingEnabled && BackofficeAppConnector.Default != null)
					await Match(refreshContext, ticketNo, ct).ConfigureAwait(false);

				return ticket;
			}
			finally
			{
				await refreshContext.DisposeAsync().ConfigureAwait(false);
			}
		}

		private static BackofficeAppConnector GetConnector()
			=> BackofficeAppConnector.Default ?? throw new Exception("No back office connector is configured to match documents with.");
	}
}
