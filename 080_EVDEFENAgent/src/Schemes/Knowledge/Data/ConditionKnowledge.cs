/*
 * Holds knowledge about a condition node: the kind is fixed to Condition, and it adds a level, a
 * group and the scheme types it applies to.
 */
using System.Collections.Generic;
using EVDEFEN.Agent.Schemes.Neuromediator.Data;

namespace EVDEFEN.Agent.Schemes.Knowledge.Data;

public class ConditionKnowledge : NodeKnowledge {
  public ConditionKnowledge(string conditionType) : base(NodeKind.Condition, conditionType) { }

  public ConditionLevel Level { get; set; }

  public string Group { get; set; }

  public IList<string> SchemeTypes { get; set; }
}
