/*
 * Contract for conditions that carry an id, display text, tags, an optional forced result and
 * child conditions, extending a similarity contract.
 */
using BelbeRix.Similar;

namespace EVDEFEN.Processor
{
    /// <summary>
    /// Condition contract.
    /// </summary>
    public interface ICondition : ISimilarity
    {
        Guid Id { get; set; }

        string DisplayName { get; }

        string NameOfBlock { get; }

        bool? ForcedResult { get; set; }

        string Description { get; }

        string[] Tags { get; }

        IEnumerable<ICondition> InnerConditions { get; }

        string CheckTitle(string checkItemName);

        IEnumerable<ICondition> GetPlainConditions();
    }
}
