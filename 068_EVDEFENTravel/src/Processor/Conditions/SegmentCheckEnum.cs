/*
 * Which segments a check looks at: any, first, last, middle or all.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
	public enum SegmentCheckEnum
	{
		Any,

		First,

		Last,

		Middle,

		All
	}
}
