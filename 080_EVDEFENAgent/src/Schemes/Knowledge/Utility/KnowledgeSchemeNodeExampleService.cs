/*
 * Gathers example nodes from all activated schemes and stores them in the OpenSearch example
 * index. GetExamples walks each scheme and turns each step, and each non-compound condition inside
 * a GdsConditionsStep, into a JSON example. Each example holds the scheme type, GDS, ids, a text
 * description and the node's intermediate properties. A per-type counter caps examples at
 * MaxNodeTypeExampleCount, and entries with an empty type or description, or a repeated
 * type-and-description pair, are dropped. FillExampleCollection then maps each example to a
 * NodeExample and inserts those whose description is not stored yet.
 */
using Newtonsoft.Json.Linq;
using Serilog;
using EVDEFEN.Agent.Helpers;
using EVDEFEN.Agent.Schemes.Memory;
using EVDEFEN.Agent.Schemes.Memory.Data;
using EVDEFEN.Agent.Schemes.Neuromediator.Helpers;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Web.Services.Schemes;
using EVDEFEN.Web.Services.SchemeStep;
using TicketCouponFilter = EVDEFEN.Travel.Processor.Conditions.TicketConditions.CouponFilter;
using EmdCouponFilter = EVDEFEN.Travel.Processor.Conditions.EmdConditions.CouponFilter;

namespace EVDEFEN.Agent.Schemes.Knowledge.Utility;

public static class KnowledgeSchemeNodeExampleService
{
	/// <summary>
	/// Limit per node type name. Steps and conditions share one counter dictionary, so the limit
	/// applies to a type name whichever kind of node it is.
	/// </summary>
	private const int MaxNodeTypeExampleCount = 30;

	public static async Task FillExampleCollection(DataContext context, CancellationToken ct)
	{
		// All examples are collected in memory before anything is written to the index.
		var examples = await GetExamples(context, ct).ConfigureAwait(false);
		var openSearchService = new OpenSearchService();
		openSearchService.EnsureExampleIndexExists();
		foreach (var example in examples)
		{
			var nodeExample = new NodeExample
			{
				Client = BelbeRix.Web.Utils.GetAppName(),
				SchemeType = example["schemeType"].ToString(),
				Gds = example["gds"].ToString(),
				SchemeId = example["schemeId"].ToString(),
				NodeType = example["nodeType"].ToString(),
				NodeId = example["nodeId"].ToString(),
				Description = example["description"].ToString(),
				Properties = ObjectHelper.GetJson(example["properties"])
			};

			// Checking if the example has been added to OpenSearch
			if (openSearchService.IsExampleExists(nodeExample.Description))
			{
				// The existence check uses the description text only, so an example whose
				// description matches a stored one of another node type or scheme is also skipped.
				continue;
			}

			// Awaited; any failure of this call reaches the caller.
			await openSearchService.AddNodeExampleAsync(nodeExample).ConfigureAwait(false);
		}
	}

	private static async Task<JArray> GetExamples(DataContext context, CancellationToken ct)
	{
		var schemes = await SchemeAnalysisService.GetAllActivatedSchemesAsync(context, ct).ConfigureAwait(false);

		var examples = new JArray();
		var typeDict = new Dictionary<string, int>();
		foreach (var scheme in schemes)
		{
			// A scheme that throws is logged as a warning and skipped. Examples it added before
			// the failure stay in the array.
			try
			{
				ProcessScheme(scheme, examples, typeDict, context);
			}
			catch (Exception e)
			{
				Log.ForContext(typeof(SchemeSearchService)).Warning(e, "Unable to process scheme \"{SchemeName}\" (id={SchemeId})", scheme.Name, scheme.Id);
			}
		}

		return examples;
	}

	private static void ProcessScheme(Scheme scheme, JArray examples, Dictionary<string, int> typeDict, DataContext context)
	{
		// A null step list is treated as empty.
		var steps = scheme.Steps ?? [];
		foreach (var step in steps)
		{
			// Conditions inside a GdsConditionsStep are harvested first. The step itself is then
			// still considered as an example below.
			if (step is GdsConditionsStep conditionsStep)
			{
				ProcessConditionsStep(conditionsStep, examples, typeDict, scheme.Id, scheme.GetGdsType(), scheme.SchemeTypeName, context);
			}

			string typeName = step.GetType().Name;
			// A type that already has 30 examples is skipped before its description is computed.
			// For example, at a count of 29 the step is processed and the count becomes 30 if it
			// is accepted; at 30 it is skipped.
			if (typeDict.TryGetValue(typeName, out int value))
			{
				if (value >= MaxNodeTypeExampleCount)
				{
					continue;
				}
			}

			var stepExample = ProcessStep(step, scheme.Id, scheme.GetGdsType(), scheme.SchemeTypeName, context);
			// IsDuplicate also returns true for an empty type or description, so such steps are
			// never added.
			if (IsDuplicate(examples, stepExample)) // if it has been already added
			{
				continue;
			}
			examples.Add(stepExample);
			// Counts only accepted examples: the first sets the count to 1, and later ones add 1.
			if (!typeDict.TryAdd(typeName, 1)) typeDict[typeName] += 1;
		}
	}

	private static JObject ProcessStep(Step step, string schemeId, GdsEnum gds, string schemeTypeName, DataContext context)
	{
		// For steps only the title is kept as the example's description.
		var (title, _) = ObjectDescriptor.GetObjectTitleAndDescription(step, schemeTypeName, context);

		var properties = IntermediateStepHelper.StepToIntermediateObject(step, schemeTypeName, context);
		properties.Remove("id".Capitalize());

		// GdsEnum.All is stored as an empty gds string; other values are stored by their enum
		// name.
		var stepExample = new JObject
		{
			["schemeType"] = schemeTypeName,
			["gds"] = gds == GdsEnum.All ? string.Empty : gds.ToString(),
			["schemeId"] = schemeId,
			["nodeType"] = step.GetType().Name,
			["nodeId"] = step.Id.ToString(),
			["description"] = title,
			["properties"] = properties
		};
		return stepExample;
	}

	private static void ProcessConditionsStep(GdsConditionsStep conditionsStep, JArray examples, Dictionary<string, int> typeDict,
		string schemeId, GdsEnum gds, string schemeTypeName, DataContext context)
	{
		// Each leaf condition runs through the same limit and duplicate checks as steps, using the
		// shared counter.
		var conditions = conditionsStep.GetConditions();
		foreach (var condition in conditions)
		{
			if (IsCompoundCondition(condition)) continue;

			string typeName = condition.GetType().Name;
			if (typeDict.TryGetValue(typeName, out int value))
			{
				if (value >= MaxNodeTypeExampleCount)
				{
					continue;
				}
			}

			var conditionExample = ProcessCondition(condition, schemeId, gds, schemeTypeName, context);
			if (!IsDuplicate(examples, conditionExample)) // add it if it hasn't been added yet
			{
				examples.Add(conditionExample);
				if (!typeDict.TryAdd(typeName, 1)) typeDict[typeName] += 1;
			}
		}
	}

	private static JObject ProcessCondition(ICondition condition, string schemeId, GdsEnum gds, string schemeTypeName, DataContext context)
	{
		// Conditions prefer the description and fall back to the title when it is null.
		var (title, description) = ObjectDescriptor.GetObjectTitleAndDescription(condition, schemeTypeName, context);

		// Converted without scheme type or context, unlike steps.
		var properties = IntermediateStepHelper.ConditionToIntermediateObject(condition);
		properties.Remove("id".Capitalize());

		var stepExample = new JObject
		{
			["schemeType"] = schemeTypeName,
			["gds"] = gds == GdsEnum.All ? string.Empty : gds.ToString(),
			["schemeId"] = schemeId,
			["nodeType"] = condition.GetType().Name,
			["nodeId"] = condition.Id.ToString(),
			["description"] = description ?? title,
			["properties"] = properties
		};

		return stepExample;
	}

	/// <summary>
	/// The listed filter, negation and ticket or EMD container types are excluded from examples.
	/// Any other ICondition counts as a leaf.
	/// </summary>
	private static bool IsCompoundCondition(ICondition condition)
	{
		return (condition is Filter or NotCondition or TicketConditionsCondition or CouponTicketCondition or TicketCouponFilter or TicketFilter
			or EmdConditionsCondition or CouponEmdCondition or EmdCouponFilter or EmdFilter);
	}

	private static bool IsDuplicate(JArray jNodes, JToken jCheckingNode)
	{
		string? checkingNodeType = jCheckingNode["nodeType"]?.Value<string>();
		string? checkingDescription = jCheckingNode["description"]?.Value<string>();
		// Treating a missing type or description as a duplicate makes both callers drop such
		// nodes.
		if (string.IsNullOrEmpty(checkingDescription) || string.IsNullOrEmpty(checkingNodeType)) return true;

		foreach (var jNode in jNodes)
		{
			string? type = jNode["nodeType"]?.Value<string>();
			string? description = jNode["description"]?.Value<string>();
			// Stored entries without a description can never match and are passed over.
			if (string.IsNullOrEmpty(description))
			{
				continue;
			}
			// A match needs the same node type and descriptions that are equal after Unicode
			// normalization, compared case-insensitively in the invariant culture. For example,
			// "Check Fare" and "check fare" of one type match, while the same text under two types
			// does not. The scan is linear over all examples gathered so far.
			if (checkingNodeType == type && checkingDescription.Normalize().Equals(description.Normalize(), StringComparison.InvariantCultureIgnoreCase))
				return true;
		}

		return false;
	}
}
