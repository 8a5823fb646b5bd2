using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase
    {
        /// <summary>
        /// Whether queue <paramref name="queueNumber"/> (category <paramref name="categoryId"/>) exists in
        /// <paramref name="pcc"/>. The UAPI calls give no such check: only a host session that can read the
        /// queue (TravelportSession through its cryptic session) overrides it; here the answer is unknown (null).
        /// </summary>
        protected virtual Task<bool?> OnCheckQueueExistenceAsync(DataContext context, string pcc, int queueNumber, string categoryId, CancellationToken ct)
            => Task.FromResult<bool?>(null);
    }
}
