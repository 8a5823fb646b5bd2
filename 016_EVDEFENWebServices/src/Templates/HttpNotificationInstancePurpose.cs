namespace EVDEFEN.Web.Services.Templates;

/// <summary>
/// Main item type of the scheme an HTTP notification template is meant for, named after the
/// persistent type (and table) of that item.
/// </summary>
public static class HttpNotificationInstancePurpose
{
    public const string GdsBooking = "GdsBooking";
    public const string GdsTicket = "GdsTicket";
    public const string GdsEmd = "GdsEmd";
}
