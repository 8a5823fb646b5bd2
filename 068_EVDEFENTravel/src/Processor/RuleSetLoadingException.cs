using System;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// A stored rules set (carrier or tax rules) could not be read or applied. Names the set, and keeps
/// the original error as the inner exception.
/// </summary>
public class RuleSetLoadingException : Exception
{
    public RuleSetLoadingException(string ruleSetId, string ruleSetTitle, Exception innerException)
        : base($"Error on loading rules set {ruleSetId} (\"{ruleSetTitle}\"): {innerException?.Message}", innerException)
    {
        RuleSetId = ruleSetId;
        RuleSetTitle = ruleSetTitle;
    }

    public string RuleSetId { get; }

    public string RuleSetTitle { get; }
}
