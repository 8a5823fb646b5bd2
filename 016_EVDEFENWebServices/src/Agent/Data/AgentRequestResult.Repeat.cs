/*
 * Holds the outcome of an agent request. Category, message, title and mood are fixed by the
 * constructor through private setters, while the work item id stays settable. Json.NET writes each
 * value under the name in its JsonProperty attribute.
 */
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.Agent.Data;

public class AgentRequestResult {
	public AgentRequestResult(AgentRequestResultCategory category, string message, string title, ProcessingNotificationMoodEnum mood) {
		Category = category;
		Message = message;
		Title = title;
		Mood = mood;
	}

	[JsonProperty("category")] public AgentRequestResultCategory Category { get; private set; }
	[JsonProperty("message")]  public string Message  { get; private set; }
	[JsonProperty("title")]    public string Title    { get; private set; }
	[JsonProperty("mood")]     public ProcessingNotificationMoodEnum Mood { get; private set; }
	[JsonProperty("workItemId")] public string WorkItemId { get; set; }
}
