/*
 * Extension methods that map EntityType values to display labels and to a fixed sort rank.
 */
namespace BrivoLio;

public static class EntityTypeHelper
{
    public static string ToHumanString(this EntityType type)
    {
        // Unlisted values fall back to the enum name, so every member still gets a label.
        return type switch
        {
            EntityType.Ticket => "Document",
            EntityType.UnusedTicket => "Unused Ticket",
            EntityType.SchemeInstance => "Instance Processing",
            EntityType.User => "User",
            EntityType.EMD => "EMD",
            EntityType.Carrier => "Carrier",
            EntityType.Booking => "Reservation",
            EntityType.RefundRuleset => "Refund Ruleset",
            _ => type.ToString()
        };
    }

    public static int ToOrderValue(this EntityType type)
    {
        // Booking ranks first at 1 and User last at 8; Unspecified and any unlisted value share 0,
        // so they sort ahead of all listed types in ascending order.
        return type switch
        {
            EntityType.Unspecified => 0,
            EntityType.Booking => 1,
            EntityType.SchemeInstance => 2,
            EntityType.Ticket => 3,
            EntityType.EMD => 4,
            EntityType.UnusedTicket => 5,
            EntityType.RefundRuleset => 6,
            EntityType.Carrier => 7,
            EntityType.User => 8,
            _ => 0
        };
    }
}
