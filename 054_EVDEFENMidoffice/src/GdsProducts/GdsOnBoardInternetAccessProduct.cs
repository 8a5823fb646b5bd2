/*
 * An entertainment GDS product for on-board internet access that gets its adult-passenger scope
 * from its base; the same literal serves as name and description, so changing one leaves the other
 * as it was.
 */
using BrivoLio;

namespace EVDEFEN.Midoffice.GdsProducts
{
    public class GdsOnBoardInternetAccessProduct : GdsEntertainmentProduct
    {
        public GdsOnBoardInternetAccessProduct() : base("On boadrd internet access")
        {
        }
        public override string GetDefaultDescription(DataContext context)
        {
            return "On boadrd internet access";
        }
    }
}
