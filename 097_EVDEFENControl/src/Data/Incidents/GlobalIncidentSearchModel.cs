/*
 * Holds the search form state for the global incidents table. GetFilters turns the set fields into
 * filters on gi columns and on ip.hidden. GetDataFilters builds key/value filters over incident
 * data rows. Reset clears the form and then calls OnReset.
 */
using System.Data;

using BootstrapBlazor.Components;

using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.Incidents;

public class GlobalIncidentSearchModel : ITableSearchModel
{
	/// <summary>
	/// When set, GetFilters keeps only incidents whose gi.moment is before this time, so rows that
	/// arrive after a refresh stay out.
	/// </summary>
	public DateTime? LastRefresh { get; set; }
	public DateTimeRangeValue? Moment { get; set; }
	public DateTimeRangeValue? DateOfProcessing { get; set; }
	public List<IncidentTypeEnum> IncidentTypes { get; set; } = new();
	public string? ClientName { get; set; }
	public string? HostId { get; set; }
	public long? IncidentId { get; set; }
	public long? PatternId { get; set; }
	public string? Note { get; set; }
	/// <summary>
	/// Both flags default to false, which adds null-check filters on gi.dateofprocessing and
	/// ip.hidden.
	/// </summary>
	public bool ShowProcessed { get; set; } = false;
	public bool ShowHidden { get; set; } = false;

	/// <summary>
	/// Each data filter matches id.datakey against its key and tests id.stringvalue against the
	/// entered value.
	/// </summary>
	public DataFilter Pnr { get; set; } = new IncidentDataFilter("Pnr", "PNR", DbType.String, "id.stringvalue");
	public DataFilter StepType { get; set; } = new IncidentDataFilter("StepType", "Step Type", DbType.String, "id.stringvalue");
	public DataFilter Error { get; set; } = new IncidentDataFilter("Error", "Error", DbType.String, "id.stringvalue");
	public DataFilter Gds { get; set; } = new IncidentDataFilter("Gds", "GDS", DbType.String, "id.stringvalue");

	/// <summary>
	/// No free-text searches; all narrowing comes from the two filter lists.
	/// </summary>
	public IEnumerable<IFilterAction> GetSearches()
	{
		return [];
	}

	/// <summary>
	/// Each field adds a filter through AddFilter, with the text fields using Contains. The Moment
	/// range and the LastRefresh bound both apply to gi.moment.
	/// </summary>
	public IList<FilterKeyValueAction> GetFilters()
	{
		var list = new List<FilterKeyValueAction>();

		// gi.moment
		list.AddFilter(Moment, "gi.moment");
		// gi.dateofprocessing
		list.AddFilter(DateOfProcessing, "gi.dateofprocessing");
		// gi.incidenttypeid
		list.AddFilter(IncidentTypes, "gi.incidenttypeid");
		// gi.clientname
		list.AddFilter(ClientName, "gi.clientname", FilterAction.Contains);
		// gi.hostid
		list.AddFilter(HostId, "gi.hostid");
		// gi.incidentid
		list.AddFilter(IncidentId, "gi.incidentid");
		// gi.patternid
		list.AddFilter(PatternId, "gi.patternid");
		// gi.note
		list.AddFilter(Note, "gi.note", FilterAction.Contains);

		// gi.dateofprocessing
		if (!ShowProcessed)
			list.AddCheckForNullFilter("gi.dateofprocessing", true);

		// ip.hidden
		if (!ShowHidden)
			list.AddCheckForNullFilter("ip.hidden", true);

		// Unlike the other fields, this is not cleared by Reset, so the refresh bound survives a
		// reset.
		list.AddFilter(LastRefresh, "gi.moment", FilterAction.LessThan);

		return list;
	}

	public IList<FilterKeyValueAction> GetDataFilters()
	{
		var list = new List<FilterKeyValueAction>();

		// id.stringvalue
		list.AddFilter(StepType, FilterAction.Equal);
		// Error and Pnr match by substring, while StepType and Gds need an exact match.
		list.AddFilter(Error, FilterAction.Contains);
		list.AddFilter(Pnr, FilterAction.Contains);
		list.AddFilter(Gds, FilterAction.Equal);

		return list;
	}

	/// <summary>
	/// Clears every form field except LastRefresh, then lets the listener react through OnReset.
	/// </summary>
	public void Reset()
	{
		Moment = null;
		DateOfProcessing = null;
		IncidentTypes.Clear();
		ClientName = null;
		HostId = null;
		IncidentId = null;
		PatternId = null;
		Note = null;
		ShowProcessed = false;
		ShowHidden = false;

		Pnr.Value = null;
		Error.Value = null;
		StepType.Value = null;
		Gds.Value = null;
		OnReset?.Invoke();
	}

	public Action? OnReset { get; set; }
}

/// <summary>
/// Fixes the key column to id.datakey, so callers give only the value column.
/// </summary>
public class IncidentDataFilter: DataFilter
{
	public IncidentDataFilter(string key, string title, DbType dataType, string valueField) : base(key, title, dataType, "id.datakey", valueField)
	{}
}
