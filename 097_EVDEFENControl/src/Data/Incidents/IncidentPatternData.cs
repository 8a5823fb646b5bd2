/*
 * Holds one key/value data entry of a pattern; DataKey defaults to empty.
 */
namespace EVDEFEN.Control.Data.Incidents;

public class IncidentPatternData
{
	public string DataKey { get; set; } = string.Empty;
	public string? DataValue { get; set; }
}
