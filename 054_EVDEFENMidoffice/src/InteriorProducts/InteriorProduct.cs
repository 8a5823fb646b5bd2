/*
 * Wraps a stored TGProduct as a sellable product by keeping its id, and is always available for
 * booking. Description and cost are loaded again on every call through GetProduct; if the lookup
 * returns null they fall back to an empty string and zero.
 */
using BrivoLio;

namespace EVDEFEN.Midoffice.InteriorProducts
{
    public class InteriorProduct : ProductBase
    {
        public InteriorProduct()
        {
        }

        /// <summary>
        /// Copies the stored product's name and scope once, so later edits to those fields on the
        /// stored row don't reach this instance.
        /// </summary>
        public InteriorProduct(TGProduct product) : base(product.Name, product.Applicable)
        {
            ProductId = product.Id;
        }

        public string ProductId { get; set; }

        public TGProduct GetProduct(DataContext context)

        {
            return ObjectFabric.GetObject<TGProduct>(ProductId, context);
        }

        public override string GetDefaultDescription(DataContext context)
        {
            return GetProduct(context)?.Description ?? "";
        }

        public override bool AvailibeForBooking(DataContext context, string bookingId)
        {
            return true;
        }

        public override decimal GetCost(DataContext context, string bookingId)
        {
            return GetProduct(context)?.Cost ?? 0m;
        }
    }
}
