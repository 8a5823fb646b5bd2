using System.Collections.Generic;
using System.Runtime.Serialization;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Carrier rule telling whether the tickets its ticket filter accepts are refundable, with one
/// result per GDS.
/// </summary>
[DataContract]
public class RefundableTicketRule : CarrierRuleBase
{
    public RefundableTicketRule() : this(false)
    {
    }

    /// <summary>
    /// Starts with an empty ticket filter and no GDS results.
    /// </summary>
    public RefundableTicketRule(bool isActive) : base(new TicketFilter())
    {
        IsActive = isActive;
        RefundableResults = new Dictionary<GdsEnum, CarrierRulesRefundableResult>();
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
    /// Refundability per GDS; a GDS without an entry counts as not refundable.
    /// </summary>
    [DataMember]
    public Dictionary<GdsEnum, CarrierRulesRefundableResult> RefundableResults { get; set; }

    /// <summary>
    /// The tickets the rule accepts are refunded without money back: a refund check treats them
    /// as not refundable.
    /// </summary>
    [DataMember]
    public bool NotRealRefund { get; set; }

    /// <summary>
    /// The refund reason the rule gives the refunds it allows (involuntary reason text).
    /// </summary>
    [DataMember]
    public string Reason { get; set; }

    /// <summary>
    /// The refund indicator the rule gives the refunds it allows.
    /// </summary>
    [DataMember]
    public string Indicator { get; set; }

    /// <summary>
    /// Template of the message sent to Zenbevia for a refund under this rule; filled with the
    /// work item objects. Null: no message.
    /// </summary>
    [DataMember]
    public string ZenbeviaTemplate { get; set; }

    /// <summary>
    /// Template of the remark written into the booking for a refund under this rule; filled with
    /// the work item objects. Null: no remark.
    /// </summary>
    [DataMember]
    public string RemarkTemplate { get; set; }
}
