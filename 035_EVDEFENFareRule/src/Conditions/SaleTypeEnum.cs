/*
 * Names two sale channels, Direct and Gds; Direct is the zero default.
 */
namespace EVDEFEN.FareRule.Conditions;

public enum SaleTypeEnum
{
	Direct,
	Gds
}
