namespace BrivoLio.History {
  /// <summary>
  /// Each member is a distinct bit, so values combine: CostReduce with SendEmail gives 0x3, and all
  /// seven together give 0x7F.
  /// </summary>
  [Flags]
  public enum SpecialIndicatorEnum {
    None = 0,
    CostReduce = 0x1,
    SendEmail = 0x2,
    TicketVoid = 0x4,
    IssuedTicket = 0x8,
    NewTicketDetected = 0x10,
    HasHxRecovery = 0x20,
    HasHttpCall = 0x40,
  }
}
