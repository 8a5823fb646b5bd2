/*
 * Outcome of extracting data from a document; None is the zero default.
 */
namespace EVDEFEN.Documents.Recognition.Stages.Extraction.Documents
{
    public enum ExtractedState
    {
        None,
        Success,
        Warning,
        Error
    }
}
