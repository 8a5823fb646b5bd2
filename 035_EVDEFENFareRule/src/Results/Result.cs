using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Results;

/// <summary>
/// One statement of a fare rule (a refund, a change, a tax or a charge rule) with its penalty and
/// the conditions under which it holds.
/// </summary>
public abstract class Result : FareRuleComponent
{
    protected Result(RuleContextEnum ruleContext, Penalty penalty, PenaltyAppliesToEnum? appliesTo, PenaltySelectionLogicEnum? selectionLogic)
    {
        RuleContext = ruleContext;
        Penalty = penalty;
        AppliesTo = appliesTo;
        SelectionLogic = selectionLogic;
    }

    public RuleContextEnum RuleContext { get; set; }

    public Penalty Penalty { get; set; }

    public PenaltyAppliesToEnum? AppliesTo { get; set; }

    public PenaltySelectionLogicEnum? SelectionLogic { get; set; }

    public FareRuleCondition[] Conditions { get; set; }

    [Newtonsoft.Json.JsonIgnore]
    public virtual bool IsHidden => false;

    /// <summary>
    /// A short description of the result's own data; empty by default.
    /// </summary>
    public virtual string Details => string.Empty;

    /// <summary>
    /// Writes what applies to the penalty and how it is selected, one line each.
    /// </summary>
    public override void BuildText(StringBuilder sb, int indentLevel)
    {
        if (AppliesTo.HasValue)
            sb.InsertTabs(indentLevel).Append("- Penalty applies ").Append(AppliesTo.Value.ToHumanString()).AppendLine(".");
        if (SelectionLogic.HasValue)
            sb.InsertTabs(indentLevel).Append("- Penalty selection: ").Append(SelectionLogic.Value.ToHumanString()).AppendLine(".");
    }

    public override int GetWeight() => Penalty?.GetWeight() ?? 0;

    /// <summary>
    /// Settles two results that both hold for the same case: true keeps this one and drops the
    /// other, false drops this one, null keeps both. Only main results of the same action (refund
    /// against refund, change against change) compete: the more important one wins; between
    /// results of the same kind and importance the heavier one wins.
    /// </summary>
    public virtual bool? Compete(Result other)
    {
        if (this is not MainResultBase mine || other is not MainResultBase theirs || mine.ActionType != theirs.ActionType)
            return null;

        if (mine.Importance != theirs.Importance)
            return mine.Importance > theirs.Importance;

        if (GetType() == other.GetType())
        {
            var weight = GetWeight();
            var otherWeight = other.GetWeight();
            if (weight != otherWeight)
                return weight > otherWeight;
        }

        return null;
    }

    /// <summary>
    /// The no-show flag must agree with the NoShow context; with a known departure state the
    /// context must cover it (a result without Before/AfterDeparture covers both); every condition
    /// must match the ticket.
    /// </summary>
    public virtual bool IsMatch(DataContext context, bool isNoShow, bool? isAfterDeparture, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        if (!IsContextMatch(isNoShow, isAfterDeparture))
            return false;

        return Conditions == null || Conditions.All(x => x.IsMatch(context, book, tkt, fareComponent));
    }

    public virtual bool IsMatch(DataContext context, bool isNoShow, bool? isAfterDeparture, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
    {
        if (!IsContextMatch(isNoShow, isAfterDeparture))
            return false;

        return Conditions == null || Conditions.All(x => x.IsMatch(context, book, pq, fareComponent));
    }

    private bool IsContextMatch(bool isNoShow, bool? isAfterDeparture)
    {
        if (RuleContext.HasFlag(RuleContextEnum.NoShow) != isNoShow)
            return false;

        if (isAfterDeparture.HasValue && (RuleContext & RuleContextEnum.AnyTime) != 0)
        {
            var needed = isAfterDeparture.Value ? RuleContextEnum.AfterDeparture : RuleContextEnum.BeforeDeparture;
            if (!RuleContext.HasFlag(needed))
                return false;
        }

        return true;
    }

    public override string ToString()
    {
        var sb = new StringBuilder();
        BuildText(sb, 0);
        return sb.ToString();
    }
}
