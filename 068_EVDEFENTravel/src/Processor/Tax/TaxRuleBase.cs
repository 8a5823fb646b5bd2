using System.Runtime.Serialization;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Travel.Processor.Tax;

/// <summary>
/// Base of the rules of a <see cref="TaxRulesSet"/>. Virtual rules are built from settings and
/// carrier tax info on reading and are never stored; the default rule applies when no other does.
/// </summary>
[DataContract]
public abstract class TaxRuleBase : Rule
{
    protected TaxRuleBase(ICondition filter) : base(filter)
    {
    }

    /// <summary>
    /// The catch-all rule of the set.
    /// </summary>
    [DataMember]
    public bool IsDefault { get; protected set; }

    /// <summary>
    /// Built on reading (settings, carrier tax info), not stored with the set.
    /// </summary>
    [DataMember]
    public bool IsVirtual { get; set; }
}
