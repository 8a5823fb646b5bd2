/*
 * Required outcome of an emulated comparison: it must pass, must fail, may pass, or may fail;
 * MustBeTrue is the zero default.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions;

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
