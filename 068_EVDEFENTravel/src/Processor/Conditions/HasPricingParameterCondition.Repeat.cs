/*
 * Decides whether a GDS booking's latest pricing quotes carry chosen pricing parameters: tax
 * exemptions, a fare type, a brand and corporate codes. Each parameter is tri-state: null leaves
 * it out, true requires it on the quote and false requires it to be absent. OnCheckAsync validates
 * the configuration and DisplayName renders it as a sentence. OnIsAcceptAsync combines the
 * selected parameters within each quote through ParametersOperation, then combines the quotes'
 * outcomes through ForAllPq. A booking without quotes is settled by NoPqBehaviour, and both paths
 * record a history event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public class HasPricingParameterCondition : GdsBookingCondition
    {
        /// <summary>
        /// When true every quote must satisfy the parameters; when false one satisfying quote is
        /// enough. With a single quote both settings give the same result.
        /// </summary>
        [Similar]
        public bool ForAllPq { get; set; } = false;

        /// <summary>
        /// Joins the per-parameter results inside one quote; only AND and OR are accepted, and any
        /// other value is reported by OnCheckAsync and makes DisplayName fall back to the bare
        /// block name.
        /// </summary>
        [Similar]
        public LogicOperationEnum ParametersOperation { get; set; } = LogicOperationEnum.AND;

        /// <summary>
        /// Outcome when the booking has no pricing quotes: Ok passes, Fail fails, Fatal throws
        /// FatalFunctionCallException, and any other value throws ArgumentOutOfRangeException.
        /// </summary>
        [Similar]
        public AmbiguousBehaviourEnum NoPqBehaviour { get; set; } = AmbiguousBehaviourEnum.Fail;


        public HasPricingParameterCondition() : base("Fare", false) { }

        /// <summary>
        /// For every Use* flag, null leaves the parameter out of the check, true requires the quote
        /// to have it and false requires the quote to lack it.
        /// </summary>
        [Similar] public bool? UseTaxExempt { get; set; }
        [Similar] public bool? UseFareType { get; set; }
        [Similar] public bool? UseBrand { get; set; }
        [Similar] public bool? UseCorporateCode { get; set; }
        /// <summary>
        /// Compiled whenever UseCorporateCode has a value, so with UseCorporateCode false a quote
        /// whose codes all miss the mask still counts as lacking a corporate code.
        /// </summary>
        [Similar] public string CorporateCodeMask { get; set; }
        /// <summary>
        /// Regex treats the mask as a regular expression; any other value treats it as a wildcard
        /// pattern.
        /// </summary>
        [Similar] public ConditionTextTypeEnum CorporateCodeTextType { get; set; }

        public override string NameOfBlock => "Pricing parameters";

        public override bool HasProperties => true;

        /// <summary>
        /// Example: UseTaxExempt true and UseBrand false with OR, one quote required, gives
        /// "Pricing parameters for at least one pricing quote should be: Tax exempt is applied or
        /// Brand is not applied".
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (ParametersOperation != LogicOperationEnum.AND && ParametersOperation != LogicOperationEnum.OR)
                    return "Pricing parameters";
                if (!UseTaxExempt.HasValue && !UseFareType.HasValue && !UseBrand.HasValue && !UseCorporateCode.HasValue)
                    return "Pricing parameters";

                var sb = new StringBuilder("Pricing parameters for ");
                sb.Append(ForAllPq ? "all pricing quotes" : "at least one pricing quote");
                sb.Append(" should be: ");

                var parts = new List<string>();
                if (UseTaxExempt.HasValue) parts.Add("Tax exempt is " + (UseTaxExempt.Value ? "applied" : "not applied"));
                if (UseFareType.HasValue) parts.Add("Fare type is " + (UseFareType.Value ? "applied" : "not applied"));
                if (UseBrand.HasValue) parts.Add("Brand is " + (UseBrand.Value ? "applied" : "not applied"));
                if (UseCorporateCode.HasValue)
                {
                    var text = "Corporate code is " + (UseCorporateCode.Value ? "applied" : "not applied");
                    // The mask appears in the text only when a corporate code is required.
                    if (UseCorporateCode.Value && !string.IsNullOrEmpty(CorporateCodeMask))
                    {
                        text += " like \"" + CorporateCodeMask + "\"";
                        if (CorporateCodeTextType == ConditionTextTypeEnum.Regex) text += " regular expression";
                    }
                    parts.Add(text);
                }

                for (var i = 0; i < parts.Count; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(ParametersOperation == LogicOperationEnum.AND ? " and " : " or ");
                    }

                    sb.Append(parts[i]);
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Errors are collected through Error rather than thrown, so every configuration problem is
        /// reported before the base check runs.
        /// </summary>
        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            if (ParametersOperation != LogicOperationEnum.AND && ParametersOperation != LogicOperationEnum.OR)
            {
                Error.AddError("Need to specify how to make a decision for multiple pricings.");
            }
            if (!UseTaxExempt.HasValue &&  !UseFareType.HasValue && !UseBrand.HasValue && !UseCorporateCode.HasValue)
                Error.AddError("Select at least one pricing parameter.");
            else
            {
                // A trial compile turns a malformed pattern into a configuration error that
                // carries the parser's message.
                if (UseCorporateCode.GetValueOrDefault() && !string.IsNullOrEmpty(CorporateCodeMask) && CorporateCodeTextType == ConditionTextTypeEnum.Regex)
                {
                    try
                    {
                        var _ = new Regex(CorporateCodeMask);
                    }
                    catch (Exception ex)
                    {
                        Logger.Debug(ex, "OnCheckAsync exception");
                        Error.AddError("Regular expression \"" + CorporateCodeMask + "\" not valid. \n" + ex.Message);
                    }
                }
            }
            return base.OnCheckAsync(context, checkData, ct);
        }

        /// <summary>
        /// No part of the configuration is checked again here; the method relies on OnCheckAsync
        /// having rejected invalid settings.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // A null result from GetLastPQs is treated as an empty set and sends the booking to
            // the NoPqBehaviour branch.
            var lastPqs = book.GetLastPQs(context, false) ?? Array.Empty<GdsFixedPQ>();
            if (lastPqs.Length == 0)
            {
                // The event is recorded before the switch so that the Fatal branch can attach it
                // to the exception.
                var historyEvent = History.HistoryItemHasPricingParameterConditionNoPqs.Record(context, session, this, book.GdsType);
                switch (NoPqBehaviour)
                {
                    case AmbiguousBehaviourEnum.Ok:
                        return True;
                    case AmbiguousBehaviourEnum.Fail:
                        return False;
                    case AmbiguousBehaviourEnum.Fatal:
                        throw new FatalFunctionCallException(DisplayName, $"No {GdsSession.PqName(book.GdsType)}s.", historyEvent);
                    default:
                        throw new ArgumentOutOfRangeException();
                }

            }

            // Built once and reused for every quote; null means any non-empty list of corporate
            // codes counts as present.
            Regex corporateCodeRegex = null;
            if (UseCorporateCode.HasValue && !string.IsNullOrEmpty(CorporateCodeMask))
            {
                if(CorporateCodeTextType == ConditionTextTypeEnum.Regex)
                {
                    // Case-insensitive, and Singleline lets "." match newlines.
                    corporateCodeRegex = new Regex(CorporateCodeMask, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                {
                    // Non-regex masks are wildcards with "_" and "%", matched case-insensitively
                    // like the ZENBEVIA keywords.
                    corporateCodeRegex = new Regex(RegexHelper.WildcardToRegexPattern(CorporateCodeMask, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
            }

            var results = new List<PqCheckResult>();
            foreach (var pq in lastPqs)
            {
                var result = new PqCheckResult()
                {
                    Pq = pq
                };

                // One entry per selected parameter: if the quote has the parameter the flag's
                // value is added, otherwise its negation, so true means the quote is in the
                // required state.
                var paramResults = new List<bool>();
                
                if (UseTaxExempt.HasValue)
                {
                    if (pq.TaxExempts?.Length > 0)
                    {
                        paramResults.Add(UseTaxExempt.Value);
                    }
                    else
                    {
                        paramResults.Add(!UseTaxExempt.Value);
                    }
                }
                
                if (UseFareType.HasValue)
                {
                    // A fare type counts as applied only when it is neither Any nor the zero
                    // value.
                    if (pq.PricingFareType != FareTypeEnum.Any && pq.PricingFareType != 0)
                    {
                        paramResults.Add(UseFareType.Value);
                    }
                    else
                    {
                        paramResults.Add(!UseFareType.Value);
                    }
                }
                
                if (UseBrand.HasValue)
                {
                    // A brand counts when the quote has a non-blank BrandCode or any flight
                    // segment descriptor has a pricing brand code.
                    if (!string.IsNullOrWhiteSpace(pq.BrandCode) ||
                        pq.FlightSegmentValuedDescriptors.Any(x => !string.IsNullOrEmpty(x.PricingBrandCode)))
                    {
                        paramResults.Add(UseBrand.Value);
                    }
                    else
                    {
                        paramResults.Add(!UseBrand.Value);
                    }
                }
                
                if (UseCorporateCode.HasValue)
                {
                    // Codes count as applied only if the quote has some and, when a mask is set,
                    // at least one of them matches it; a null or empty code list always counts as
                    // absent.
                    if (pq.CorporateCodes?.Length > 0 && (corporateCodeRegex == null || pq.CorporateCodes.Any(s => corporateCodeRegex.IsMatch(s))))
                    {
                        paramResults.Add(UseCorporateCode.Value);
                    }
                    else
                    {
                        paramResults.Add(!UseCorporateCode.Value);
                    }
                }

                // The ternary binds after &&, so an empty list falls to Any and yields false
                // instead of All's vacuous true. Example: AND with [true, false] fails, OR with
                // the same list passes.
                result.ConditionIsMet =
                    paramResults.Count > 0 && ParametersOperation == LogicOperationEnum.AND
                        ? paramResults.All(x => x)
                        : paramResults.Any(x => x);

                results.Add(result);
            }

            // results has at least one entry because the empty case returned earlier.
            var decision = results[0].ConditionIsMet;
            if (results.Count > 1)
                decision = ForAllPq ? results.All(x => x.ConditionIsMet) : results.Any(x => x.ConditionIsMet);

            // Both the per-quote outcomes and the final decision are recorded, so the history
            // shows which quotes passed.
            await History.HistoryItemHasPricingParameterConditionResult.RecordAsync(context, session, this, book, results, decision, ct);
            return TrueFalse(decision);
        }

        /// <summary>
        /// Pairs a quote with its own outcome for the decision and the history record.
        /// </summary>
        public class PqCheckResult
        {
            public GdsFixedPQ Pq { get; set; }
            public bool ConditionIsMet { get; set; }
        }
    }
}
