/*
 * A flat row for one scanned document, filled from a ScannedDocument for the paged document list
 * of a batch, with the extracted and matched data kept as their stored JSON text.
 */
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.ScannedDocuments.Data
{
    public class BatchDocumentListItem
    {
        #region Constructor

        public BatchDocumentListItem(ScannedDocument doc)
        {
            Id                = doc.ScannedDocumentId;
            Type              = doc.Type;
            State             = doc.State;
            RecognizedText    = doc.RecognizedText;
            JsonExtractedData = doc.ExtractedData;
            JsonMatchedData   = doc.MatchedData;
            // SourceFileName is the same field GetDocumentImageAsync needs to fetch the page
            // image, so HasImage follows it.
            HasImage          = doc.SourceFileName.IsNotEmpty();
        }

        #endregion Constructor


		#region Properties

        public long Id { get; set; }
		public ScannedDocumentType Type { get; set; }
        public ScannedDocumentState State { get; set; }
        public string RecognizedText { get; set; }
        public string JsonExtractedData { get; set; }
        public string JsonMatchedData { get; set; }
        public bool HasImage { get; set; }

        #endregion Properties
    }
}
