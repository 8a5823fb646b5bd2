/*
 * Contract for comparing an object with another item and reporting its differences or changes.
 */
namespace BelbeRix.Similar;

public interface ISimilarity
{
    bool     IsSimilar    (object otherItem);
    string[] GetDifferences(object otherItem);
    ChangeBase GetChanges (object oldItem);
}
