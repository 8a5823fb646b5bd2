using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Outcome of a search for a better value of a booking: a better price was found (and
/// committed), no better price was found, the search is to be run again, the passengers are to be
/// priced separately, or the search failed with a fatal error.
/// </summary>
public class FindBetterValueReturn
{
    /// <summary>
    /// A rebooking to another class that was found but could not be used; the next search may try
    /// it again.
    /// </summary>
    public class OutcastRebook
    {
        public string DepartureCode { get; set; }

        public string ArrivalCode { get; set; }

        /// <summary>
        /// The booking class that was suggested for the segment.
        /// </summary>
        public string OutcastedClass { get; set; }
    }

    private FindBetterValueReturn()
    {
    }

    /// <summary>
    /// True when a better value was found and committed.
    /// </summary>
    public bool Found { get; private init; }

    /// <summary>
    /// When the better value was committed in the GDS (UTC).
    /// </summary>
    public DateTime? CommitTimestampUtc { get; private init; }

    /// <summary>
    /// The profit that was expected before the commit, when known.
    /// </summary>
    public MoneyValue AwaitedProfit { get; private init; }

    /// <summary>
    /// The profit of the committed better value; empty when nothing was found.
    /// </summary>
    public MoneyValue Profit { get; private init; } = MoneyValue.Empty;

    /// <summary>
    /// The segments rebooked to get the better value.
    /// </summary>
    public GdsSegmentRebookList RebookedSegments { get; private init; } = new();

    /// <summary>
    /// The office the better value was found in.
    /// </summary>
    public string Pcc { get; private init; }

    /// <summary>
    /// The office of the previous result of the search.
    /// </summary>
    public string PreviousPcc { get; private init; }

    /// <summary>
    /// The office the price quote was stored in; the search office when no other was used.
    /// </summary>
    public string PqPcc { get; private init; }

    public string Note { get; private init; }

    public bool NeedToRerun { get; private init; }

    /// <summary>
    /// The run is to be repeated later (postponed) rather than at once.
    /// </summary>
    public bool TryAgain { get; private init; }

    /// <summary>
    /// The run is to be repeated because bans were used by this one.
    /// </summary>
    public bool BansUsed { get; private init; }

    public bool PricePaxSeparately { get; private init; }

    public bool HasFatalError { get; private init; }

    public string Problem { get; private init; }

    public HistoryEvent FatalError { get; private init; }

    /// <summary>
    /// Saving the better value failed, so the session is to be reopened and the PNR reloaded.
    /// </summary>
    public bool ReopenSession { get; private init; }

    /// <summary>
    /// The search is valid only for the office it was made in.
    /// </summary>
    public bool OnlyForThisPcc { get; private init; }

    /// <summary>
    /// Only the duration of the itinerary was improved, not the price.
    /// </summary>
    public bool DurationOnly { get; private init; }

    public OutcastRebook[] OutcastRebooks { get; private init; } = [];

    /// <summary>
    /// The improvement proposals registered by the search.
    /// </summary>
    public List<ImprovementProposalSummary> ProposalRegistered { get; private init; } = [];

    public static FindBetterValueReturn BetterFound(DateTime commitTimestampUtc, MoneyValue awaitedProfit, MoneyValue profit,
        GdsSegmentRebookList rebookedSegments, string pcc, string previousPcc, string pqPcc = null, string note = null) =>
        new()
        {
            Found = true,
            CommitTimestampUtc = commitTimestampUtc,
            AwaitedProfit = awaitedProfit,
            Profit = profit ?? MoneyValue.Empty,
            RebookedSegments = rebookedSegments ?? new GdsSegmentRebookList(),
            Pcc = pcc,
            PreviousPcc = previousPcc,
            PqPcc = pqPcc ?? pcc,
            Note = note
        };

    /// <summary>
    /// A better value that splits the booking; it is handled like any other better value.
    /// </summary>
    public static FindBetterValueReturn SplitFound(DateTime commitTimestampUtc, MoneyValue awaitedProfit, MoneyValue profit,
        GdsSegmentRebookList rebookedSegments, string pcc, string previousPcc, string pqPcc = null, string note = null) =>
        BetterFound(commitTimestampUtc, awaitedProfit, profit, rebookedSegments, pcc, previousPcc, pqPcc, note);

    public static FindBetterValueReturn NoBetter(OutcastRebook[] rebookSuggestions = null,
        IEnumerable<ImprovementProposalSummary> improvementProposals = null, bool isErrorSaveResult = false,
        bool onlyForThisPCC = false, bool durationOnly = false) =>
        new()
        {
            OutcastRebooks = rebookSuggestions ?? [],
            ProposalRegistered = improvementProposals?.Where(p => p != null).ToList() ?? [],
            ReopenSession = isErrorSaveResult,
            OnlyForThisPcc = onlyForThisPCC,
            DurationOnly = durationOnly
        };

    public static FindBetterValueReturn ReRun(bool tryAgain = false, bool bansUsed = false) =>
        new() { NeedToRerun = true, TryAgain = tryAgain, BansUsed = bansUsed };

    public static FindBetterValueReturn PriceSeparately() => new() { PricePaxSeparately = true };

    public static FindBetterValueReturn Error(string problem, HistoryEvent fatalError = null) =>
        new() { HasFatalError = true, Problem = problem, FatalError = fatalError };
}
