/*
 * Required outcome of an emulated ticket comparison: it must pass, must fail, may pass or may
 * fail, in the same order and with the same numbers as the EMD version.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum EmulatedEnum
{
    [Description(@"Сравнение должно пройти обязательно")]
    MustBeTrue,

    [Description(@"Сравнение не должно пройти обязательно")]
    MustBeFalse,

    [Description(@"Может пройти сравнение")]
    CanBeTrue,

    [Description(@"Может не пройти сравнение")]
    CanBeFalse
}
