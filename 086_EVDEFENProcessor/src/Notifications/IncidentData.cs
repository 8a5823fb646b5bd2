using System;
using System.Collections.Generic;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BrivoLio.History;

namespace EVDEFEN.Processor.Notifications;

/// <summary>
/// Incident data
/// </summary>
public class IncidentData
{
	#region Public data+nterfaces
	/// <summary>
	/// Incident id
	/// </summary>
	public long Id { set; get; }

	/// <summary>
	/// Incident importance
	/// </summary>
	public ProblemImportanceEnum Importance { set; get; }

	/// <summary>
	/// Incident supplementary data
	/// </summary>
	public Dictionary<string, string> Data { set; get; }

	/// <summary>
	/// Source of incident
	/// </summary>
	public string Source { set; get; }
	
	/// <summary>
	/// Context Id
	/// </summary>
	public Guid? ContextId { set; get; }
	
	/// <summary>
	/// Application name
	/// </summary>
	public string ApplicationName { set; get; }
	
	/// <summary>
	/// Process id
	/// </summary>
	public int ProcessId { set; get; }
	
	/// <summary>
	/// Title of incident
	/// </summary>
	public string Title { set; get; }

	/// <summary>
	/// Description of incident
	/// </summary>
	public string Description { set; get; }
	
	/// <summary>
	/// Created event
	/// </summary>
	public IHistoryEvent Event { set; get; }

	/// <summary>
	/// History session id
	/// </summary>
	public long HistorySessionId { set; get; }
	#endregion

	/// <summary>
	/// Built from a default UriBuilder, so the link holds no incident data.
	/// </summary>
	public Uri Link => new UriBuilder().Uri;
}
