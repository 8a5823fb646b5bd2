/*
 * Builds JSON summaries of the step and condition types a scheme type offers, one JObject per
 * distinct type name with the first occurrence kept. Each entry comes from a fresh model created
 * by ProcessorService.CreateModel. Its type name and title are read from that model, and its
 * description is copied from the type's JSON schema when the schema has one. Steps also get a
 * title built for the scheme type and a flowchart node shape, while conditions take their title
 * from NameOfBlock.
 */
using Newtonsoft.Json.Linq;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Web.Services.Neuromediator.Flowchart;
using EVDEFEN.Web.Services.Neuromediator.ObjectScheme;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.SchemeStep;

namespace EVDEFEN.Web.Services.Neuromediator
{
	public static class NeuromediatorGenericSchemeService
	{
		public static JArray GetSteps(SchemeType schemeType, DataContext context)
		{
			// Only each toolbox step's runtime type is used later, so two instances of one class
			// yield a single entry.
			var steps = schemeType.ToolboxSteps.DistinctBy(n => n.GetType().Name).ToArray();

			var jStep = new JArray();

			foreach (var step in steps)
			{
				var step1 = GetStep(step.GetType(), schemeType.Name, context);

				jStep.Add(step1);
			}

			return jStep;
		}

		private static JObject GetStep(Type stepType, string schemeTypeName, DataContext context)
		{
			// A new model is made per type, and BuildTitle must run before Title is read into the
			// JSON.
			var step = (Step)ProcessorService.CreateModel(stepType);
			step.BuildTitle(context, schemeTypeName);
			
			var jStep = new JObject
			{
				["type"] = step.GetType().Name,
				["shape"] = FlowchartService.GetNodeShape(step).ToString(), 
				["title"] = step.Title
			};

			var jschema = JsonSchemaService.GetJsonSchema(stepType);

			// Schemas without a description leave the key absent rather than null.
			if (jschema.TryGetValue("description", out var jdescription))
				jStep["description"] = jdescription;

			return jStep;
		}

		public static JArray GetConditions(SchemeType schemeType, DataContext context)
		{
			// Types are deduplicated by simple Name, so same-named types from different namespaces
			// collapse into one.
			var types = SchemeStepService.GetSchemeConditionTypes(schemeType, schemeType.GetGdsType()).DistinctBy(n => n.Name).ToArray();

			var jCondition = new JArray();

			foreach (var type in types)
			{
				var condition1 = GetCondition(type, schemeType.Name, context);

				jCondition.Add(condition1);
			}

			return jCondition;
		}

		private static JObject GetCondition(Type conditionType, string schemeTypeName, DataContext context)
		{
			var condition = (ICondition)ProcessorService.CreateModel(conditionType);

			var jStep = new JObject
			{
				["type"] = conditionType.Name,
				["title"] = condition.NameOfBlock
			};

			var jschema = JsonSchemaService.GetJsonSchema(conditionType);

			if (jschema.TryGetValue("description", out var jdescription))
				jStep["description"] = jdescription;

			return jStep;
		}
	}
}
