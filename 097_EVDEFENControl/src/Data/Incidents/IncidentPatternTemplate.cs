/*
 * A pattern template with its position, apply order and enabled flag. The base class takes the
 * type, name, description and data keys.
 */
using System.ComponentModel.DataAnnotations;

using BrivoLio.Incidents;
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.Incidents;

public class IncidentPatternTemplate : IncidentPatternTemplateBase
{
	/// <summary>
	/// The base constructor takes description before dataKeys, the reverse of this constructor's
	/// order.
	/// </summary>
	public IncidentPatternTemplate(long index, bool enabled, IncidentTypeEnum incidentTypeId, int applyOrder, string name, string[] dataKeys, string? description) : base(incidentTypeId, name, description, dataKeys)
	{
		Index = index;
		Enabled = enabled;
		ApplyOrder = applyOrder;
	}

	/// <summary>
	/// Only code in the same assembly can change Index.
	/// </summary>
	public long Index { get; internal set; }

	public int ApplyOrder { get; set; }
	public bool Enabled { get; set; }
}
