/*
 * Holds the search form state for the incident pattern table. GetFilters turns set fields into
 * filters on ip columns. GetDataFilters adds step type and error filters over pattern data. Reset
 * clears the form and calls OnReset.
 */
using BootstrapBlazor.Components;

using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.Incidents;

public class IncidentPatternSearchModel : ITableSearchModel
{
	public DateTime? LastRefresh { get; set; }
	public DateTimeRangeValue? Created { get; set; }
	public DateTimeRangeValue? CheckPoint { get; set; }
	public DateTimeRangeValue? Closed { get; set; }
	public List<IncidentTypeEnum> IncidentTypes { get; set; } = new();
	public long? PatternId { get; set; }
	public long? TemplateId { get; set; }
	public string? Note { get; set; }
	public bool ShowHidden { get; set; } = false;
	/// <summary>
	/// With ShowClosed false, a null check on ip.closed is added on top of any Closed range filter.
	/// Both filters target the same column.
	/// </summary>
	public bool ShowClosed { get; set; } = false;

	/// <summary>
	/// Both filters match ipd.datakey against their key and test ipd.datavalue.
	/// </summary>
	public DataFilter StepType { get; set; } = new IncidentPatternDataFilter("StepType", "Step Type");
	public DataFilter Error { get; set; } = new IncidentPatternDataFilter("Error", "Error");

	public IEnumerable<IFilterAction> GetSearches()
	{
		return [];
	}

	/// <summary>
	/// Note uses Contains, and ShowHidden and ShowClosed add null-check filters when false.
	/// </summary>
	public IList<FilterKeyValueAction> GetFilters()
	{
		var list = new List<FilterKeyValueAction>();

		// '"ip.created"'
		list.AddFilter(Created, IncidentPatternSearchFields.Created);
		// '"ip.checkpoint"'
		list.AddFilter(CheckPoint, IncidentPatternSearchFields.CheckPoint);
		// '"ip.closed"'
		list.AddFilter(Closed, IncidentPatternSearchFields.Closed);
		// '"ip.incidenttypeid"'
		list.AddFilter(IncidentTypes, IncidentPatternSearchFields.IncidentTypeId);
		// '"ip.id"'
		list.AddFilter(PatternId, IncidentPatternSearchFields.PatternId);
		// '"ip.templateid"'
		list.AddFilter(TemplateId, IncidentPatternSearchFields.TemplateId);
		// '"ip.note"'
		list.AddFilter(Note, IncidentPatternSearchFields.Note, FilterAction.Contains);

		// ip.hidden
		if(!ShowHidden) 
			list.AddCheckForNullFilter(IncidentPatternSearchFields.Hidden, true);

		// ip.closed
		if (!ShowClosed)
			list.AddCheckForNullFilter(IncidentPatternSearchFields.Closed, true);

		// Caps ip.created below LastRefresh, so patterns created after a refresh stay out of the
		// results.
		list.AddFilter(LastRefresh, IncidentPatternSearchFields.Created, FilterAction.LessThan);

		return list;
	}

	public IList<FilterKeyValueAction> GetDataFilters()
	{
		var list = new List<FilterKeyValueAction>();

		// StepType uses the default action of AddFilter, while Error matches by substring.
		list.AddFilter(StepType);
		list.AddFilter(Error, FilterAction.Contains);

		return list;
	}

	/// <summary>
	/// Clears every form field except LastRefresh, then calls OnReset.
	/// </summary>
	public void Reset()
	{
		Created = null;
		CheckPoint = null;
		Closed = null;
		IncidentTypes.Clear();
		PatternId = null;
		TemplateId = null;
		Note = null;
		ShowHidden = false;
		ShowClosed = false;

		StepType.Value = null;
		Error.Value = null;
		OnReset?.Invoke();
	}

	public Action? OnReset { get; set; }
}
