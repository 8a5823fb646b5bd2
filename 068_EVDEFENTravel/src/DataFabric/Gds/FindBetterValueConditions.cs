using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using BrivoLio;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.Processor.Actions;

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
        string keepBrands, CheckFareRulesCriteria? checkFareRulesCriteria, PqDecision[] fareRulePqDecisions, bool keepCabins,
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

    public FindBetterValueConditions(GdsStoredPqBase[] lastResults, MoneyValue currentTotal, MoneyValue currentTotalMarkup, MoneyValue baseTotal,
        bool dryRun, string defaultPcc, string[] pccCheckList, CheckBaggageConditionEnum? baggageCheck,
        bool checkChangeBeforeDeparturePenalty, bool checkChangeAfterDeparturePenalty,
        bool checkRefundBeforeDeparturePenalty, bool checkRefundAfterDeparturePenalty,
        decimal? percentThreshold, decimal? absoluteThreshold, string comparisonCurrency, string[] pqPccs,
        FindBetterValueReturn.OutcastRebook[] outcastRebookSuggestions, bool rebookAlwaysAllSegments,
        bool hasReservedSeats, bool hasOptionalServices, bool hasEmds, bool considerSplit,
        IEnumerable<GdsRebookingFact> rebookingFacts, OptimizationQuarantine[] optimizationQuarantines,
        string[] excludeFarebasisMasks, string[] excludeFarebasisCarriers, bool keepBrands, bool applyPaxTypes,
        MoneyValue refundLoss, bool disableSegmentChange, CheckFareRulesCriteria? checkFareRulesCriteria,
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

    public bool DryRun { get; }

    /// <summary>
    /// The office the booking is handled in; used to store price quotes when no other is listed.
    /// </summary>
    public string DefaultPcc { get; }

    /// <summary>
    /// The offices to search a better value in.
    /// </summary>
    public string[] PccCheckList { get; }

    public CheckBaggageConditionEnum? BaggageCheck { get; }

    public bool CheckChangeBeforeDeparturePenalty { get; }

    public bool CheckChangeAfterDeparturePenalty { get; }

    public bool CheckRefundBeforeDeparturePenalty { get; }

    public bool CheckRefundAfterDeparturePenalty { get; }

    /// <summary>
    /// The least improvement, in percent of the current total, a new price must give.
    /// </summary>
    public decimal? PercentThreshold { get; }

    /// <summary>
    /// The least improvement, in ComparisonCurrency, a new price must give.
    /// </summary>
    public decimal? AbsoluteThreshold { get; }

    public string ComparisonCurrency { get; }

    /// <summary>
    /// The offices price quotes may be stored in; null or empty for any.
    /// </summary>
    public string[] PqPccs { get; }

    public FindBetterValueReturn.OutcastRebook[] OutcastRebookSuggestions { get; }

    public bool RebookAlwaysAllSegments { get; }

    /// <summary>
    /// Whether splitting the booking is to be considered as an improvement too.
    /// </summary>
    public bool ConsiderSplit { get; }

    public GdsRebookingFact[] RebookingFacts { get; }

    public string[] ExcludeFarebasisMasks { get; }

    public string[] ExcludeFarebasisCarriers { get; }

    public bool KeepBrands { get; }

    public bool KeepCabins { get; }

    public CheckFareRulesCriteria? CheckFareRulesCriteria { get; }

    public PqDecision[] FareRulePqDecisions { get; }

    public string CheckLastTicketingDate { get; }

    /// <summary>
    /// The booking's price quotes in effect in the office being checked.
    /// </summary>
    public GdsStoredPqBase[] LastResults { get; private set; } = [];

    public MoneyValue CurrentTotal { get; private set; }

    public MoneyValue CurrentTotalMarkup { get; private set; }

    public MoneyValue BaseTotal { get; private set; }

    public bool HasReservedSeats { get; private set; }

    public bool HasOptionalServices { get; private set; }

    public bool HasEmds { get; private set; }

    public OptimizationQuarantine[] OptimizationQuarantines { get; private set; } = [];

    /// <summary>
    /// The passenger types of the booking changed, so they are to be applied when pricing.
    /// </summary>
    public bool ApplyPaxTypes { get; private set; }

    /// <summary>
    /// What would be lost on refunding the current tickets; a new price must cover it.
    /// </summary>
    public MoneyValue RefundLoss { get; private set; }

    public bool DisableSegmentChange { get; private set; }

    /// <summary>
    /// Sets what the search compares with in one office: the last price quotes and their totals,
    /// what the booking holds besides the fare, the carriers in quarantine and whether the
    /// passenger types changed.
    /// </summary>
    public void SetOfficeParameters(GdsStoredPqBase[] lastResults, MoneyValue currentTotal, MoneyValue currentTotalMarkup, MoneyValue baseTotal,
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
    /// True when the rebooking changes the class of a segment whose marketing carrier is in
    /// quarantine.
    /// </summary>
    public bool IsQuarantinedRebook(GdsSegmentRebook sr) =>
        sr.BookingClassNew != sr.BookingClassOld &&
        !string.IsNullOrWhiteSpace(sr.BookingClassNew) &&
        OptimizationQuarantines.Any(x => string.Equals(sr.MarketingCarrierCode, x.CarrierCode, StringComparison.OrdinalIgnoreCase));

    public void PrintHtml(StringBuilder sb, int indentLevel = 0)
    {
        void Line(string name, object value)
        {
            if (value == null) return;
            sb.ParagraphStart(indentLevel).Append(WebUtility.HtmlEncode(name)).Append(": ")
                .Append(WebUtility.HtmlEncode(value is IEnumerable<string> list ? string.Join(", ", list) : value.ToString())).ParagraphEnd();
        }

        Line("Dry run", DryRun);
        Line("Default PCC", DefaultPcc);
        Line("PCCs to check", PccCheckList);
        Line("PQ PCCs", PqPccs);
        Line("Baggage check", BaggageCheck);
        Line("Check change penalty before departure", CheckChangeBeforeDeparturePenalty);
        Line("Check change penalty after departure", CheckChangeAfterDeparturePenalty);
        Line("Check refund penalty before departure", CheckRefundBeforeDeparturePenalty);
        Line("Check refund penalty after departure", CheckRefundAfterDeparturePenalty);
        Line("Percent threshold", PercentThreshold);
        Line("Absolute threshold", AbsoluteThreshold == null ? null : $"{AbsoluteThreshold} {ComparisonCurrency}");
        Line("Rebook always all segments", RebookAlwaysAllSegments);
        Line("Consider split", ConsiderSplit);
        Line("Keep brands", KeepBrands);
        Line("Keep cabins", KeepCabins);
        Line("Excluded fare basis masks", ExcludeFarebasisMasks.Length == 0 ? null : ExcludeFarebasisMasks);
        Line("Excluded fare basis carriers", ExcludeFarebasisCarriers.Length == 0 ? null : ExcludeFarebasisCarriers);
        Line("Check last ticketing date", CheckLastTicketingDate);
        Line("Current total", CurrentTotal);
        Line("Current markup", CurrentTotalMarkup);
        Line("Refund loss", RefundLoss);
        Line("Disable segment change", DisableSegmentChange);
    }
}
