/*
 * Fills the OpenSearch brief-description index with one LLM-written summary for each step type and
 * each condition type. Each public method gets its name catalog from SchemeNodeHelper, makes sure
 * the index exists, and skips names already stored. For every other name it asks a single-agent
 * NeuroAgentChat on a fresh thread for the text. A failure for one name is printed and logged and
 * the loop goes on, so a later run retries only the missing entries. Names are handled one after
 * another, each request awaited before the next starts.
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

public static class KnowledgeSchemeNodeBriefDescriptionService
{
	public static async Task AddStepBriefDescriptionsAsync(DataContext context, CancellationToken ct)
	{
		var stepDict = SchemeNodeHelper.GetAllSteps(context);
		var openSearchService = new OpenSearchService();
		// Called before the loop so that the existence checks and inserts target an index that is
		// already there.
		openSearchService.EnsureBriefDescriptionIndexExists();

		foreach (var stepPair in stepDict)
		{
			// Checking if stepType has been added to OpenSearch:
			if (openSearchService.IsNodeBriefDescriptionExists(stepPair.Key))
			{
				Console.WriteLine($"[{stepPair.Key}] is already added.");
				continue;
			}

			// Getting the step description:
			try
			{
				// A cancellation through ct surfaces here as an exception and is caught below like
				// any other error. The loop then continues with the next name.
				string description = await GetStepBriefDescriptionAsync(stepPair.Key, ct).ConfigureAwait(false);

				var stepDescription = new NodeBriefDescription
				{
					NodeType = stepPair.Key,
					Description = description
				};
				// Stored only after a description came back without error, so a failed name stays
				// absent and is retried on the next run.
				openSearchService.AddNodeBriefDescription(stepDescription);
				Console.WriteLine($"[{stepPair.Key}] brief description is added.");
			}
			catch (Exception ex)
			{
				Console.WriteLine($"[{stepPair.Key}] adding of brief description is failed: " + ex.Message);
				// The name is logged as the structured StepType property alongside the exception.
				Log.ForContext(typeof(KnowledgeSchemeNodeBriefDescriptionService)).Error(
					ex, "Unable to get brief description of \"{StepType}\" step",
					stepPair.Key);
			}
		}
	}

	/// <summary>
	/// Sends one request naming the step type and also passes the name to the analyser agent as the
	/// stepType context variable. A non-empty Error is turned into an exception for the caller's
	/// catch. Otherwise Answer is returned unchanged, even when it is empty.
	/// </summary>
	private static async Task<string> GetStepBriefDescriptionAsync(string typeName, CancellationToken ct)
	{
		var contextVariables = new List<(string Name, string Value)>(1)
		{
			("stepType", typeName)
		};

		// A new chat and thread for each call keeps every description apart from earlier requests.
		var agentChat = new NeuroAgentChat(new[] { new SchemeStepAnalyserNeuroAgent(contextVariables) });
		var thread = new NeuroAgentThread();

		var answer = await agentChat.RequestAsync($"Create a brief description of `{typeName}` step.", thread, ct).ConfigureAwait(false);
		if (!string.IsNullOrEmpty(answer.Error)) throw new Exception($"Unable to get brief description of \"{typeName}\" step: {answer.Error}");
		return answer.Answer;
	}

	/// <summary>
	/// Same flow as the step method, run over the condition catalog. Steps and conditions share
	/// this index and are checked by name alone, so a condition whose name matches an already
	/// stored step is skipped.
	/// </summary>
	public static async Task AddConditionBriefDescriptionsAsync(DataContext context, CancellationToken ct)
	{
		var conditionDict = SchemeNodeHelper.GetAllConditions(context);
		var openSearchService = new OpenSearchService();
		openSearchService.EnsureBriefDescriptionIndexExists();

		foreach (var stepPair in conditionDict)
		{
			// Checking if condType has been added to OpenSearch:
			if (openSearchService.IsNodeBriefDescriptionExists(stepPair.Key))
			{
				Console.WriteLine($"[{stepPair.Key}] is already added.");
				continue;
			}

			// Getting the condition description:
			try
			{
				string description = await GetConditionBriefDescriptionAsync(stepPair.Key, ct).ConfigureAwait(false);

				var stepDescription = new NodeBriefDescription
				{
					NodeType = stepPair.Key,
					Description = description
				};
				openSearchService.AddNodeBriefDescription(stepDescription);
				Console.WriteLine($"[{stepPair.Key}] brief description is added.");
			}
			catch (Exception ex)
			{
				Console.WriteLine($"[{stepPair.Key}] adding of brief description is failed: " + ex.Message);
				Log.ForContext(typeof(KnowledgeSchemeNodeBriefDescriptionService)).Error(
					ex, "Unable to get brief description of \"{ConditionType}\" condition",
					stepPair.Key);
			}
		}
	}

	/// <summary>
	/// Mirrors the step variant but uses the condition analyser agent, with conditionType as the
	/// context variable name.
	/// </summary>
	private static async Task<string> GetConditionBriefDescriptionAsync(string typeName, CancellationToken ct)
	{
		var contextVariables = new List<(string Name, string Value)>(1)
		{
			("conditionType", typeName)
		};

		var agentChat = new NeuroAgentChat(new[] { new SchemeConditionAnalyserNeuroAgent(contextVariables) });
		var thread = new NeuroAgentThread();

		var answer = await agentChat.RequestAsync($"Create a brief description of `{typeName}` condition.", thread, ct).ConfigureAwait(false);
		if (!string.IsNullOrEmpty(answer.Error)) throw new Exception($"Unable to get brief description of \"{typeName}\" condition: {answer.Error}");
		return answer.Answer;
	}
}
