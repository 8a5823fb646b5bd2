namespace BrivoLio.Diagnostic {
  /// <summary>
  /// These members have no explicit values, so they number from 0 in declaration order and
  /// inserting a member earlier renumbers every later one.
  /// </summary>
  public enum ProblemTypeEnum {
    InaccessiblePcc,
    SchemeSourceError,
    EmailDelivery,
    UnknownPcc,
    PccBlacklistedCarrier,
    GetGdsQueueInfo
  }
}
