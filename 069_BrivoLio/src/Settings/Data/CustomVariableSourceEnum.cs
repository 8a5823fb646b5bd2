namespace BrivoLio.Settings.Data; 

/// <summary>
/// Remarks is 0, so it is the default source when none is set.
/// </summary>
public enum CustomVariableSourceEnum : int
{
    /// <summary>
    /// To source the values from the Remarks in the PNR
    /// </summary>
    Remarks,
    /// <summary>
    /// To source the values from the SSR messages in the PNR
    /// </summary>
    SSRMessages,
}
