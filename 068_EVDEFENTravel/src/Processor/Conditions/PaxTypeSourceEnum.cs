/*
 * Where the passenger type comes from: booked, priced, or either.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum PaxTypeSourceEnum
{
	Booked,

	Priced,

    Any,
}
