/*
 * A flat row for one batch, copied from a ScannedDocumentBatch for the paged batch list; the
 * source file name becomes Source.
 */
using System;

namespace EVDEFEN.Documents.Recognition.ScannedDocuments.Data
{
    public class BatchListItem
    {
        #region Constructor

        public BatchListItem(ScannedDocumentBatch batch)
        {
            BatchId       = batch.ScannedDocumentBatchId;
            Source        = batch.SourceFileName;
            Created       = batch.Created;
            State         = batch.State;
            DocumentCount = batch.DocumentCount;
            Description   = batch.Description;
        }

        #endregion Constructor

		#region Properties

        public long BatchId { get; set; }
        public string Source { get; set; }
        public DateTime Created { get; set; }
        public ScannedDocumentBatchState State { get; set; }
        /// <summary>
        /// Copied as is, so a missing count stays null.
        /// </summary>
        public int? DocumentCount { get; set; }

        public string Description { get; set; }

        #endregion Properties
    }
}
