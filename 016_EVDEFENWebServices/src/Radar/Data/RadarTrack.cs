namespace EVDEFEN.Web.Services.Radar.Data;

/// <summary>
/// One track of the radar list that IRadarService pages through. Its callers only pass it on,
/// so it carries no fields of its own yet.
/// </summary>
public class RadarTrack
{
}
