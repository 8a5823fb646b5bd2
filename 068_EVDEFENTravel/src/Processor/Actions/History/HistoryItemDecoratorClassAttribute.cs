using System;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Marks a history item class that decorates the history of an action with extra entries
    /// (trace, info and error details) rather than recording the action's own result.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class HistoryItemDecoratorClassAttribute : Attribute
    {
    }
}
