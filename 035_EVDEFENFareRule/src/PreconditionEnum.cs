/*
 * Bit flags for conditions that must hold before a rule applies.
 */
using System;

namespace EVDEFEN.FareRule
{
	[Flags]
	public enum PreconditionEnum
	{
		None = 0,
		NoFareReduction = 1,
	}
}
