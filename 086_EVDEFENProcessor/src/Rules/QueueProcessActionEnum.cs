using System;

namespace EVDEFEN.Processor.Rules
{

    /// <summary>
    /// Enumeration for queue processing actions
    /// </summary>
    [Flags]
 public enum QueueProcessActionEnum : byte
    {
        /// <summary>
        /// Flag values must stay distinct powers of two so combinations stay unambiguous in one
        /// byte.
        /// </summary>
        None=0,
        /// <summary>
        /// Commit all changes, if any 
        /// </summary>
        CommitChanges=1,
        /// <summary>
        /// Remove current workitem from queue
        /// </summary>
        RemoveFromQueue=2,
        /// <summary>
        /// Move to next item in queue, if any
        /// </summary>
        NextItem=4,
        /// <summary>
        /// Postponed, item retry after some time
        /// </summary>
        Postponed=8,
        /// <summary>
        /// Ошибка обработки, перейти к следующей записи
        /// </summary>
        Error=0x10,
        /// <summary>
        /// Success path: 1|2|4 = 7, save changes, drop the item, continue.
        /// </summary>
        Commit_Remove_Next=CommitChanges|RemoveFromQueue|NextItem,
        /// <summary>
        /// Drops the item without committing: 2|4 = 6.
        /// </summary>
        Reject_Remove_Next=RemoveFromQueue|NextItem,
        /// <summary>
        /// Keeps the item for a later retry after saving: 1|8|4 = 13.
        /// </summary>
        Commit_Postponed_Next=CommitChanges|Postponed|NextItem,
        /// <summary>
        /// Retries later without committing: 8|4 = 12.
        /// </summary>
        Reject_Postponed_Next=Postponed|NextItem,
        /// <summary>
        /// Marks a failure and moves on without committing: 0x10|4 = 20.
        /// </summary>
        Reject_Error_Next=Error|NextItem,
    }
}
