/*
 * Loads and updates scanned document batches through ObjectFabric searches built from
 * BackendParameter lists, plus one raw SQL query. Paged listing counts with the filter before
 * adding Offset and FetchLimit, so TotalCount covers all pages. Completion is a two-step flow:
 * GetBatchToCompleteAsync finds batches in which every document is Matched, then
 * CompleteBatchAsync marks those documents and the batch Completed inside one transaction. The
 * lookups by source file name split batches into processed ones (Recognized or later) and paused
 * ones (New or Started).
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Documents.Recognition.Helpers;
using EVDEFEN.Documents.Recognition.ScannedDocuments.Data;
using EVDEFEN.Documents.Recognition.Stages.Response.Excel;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Web.Services;
using static BrivoLio.BackendParameterCompareEnum;

namespace EVDEFEN.Documents.Recognition.ScannedDocuments
{
    public static class ScannedDocumentBatchRepository
    {
        #region Constants

        /// <summary>
        /// Counts Matched documents per batch. The state is compared as the text 'Matched', so
        /// states are stored by name. GetBatchToCompleteAsync reads the columns by position as
        /// Int64 (batch id, then count), so the select order must stay.
        /// </summary>
        private const string GET_MATCHED_BATCHES   = "SELECT BatchId, COUNT(*) FROM ScannedDocument WHERE State = 'Matched' GROUP BY BatchId";

        #endregion Constants


        #region Public methods

        /// <summary>
        /// page is 1-based: page 3 with pageSize 20 gives offset 40. The count runs before Offset
        /// and FetchLimit are added, so it sees only the ordering parameter and returns the full
        /// total.
        /// </summary>
        public static async Task<PageItems<BatchListItem>> GetListAsync(int page, int pageSize, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>()
            {
                new BackendParameter("id", "DESC", OrderBy)
            };

            var totalItems = (int) ObjectFabric.GetCount(typeof(ScannedDocumentBatch), searchParams, context);
            var offset = (page - 1) * pageSize;

            searchParams.Add(new BackendParameter(null, offset, Offset));
            searchParams.Add(new BackendParameter(null, pageSize, FetchLimit));


            // A null search result becomes an empty list, so Items is never null.
            var batches = await ObjectFabric.SearchObjectsAsync<ScannedDocumentBatch>(searchParams, context, false, ct).ConfigureAwait(false) ?? new List<ScannedDocumentBatch>();
            var items   = batches.Select(n => new BatchListItem(n)).ToList();

            return new PageItems<BatchListItem>
            {
                Items     = items,
                TotalCount = totalItems
            };
        }

        /// <summary>
        /// Newest first; editMode is passed straight to the search.
        /// </summary>
        public static async Task<ScannedDocumentBatch[]> GetListAsync(ScannedDocumentState state, bool editMode, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>()
            {
                new BackendParameter("state", state, EqualTo),
                new BackendParameter("id", "DESC", OrderBy)
            };

            var batches = await ObjectFabric.SearchObjectsAsync<ScannedDocumentBatch>(searchParams, context, editMode, ct).ConfigureAwait(false);

            return batches.ToArray();
        }

        /// <summary>
        /// Throws instead of returning null when no batch has this id.
        /// </summary>
        public static async Task<ScannedDocumentBatch> GetDetailsAsync(long batchId, DataContext context, CancellationToken ct)
        {
            var batch = await ObjectFabric.GetObjectAsync<ScannedDocumentBatch>(batchId.ToString(), context, false, ct, false, false).ConfigureAwait(false);

            if (batch == null) throw new Exception($"Unable to get scanned douments batch with Id {batchId}.");

            return batch;
        }

        /// <summary>
        /// Runs the per-batch Matched count, loads those batches, and keeps a batch only when its
        /// matched count equals its DocumentCount. For example, a batch with DocumentCount 5 is
        /// kept when 5 documents are Matched and dropped when 4 are. Batches with no Matched
        /// documents never appear in the query result.
        /// </summary>
        public static async Task<IList<ScannedDocumentBatch>> GetBatchToCompleteAsync(DataContext context, CancellationToken ct)
        {
            var backend = ObjectFabric.Default.Backend as DbBackend;
            if (backend == null) throw new Exception("Unable to get DB backend object.");

            var conn = await backend.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
            var cmd  = conn.Command(GET_MATCHED_BATCHES);

            await using (cmd.ConfigureAwait(false))
            {
                var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                await using (reader.ConfigureAwait(false))
                {
                    var matchedBatches = new List<MatchedBatch>();

                    while (await reader.ReadAsync(ct).ConfigureAwait(false))
                    {
                        matchedBatches.Add(new MatchedBatch
                        {
                            BatchId = reader.GetInt64(0),
                            DocumentCount = reader.GetInt64(1)
                        });
                    }

                    // Returning early avoids building a search with an empty Or group.
                    if (matchedBatches.Count == 0) return new List<ScannedDocumentBatch>();

                    var batchIdList = matchedBatches.Select(n => n.BatchId).ToArray();
                    // The list is filtered in place from the last index down, so RemoveAt never
                    // shifts an element that has not been checked yet.
                    var batches     = await GetBatches(batchIdList, context, ct).ConfigureAwait(false);

                    // Remove all batches that have no matched documents count equal total documents count.
                    //
                    for (var i = batches.Count - 1; i >= 0; i--)
                    {
                        // Null when the query returned no row for this batch id.
                        var batchMatchedDocs = matchedBatches.FirstOrDefault(n => n.BatchId == batches[i].ScannedDocumentBatchId)?.DocumentCount;
                        // There is no documents in matched state.
                        //
                        if (batchMatchedDocs == null || batchMatchedDocs != batches[i].DocumentCount) batches.RemoveAt(i);
                    }

                    // We return all batches that have matched documents count equal total documents count.
                    //
                    return batches;
                } // Reader DisposeAsync
            }  // Command DisposeAsync
        }

        /// <summary>
        /// Builds one Id EqualTo test per id inside an Or group, so ids [3, 8] search Id = 3 OR Id
        /// = 8, ordered by ascending Id and read without edit mode.
        /// </summary>
        private static async Task<List<ScannedDocumentBatch>> GetBatches(long[] batchIdList, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>() 
                {
                    new BackendParameter("Id", "ASC", OrderBy)
                };

            var batchParams = batchIdList.Select(batchId => new BackendParameter("Id", batchId, EqualTo)).ToList();
            searchParams.Add(new BackendParameter(null, batchParams, Or));

            var batches = await ObjectFabric.SearchObjectsAsync<ScannedDocumentBatch>(searchParams, context, false, ct).ConfigureAwait(false);

            return batches;
        }


        /// <summary>
        /// Finds batches for a source file that have already gone past Started, Failed included,
        /// oldest first. States are matched by their enum names, the same form the raw SQL relies
        /// on.
        /// </summary>
        public static async Task<ScannedDocumentBatch[]> GetCompletedBatchBySourceFileName(string sourceFileName, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>()
            {
                new BackendParameter("sourcefilename", sourceFileName, EqualTo),

                new BackendParameter(null,
                                     new List<BackendParameter>()
                                         {
                                             new BackendParameter("state", Enum.GetName(ScannedDocumentBatchState.Recognized), EqualTo),
                                             new BackendParameter("state", Enum.GetName(ScannedDocumentBatchState.Extracted), EqualTo),
                                             new BackendParameter("state", Enum.GetName(ScannedDocumentBatchState.Matched),   EqualTo),
                                             new BackendParameter("state", Enum.GetName(ScannedDocumentBatchState.Completed),   EqualTo),
                                             new BackendParameter("state", Enum.GetName(ScannedDocumentBatchState.Failed),   EqualTo)
                                         }, Or),

                new BackendParameter("Id", "ASC", OrderBy)
            };

            var batches = await ObjectFabric.SearchObjectsAsync<ScannedDocumentBatch>(searchParams, context, false, ct).ConfigureAwait(false);

            return batches.ToArray();
        }

        /// <summary>
        /// Finds batches for a source file that are still New or Started, oldest first. It is
        /// requested with editMode true, unlike the processed lookup.
        /// </summary>
        public static async Task<ScannedDocumentBatch[]> GetPausedBatchBySourceFileName(string sourceFileName, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>()
            {
                new BackendParameter("sourcefilename", sourceFileName, EqualTo),

                new BackendParameter(null,
                                     new List<BackendParameter>()
                                         {
                                             new BackendParameter("state", Enum.GetName(ScannedDocumentBatchState.New), EqualTo),
                                             new BackendParameter("state", Enum.GetName(ScannedDocumentBatchState.Started), EqualTo)
                                         }, Or),

                new BackendParameter("Id", "ASC", OrderBy)
            };

            var batches = await ObjectFabric.SearchObjectsAsync<ScannedDocumentBatch>(searchParams, context, true, ct).ConfigureAwait(false);

            return batches.ToArray();
        }


        /// <summary>
        /// Commits or rolls back only when BeginTransaction returned true. The transaction commits
        /// only when every save succeeded; a false save or an exception rolls it back. A false
        /// result then also throws, while an exception keeps propagating after the rollback.
        /// </summary>
        public static async Task CompleteBatchAsync(ScannedDocumentBatch batch, 
                                                    ScannedDocument[] docs,
                                                    ResponseExcelStatistics statistics,
                                                    DataContext context, 
                                                    CancellationToken ct)
        {
            var result      = false;
            var inTransaction = false;

            try
            {
                inTransaction = ObjectFabric.DefaultDbBackend.BeginTransaction(context);
                result        = await CompleteBatchInternalAsync(batch, docs, statistics, context, ct).ConfigureAwait(false);
            }
            finally
            {
                if (inTransaction)
                {
                    if (result) await ObjectFabric.DefaultDbBackend.CommitTransactionAsync(context);
                    else        await ObjectFabric.DefaultDbBackend.RollbackTransactionAsync(context);
                }
            }

            if (!result) throw new Exception("Unable to complete " + batch.Id + " batch: \"save\" method returns \"false\".");
        }

        /// <summary>
        /// Saves documents before the batch and stops at the first save that returns false, leaving
        /// the caller to roll back. The batch Description receives the statistics as indented JSON.
        /// </summary>
        private static async Task<bool> CompleteBatchInternalAsync(ScannedDocumentBatch batch,
                                                                   ScannedDocument[] docs, 
                                                                   ResponseExcelStatistics statistics, 
                                                                   DataContext context, 
                                                                   CancellationToken ct)
        {
            foreach (var doc in docs)
            {
                doc.State = ScannedDocumentState.Completed;
                if (!await doc.SaveAsync(context, false, ct).ConfigureAwait(false)) return false;
            }

            batch.State       = ScannedDocumentBatchState.Completed;
            batch.Description = AgentHelper.ObjectToString(statistics);

            return await batch.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

        #endregion Public methods
    }
}
