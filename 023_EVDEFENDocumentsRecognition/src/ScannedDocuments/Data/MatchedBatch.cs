/*
 * One row of the matched-documents query: a batch id and how many of its documents are Matched.
 */
namespace EVDEFEN.Documents.Recognition.ScannedDocuments.Data
{
    public class MatchedBatch
    {
        public long BatchId { get; set; }

        public long DocumentCount { get; set; }
    }
}
