/*
 * Contract to test similarity, list differences and build changes from an older item.
 */
namespace BelbeRix.Similar
{
    public interface ISimilarity
    {
        bool IsSimilar(object otherItem);

        string[] GetDifferences(object otherItem);

        ChangeBase GetChanges(object oldItem);
    }
}
