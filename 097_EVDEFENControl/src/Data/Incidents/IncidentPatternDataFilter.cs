/*
 * A string data filter that matches ipd.datakey against its key and compares ipd.datavalue.
 */
using System.Data;

using BootstrapBlazor.Components;


namespace EVDEFEN.Control.Data.Incidents;

public class IncidentPatternDataFilter: DataFilter
{
	public IncidentPatternDataFilter(string key, string title) : base(key, title, DbType.String, "ipd.datakey", "ipd.datavalue")
	{}
}
