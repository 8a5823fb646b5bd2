using System.Runtime.Serialization;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Base class for carrier specific rules we need to respect
/// </summary>
public abstract class CarrierRuleBase : Rule
{
    /// Constructor
    public CarrierRuleBase(ICondition filter) : base(filter)
    {
    }

    /// <summary>
    /// Start date of rule validity
    /// </summary>
    [DataMember]
    public DateTime? ValidFrom { get; set; }

    /// <summary>
    /// End date of rule validity
    /// </summary>
    [DataMember]
    public DateTime? ValidTo { get; set; }

    /// <summary>
    /// Shows if the rule is still active
    /// </summary>
    [DataMember]
    public bool IsActive { get; set; }
}
