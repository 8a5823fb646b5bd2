/*
 * Extends the agent request outcome with a creation timestamp and a final-message flag, and offers
 * factories for info, service and error results. Each factory picks the category and mood. Only
 * the WithFinal factories set IsFinal, and only the two-argument final error fills the title.
 * ToString renders the result as compact JSON.
 */
using System;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.Agent.Data;

/// <summary>
/// The primary constructor parameters go straight to the base, which stores them behind private
/// setters.
/// </summary>
public class ExecuteRequestResult(
    AgentRequestResultCategory category,
    string message,
    string title,
    ProcessingNotificationMoodEnum mood
) : AgentRequestResult(category, message, title, mood)
{
    /// <summary>
    /// Holds the UTC time at which this instance was created.
    /// </summary>
    [JsonProperty("created")]
    public DateTime Created { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// True only when a WithFinal factory built the result or a caller set it afterwards.
    /// </summary>
    [JsonProperty("isFinal")]
    public bool IsFinal { get; set; }

    public static ExecuteRequestResult WithInfo(
        string message,
        ProcessingNotificationMoodEnum mood
    )
    {
        return new ExecuteRequestResult(AgentRequestResultCategory.Info, message, null, mood);
    }

    public static ExecuteRequestResult WithInfo(string message)
    {
        return new ExecuteRequestResult(AgentRequestResultCategory.Info, message, null,
            ProcessingNotificationMoodEnum.Standard);
    }

    public static ExecuteRequestResult WithFinalInfo(string message)
    {
        return new ExecuteRequestResult(
            AgentRequestResultCategory.Info,
            message,
            null,
            ProcessingNotificationMoodEnum.Standard
        )
        { IsFinal = true };
    }

    public static ExecuteRequestResult WithService(string message)
    {
        return new ExecuteRequestResult(AgentRequestResultCategory.Service, message, null,
            ProcessingNotificationMoodEnum.Standard);
    }

    public static ExecuteRequestResult WithFinalService(string message)
    {
        return new ExecuteRequestResult(
            AgentRequestResultCategory.Service,
            message,
            null,
            ProcessingNotificationMoodEnum.Standard
        )
        { IsFinal = true };
    }

    /// <summary>
    /// Builds a non-final error with the Bad mood, while the final error factories keep Standard.
    /// </summary>
    public static ExecuteRequestResult WithError(string error)
    {
        return new ExecuteRequestResult(AgentRequestResultCategory.Error, error, null,
            ProcessingNotificationMoodEnum.Bad);
    }

    public static ExecuteRequestResult WithFinalError(string message)
    {
        return new ExecuteRequestResult(
            AgentRequestResultCategory.Error,
            message,
            null,
            ProcessingNotificationMoodEnum.Standard
        )
        { IsFinal = true };
    }

    /// <summary>
    /// The title comes first here but is passed second to the constructor, which expects the
    /// message and then the title.
    /// </summary>
    public static ExecuteRequestResult WithFinalError(string title, string message)
    {
        return new ExecuteRequestResult(
            AgentRequestResultCategory.Error,
            message,
            title,
            ProcessingNotificationMoodEnum.Standard
        )
        { IsFinal = true };
    }

    public override string ToString()
    {
        // Writes single-line JSON with no extra serializer settings, and returns an empty string
        // instead of null.
        return JsonHelper.ObjectToJson(this, null, Formatting.None) ?? string.Empty;
    }
}
