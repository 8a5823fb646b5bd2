/*
 * Ways a penalty fee can be collected: an Emd variant that holds no data, and a tax variant that
 * holds a list of tax codes.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public abstract class FeeCollectionBase
{
    protected FeeCollectionBase()
    {
    }
}

public class EmdFeeCollection : FeeCollectionBase
{
    public EmdFeeCollection()
    {
        
    }
}

public class TaxFeeCollection : FeeCollectionBase
{
    public string[] TaxCodes { get; private set;}
}
