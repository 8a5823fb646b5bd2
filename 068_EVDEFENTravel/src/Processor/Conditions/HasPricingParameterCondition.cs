/*
 * Decides whether a booking's latest pricing quotes (PQs) carry the selected pricing parameters:
 * tax exempt, non-public fare type, brand and corporate code. OnCheckAsync reports configuration
 * errors, and DisplayName turns the same options into a readable sentence. OnIsAcceptAsync tests
 * each PQ against every selected parameter and combines those outcomes with ParametersOperation.
 * It then combines the per-PQ outcomes across all quotes using ForAllPq. History events are
 * recorded both for the no-PQ case and for the final decision, and PqCheckResult carries each
 * quote's outcome into that history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Fare", Order = 12)]
public class HasPricingParameterCondition : GdsBookingCondition {
  /// <summary>
  /// When true, every PQ must pass the parameter test; otherwise one passing PQ is enough. It only
  /// matters when the booking has more than one PQ.
  /// </summary>
  [Similar]
  public bool ForAllPq { get; set; } = default;

  /// <summary>
  /// Combines the per-parameter outcomes within a single PQ. Any value other than AND or OR is
  /// reported by OnCheckAsync and makes DisplayName fall back to its short form.
  /// </summary>
  [Similar]
  public LogicOperationEnum ParametersOperation { get; set; } = default;

  [Similar]
  public AmbiguousBehaviourEnum NoPqBehaviour { get; set; } = AmbiguousBehaviourEnum.Fail; // behaviour if no PQ's


  public HasPricingParameterCondition() : base("Fare", false) { }

  #region [Options]

  /// <summary>
  /// Each nullable Use* option works the same way: null skips the parameter, true requires it to be
  /// present on a PQ, and false requires it to be absent.
  /// </summary>
  [Similar]
  public bool? UseTaxExempt { get; set; }

  [Similar]
  public bool? UseFareType { get; set; }

  [Similar]
  public bool? UseBrand { get; set; }

  [Similar]
  public bool? UseCorporateCode { get; set; }

  /// <summary>
  /// Read as a regular expression or as a "_"/"%" wildcard pattern, depending on
  /// CorporateCodeTextType. When empty, any corporate code counts as a match.
  /// </summary>
  [Similar]
  public string CorporateCodeMask { get; set; }

  [Similar]
  public ConditionTextTypeEnum CorporateCodeTextType { get; set; }

  #endregion [Options]

  public override string NameOfBlock => "Pricing parameters";

  public override bool HasProperties => true;

  public override string DisplayName {
    get {
      // Falls back to the short name when the combine operation is unusable or no parameter is
      // selected, the same cases OnCheckAsync reports.
      if (ParametersOperation != LogicOperationEnum.AND &&
          ParametersOperation != LogicOperationEnum.OR ||
          !UseTaxExempt.HasValue &&
          !UseFareType.HasValue &&
          !UseBrand.HasValue &&
          !UseCorporateCode.HasValue)
        return "Pricing parameters";

      var sb = new StringBuilder("Pricing parameters for ");
      sb.Append(ForAllPq ? "all pricing quotes" : "at least one pricing quote");
      sb.Append(" should be: ");

      var parameters = new List<string>();
      if (UseTaxExempt.HasValue)
        parameters.Add("Tax exempt is " + (UseTaxExempt.Value ? "applied" : "not applied"));
      if (UseFareType.HasValue)
        parameters.Add("Fare type is " + (UseFareType.Value ? "applied" : "not applied"));
      if (UseBrand.HasValue)
        parameters.Add("Brand is " + (UseBrand.Value ? "applied" : "not applied"));
      if (UseCorporateCode.HasValue) {
        string str = "Corporate code is " + (UseCorporateCode.Value ? "applied" : "not applied");
        if (UseCorporateCode.Value && !string.IsNullOrEmpty(CorporateCodeMask)) {
          str += " like \"" + CorporateCodeMask + "\"";
          if (CorporateCodeTextType == ConditionTextTypeEnum.RegEx)
            str += " regular expression";
        }
        parameters.Add(str);
      }

      // Joins the phrases with the operation word, e.g. tax exempt true and brand false under OR
      // gives "Tax exempt is applied or Brand is not applied".
      for (int i = 0; i < parameters.Count; ++i) {
        if (i > 0) {
          sb.Append(ParametersOperation == LogicOperationEnum.AND ? " and " : " or ");
        }
        sb.Append(parameters[i]);
      }
      return sb.ToString();
    }
  }

  /// <summary>
  /// Problems are collected in Error instead of thrown, so all of them are reported together before
  /// the base check runs.
  /// </summary>
  protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct) {
    if (ParametersOperation != LogicOperationEnum.AND &&
        ParametersOperation != LogicOperationEnum.OR) {
      Error.AddError("Need to specify how to make a decision for multiple pricings.");
    }

    if (!UseTaxExempt.HasValue &&
        !UseFareType.HasValue &&
        !UseBrand.HasValue &&
        !UseCorporateCode.HasValue)
      Error.AddError("Select at least one pricing parameter.");
    else {
      // The mask is only compiled here when the corporate code must be applied, the mask is
      // non-empty and the text type is RegEx.
      if (UseCorporateCode.GetValueOrDefault()
          && !string.IsNullOrEmpty(CorporateCodeMask)
          && CorporateCodeTextType == ConditionTextTypeEnum.RegEx) {
        try {
          _ = new Regex(CorporateCodeMask);
        } catch (Exception e) {
          Logger.Debug(e, "OnCheckAsync exception");
          Error.AddError("Regular expression \"" + CorporateCodeMask + "\" not valid. \n" + e.Message);
        }
      }
    }
    return base.OnCheckAsync(context, checkData, ct);
  }

  protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct) {
    // A null result is turned into an empty array so that one branch handles both "no quotes"
    // cases.
    var lastPqs = book.GetLastPQs(context, false) ?? Array.Empty<GdsFixedPQ>();
    if (lastPqs.Length == 0) {
      // The history event is recorded before NoPqBehaviour is applied, so the Fatal exception can
      // carry it.
      var historyEvent = await HistoryItemHasPricingParameterConditionNoPqs.RecordAsync(context, session, this, book.GdsType, ct).ConfigureAwait(false);

      switch (NoPqBehaviour) {
        case AmbiguousBehaviourEnum.Ok:
          return True;
        case AmbiguousBehaviourEnum.Fail:
          return False;
        case AmbiguousBehaviourEnum.Fatal:
          throw new FatalFunctionCallException(DisplayName, "No " + GdsSession.PqName(book.GdsType) + "s.", historyEvent);
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    // Built once before the loop and shared by all PQs. In wildcard mode "_" and "%" are the
    // wildcard characters.
    Regex corporateCodeRegex = null;
    if (UseCorporateCode.HasValue && !string.IsNullOrEmpty(CorporateCodeMask)) {
      if (CorporateCodeTextType == ConditionTextTypeEnum.RegEx) {
        corporateCodeRegex = new Regex(CorporateCodeMask, RegexOptions.IgnoreCase | RegexOptions.Singleline);
      } else {
        corporateCodeRegex = new Regex(RegexHelper.WildcardToRegexPattern(CorporateCodeMask, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
      }
    }

    var results = new List<PqCheckResult>();
    foreach (var pq in lastPqs) {
      var result = new PqCheckResult {
          Pq = pq,
      };
      // Each selected option adds one flag, which is true when the parameter's presence matches
      // the expected value. For example, UseTaxExempt = false on a PQ without tax exempts adds
      // true.
      var paramResults = new List<bool>();
      if (UseTaxExempt.HasValue) {
        if (pq.TaxExempts?.Length > 0) {
          paramResults.Add(UseTaxExempt.Value);
        } else {
          paramResults.Add(!UseTaxExempt.Value);
        }
      }

      if (UseFareType.HasValue) {
        // The fare type counts as applied for any PricingFareType other than Any or PublicFare.
        if (pq.PricingFareType is not (FareTypeEnum.Any or FareTypeEnum.PublicFare)) {
          paramResults.Add(UseFareType.Value);
        } else {
          paramResults.Add(!UseFareType.Value);
        }
      }

      if (UseBrand.HasValue) {
        // The brand counts as present when the PQ has a brand code or any flight segment has a
        // pricing brand code.
        if (!string.IsNullOrWhiteSpace(pq.BrandCode) ||
            pq.FlightSegmentValuedDescriptors.Any(x => !string.IsNullOrEmpty(x.PricingBrandCode))) {
          paramResults.Add(UseBrand.Value);
        } else {
          paramResults.Add(!UseBrand.Value);
        }
      }

      if (UseCorporateCode.HasValue) {
        // A corporate code counts as present only if the PQ has codes and, when a mask is set, at
        // least one code matches it.
        if (pq.CorporateCodes?.Length > 0 &&
          (corporateCodeRegex == null || pq.CorporateCodes.Any(s => corporateCodeRegex.IsMatch(s)))) {
          paramResults.Add(UseCorporateCode.Value);
        } else {
          paramResults.Add(!UseCorporateCode.Value);
        }
      }

      // The ternary tests (Count > 0 && AND), so AND uses All and everything else uses Any. An
      // empty list gives false. Flags [true, false] give false under AND and true under OR.
      result.ConditionIsMet = paramResults.Count > 0 && ParametersOperation == LogicOperationEnum.AND
        ? paramResults.All(x => x)
        : paramResults.Any(x => x);
      results.Add(result);
    }

    // results has at least one entry here, because the empty-quote case already returned above.
    bool decision = results[0].ConditionIsMet;
    if (results.Count > 1)
      decision = ForAllPq ? results.All(x => x.ConditionIsMet) : results.Any(x => x.ConditionIsMet);

    await HistoryItemHasPricingParameterConditionResult.RecordAsync(context, session, this, book, results, decision, ct).ConfigureAwait(false);

    return TrueFalse(decision);
  }

  /// <summary>
  /// Pairs a PQ with its own outcome so the result history can show why each quote passed or
  /// failed.
  /// </summary>
  public class PqCheckResult {
    public GdsFixedPQ Pq { get; set; }
    public bool ConditionIsMet { get; set; }
  }
}
