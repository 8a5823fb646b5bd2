/*
 * Base knowledge record for a scheme node, identified by kind and type name. Initialize fills in
 * the AI descriptions and examples by querying OpenSearchService with Type.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Schemes.Memory;
using EVDEFEN.Agent.Schemes.Memory.Data;

namespace EVDEFEN.Agent.Schemes.Knowledge.Data;

public class NodeKnowledge {
  public NodeKnowledge(NodeKind nodeKind, string nodeType) {
    Kind = nodeKind;
    Type = nodeType;
    Examples = new List<NodeExample>();
  }

  public NodeKind Kind { get; set; }

  public string Type { get; set; }

  public string Name { get; set; }

  public string Description { get; set; }

  public string BriefAIDescription { get; set; }

  public string AIDescription { get; set; }

  public JObject JsonSchema { get; set; }

  public JObject Default { get; set; }

  public bool HasProperties { get; set; }

  public List<NodeExample> Examples { get; set; }

  /// <summary>
  /// A lookup that returns null leaves its property unchanged. Examples are fetched only when
  /// HasProperties is set, at most maxExampleCount of them, and a null result becomes an empty
  /// list.
  /// </summary>
  public virtual void Initialize(int maxExampleCount = 3) {
    var service = new OpenSearchService();

    var briefDescription = service.GetNodeBriefDescription(Type);
    if (briefDescription != null) {
      BriefAIDescription = briefDescription.Description;
    }

    var description = service.GetNodeDescription(Type);
    if (description != null) {
      AIDescription = description.Description;
    }

    if (HasProperties) {
      Examples = service.GetExamples(Type, maxExampleCount) ?? new List<NodeExample>();
    }
  }
}
