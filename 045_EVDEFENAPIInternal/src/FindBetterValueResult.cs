using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Internal;

/// <summary>
/// Outcome of one better-value search on a booking: whether a better value was found and
/// applied, the improvement proposals registered on the way, or the error that stopped it.
/// </summary>
public class FindBetterValueResult
{
    public FindBetterValueResult()
    {
    }

    /// <summary>A search that could not run or failed.</summary>
    public FindBetterValueResult(Exception error)
    {
        Error = error;
    }

    /// <summary>A search started on the pricing solution, under the given optimization id.</summary>
    public FindBetterValueResult(GdsPricingSolution pricingSolution, Guid optimizationGuid)
    {
        PricingSolution = pricingSolution;
        OptimizationGuid = optimizationGuid;
    }

    /// <summary>The pricing solution the search worked on (and changed when a better value was applied).</summary>
    public GdsPricingSolution PricingSolution { get; }

    public Guid OptimizationGuid { get; }

    /// <summary>A better value was found.</summary>
    public bool Found { get; set; }

    /// <summary>The booking was actually changed (not a dry run).</summary>
    public bool Enchanced { get; set; }

    /// <summary>The passengers have to be priced separately.</summary>
    public bool PricePaxSeparately { get; set; }

    /// <summary>The error that stopped the search, if any.</summary>
    public Exception Error { get; set; }

    /// <summary>The improvement proposals registered by the search, each once.</summary>
    public List<ImprovementProposalSummary> Proposals { get; } = new();

    public FindBetterValueResultLevels ResultLevel { get; set; }

    public FindBetterValueLogLevel LogLevel { get; set; }

    public string LogMessage { get; set; }

    public string Note { get; set; }

    public string ServerResponse { get; set; }

    public decimal CurrentTotal { get; set; }

    /// <summary>
    /// Adds a proposal unless it is null or already listed (the same object or the same stored id).
    /// </summary>
    public void AddProposal(DataContext context, ImprovementProposalSummary proposal)
    {
        if (proposal == null)
            return;
        if (Proposals.Any(p => ReferenceEquals(p, proposal) || (!string.IsNullOrEmpty(p.Id) && p.Id == proposal.Id)))
            return;
        Proposals.Add(proposal);
    }

    public void AddProposals(DataContext context, IEnumerable<ImprovementProposalSummary> proposals)
    {
        if (proposals == null)
            return;
        foreach (var proposal in proposals)
            AddProposal(context, proposal);
    }
}
