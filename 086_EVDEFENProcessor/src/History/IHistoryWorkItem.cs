/*
 * Declares a history work item: a Guid id, its item type, a settable history session and a way to
 * record processing errors.
 */
using System;
using BrivoLio;
using BrivoLio.History;


namespace EVDEFEN.Processor.History
{
 public interface IHistoryWorkItem
    {
        Guid GuidId { get; }
        
        Type ItemType { get; }

        IHistorySession HistorySession { get; set; }
        
        void AddProcessingError(DataContext context, string lastError);
    }
}
