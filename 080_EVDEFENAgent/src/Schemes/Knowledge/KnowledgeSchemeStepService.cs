/*
 * Builds a StepKnowledge record for one workflow step: its title, JSON schema, merged description,
 * flowchart shape group, default property object, labelled exits and per-scheme-type GDS
 * restrictions. The string overload resolves the step by type name and hands it to the Step
 * overload. Restrictions are worked out by building a blank scheme for each available scheme type
 * and inspecting its toolbox, so the cost grows with the number of scheme types. Both static
 * arrays are captured once, when the class is initialized.
 */
using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Schemes.Neuromediator.Helpers;
using EVDEFEN.Agent.Schemes.Neuromediator.ObjectScheme;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Knowledge.DataSources;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Schemes.Flowchart;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Web.Services.SchemeStep;

namespace EVDEFEN.Agent.Schemes.Knowledge;

public static class KnowledgeSchemeStepService
{
	static readonly GdsEnum[] _allowedGds = GdsBackendBase.PossibleGdsTypes;

	private static readonly SchemeType[] _availableSchemeTypes = SchemeService.GetSchemeTypes().Select(n => n.Type).ToArray();

	public static StepKnowledge GetKnowledge(string typeName, string schemeTypeName, DataContext context)
	{
		var step = SchemeNodeTypeHelper.GetNode<Step>(typeName);
		return GetKnowledge(step, schemeTypeName, context);
	}

	public static StepKnowledge GetKnowledge(Step step, string schemeTypeName, DataContext context)
	{
		// Called before step.Title is read below, where it becomes the knowledge Name for the
		// given scheme type.
		step.BuildTitle(context, schemeTypeName);
		var jsonSchema = JsonSchemaService.GetJsonSchema(step.GetType());
		var knowledge = new StepKnowledge(step.GetType().Name)
		{
			Type = step.GetType().Name,
			Name = step.Title,
			JsonSchema = jsonSchema,
			HasProperties = step.HasProperties
		};

		knowledge.Initialize();

		// A description in the schema takes precedence over the step's own Description. For
		// example, a schema holding "description": "X" yields "X" even when step.Description is
		// set.
		if (jsonSchema.TryGetValue("description", out var j))
		{
			knowledge.Description = j.Value<string>();
		}
		else
		{
			knowledge.Description = step.Description;
		}

		// Extra text from StepInfoDataSource is appended after a blank line. It becomes the whole
		// description when nothing was found above.
		var info = StepInfoDataSource.GetDescription(knowledge.Type);
		if (!string.IsNullOrEmpty(info))
		{
			if (!string.IsNullOrEmpty(knowledge.Description)) knowledge.Description += "\n\n";
			knowledge.Description += info;
		}

		knowledge.Group = FlowchartService.GetNodeShape(step);
		knowledge.Default = GetDefaultStepObject(step, context);

		// Exit labels are listed only for steps with two or more exits. A null label becomes an
		// empty string so that positions stay aligned with the exits.
		if (step.Exits.Length > 1)
		{
			knowledge.Exits = step.Exits.Select(n => n.Label ?? string.Empty).ToArray();
		}

		knowledge.Restrictions = GetStepRestrictions(step, context);

		return knowledge;
	}

	private static JObject GetDefaultStepObject(Step step, DataContext context)
	{
		var result = IntermediateStepHelper.StepToIntermediateObject(step, null, context);
		// Drops the capitalized id key so the default template is not tied to one node instance.
		result.Remove("id".Capitalize());
		return result;
	}

	/// <summary>
	/// Maps each scheme type whose toolbox holds a step of the same class to the GDS values it is
	/// limited to. Scheme types without the step are left out, and an empty array means
	/// unrestricted.
	/// </summary>
	public static Dictionary<string, GdsEnum[]> GetStepRestrictions(Step step, DataContext context)
	{
		var restrictions = new Dictionary<string, GdsEnum[]>();
		foreach (var schemeType in _availableSchemeTypes)
		{
			var scheme = new Scheme(schemeType.Name, string.Empty, string.Empty);
			var toolboxSteps = SchemeStepService.GetSteps(scheme, context);
			if (toolboxSteps.Steps.FirstOrDefault(n => n.GetType().Name == step.GetType().Name) == null)
			{
				continue;
			}

			var restriction = Array.Empty<GdsEnum>();
			// GdsRelations is looked up by the full type name, unlike the short Name used for the
			// toolbox match above.
			if (toolboxSteps.GdsRelations.TryGetValue(step.GetType().GetFullName(), out var gdsList))
			{
				// A list as long as the full set of possible GDS types counts as unrestricted. For
				// example, with 5 possible types, a list of 2 yields those 2 parsed values, while
				// a list of 5 leaves the array empty.
				if (gdsList.Length < _allowedGds.Length) restriction = gdsList.Select(n => n.Parse<GdsEnum>()).ToArray();
			}

			restrictions.Add(schemeType.Name, restriction);
		}

		return restrictions;
	}
}
