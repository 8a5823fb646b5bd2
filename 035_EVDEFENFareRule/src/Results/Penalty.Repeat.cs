/*
 * Abstract penalty attached to results: subclasses render a phrase and may raise the weight.
 * Similarity, differences and changes are delegated to SimilarAttribute, and FeeCollection carries
 * that attribute.
 */
using System.Text;
using BelbeRix.Similar;

namespace EVDEFEN.FareRule.Results
{
    public abstract class Penalty : ISimilarity
    {
        public abstract void BuildText(StringBuilder sb);

        [SimilarAttribute]
        public FeeCollectionBase FeeCollection { get; private set; }

        public bool IsSimilar(object otherItem)
        {
            // Returns false for any non-Penalty object before delegating.
            return otherItem is Penalty v && SimilarAttribute.IsSimilar(this, v);
        }

        public string[] GetDifferences(object otherItem)
        {
            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
            return SimilarAttribute.GetChanges(this, oldItem);
        }

        /// <summary>
        /// Subclasses add to this base value of 10.
        /// </summary>
        public virtual int GetWeight() => 10;
    }
}
