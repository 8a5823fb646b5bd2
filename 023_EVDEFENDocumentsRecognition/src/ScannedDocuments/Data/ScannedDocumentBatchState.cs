/*
 * Batch lifecycle; New and Started count as paused, Recognized onward as already processed.
 */
namespace EVDEFEN.Documents.Recognition.ScannedDocuments.Data
{
    public enum ScannedDocumentBatchState
    {
        New,
        Started,
        Recognized,
        Extracted,
        Matched,
        Completed,
        Failed
    }
}
