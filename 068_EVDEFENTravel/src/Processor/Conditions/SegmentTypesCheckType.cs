/*
 * How segment types are matched: at least one, only the selected ones, or any type.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum SegmentTypesCheckType
{
	AtLeastOneOf,

	OnlySelected,

	AnyType
}
