/*
 * Source of the passenger type: the booking, the pricing, or either.
 */
using System.ComponentModel;

using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum PaxTypeSourceEnum
{
    [Description("По бронированию")]
    Booked,

    [Description(@"По расчету стоимости")]
    Priced,

    [Description("Любой")]
    Any
}
