/*
 * Decides whether a ticket is refundable by walking up to three carrier rule sets in a fixed
 * order: the common set under carrier code "++", then the set for the ticket's own carrier and
 * IATA, then the fallback set under "--". A set takes part only when it is active and the current
 * UTC time lies inside its optional validity window; its rules are tried in order and the first
 * whose filter accepts the ticket and which is itself active and in date decides the result.
 * Accepted but inactive or out-of-date rules are collected so a not-found history entry can name
 * one. Every rule checked, and any match, is written to the ticket's history. Load errors are
 * mailed out and rethrown.
 */
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor;

public static class GdsTicketRefundableCarrierRules
{
    /// <summary>
    /// Pairs the rule that decided the outcome with its refund result; the parameterless form
    /// carries a result built with false and no rule, returned when nothing applies.
    /// </summary>
    public class GdsTicketRefundableCarrierRulesResult
    {
        public GdsTicketRefundableCarrierRulesResult()
        {
            Result = new CarrierRulesRefundableResult(false);
            Rule = null;
        }

        public GdsTicketRefundableCarrierRulesResult(RefundableTicketRule? rule, CarrierRulesRefundableResult result)
        {
            Result = result;
            Rule = rule;
        }

        public RefundableTicketRule? Rule { get; set; }
        public CarrierRulesRefundableResult Result { get; set; }
    }

    /// <summary>
    /// Keys the new set by this class's type, the same type IsRefundableAsync uses when looking
    /// sets up.
    /// </summary>
    public static CarrierRulesSet CreateNewRulesSet()
    {
        return new CarrierRulesSet(typeof(GdsTicketRefundableCarrierRules));
    }

    public static async Task<GdsTicketRefundableCarrierRulesResult?> IsRefundableAsync(
        this GdsTicket? tkt, DataContext context, GdsEnum gds, CancellationToken ct)
    {
        // Overwritten after each lookup, so in the catch block these name the set loaded most
        // recently, or are null if that lookup found none.
        string? ruleSetId = null;
        string? ruleSetTitle = null;

        if (tkt is null)
            return null;

        // Stays false only if none of the three sets was active and in date, which leads to the
        // not-found record with the carrier set.
        var foundAnyRuleSet = false;
        var outdatedRules = new List<RefundableTicketRule>();

        try
        {
            const string commonCarrier = "++";
            var commonRulesSet = await CarrierRulesSet
                .GetCarrierRulesSetAsync(context, typeof(GdsTicketRefundableCarrierRules), null,
                    commonCarrier, ct, includeRules: true)
                .ConfigureAwait(false);

            ruleSetId = commonRulesSet?.Id;
            ruleSetTitle = commonRulesSet?.Title;

            Log.ForContext<CarrierRulesSet>()
                .Debug("Primary ruleset last edit date - {EditDate} by {EditedBy}",
                    commonRulesSet?.LastEdited, commonRulesSet?.LastEditedBy);

            // A null ValidFrom or ValidTo leaves that side of the window open; a set that is null
            // or inactive is skipped without error.
            if (commonRulesSet is { IsActive: true } &&
                (commonRulesSet.ValidFrom is null || commonRulesSet.ValidFrom <= DateTime.UtcNow) &&
                (commonRulesSet.ValidTo is null || commonRulesSet.ValidTo >= DateTime.UtcNow))
            {
                foundAnyRuleSet = true;

                var commonValidRules = commonRulesSet.Rules.OfType<RefundableTicketRule>().ToArray();
                var result = await GetSuitableRuleAsync(tkt, context, gds, commonCarrier, null, commonValidRules, ct)
                    .ConfigureAwait(false);
                // A match here ends the search, so the carrier and fallback sets are never loaded;
                // for example an active, in-date second rule of the common set accepting the
                // ticket returns at once.
                if (result.res != null)
                    return result.res;
                outdatedRules.AddRange(result.outdatedRules);
            }

            // The carrier-specific lookup passes the ticket's IATA as well, unlike the two shared
            // sets, which pass null.
            var carrierCode = tkt.CarrierCode;
            var iata = tkt.IATA;

            var rulesSet = await CarrierRulesSet
                .GetCarrierRulesSetAsync(context, typeof(GdsTicketRefundableCarrierRules), iata, carrierCode, ct,
                    includeRules: true)
                .ConfigureAwait(false);

            ruleSetId = rulesSet?.Id;
            ruleSetTitle = rulesSet?.Title;

            Log.ForContext<CarrierRulesSet>()
                .Debug("Carrier ({Carrier}) ruleset last edit date - {EditDate} by {EditedBy}", carrierCode,
                    rulesSet?.LastEdited, rulesSet?.LastEditedBy);

            if (rulesSet is { IsActive: true } &&
                (rulesSet.ValidFrom is null || rulesSet.ValidFrom <= DateTime.UtcNow) &&
                (rulesSet.ValidTo is null || rulesSet.ValidTo >= DateTime.UtcNow))
            {
                foundAnyRuleSet = true;

                var validRules = rulesSet.Rules.OfType<RefundableTicketRule>().ToArray();
                var result = await GetSuitableRuleAsync(tkt, context, gds, carrierCode, iata, validRules, ct)
                    .ConfigureAwait(false);
                if (result.res != null)
                    return result.res;
                outdatedRules.AddRange(result.outdatedRules);
            }

            const string lastCarrier = "--";
            var lastRulesSet = await CarrierRulesSet
                .GetCarrierRulesSetAsync(context, typeof(GdsTicketRefundableCarrierRules), null,
                    lastCarrier, ct, includeRules: true)
                .ConfigureAwait(false);

            ruleSetId = lastRulesSet?.Id;
            ruleSetTitle = lastRulesSet?.Title;

            Log.ForContext<CarrierRulesSet>()
                .Debug("Secondary ruleset last edit date - {EditDate} by {EditedBy}",
                    lastRulesSet?.LastEdited, lastRulesSet?.LastEditedBy);

            if (lastRulesSet is { IsActive: true } &&
                (lastRulesSet.ValidFrom is null || lastRulesSet.ValidFrom <= DateTime.UtcNow) &&
                (lastRulesSet.ValidTo is null || lastRulesSet.ValidTo >= DateTime.UtcNow))
            {
                foundAnyRuleSet = true;

                var lastValidRules = lastRulesSet.Rules.OfType<RefundableTicketRule>().ToArray();
                var result = await GetSuitableRuleAsync(tkt, context, gds, lastCarrier, null, lastValidRules, ct)
                    .ConfigureAwait(false);
                if (result.res != null)
                    return result.res;
                outdatedRules.AddRange(result.outdatedRules);
            }

            if (!foundAnyRuleSet)
            {
                // Passes the carrier-specific set, which may be null or inactive, as the context
                // of the not-found entry.
                await HistoryItemNotFoundRefundableTicketRule.RecordAsync(context, tkt, rulesSet, ct).ConfigureAwait(false);
                return new GdsTicketRefundableCarrierRulesResult();
            }

            // Some rule accepted the ticket but was inactive or outside its dates; only the first
            // such rule is recorded.
            if (outdatedRules.Any())
            {
                await HistoryItemNotFoundRefundableTicketRule.RecordAsync(context, tkt, outdatedRules.First(), ct).ConfigureAwait(false);
            }

            // Reached when sets were active but no rule produced a result, giving the same default
            // as when no set exists.
            return new GdsTicketRefundableCarrierRulesResult();
        }
        catch (RuleSetLoadingException err)
        {
            RuleSetProcessingExceptionEmail.Send(context, tkt, gds, err);
            throw;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception err)
        {
            Log.ForContext<CarrierRulesSet>().Error(err, "CarrierRuleSet processing exception");

            await HistoryItemRuleCheckingError.RecordAsync(context, "Ticket refund ruleset", tkt, gds, ruleSetId, ruleSetTitle, err, ct).ConfigureAwait(false);

            // Only when the failing set can be named is the error wrapped in
            // RuleSetLoadingException and mailed; otherwise the original exception is rethrown as
            // is.
            if (!string.IsNullOrWhiteSpace(ruleSetId))
            {
                var ruleSetEx = new RuleSetLoadingException(ruleSetId, ruleSetTitle, err);
                RuleSetProcessingExceptionEmail.Send(context, tkt, gds, ruleSetEx);
                throw ruleSetEx;
            }

            throw;
        }
    }

    /// <summary>
    /// Returns the first usable match, or null, together with every rule whose filter accepted the
    /// ticket but which was inactive or out of date; the caller merges those lists across rule
    /// sets.
    /// </summary>
    private static async Task<(GdsTicketRefundableCarrierRulesResult? res, List<RefundableTicketRule> outdatedRules)>
        GetSuitableRuleAsync(this GdsTicket tkt, DataContext context, GdsEnum gds,
            string? carrierCode,
            string? iataCode, RefundableTicketRule[] rules, CancellationToken ct)
    {
        var outdatedRules = new List<RefundableTicketRule>();

        foreach (var rule in rules)
        {
            ct.ThrowIfCancellationRequested();

            // Every rule is logged as checked, with a flag saying whether it is active and within
            // its dates, before its filter runs.
            await HistoryItemRuleChecking.RecordAsync(context, tkt, iataCode, carrierCode, rule,
                (rule.ValidFrom is null || rule.ValidFrom <= DateTime.UtcNow) &&
                (rule.ValidTo is null || rule.ValidTo >= DateTime.UtcNow) && rule.IsActive, ct).ConfigureAwait(false);

            // The filter is evaluated even for inactive or expired rules, so they can still be
            // reported as outdated.
            var ruleResult = await rule.Filter.IsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);

            if (ruleResult.Result)
            {
                // A null ValidFrom or ValidTo makes that comparison false, so missing bounds never
                // mark a rule as outdated.
                if (rule.ValidFrom >= DateTime.UtcNow || rule.ValidTo <= DateTime.UtcNow || !rule.IsActive)
                {
                    outdatedRules.Add(rule);
                    continue;
                }

                // A rule without an entry for this GDS still ends the search, with a result built
                // with false.
                var results = rule.RefundableResults.ContainsKey(gds)
                    ? rule.RefundableResults[gds]
                    : new CarrierRulesRefundableResult(false);

                HistoryItemFoundRefundableTicket.Record(context, tkt, iataCode, carrierCode, results, rule);

                return (new GdsTicketRefundableCarrierRulesResult(rule, results), outdatedRules);
            }
        }

        return (null, outdatedRules);
    }

    /// <summary>
    /// Each access builds a fresh array of new condition instances, and JsonIgnore keeps it out of
    /// Newtonsoft JSON output.
    /// </summary>
    [JsonIgnore]
    public static ICondition[] AllowedConditions =>
    [
        new FactTimeTicketCondition(),
        new IssuingCarrierTicketCondition(),
        new IssuingOfficeTicketCondition(),
        new IssuingIataTicketCondition(),
        new EndorsementTicketCondition(),
        new TourCodeTicketCondition(),
        new FopCodeTicketCondition(),
        new CouponTicketCondition(),
        new TaxesCondition(),
        new IssuingCountryTicketCondition(),
        new RoutingTicketCondition(),
        new ScheduleChangeTicketCondition(),
        new HasRouteChangesTicketCondition(),
        new HasCancelledWithoutAlternativeTicketCondition(),
        new HasEntityTagsTicketCondition(),
        new BrokenConnectionTicketCondition(),
        new TimeBeforeEventTicketCondition(),
        new EventHappenedTicketCondition(),
        new SplitPnrTicketCondition(),
        new HasMismatchedCouponsTicketCondition()
    ];
}
