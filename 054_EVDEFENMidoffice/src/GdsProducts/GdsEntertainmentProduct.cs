/*
 * Shared base for entertainment GDS products: it fixes their scope to adult passengers, and each
 * subclass supplies its own name.
 */
using BrivoLio;

namespace EVDEFEN.Midoffice.GdsProducts
{
    public abstract class GdsEntertainmentProduct : GdsProduct
    {
        protected GdsEntertainmentProduct(string name) : base(name, ApplicableEnum.AdultPassanger)
        {
        }
    }
}
