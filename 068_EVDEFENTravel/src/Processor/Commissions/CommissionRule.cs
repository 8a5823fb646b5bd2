using System;
using System.Runtime.Serialization;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Travel.Processor.Commissions;

/// <summary>
/// Carrier rule giving the commission for the pricings its filter accepts. The default rule of an
/// agreement (kept last) gives the commission when no other valid rule accepts.
/// </summary>
[DataContract]
public class CommissionRule : CarrierRuleBase
{
    public CommissionRule() : this(false)
    {
    }

    /// <summary>
    /// Starts with an empty filter, active and valid from today (rules without a start date are
    /// never selected); a default rule is named "Default rule".
    /// </summary>
    public CommissionRule(bool isDefault) : base(new Filter())
    {
        IsDefault = isDefault;
        IsActive = true;
        ValidFrom = DateTime.UtcNow.Date;
        if (isDefault)
            Name = "Default rule";
    }

    [DataMember]
    public bool IsDefault { get; private set; }

    /// <summary>
    /// The commission text written into the pricing.
    /// </summary>
    [DataMember]
    public string Commission { get; set; }
}
