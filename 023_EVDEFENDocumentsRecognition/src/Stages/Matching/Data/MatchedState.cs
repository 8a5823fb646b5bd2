/*
 * Outcome of matching a document; None is the zero default.
 */
namespace EVDEFEN.Documents.Recognition.Stages.Matching.Data
{
    public enum MatchedState
    {
        None,
        Success,
        NotFound,
        Failed
    }
}
