/*
 * Segment change state, with implicit values from Original 0 through Updated 6.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public enum SegmentChangeEnum
{
    Original,
    Added,
    Changed,
    Accepted,
    Cancelled,
    Deleted,
	Updated
}
