using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using BrivoLio;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.Processor.Actions;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// What a search for a better value of a booking is allowed to do and what it compares with: the
/// offices to search and to store price quotes in, the penalty, baggage, brand and fare basis
/// checks, the thresholds a new price must beat, and the last price quotes of the booking (set per
/// office by SetOfficeParameters).
/// </summary>
public class FindBetterValueConditions
{
    /// <summary>
    /// Conditions of an optimization run; the booking's last results are set later, per office,
    /// by SetOfficeParameters.
    /// </summary>
    public FindBetterValueConditions(bool dryRun, string defaultPcc, string[] pccCheckList, CheckBaggageConditionEnum? baggageCheck,
        bool checkChangeBeforeDeparturePenalty, bool checkChangeAfterDeparturePenalty,
        bool checkRefundBeforeDeparturePenalty, bool checkRefundAfterDeparturePenalty,
        decimal? percentThreshold, decimal? absoluteThreshold, string comparisonCurrency, string[] pqPccs,
        FindBetterValueReturn.OutcastRebook[] outcastRebookSuggestions, bool rebookAlwaysAllSegments, bool considerSplit,
        IEnumerable<GdsRebookingFact> rebookingFacts, string excludeFarebasisMasks, string excludeFarebasisCarriers,
        string keepBrands, CheckFareRulesCriteriaEnum? checkFareRulesCriteria, PqDecision[] fareRulePqDecisions, bool keepCabins,
        string checkLastTicketingDate)
        : this([], null, null, null, dryRun, defaultPcc, pccCheckList, baggageCheck,
            checkChangeBeforeDeparturePenalty, checkChangeAfterDeparturePenalty,
            checkRefundBeforeDeparturePenalty, checkRefundAfterDeparturePenalty,
            percentThreshold, absoluteThreshold, comparisonCurrency, pqPccs, outcastRebookSuggestions, rebookAlwaysAllSegments,
            false, false, false, considerSplit, rebookingFacts, [], SplitList(excludeFarebasisMasks), SplitList(excludeFarebasisCarriers),
            bool.TryParse(keepBrands, out var keep) ? keep : !string.IsNullOrWhiteSpace(keepBrands),
            false, null, false, checkFareRulesCriteria, fareRulePqDecisions, keepCabins, checkLastTicketingDate)
    {
    }

    /// <summary>
    /// A setting that lists several values separates them by commas, semicolons or spaces.
    /// </summary>
    private static string[] SplitList(string value) =>
        value?.Split([',', ';', ' ', '\t', '\r', '\n'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries) ?? [];

    [JsonConstructor]
    private FindBetterValueConditions()
    {
    }

    public FindBetterValueConditions(GdsPQ[] lastResults, MoneyValue currentTotal, MoneyValue currentTotalMarkup, MoneyValue baseTotal,
        bool dryRun, string defaultPcc, string[] pccCheckList, CheckBaggageConditionEnum? baggageCheck,
        bool checkChangeBeforeDeparturePenalty, bool checkChangeAfterDeparturePenalty,
        bool checkRefundBeforeDeparturePenalty, bool checkRefundAfterDeparturePenalty,
        decimal? percentThreshold, decimal? absoluteThreshold, string comparisonCurrency, string[] pqPccs,
        FindBetterValueReturn.OutcastRebook[] outcastRebookSuggestions, bool rebookAlwaysAllSegments,
        bool hasReservedSeats, bool hasOptionalServices, bool hasEmds, bool considerSplit,
        IEnumerable<GdsRebookingFact> rebookingFacts, OptimizationQuarantine[] optimizationQuarantines,
        string[] excludeFarebasisMasks, string[] excludeFarebasisCarriers, bool keepBrands, bool applyPaxTypes,
        MoneyValue refundLoss, bool disableSegmentChange, CheckFareRulesCriteriaEnum? checkFareRulesCriteria,
        PqDecision[] fareRulePqDecisions, bool keepCabins, string checkLastTicketingDate)
    {
        DryRun = dryRun;
        DefaultPcc = defaultPcc;
        PccCheckList = pccCheckList ?? [];
        BaggageCheck = baggageCheck;
        CheckChangeBeforeDeparturePenalty = checkChangeBeforeDeparturePenalty;
        CheckChangeAfterDeparturePenalty = checkChangeAfterDeparturePenalty;
        CheckRefundBeforeDeparturePenalty = checkRefundBeforeDeparturePenalty;
        CheckRefundAfterDeparturePenalty = checkRefundAfterDeparturePenalty;
        PercentThreshold = percentThreshold;
        AbsoluteThreshold = absoluteThreshold;
        ComparisonCurrency = comparisonCurrency;
        PqPccs = pqPccs;
        OutcastRebookSuggestions = outcastRebookSuggestions ?? [];
        RebookAlwaysAllSegments = rebookAlwaysAllSegments;
        ConsiderSplit = considerSplit;
        RebookingFacts = rebookingFacts?.ToArray() ?? [];
        ExcludeFarebasisMasks = excludeFarebasisMasks ?? [];
        ExcludeFarebasisCarriers = excludeFarebasisCarriers ?? [];
        KeepBrands = keepBrands;
        CheckFareRulesCriteria = checkFareRulesCriteria;
        FareRulePqDecisions = fareRulePqDecisions ?? [];
        KeepCabins = keepCabins;
        CheckLastTicketingDate = checkLastTicketingDate;
        SetOfficeParameters(lastResults, currentTotal, currentTotalMarkup, baseTotal, hasReservedSeats, hasOptionalServices, hasEmds,
            optimizationQuarantines, applyPaxTypes, refundLoss, disableSegmentChange);
    }

    [JsonProperty]
    public bool DryRun { get; private set; }

    /// <summary>
    /// The office the booking is handled in; used to store price quotes when no other is listed.
    /// </summary>
    [JsonProperty]
    public string DefaultPcc { get; private set; }

    /// <summary>
    /// The offices to search a better value in.
    /// </summary>
    [JsonProperty]
    public string[] PccCheckList { get; private set; }

    [JsonProperty]
    public CheckBaggageConditionEnum? BaggageCheck { get; private set; }

    [JsonProperty]
    public bool CheckChangeBeforeDeparturePenalty { get; private set; }

    [JsonProperty]
    public bool CheckChangeAfterDeparturePenalty { get; private set; }

    [JsonProperty]
    public bool CheckRefundBeforeDeparturePenalty { get; private set; }

    [JsonProperty]
    public bool CheckRefundAfterDeparturePenalty { get; private set; }

    /// <summary>
    /// The least improvement, in percent of the current total, a new price must give.
    /// </summary>
    [JsonProperty]
    public decimal? PercentThreshold { get; private set; }

    /// <summary>
    /// The least improvement, in ComparisonCurrency, a new price must give.
    /// </summary>
    [JsonProperty]
    public decimal? AbsoluteThreshold { get; private set; }

    [JsonProperty]
    public string ComparisonCurrency { get; private set; }

    /// <summary>
    /// The offices price quotes may be stored in; null or empty for any.
    /// </summary>
    [JsonProperty]
    public string[] PqPccs { get; private set; }

    [JsonProperty]
    public FindBetterValueReturn.OutcastRebook[] OutcastRebookSuggestions { get; private set; }

    [JsonProperty]
    public bool RebookAlwaysAllSegments { get; private set; }

    /// <summary>
    /// Whether splitting the booking is to be considered as an improvement too.
    /// </summary>
    [JsonProperty]
    public bool ConsiderSplit { get; private set; }

    [JsonProperty]
    public GdsRebookingFact[] RebookingFacts { get; private set; }

    [JsonProperty]
    public string[] ExcludeFarebasisMasks { get; private set; }

    [JsonProperty]
    public string[] ExcludeFarebasisCarriers { get; private set; }

    [JsonProperty]
    public bool KeepBrands { get; private set; }

    [JsonProperty]
    public bool KeepCabins { get; private set; }

    [JsonProperty]
    public CheckFareRulesCriteriaEnum? CheckFareRulesCriteria { get; private set; }

    [JsonProperty]
    public PqDecision[] FareRulePqDecisions { get; private set; }

    [JsonProperty]
    public string CheckLastTicketingDate { get; private set; }

    /// <summary>
    /// The booking's price quotes in effect in the office being checked.
    /// </summary>
    [JsonProperty]
    public GdsPQ[] LastResults { get; private set; } = [];

    [JsonProperty]
    public MoneyValue CurrentTotal { get; private set; }

    [JsonProperty]
    public MoneyValue CurrentTotalMarkup { get; private set; }

    [JsonProperty]
    public MoneyValue BaseTotal { get; private set; }

    [JsonProperty]
    public bool HasReservedSeats { get; private set; }

    [JsonProperty]
    public bool HasOptionalServices { get; private set; }

    [JsonProperty]
    public bool HasEmds { get; private set; }

    [JsonProperty]
    public OptimizationQuarantine[] OptimizationQuarantines { get; private set; } = [];

    /// <summary>
    /// The passenger types of the booking changed, so they are to be applied when pricing.
    /// </summary>
    [JsonProperty]
    public bool ApplyPaxTypes { get; private set; }

    /// <summary>
    /// What would be lost on refunding the current tickets; a new price must cover it.
    /// </summary>
    [JsonProperty]
    public MoneyValue RefundLoss { get; private set; }

    [JsonProperty]
    public bool DisableSegmentChange { get; private set; }

    /// <summary>
    /// Sets what the search compares with in one office: the last price quotes and their totals,
    /// what the booking holds besides the fare, the carriers in quarantine and whether the
    /// passenger types changed.
    /// </summary>
    public void SetOfficeParameters(GdsPQ[] lastResults, MoneyValue currentTotal, MoneyValue currentTotalMarkup, MoneyValue baseTotal,
        bool hasReservedSeats, bool hasOptionalServices, bool hasEmds, OptimizationQuarantine[] optimizationQuarantines,
        bool applyPaxTypes, MoneyValue refundLoss, bool disableSegmentChange)
    {
        LastResults = lastResults ?? [];
        CurrentTotal = currentTotal;
        CurrentTotalMarkup = currentTotalMarkup;
        BaseTotal = baseTotal;
        HasReservedSeats = hasReservedSeats;
        HasOptionalServices = hasOptionalServices;
        HasEmds = hasEmds;
        OptimizationQuarantines = optimizationQuarantines ?? [];
        ApplyPaxTypes = applyPaxTypes;
        RefundLoss = refundLoss;
        DisableSegmentChange = disableSegmentChange;
    }

    /// <summary>
    /// The booking's total at published fares (the reference solution's fares), which a new price
    /// must not exceed; null when no published price is known.
    /// </summary>
    [JsonIgnore]
    public MoneyValue CurrentPublishedTotal => BaseTotal;

    /// <summary>
    /// The outcast suggestion that forbids this rebooking: same route and the class the segment
    /// would be moved to; null when none does.
    /// </summary>
    public FindBetterValueReturn.OutcastRebook FindOutcastRebookSuggestion(GdsSegmentRebook sr) =>
        OutcastRebookSuggestions?.FirstOrDefault(or =>
            string.Equals(or.DepartureCode, sr.DepartureCode, StringComparison.OrdinalIgnoreCase) &&
            string.Equals(or.ArrivalCode, sr.ArrivalCode, StringComparison.OrdinalIgnoreCase) &&
            string.Equals(or.OutcastedClass, sr.BookingClassNew, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// True when the rebooking changes the class of a segment whose marketing carrier is in
    /// quarantine.
    /// </summary>
    public bool IsQuarantinedRebook(GdsSegmentRebook sr) =>
        sr.BookingClassNew != sr.BookingClassOld &&
        !string.IsNullOrWhiteSpace(sr.BookingClassNew) &&
        OptimizationQuarantines.Any(x => string.Equals(sr.MarketingCarrierCode, x.CarrierCode, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// A copy to be kept in the history: the conditions without the booking's price quotes,
    /// rebooking facts, fare rule decisions and quarantines.
    /// </summary>
    public FindBetterValueConditions CopyForHistory()
    {
        var copy = (FindBetterValueConditions)MemberwiseClone();
        copy.LastResults = [];
        copy.RebookingFacts = [];
        copy.FareRulePqDecisions = [];
        copy.OptimizationQuarantines = [];
        return copy;
    }

    /// <summary>
    /// The conditions that are set, as name and value.
    /// </summary>
    private IEnumerable<(string Name, string Value)> Describe()
    {
        IEnumerable<(string, object)> all =
        [
            ("Dry run", DryRun),
            ("Default PCC", DefaultPcc),
            ("PCCs to check", PccCheckList?.Length > 0 ? string.Join(", ", PccCheckList) : null),
            ("PQ PCCs", PqPccs?.Length > 0 ? string.Join(", ", PqPccs) : null),
            ("Baggage check", BaggageCheck),
            ("Check change penalty before departure", CheckChangeBeforeDeparturePenalty),
            ("Check change penalty after departure", CheckChangeAfterDeparturePenalty),
            ("Check refund penalty before departure", CheckRefundBeforeDeparturePenalty),
            ("Check refund penalty after departure", CheckRefundAfterDeparturePenalty),
            ("Percent threshold", PercentThreshold),
            ("Absolute threshold", AbsoluteThreshold == null ? null : $"{AbsoluteThreshold} {ComparisonCurrency}"),
            ("Rebook always all segments", RebookAlwaysAllSegments),
            ("Consider split", ConsiderSplit),
            ("Keep brands", KeepBrands),
            ("Keep cabins", KeepCabins),
            ("Excluded fare basis masks", ExcludeFarebasisMasks?.Length > 0 ? string.Join(", ", ExcludeFarebasisMasks) : null),
            ("Excluded fare basis carriers", ExcludeFarebasisCarriers?.Length > 0 ? string.Join(", ", ExcludeFarebasisCarriers) : null),
            ("Check last ticketing date", CheckLastTicketingDate),
            ("Current total", CurrentTotal),
            ("Current markup", CurrentTotalMarkup),
            ("Refund loss", RefundLoss),
            ("Disable segment change", DisableSegmentChange)
        ];
        return all.Where(x => x.Item2 != null).Select(x => (x.Item1, x.Item2.ToString()));
    }

    public void PrintHtml(StringBuilder sb, int indentLevel = 0)
    {
        foreach (var (name, value) in Describe())
            sb.ParagraphStart(indentLevel).Append(WebUtility.HtmlEncode(name)).Append(": ").Append(WebUtility.HtmlEncode(value)).ParagraphEnd();
    }

    public override string ToString() => string.Join("\n", Describe().Select(x => $"{x.Name}: {x.Value}"));
}
