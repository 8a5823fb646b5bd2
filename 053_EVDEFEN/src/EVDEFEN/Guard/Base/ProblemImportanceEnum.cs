namespace EVDEFEN.Guard.Base;

/// <summary>
/// One bit per level, with Emergency the lowest bit and Debug the highest, so values line up with
/// ProblemImportanceFilterEnum.
/// </summary>
public enum ProblemImportanceEnum : byte
{
    // no level given: what the guard's problem routes take when the caller names none
    Undefined = 0,
    Emergency = 0b00000001,
    Critical  = 0b00000010,
    Fail      = 0b00000100,
    Error     = 0b00001000,
    Warning   = 0b00010000,
    Info      = 0b00100000,
    Annoying  = 0b01000000,
    Debug     = 0b10000000,
    // names the notification channels use for the same levels
    ErrorMajor  = Fail,
    ErrorMinor  = Error,
    Information = Info,
    Performance = Annoying,
    Repair      = Debug,
    // used by 074 LongRunningProcessingDetectorConfig: the middle of the scale
    Medium      = Error,
    // used by 074 detector configs; the byte holds no free bit, so these are aliases
    High        = Critical,
    Low         = Warning,
    TGBrother   = Error,
    // used by 097's problem pages: the top level, and every level at once
    Fatal       = Emergency,
    All         = 0b11111111
}
