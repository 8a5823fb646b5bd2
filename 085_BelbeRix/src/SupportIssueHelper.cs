namespace BelbeRix;

public static class SupportIssueHelper
{
    /// <summary>
    /// Gets the issue note key.
    /// </summary>
    /// <param name="issueId">The issue identifier.</param>
    /// <param name="noteId">The note identifier.</param>
    public static string GetIssueNoteKey(int issueId, int noteId)
    {
        // Issue 12 with note 3 gives "12/3".
        return $"{issueId}/{noteId}";
    }
}
