/*
 * Fills the OpenSearch description index with a full LLM-written description for every step type
 * and condition type. It follows the same flow as the brief-description job: get the name catalog,
 * ensure the index, skip names already stored, request text from a single-agent chat, and log
 * per-name failures. It writes NodeDescription records to its own index with its own existence
 * check, so filling one index does not affect the other.
 */
using EVDEFEN.Agent.Chats;
using EVDEFEN.Agent.Schemes.Agents.Service.SchemeConditionAnalyser;
using EVDEFEN.Agent.Schemes.Agents.Service.SchemeStepAnalyser;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Schemes.Memory;
using EVDEFEN.Agent.Schemes.Memory.Data;
using EVDEFEN.Agent.Threads;
using BrivoLio;
using Serilog;

namespace EVDEFEN.Agent.Schemes.Knowledge.Utility;

public static class KnowledgeSchemeNodeDescriptionService
{
	public static async Task AddStepDescriptionsAsync(DataContext context, CancellationToken ct)
	{
		var stepDict = SchemeNodeHelper.GetAllSteps(context);
		var openSearchService = new OpenSearchService();
		// Ensures the full-description index, not the brief one, before the existence checks
		// below.
		openSearchService.EnsureDescriptionIndexExists();

		foreach (var stepPair in stepDict)
		{
			// Checking if stepType has been added to OpenSearch:
			if (openSearchService.IsNodeDescriptionExists(stepPair.Key))
			{
				Console.WriteLine($"[{stepPair.Key}] is already added.");
				continue;
			}

			// Getting the step description:
			try
			{
				// Any exception, including cancellation through ct, is caught below, and
				// processing moves on to the next step name.
				string description = await GetStepDescriptionAsync(stepPair.Key, ct).ConfigureAwait(false);

				var stepDescription = new NodeDescription
				{
					NodeType = stepPair.Key,
					Description = description
				};
				// Written only after a description came back without error, so failed names remain
				// absent and are tried again on a rerun.
				openSearchService.AddNodeDescription(stepDescription);
				Console.WriteLine($"[{stepPair.Key}] description is added.");
			}
			catch (Exception ex)
			{
				Console.WriteLine($"[{stepPair.Key}] adding of description is failed: " + ex.Message);
				Log.ForContext(typeof(KnowledgeSchemeNodeDescriptionService)).Error(
					ex, "Unable to get description of \"{StepType}\" step",
					stepPair.Key);
			}
		}
	}

	/// <summary>
	/// The prompt asks for a description rather than a brief one, and the step type name goes to
	/// the analyser agent as the stepType context variable. An Error from the chat becomes an
	/// exception so the caller logs it.
	/// </summary>
	private static async Task<string> GetStepDescriptionAsync(string typeName, CancellationToken ct)
	{
		var contextVariables = new List<(string Name, string Value)>(1)
		{
			("stepType", typeName)
		};

		// A fresh chat and thread per request, so no earlier answer is carried into this one.
		var agentChat = new NeuroAgentChat(new[] { new SchemeStepAnalyserNeuroAgent(contextVariables) });
		var thread = new NeuroAgentThread();

		var answer = await agentChat.RequestAsync($"Create a description of `{typeName}` step.", thread, ct).ConfigureAwait(false);
		if (!string.IsNullOrEmpty(answer.Error)) throw new Exception($"Unable to get description of \"{typeName}\" step: {answer.Error}");
		return answer.Answer;
	}

	/// <summary>
	/// Runs the step flow over condition types, writing to the same index. A name already stored,
	/// whether for a step or a condition, is skipped.
	/// </summary>
	public static async Task AddConditionDescriptionsAsync(DataContext context, CancellationToken ct)
	{
		var conditionDict = SchemeNodeHelper.GetAllConditions(context);
		var openSearchService = new OpenSearchService();
		openSearchService.EnsureDescriptionIndexExists();

		foreach (var stepPair in conditionDict)
		{
			// Checking if condType has been added to OpenSearch:
			if (openSearchService.IsNodeDescriptionExists(stepPair.Key))
			{
				Console.WriteLine($"[{stepPair.Key}] is already added.");
				continue;
			}

			// Getting the condition description:
			try
			{
				string description = await GetConditionDescriptionAsync(stepPair.Key, ct).ConfigureAwait(false);

				var stepDescription = new NodeDescription
				{
					NodeType = stepPair.Key,
					Description = description
				};
				openSearchService.AddNodeDescription(stepDescription);
				Console.WriteLine($"[{stepPair.Key}] description is added.");
			}
			catch (Exception ex)
			{
				Console.WriteLine($"[{stepPair.Key}] adding of description is failed: " + ex.Message);
				// Logged with the condition name as the structured ConditionType property.
				Log.ForContext(typeof(KnowledgeSchemeNodeDescriptionService)).Error(
					ex, "Unable to get description of \"{ConditionType}\" condition",
					stepPair.Key);
			}
		}
	}

	/// <summary>
	/// Uses the condition analyser agent with the conditionType context variable. It throws on a
	/// non-empty Error and otherwise returns Answer unchanged.
	/// </summary>
	private static async Task<string> GetConditionDescriptionAsync(string typeName, CancellationToken ct)
	{
		var contextVariables = new List<(string Name, string Value)>(1)
		{
			("conditionType", typeName)
		};

		var agentChat = new NeuroAgentChat(new[] { new SchemeConditionAnalyserNeuroAgent(contextVariables) });
		var thread = new NeuroAgentThread();

		var answer = await agentChat.RequestAsync($"Create a description of `{typeName}` condition.", thread, ct).ConfigureAwait(false);
		if (!string.IsNullOrEmpty(answer.Error)) throw new Exception($"Unable to get description of \"{typeName}\" condition: {answer.Error}");
		return answer.Answer;
	}
}
