/*
 * Contract for a queue of API call logs: producers enqueue, a consumer awaits dequeue, and IsEmpty
 * reports whether items are pending.
 */
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.API.Internal.Logging
{

    public interface IBackgroundApiLogQueue
    {
        void Enqueue(ApiCallLog item);

        Task<ApiCallLog> DequeueAsync(CancellationToken ct);

        bool IsEmpty { get; }
    }
}
