using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.Commissions;

/// <summary>
/// The commission agreements kept as carrier rule sets (one set for an agent IATA code and a
/// carrier, holding commission rules); it replaces GdsCommissionAgreement.
/// </summary>
public static class CommissionAgreement
{
    /// <summary>
    /// The commission a rule gives. DoNothing means the rule that matched gives no commission
    /// text: the commission is to be left as it is.
    /// </summary>
    public class CommissionResult
    {
        public CommissionResult(CommissionRule rule)
        {
            Rule = rule;
            Value = rule.Commission;
            DoNothing = string.IsNullOrWhiteSpace(rule.Commission);
        }

        public CommissionRule Rule { get; }

        public string Value { get; }

        public bool DoNothing { get; }
    }

    public static CarrierRulesSet CreateNewRulesSet()
    {
        return new CarrierRulesSet(typeof(CommissionAgreement));
    }

    /// <summary>
    /// The commission for a fare quote ticketed in the office: the rule set of the office's agent
    /// IATA code and the quote's carrier must be active and valid now; its valid rules are tried in
    /// order, and the first one whose filter accepts the quote's segments and passenger type
    /// gives the commission, the default rule when none does. Null when the office is unknown,
    /// there is no such rule set or no rule applies.
    /// </summary>
    public static async Task<CommissionResult?> GetCommissionResultAsync(DataContext context, WorkItem workItem, GdsBooking book, GdsFixedPQ pq,
        string ticketPcc, CancellationToken ct)
    {
        var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, ticketPcc, false, ct).ConfigureAwait(false);
        if (officeInfo == null)
        {
            Log.ForContext<CarrierRulesSet>().Error("OfficeInfo not found for pcc={Pcc}; gds={Gds}", ticketPcc, book.GdsType);
            return null;
        }

        var iataCode = officeInfo.AgentIataCode;
        var carrierCode = pq.CarrierCode;
        var rulesSet = await CarrierRulesSet.GetCarrierRulesSetAsync(context, typeof(CommissionAgreement), iataCode, carrierCode, ct, includeRules: true)
            .ConfigureAwait(false);
        var now = DateTime.UtcNow;
        if (rulesSet is not { IsActive: true } || rulesSet.ValidFrom > now || rulesSet.ValidTo < now)
        {
            Log.ForContext<CarrierRulesSet>().Debug("No commission agreement for iataCode={IataCode} and pq.CarrierCode={CarrierCode}", iataCode, carrierCode);
            return null;
        }

        // A rule without a start date is never selected.
        var validRules = rulesSet.Rules.OfType<CommissionRule>()
            .Where(rule => rule.IsActive && rule.ValidFrom <= now && (rule.ValidTo == null || rule.ValidTo >= now))
            .ToArray();
        foreach (var rule in validRules.Where(x => !x.IsDefault))
        {
            ct.ThrowIfCancellationRequested();
            if (rule.Filter is not Condition filter) continue;
            var ruleResult = await filter.IsAcceptAsync(
                workItem,
                context,
                new List<ConditionRestriction>
                {
                    new FlightSegmentsRestriction(pq.FlightSegmentValuedDescriptors),
                    new PassengersRestriction(new[] { pq.PricingPaxType })
                },
                ct).ConfigureAwait(false);
            if (ruleResult.Result)
            {
                HistoryItemFoundCommission.Record(context, iataCode, carrierCode, rule, RuleSelectTypeEnum.First);
                return new CommissionResult(rule);
            }
        }

        var defaultRule = validRules.FirstOrDefault(x => x.IsDefault);
        Log.ForContext<CarrierRulesSet>().Debug("Default commission rule gives {Commission}", defaultRule?.Commission);
        return defaultRule == null ? null : new CommissionResult(defaultRule);
    }

    /// <summary>
    /// A new array with new instances is built on every read.
    /// </summary>
    [JsonIgnore]
    public static ICondition[] AllowedConditions =>
    [
        new CarrierCodeCondition(),
        new FlightCondition(),
        new ReservationClassCondition(),
        new BookingPlaceCondition(),
        new FactTimeCondition(),
        new HasFarebasisCondition(),
        new HasTourCodeCondition(),
        new OfficeCondition()
    ];
}
