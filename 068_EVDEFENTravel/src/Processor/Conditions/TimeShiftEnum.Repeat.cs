/*
 * Time shift direction: any, to earlier, or to later.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum TimeShiftEnum
{
	Any,

	ToEarlier,

	ToLater
}
