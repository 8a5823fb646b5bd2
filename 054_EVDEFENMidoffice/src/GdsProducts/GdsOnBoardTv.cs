/*
 * An entertainment GDS product for on-board TV, scoped to adult passengers through its base, with
 * matching name and description literals.
 */
using BrivoLio;

namespace EVDEFEN.Midoffice.GdsProducts
{
    public class GdsOnBoardTv : GdsEntertainmentProduct
    {
        public GdsOnBoardTv() : base("On boadrd tv")
        {
        }
        public override string GetDefaultDescription(DataContext context)
        {
            return "On boadrd tv";
        }
    }
}
