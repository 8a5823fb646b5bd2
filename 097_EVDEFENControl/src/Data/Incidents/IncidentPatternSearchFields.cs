/*
 * Column names used when building incident pattern filters.
 */
namespace EVDEFEN.Control.Data.Incidents;

public class IncidentPatternSearchFields
{
	public const string Created = "ip.created";
	/// <summary>
	/// Unlike the other names, this value carries literal double quotes around the column name.
	/// </summary>
	public const string CheckPoint = "\"ip.checkpoint\"";
	public const string Closed = "ip.closed";
	public const string PatternId = "ip.id";
	public const string IncidentTypeId = "ip.incidenttypeid";
	public const string Note = "ip.note";
	public const string TemplateId = "ip.templateid";
	public const string Hidden = "ip.hidden";

	public const string DataKey = "ipd.datakey";
	public const string DataValue = "ipd.datavalue";
}
