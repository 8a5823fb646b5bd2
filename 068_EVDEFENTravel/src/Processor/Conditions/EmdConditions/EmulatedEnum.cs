/*
 * Requirement on an emulated flag: it must be, or can be, true or false.
 */
namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions;

public enum EmulatedEnum
{
	MustBeTrue,

	MustBeFalse,

	CanBeTrue,

	CanBeFalse,
}
