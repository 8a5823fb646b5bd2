/*
 * Whether a check applies to all passengers or to one.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum PassengerAllOneEnum
{
	All,
	One
}
