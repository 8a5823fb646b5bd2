/*
 * Each synchronous session function blocks on its async twin through AsyncHelpers.RunSync. Where
 * the async form takes a token it gets CancellationToken.None. Because these defaults only
 * delegate, a session type that overrides just the async form also changes what synchronous
 * callers get.
 */
using System.Threading;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Synchronous forms of the session functions. A session type may give its own; by default each
/// one blocks on the async function, without cancellation.
/// </summary>
public partial class GdsSession
{
    protected virtual bool OnCreateSession(DataContext context)
    {
        return AsyncHelpers.RunSync(() => OnCreateSessionAsync(context, CancellationToken.None));
    }

    protected virtual bool OnClearData(DataContext context)
    {
        // OnClearDataAsync takes no token, so no cancellation argument is passed here.
        return AsyncHelpers.RunSync(() => OnClearDataAsync(context));
    }

    protected virtual void OnAfterError(DataContext context, string lastCommand)
    {
        // The async function returns no value; this method only waits for it to finish.
        AsyncHelpers.RunSync(() => OnAfterErrorAsync(context, lastCommand));
    }

    protected virtual GdsFunctionResult OnReRead(DataContext context, GdsBooking book)
    {
        return AsyncHelpers.RunSync(() => OnReReadAsync(context, book, CancellationToken.None));
    }

    protected virtual bool OnReOpen(DataContext context, GdsBooking book)
    {
        return AsyncHelpers.RunSync(() => OnReOpenAsync(context, book, CancellationToken.None));
    }

    protected virtual GdsFunctionResult OnIgnoreAndReread(DataContext context, GdsBooking book)
    {
        return AsyncHelpers.RunSync(() => OnIgnoreAndRereadAsync(context, book, CancellationToken.None));
    }

    protected virtual GdsFunctionResult OnCommitChanges(DataContext context, bool closeSession)
    {
        return AsyncHelpers.RunSync(() => OnCommitChangesAsync(context, closeSession, CancellationToken.None));
    }
}
