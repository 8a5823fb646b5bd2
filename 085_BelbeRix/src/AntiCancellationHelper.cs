/*
 * Waits for the given delay unless the token is already cancelled, and swallows the cancellation
 * exception, so cancelling ends the wait early without throwing.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BelbeRix
{
    public static class AntiCancellationHelper
    {
        public static async Task SafeTaskDelayAsync(int millisecondsDelay, CancellationToken ct)
        {
            try
            {
                if (!ct.IsCancellationRequested)
                    await Task.Delay(millisecondsDelay, ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            { }
        }
    }
}
