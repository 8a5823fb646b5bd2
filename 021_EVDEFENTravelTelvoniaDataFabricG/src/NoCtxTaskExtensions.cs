using System.Runtime.CompilerServices;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Short form of ConfigureAwait(false): the continuation after the await does not return to the
/// captured synchronization context.
/// </summary>
public static class NoCtxTaskExtensions
{
    public static ConfiguredTaskAwaitable<T> NoCtx<T>(this Task<T> task) => task.ConfigureAwait(false);
}
