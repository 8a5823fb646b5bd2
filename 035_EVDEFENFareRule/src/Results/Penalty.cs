/*
 * Base for every penalty kind. Each subclass renders a text fragment, compares with other
 * penalties through the members marked Similar, and reports a weight that starts at 10 here and
 * that overrides add to.
 */
using System.Runtime.CompilerServices;
using System.Text;
using BelbeRix.Similar;

[assembly: InternalsVisibleTo("FareRuleDevelop")]
namespace EVDEFEN.FareRule.Results;

public abstract class Penalty : ISimilarity
{
    public abstract void BuildText(StringBuilder sb);

    [Similar]
    public FeeCollectionBase FeeCollection { get; private set; }

    /// <summary>
    /// Only another Penalty can be similar; any other object, including null, gives false before
    /// the attribute comparison runs.
    /// </summary>
    public bool IsSimilar(object otherItem)
    {
        return otherItem is Penalty other && SimilarAttribute.IsSimilar(this, other);
    }

    public string[] GetDifferences(object otherItem)
    {
        return SimilarAttribute.GetDifferences(this, otherItem);
    }

    public ChangeBase GetChanges(object oldItem)
    {
        return SimilarAttribute.GetChanges(this, oldItem, null, null);
    }

    public virtual int GetWeight()
    {
        return 10;
    }
}
