using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// The work item calls that the web admin (092) makes on the edit copy StartEdit returns.
    /// </summary>
    public static class WorkItemEditExtensions
    {
        /// <summary>
        /// Marks the work item completed; a refused request throws when throwExceptionIfFailed is
        /// set.
        /// </summary>
        public static async Task<AsyncMethodResult> MarkAsCompletedAsync(this IPersistentObject item, DataContext context, string source, string identityName,
            bool throwExceptionIfFailed = false, CancellationToken ct = default) =>
            WorkItem.ThrowIfFailed(await ((WorkItem)item).MarkAsCompletedAsync(context, source, identityName, false, ct).ConfigureAwait(false), throwExceptionIfFailed);
    }
}
