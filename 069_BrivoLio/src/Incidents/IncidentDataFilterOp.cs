/*
 * Boolean combinators for incident data filters: And needs every child to match, Or needs at least
 * one, and Not inverts one item; since they are filter items themselves, they nest into trees
 * evaluated recursively.
 */
namespace BrivoLio.Incidents;

public abstract class IncidentDataFilterOp : IncidentDataFilterItemBase
{

}

public class IncidentDataFilterAnd : IncidentDataFilterOp
{
    /// <summary>
    /// With no items, All returns true, so an empty And matches every incident.
    /// </summary>
    public IncidentDataFilterItemBase[] Items { get; set; } = [];

    /// <inheritdoc />
    public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData) =>
        Items.All(i => i.IsMatch(incidentType, incidentData));
}
public class IncidentDataFilterOr : IncidentDataFilterOp
{
    /// <summary>
    /// With no items, Any returns false, so an empty Or matches nothing.
    /// </summary>
    public IncidentDataFilterItemBase[] Items { get; set; } = [];

    /// <inheritdoc />
    public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData) =>
        Items.Any(i => i.IsMatch(incidentType, incidentData));
}

public class IncidentDataFilterNot : IncidentDataFilterOp
{
    public required IncidentDataFilterItemBase Item { get; set; }

    /// <inheritdoc />
    public override bool IsMatch(IIncidentType incidentType, IncidentDataBase incidentData)
        => !Item.IsMatch(incidentType, incidentData);
}
