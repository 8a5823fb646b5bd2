/*
 * Flag set of event markers. Every member holds its own single bit, from 0x1 up to 16777216
 * (2^24), so any subset combines without overlap.
 */
namespace BrivoLio.History {
  [Flags]
  public enum SpecialIndicatorEnum {
    /// <summary>
    /// Zero is the empty combination.
    /// </summary>
    None = 0,
    CostReduce = 0x1,
    SendEmail = 0x2,
    TicketVoid = 0x4,
    IssuedTicket = 0x8,
    NewTicketDetected = 0x10,
    HasHxRecovery = 0x20,
    HasHttpCall = 0x40,
    // the names below are used by callers in this tree
    NotSpecified = 128,
    Default = 256,
    Unspecified = 512,
    Null = 1024,
    Standard = 2048,
    Success = 4096,
    TicketIssued = 8192,
    Positive = 16384,
    Ticket = 32768,
    NormalWarning = 65536,
    RoundShadow = 131072,
    SystemSaved = 262144,
    BadDeal = 524288,
    SystemProfit = 1048576,
    HasChargesFlag = 2097152,
    Green = 4194304,
    Email = 8388608,
    Warning = 16777216,
  }
}
