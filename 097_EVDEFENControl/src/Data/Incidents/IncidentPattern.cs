/*
 * An incident pattern with its data entries. DataSummary lazily joins the data values into one
 * display string and caches it.
 */
using Newtonsoft.Json;

using System.Text.Json.Serialization;

using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.Incidents;

public class IncidentPattern
{
	private string? _dataSummary;

	/// <summary>
	/// Both attributes are present so that Newtonsoft.Json and System.Text.Json both build through
	/// this constructor.
	/// </summary>
	[Newtonsoft.Json.JsonConstructor]
	[System.Text.Json.Serialization.JsonConstructor]
	public IncidentPattern(long id, IncidentTypeEnum incidentTypeId, DateTime created, DateTime? closed, DateTime? checkPoint, string? note, DateTime? hidden, IList<IncidentPatternData> patternData)
	{
		Id = id;
		IncidentTypeId = incidentTypeId;
		Created = created;
		Closed = closed;
		CheckPoint = checkPoint;
		Note = note;
		Hidden = hidden;
		PatternData = patternData;
	}

	public IncidentPattern()
	{ }


	public long Id { get; set; }
	public IncidentTypeEnum IncidentTypeId { get; set; }
	/// <summary>
	/// Not a constructor parameter, so deserialised patterns keep 0 unless it is set afterwards.
	/// </summary>
	public int IncidentCount { get; set; }
	public DateTime Created { get; set; }
	public DateTime? Closed { get; set; }
	public DateTime? CheckPoint { get; set; }
	public string? Note { get; set; }
	public DateTime? Hidden { get; set; }


	public IList<IncidentPatternData>? PatternData { get; set; }

	public string? DataSummary
	{
		get
		{
			// Values are joined with " | " and null values become empty text, so A, null, B gives
			// "A |  | B". The result is cached, so later PatternData changes are not shown.
			return _dataSummary ??= string.Join(" | ",
				PatternData?.Select(x => x.DataValue) ?? Array.Empty<string>()
			);
		}
		// Setting null clears the cache, and the next read rebuilds the summary.
		set => _dataSummary = value;
	}
}
