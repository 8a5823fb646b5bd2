using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    /// <summary>
    /// Short form of ConfigureAwait(false): the awaited call resumes on a pool thread, not on the
    /// caller's synchronization context.
    /// </summary>
    public static class NoContextExtensions
    {
        public static ConfiguredTaskAwaitable NoContext(this Task task) => task.ConfigureAwait(false);

        public static ConfiguredTaskAwaitable<T> NoContext<T>(this Task<T> task) => task.ConfigureAwait(false);
    }
}
