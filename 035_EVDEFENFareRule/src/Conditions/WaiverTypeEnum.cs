/*
 * Waiver reason bit flags that combine, for example VisaRejection|Illness = 5.
 */
using System;

namespace EVDEFEN.FareRule.Conditions;

[Flags]
public enum WaiverTypeEnum
{
	Undefined = 0,
	VisaRejection = 1,
	Death = 2,
	Illness = 4,
	ScheduleChange = 8
}
