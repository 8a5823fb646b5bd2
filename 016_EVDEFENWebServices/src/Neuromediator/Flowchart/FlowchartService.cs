/*
 * Renders a scheme's steps as top-down Mermaid flowchart text, and turns bracketed step references
 * inside text into HTML spans. GetFlowchart first emits one node line per step through
 * AddStepNodes. That call also builds a dictionary from step Id to node key and step.
 * AddStepRelations then looks up both ends of every edge in that dictionary, so nodes must be
 * added before relations. The same dictionary becomes the returned StepMap, keyed by node key.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.SchemeStep;
using EVDEFEN.Web.Services.Processor;
using BelbeRix;
using EVDEFEN.Web.Services.Neuromediator.Flowchart.Data;

namespace EVDEFEN.Web.Services.Neuromediator.Flowchart {
	public static class FlowchartService {
		/// <summary>
		/// The greedy first group takes everything up to the last colon before the key. For
		/// example, "[Check:CN-2]" gives "Check" and "CN-2". Only index-based keys fit the digits
		/// pattern; Guid-based keys made with keepIds never match.
		/// </summary>
		private static readonly Regex _stepRegexp = new Regex(@"\[([^\]]+)\:([A-Z]{2}\-\d+)\]", RegexOptions.ECMAScript | RegexOptions.Compiled | RegexOptions.IgnoreCase);

		public static Assistant.Data.MermaidFlowchart GetFlowchart(Scheme scheme, bool keepIds, DataContext context) {
			var schemeTypeName = scheme.SchemeType?.Name;
			var steps = scheme.Steps;
			var flowchart = new Assistant.Data.MermaidFlowchart();
			var mermaidView = new StringBuilder();
			mermaidView.AppendLine("flowchart TD");
			var stepDict = AddStepNodes(steps, flowchart, mermaidView, schemeTypeName, keepIds, context); // Step nodes with titles
			AddStepRelations(steps, stepDict, mermaidView);
			// Keys are unique here: an index or Id suffix never repeats, because stepDict.Add
			// already rejects duplicate Ids.
			flowchart.StepMap = stepDict.Values.ToDictionary(n => n.Item1, n => n.Item2);
			flowchart.View = mermaidView.ToString();
			return flowchart;
		}

		public static FlowchartNodeShape GetNodeShape(Step step) {
			return step switch {
				StartStep => FlowchartNodeShape.Start,
				TerminateStep => FlowchartNodeShape.End,
				ConditionsStep => FlowchartNodeShape.Decision,
				_ => SchemeStep.ToolboxConfiguration.IsGdsStep(step.GetType().GetFullName()) ? FlowchartNodeShape.NestedScheme : FlowchartNodeShape.Regular
			};
		}

		private static Dictionary<Guid, (string, Step)> AddStepNodes(List<Step> steps, Assistant.Data.MermaidFlowchart flowchart, StringBuilder mermaidView, string schemeTypeName, bool keepIds, DataContext context) {
			mermaidView.AppendLine("%% Steps");
			var stepDict = new Dictionary<Guid, (string,Step)>();
			for (var n = 0; n < steps.Count; n++) {
				var stepKey = GetStepKey(steps[n], n, keepIds);
				var stepTitle = GetStepTitle(steps[n], schemeTypeName, context);
				// Quotes become Mermaid's #quot; entity because the title is wrapped in double
				// quotes on the node line.
				stepTitle = stepTitle.ReplaceAll("\"", "#quot;"); // for Mermaid syntax
				var titleMarkers = GetStepTitleMarker(steps[n]);
				var startMarker = titleMarkers.Item1;
				var endMarker = titleMarkers.Item2;
				// For example, the step at index 2 in "Basic elements" with Question shape and
				// title Check yields    BE-2{"Check"}.
				mermaidView.AppendLine($"    {stepKey}{startMarker}\"{stepTitle}\"{endMarker}");
				stepDict.Add(steps[n].Id, (stepKey, steps[n]));
			}
			return stepDict;
		}

		private static void AddStepRelations(List<Step> steps, Dictionary<Guid, (string, Step)> stepDict, StringBuilder mermaidView) {
			mermaidView.AppendLine("%% Connections between steps");
			foreach (var step in steps) {
				if (!stepDict.TryGetValue(step.Id, out var thisStepPair)) throw new Exception($"Unknown Step: {step.Id}.");
				(step.Exits ?? Array.Empty<StepLink>()).ForEach(relation => {
					// An empty NextStepId marks an exit leading nowhere, so no edge is drawn.
					if (relation.NextStepId == Guid.Empty) return;
					if (!stepDict.TryGetValue(relation.NextStepId, out var nextStepPair)) throw new Exception($"Unknown next Step: {relation.NextStepId}.");
					// NoExit exits draw a plain arrow; other exits are labelled by IsOk, e.g. BE-0
					// -- True --> BE-1.
					var relationMarker = relation.Position == ExitPositionEnum.NoExit ? "-->" : (relation.IsOk ? "-- True -->" : "-- False -->");
					mermaidView.AppendLine($"    {thisStepPair.Item1} {relationMarker} {nextStepPair.Item1}");
				});
			}
		}

		private static string GetStepKey(Step step, int index, bool keepIds) {
			var indexText = keepIds ? step.Id.ToString() : index.ToString();
			// This type-name test runs before the group lookup, so this step type gets CN whatever
			// its group.
			if (step.GetType().Name == "GdsConditionsStep") return $"CN-{indexText}";
			return step.StepGroupName switch {
				"Basic elements" => $"BE-{indexText}",
				"GDS usage" => $"GU-{indexText}",
				"Other elements" => $"OE-{indexText}",
				_ => $"UE-{indexText}"
			};
		}

		private static string GetStepTitle(Step step, string schemeTypeName, DataContext context) {
			if (step.Title.IsNotEmpty()) return step.Title;
			// Without a stored title, a fresh model of the same step type builds the default title
			// for the scheme type name.
			var dummyModel = (Step)ProcessorService.CreateModel(step.GetType());
			dummyModel.BuildTitle(context, schemeTypeName); // We can't rely upon an actual scheme here, so we can't build a simple scheme.BuildStepTitles(context)
			return dummyModel.Title;
		}

		private static (string, string) GetStepTitleMarker(Step step) {
			return step.Shape switch {
				StepShapeEnum.Special => ("([", "])"),
				StepShapeEnum.Question => ("{", "}"),
				StepShapeEnum.State => ("(", ")"),
				_ => ("(", ")"),
			};
		}

		public static string PreprocessStepLinks(string value) {
			// Empty input is returned unchanged without running the regex.
			if (value.IsEmpty()) return value;
			// "[Check:CN-2]" becomes <span data-step-id="CN-2">Check</span>.
			return _stepRegexp.Replace(value, r => $"<span data-step-id=\"{r.Groups[2].Value}\">{r.Groups[1].Value}</span>");
		}
	}
}
