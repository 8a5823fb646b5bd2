/*
 * What a passenger check tests: adult, child or infant type, or a mask describing the passenger.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum PaxTypeCheckEnum
{
    [Description("Тип пассажира")]
    Adult,

    [Description("Тип пассажира")]
    Child,

    [Description("Тип пассажира")]
    Infant,

    [Description("Маска, описывающая пассажира")]
    Mask
}
