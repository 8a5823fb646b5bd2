using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching
{
    /// <summary>
    /// Reads the stored matching results (GdsTicketBackofficeMatchingDetail), one per document
    /// number.
    /// </summary>
    public static class MatchingTicketRepository
    {
        /// <summary>
        /// The stored result of the document, in edit mode, or a new Undefined one when there is
        /// none yet (saved only by the caller).
        /// </summary>
        public static async Task<GdsTicketBackofficeMatchingDetail> GetOrCreateNewAsync(DataContext context, string ticketNo,
            CancellationToken ct)
        {
            var detail = await ObjectFabric.GetObjectAsync<GdsTicketBackofficeMatchingDetail>(ticketNo, context, true, ct)
                .ConfigureAwait(false);
            return detail ?? new GdsTicketBackofficeMatchingDetail(ticketNo);
        }

        /// <summary>
        /// The stored results in any of the states; none when no state is given.
        /// </summary>
        public static async Task<GdsTicketBackofficeMatchingDetail[]> GetListAsync(BackofficeMatchingState[] states, bool editMode,
            DataContext context, CancellationToken ct)
        {
            if (states == null || states.Length == 0)
                return [];

            var search = new List<BackendParameter>
            {
                new BackendParameter(null,
                    states.Distinct().Select(s => new BackendParameter(nameof(GdsTicketBackofficeMatchingDetail.State), s)).ToList(),
                    BackendParameterCompareEnum.CombineOR)
            };
            var details = await ObjectFabric.SearchObjectsAsync<GdsTicketBackofficeMatchingDetail>(search, context, editMode, ct)
                .ConfigureAwait(false);
            return details.ToArray();
        }
    }
}
