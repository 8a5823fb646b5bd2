/*
 * Names six passenger categories; Adult is the default zero value.
 */
namespace EVDEFEN.FareRule.Conditions;

public enum PaxTypeEnum
{
	Adult,
	Child,
	Infant,
	InfantWithoutSeat,
	Student,
	VFR
}
