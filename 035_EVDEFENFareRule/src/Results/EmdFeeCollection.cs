/*
 * Concrete fee collection with nothing beyond the abstract base.
 */
namespace EVDEFEN.FareRule.Results
{
    public class EmdFeeCollection : FeeCollectionBase
    {
        public EmdFeeCollection()
        {
        }
    }
}
