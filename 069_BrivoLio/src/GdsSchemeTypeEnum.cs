namespace BrivoLio;

/// <summary>
/// Kinds of GDS objects a scheme can process.
/// </summary>
public enum GdsSchemeTypeEnum
{
    GdsBooking,
    GdsTicket,
}
