/*
 * Reads scanned documents through ObjectFabric searches, filtered by batch, state or source file
 * name. It also fetches a document's page image by its batch id and source file name. The paged
 * list counts before adding Offset and FetchLimit, so TotalCount covers every page, and it maps
 * each document to a BatchDocumentListItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Documents.Recognition.ScannedDocuments.Data;
using EVDEFEN.Documents.Recognition.Stages.Saving;
using BelbeRix;
using EVDEFEN.Web.Services;
using static BrivoLio.BackendParameterCompareEnum;

namespace EVDEFEN.Documents.Recognition.ScannedDocuments
{
    public static class ScannedDocumentRepository
    {
        /// <summary>
        /// Documents are sorted by SourceFileName, and page is 1-based: page 2 with pageSize 50
        /// gives offset 50. A null search result becomes an empty list.
        /// </summary>
        public static async Task<PageItems<BatchDocumentListItem>> GetListAsync(long batchId, int page, int pageSize, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>() 
            {
                new BackendParameter("BatchId", batchId, EqualTo),
                new BackendParameter("SourceFileName", "ASC", OrderBy),
            };

            var totalItems = (int) ObjectFabric.GetCount(typeof(ScannedDocument), searchParams, context);
            var offset     = (page - 1) * pageSize;

            searchParams.Add(new BackendParameter(null, offset, Offset));
            searchParams.Add(new BackendParameter(null, pageSize, FetchLimit));


            var documents = await ObjectFabric.SearchObjectsAsync<ScannedDocument>(searchParams, context, false, ct).ConfigureAwait(false) ?? new List<ScannedDocument>();
            var items     = documents.Select(n => new BatchDocumentListItem(n)).ToList();

            return new PageItems<BatchDocumentListItem>
            {
                Items = items,
                TotalCount = totalItems
            };
        }

        /// <summary>
        /// No ordering parameter is added, so the result order is whatever the search returns.
        /// </summary>
        public static async Task<ScannedDocument[]> GetListAsync(ScannedDocumentState state, bool editMode, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>()
            {
                new BackendParameter("State", state, EqualTo)
            };
            
            var documents = await ObjectFabric.SearchObjectsAsync<ScannedDocument>(searchParams, context, editMode, ct).ConfigureAwait(false);

            return documents.ToArray();
        }

        /// <summary>
        /// Returns all documents of the batch, unpaged and sorted by SourceFileName.
        /// </summary>
        public static async Task<ScannedDocument[]> GetBatchDocumentsAsync(long batchId, bool editMode, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>()
            {
                new BackendParameter("BatchId", batchId, EqualTo),
                new BackendParameter("SourceFileName", "ASC", OrderBy),
            };

            var documents = await ObjectFabric.SearchObjectsAsync<ScannedDocument>(searchParams, context, editMode, ct).ConfigureAwait(false);

            return documents.ToArray();
        }

        /// <summary>
        /// Throws when no document has this id. Returns null when the document has no
        /// SourceFileName, which matches HasImage being false. Otherwise the bytes come from
        /// BatchProcessingToS3 using the document's batch id and file name.
        /// </summary>
        public static async Task<byte[]> GetDocumentImageAsync(string documentId, DataContext context, CancellationToken ct)
        {
            var document = await ObjectFabric.GetObjectAsync<ScannedDocument>(documentId, context, false, ct, false, false).ConfigureAwait(false);

            if (document == null) throw new Exception("Unable to get scanned document with Id " + documentId + ".");
            if (string.IsNullOrWhiteSpace(document.SourceFileName)) return null;

            return await BatchProcessingToS3.DownloadPageToS3FromStream(document.BatchId, document.SourceFileName, ct).ConfigureAwait(false);
        }


        /// <summary>
        /// Can return several documents for one batch and file name, oldest id first. The search
        /// uses editMode true.
        /// </summary>
        public static async Task<ScannedDocument[]> GetExistingDocumentByBatchAndFileName(long batchId, string fileName, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>()
            {
                new("BatchId", batchId, EqualTo),
                new("SourceFileName", fileName, EqualTo),
                new ("Id", "ASC", OrderBy)
            };

            var batches = await ObjectFabric.SearchObjectsAsync<ScannedDocument>(searchParams, context, true, ct).ConfigureAwait(false);
            return batches.ToArray();
        }
    }
}
