/*
 * Defines the food GDS product, scoped per segment rather than per passenger, with a fixed name
 * and description.
 */
using BrivoLio;

namespace EVDEFEN.Midoffice.GdsProducts
{
    public class GdsFoodProduct : GdsProduct
    {
        public GdsFoodProduct() : base("GDS food", ApplicableEnum.Segment)
        {
        }

        public override string GetDefaultDescription(DataContext context)
        {
            return "GDS food";
        }
    }
}
