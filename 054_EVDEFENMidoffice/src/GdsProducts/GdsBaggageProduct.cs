/*
 * Defines the baggage GDS product, scoped to adult passengers, with a fixed name and description;
 * other behaviour comes from GdsProduct.
 */
using BrivoLio;

namespace EVDEFEN.Midoffice.GdsProducts
{
    public class GdsBaggageProduct : GdsProduct
    {
        public GdsBaggageProduct() : base("GDS baggage", ApplicableEnum.AdultPassanger)
        {
        }

        public override string GetDefaultDescription(DataContext context)
        {
            return "GDS baggage";
        }
    }

}
