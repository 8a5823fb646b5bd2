/*
 * A fee collection exposing tax codes; the parameterless constructor leaves TaxCodes null.
 */
namespace EVDEFEN.FareRule.Results
{
    public class TaxFeeCollection : FeeCollectionBase
    {
        public string[] TaxCodes { get; private set; }

        public TaxFeeCollection()
        {
        }
    }
}
