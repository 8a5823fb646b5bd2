/*
 * Turns one query of unused-ticket records into a sequence of main-item ids for a scheme.
 * OpenAsync runs the search once and keeps the ids in a linked list. OnGetFirstMainItemFullIdAsync
 * starts at the head, and GetNextListItemAsync moves _currentNode past each id as it hands it out.
 * Before handing out the next id, OnGetNextMainItemFullIdAsync checks whether the instance just
 * produced matches the previous node's record. If it does, the node is removed and the scheme id
 * is appended to that record's marks, which the query excludes next time. OpenAsync must run
 * before either getter.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Walks a snapshot of the ids of Active <see cref="UnusedTicket"/> records taken on open that
    /// this scheme has not handled yet, hands them out one by one as tickets (or their bookings)
    /// and marks each handled record with the scheme id.
    /// </summary>
    public class UnusedTicketsCandidateSelectorSession : CandidateSelectorSession
    {
        /// <summary>
        /// Holds ids not yet handed out and ids handed out but not yet confirmed. Only confirmed
        /// nodes are removed.
        /// </summary>
        LinkedList<string> _unusedTicketIds;
        /// <summary>
        /// The node the next id is read from. The node handed out last is therefore its Previous,
        /// or the list's Last once the walk has run off the end.
        /// </summary>
        LinkedListNode<string> _currentNode;
        /// <summary>
        /// Decides whether record ids map to ticket ids or to booking ids.
        /// </summary>
        Type _mainItemType;

        public UnusedTicketsCandidateSelectorSession(UnusedTicketsCandidateSelector selector) : base(selector)
        {
        }

        public async Task OpenAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            if (Selector is not UnusedTicketsCandidateSelector sel)
                throw new Exception("UnusedTicketsCandidateSelectorSession.Selector is not of expected UnusedTicketsCandidateSelector type");

            if (sel.Gds == GdsEnum.Unknown)
                throw new Exception("UnusedTicketsCandidateSelector.Gds property is not initialized");

            if (scheme == null)
                throw new ArgumentNullException(nameof(scheme), "Scheme parameter can not be null");

            _mainItemType = scheme.SchemeType.MainItemType;
            var backendParameters = BuildBackendParameters(sel, scheme.SchemeGuid);

            // The search runs in a temporary context created from the caller's context and
            // disposed right after.
            await using (var tempContext = new DataContext(context, false))
            {
                var ids = await ObjectFabric.SearchIdsAsync(typeof(UnusedTicket), backendParameters, tempContext, false, ct).ConfigureAwait(false);
                // The id list is fixed here; records loaded later are seen by the next session.
                _unusedTicketIds = new LinkedList<string>(ids);
            }
        }

        /// <summary>
        /// Each call restarts at the head; the list itself is not searched again.
        /// </summary>
        protected override Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
        {
            _currentNode = _unusedTicketIds.First;
            return GetNextListItemAsync(context);
        }

        protected override async Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            // For example, with ids [a, b, c]: after b is handed out, _currentNode is c and
            // previousNode is b. After c, _currentNode is null and Last, which is c, is used.
            var previousNode = _currentNode != null ? _currentNode.Previous : _unusedTicketIds.Last;
            if (instance != null && previousNode != null)
            {
                // The instance belongs to the record handed out last when its main item is the
                // ticket (or booking) that record maps to.
                var unusedTicket = await ObjectFabric.GetObjectAsync<UnusedTicket>(previousNode.Value, context).ConfigureAwait(false);
                var expectedFullId = unusedTicket == null ? null : MainItemFullId(unusedTicket);
                // A mismatch, or a record that has vanished since it was handed out, leaves the
                // node in the list and the record unmarked. Because the cursor has already passed
                // that node, it is not offered again in this walk.
                if (expectedFullId != null && expectedFullId == instance.MainItemFullId)
                {
                    // Removing a node behind the cursor does not move the cursor, and
                    // previousNode.Value stays readable after removal.
                    _unusedTicketIds.Remove(previousNode);
                    await MarkProcessedInDbAsync(context, previousNode.Value, instance.SchemeId, ct).ConfigureAwait(false);
                }
                else
                {
                    Log.ForContext<UnusedTicketsCandidateSelectorSession>().Debug("SchemeInstance MainItemId={MainItemId} is not of previously returned unused ticket", instance.MainItemId);
                }
            }

            return await GetNextListItemAsync(context).ConfigureAwait(false);
        }

        private static async Task MarkProcessedInDbAsync(DataContext context, string objectId, Guid schemeId, CancellationToken ct)
        {
            var dbObject = await ObjectFabric.GetObjectAsync<UnusedTicket>(objectId, context, true, ct).ConfigureAwait(false);
            // A record that can no longer be loaded is left without a mark.
            if (dbObject == null)
                return;
            try
            {
                // Each scheme id goes on its own line after the existing marks, so one record can
                // carry marks of several schemes. Null existing marks start an empty builder.
                var builder = new StringBuilder(dbObject.SchemeProcessedMarks);
                builder.AppendLine(schemeId.ToString());
                dbObject.SchemeProcessedMarks = builder.ToString();
                await dbObject.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            finally
            {
                // The record is removed from the context even when saving throws.
                context.Remove(dbObject);
            }
        }

        private async Task<string> GetNextListItemAsync(DataContext context)
        {
            // Calling a getter before OpenAsync throws here.
            if (_unusedTicketIds == null)
                throw new InvalidOperationException("Unused tickets candidate selector session is not initialized (maybe Open/OpenAsync method was not called)");

            // Records that vanished meanwhile are skipped.
            while (_currentNode != null)
            {
                var id = _currentNode.Value;
                // The cursor advances before the load, so a vanished record is passed over. For a
                // record without a locator under a non-ticket main type, MainItemFullId yields
                // null, and that null is returned as is.
                _currentNode = _currentNode.Next;
                var unusedTicket = await ObjectFabric.GetObjectAsync<UnusedTicket>(id, context).ConfigureAwait(false);
                if (unusedTicket != null)
                    return MainItemFullId(unusedTicket);
            }

            return null;
        }

        /// <summary>
        /// Tickets are identified by their number; any other main type is mapped to the booking of
        /// the record's PNR, or to nothing when it has none.
        /// </summary>
        private string MainItemFullId(UnusedTicket unusedTicket)
        {
            // Ticket ids use only the ticket number. Booking ids are encoded from locator and GDS
            // with no office.
            if (_mainItemType == typeof(GdsTicket))
                return ObjectFabric.MakeFullId(typeof(GdsTicket), unusedTicket.TicketNumber);

            return string.IsNullOrWhiteSpace(unusedTicket.PNR)
                ? null
                : ObjectFabric.MakeFullId(typeof(GdsBooking), GdsBooking.EncodeId(unusedTicket.PNR, null, unusedTicket.Gds));
        }

        private static List<BackendParameter> BuildBackendParameters(UnusedTicketsCandidateSelector sel, Guid schemeGuid)
        {
            // NotLikeOrNull matches records with null marks as well as records whose marks lack
            // this scheme's guid.
            var backendParameters = new List<BackendParameter>
            {
                new BackendParameter("Gds", sel.Gds.ToString(), BackendParameterCompareEnum.EQ),
                new BackendParameter("Status", UnusedTicketStatusEnum.Active.ToString(), BackendParameterCompareEnum.EQ),
                // Records this scheme already handled carry its id in their marks.
                new BackendParameter(nameof(UnusedTicket.SchemeProcessedMarks), "%" + schemeGuid + "%", BackendParameterCompareEnum.NotLikeOrNull),
            };

            if (!string.IsNullOrWhiteSpace(sel.TicketingOffices))
            {
                // The office values form one nested OR group. For example, "abc" and "def"
                // separated by one of OneLineSplitters give OfficeID equal to ABC or OfficeID
                // equal to DEF.
                var values = sel.TicketingOffices.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                if (values.Length > 0)
                    backendParameters.Add(new BackendParameter(null,
                        values.Select(v => new BackendParameter("OfficeID", v.ToUpper(), BackendParameterCompareEnum.EQ)).ToList(),
                        BackendParameterCompareEnum.CombineOR));
            }

            // The window is counted back from the current UTC time, and only later load dates
            // match. For example, 30 selects records loaded after now minus 30 days, and 0 asks
            // for load dates later than now.
            if (sel.DaysAfterLoadDate != null)
                backendParameters.Add(new BackendParameter("LoadDate", DateTime.UtcNow.AddDays(-sel.DaysAfterLoadDate.Value), BackendParameterCompareEnum.Greater));

            return backendParameters;
        }
    }
}
