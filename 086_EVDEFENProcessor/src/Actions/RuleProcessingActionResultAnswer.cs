
/*
 * Extends the inherited action result answer with one settable boolean flag.
 */
namespace EVDEFEN.Processor.Actions;

public class RuleProcessingActionResultAnswer : ActionResultAnswer
{
    /// <summary>
    /// Defaults to false unless set.
    /// </summary>
    public bool CommitChanges { get; set; }
}
