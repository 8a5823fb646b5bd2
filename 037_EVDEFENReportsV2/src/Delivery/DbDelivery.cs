/*
 * Acts as a delivery type with no working delivery: processing throws NotSupportedException,
 * IsDeliveredAsync reports true, and IsSame returns false for anything that is not a DbDelivery.
 */
using System;
using BrivoLio;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Comparer;
namespace EVDEFEN.Reports.V2.Delivery
{
    public class DbDelivery : DeliveryBase
    {
        [Newtonsoft.Json.JsonConstructor]
        public DbDelivery()
        {
        }

        protected override Task<DeliveryResult> OnProcessDeliveryAsync(DataContext context, DataFabric.RenderedReport renderedReport, CancellationToken ct)
        {
            throw new NotSupportedException();
        }

        public override Task<bool> IsDeliveredAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        public override bool IsSame(DeliveryBase obj)
        {
            // A non-DbDelivery gives false; comparing two DbDelivery objects throws.
            if (!(obj is DbDelivery dbDelivery))
                return false;

            throw new NotSupportedException();
        }
    }
}
