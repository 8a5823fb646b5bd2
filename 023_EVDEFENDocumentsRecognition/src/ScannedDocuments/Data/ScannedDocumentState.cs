/*
 * Document lifecycle; Matched documents are set to Completed when their batch completes.
 */
namespace EVDEFEN.Documents.Recognition.ScannedDocuments.Data
{
    public enum ScannedDocumentState
    {
        New,
        Recognized,
        Extracted,
        Matched,
        Completed,
        Error
    }
}
