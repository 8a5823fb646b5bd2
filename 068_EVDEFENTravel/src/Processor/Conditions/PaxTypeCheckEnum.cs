/*
 * Passenger type tested: adult, child, infant, or a Mask match.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum PaxTypeCheckEnum
{
    Adult,

    Child,

    Infant,

    Mask,
}
