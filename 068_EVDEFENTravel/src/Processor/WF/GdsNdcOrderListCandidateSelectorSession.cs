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
    /// Performs a backend search using filter criteria from GdsNdcOrderListCandidateSelector candidate selector
    /// to get the next order id each time OnGetNextMainItemFullIdAsync called by FindNextCandidateAsync.
    /// Each call returns next order until there are some returned from backend search.
    /// ThisKind of candidate selector returns GdsBooking workflow type itemId.
    /// </summary>
    public class GdsNdcOrderListCandidateSelectorSession : CandidateSelectorSession
    {
        private LinkedList<(string orderId, string oDId)> _ndcOrderPnrIds;
        private LinkedListNode<(string orderId, string oDId)> _ndcOrderIdsNode;
        private GdsNdcOrderListCandidateSelector _selector;
        private GdsEnum _gds;
        private string _lastSkippedId = null;
        private string _schemeCommonId = null;

        public GdsNdcOrderListCandidateSelectorSession(GdsNdcOrderListCandidateSelector selector) : base(selector)
        {
        }

        public async Task OpenAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            _selector = Selector as GdsNdcOrderListCandidateSelector;
            if (_selector == null)
                throw new Exception("NdcOrdersCandidateSelectorSession.Selector is not of expected NdcOrdersCandidateSelector type");

            if (_selector.Gds == GdsEnum.Unknown)
                throw new Exception("NdcOrdersCandidateSelector.Gds property is not initialized");
            _gds = _selector.Gds;

            if (scheme == null)
                throw new ArgumentNullException(nameof(scheme),
                    "Scheme parameter can not be null");
            _schemeCommonId = scheme.CommonId;

            Serilog.Log.ForContext<GdsNdcOrderListCandidateSelectorSession>()
                .Debug("OpenAsync called for scheme {SchemeGuid} with Filtering on PCC={PCC}, DaysAfterCreation={DaysAfterCreation}," +
                       " MaxNumberOfOrders={MaxNumberOfOrders}",
                    scheme.SchemeGuid, _selector.PCC, _selector.DaysAfterCreation, _selector.MaxNumberOfOrders);

            await using (var tempContext = new DataContext(context, false))
            {
                var backendParameters = BuildBackendParameters(_selector, scheme.SchemeGuid);
                var NdcOdrers = await ObjectFabric.SearchObjectsAsync(typeof(GdsNdcOrderInfo), backendParameters, tempContext, false, ct);
                // Orders without a PNR are dropped because the booking id used as the candidate is
                // built from the PNR, book date, GDS and office.
                _ndcOrderPnrIds = new LinkedList<(string, string)>(NdcOdrers.OfType<GdsNdcOrderInfo>().Where(o => !string.IsNullOrWhiteSpace(o.Pnr))
                    .Select(o =>
                    {
                        var oDid = GdsBooking.EncodeId(o.Pnr, o.BookDate, _gds, o.OfficeId);
                        var orderid = o.Id;
                        return (orderid, oDid);
                    }));
            }
        }

        /// <inheritdoc />
        protected override Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
        {
            // The cursor is reset to the head on each first call; processed orders have already
            // been removed from the list, so only unprocessed ones are returned again.
            _ndcOrderIdsNode = _ndcOrderPnrIds.First;
            return GetNextListItemAsync(context);
        }

        /// <inheritdoc />
        protected override async Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
        {
            // The id comes from the finished instance, or from OnSkip when the previous candidate
            // was skipped without an instance. It is cleared here so a skip is consumed only once.
            var currentOrderId = instance?.MainItemId ?? _lastSkippedId;
            _lastSkippedId = null;
            if (!string.IsNullOrEmpty(currentOrderId))
            {
                // check that the current order matches the last returned one
                var nextNode = _ndcOrderIdsNode != null ? _ndcOrderIdsNode.Previous : _ndcOrderPnrIds.Last;
                GdsBooking.DecodeId(nextNode?.Value.oDId, out var pnr1, out _, out var gds1, out var ooOfficeId1);
                GdsBooking.DecodeId(currentOrderId, out var pnr2, out _,out var gds2, out var ooOfficeId2);
                // Booking ids are compared by their decoded PNR, GDS and office, not by the book
                // date, so a returned id whose date part differs still counts as the same order.
                if (pnr1 == pnr2 && gds1 == gds2 && ooOfficeId1 == ooOfficeId2)
                {
                    // Write the scheme GUID to DB marking the processed order to skip it when re-scan
                    var schemeId = instance?.SchemeId.ToString() ?? _schemeCommonId;
                    // The DB update is started before the node is removed and is awaited after it,
                    // so the list is already shortened when the save completes or throws.
                    var markOrderCommonId = MarkProcessedInDbAsync(context, nextNode.Value.orderId, schemeId, ct);
                    // The node is removed after the cursor has moved past it, so the cursor stays
                    // valid and the next call continues from the following order.
                    _ndcOrderPnrIds.Remove(nextNode);
                    await markOrderCommonId;
                }
                else
                {
                    Serilog.Log.ForContext<GdsNdcOrderListCandidateSelectorSession>().Debug("Previously returned order {Order} is not equal to processed/skipped MainItemId {MainItemId}",
                        nextNode?.Value, currentOrderId);
                }
            }

            var nextOrderId = await GetNextListItemAsync(context);
            return nextOrderId;
        }

        private async Task MarkProcessedInDbAsync(DataContext context, string orderId, string schemeId, CancellationToken ct)
        {
            if(schemeId != null)
            {
                // The order is loaded into the shared context and taken out of it again in the
                // finally block, even if the save fails.
                var dbObject = await ObjectFabric.GetObjectAsync<GdsNdcOrderInfo>(orderId, context, true, ct);
                try
                {
                    // Marks are kept one scheme id per line; the backend search excludes orders
                    // whose marks contain the scheme GUID.
                    var sb = new StringBuilder(dbObject.SchemeProcessedMarks);
                    sb.AppendLine(schemeId.ToString());
                    dbObject.SchemeProcessedMarks = sb.ToString();
                    await dbObject.SaveAsync(context, false, ct);
                }
                finally
                {
                    // PNR must be removed off the context
                    context.Remove(dbObject);
                }
            }
        }

        /// <summary>
        /// Returns the next booking identifier from the list of orders that must be processed.
        /// The list is filled once by the backend search when the session is opened.
        /// </summary>
        private Task<string> GetNextListItemAsync(DataContext context)
        {
            if (_ndcOrderPnrIds == null)
                throw new InvalidOperationException($"Unused tickets candidate selector session is not initialized" +
                                                    $" (maybe Open/{nameof(OpenAsync)} method was not called)");

            string id = null;
            // if there are orders to process (for _selector) return one of them
            if (_ndcOrderIdsNode != null)
            {
                (var pnr, var oDid) = _ndcOrderIdsNode.Value;
                // next call should return the next order (or null if there are no more orders to return)
                _ndcOrderIdsNode = _ndcOrderIdsNode.Next;
                // The candidate is a full GdsBooking id, not the order id; the order id stays in
                // the tuple for marking.
                id = ObjectFabric.MakeFullId(typeof(GdsBooking), oDid);
            }

            return Task.FromResult(id);
        }

        private static List<BackendParameter> BuildBackendParameters(GdsNdcOrderListCandidateSelector sel, Guid schemeGuid)
        {
            var backendParameters = new List<BackendParameter>();
            // Gds parameter
            var gds = sel.Gds; // value can not be undefined at this point
            // Copy bookings are searched under the Amadeus GDS value.
            if (gds == GdsEnum.Copy) gds = GdsEnum.Amadeus; // Copy - should be processed as Amadeus 
            backendParameters.Add(new BackendParameter("gds", gds, BackendParameterCompareEnum.EQ));

            // OOOfficeId parameter, generally csv list of text
            if (string.IsNullOrWhiteSpace(sel.PCC))
                throw new InvalidOperationException("NdcOrdersCandidateSelectorSession.Selector PCC cannot be empty");
            AddCsvParameter(backendParameters, "OfficeId", sel.PCC);

            // OrderDatePCC 'within N'
            AddWithinNDaysParameter(backendParameters, "OrderDatePCC", sel.DaysAfterCreation);

            // Only unprocessed tickets must be taken from the DB
            backendParameters.Add(new BackendParameter("State", GdsNdcOrderInfo.StateEnum.Unknown, BackendParameterCompareEnum.GreaterEqual));
            // The two State bounds together keep only orders whose state lies between Unknown and
            // ErrorLevel inclusive.
            backendParameters.Add(new BackendParameter("State", GdsNdcOrderInfo.StateEnum.ErrorLevel, BackendParameterCompareEnum.LessEqual));

            // Sort by Date ASC :for tickets first found oldest
            backendParameters.Add(new BackendParameter("OrderDatePCC", "ASC", BackendParameterCompareEnum.Sort));
            
            // Sort by Loaded ASC - just to secure some stability: AddedOn is equal for all before save
            backendParameters.Add(new BackendParameter("Loaded", "ASC", BackendParameterCompareEnum.Sort));

            // Order count has to be validated, because param can be imported from any file format
            if(!GdsNdcOrderListCandidateSelector.CheckMaxNumberOfOrders(sel.MaxNumberOfOrders))
                throw new InvalidOperationException("NdcOrdersCandidateSelectorSession.Selector Maximum number of orders parameter " +
                                                    $"value {sel.MaxNumberOfOrders} is out of range");
            // The fetch limit is validated here as well as at check time, because the value may
            // come from an imported file.
            backendParameters.Add(new BackendParameter(null, sel.MaxNumberOfOrders, BackendParameterCompareEnum.FetchRecords));

            // Only those orders that have not been looked at from this scheme
            backendParameters.Add(new BackendParameter("SchemeProcessedMarks", "%" + schemeGuid.ToString() + "%",
                    BackendParameterCompareEnum.NotMatchSimplePattern));

            return backendParameters;
        }

        private static void AddCsvParameter(List<BackendParameter> backendParameters, string fieldName, string csv)
        {
            if (!string.IsNullOrWhiteSpace(csv))
            {
                // Empty entries are removed, so input such as "A,,B" gives two office ids. Each id
                // is upper-cased and the ids are OR-ed together.
                var list = csv.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                if (list.Length > 0)
                {
                    var innerParams = new List<BackendParameter>();
                    foreach (var item in list)
                    {
                        innerParams.Add(new BackendParameter(fieldName, item.ToUpper(), BackendParameterCompareEnum.EQ));
                    }

                    backendParameters.Add(new BackendParameter(null, innerParams, BackendParameterCompareEnum.CombineOR));
                }
            }
        }

        private static void AddWithinNDaysParameter(List<BackendParameter> backendParameters, string fieldName, int? nDays)
        {
            if (GdsNdcOrderListCandidateSelector.CheckDaysAfterCreationRange(nDays))
                backendParameters.Add(new BackendParameter(fieldName, DateTime.UtcNow.Date.AddDays(-nDays.Value),
                    BackendParameterCompareEnum.GreaterEqual));
            else
                throw new Exception("NdcOrdersCandidateSelectorSession.Selector 'within N last days' parameter " +
                                    $"value {nDays} is empty or out of range");
        }

        /// <summary>
        /// Only the skipped id is kept; the reason is not used.
        /// </summary>
        public void OnSkip(string itemId, string skipReason)
        {
            _lastSkippedId = itemId;
        }
    }
}
