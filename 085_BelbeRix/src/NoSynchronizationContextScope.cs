using System.Threading;

namespace BelbeRix;

/// <summary>
/// Provides a means to run the body of a using block under a null
/// synchronization context and restore the previous context
/// upon exit.
/// </summary>
/// <example>
/// async Task MethodAsync()
/// {
///   using (NoSynchronizationContextScope.Enter())
///   {
///     // Execute code using the thread pool
///   }
///   // Execute code using the current context
/// }
/// </example>
public static class NoSynchronizationContextScope
{
  /// <summary>
  /// Enters a scope which runs under a null synchronization
  /// context.
  /// </summary>
  /// <returns>
  /// A disposable object which will restore the original synchronization
  /// context upon disposal.
  /// </returns>
  public static Disposable Enter()
  {
    // Capture before clearing so Dispose can put the same context back.
    var context = SynchronizationContext.Current;
    // With no context, awaits inside the scope resume on the thread pool instead of posting back,
    // avoiding deadlocks on blocking callers.
    SynchronizationContext.SetSynchronizationContext(null);
    return new Disposable(context);
  }

  /// <summary>
  /// An object which restores a synchronization context when disposed.
  /// </summary>
  public readonly struct Disposable : IDisposable
  {
    /// <summary>
    /// May be null when no context was set; Dispose then restores null.
    /// </summary>
    private readonly SynchronizationContext _synchronizationContext;

    /// <summary>
    /// Restore the captured synchronization context.
    /// </summary>
    internal Disposable(SynchronizationContext synchronizationContext)
    {
      this._synchronizationContext = synchronizationContext;
    }

    /// <summary>
    /// Restores the synchronization context in place at the time of construction.
    /// </summary>
    public void Dispose() => SynchronizationContext.SetSynchronizationContext(_synchronizationContext);
  }
}
