/*
 * Maps each office id source to a readable label for display. Any enum value not listed falls back
 * to its enum name.
 */
namespace EVDEFEN.Travel.Processor.Actions;

public static class OfficeIdSourceEnumHelper
{
    public static string ToHumanString(this OfficeIdSourceEnum source) => source switch {
        OfficeIdSourceEnum.Manual => "Manual input",
        OfficeIdSourceEnum.Operational => "Operational office",
        OfficeIdSourceEnum.Ticketing => "Ticketing office",
        OfficeIdSourceEnum.Creating => "Creating office",
        OfficeIdSourceEnum.Responsible => "Responsible office",
        _ => source.ToString(),
    };
}
