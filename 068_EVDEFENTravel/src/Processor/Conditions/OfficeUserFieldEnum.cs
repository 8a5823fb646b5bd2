namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
/// This enum shares names with OfficeFieldEnum, but here TicketingOffice is 3, because two user and
/// office members come before it.
/// </summary>
public enum OfficeUserFieldEnum
{
    /// <summary>
    /// Creating user office (RD-UID).
    /// </summary>
    CreatingOffice,

    /// <summary>
    /// Creating user name (RU-UID).
    /// </summary>
    CreatingUser,

    /// <summary>
    /// Booking responsible office (RI-RESP).
    /// </summary>
    ResponsibleOffice,

    /// <summary>
    /// Booking ticketing office (RI-TKTT).
    /// </summary>
    TicketingOffice,
}
