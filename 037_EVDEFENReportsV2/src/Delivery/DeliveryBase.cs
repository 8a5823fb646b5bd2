/*
 * ProcessDeliveryAsync is the public entry point and passes its arguments unchanged to the
 * subclass's OnProcessDeliveryAsync. Each subclass must also report whether its delivery is done
 * and whether it matches another delivery, and may override the empty-configuration check.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;
namespace EVDEFEN.Reports.V2.Delivery
{
    //  Задача базового класса: обеспечить общими методами доставку отчетов
    public abstract class DeliveryBase
    {
        /// <summary>
        /// Subclasses return the outcome here or throw; the public wrapper adds no handling around
        /// this call.
        /// </summary>
        protected abstract Task<DeliveryResult> OnProcessDeliveryAsync(DataContext context, RenderedReport renderedReport, CancellationToken ct);

        public Task<DeliveryResult> ProcessDeliveryAsync(DataContext context, RenderedReport renderedReport, CancellationToken ct)
        {
            return OnProcessDeliveryAsync(context, renderedReport, ct);
        }

        public abstract Task<bool> IsDeliveredAsync(DataContext context, CancellationToken ct);
        public abstract bool IsSame(DeliveryBase obj);

        /// <summary>
        /// The default treats every saved configuration as non-empty; EmailDelivery overrides this
        /// to check its addresses.
        /// </summary>
        public virtual Task<bool> IsEmptyForSavedConfig(DataContext context, long reportId, CancellationToken ct)
        {
            return Task.FromResult(false);
        }
    }
}
