/*
 * Abstract base for rules with an identifier, a name, a filter condition and a check error, marked
 * for data-contract serialization. Similarity checks, difference lists and change sets are all
 * delegated to SimilarAttribute.
 */
namespace EVDEFEN.Processor.Rules
{
    using System;
    using System.Runtime.Serialization;
    using BelbeRix.Similar;

    [DataContract]
    public abstract class Rule : ISimilarity
    {
        public Rule(ICondition filter)
        {
            // Each constructed rule gets a fresh identifier; the setter lets it be replaced
            // afterwards.
            Id = Guid.NewGuid();
            Filter = filter;
        }

        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; } = "";

        [DataMember]
        public ICondition Filter { get; set; }

        [DataMember]
        public BrivoLio.CheckError Error { get; protected set; }
        public virtual bool IsSimilar(object otherItem)
        {
            // Returns false unless the other object is an ActionRule, whatever subclass this
            // instance is.
            if (otherItem is not ActionRule otherRule)
                return false;
            return SimilarAttribute.IsSimilar(this, otherItem);
        }

        public virtual string[] GetDifferences(object otherItem)
        {
            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
            return SimilarAttribute.GetChanges(this, oldItem);
        }
    }
}
