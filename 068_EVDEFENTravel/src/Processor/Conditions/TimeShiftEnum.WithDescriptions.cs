/*
 * Direction of time shift a condition accepts: any, earlier or later, measured on departure,
 * arrival or GDS departure.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum TimeShiftEnum
{
    [Description(@"Любой")]
    Any,

    [Description(@"В более раннее (момент вылета, прилета или ГДС-вылета)")]
    ToEarlier,

    [Description(@"В более позднее (момент вылета, прилета или ГДС-вылета)")]
    ToLater
}
