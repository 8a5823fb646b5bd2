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
    GetGdsQueueInfo,
    // the names below are used by callers in this tree
    CorruptedCache = 6,
    Other = 7,
    NotDefined = 8,
    GetTicketException = 9,
    No_Place = 10,
    OfficeIdNotInDictionary = 11,
    GdsInterpretation = 12,
    ContextualSapAccessRequired = 13,
    GdsOptimizationCarrierIsDisabled = 14,
    GdsAccessFrozen = 15,
    Type1 = 16,
    AccessViolation = 17,
    InaccessibleGdsOffice = 18,
    GdsWorkExceptions = 19,
    GdsAccessDenied = 20,
    System = 21,
    InaccessiblePCCProblem = 22,
    Error = 23,
    GetGdsQueueListProblem = 24,
    // the names below are used by callers in this tree
    HighSessionRate = 25,
    ExtensionMissingOperationFiltered = 26,
  }
}
