namespace EVDEFEN.Agent.Schemes.Knowledge.Data;

/// <summary>
/// The kind of a scheme node; stored in the search index by member name.
/// </summary>
public enum NodeKind {
  Unknown = 0,
  Step = 1,
  Condition = 2,
  CandidateSelector = 3,
}
