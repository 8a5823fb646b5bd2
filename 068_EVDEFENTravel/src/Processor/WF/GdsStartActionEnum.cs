using System;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
/// These are byte flags using only the high bits 0x10 to 0x80. 0x80 is the top bit a byte allows,
/// so a fifth flag must take a low bit.
/// </summary>
[Flags]
public enum GdsStartActionEnum : byte
{
    None = 0x0,

    /// <summary>
    /// IssueTicket | Email is 0x30; no named flag uses the low bits 0x0F.
    /// </summary>
    IssueTicket = 0x10,

    /// <summary>
    /// Boolean option means CAN/NOT send email.
    /// </summary>
    Email = 0x20,

    /// <summary>
    /// Boolean option means CAN/NOT place new PQ?
    /// [17] option means place NEW PQ should be. To disable it use [22] = No New PQ.
    /// [18] cannot be automatically placed because is dedicated to boolean == 'No New PQ'.
    /// </summary>
    NoNewPQ = 0x40, // [17] nothing placed

    /// <summary>
    /// boolean means CAN/NOT make transitons to successor steps in Scheme.  But writing PQ in DF may placed.
    /// We use it for stopping the processing of book with wakening Office Controller or even Avoid Stop to start
    /// /************************************************************************/ Очень хороший пример: /************************************************************************/
    /// H from A
    /// Placed to H for Placed/email
    /// Start email-step
    /// TicketMask (переставили PQ)
    /// Email failed -> NO start email-step for successor (stop moving @here) 
    /// Start email-step in for PQ placed after TicketMask (переставили PQ)
    /// Email succeded
    /// GotoNextStep: Next step for Email - - a/k from H to same queue - - ticketing again ! (options are empty!!!)==> CopletedNoTicket
    /// --> it wa cyucle:)))
    /// </summary>
    StopProcess = 0x80, // [22] NoAbilityToGoNext
    // the names below are used by callers in this tree
    DoNothing = 1,
    StopFareDrop = 2,
    // the scheme editor's name of no action, which its action list leaves out
    Empty = None,
}
