/*
 * Holds knowledge about a step node: the kind is fixed to Step, and it adds a shape group, exit
 * names, and a map from key to GdsEnum restrictions. Both collections start empty.
 */
using System.Collections.Generic;
using EVDEFEN.Agent.Schemes.Flowchart.Data;
using BrivoLio;

namespace EVDEFEN.Agent.Schemes.Knowledge.Data;

public class StepKnowledge : NodeKnowledge {
  public StepKnowledge(string stepType) : base(NodeKind.Step, stepType) {
    Exits = new List<string>();
    Restrictions = new Dictionary<string, GdsEnum[]>();
  }

  public FlowchartNodeShape Group { get; set; }

  public IList<string> Exits { get; set; }

  public IDictionary<string, GdsEnum[]> Restrictions { get; set; }
}
