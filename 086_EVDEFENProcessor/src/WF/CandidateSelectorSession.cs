/*
 * Walks a selector's candidate items one full Id at a time, with subclasses supplying the first
 * and next Ids. Both public getters skip any Id present in CandidateSelector.ProblemCache by
 * asking for the next one again, store the result in CurrentFullId and turn cancellation into a
 * null result. Callers ask for the first Id once, then call GetNextMainItemFullIdAsync with each
 * created instance. A null or blank Id ends the walk.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Processor.WF;

public abstract class CandidateSelectorSession : IDisposable
{
    protected CandidateSelector Selector;
    protected bool IsDisposed;
    /// <summary>
    /// Holds the Id last returned, or null after cancellation; the early return on an
    /// already-cancelled token leaves it unchanged.
    /// </summary>
    protected string CurrentFullId;

    public bool NeedToRepeat { get; protected set; }

    protected CandidateSelectorSession(CandidateSelector selector)
    {
        Selector = selector;
    }

    public void Dispose()
    {
        Dispose(true);
    }

    /// <summary>
    /// The base only raises the flag and ignores disposing; Dispose() always passes true.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        IsDisposed = true;
    }

    protected abstract Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct);

    public async Task<string> GetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
    {
        if (ct.IsCancellationRequested) return null;
        try
        {
            string fullId = await OnGetFirstMainItemFullIdAsync(context, ct).ConfigureAwait(false);
            // Example: the first Id "A" is in ProblemCache, the next is "B" and is not, so "B" is
            // returned. A null or blank Id stops the loop and is returned as is.
            while (!string.IsNullOrWhiteSpace(fullId) && CandidateSelector.ProblemCache.TryGetValue(fullId, out _))
            {
                // A null instance is passed because the skipped item produced no instance.
                fullId = await OnGetNextMainItemFullIdAsync(context, null, ct).ConfigureAwait(false);
            }

            CurrentFullId = fullId;
            return fullId;
        }
        catch (OperationCanceledException)
        {
            //Ignoring, returning null
        }

        CurrentFullId = null;
        return null;
    }

    protected abstract Task<string> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance,
        CancellationToken ct);

    public async Task<string> GetNextMainItemFullIdAsync(DataContext context, SchemeInstance createdInstance,
        CancellationToken ct)
    {
        if (ct.IsCancellationRequested) return null;
        // The created instance is marked before fetching, so it is recorded even if the fetch is
        // then cancelled.
        Selector.MarkCreated(createdInstance);
        try
        {
            string fullId = await OnGetNextMainItemFullIdAsync(context, createdInstance, ct).ConfigureAwait(false);
            while (!string.IsNullOrWhiteSpace(fullId) && CandidateSelector.ProblemCache.TryGetValue(fullId, out _))
            {
                fullId = await OnGetNextMainItemFullIdAsync(context, null, ct).ConfigureAwait(false);
            }

            CurrentFullId = fullId;
            return fullId;
        }
        catch (OperationCanceledException)
        {
            //Ignoring, returning null
        }

        CurrentFullId = null;
        return null;
    }

    /// <summary>
    /// Lets subclasses plug in how a pnr and pcc pair is combined into one Id string.
    /// </summary>
    protected delegate string EncodeIdFunction(string pnr, string pcc);
}
