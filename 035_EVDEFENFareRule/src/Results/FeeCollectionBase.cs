/*
 * Abstract root for fee collection kinds held by a Penalty.
 */
namespace EVDEFEN.FareRule.Results
{
    public abstract class FeeCollectionBase
    {
        protected FeeCollectionBase()
        {
        }
    }
}
