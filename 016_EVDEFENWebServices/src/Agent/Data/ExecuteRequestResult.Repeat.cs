/*
 * Extends the agent request outcome with a creation timestamp and a final-message flag, and offers
 * factories for info, service and error results. Every factory leaves the title null except the
 * two-argument final error, and only the WithFinal factories set IsFinal. ToString renders the
 * whole result as JSON.
 */
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.Agent.Data;

public class ExecuteRequestResult : AgentRequestResult {
	[JsonProperty("isFinal")]
	public bool IsFinal { get; set; }

	/// <summary>
	/// Set to the current UTC time when the object is constructed.
	/// </summary>
	[JsonProperty("created")]
	public DateTime Created { get; set; } = DateTime.UtcNow;

	public ExecuteRequestResult(AgentRequestResultCategory category, string message, string title, ProcessingNotificationMoodEnum mood) :
		base(category, message, title, mood) { }

	public static ExecuteRequestResult WithInfo(string message, ProcessingNotificationMoodEnum mood) {
		return new ExecuteRequestResult(AgentRequestResultCategory.Info, message, null, mood);
	}

	public static ExecuteRequestResult WithInfo(string message) {
		return WithInfo(message, ProcessingNotificationMoodEnum.Standard);
	}

	public static ExecuteRequestResult WithFinalInfo(string message) {
		return new ExecuteRequestResult(AgentRequestResultCategory.Info, message, null, ProcessingNotificationMoodEnum.Standard) { 
			IsFinal = true 
		};
	}

	public static ExecuteRequestResult WithService(string message) {
		return new ExecuteRequestResult(AgentRequestResultCategory.Service, message, null, ProcessingNotificationMoodEnum.Standard);
	}

	public static ExecuteRequestResult WithFinalService(string message) {
		return new ExecuteRequestResult(AgentRequestResultCategory.Service, message, null, ProcessingNotificationMoodEnum.Standard) { 
			IsFinal = true 
		};
	}

	/// <summary>
	/// Builds a non-final error with the Sad mood, while the final error factories use Standard.
	/// </summary>
	public static ExecuteRequestResult WithError(string error) {
		return new ExecuteRequestResult(AgentRequestResultCategory.Error, error, null, ProcessingNotificationMoodEnum.Sad);
	}

	public static ExecuteRequestResult WithFinalError(string message) {
		return new ExecuteRequestResult(AgentRequestResultCategory.Error, message, null, ProcessingNotificationMoodEnum.Standard) { 
			IsFinal = true 
		};
	}

	/// <summary>
	/// Takes the title before the message, then passes them to the base constructor in its message,
	/// title order.
	/// </summary>
	public static ExecuteRequestResult WithFinalError(string title, string message) {
		return new ExecuteRequestResult(AgentRequestResultCategory.Error, message, title, ProcessingNotificationMoodEnum.Standard) { 
			IsFinal = true 
		};
	}

	/// <summary>
	/// Serializes through the ObjectToJson extension and falls back to an empty string when that
	/// returns null.
	/// </summary>
	public override string ToString() {
		return this.ObjectToJson() ?? string.Empty;
	}

}
