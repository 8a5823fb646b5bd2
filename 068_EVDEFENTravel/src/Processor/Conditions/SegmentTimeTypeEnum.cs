/*
 * Which segment time is used: any, departure or arrival.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
	public enum SegmentTimeTypeEnum
	{
		Any,

		Departure,

		Arrival
	}
}
