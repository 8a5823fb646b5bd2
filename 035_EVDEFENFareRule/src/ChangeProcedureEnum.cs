/*
 * Bit flags for how a fare difference is settled on a change; values can combine.
 */
using System;

namespace EVDEFEN.FareRule
{
	[Flags]
	public enum ChangeProcedureEnum
	{
		None = 0,
		CollectFareDifference = 1,
		ReturnDifferenceInOriginalFop = 2,
		ReturnLowerDifferenceAllowed = 4
	}
}
