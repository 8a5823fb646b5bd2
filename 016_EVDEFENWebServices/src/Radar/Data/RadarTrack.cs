using System;

namespace EVDEFEN.Web.Services.Radar.Data;

/// <summary>
/// One track of the radar list that IRadarService pages through: a flight from its departure to
/// its arrival, both in UTC.
/// </summary>
public class RadarTrack
{
	public DateTime DepartureTime { get; set; }

	public DateTime ArrivalTime { get; set; }
}
