/*
 * Holds the outcome of one detector check: a problem flag, the problem text and an optional
 * attachment given either as bytes or as a file path. The attachment fields can be set only
 * through the constructors.
 */
namespace EVDEFEN.Guard.Base;

public class CheckProblemResult
{
    /// <summary>
    /// Leaves HasProblem false and every value null, meaning the check found nothing.
    /// </summary>
    public CheckProblemResult() { }
    
    public CheckProblemResult(string problemData)
    {
        HasProblem = true;
        ProblemData = problemData;
    }
    
    public CheckProblemResult(string problemData, string attachmentName, string attachmentMimeType, byte[] attachmentBody)
    {
        HasProblem = true;
        ProblemData = problemData;
        AttachmentName = attachmentName;
        AttachmentMimeType = attachmentMimeType;
        AttachmentBody = attachmentBody;
    }
    
    public CheckProblemResult(string problemData, string attachmentName, string attachmentMimeType, string attachmentPath)
    {
        HasProblem = true;
        ProblemData = problemData;
        AttachmentName = attachmentName;
        AttachmentMimeType = attachmentMimeType;
        AttachmentPath = attachmentPath;
    }
    
    public bool HasProblem { get; set; }
    public string ProblemData { get; set; }
    public string AttachmentName { get; }
    public string AttachmentMimeType { get; }
    /// <summary>
    /// ActiveDetectorBase.TestAsync sends the byte body first, then the path, and either one only
    /// when AttachmentName and AttachmentMimeType are also non-null; otherwise it sends ProblemData
    /// alone.
    /// </summary>
    public byte[] AttachmentBody { get; }
    public string AttachmentPath { get; }
}
