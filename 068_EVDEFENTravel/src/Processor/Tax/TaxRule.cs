using System.Runtime.Serialization;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Tax;

/// <summary>
/// Tax rule: the tickets its ticket filter accepts get the rule's tax refundability.
/// </summary>
[DataContract]
public class TaxRule : TaxRuleBase
{
    public TaxRule() : this(false)
    {
    }

    /// <summary>
    /// Starts with an empty ticket filter; a default rule is named "Default rule".
    /// </summary>
    public TaxRule(bool isDefault) : base(new TicketFilter())
    {
        IsDefault = isDefault;
        if (isDefault)
            Name = "Default rule";
    }

    /// <summary>
    /// The rule's filter as the ticket filter it is.
    /// </summary>
    public new TicketFilter Filter
    {
        get => base.Filter as TicketFilter;
        set => base.Filter = value;
    }

    /// <summary>
    /// Where the rule comes from (manual, settings, TTBS, carrier exception).
    /// </summary>
    [DataMember]
    public RuleSourceTypeEnum SourceType { get; set; }

    [DataMember]
    public TaxRefundableEnum Refundable { get; set; }
}
