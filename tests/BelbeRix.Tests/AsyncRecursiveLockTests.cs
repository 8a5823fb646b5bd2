using Xunit;

namespace BelbeRix.Tests;

/// <summary>
/// The lock is recursive per async flow: a holder that waits on it again inside its own work gets it at once.
/// </summary>
public class AsyncRecursiveLockTests
{
    [Fact]
    public async Task AHolderTakesTheLockAgainInItsOwnFlow()
    {
        var gate = new AsyncRecursiveLock();
        using (await gate.WaitAsync(CancellationToken.None, 2000))
        using (await gate.WaitAsync(CancellationToken.None, 2000))
        {
        }
        // both releases given back: the lock is free again
        using (await gate.WaitAsync(CancellationToken.None, 2000))
        {
        }
    }
}
