/*
 * Turns a scheme's steps into Mermaid "flowchart TD" text, and parses edges from such text back
 * onto step exits. GetFlowchart writes one node line per step and then one edge line per connected
 * exit, using each step's Guid string as the node identifier. It returns the text together with a
 * map from that identifier to the step. RestoreStepsConnections goes the other way: it matches
 * edge lines, checks their labels against the source step's exits, and sets each matching exit's
 * NextStepId. Nodes must be collected before edges are written, because every edge looks up both
 * of its ends in the dictionary that AddStepNodes fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using EVDEFEN.Agent.Exceptions;
using EVDEFEN.Agent.Schemes.Flowchart.Data;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Assistant.Data;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.SchemeStep;

namespace EVDEFEN.Agent.Schemes.Flowchart;

public static class FlowchartService {
  /// <summary>
  /// Matches a line made up only of an edge, with Multiline anchoring each ^ and $ to a line. Group
  /// 1 is the source Guid, group 3 is the target Guid, and the optional group 2 is a single word
  /// label taken from the "-- label --&gt;" form. A plain "--&gt;" leaves group 2 empty.
  /// </summary>
  private static readonly Regex _mermaidConnectionRegex = new Regex(
    @"^(?:\s*)([0-9A-Fa-f]{8}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{12})(?:\s*)--(?:(?:\s*)(\w+)(?:\s*)--)?>(?:\s*)([0-9A-Fa-f]{8}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{12})(?:\s*)$",
    RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Multiline);

  /// <summary>
  /// StepMap is keyed by the Guid string that names each node, so text that refers to a node can be
  /// mapped back to its Step.
  /// </summary>
  public static MermaidFlowchart GetFlowchart(Scheme scheme, bool keepIds, DataContext context) {
    var schemeTypeName = scheme.SchemeType?.Name;
    var steps = scheme.Steps;

    var flowchart = new MermaidFlowchart();

    var mermaidView = new StringBuilder();
    mermaidView.AppendLine("flowchart TD");

    var stepDict = AddStepNodes(steps, flowchart, mermaidView, schemeTypeName, keepIds, context);
    AddStepRelations(steps, stepDict, mermaidView);

    flowchart.StepMap = stepDict.Values.ToDictionary(n => n.Title, n => n.Step);
    flowchart.View = mermaidView.ToString();

    return flowchart;
  }

  /// <summary>
  /// The checks run in order: start, terminate, conditions, then a GDS type check on the step's
  /// full type name. Anything left over is SubProcess, so a step matching two checks gets the shape
  /// of the first one.
  /// </summary>
  public static FlowchartNodeShape GetNodeShape(Step step) {
    return
      step is StartStep
        ? FlowchartNodeShape.Start
        : step is TerminateStep
          ? FlowchartNodeShape.End
          : step is ConditionsStep
            ? FlowchartNodeShape.Decision
            : ToolboxConfiguration.IsGdsStep(step.GetType().GetFullName()) 
              ? FlowchartNodeShape.Process 
              : FlowchartNodeShape.SubProcess;
  }

  /// <summary>
  /// Writes lines such as `    &lt;guid&gt;("Title")`. Dictionary.Add throws if two steps share an
  /// Id.
  /// </summary>
  private static Dictionary<Guid, (string Title, Step Step)> AddStepNodes(List<Step> steps, MermaidFlowchart flowchart,
    StringBuilder mermaidView, string schemeTypeName, bool keepIds, DataContext context) {
    mermaidView.AppendLine("%% Steps");

    var stepDict = new Dictionary<Guid, (string Title, Step Step)>();

    for (var i = 0; i < steps.Count; i++) {
      var title = steps[i].Id.ToString();
      var titleView = GetStepTitle(steps[i], schemeTypeName, context);
      // A raw double quote would close the quoted Mermaid label early, so it is replaced with
      // Mermaid's quote entity.
      titleView = titleView.ReplaceAll("\"", "#quot;"); // #34 in HTML

      var (markerFrom, markerTo) = GetStepTitleMarker(steps[i]);

      mermaidView.AppendLine($"    {title}{markerFrom}\"{titleView}\"{markerTo}");

      stepDict.Add(steps[i].Id, (title, steps[i]));
    }

    return stepDict;
  }

  /// <summary>
  /// Emits one edge per exit. An edge is labelled only when the exit's position is not Next, which
  /// is the form the connection regex reads as group 2.
  /// </summary>
  private static void AddStepRelations(List<Step> steps,
    Dictionary<Guid, (string Title, Step Step)> stepDict, StringBuilder mermaidView) {
    mermaidView.AppendLine("%% Connections between steps");

    foreach (var step in steps) {
      // Both endpoints must have been registered by AddStepNodes, otherwise this throws.
      if (!stepDict.TryGetValue(step.Id, out var thisStepPair)) {
        throw new Exception($"Unknown Step: {step.Id}.");
      }

      var exits = step.Exits ?? [];
      exits.ForEach(relation => {
        // An exit with an empty target is unconnected and produces no edge.
        if (relation.NextStepId == Guid.Empty) {
          return;
        }

        if (!stepDict.TryGetValue(relation.NextStepId, out var nextStepPair)) {
          throw new Exception($"Unknown next Step: {relation.NextStepId}.");
        }

        var label = relation.Position != ExitPositionEnum.Next ? $"-- {relation.Label} -->" : "-->";

        mermaidView.AppendLine($"    {thisStepPair.Title} {label} {nextStepPair.Title}");
      });
    }
  }

  /// <summary>
  /// An explicit title wins. Otherwise a fresh model of the same step type builds its default title
  /// from the context and scheme type name, and that title is used.
  /// </summary>
  private static string GetStepTitle(Step step, string schemeTypeName, DataContext context) {
    if (step.Title.IsNotEmpty()) {
      return step.Title;
    }

    var stepModel = (Step) ProcessorService.CreateModel(step.GetType());
    stepModel.BuildTitle(context, schemeTypeName);
    return stepModel.Title;
  }

  /// <summary>
  /// Terminal gives a stadium "([ ])", Decision gives a rhombus "{ }", and every other shape gives
  /// rounded "( )" brackets.
  /// </summary>
  private static (string MarkerFrom, string MarkerTo) GetStepTitleMarker(Step step) {
    return
      step.Shape switch {
        StepShapeEnum.Terminal => ("([", "])"),
        StepShapeEnum.Decision => ("{", "}"),
        StepShapeEnum.SubProcess => ("(", ")"),
        _ => ("(", ")")
      };
  }

  /// <summary>
  /// Step Ids are keyed by their default ToString form, which is the form GetFlowchart writes as
  /// node names. Duplicate Ids make ToDictionary throw. All edges are parsed and validated before
  /// any exit is changed, but a later failure in AddConnection leaves the earlier edges already
  /// applied.
  /// </summary>
  public static void RestoreStepsConnections(Step[] steps, string flowchart) {
    var targetStepMap = steps.ToDictionary(step => step.Id.ToString());

    var mermaidConnections = GetMermaidConnections(flowchart, targetStepMap);
    foreach (var connection in mermaidConnections) {
      AddConnection(connection, targetStepMap);
    }
  }

  /// <summary>
  /// An edge without a label sets the first exit, so the source step needs at least one exit. A
  /// labelled edge targets the exit whose label matches, ignoring case.
  /// </summary>
  private static void AddConnection(MermaidConnection connection, Dictionary<string, Step> targetStepMap) {
    if (!targetStepMap.TryGetValue(connection.FromId, out var sourceStep)) {
      throw new Exception($"Unable to get \"{connection.FromId}\" step.");
    }

    if (!targetStepMap.TryGetValue(connection.ToId, out var targetStep)) {
      throw new Exception($"Unable to get \"{connection.ToId}\" step.");
    }

    if (string.IsNullOrEmpty(connection.Label)) {
      sourceStep.Exits[0].NextStepId = targetStep.Id;
    } else {
      var stepExit = sourceStep.Exits.FirstOrDefault(e =>
        e.Label != null && e.Label.EqualsIgnoreCase(connection.Label));
      if (stepExit == null) {
        throw new Exception($"Unable to find exit with label \"{connection.Label}\" " +
                            $"in the step \"{connection.FromId}\".");
      }
      
      stepExit.NextStepId = targetStep.Id;
    }
  }

  /// <summary>
  /// Null or whitespace text yields an empty array, so no connections change.
  /// </summary>
  private static MermaidConnection[] GetMermaidConnections(string mermaid, Dictionary<string, Step> stepMap) {
    var connections = new List<MermaidConnection>();

    if (string.IsNullOrWhiteSpace(mermaid)) {
      return connections.ToArray();
    }

    var matches = _mermaidConnectionRegex.Matches(mermaid);

    foreach (Match match in matches) {
      if (!match.Success) {
        continue;
      }

      var connection = new MermaidConnection {
        FromId = match.Groups[1].Value,
        ToId = match.Groups[3].Value
      };

      if (!stepMap.TryGetValue(connection.FromId, out var sourceStep)) {
        throw new Exception($"Unable to get \"{connection.FromId}\" step.");
      }

      // The label is read and checked only for steps with more than one exit. For a single exit
      // step, "A -- Yes --> B" keeps a null Label, and AddConnection then routes it to Exits[0].
      if (sourceStep.Exits.Length > 1) {
        connection.Label = match.Groups[2].Value;

        var exit = sourceStep.Exits.FirstOrDefault(n =>
          n.Label != null && n.Label.EqualsIgnoreCase(connection.Label));
        if (exit == null) {
          var exitLabels = sourceStep.Exits.Where(n => !string.IsNullOrEmpty(n.Label))
            .Select(n => n.Label);
          // This exception lists the step's non-empty exit labels so the caller can correct the
          // label.
          throw new StructuredOutputException($"Connection from the {connection.FromId} step to the {connection.ToId} step " +
                                              $"has unknown label: \"{connection.Label}\". " +
                                              $"One of the values is expected: {string.Join(", ", exitLabels)}.");
        }
      }

      connections.Add(connection);
    }

    return connections.ToArray();
  }

  /// <summary>
  /// Ids are kept exactly as captured from the text, so they can be looked up in the string-keyed
  /// step map.
  /// </summary>
  private class MermaidConnection {
    public string FromId { get; set; }
    public string ToId { get; set; }
    public string Label { get; set; }
  }
}
